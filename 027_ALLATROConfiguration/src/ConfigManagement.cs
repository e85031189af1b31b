using System;
using System.IO;
using System.Xml.Serialization;

namespace ALLATRO.Configuration
{
    /// <summary>
    /// Files of the client: the program folder (HomePath), its Config folder (ConfigFilepath), and
    /// settings objects kept there as XML.
    /// </summary>
    public static class ConfigManagement
    {
        /// <summary>The program's folder.</summary>
        public static string HomePath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); }
        }

        /// <summary>The folder of the client's own settings and data: HomePath\Config.</summary>
        public static string ConfigFilepath
        {
            get { return Path.Combine(HomePath, "Config"); }
        }

        /// <summary>A file under the Config folder, e.g. GetFullname(@"\Sound\reply.wav").</summary>
        public static string GetFullname(string name)
        {
            return Path.Combine(ConfigFilepath, Local(name).TrimStart(Path.DirectorySeparatorChar));
        }

        /// <summary>Reads a settings object from its XML file (a path relative to HomePath, or rooted); default when there is no file.</summary>
        public static T Load<T>(string file)
        {
            string path = FullPath(file);
            if (!File.Exists(path))
                return default(T);
            using (FileStream stream = File.OpenRead(path))
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }

        /// <summary>Writes a settings object to its XML file, making the folder if needed.</summary>
        public static void Save(object obj, string file)
        {
            string path = FullPath(file);
            string directory = Path.GetDirectoryName(path);
            if (!Directory.Exists(directory))
                Directory.CreateDirectory(directory);
            using (FileStream stream = File.Create(path))
                new XmlSerializer(obj.GetType()).Serialize(stream, obj);
        }

        private static string Local(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        private static string FullPath(string file)
        {
            string path = Local(file);
            return Path.IsPathRooted(path) ? path : Path.Combine(HomePath, path);
        }
    }
}
