using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using QuameDex.Helper;
using Xunit;

namespace Tests.QuameDexHelper
{
    public class MailTests
    {
        public MailTests()
        {
            AcceptSelfSignedCertificate();
        }

        static void AcceptSelfSignedCertificate()
        {
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => true;
        }

        static string Stored(string subject)
        {
            // SingleOrDefault yields null when no stored message has the subject, and it throws if
            // two do.
            return Directory.GetFiles(TestEnvironment.MailDir).Select(File.ReadAllText).SingleOrDefault(x => x.Contains("Subject: " + subject + "\r\n"));
        }

        [Fact]
        public void TextMailArrives()
        {
            var subject = "Report " + Guid.NewGuid();
            MailSender.SendMail("operator@mail.example", subject, "Machine 42 is ready");

            var message = Stored(subject);
            Assert.Contains("From: online@mail.example\r\n", message);
            Assert.Contains("To: operator@mail.example\r\n", message);
            Assert.Contains("DKIM-Signature: v=DKIM1; k=rsa;", message);
            Assert.EndsWith("\r\n\r\nMachine 42 is ready", message.TrimEnd());
        }

        [Fact]
        public void AttachmentMailCarriesTheTextAsAFile()
        {
            var subject = "Log " + Guid.NewGuid();
            const string content = "дата;сумма\n01.12.2026;150,00";
            MailSender.SendMail("operator@mail.example", subject, "log.csv", content);

            var message = Stored(subject);
            // Captures the filename and the base64 block that runs to the blank line ending the
            // part; Single requires exactly one attachment.
            var attachment = Regex.Matches(message, @"filename=(\S+)\r\n\r\n([A-Za-z0-9+/=\r\n]+?)\r\n\r\n").Cast<Match>().Single();
            Assert.Equal("log.csv", attachment.Groups[1].Value);
            Assert.Equal(content, Encoding.UTF8.GetString(Convert.FromBase64String(attachment.Groups[2].Value)));
            // Expects a text/plain part with one further header line and an empty body before the
            // next boundary.
            Assert.Matches(@"content-type: text/plain[^\r]*\r\n[^\r]*\r\n\r\n\s*--", message);
        }

        [Fact]
        public void IgnoredAddressMalformedAddressAndRefusedCredentials()
        {
            var subject = "Ignored " + Guid.NewGuid();
            MailSender.SendMail("ignored@mail.example", subject, "text");
            MailSender.SendMail("ignored@mail.example", subject, "a.txt", "text");
            // Neither the text nor the attachment variant may reach the server for this address.
            Assert.Null(Stored(subject));

            Assert.Throws<FormatException>(() => MailSender.SendMail("not an address", "Bad", "text"));

            // MailSender reads its server once per program: a second program domain gets the refusing one.
            var config = Path.GetTempFileName();
            // The password value is XML-escaped inside the attribute.
            File.WriteAllText(config, "<configuration><appSettings><add key=\"MailSender.Host\" value=\"127.0.0.1\"/>" +
                "<add key=\"MailSender.Port\" value=\"" + TestEnvironment.RefusingMailPort + "\"/>" +
                "<add key=\"MailSender.Password\" value=\"&lt;smtp-password&gt;\"/></appSettings></configuration>");
            // The same ApplicationBase lets the new domain load the same assemblies while reading
            // only this config.
            var domain = AppDomain.CreateDomain("refusing", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                // DoCallBack runs the static method inside the new domain, and its SmtpException
                // propagates back here.
                Assert.Throws<SmtpException>(() => domain.DoCallBack(SendThroughRefusingServer));
            }
            finally
            {
                // Unloading in finally releases the domain and the temp config even when the
                // assertion fails.
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        static void SendThroughRefusingServer()
        {
            // Statics such as this callback belong to each AppDomain, so the new domain must set
            // its own.
            AcceptSelfSignedCertificate();
            MailSender.SendMail("operator@mail.example", "Refused", "text");
        }
    }
}
