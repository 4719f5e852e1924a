/*
 * Connects to the address and port stored at construction, writes the request encoded in the
 * system default code page once and decodes the reply as UTF-8, read until the server closes the
 * connection. Each Send opens and closes its own connection, and any failure returns an empty string.
 */
using System;
using System.Text;
using System.Net.Sockets;

namespace QuameDex.Helper
{
    /// <summary>
    /// Класс для отправки сообщения на terminal-сервер по протоколу TCP
    /// </summary>
    public class TCPSender
    {
        /// <summary>
        /// IP-адрес terminal-сервера
        /// </summary>
        private string Ip { get; set; }

        /// <summary>
        /// TCP-порт terminal-сервера
        /// </summary> 
        private int Port { get; set; }

        /// <summary>
        /// Конструктор
        /// </summary> 
        public TCPSender(string ip, int port)
        {
            Ip = ip;
            Port = port;
        }

        /// <summary>
        /// Отправляет сообщение и возвращает ответ в виде строки
        /// </summary> 
        public string Send(string request)
        {
            try
            {
                // Буфер для чтения
                byte[] data = new byte[256];

                // Данные
                StringBuilder response = new StringBuilder();

                // Счетчик передачи
                int bytes = 0;

                var client = new TcpClient();

                client.Connect(Ip, Port);

                using (NetworkStream stream = client.GetStream())
                {
                    // Отправка
                    byte[] buffer = Encoding.Default.GetBytes(request);
                    stream.Write(buffer, 0, buffer.Length);

                    // Closing the sending side tells the server that the request is complete.
                    client.Client.Shutdown(SocketShutdown.Send);

                    // The decoder keeps a character split between two reads until its last bytes
                    // arrive.
                    Decoder decoder = Encoding.UTF8.GetDecoder();
                    char[] chars = new char[Encoding.UTF8.GetMaxCharCount(data.Length)];

                    // Each pass reads at most 256 bytes; the reply may come in several pieces, so
                    // the loop repeats until the server closes the connection.
                    do
                    {
                        // Чтение
                        bytes = stream.Read(data, 0, data.Length);
                        // Read blocks until at least one byte arrives; a count of 0 means the
                        // server closed the connection and appends nothing.
                        response.Append(chars, 0, decoder.GetChars(data, 0, bytes, chars, 0));
                    }
                    while (bytes > 0);
                }

                client.Close();

                return response.ToString();
            }
            catch (Exception)
            {

            }
            // Reached only after a caught exception: a refused connection, an unknown host or an
            // I/O error all give an empty string, which looks the same as an empty reply.
            return String.Empty;
        }
    }
}
