/*
 * Holds fiscalization settings for a cash register and for a fiscal farm, stored as one byte per
 * field. ToBytesArray writes a settings-type byte followed by nine field bytes. The byte[]
 * constructor reads those nine bytes from index 0, so it expects the array without the type byte.
 * Each enum is cast straight to and from a byte, with no range check.
 */
using System.Collections.Generic;
using System.Linq;

namespace Configurator.Settings
{
    public class FiscalizationSettings
    {
        public QuameDex.Helper.Enums.FiscalizationTypeEnum FiscalizationType { get; set; }
        public Model.CashregisterTypeEnum CashregisterType { get; set; }
        public Model.PortEnum CashregisterPort { get; set; }
        public Model.FiscalizationWorkModeTypeEnum CashregisterWorkMode { get; set; }
        public QuameDex.Helper.Enums.TaxTypeEnum CashregisterTaxType { get; set; }
        public QuameDex.Helper.Enums.DeferredFiscalizationEnum CashregisterDeferredFiscalization { get; set; }

        public Model.FiscalizationWorkModeTypeEnum FiscalFarmWorkMode { get; set; }
        public QuameDex.Helper.Enums.TaxTypeEnum FiscalFarmTaxType { get; set; }
        public QuameDex.Helper.Enums.DeferredFiscalizationEnum FiscalFarmDeferredFiscalization { get; set; }

        public FiscalizationSettings()
        {
        }

        public FiscalizationSettings(byte[] array)
            : this()
        {
            // An array shorter than nine bytes throws IndexOutOfRangeException; extra bytes are
            // ignored.
            int i = 0;
            this.FiscalizationType = (QuameDex.Helper.Enums.FiscalizationTypeEnum)array[i++];
            this.CashregisterType = (Model.CashregisterTypeEnum)array[i++];
            this.CashregisterPort = (Model.PortEnum)array[i++];
            this.CashregisterWorkMode = (Model.FiscalizationWorkModeTypeEnum)array[i++];
            this.CashregisterTaxType = (QuameDex.Helper.Enums.TaxTypeEnum)array[i++];

            this.FiscalFarmWorkMode = (Model.FiscalizationWorkModeTypeEnum)array[i++];
            this.FiscalFarmTaxType = (QuameDex.Helper.Enums.TaxTypeEnum)array[i++];           
            // The two deferred-fiscalization values come last in the layout, after the fiscal farm
            // fields, not beside their groups as the properties are declared.
            this.CashregisterDeferredFiscalization = (QuameDex.Helper.Enums.DeferredFiscalizationEnum)array[i++];
            this.FiscalFarmDeferredFiscalization = (QuameDex.Helper.Enums.DeferredFiscalizationEnum)array[i++];
        }

        public bool SelfValidation()
        {
            // Every combination of values is accepted; this class has no cross-field rules.
            return true;
        }

        public byte[] ToBytesArray()
        {
            // The order must match the constructor: type byte, FiscalizationType, cash register
            // type, port, work mode and tax type, farm work mode and tax type, then the two
            // deferred values, giving 10 bytes in all.
            return (new List<byte> {  (byte)SettingsType.Fiscalization,
                                        (byte)FiscalizationType,
                                        (byte)CashregisterType,
                                        (byte)CashregisterPort,
                                        (byte)CashregisterWorkMode,
                                        (byte)CashregisterTaxType,
                                       (byte)FiscalFarmWorkMode,
                                       (byte)FiscalFarmTaxType,
                                       (byte)CashregisterDeferredFiscalization,                    
                                       (byte)FiscalFarmDeferredFiscalization}).ToArray();
        }
    }
}
