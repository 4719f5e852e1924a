namespace QuameDex.Helper.Enums
{
	/// <summary>
	/// Типы действий
	/// </summary>
	public enum ActionTypeEnum
	{
        /// <summary>
        /// Сервис
        /// </summary>
		Service = 1,

        /// <summary>
        /// Инкассация
        /// </summary>
		Fillup = 2
	}
}
