/*
 * Wraps an FTPConnection whose host, port and credentials are parsed at construction, and turns
 * its exceptions into FTPException values that carry an FTPErrorTypeEnum. Open or OpenPassive must
 * be called first: they set _wasOpened, and ChangeDirectory and SendFile refuse to run until it is
 * set. Errors are sorted by searching the underlying exception message for FTP reply codes and
 * fixed phrases. Dispose closes the connection and swallows any error from doing so.
 */
using System;
using System.IO;
using QuameDex.Helper.FTP;

namespace QuameDex.Helper.FTP
{
    /// <summary>
    /// Обертка для класса FTPConnection, позволяет более просто организовать работу с FTP
    /// </summary>
    public class FTPClientWrapper : IDisposable
    {
        /// <summary>
        /// Клиент
        /// </summary>
        private FTPConnection ftpClient;

        /// <summary>
        /// Адрес
        /// </summary>
        private string remoteHost;

        /// <summary>
        /// Имя
        /// </summary>
        private string name;

        /// <summary>
        /// Пароль FTP-пользователея
        /// </summary>
        private string password;

        /// <summary>
        /// Порт FTP-сервера
        /// </summary>
        private int port;

        /// <summary>
        /// Set only after a successful Open or OpenPassive and never cleared, so it stays true
        /// after Dispose.
        /// </summary>
        protected bool _wasOpened;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="_remoteHost">FTP-хост в формате host:port</param>
        /// <param name="_name">Имя FTP-пользователея</param>
        /// <param name="_password">Пароль FTP-пользователея</param>
        public FTPClientWrapper(string _remoteHost, string _name, string _password)
        {
            // "host:2121" gives host "host" and port 2121, and a host with no colon uses port 21;
            // a non-numeric port makes int.Parse throw FormatException, so construction fails.
            if (_remoteHost.Contains(":"))
            {
                int colonIndex = _remoteHost.IndexOf(":");

                remoteHost = _remoteHost.Substring(0, colonIndex);

                port = int.Parse(_remoteHost.Substring(colonIndex + 1, _remoteHost.Length - colonIndex - 1));
            }
            else
            {
                remoteHost = _remoteHost;

                port = 21;
            }
            name = _name;

            password = _password;

            // The connection object is created here, but nothing connects until Open or
            // OpenPassive.
            ftpClient = new FTPConnection();
        }

        /// <summary>
        /// Подключается к FTP-серверу
        /// </summary>
        public virtual void Open()
        {
            try
            {
                ftpClient.Open(remoteHost, port, name, password);

                _wasOpened = true;
            }
            catch (Exception exc)
            {
                // Messages are tested as substrings in this order: the connection-failure phrase
                // first, then reply code 530, then everything else as UnknownError; the original
                // exception is not attached.
                if (exc.Message.Contains("Couldn't connect to remote server"))
                {
                    throw new FTPException(FTPErrorTypeEnum.ConnectionError);
                }
                if (exc.Message.Contains("530"))
                {
                    throw new FTPException(FTPErrorTypeEnum.AuthorizationError);
                }
                throw new FTPException(FTPErrorTypeEnum.UnknownError);
            }
        }

        /// <summary>
        /// Подключается с FTP-серверу через PASV
        /// </summary>
        public virtual void OpenPassive()
        {
            try
            {
                // Same as Open, with the same error mapping; only the passive-mode argument
                // differs.
                ftpClient.Open(remoteHost, port, name, password, FTPMode.Passive);

                _wasOpened = true;
            }
            catch (Exception exc)
            {
                if (exc.Message.Contains("Couldn't connect to remote server"))
                {
                    throw new FTPException(FTPErrorTypeEnum.ConnectionError);
                }
                if (exc.Message.Contains("530"))
                {
                    throw new FTPException(FTPErrorTypeEnum.AuthorizationError);
                }
                throw new FTPException(FTPErrorTypeEnum.UnknownError);
            }
        }

        /// <summary>
        /// Меняет активную директорию
        /// </summary>
        public virtual void ChangeDirectory(string newDir)
        {
            try
            {
                // The check sits inside the try block, so the FTPException catch below rethrows it
                // unchanged instead of remapping it.
                if (!_wasOpened)
                {
                    throw new FTPException(FTPErrorTypeEnum.ConnectionNotFound);
                }

                ftpClient.SetCurrentDirectory(newDir);
            }
            catch (FTPException)
            {
                // The bare throw keeps the original stack; without this catch the general handler
                // would turn ConnectionNotFound into UnknownChangeDirectoryError.
                throw;
            }
            catch (Exception exc)
            {
                // Reply 550 maps to FileNotFoundException and "Unable to read data" maps to
                // CommandOutsideFileTransmission; any other message becomes
                // UnknownChangeDirectoryError.
                if (exc.Message.Contains("550"))
                {
                    throw new FTPException(FTPErrorTypeEnum.FileNotFoundException);
                }
                if (exc.Message.Contains("Unable to read data"))
                {
                    throw new FTPException(FTPErrorTypeEnum.CommandOutsideFileTransmission);
                }

                throw new FTPException(FTPErrorTypeEnum.UnknownChangeDirectoryError);
            }
        }

        /// <summary>
        /// Отправить файл на сервер
        /// </summary>
        public virtual void SendFile(string local, string remote)
        {
            try
            {
                if (!_wasOpened)
                {
                    throw new FTPException(FTPErrorTypeEnum.ConnectionNotFound);
                }

                // The transfer is always binary, so the file bytes arrive unchanged; a message
                // containing 550 maps to FileNotFoundException and any other failure of the
                // transfer to UnknownSendError.
                ftpClient.SendFile(local, remote, FTPFileTransferType.Binary);
            }
            catch (FTPException)
            {
                // As in ChangeDirectory: ConnectionNotFound passes unchanged instead of becoming
                // UnknownSendError.
                throw;
            }
            catch (Exception exc)
            {
                if (exc.Message.Contains("550"))
                {
                    throw new FTPException(FTPErrorTypeEnum.FileNotFoundException);
                }

                throw new FTPException(FTPErrorTypeEnum.UnknownSendError);
            }
        }

        /// <summary>
        /// Разорвать соединение с FTP-сервером
        /// </summary>
        public virtual void Dispose()
        {
            // Errors while closing are swallowed, so Dispose does not throw, even at the end of a
            // using block after a failed Open.
            if (ftpClient != null)
            {
                try
                {
                    ftpClient.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// FTP-host
        /// </summary>
        public string Host
        {
            get
            {
                // Returns the host without the port, as split by the constructor.
                return remoteHost;
            }
        }

        /// <summary>
        /// FTP-login пользователя
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Пароль FTP-пользователя
        /// </summary>
        public string Password
        {
            get
            {
                return password;
            }
        }

        /// <summary>
        /// Порт FTP-сервера
        /// </summary>
        public int Port
        {
            get
            {
                // Returns the port parsed from the host string, or 21 when the string had no port.
                return port;
            }
        }

        /// <summary>
        /// Возвращает True, если вызывался Open
        /// </summary>
        /// <value><c>true</c> if was opened; otherwise, <c>false</c>.</value>
        public virtual bool WasOpened
        {
            get
            {
                // Reports only that a connect call once succeeded, not that the connection is
                // still alive.
                return _wasOpened;
            }
        }
    }
}
