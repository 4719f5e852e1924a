using System.ComponentModel;

namespace QuameDex.Helper.Enums
{
    /// <summary>
    /// Оператор сотовой связи
    /// </summary>
    public enum SIMCardProviderEnum : int
    {
        /// <summary>
        /// не определен
        /// </summary>
        [Description("Не определен")]
        Unknown = 0,

        /// <summary>
        /// МТС
        /// </summary>
        [Description("МТС")]
        MTS = 1,

        /// <summary>
        /// Билайн
        /// </summary>
        [Description("Билайн")]
        Beeline = 2,

        /// <summary>
        /// Мегафон
        /// </summary>
        [Description("Мегафон")]
        Megafon = 3,

        /// <summary>
        /// TELE2
        /// </summary>
        [Description("TELE2")]
        TELE2 = 4
    }
}
