using System.ComponentModel;

namespace QuameDex.Helper.Enums
{
	/// <summary>
	/// Типы логических событий
	/// </summary>
	public enum EventTypeEnum
	{
		/// <summary>
		/// Инкассация
		/// </summary>
		[Description("Инкассация")]
		Encashment = 1,
		
		/// <summary>
		/// Сервис
		/// </summary>
		[Description("Обслуживание")]
		Service = 2,
		
		/// <summary>
		/// Заряд
		/// </summary>
		[Description("Загрузка ингредиентов")]
		Fillup = 3,

		/// <summary>
		/// Появились ошибки
		/// </summary>
		[Description("Появление критических ошибок")]
		HasCriticalError = 4,
		
		/// <summary>
		/// Перестали
		/// </summary>
		[Description("Снятие критических ошибок")]
		NoCriticalError = 5,

		/// <summary>
		/// Не было продаж
		/// </summary>
		[Description("Отсутствие продаж")]
		NoSales = 6,

		/// <summary>
		/// Заканчивается товар/ингредиенты
		/// </summary>
		[Description("Заканчиваются ингредиенты/товар")]
		FewGoods = 7,

		/// <summary>
		/// Заканчивается сдача
		/// </summary>
		[Description("Заканчивается сдача")]
		FewChange = 8
	}
}
