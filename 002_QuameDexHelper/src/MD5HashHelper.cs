/*
 * Computes MD5 digests of bytes or strings and checks a string against an expected hex digest. The
 * string overload encodes the text with the system default code page, so the same text can hash
 * differently on machines with different ANSI code pages; VerifyMD5Hash depends on that overload.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace QuameDex.Helper
{
    /// <summary>
    /// Статический класс утилит для работы с контрольной суммой MD5
    /// </summary>
    public static class MD5HashHelper
    {
        /// <summary>
        /// Рассчитывает контрольную сумму MD5
        /// </summary>
        /// <param name="source">Исходные данные</param>
        public static byte[] GetMD5Hash(byte[] source)
        {
            MD5 md5 = MD5.Create();
            return md5.ComputeHash(source);
        }

        /// <summary>
        /// Рассчитывает контрольную сумму MD5 строки
        /// </summary>
        /// <param name="sourceString">Исходная строка</param>
        /// <returns>Контрольная сумма в шестнадцатеричном виде</returns>
        public static string GetMD5Hash(string sourceString)
        {
            MD5 md5 = MD5.Create();
            byte[] data = md5.ComputeHash(Encoding.Default.GetBytes(sourceString));
            StringBuilder sb = new StringBuilder();
            foreach (var b in data)
            {
                // The "x2" format writes each byte as two lowercase hex digits, so the result is
                // always 32 characters and the ToLower that follows changes nothing.
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString().ToLower();
        }

        /// <summary>
        /// Проверяет строку на соотвествие контрольной сумме
        /// </summary>
        /// <param name="sourceString">Строка для проверки</param>
        /// <param name="hash">Контрольная сумма</param>
        /// <returns>True, если строка соотвествует контрольной сумме, в противно случае - False</returns>
        public static bool VerifyMD5Hash(string sourceString, string hash)
        {
            string newHash = GetMD5Hash(sourceString).ToLower();
            // The comparison ignores case, so an uppercase expected hash still matches; a null
            // hash compares below any string and gives false.
            return StringComparer.OrdinalIgnoreCase.Compare(hash, newHash) == 0;
        }
    }
}
