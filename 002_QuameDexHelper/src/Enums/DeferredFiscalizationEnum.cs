using System.ComponentModel;

namespace QuameDex.Helper.Enums
{
    /// <summary>
    /// Типы отложененной фискализации
    /// </summary>
    public enum DeferredFiscalizationEnum
    {
        /// <summary>
        /// Не используется
        /// </summary>
        [Description("Нет")]
        NotUsed = 1,

        /// <summary>
        /// Используется
        /// </summary>
        [Description("Используется")]
        Applies = 2
    }
}
