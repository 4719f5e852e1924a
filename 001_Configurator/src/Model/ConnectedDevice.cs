/*
 * Holds the firmware string and port name of a detected device.
 */
namespace Configurator.Model
{
    public class ConnectedDevice
    {
        public string Firmware { get; set; }

        public string PortName { get; set; }
    }
}
