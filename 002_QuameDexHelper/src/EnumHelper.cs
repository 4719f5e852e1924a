using System;
using System.ComponentModel;

namespace QuameDex.Helper
{
    /// <summary>
    /// Статический класс утилит для работы с перечислениями
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// Возвращает текст атрибута Description члена перечисления, а при его отсутствии - имя члена
        /// </summary>
        /// <param name="value">Член перечисления</param>
        public static string GetTypeDescription(Enum value)
        {
            string name = value.ToString();
            var field = value.GetType().GetField(name);
            if (field == null)
            {
                return name;
            }
            var attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes.Length > 0 ? attributes[0].Description : name;
        }
    }
}
