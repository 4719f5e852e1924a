using System;
using System.ComponentModel;

namespace QuameDex.Helper.Enums
{
    /// <summary>
    /// Типы внешних контроллеров
    /// </summary>
    public enum OuterControllerTypeEnum : byte
    {
        /// <summary>
        /// Нет
        /// </summary>
        [Description("Нет")]
        None = 0,

        /// <summary>
        /// Unicum Cashregister Port
        /// </summary>
        [Description("Unicum Cashregister Port")]
        PaykioskHost = 1,

        /// <summary>
        /// Fuji Buttons Converter
        /// </summary>
        [Description("Fuji Buttons Converter")]
        FujiButtons = 2,

        /// <summary>
        /// ККТ ПРИМ
        /// </summary>
        [Description("ККТ ПРИМ")]
        Prim = 3,

        /// <summary>
        /// Delta Buttons Converter
        /// </summary>
        [Description("Delta Buttons Converter")]
        DeltaButtons = 4
    }
}
