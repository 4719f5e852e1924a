using System.ComponentModel;

namespace QuameDex.Helper.Enums
{
    /// <summary>
    /// Типы модемов
    /// </summary>
    public enum ModemTypeEnum
    {
        /// <summary>
        /// SelviTro для шифровочного автомата
        /// </summary>
        [Description("SelviTro")]
        SelviTro = 1,

        /// <summary>
        /// SelviTroMaster для шифровочного автомата
        /// </summary>
        [Description("SelviTroMaster")]
        SelviTroMaster = 2,

        /// <summary>
        /// SelviTroLite для МАС-автомата
        /// </summary>
        [Description("SelviTroLite")]
        SelviTroLite = 3
    }
}
