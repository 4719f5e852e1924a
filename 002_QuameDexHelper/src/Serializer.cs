/*
 * Keeps one shared instance of T per closed generic type and moves it to and from an XML file with
 * a single XmlSerializer that the static constructor builds. Callers set Instance and then call
 * Serialize, or call Deserialize and then read Instance.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace QuameDex.Helper
{
    /// <summary>
    /// Класс для реализации шаблона одиночка (singleton)
    /// </summary>
    /// <typeparam name="T">Шаблонный тип</typeparam>
    public static class Serializer<T> where T : new()
    {
        /// <summary>
        /// Each closed type Serializer&lt;T&gt; has its own static fields, so different T never
        /// share this lock or the serializer below.
        /// </summary>
        private static object locker;

        private static XmlSerializer serializer;

        /// <summary>
        /// Статический созданный или десериализованный объект
        /// </summary>
        public static T Instance { get; set; }

        /// <summary>
        /// Статический конструктор
        /// </summary>
        static Serializer()
        {
            locker = new object();
            serializer = new XmlSerializer(typeof(T));
        }

        /// <summary>
        /// Сериализация объекта
        /// </summary>
        public static void Serialize(string path)
        {
            lock (locker)
            {
                // FileMode.Create truncates an existing file, so after a successful write the file
                // holds only the current Instance.
                using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                    serializer.Serialize(fs, Instance);
            }
        }

        /// <summary>
        /// Десериализация объекта
        /// </summary>
        public static void Deserialize(string path)
        {
            // A missing file raises FileNotFoundException and leaves Instance unchanged.
            if (!File.Exists(path))
            {
                throw new FileNotFoundException(String.Format("Файл {0} не найден", path));
            }
            lock (locker)
            {
                using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    // The deserialized object replaces Instance under the lock that Serialize
                    // uses, so it never reads a half-written file.
                    Instance = (T)serializer.Deserialize(fs);
                }
            }
        }
    }
}
