using System.IO.Ports;
using System.Threading;

namespace Configurator.Helpers
{
  public static class PortHelper
  {
    // Waits for the first bytes, then until none come for 100 ms: an answer may arrive in pieces
    public static void WaitingBytes(SerialPort port)
    {
      int i = 0;
      int received = 0;
      do
      {
        i++;
        if (i == 30) return;
        received = port.BytesToRead;
        Thread.Sleep(100);
      }
      while (port.BytesToRead == 0 || port.BytesToRead != received);
    }

    public static void WaitingBytes(SerialPort port, int timeout)
    {
      int i = 0;
      int received = 0;
      do
      {
        i++;
        if (i == timeout * 10) return;
        received = port.BytesToRead;
        Thread.Sleep(100);
      }
      while (port.BytesToRead == 0 || port.BytesToRead != received);
    }
  }
}
