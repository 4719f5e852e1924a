/*
 * Carries what Find learned: whether and on which port a machine answered, its status flags and
 * its firmware text.
 */
namespace Configurator
{
    public class MachineState
    {
        public bool IsFinded { get; set; }
        public string PortName { get; set; }
        public bool FiscalStorageExist { get; set; }
        public bool FiscalStorageInFiscalMode { get; set; }
        public bool SessionIsOpen { get; set; }
        public string FirmwareVersion { get; set; }
    }
}
