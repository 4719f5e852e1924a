/*
 * Connects to the address and port stored at construction, writes the request encoded in the
 * system default code page and decodes the reply as UTF-8. Each Send opens and closes its own
 * connection, and any failure returns an empty string.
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
                    // Each pass writes the request and reads at most 256 bytes; the loop repeats
                    // only while DataAvailable reports bytes already received on the socket.
                    do
                    {
                        // Отправка
                        byte[] buffer = Encoding.Default.GetBytes(request);
                        stream.Write(buffer, 0, buffer.Length);

                        // Чтение
                        bytes = stream.Read(data, 0, data.Length);
                        // Read blocks until at least one byte arrives; a count of 0 means the
                        // server closed the connection and appends nothing.
                        response.Append(Encoding.UTF8.GetString(data, 0, bytes));
                    }
                    while (stream.DataAvailable);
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
