/*
 * Holds one network configuration and converts it to and from a flat byte layout: a
 * connection-type byte, a DHCP flag byte, then Ip, Mask and Gateway as code page 1251 text, each
 * ended by a zero byte. ToByteArray puts a SettingsGroup byte in front, which the byte-array
 * constructor does not read, so the array given to that constructor starts at the connection-type
 * byte.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Configurator
{
    public class NetworkSettings
    {
        public ConnectionType ConnectionType { get; set; }
        public bool DHCP { get; set; }
        public string Ip { get; set; }
        public string Mask { get; set; }
        public string Gateway { get; set; }

        public NetworkSettings()
        {
        }

        /// <summary>
        /// Walks the buffer with one cursor; each string is read up to its zero terminator, then
        /// the cursor steps past it. A buffer that ends before a terminator throws
        /// IndexOutOfRangeException.
        /// </summary>
        public NetworkSettings(byte[] array)
        {
            var _tmpIp = new List<byte>();
            var _tmpMask = new List<byte>();
            var _tmpGateway = new List<byte>();

            ConnectionType = (ConnectionType)array[0];
            DHCP = array[1] != 0;
            int _tmpCounter = 2;

            while (array[_tmpCounter] != 0)
                _tmpIp.Add(array[_tmpCounter++]);
            _tmpCounter++;

            while (array[_tmpCounter] != 0)
                _tmpMask.Add(array[_tmpCounter++]);
            _tmpCounter++;

            while (array[_tmpCounter] != 0)
                _tmpGateway.Add(array[_tmpCounter++]);

            Ip = Encoding.GetEncoding(1251).GetString(_tmpIp.ToArray());
            Mask = Encoding.GetEncoding(1251).GetString(_tmpMask.ToArray());
            Gateway = Encoding.GetEncoding(1251).GetString(_tmpGateway.ToArray());
        }

        public byte[] ToByteArray()
        {
            var list = new List<byte>();

            list.Add((byte)SettingsGroup.NetworkSettings);
            list.Add((byte)ConnectionType);
            list.Add((byte)(DHCP ? 1 : 0));

            list.AddRange(Encoding.GetEncoding(1251).GetBytes(Ip));
            list.Add(0);

            list.AddRange(Encoding.GetEncoding(1251).GetBytes(Mask));
            list.Add(0);

            list.AddRange(Encoding.GetEncoding(1251).GetBytes(Gateway));
            list.Add(0);

            return list.ToArray();
        }
    }
}
