/*
 * Keeps one shared instance of T per closed generic type and saves it to or loads it from an XML
 * file, using a single XmlSerializer built once in the static constructor. Serialize and
 * Deserialize take the same per-type lock, so file writes and reads for one T do not overlap.
 */
using System.IO;
using System.Xml.Serialization;

namespace Configurator
{
    public static class XmlSmartSerializer<T> where T : new()
    {
        private static object locker;
        private static XmlSerializer serializer;

        public static T Instance { get; set; }

        static XmlSmartSerializer()
        {
            locker = new object();
            serializer = new XmlSerializer(typeof(T));
        }

        public static void Serialize(string path)
        {
            lock (locker)
            {
                // FileMode.Create overwrites any existing file at path.
                using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                    serializer.Serialize(stream, Instance);
            }
        }

        public static void Deserialize(string path)
        {
            if (!File.Exists(path))
                throw new FileNotFoundException(string.Format("Файл {0} не найден", path));
            lock (locker)
            {
                using (FileStream reader = new FileStream(path, FileMode.Open, FileAccess.Read))
                    Instance = (T)serializer.Deserialize(reader);
            }
        }
    }
}
