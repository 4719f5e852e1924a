/*
 * Exception that carries a numeric FTP failure code. Its Russian text comes from a table shared by
 * all instances. ExtensionData is a free string that callers may set.
 */
using System;
using System.Collections.Generic;

namespace QuameDex.Helper.FTP
{
    public sealed class FTPException : Exception
    {
        private static Dictionary<int, String> Codes { get; set; }

        public int Code { get; private set; }
        public String ExtensionData { get; set; }

        /// <summary>
        /// Runs once before the type is first used, so every instance reads the same table of codes
        /// 1 to 10.
        /// </summary>
        static FTPException()
        {
            Codes = new Dictionary<int, String>();
            Codes.Add(1, "Соединение с FTP сервером не было произведено.");
            Codes.Add(2, "Директория не существует на FTP-сервере.");
            Codes.Add(3, "Другая ошибка при смене рабочей директории.");
            Codes.Add(4, "Нет связи с FTP-сервером.");
            Codes.Add(5, "Невозможно подключиться к удаленному серверу.");
            Codes.Add(6, "Логин или пароль некорректны.");
            Codes.Add(7, "Ошибка при установлении подключения с FTP-сервером.");
            Codes.Add(8, "Запрашиваемый файл не существует на FTP-сервере.");
            Codes.Add(9, "Другая ошибка при закачке файла.");
            Codes.Add(10, "Другая ошибка при загрузке логов на сервер.");
        }

        public FTPException(int code)
        {
            this.Code = code;
        }

        public FTPException(FTPErrorTypeEnum type)
            : this((int)type)
        {
        }

        public override String Message
        {
            get
            {
                // A code outside the keys added above makes this getter throw KeyNotFoundException
                // rather than return text.
                return Codes[Code];
            }
        }

    }
}
