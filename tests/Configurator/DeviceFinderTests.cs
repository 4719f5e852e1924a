/*
 * Checks DeviceFinder.Find against a device stub, a Python script on a pseudo-terminal, and
 * against an environment where nothing answers.
 */
using Configurator.Logic;
using Xunit;

namespace Tests.Configurator
{
    public class DeviceFinderTests
    {
        [Fact]
        public void FindReturnsPortAndFirmwareOfAnsweringDevice()
        {
            const string firmware = "Прошивка ТМ-2.14 от 01.12.2026";
            // The stub gets the pty path and the firmware text it should report; the quotes keep
            // the spaces of the text inside one argument.
            using (var device = TestEnvironment.StartPython("stubs/device_stub.py " + TestEnvironment.DevicePty + " \"" + firmware + "\""))
            {
                // Find runs only after the stub prints ready, so the probe does not reach the port
                // before the stub listens.
                Assert.Equal("ready", device.StandardOutput.ReadLine());
                try
                {
                    var found = DeviceFinder.Find();

                    Assert.NotNull(found);
                    Assert.Equal(TestEnvironment.DevicePort, found.PortName);
                    Assert.Equal(firmware, found.Firmware);
                }
                finally
                {
                    // Killing the stub in finally stops it even when an assertion fails, so later
                    // tests find no device still answering.
                    device.Kill();
                }
            }
        }

        [Fact]
        public void FindReturnsNullWhenNoDeviceAnswers()
        {
            // Relies on no stub running at this point.
            Assert.Null(DeviceFinder.Find());
        }
    }
}
