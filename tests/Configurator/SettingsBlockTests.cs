/*
 * Builds filled device settings blocks, round-trips each through ToBytesArray and its byte-array
 * constructor, and checks SelfValidation rules for the main, hardware and cashless blocks.
 * ValidMain, Payment and Mpos are internal, so SettingsFileTests reuses the same values for its
 * file round trip. Each validation case starts from a fresh valid block and changes one or two
 * fields, so a failure points at the rule those fields break.
 */
using System.Linq;
using Configurator.Model;
using Configurator.Settings;
using QuameDex.Helper.Enums;
using Xunit;

namespace Tests.Configurator
{
    public class SettingsBlockTests
    {
        internal static MainSettings ValidMain()
        {
            // The model codes 0x1234 and 0xABCD have distinct high and low bytes, so a swapped
            // byte order would read back as a different value.
            return new MainSettings
            {
                Manufacturer = VendingMachineManufacturerEnum.Necta, VendingMachine = 0x1234,
                Manufacturer2 = VendingMachineManufacturerEnum.Unicora, VendingMachine2 = 0xABCD,
                Protocol = ProtocolTypeEnum.ExecutiveMDB, Audit = AuditTypeEnum.DDCMP,
                SaleEventCatch = SaleEventCatchTypeEnum.EventInBus, WorkMode = WorkModeTypeEnum.Master,
                PointPosition = 2, Factor = 10
            };
        }

        static HardwareSettings Hardware()
        {
            // Display, card reader and outer controller are enabled on three different ports,
            // which keeps the block valid; CardReaderReserved 0x0102 also has distinct bytes.
            return new HardwareSettings
            {
                Display = true, DisplayType = DisplayTypeEnum.Model1, DisplayPort = PortEnum.COM1, DisplayTime = 30,
                CardReader = true, CardReaderType = CardReaderTypeEnum.Model1, CardReaderPort = PortEnum.USB2, CardReaderReserved = 0x0102,
                OuterController = true, OuterControllerType = OuterControllerTypeEnum.FujiButtons, OuterControllerPort = PortEnum.COM2, OuterControllerMode = 3
            };
        }

        internal static CashlessSettings Mpos()
        {
            // ExtraShift is negative, so its sign must survive the bytes; the Cyrillic login and
            // passwords check the text encoding in the block.
            return new CashlessSettings
            {
                CashlessType = CashlessTypeEnum.MPOS, Port = PortEnum.USB1, MaxCredit = 0x0203, ExtraShift = -5,
                Login = "кассир", Password = "пароль", ConnectionType = ConnectionTypeEnum.WiFi,
                NetworkName = "Сеть-1", NetworkPassword = "ключ"
            };
        }

        /// <summary>
        /// The first byte of every block is its SettingsType; it is checked and stripped before the
        /// constructor reads the rest.
        /// </summary>
        static byte[] Body(byte[] bytes, SettingsType type)
        {
            Assert.Equal((byte)type, bytes[0]);
            return bytes.Skip(1).ToArray();
        }

        [Fact]
        public void BlocksStartWithTheirTypeAndReadBackEveryField()
        {
            var main = ValidMain();
            PropertyAssert.Equal(main, new MainSettings(Body(main.ToBytesArray(), SettingsType.Main)));

            var hardware = Hardware();
            PropertyAssert.Equal(hardware, new HardwareSettings(Body(hardware.ToBytesArray(), SettingsType.Hardware)));

            var fiscalization = new FiscalizationSettings
            {
                FiscalizationType = FiscalizationTypeEnum.FiscalFarm, CashregisterType = CashregisterTypeEnum.PayOnline01FA,
                CashregisterPort = PortEnum.COM2, CashregisterWorkMode = FiscalizationWorkModeTypeEnum.Agile,
                CashregisterTaxType = TaxTypeEnum.Tax10, CashregisterDeferredFiscalization = DeferredFiscalizationEnum.Applies,
                FiscalFarmWorkMode = FiscalizationWorkModeTypeEnum.Hard, FiscalFarmTaxType = TaxTypeEnum.NoTax,
                FiscalFarmDeferredFiscalization = DeferredFiscalizationEnum.NotUsed
            };
            PropertyAssert.Equal(fiscalization, new FiscalizationSettings(Body(fiscalization.ToBytesArray(), SettingsType.Fiscalization)));

            var payment = Payment();
            PropertyAssert.Equal(payment, new PaymentSettings(Body(payment.ToBytesArray(), SettingsType.Payment)));

            var cashless = Mpos();
            PropertyAssert.Equal(cashless, new CashlessSettings(Body(cashless.ToBytesArray(), SettingsType.Cashless)));
        }

