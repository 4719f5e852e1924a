using System;

namespace QuameDex.Helper
{
    /// <summary>
    /// Вызывается в случае ошибки инициализации
    /// </summary>
    public class QuameDexException : Exception
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public QuameDexException(string message) : base(message)
        {
        }
    }
}
