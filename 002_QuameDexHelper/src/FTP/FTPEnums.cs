namespace QuameDex.Helper.FTP
{
    // тип передачи FTP
    internal enum FTPFileTransferType
    {
        ASCII = 1,
        Binary = 2
    }

    // тип режима FTP
    internal enum FTPMode
    {
        Passive = 1,
        Active = 2
    }

    // тип ошибки FTP; значения - коды из таблицы текстов FTPException
    public enum FTPErrorTypeEnum
    {
        ConnectionNotFound = 1,
        UnknownChangeDirectoryError = 3,
        CommandOutsideFileTransmission = 4,
        ConnectionError = 5,
        AuthorizationError = 6,
        UnknownError = 7,
        FileNotFoundException = 8,
        UnknownSendError = 9
    }
}
