/*
 * Searches the serial ports for a machine that answers a ping, then reads its status over the same
 * open port. Each port is opened with SerialPort defaults apart from its name, sent the
 * PingMachine command and given 500 ms to reply; a reply counts only if ResponseParser accepts it
 * and its first data byte is zero. The first such port ends the search, and a ReadMachineStatus
 * request fills the returned MachineState. If no port matches, IsFinded stays false.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using Interface;

namespace Configurator
{
    public static class MachineFinder
    {
        public static MachineState Find()
        {
            MachineState result = new MachineState();
            var ports = SerialPort.GetPortNames();
            if (ports != null) 
            {
                // The ping command is built once and reused for every port until a match replaces
                // it with the status command.
                byte[] command = CommandGenerator.GetCommand(Command.PingMachine);
                byte[] buff;
                foreach (var port in ports)
                {
                    try
                    {
                        using (var portInstance = new SerialPort(port))
                        {
                            portInstance.Open();
                            portInstance.Write(command, 0, command.Length);
                            Thread.Sleep(TimeSpan.FromMilliseconds(500));
                            // Only bytes that arrived within the 500 ms are read; a later reply is
                            // not waited for.
                            buff = new byte[portInstance.BytesToRead];
                            portInstance.Read(buff, 0, buff.Length);
                            if (ResponseParser.IsValid(buff))
                            {
                                byte[] data = ResponseParser.GetData(buff);
                                if (data[0] == 0)
                                {
                                    result.IsFinded = true;
                                    result.PortName = port;
                                    command = CommandGenerator.GetCommand(Command.ReadMachineStatus);
                                    portInstance.Write(command, 0, command.Length);
                                    DateTime waitStart = DateTime.Now;
                                    int received = 0;
                                    // The status may come in pieces: waits until none come for 100 ms
                                    while (portInstance.BytesToRead == 0 || portInstance.BytesToRead != received)
                                    {
                                        // After 10 seconds the wait stops, and whatever has
                                        // arrived, possibly nothing, is read and checked.
                                        if (DateTime.Now.Subtract(waitStart) > TimeSpan.FromSeconds(10))
                                        {
                                            break;
                                        }
                                        // The loop ends only once the count is nonzero and
                                        // unchanged across one 100 ms sleep: for example, 20
                                        // bytes, then 20 again, exits.
                                        received = portInstance.BytesToRead;
                                        Thread.Sleep(100);
                                    }
                                    buff = new byte[portInstance.BytesToRead];
                                    portInstance.Read(buff, 0, buff.Length);
                                    if (ResponseParser.IsValid(buff))
                                    {
                                        data = ResponseParser.GetData(buff);
                                        if (data[0] == 0)
                                        {
                                            // Status bytes 1 to 3 are flags where any nonzero
                                            // value means true; bytes from 4 on, if present, are
                                            // firmware text in code page 1251.
                                            result.FiscalStorageExist = data[1] != 0;
                                            result.FiscalStorageInFiscalMode = data[2] != 0;
                                            result.SessionIsOpen = data[3] != 0;
                                            if (data.Length > 4)
                                                result.FirmwareVersion = Encoding.GetEncoding(1251).
                                                    GetString(data.Skip(4).ToArray());
                                        }
                                    }
                                    // The search stops here even when the status reply was
                                    // invalid, so the state then holds only the port.
                                    break;
                                }
                            }
                        }
                    }
                    catch
                    {
                        // An error after the machine was found keeps that port: the search ends
                        if (result.IsFinded) break;
                    }
                }
            }
            return result;
        }
    }
}
