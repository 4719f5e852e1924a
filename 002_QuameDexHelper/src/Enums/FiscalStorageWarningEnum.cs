using System.ComponentModel;

namespace QuameDex.Helper.Enums
{
    /// <summary>
    /// Типы предупреждений фискального хранилища
    /// </summary>
    public enum FiscalStorageWarningEnum
    {
        /// <summary>
        /// Срочная замяна криптопроцессора (3 дня )
        /// </summary>
        [Description("Срочная замена КС (3 дня)")]
        ReplacingCryptoProcessor = 1,

        /// <summary>
        /// Истекает ресурс (30 дней)
        /// </summary>
        [Description("Исчерапние ресурса КС (30 дней)")]
        ExhaustionCryptoProcessor = 2,

        /// <summary>
        /// 	ОЗУ переполнена
        /// </summary>
        [Description("Переполнение памяти ФН")]
        OutOfMemory = 4,

        /// <summary>
        /// ОФД не отвечает
        /// </summary>
        [Description("ОФД не отвечает")]
        Timeout = 8,

        /// <summary>
        /// Критическая ошибка
        /// </summary>
        [Description("Критическая ошибка ФН")]
        CriticalError = 128
    }
}
