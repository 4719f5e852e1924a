/*
 * Sends an e-mail to one recipient through the provider's SMTP server with SSL, either with a text body
 * or with a string turned into an in-memory file attachment. Both overloads build the message the
 * same way: the sender comes from the class constant, the password from the calling program's
 * appSettings, the server and port from there too (the provider's as defaults), and a fixed
 * DKIM-Signature header is added. One hard-coded recipient address is skipped, and the method
 * returns without sending anything.
 */
using System;
using System.Configuration;
using System.Net.Mail;
using System.Net;
using System.IO;

namespace QuameDex.Helper
{
    /// <summary>
    /// Статический класс утилит для работы с e-mail
    /// </summary>
    public static class MailSender
    {
        /// <summary>
        /// Почтовый хост (appSettings "MailSender.Host")
        /// </summary>
        private static readonly string Host = ConfigurationManager.AppSettings["MailSender.Host"] ?? "smtp.yandex.ru";

        /// <summary>
        /// Почтовый порт (appSettings "MailSender.Port")
        /// </summary>
        private static readonly int Port = int.Parse(ConfigurationManager.AppSettings["MailSender.Port"] ?? "25");

        /// <summary>
        /// Адрес для исходящей корреспонденции
        /// </summary>
        private const string EMail = "online@mail.example";

        /// <summary>
        /// Пароль к адресу (appSettings "MailSender.Password")
        /// </summary>
        private static readonly string Password = ConfigurationManager.AppSettings["MailSender.Password"];

        /// <summary>
        /// Отправляет e-mail сообщение без вложения
        /// </summary>
        /// <param name="address">e-mail получателя</param>
        /// <param name="subject">Тема</param>
        /// <param name="text">Сообщение</param>
        public static void SendMail(string address, string subject, string text)
        {
            // A null address throws NullReferenceException here, before any message is built; the
            // one fixed address returns with nothing sent.
            if (address.Equals("ignored@mail.example"))
            {
                return;
            }
            using (var message = new MailMessage())
            using (var smtp = new SmtpClient(Host, Port))
            {
                message.From = new MailAddress(EMail);

                // MailAddressCollection parses the string and throws FormatException if the
                // address is malformed.
                message.To.Add(address);

                message.Subject = subject;

                message.Body = text;

                message.Headers.Add("DKIM-Signature", "v=DKIM1; k=rsa; t=s; p=MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQDZGcNwbacZcbnCMmTP885QWiZEEy+VQmCC2NCHqtVjA5dq/7aX/1XJ9PdHMBsze6i6nW6eQSt+oYDAfNrLE7DBvjWMwmKP2yOqsbGh88UUooR81aCzGKXt1two7CPfP2Iv4M/HB28c3ToxwS8IIWjvOFVXTJv1C4X+QGmS2rjsUwIDAQAB");

                // The credentials are the sender address and the configured password, so every
                // message authenticates as the same mailbox.
                smtp.Credentials = new NetworkCredential(EMail, Password);

                // With EnableSsl the client upgrades the connection on the configured port before
                // it sends the credentials.
                smtp.EnableSsl = true;

                smtp.Send(message);
            }
        }

        /// <summary>
        /// Отправляет e-mail сообщение с вложением
        /// </summary>
        /// <param name="address">e-mail получателя</param>
        /// <param name="subject">Тема</param>
        /// <param name="filename">Имя файла вложения</param>
        /// <param name="attachment">Вложение</param>
        public static void SendMail(string address, string subject, string filename, string attachment)
        {
            // Same skip rule as the body-only overload: a null address throws and the fixed
            // address sends nothing.
            if (address.Equals("ignored@mail.example"))
            {
                return;
            }
            using (var message = new MailMessage())
            using (var smtp = new SmtpClient(Host, Port))
            {
                message.From = new MailAddress(EMail);

                message.To.Add(address);

                message.Subject = subject;

                // The body is empty; all of the content travels in the attachment.
                message.Body = String.Empty;

                message.Headers.Add("DKIM-Signature", "v=DKIM1; k=rsa; t=s; p=MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQDZGcNwbacZcbnCMmTP885QWiZEEy+VQmCC2NCHqtVjA5dq/7aX/1XJ9PdHMBsze6i6nW6eQSt+oYDAfNrLE7DBvjWMwmKP2yOqsbGh88UUooR81aCzGKXt1two7CPfP2Iv4M/HB28c3ToxwS8IIWjvOFVXTJv1C4X+QGmS2rjsUwIDAQAB");

                smtp.Credentials = new NetworkCredential(EMail, Password);

                smtp.EnableSsl = true;

                using (Stream stream = new MemoryStream())
                using (StreamWriter writer = new StreamWriter(stream))
                {
                    // The StreamWriter encodes the text as UTF-8, its default; Flush moves the
                    // buffered characters into the stream, and without it the attachment would be
                    // empty.
                    writer.Write(attachment);
                    writer.Flush();
                    // Rewinding to position 0 lets the Attachment read from the first byte instead
                    // of from the end of the written data.
                    stream.Position = 0;

                    message.Attachments.Add(new Attachment(stream, filename));

                    // Send must run inside these using blocks, because disposing the writer also
                    // closes the stream that the attachment reads from.
                    smtp.Send(message);
                }
            }
        }
    }
}
