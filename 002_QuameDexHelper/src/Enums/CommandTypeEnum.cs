namespace QuameDex.Helper.Enums
{
    /// <summary>
    /// Типы команд
    /// </summary>
    public enum CommandTypeEnum
    {
        /// <summary>
        /// Обновление
        /// </summary>
        Update = 1,

        /// <summary>
        /// Запрос ЕВАДТС
        /// </summary>
        SendEVADTSReport = 2,

        /// <summary>
        /// Скачать матрицу
        /// </summary>
        DownloadMatrix = 3,

        /// <summary>
        /// Применить матрицу
        /// </summary>
        ApplyMatrix = 4,

        /// <summary>
        /// Включить облачную фискализацию
        /// </summary>
        TurnOnCloudFiscalization = 5,

        /// <summary>
        /// Выключить облачную фискализацию
        /// </summary>
        TurnOffCloudFiscalization = 6,

        /// <summary>
        /// Применить тип налогооблажения по умолчанию
        /// </summary>
        ApplyDefaultTaxType = 7,

        /// <summary>
        /// Выключить сервисный режим
        /// </summary>
        TurnOffServiceMode = 8,

        /// <summary>
        /// Применить новую версию обновления
        /// </summary>
        ApplyUpdate = 9,

        /// <summary>
        /// Перезагрузить Web-сервер
        /// </summary>
        Reebot = 10
    }
}
