/*
 * Byte-sized codes for where a goods matrix comes from, each with a Russian Description display
 * text.
 */
using System.ComponentModel;

namespace QuameDex.Helper.Enums
{
    /// <summary>
    /// Типы матриц товаров
    /// </summary>
    public enum GoodsMatrixTypeEnum : byte
    {
        /// <summary>
        /// None is 1, not 0, so default(GoodsMatrixTypeEnum) is 0, which matches no named value.
        /// </summary>
        [Description("Не используется")]
        None = 1,
        /// <summary>
        /// Личный кабинет
        /// </summary>
        [Description("Личный кабинет")]
        Web = 2,

        /// <summary>
        /// Локальная
        /// </summary>
        [Description("Локальная")]
        Local = 3
    }
}
