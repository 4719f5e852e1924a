/*
 * Holds four payment settings as enums mapped one byte each, read from a byte array or written
 * back after a leading SettingsGroup.PaySettings byte.
 */
using System.Collections.Generic;
using System.Linq;

namespace Configurator
{
    public class PaySettings
    {
        public CaclulationMode Caclulation { get; set; }
        public CaclulationSign Sign { get; set; }
        public TaxTypeEnum Tax { get; set; }
        public PaymentType Payment { get; set; }

        public PaySettings() { }

        /// <summary>
        /// Reads bytes 0 to 3 with no group byte, so ToByteArray output needs its first byte
        /// dropped; fewer than four bytes throws, and the casts accept any value.
        /// </summary>
        public PaySettings(byte[] array)
        {
            this.Caclulation = (CaclulationMode)array[0];
            this.Sign = (CaclulationSign)array[1];
            this.Tax = (TaxTypeEnum)array[2];
            this.Payment = (PaymentType)array[3];
        }

        public byte[] ToByteArray()
        {
            return new List<byte>(new byte[] {
                (byte)SettingsGroup.PaySettings,
                (byte)this.Caclulation,
                (byte)this.Sign,
                (byte)this.Tax,
                (byte)this.Payment
            }).ToArray();
        }
    }
}