        internal static PaymentSettings Payment()
        {
            // MaxCredit 5000 and CreditTimeout 300 do not fit in one byte, so the round trip
            // checks the wider fields.
            return new PaymentSettings
            {
                AllowedBill10 = true, AllowedBill100 = true, AllowedBill500 = true, AllowedBill5000 = true,
                MaxCredit = 5000, CreditTimeout = 300, ChangeWithoutSale = true,
                ChangeAlgorithm = ChangeAlgorithmEnum.Optimal, TurnOffBillValidatorFewChange = true,
                FewChangeLevel = FewChangeLevelEnum.Less75Coins
            };
        }

        [Fact]
        public void MainSettingsValidation()
        {
            Assert.True(ValidMain().SelfValidation());

            var main = ValidMain();
            // Without a manufacturer the block is invalid.
            main.Manufacturer = VendingMachineManufacturerEnum.None;
            Assert.False(main.SelfValidation());

            main = ValidMain();
            main.Protocol = ProtocolTypeEnum.None;
            Assert.False(main.SelfValidation());

            main = ValidMain();
            // Each protocol accepts only some sale event catch modes. Executive standard needs one
            // to be set, MDB refuses cashless emulation 1, and executive MDB refuses cashless
            // emulation 2.
            main.Protocol = ProtocolTypeEnum.ExecutiveStandart;
            main.SaleEventCatch = SaleEventCatchTypeEnum.None;
            Assert.False(main.SelfValidation());

            main = ValidMain();
            main.Protocol = ProtocolTypeEnum.MDB;
            main.SaleEventCatch = SaleEventCatchTypeEnum.CashlessEmulation1;
            Assert.False(main.SelfValidation());

            main = ValidMain();
            main.SaleEventCatch = SaleEventCatchTypeEnum.CashlessEmulation2;
            Assert.False(main.SelfValidation());

            main = ValidMain();
            // Catching sales by audit is valid only while an audit type is chosen.
            main.Protocol = ProtocolTypeEnum.ExecutivePriceHolding;
            main.SaleEventCatch = SaleEventCatchTypeEnum.Audit;
            Assert.True(main.SelfValidation());
            main.Audit = AuditTypeEnum.None;
            Assert.False(main.SelfValidation());
        }

        [Fact]
        public void HardwareSettingsRefuseTwoEnabledDevicesOnOnePort()
        {
            Assert.True(Hardware().SelfValidation());

            var hardware = Hardware();
            // Two enabled devices on one port fail; disabling one of them makes the same ports
            // valid again.
            hardware.CardReaderPort = hardware.DisplayPort;
            Assert.False(hardware.SelfValidation());
            hardware.Display = false;
            Assert.True(hardware.SelfValidation());

            hardware = Hardware();
            hardware.OuterControllerPort = hardware.CardReaderPort;
            Assert.False(hardware.SelfValidation());
            hardware.CardReader = false;
            Assert.True(hardware.SelfValidation());

            hardware = Hardware();
            hardware.OuterControllerPort = hardware.DisplayPort;
            Assert.False(hardware.SelfValidation());
        }

        [Fact]
        public void CashlessSettingsValidation()
        {
            // An MDB reader is valid on BUS2 but not on COM1.
            var mdb = new CashlessSettings { CashlessType = CashlessTypeEnum.MDB, Port = PortEnum.BUS2 };
            Assert.True(mdb.SelfValidation());
            mdb.Port = PortEnum.COM1;
            Assert.False(mdb.SelfValidation());

            Assert.True(Mpos().SelfValidation());

            // An MPOS reader needs a login and a password; an empty or null value fails.
            var mpos = Mpos();
            mpos.Login = "";
            Assert.False(mpos.SelfValidation());

            mpos = Mpos();
            mpos.Password = null;
            Assert.False(mpos.SelfValidation());

            mpos = Mpos();
            // Over WiFi the network name is required; switching to GSM makes the same empty name
            // valid.
            mpos.NetworkName = "";
            Assert.False(mpos.SelfValidation());
            mpos.ConnectionType = ConnectionTypeEnum.GSM;
            Assert.True(mpos.SelfValidation());

            mpos = Mpos();
            // An empty network password fails while the connection is WiFi.
            mpos.NetworkPassword = "";
            Assert.False(mpos.SelfValidation());
        }
    }
}
