namespace QuameDex.Helper.Enums
{
    /// <summary>
    /// Состояния запроса ЕВАДТС-отчета
    /// </summary>
    public enum EVADTSReportLoadingStateEnum
    {
        /// <summary>
        /// Загрузка производится
        /// </summary>
        Loading = 1,

        /// <summary>
        /// Отчет получен
        /// </summary>
        Loaded = 2,

        /// <summary>
        /// Отчет не получен, ошибочка вышла
        /// </summary>
        NotLoaded = 3
    }
}
