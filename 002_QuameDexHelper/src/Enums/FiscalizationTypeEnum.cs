using System.ComponentModel;

namespace QuameDex.Helper.Enums
{
	/// <summary>
    /// Типы фискализации
	/// </summary>
	public enum FiscalizationTypeEnum : byte
	{
		/// <summary>
		/// Нет
		/// </summary>
		[Description("Нет")]
		No = 1,
		
		/// <summary>
		/// Онлайн-касса
		/// </summary>
		[Description("Онлайн-касса")]
		Cashregister = 2,

		/// <summary>
		/// Фискальная ферма
		/// </summary>
		[Description("Фискальная ферма")]
		FiscalFarm = 3
	}
}
