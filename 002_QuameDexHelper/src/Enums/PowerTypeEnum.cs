using System.ComponentModel;

namespace QuameDex.Helper.Enums
{
	/// <summary>
	/// Типы состояния сетевого питания 
	/// </summary>
	public enum PowerTypeEnum
	{
        /// <summary>
        /// Питание включено
        /// </summary>
		[Description("Есть")]
		On = 1,

        /// <summary>
        /// Питание выключено
        /// </summary>
		[Description("Нет")]
		Off = 2
	}
}
