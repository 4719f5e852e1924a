/*
 * Saves settings through XmlSmartSerializer to a temporary file and reads them back, for both the
 * device Settings and the cash register AllSettings, and checks the error for a missing file. The
 * serializer keeps its object in the static Instance: Serialize writes whatever Instance holds,
 * and Deserialize replaces it with what the file holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Configurator;
using Configurator.Settings;
using Xunit;

namespace Tests.Configurator
{
    public class SettingsFileTests
    {
        [Fact]
        public void DeviceSettingsFileReadsBackTheSameValues()
        {
            var path = Path.GetTempFileName();
            var main = SettingsBlockTests.ValidMain();
            var payment = SettingsBlockTests.Payment();
            var cashless = SettingsBlockTests.Mpos();
            XmlSmartSerializer<Settings>.Instance = new Settings { Main = main, PaymentSettings = payment, CashlessSettings = cashless };

            XmlSmartSerializer<Settings>.Serialize(path);
            // Clearing Instance before Deserialize makes sure the compared values come from the
            // file and not from the object still held in memory.
            XmlSmartSerializer<Settings>.Instance = null;
            XmlSmartSerializer<Settings>.Deserialize(path);

            PropertyAssert.Equal(main, XmlSmartSerializer<Settings>.Instance.Main);
            PropertyAssert.Equal(cashless, XmlSmartSerializer<Settings>.Instance.CashlessSettings);
            PropertyAssert.Equal(payment, XmlSmartSerializer<Settings>.Instance.PaymentSettings);
            File.Delete(path);
        }

        [Fact]
        public void CashregisterSettingsFileReadsBackTheSameValues()
        {
            var path = Path.GetTempFileName();
            // Cyrillic names and lists of one cashier and one department check that text and
            // collections survive the XML file.
            var cashier = new User { Role = UserRole.Admin, Name = "Иванов", Password = "30", TYN = "770100000001" };
            var department = new Department { Number = 2, Name = "Напитки", Tax = 4 };
            var ofd = new OFD { IpAddress = "127.0.0.1", Port = "7777", Name = "ОФД", Timer = 60, EMail = "ofd@mail.example" };
            XmlSmartSerializer<AllSettings>.Instance = new AllSettings
            {
                Cashiers = new List<User> { cashier }, Departments = new List<Department> { department }, OFD = ofd,
                CorrectionBase = new CorrectionBase { DocumentName = "Акт", DocumentNumber = "1", DocumentDate = 1700000000 }
            };

            XmlSmartSerializer<AllSettings>.Serialize(path);
            XmlSmartSerializer<AllSettings>.Instance = null;
            XmlSmartSerializer<AllSettings>.Deserialize(path);

            var read = XmlSmartSerializer<AllSettings>.Instance;
            // Assert.Single also checks that reading neither added nor dropped list entries.
            PropertyAssert.Equal(cashier, Assert.Single(read.Cashiers));
            PropertyAssert.Equal(department, Assert.Single(read.Departments));
            PropertyAssert.Equal(ofd, read.OFD);
            // A date above 2^30 checks that the full 32-bit value comes back.
            Assert.Equal(1700000000u, read.CorrectionBase.DocumentDate);
            File.Delete(path);
        }

        [Fact]
        public void MissingSettingsFileThrowsWithItsName()
        {
            // A fresh Guid name gives a path that no file has, so Deserialize must fail, and its
            // message must name the path.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

            var error = Assert.Throws<FileNotFoundException>(() => XmlSmartSerializer<AllSettings>.Deserialize(path));
            Assert.Contains(path, error.Message);
        }
    }
}
