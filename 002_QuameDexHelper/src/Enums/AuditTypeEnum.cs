using System.ComponentModel;

namespace QuameDex.Helper.Enums
{
	/// <summary>
	/// Типы ведения аудита
	/// </summary>
	public enum AuditTypeEnum : byte
	{
		/// <summary>
		/// Не ведется
		/// </summary>
		[Description("Не ведется")]
		None = 0,

		/// <summary>
		/// DEX
		/// </summary>
		[Description("DEX/UCS")]
		DEX = 1,

		/// <summary>
		/// DDCMP
		/// </summary>
		[Description("DDCMP")]
		DDCMP = 2
	}
}
