using System.IO;
using System.Xml.Serialization;

namespace MWLLLauncher.Common
{
    /// <summary>
    /// Loads and saves the settings classes that are kept as XML files.
    /// </summary>
    public static class XmlFile
    {
        /// <returns>The settings in the file, or the defaults when there is no file yet.</returns>
        public static T Load<T>(string path) where T : new()
        {
            if (!File.Exists(path))
                return new T();

            using (FileStream stream = File.OpenRead(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        /// <summary>Writes the settings, creating the file's folder when it is missing.</summary>
        public static void Save<T>(T settings, string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));

            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, settings);
            }
        }
    }
}
