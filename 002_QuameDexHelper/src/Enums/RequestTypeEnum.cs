namespace QuameDex.Helper.Enums
{
    /// <summary>
    /// Типы запросов журнала
    /// </summary>
    public enum RequestTypeEnum
    {
        /// <summary>
        /// Обычный
        /// </summary>
        Simple = 1,

        /// <summary>
        /// Партнерский
        /// </summary>
        Partner = 2
    }
}
