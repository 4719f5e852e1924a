using System.ComponentModel;

namespace QuameDex.Helper.Enums
{
    /// <summary>
    /// Типы фискального накопитея
    /// </summary>
    public enum FiscalStorageTypeEnum
    {
        /// <summary>
        /// Фискальный накопитель (13 месяцев)
        /// </summary>
        [Description("ФН 1.0 (13 месяцев)")]
        FN13 = 1,

        /// <summary>
        /// Фискальный накопитель (36 месяцев)
        /// </summary>
        [Description("ФН 1.0 (36 месяцев)")]
        FN36 = 2,

        /// <summary>
        /// Макет
        /// </summary>
        [Description("МГМ")]
        Layout = 3,

        /// <summary>
        /// Фискальный накопитель (15 месяцев)
        /// </summary>
        [Description("ФН 1.1 (15 месяцев)")]
        FN15 = 4
    }
}
