/*
 * Splits a protocol message at every comma into fields, without trimming and without dropping
 * empty fields.
 */
using System.Collections.Generic;

namespace QuameDex.Helper.Parsers
{ 
    /// <summary>
    /// Класс для разбора сообщений по протоколам обмена
    /// </summary>
	public class SimpleParser
	{
        /// <summary>
        /// Возвращает список составляющих сообщения
        /// </summary>
        /// <param name="source">Сообщение для разбора</param>
        public string[] Parse(string source)
		{
			var result = new List<string>();

			string buffer = string.Empty;

			foreach (char character in source)
			{
				if (character == ',')
				{
					result.Add(buffer);

					buffer = string.Empty;
				}
				else
				{
					buffer += character;
				}
			}

			// The last field is added after the loop, so n commas always give n+1 fields: "a,,b"
			// gives "a", "" and "b", and "" gives one empty field.
			result.Add(buffer);

			return result.ToArray();
		}
	}
}
