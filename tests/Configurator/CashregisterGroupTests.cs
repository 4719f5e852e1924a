/*
 * Round-trips each cash register settings group through ToByteArray and its byte-array
 * constructor, then compares every public property. Body checks that the first serialized byte is
 * the group's SettingsGroup value and strips it, so each constructor gets only the group's body.
 * Two tests pin exact byte layouts to show that multi-byte numbers are written low byte first.
 */
using System.Linq;
using System.Text;
using Configurator;
using Xunit;

namespace Tests.Configurator
{
    public class CashregisterGroupTests
    {
        static byte[] Body(byte[] bytes, SettingsGroup group)
        {
            Assert.Equal((byte)group, bytes[0]);
            return bytes.Skip(1).ToArray();
        }

        [Fact]
        public void GroupsReadBackWhatTheyWrite()
        {
            var requisites = new Requisites
            {
                Organization = "ООО «Ромашка»", TYN = "7701234567", Address = "г. Москва, ул. Ленина, 1",
                Place = "Холл 2", RegistrationNumber = "0000000001", OFDTYN = "7704211201", TaxType = 4, WorkMode = 2
            };
            var requisitesBytes = requisites.ToByteArray();
            // The organization name has 13 characters, each one byte in code page 1251. Bytes 1 to
            // 13, right after the group byte, must equal its encoding, which pins both the
            // encoding and the field's position.
            Assert.Equal(Encoding.GetEncoding(1251).GetBytes(requisites.Organization), requisitesBytes.Skip(1).Take(13).ToArray());
            PropertyAssert.Equal(requisites, new Requisites(Body(requisitesBytes, SettingsGroup.Requisites)));

            var agent = new AgentSettings
            {
                AgentType = AgentType.PaymentAgent, Tag1073 = "+79001112233", Tag1044 = "Перевод", Tag1074 = "+79002223344",
                Tag1026 = "Оператор", Tag1016 = "7701111111", Tag1005 = "Адрес оператора", Tag1075 = "+79003334455", Tag1171 = "+79004445566"
            };
            PropertyAssert.Equal(agent, new AgentSettings(Body(agent.ToByteArray(), SettingsGroup.AgentSettings)));

            var goods = new GoodsSettings { DefaultGoodsName = "Кофе", HardGoodsBaseWorkMode = 1, DepartmentIsGoodsName = 2 };
            PropertyAssert.Equal(goods, new GoodsSettings(Body(goods.ToByteArray(), SettingsGroup.GoodsSettings)));

            var other = new OtherSettings
            {
                Header = "Добро пожаловать", Bottom = "Спасибо", HeaderSize = 1, BottomSize = 2,
                ComportDevice = ComportDeviceEnum.Scanner19200, GoodsBase = GoodsBaseEnum.Online, IPAddress = "127.0.0.1", Port = "8080"
            };
            PropertyAssert.Equal(other, new OtherSettings(Body(other.ToByteArray(), SettingsGroup.OtherSettings)));

            var pay = new PaySettings { Caclulation = CaclulationMode.Consumption, Sign = CaclulationSign.Sign4, Tax = TaxTypeEnum.Type3, Payment = PaymentType.Postpay };
            PropertyAssert.Equal(pay, new PaySettings(Body(pay.ToByteArray(), SettingsGroup.PaySettings)));

            var network = new NetworkSettings { ConnectionType = ConnectionType.GSM, DHCP = true, Ip = "10.1.2.3", Mask = "255.255.255.0", Gateway = "10.1.2.1" };
            PropertyAssert.Equal(network, new NetworkSettings(Body(network.ToByteArray(), SettingsGroup.NetworkSettings)));

            // Prices with one, two and no decimal places and a mix of preferential flags check
            // that decimals and booleans survive the byte round trip.
            var ticket = new TicketSettings
            {
                IsTicketMode = true, CompanyId = "42", UserLogin = "контролер", UserPassword = "пароль", TicketSeries = "АБ",
                Place = "Маршрут 5", Tax = 3, Ticket1Price = 12.5m, Ticket1IsPreferential = true, Ticket2Price = 30m,
                Ticket3Price = 0.05m, Ticket3IsPreferential = true, Ticket4Price = 100.99m, Ticket5Price = 7m, Ticket6Price = 1000m, Ticket6IsPreferential = true
            };
            PropertyAssert.Equal(ticket, new TicketSettings(Body(ticket.ToByteArray(), SettingsGroup.TicketSettings)));
        }

        [Fact]
        public void OfdTimerIsWrittenAndReadLowByteFirst()
        {
            var ofd = new OFD { IpAddress = "a", Port = "1", Name = "н", EMail = "e", Timer = 0x0102 };
            // Short strings keep the expected array small enough to write out. Timer 0x0102 must
            // appear as the last two bytes, 0x02 then 0x01.
            Assert.Equal(new byte[] { (byte)SettingsGroup.OFD, 0x61, 0, 0x31, 0, 0xED, 0, 0x65, 0, 0x02, 0x01 }, ofd.ToByteArray());
            PropertyAssert.Equal(ofd, new OFD(Body(ofd.ToByteArray(), SettingsGroup.OFD)));
        }

        [Fact]
        public void CorrectionDateIsWrittenAndReadLowByteFirst()
        {
            var correction = new CorrectionBase { DocumentName = "Акт", DocumentNumber = "7", DocumentDate = 0x01020304 };
            // DocumentDate 0x01020304 has four distinct bytes, so the expected tail 0x04, 0x03,
            // 0x02, 0x01 shows the full low-first order of all four bytes.
            Assert.Equal(new byte[] { (byte)SettingsGroup.Correction, 0xC0, 0xEA, 0xF2, 0, 0x37, 0, 0x04, 0x03, 0x02, 0x01 }, correction.ToByteArray());
            PropertyAssert.Equal(correction, new CorrectionBase(Body(correction.ToByteArray(), SettingsGroup.Correction)));
        }
    }
}
