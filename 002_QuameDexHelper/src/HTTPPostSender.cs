/*
 * Posts a string body to a URI and returns the whole response body as text. ContentType and
 * CurrentEncoding are virtual, so subclasses can change the media type and encoding; the same
 * encoding serves both the request body and the response reader.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;


namespace QuameDex.Helper
{
    /// <summary>
    /// Класс для отправки данных по HTTP-протоколу методом Post и получения ответа
    /// </summary>
    public class HTTPPostSender
    {
        /// <summary>
        /// Тип данных, отправляемых в теле POST запроса
        /// </summary>
        protected virtual string ContentType
        {
            get
            {
                return "application/json";
            }
        }

        /// <summary>
        /// Кодировка данных, отправляемых в теле POST запроса
        /// </summary>
        protected virtual Encoding CurrentEncoding
        {
            get
            {
                return Encoding.UTF8;
            }
        }

        /// <summary>
        /// Отправляет POST запрос и возвращает ответ
        /// </summary>
        /// <param name="uri">Адрес</param>
        /// <param name="query">Тело запроса</param>
        public virtual string Send(Uri uri, string query)
        {
            // Формируем запрос

            var request = (HttpWebRequest)WebRequest.Create(uri);

            request.Method = "Post";

            // The timeout is in milliseconds: 120000 is two minutes, and it applies to both
            // GetRequestStream and GetResponse.
            request.Timeout = 120000;

            request.ContentType = ContentType;

            Byte[] bytes = CurrentEncoding.GetBytes(query);

            // ContentLength must be the encoded byte count, not query.Length: in UTF-8 "привет" is
            // 6 characters but 12 bytes.
            request.ContentLength = bytes.Length;

            using (Stream reqStream = request.GetRequestStream())
            {
                reqStream.Write(bytes, 0, bytes.Length);
            }

            // Получение ответа

            var response = request.GetResponse();

            // GetResponse throws WebException for error status codes, so this point is reached
            // only with a successful response.
            string result = string.Empty;

            using (Stream stream = response.GetResponseStream())
            using (StreamReader reader = new StreamReader(stream, CurrentEncoding))
            {
                // The body is read in chunks of 256 characters and appended until Read returns 0
                // at the end of the stream.
                var buffer = new char[0x100];
                int readed = reader.Read(buffer, 0, 0x100);
                while (readed > 0)
                {
                    result += new string(buffer, 0, readed);
                    readed = reader.Read(buffer, 0, 0x100);
                }
            }
            return result;
        }
    }
}
