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
}
