using System.ComponentModel;

namespace QuameDex.Helper.Enums
{
    /// <summary>
    /// Типы работы кассового аппарата
    /// </summary>
    public enum CashregisterWorkTypeEnum
    {
        /// <summary>
        /// Шифрование
        /// </summary>
        [Description("Шифрование")]
        Encryption = 1,

        /// <summary>
        /// Автономный
        /// </summary>
        [Description("Автономный")]
        Autonomous = 2,

        /// <summary>
        /// Автоматический
        /// </summary>
        [Description("Автоматический")]
        Automatic = 4,

        /// <summary>
        /// Сфера услуг
        /// </summary>
        [Description("Сфера услуг")]
        Services = 8,

        /// <summary>
        /// Бланки строгой отчетности
        /// </summary>
        [Description("БСО")]
        Blanks = 16,

        /// <summary>
        /// Интернет-расчеты
        /// </summary>
        [Description("Интернет-расчеты")]
        Internet = 32
    }
}
