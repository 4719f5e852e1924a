namespace QuameDex.Helper
{	
	/// <summary>
	/// Статический класс со списком констант
	/// </summary>
	public static class AppConstants
	{
		/// <summary>
		/// Минимальная длина логина
		/// </summary>
		public const int MIN_LOGIN_LENGTH = 6;

		/// <summary>
		/// Минимальная длина пароля
		/// </summary>
		public const int MIN_PASSWORD_LENGTH = 8;

		/// <summary>
		/// Минимальный баланс для отправки sms 
		/// </summary>
		public const int MIN_BALANCE_FOR_SMS = 100;

		/// <summary>
		/// Телефон администратора
		/// </summary>
		public const string ADMIN_PHONE = "9000000000";

		/// <summary>
		/// E-Mail администратора
		/// </summary>
		public const string ADMIN_EMAIL = "admin@mail.example";

		/// <summary>
		/// Цена одной sms
		/// </summary>
		public const int SMS_PRICE = 3;

		/// <summary>
		/// Идентификатор тестовой компании
		/// </summary>
		public const int TEST_COMPANY_ID = 380649;

		/// <summary>
		/// Логин тестового пользователя
		/// </summary>
		public const string TEST_LOGIN = "sampleaccount";

		/// <summary>
		/// Пароль тестового пользователя
		/// </summary>
		public const string TEST_PASSWORD = "<test-password>";

		/// <summary>
		/// Максимальный период тестирования модема, дни
		/// </summary>
		public const int MODEM_TEST_PERIOD_DAYS = 90;
	}
}
