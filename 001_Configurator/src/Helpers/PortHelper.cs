using System.IO.Ports;
using System.Threading;

namespace Configurator.Helpers
{
  public static class PortHelper
  {
    public static void WaitingBytes(SerialPort port)
    {
      int i = 0;
      do
      {
        i++;
        if (i == 30) return;
        Thread.Sleep(100);
      }
      while (port.BytesToRead == 0);
    }

    public static void WaitingBytes(SerialPort port, int timeout)
    {
      int i = 0;
      do
      {
        i++;
        if (i == timeout * 10) return;
        Thread.Sleep(100);
      }
      while (port.BytesToRead == 0);
    }
  }
}
