/*
 * Probes each serial port by sending the device-info command and returns the first port whose
 * reply parses as valid and starts with a zero byte, with the remaining bytes decoded as the
 * firmware string; returns null if no port qualifies.
 */
using System.IO.Ports;
using System.Linq;
using Configurator.Helpers;
using Configurator.Interface;
using Configurator.Model;

namespace Configurator.Logic
{
    public static class DeviceFinder
    {
        public static ConnectedDevice Find()
        {
            var ports = SerialPort.GetPortNames();

            var command = CommandGenerator.GetCommand(Interface.Command.DEVICE_INFO);

            foreach (var port in ports)
            {
                // Any exception on a port, such as failing to open or a write timeout, is
                // swallowed and the next port is tried.
                try
                {
                    using (var serialPort = new SerialPort(port))
                    {
                        serialPort.Open();
                        serialPort.WriteTimeout = 200;
                        serialPort.Write(command, 0, command.Length);

                        PortHelper.WaitingBytes(serialPort);

                        if (serialPort.BytesToRead == 0)
                            continue;

                        var buffer = new byte[serialPort.BytesToRead];
                        serialPort.Read(buffer, 0, buffer.Length);

                        if (!ResponseParser.IsValid(buffer))
                            continue;

                        var data = ResponseParser.GetData(buffer);

                        // A zero first byte is taken as success; for a 5-byte payload, bytes 1 to
                        // 4 become the firmware text.
                        if (data[0] == 0)
                        {
                            return new ConnectedDevice
                                {
                                        Firmware = Constants.DefaultEncoding.GetString(data.Skip(1).Take(data.Length - 1).ToArray()),
                                        PortName = port
                                };
                        }
                    }
                }
                catch { }
            }

            // Reached when no port answered with a valid, successful reply.
            return null;
        }
    }
}
