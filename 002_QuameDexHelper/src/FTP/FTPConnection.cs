/*
 * FTP client that FTPClientWrapper drives, built on System.Net.FtpWebRequest. Open keeps the host,
 * credentials and mode and proves them with a PWD; each later call is one request of its own. The
 * failures carry the texts the wrapper's mapping reads: the server's reply code, "Couldn't connect
 * to remote server" and "Unable to read data".
 */
using System;
using System.IO;
using System.Net;

namespace QuameDex.Helper.FTP
{
    /// <summary>
    /// Соединение с FTP-сервером
    /// </summary>
    internal class FTPConnection
    {
        private string host;

        private int port;

        private NetworkCredential credential;

        private FTPMode mode;

        /// <summary>
        /// Текущая директория на сервере, всегда с "/" в начале и в конце
        /// </summary>
        private string currentDirectory;

        /// <summary>
        /// Подключается к FTP-серверу в активном режиме
        /// </summary>
        public void Open(string host, int port, string user, string password)
        {
            Open(host, port, user, password, FTPMode.Active);
        }

        /// <summary>
        /// Подключается к FTP-серверу в заданном режиме
        /// </summary>
        public void Open(string host, int port, string user, string password, FTPMode mode)
        {
            this.host = host;
            this.port = port;
            this.credential = new NetworkCredential(user, password);
            this.mode = mode;
            this.currentDirectory = "/";
            Execute(CreateRequest(currentDirectory, WebRequestMethods.Ftp.PrintWorkingDirectory), null);
        }

        /// <summary>
        /// Меняет текущую директорию; путь без "/" в начале берется от текущей
        /// </summary>
        public void SetCurrentDirectory(string directory)
        {
            string path = directory.StartsWith("/") ? directory : currentDirectory + directory;
            if (!path.EndsWith("/"))
            {
                path += "/";
            }
            Execute(CreateRequest(path, WebRequestMethods.Ftp.ListDirectory), null);
            currentDirectory = path;
        }

        /// <summary>
        /// Отправляет локальный файл в текущую директорию под именем remote
        /// </summary>
        public void SendFile(string local, string remote, FTPFileTransferType type)
        {
            FtpWebRequest request = CreateRequest(currentDirectory + remote, WebRequestMethods.Ftp.UploadFile);
            request.UseBinary = type == FTPFileTransferType.Binary;
            Execute(request, File.ReadAllBytes(local));
        }

        /// <summary>
        /// Закрывает соединение: каждый запрос закрывает свое, держать нечего
        /// </summary>
        public void Close()
        {
        }

        private FtpWebRequest CreateRequest(string path, string method)
        {
            var request = (FtpWebRequest)WebRequest.Create(new UriBuilder("ftp", host, port, path).Uri);
            request.Method = method;
            request.Credentials = credential;
            request.UsePassive = mode == FTPMode.Passive;
            request.KeepAlive = false;
            return request;
        }

        private static void Execute(FtpWebRequest request, byte[] data)
        {
            try
            {
                if (data != null)
                {
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(data, 0, data.Length);
                    }
                }
                using (request.GetResponse())
                {
                }
            }
            catch (WebException exc)
            {
                // Отказы сервера уже несут его код, например "(530)" или "(550)"
                if (exc.Status == WebExceptionStatus.ConnectFailure)
                {
                    throw new IOException("Couldn't connect to remote server", exc);
                }
                if (exc.Status == WebExceptionStatus.ConnectionClosed || exc.Status == WebExceptionStatus.ReceiveFailure)
                {
                    throw new IOException("Unable to read data", exc);
                }
                throw;
            }
        }
    }
}
