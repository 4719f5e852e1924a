/*
 * Codes for which events a filter shows: today's, yesterday's, or the latest 100.
 */
namespace QuameDex.Helper.Enums
{
    public enum EventFilterPeriodTypeEnum
    {
        /// <summary>
        /// Сегодня
        /// </summary>
		Today = 1,

        /// <summary>
        /// Вчера
        /// </summary>
		Yesterday = 2,

        /// <summary>
        /// Последние 100 событий
        /// </summary>
		Top100 = 3
    }
}
