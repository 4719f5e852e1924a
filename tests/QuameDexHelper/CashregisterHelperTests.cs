/*
 * Checks how CashregisterHelper turns fiscal storage warning bits and tax system bits into
 * comma-joined texts, and the operation and life-day limits it returns for each fiscal storage
 * type.
 */
using QuameDex.Helper;
using QuameDex.Helper.Enums;
using Xunit;

namespace Tests.QuameDexHelper
{
    public class CashregisterHelperTests
    {
        [Fact]
        public void WarningsAndTaxSystemsJoinTheTextsOfMappedBits()
        {
            // Each of bits 0x1, 0x8 and 0x80 adds one text, and the texts are joined by commas
            // with no spaces.
            Assert.Equal("Срочная замена КС (3 дня),ОФД не отвечает,Критическая ошибка ФН", CashregisterHelper.GetFiscalStorageWarnings(0x1 | 0x8 | 0x80));
            // Only bits with a text contribute: this value sets five bits yet yields two texts.
            Assert.Equal("Исчерапние ресурса КС (30 дней),Переполнение памяти ФН", CashregisterHelper.GetFiscalStorageWarnings(0x2 | 0x4 | 0x70));
            // No set bits give an empty string.
            Assert.Equal("", CashregisterHelper.GetFiscalStorageWarnings(0));

            // 0x7F sets seven bits but yields six names, and 0x44 sets two bits but yields one, so
            // some set bits have no name.
            Assert.Equal("ОСН,УСН доход,УСН доход-расход,ЕНВД,ЕСН,ПСН", CashregisterHelper.GetTaxSystemDescription(0x7F));
            Assert.Equal("УСН доход-расход", CashregisterHelper.GetTaxSystemDescription(0x44));
            Assert.Equal("", CashregisterHelper.GetTaxSystemDescription(0));
        }

        [Fact]
        public void StorageLimitsByType()
        {
            // FN15 shares FN36's operation limit, and Layout matches FN13.
            Assert.Equal(150000, CashregisterHelper.GetMaxFiscalStorageOperationsCount(FiscalStorageTypeEnum.FN13));
            Assert.Equal(250000, CashregisterHelper.GetMaxFiscalStorageOperationsCount(FiscalStorageTypeEnum.FN36));
            Assert.Equal(150000, CashregisterHelper.GetMaxFiscalStorageOperationsCount(FiscalStorageTypeEnum.Layout));
            Assert.Equal(250000, CashregisterHelper.GetMaxFiscalStorageOperationsCount(FiscalStorageTypeEnum.FN15));
            // A value with no named type gives 0.
            Assert.Equal(0, CashregisterHelper.GetMaxFiscalStorageOperationsCount((FiscalStorageTypeEnum)9));

            Assert.Equal(390, CashregisterHelper.GetMaxFiscalStorageLifeDays(FiscalStorageTypeEnum.FN13));
            Assert.Equal(1080, CashregisterHelper.GetMaxFiscalStorageLifeDays(FiscalStorageTypeEnum.FN36));
            Assert.Equal(390, CashregisterHelper.GetMaxFiscalStorageLifeDays(FiscalStorageTypeEnum.Layout));
            // Life days do not follow the operation limits: FN15 gets 450 days although it shares
            // FN36's operation count.
            Assert.Equal(450, CashregisterHelper.GetMaxFiscalStorageLifeDays(FiscalStorageTypeEnum.FN15));
            Assert.Equal(0, CashregisterHelper.GetMaxFiscalStorageLifeDays((FiscalStorageTypeEnum)9));
        }
    }
}
