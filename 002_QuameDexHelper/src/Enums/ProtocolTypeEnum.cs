using System.ComponentModel;

namespace QuameDex.Helper.Enums
{
    /// <summary>
    /// Типы протоколов обмена
    /// </summary>
    public enum ProtocolTypeEnum : byte
    {
        /// <summary>
        /// Нет
        /// </summary>
        [Description("Не выбран")]
        None = 0,

        /// <summary>
        /// Executive Standart
        /// </summary>
        [Description("Executive Standart")]
        ExecutiveStandart = 1,

        /// <summary>
        /// Executive Price Holding
        /// </summary>
        [Description("Executive Price Holding")]
        ExecutivePriceHolding = 2,

        /// <summary> 
        /// MDB
        /// </summary>
        [Description("MDB")]
        MDB = 3,

        /// <summary>
        /// Executive MDB
        /// </summary>
        [Description("Executive MDB")]
        ExecutiveMDB = 4,
    }
}
