/*
 * Codes for how a sale was paid, each with a Russian display text in its Description attribute.
 */
using System.ComponentModel;

namespace QuameDex.Helper.Enums
{
    /// <summary>
    /// Типы оплаты
    /// </summary>
    public enum PayTypeEnum
    {
        /// <summary>
        /// Наличными
        /// </summary>
        [Description("Наличные")]
        Cash = 1,

        /// <summary>
        /// Безналичный
        /// </summary>
        [Description("Электронные")]
        Electronic = 2,

        /// <summary>
        /// Payment by tokens; its display text "Жетоны" is read through the Description attribute,
        /// like the other values.
        /// </summary>
        [Description("Жетоны")]
        Token = 3
    }
}
