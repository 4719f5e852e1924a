namespace QuameDex.Helper.Enums
{
    /// <summary>
    /// Типы уведомлений
    /// </summary>
    public enum NotificationTypeEnum
    {
        /// <summary>
        /// SMS
        /// </summary>
        SMS = 1,

        /// <summary>
        /// E-mail
        /// </summary>
        Email = 2
    }
}
