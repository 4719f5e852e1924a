/*
 * Looks for an answering device with DeviceFinder.Find and prints its port and firmware, or a
 * message when Find returns null.
 */
using System;
using Configurator.Logic;

namespace ConfiguratorExample
{
    public static class Program
    {
        public static void Main()
        {
            var device = DeviceFinder.Find();
            if (device == null)
                Console.WriteLine("No device answered.");
            else
                Console.WriteLine("Device on {0}, firmware: {1}", device.PortName, device.Firmware);
        }
    }
}
