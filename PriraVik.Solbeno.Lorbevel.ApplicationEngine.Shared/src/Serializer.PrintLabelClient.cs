namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared
{
    public static partial class Serializer
    {
        /// <summary>
        /// Reads the settings of this installation from the file.
        /// </summary>
        public static LocalSettings DeserializeLocalSettings(string fileName)
        {
            return ReadXml<LocalSettings>(fileName);
        }
    }
}
