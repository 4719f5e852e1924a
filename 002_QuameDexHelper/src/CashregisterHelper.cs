/*
 * Turns bit-flag integers from a fiscal storage into comma-joined text, and gives each storage
 * type its limits. Each set bit is tested from lowest to highest, and the description
 * EnumHelper.GetTypeDescription returns for the matching enum member is appended. A value of zero,
 * or one with only untested bits, gives an empty string. The two limit methods map a storage type
 * to an operation count and to a lifetime in days. Both return 0 for any type they do not list.
 */
using QuameDex.Helper.Enums;

namespace QuameDex.Helper
{
    public static class CashregisterHelper
    {
        /// <summary>
        /// Only bits 0x1, 0x2, 0x4, 0x8 and 0x80 are mapped, and 0x10 to 0x40 are skipped without
        /// notice. So 0x90 reports only the CriticalError description.
        /// </summary>
        public static string GetFiscalStorageWarnings(int warnings)
        {
            string warningsStr = string.Empty;

            // The IsNullOrEmpty test decides where commas go. With 0x3, the first description is
            // added bare and the second as "," plus its text, so the result never starts with a
            // comma.
            if ((warnings & 0x1) != 0)
                warningsStr += string.IsNullOrEmpty(warningsStr) ? EnumHelper.GetTypeDescription(FiscalStorageWarningEnum.ReplacingCryptoProcessor) : "," + EnumHelper.GetTypeDescription(FiscalStorageWarningEnum.ReplacingCryptoProcessor);

            if ((warnings & 0x2) != 0)
                warningsStr += string.IsNullOrEmpty(warningsStr) ? EnumHelper.GetTypeDescription(FiscalStorageWarningEnum.ExhaustionCryptoProcessor) : "," + EnumHelper.GetTypeDescription(FiscalStorageWarningEnum.ExhaustionCryptoProcessor);

            if ((warnings & 0x4) != 0)
                warningsStr += string.IsNullOrEmpty(warningsStr) ? EnumHelper.GetTypeDescription(FiscalStorageWarningEnum.OutOfMemory) : "," + EnumHelper.GetTypeDescription(FiscalStorageWarningEnum.OutOfMemory);

            if ((warnings & 0x8) != 0)
                warningsStr += string.IsNullOrEmpty(warningsStr) ? EnumHelper.GetTypeDescription(FiscalStorageWarningEnum.Timeout) : "," + EnumHelper.GetTypeDescription(FiscalStorageWarningEnum.Timeout);

            if ((warnings & 0x80) != 0)
                warningsStr += string.IsNullOrEmpty(warningsStr) ? EnumHelper.GetTypeDescription(FiscalStorageWarningEnum.CriticalError) : "," + EnumHelper.GetTypeDescription(FiscalStorageWarningEnum.CriticalError);

            return warningsStr;
        }

        /// <summary>
        /// The six bits 0x1 to 0x20 map in order to TaxType1 through TaxType6, and higher bits are
        /// ignored. For example, 0x41 yields only the TaxType1 description.
        /// </summary>
        public static string GetTaxSystemDescription(int taxSystem)
        {
            string taxSystemStr = string.Empty;

            if ((taxSystem & 0x1) != 0)
                taxSystemStr += string.IsNullOrEmpty(taxSystemStr) ? EnumHelper.GetTypeDescription(TaxSystemTypeEnum.TaxType1) : "," + EnumHelper.GetTypeDescription(TaxSystemTypeEnum.TaxType1);

            if ((taxSystem & 0x2) != 0)
                taxSystemStr += string.IsNullOrEmpty(taxSystemStr) ? EnumHelper.GetTypeDescription(TaxSystemTypeEnum.TaxType2) : "," + EnumHelper.GetTypeDescription(TaxSystemTypeEnum.TaxType2);

            if ((taxSystem & 0x4) != 0)
                taxSystemStr += string.IsNullOrEmpty(taxSystemStr) ? EnumHelper.GetTypeDescription(TaxSystemTypeEnum.TaxType3) : "," + EnumHelper.GetTypeDescription(TaxSystemTypeEnum.TaxType3);

            if ((taxSystem & 0x8) != 0)
                taxSystemStr += string.IsNullOrEmpty(taxSystemStr) ? EnumHelper.GetTypeDescription(TaxSystemTypeEnum.TaxType4) : "," + EnumHelper.GetTypeDescription(TaxSystemTypeEnum.TaxType4);

            if ((taxSystem & 0x10) != 0)
                taxSystemStr += string.IsNullOrEmpty(taxSystemStr) ? EnumHelper.GetTypeDescription(TaxSystemTypeEnum.TaxType5) : "," + EnumHelper.GetTypeDescription(TaxSystemTypeEnum.TaxType5);

            if ((taxSystem & 0x20) != 0)
                taxSystemStr += string.IsNullOrEmpty(taxSystemStr) ? EnumHelper.GetTypeDescription(TaxSystemTypeEnum.TaxType6) : "," + EnumHelper.GetTypeDescription(TaxSystemTypeEnum.TaxType6);

            return taxSystemStr;
        }

        /// <summary>
        /// FN13 and Layout share the 150000 limit, and FN36 and FN15 share 250000. Any other type
        /// returns 0 instead of throwing.
        /// </summary>
        public static int GetMaxFiscalStorageOperationsCount(FiscalStorageTypeEnum type)
        {
            switch (type)
            {
                case FiscalStorageTypeEnum.FN13:
                    return 150000;
                case FiscalStorageTypeEnum.FN36:
                    return 250000;
                case FiscalStorageTypeEnum.Layout:
                    return 150000;
                case FiscalStorageTypeEnum.FN15:
                    return 250000;
            }

            return 0;
        }

        /// <summary>
        /// The pairing differs here: FN36 gets 1080 days and FN15 only 450, while FN13 and Layout
        /// still share 390.
        /// </summary>
        public static int GetMaxFiscalStorageLifeDays(FiscalStorageTypeEnum type)
        {
            switch (type)
            {
                case FiscalStorageTypeEnum.FN13:
                    return 390;
                case FiscalStorageTypeEnum.FN36:
                    return 1080;
                case FiscalStorageTypeEnum.Layout:
                    return 390;
                case FiscalStorageTypeEnum.FN15:
                    return 450;
            }

            return 0;
        }
    }
}
