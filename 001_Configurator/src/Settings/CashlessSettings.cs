/*
 * Holds cashless payment settings and converts them to and from a flat byte layout. The byte[]
 * constructor reads the fields in the same order ToBytesArray writes them. It starts at index 0
 * with CashlessType, so it expects the array without the leading settings-type byte that
 * ToBytesArray prepends. Enum fields take one byte each and MaxCredit takes two bytes, low byte
 * first. ExtraShift and the strings are DefaultEncoding text, each ending in a 0x00 byte.
 * SelfValidation checks combinations of field values and does not touch the bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Configurator.Settings
{
    public class CashlessSettings
    {
        public Model.CashlessTypeEnum CashlessType { get; set; }
        public Model.PortEnum Port { get; set; }
        public UInt16 MaxCredit { get; set; }
        public sbyte ExtraShift { get; set; }

        public string Login { get; set; }
        public string Password { get; set; }
        public Model.ConnectionTypeEnum ConnectionType { get; set; }
        public string NetworkName { get; set; }
        public string NetworkPassword { get; set; }

        public CashlessSettings()
        {
        }

        public CashlessSettings(byte[] array)
            : this()
        {
            int i = 0;
            this.CashlessType = (Model.CashlessTypeEnum)array[i++];
            this.Port = (Model.PortEnum)array[i++];
            this.MaxCredit = (UInt16)array[i++];
            // MaxCredit is little-endian: the bytes 0xE8, 0x03 give 0x03E8 = 1000.
            this.MaxCredit += (UInt16)(array[i++]<<8);
            List<byte> param = new List<byte>();
            // Collects bytes up to the next 0x00 terminator; if the terminator is missing, the
            // loop runs past the end and throws IndexOutOfRangeException.
            while(array[i]!=0)
            {
                param.Add(array[i++]);
            }
            // Steps over the terminator so the next field starts on its first byte.
            i++;
            // ExtraShift travels as decimal text rather than a raw byte; sbyte.Parse throws if
            // that text is empty, not a number, or outside -128..127.
            this.ExtraShift = sbyte.Parse(Helpers.Constants.DefaultEncoding.GetString(param.ToArray()));
            
            param.Clear();
            while (array[i] != 0)
            {
                param.Add(array[i++]);
            }
            i++;
            this.Login = Helpers.Constants.DefaultEncoding.GetString(param.ToArray());

            param.Clear();
            while (array[i] != 0)
            {
                param.Add(array[i++]);
            }
            i++;
            this.Password = Helpers.Constants.DefaultEncoding.GetString(param.ToArray());
            // ConnectionType is a single raw byte with no terminator, placed between the Password
            // and NetworkName strings.
            this.ConnectionType = (Model.ConnectionTypeEnum)array[i++];

            param.Clear();
            while (array[i] != 0)
            {
                param.Add(array[i++]);
            }
            i++;
            this.NetworkName = Helpers.Constants.DefaultEncoding.GetString(param.ToArray());

            param.Clear();
            while (array[i] != 0)
            {
                param.Add(array[i++]);
            }
            i++;
            this.NetworkPassword = Helpers.Constants.DefaultEncoding.GetString(param.ToArray());
        }

        public bool SelfValidation()
        {
            // An MDB cashless device passes only on port BUS2.
            if (CashlessType == Model.CashlessTypeEnum.MDB && Port != Model.PortEnum.BUS2)
                return false;
            // MPOS needs a login and password; over WiFi it also needs a network name and
            // password, while other connection types skip the network check.
            if (CashlessType == Model.CashlessTypeEnum.MPOS)
            {
                if (String.IsNullOrEmpty(Login) || String.IsNullOrEmpty(Password))
                    return false;
                if (ConnectionType == Model.ConnectionTypeEnum.WiFi)
                {
                    if (String.IsNullOrEmpty(NetworkName) || String.IsNullOrEmpty(NetworkPassword))
                        return false;
                }
            }

            // Any other CashlessType passes without further checks.
            return true;
        }

        public byte[] ToBytesArray()
        {
            List<byte> array = new List<byte>();
            array.Add((byte)SettingsType.Cashless);
            array.Add((byte)CashlessType);
            array.Add((byte)Port);
            array.Add((byte)MaxCredit);
            array.Add((byte)(MaxCredit>>8));
            // ExtraShift is written as text, so its length varies with its sign and number of
            // digits, and the reader finds its end by the terminator.
            array.AddRange(Helpers.Constants.DefaultEncoding.GetBytes(ExtraShift.ToString()));
            array.Add(0x00);

            // Encoding.GetBytes throws ArgumentNullException on a null string, so Login, Password,
            // NetworkName and NetworkPassword must all be set, even if only to empty, before
            // serializing.
            array.AddRange(Helpers.Constants.DefaultEncoding.GetBytes(this.Login));
            array.Add(0x00);

            array.AddRange(Helpers.Constants.DefaultEncoding.GetBytes(this.Password));
            array.Add(0x00);

            array.Add((byte)ConnectionType);

            array.AddRange(Helpers.Constants.DefaultEncoding.GetBytes(this.NetworkName));
            array.Add(0x00);

            array.AddRange(Helpers.Constants.DefaultEncoding.GetBytes(this.NetworkPassword));
            array.Add(0x00);
            return array.ToArray();
        }
    }
}
