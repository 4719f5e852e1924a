/*
 * Turns a JSON string into T with JavaScriptSerializer and maps any failure to default(T).
 */
using System;
using System.Web.Script.Serialization;

namespace QuameDex.Helper
{
    /// <summary>
    /// Статический класс утилит для работы с JSON
    /// </summary>
    public static class JSONParser<T>
    {
        /// <summary>
        /// Конвертирует строку в объект заданного типа. В случае неудачи возвращает значение по умолчанию
        /// </summary>
        /// <param name="json">JSON-строка для конвертирования</param>
        public static T ParseJSON(string json)
        {
            try
            {
                JavaScriptSerializer jss = new JavaScriptSerializer();
                return jss.Deserialize<T>(json);
            }
            catch (Exception)
            {
                // Any exception, such as malformed JSON or a type mismatch, yields default(T); for
                // reference types that is null, the same result a literal "null" input gives.
                return default(T);
            }
        }
    }
}
