/*
 * Carries ticket-sale settings and converts them to and from a zero-terminated byte layout: a mode
 * flag, five code page 1251 strings (CompanyId, UserLogin, UserPassword, TicketSeries, Place) each
 * followed by a zero byte, a Tax byte, then six pairs of a price written as text with a zero
 * terminator and a one-byte preferential flag. The byte-array constructor and ToByteArray must
 * walk these fields in the same order. ToByteArray also writes a SettingsGroup byte first, which
 * the constructor does not read, so its input starts at the mode flag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Configurator
{
    public class TicketSettings
    {
        public bool IsTicketMode { get; set; }
        public string CompanyId { get; set; }
        public string UserLogin { get; set; }
        public string UserPassword { get; set; }
        public string TicketSeries { get; set; }
        public string Place { get; set; }
        public byte Tax { get; set; }
        public decimal Ticket1Price { get; set; }
        public bool Ticket1IsPreferential { get; set; }
        public decimal Ticket2Price { get; set; }
        public bool Ticket2IsPreferential { get; set; }
        public decimal Ticket3Price { get; set; }
        public bool Ticket3IsPreferential { get; set; }
        public decimal Ticket4Price { get; set; }
        public bool Ticket4IsPreferential { get; set; }
        public decimal Ticket5Price { get; set; }
        public bool Ticket5IsPreferential { get; set; }
        public decimal Ticket6Price { get; set; }
        public bool Ticket6IsPreferential { get; set; }

        public TicketSettings()
        {
        }

        /// <summary>
        /// Uses a single cursor; after each string loop it rests on that string's zero terminator,
        /// and stepping past it lines up the next field. With all five strings empty, indexes 1 to
        /// 5 are terminators, the Place loop stops with counter at 5, and Tax is read from index 6.
        /// </summary>
        public TicketSettings(byte[] array)
        {
            var counter = 0;

            var _tmpCompanyId = new List<byte>();
            var _tmpUserLogin = new List<byte>();
            var _tmpUserPassword = new List<byte>();
            var _tmpTicketSeries = new List<byte>();
            var _tmpPlace = new List<byte>();

            IsTicketMode = array[counter] != 0;
            counter++;
            while (array[counter] != 0)
                _tmpCompanyId.Add(array[counter++]);
            counter++;

            while (array[counter] != 0)
                _tmpUserLogin.Add(array[counter++]);
            counter++;

            while (array[counter] != 0)
                _tmpUserPassword.Add(array[counter++]);
            counter++;

            while (array[counter] != 0)
                _tmpTicketSeries.Add(array[counter++]);
            counter++;

            while (array[counter] != 0)
                _tmpPlace.Add(array[counter++]);

            CompanyId = Encoding.GetEncoding(1251).GetString(_tmpCompanyId.ToArray());
            UserLogin = Encoding.GetEncoding(1251).GetString(_tmpUserLogin.ToArray());
            UserPassword = Encoding.GetEncoding(1251).GetString(_tmpUserPassword.ToArray());
            TicketSeries = Encoding.GetEncoding(1251).GetString(_tmpTicketSeries.ToArray());
            Place = Encoding.GetEncoding(1251).GetString(_tmpPlace.ToArray());
            // The pre-increment skips Place's terminator, which the Place loop left in place;
            // unlike the earlier strings there is no separate counter++ before this read.
            Tax = array[++counter];

            var _tmpTicket1Price = new List<byte>();
            var _tmpTicket2Price = new List<byte>();
            var _tmpTicket3Price = new List<byte>();
            var _tmpTicket4Price = new List<byte>();
            var _tmpTicket5Price = new List<byte>();
            var _tmpTicket6Price = new List<byte>();

            // Moves from the Tax byte to the first price character. Each price block then repeats
            // one pattern: collect text up to the zero, parse it, pre-increment onto the flag
            // byte, then counter++ onto the next price.
            counter++;
            while (array[counter] != 0)
                _tmpTicket1Price.Add(array[counter++]);
            // Price text is decoded with code page 1251 and handed to DecimalParser.Parse; an
            // unterminated buffer throws IndexOutOfRangeException in the loop before any parsing
            // happens.
            Ticket1Price = DecimalParser.Parse(Encoding.GetEncoding(1251).GetString(_tmpTicket1Price.ToArray()));
            Ticket1IsPreferential = array[++counter] != 0;
            counter++;
            while (array[counter] != 0)
                _tmpTicket2Price.Add(array[counter++]);
            Ticket2Price = DecimalParser.Parse(Encoding.GetEncoding(1251).GetString(_tmpTicket2Price.ToArray()));
            Ticket2IsPreferential = array[++counter] != 0;
            counter++;
            while (array[counter] != 0)
                _tmpTicket3Price.Add(array[counter++]);
            Ticket3Price = DecimalParser.Parse(Encoding.GetEncoding(1251).GetString(_tmpTicket3Price.ToArray()));
            Ticket3IsPreferential = array[++counter] != 0;
            counter++;
            while (array[counter] != 0)
                _tmpTicket4Price.Add(array[counter++]);
            Ticket4Price = DecimalParser.Parse(Encoding.GetEncoding(1251).GetString(_tmpTicket4Price.ToArray()));
            Ticket4IsPreferential = array[++counter] != 0;
            counter++;
            while (array[counter] != 0)
                _tmpTicket5Price.Add(array[counter++]);
            Ticket5Price = DecimalParser.Parse(Encoding.GetEncoding(1251).GetString(_tmpTicket5Price.ToArray()));
            Ticket5IsPreferential = array[++counter] != 0;
            counter++;
            while (array[counter] != 0)
                _tmpTicket6Price.Add(array[counter++]);
            Ticket6Price = DecimalParser.Parse(Encoding.GetEncoding(1251).GetString(_tmpTicket6Price.ToArray()));
            // The cursor ends on the last flag byte, and any bytes after it are ignored.
            Ticket6IsPreferential = array[++counter] != 0;
        }

        /// <summary>
        /// Emits fields in exactly the order the byte-array constructor reads them; changing the
        /// order on one side without the other shifts every later field.
        /// </summary>
        public byte[] ToByteArray()
        {
            var list = new List<byte>();

            list.Add((byte)SettingsGroup.TicketSettings);
            list.Add(IsTicketMode ? (byte)1 : (byte)0);

            list.AddRange(Encoding.GetEncoding(1251).GetBytes(CompanyId));
            list.Add(0);

            list.AddRange(Encoding.GetEncoding(1251).GetBytes(UserLogin));
            list.Add(0);

            list.AddRange(Encoding.GetEncoding(1251).GetBytes(UserPassword));
            list.Add(0);

            list.AddRange(Encoding.GetEncoding(1251).GetBytes(TicketSeries));
            list.Add(0);

            list.AddRange(Encoding.GetEncoding(1251).GetBytes(Place));
            list.Add(0);

            // Tax is a raw byte with no terminator, matching the single-byte read that follows
            // Place.
            list.Add(Tax);

            // decimal.ToString() uses the current culture, so the decimal separator written here
            // depends on the machine's culture settings.
            list.AddRange(Encoding.GetEncoding(1251).GetBytes(Ticket1Price.ToString()));
            list.Add(0);
            list.Add(Ticket1IsPreferential ? (byte)1 : (byte)0);

            list.AddRange(Encoding.GetEncoding(1251).GetBytes(Ticket2Price.ToString()));
            list.Add(0);
            list.Add(Ticket2IsPreferential ? (byte)1 : (byte)0);

            list.AddRange(Encoding.GetEncoding(1251).GetBytes(Ticket3Price.ToString()));
            list.Add(0);
            list.Add(Ticket3IsPreferential ? (byte)1 : (byte)0);

            list.AddRange(Encoding.GetEncoding(1251).GetBytes(Ticket4Price.ToString()));
            list.Add(0);
            list.Add(Ticket4IsPreferential ? (byte)1 : (byte)0);

            list.AddRange(Encoding.GetEncoding(1251).GetBytes(Ticket5Price.ToString()));
            list.Add(0);
            list.Add(Ticket5IsPreferential ? (byte)1 : (byte)0);

            list.AddRange(Encoding.GetEncoding(1251).GetBytes(Ticket6Price.ToString()));
            list.Add(0);
            list.Add(Ticket6IsPreferential ? (byte)1 : (byte)0);

            return list.ToArray();
        }
    }
}
