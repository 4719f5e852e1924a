/*
 * Converts the requisites record between properties and a byte layout: six zero-terminated code
 * page 1251 strings, then a tax type byte and a work mode byte. ToByteArray prepends a
 * SettingsGroup.Requisites byte, while the constructor starts reading at index 0, so it expects
 * the buffer without that byte.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Configurator
{
    public class Requisites
    {
        public string Organization { get; set; }
        public string TYN { get; set; }
        public string Address { get; set; }
        public string Place { get; set; }
        public string RegistrationNumber { get; set; }
        public string OFDTYN { get; set; }
        public byte TaxType { get; set; }
        public byte WorkMode { get; set; }

        public Requisites() { }

        public Requisites(byte[] array)
        {
            List<byte> organization = new List<byte>();
            List<byte> tin = new List<byte>();
            List<byte> address = new List<byte>();
            List<byte> place = new List<byte>();
            List<byte> regNum = new List<byte>();
            List<byte> ofdTin = new List<byte>();
            int i = 0;
            // Each loop copies bytes up to the next zero; a missing terminator runs past the end
            // and throws IndexOutOfRangeException, and an empty field is a lone zero.
            for (;array[i] != 0; i++)
            {
                organization.Add(array[i]);
            }
            i++;
            for (; array[i] != 0; i++)
            {
                tin.Add(array[i]);
            }
            i++;
            for (; array[i] != 0; i++)
            {
                address.Add(array[i]);
            }
            i++;
            for (; array[i] != 0; i++)
            {
                place.Add(array[i]);
            }
            i++;
            for (; array[i] != 0; i++)
            {
                regNum.Add(array[i]);
            }
            i++;
            for (; array[i] != 0; i++)
            {
                ofdTin.Add(array[i]);
            }

            this.Organization = Encoding.GetEncoding(1251).GetString(organization.ToArray());
            // Trailing whitespace is trimmed only from TYN and OFDTYN.
            this.TYN = Encoding.GetEncoding(1251).GetString(tin.ToArray()).TrimEnd();
            this.Address = Encoding.GetEncoding(1251).GetString(address.ToArray());
            this.Place = Encoding.GetEncoding(1251).GetString(place.ToArray());
            this.RegistrationNumber = Encoding.GetEncoding(1251).GetString(regNum.ToArray());
            this.OFDTYN = Encoding.GetEncoding(1251).GetString(ofdTin.ToArray()).TrimEnd();
            // i still points at the last terminator, so pre-increment reads the two bytes after
            // it; for example, A,B,0,1,0,0,0,0,0,1,2 gives Organization "AB", TYN "1", four empty
            // fields, TaxType 1 and WorkMode 2.
            this.TaxType = array[++i];
            this.WorkMode = array[++i];
        }

        public byte[] ToByteArray()
        {
            List<byte> buff = new List<byte>();
            buff.Add((byte)SettingsGroup.Requisites);

            // Every string property must be non-null, since encoding a null string throws.
            buff.AddRange(Encoding.GetEncoding(1251).GetBytes(this.Organization));
            buff.Add(0x00);
            buff.AddRange(Encoding.GetEncoding(1251).GetBytes(this.TYN));
            buff.Add(0x00);
            buff.AddRange(Encoding.GetEncoding(1251).GetBytes(this.Address));
            buff.Add(0x00);
            buff.AddRange(Encoding.GetEncoding(1251).GetBytes(this.Place));
            buff.Add(0x00);
            buff.AddRange(Encoding.GetEncoding(1251).GetBytes(this.RegistrationNumber));
            buff.Add(0x00);
            buff.AddRange(Encoding.GetEncoding(1251).GetBytes(this.OFDTYN));
            buff.Add(0x00);
            buff.Add(this.TaxType);
            buff.Add(this.WorkMode);

            return buff.ToArray();
        }
    }
}
