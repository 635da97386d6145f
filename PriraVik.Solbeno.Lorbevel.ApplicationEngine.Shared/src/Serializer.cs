using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared
{
    /// <summary>
    /// Writes settings and diagnostic objects to XML files and reads them back.
    /// </summary>
    public static partial class Serializer
    {
        /// <summary>
        /// Writes the hourly upload settings to the file.
        /// </summary>
        public static void SerializeARISettings(ARISettings settings, string fileName)
        {
            WriteXml(settings, fileName);
        }

        /// <summary>
        /// Reads the hourly upload settings from the file.
        /// </summary>
        public static ARISettings DeserializeARISettings(string fileName)
        {
            return ReadXml<ARISettings>(fileName);
        }

        /// <summary>
        /// Writes the install information to the file.
        /// </summary>
        public static void SerializeInstallInfo(InstallInfo installInfo, string fileName)
        {
            WriteXml(installInfo, fileName);
        }

        /// <summary>
        /// Writes the object as a data contract to "fileName.xml"; a relative name is taken from the
        /// current directory, and a missing folder is created.
        /// </summary>
        public static void SerializeObjectToFile<T>(T value, string fileName)
        {
            string path = Path.GetFullPath(fileName + ".xml");
            string folder = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            DataContractSerializer serializer = new DataContractSerializer(value == null ? typeof(T) : value.GetType());
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
            using (XmlWriter writer = XmlWriter.Create(path, settings))
            {
                serializer.WriteObject(writer, value);
            }
        }

        /// <summary>
        /// Writes the object to "fileName.key.xml", so objects of several calls (a master number
        /// as key, say) stand side by side.
        /// </summary>
        public static void SerializeObjectToFile<T>(T value, string fileName, string key)
        {
            SerializeObjectToFile(value, string.IsNullOrEmpty(key) ? fileName : fileName + "." + key);
        }

        private static void WriteXml<T>(T value, string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StreamWriter writer = new StreamWriter(fileName, false))
            {
                serializer.Serialize(writer, value);
            }
        }

        private static T ReadXml<T>(string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StreamReader reader = new StreamReader(fileName))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
