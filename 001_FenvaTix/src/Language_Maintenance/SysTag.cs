using System;
using System.IO;
using System.Xml.Serialization;

namespace FenvaTix.Language_Maintenance
{
    [Serializable()]
    [XmlRootAttribute("SysTag")]

    public class SysTag
    {
        /// <summary>
        /// The program's folder: the folder of this assembly, which under a test runner is not the
        /// folder of the running executable.
        /// </summary>
        private static readonly string programFolder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');

        /// <summary>
        /// Folder of the settings file and the language files; the program's folder unless
        /// SysTag.xml names another.
        /// </summary>
        public string data_directory = programFolder;

        /// <summary>
        /// Reads SysTag.xml in the program's folder. A missing or malformed file leaves
        /// data_directory as it was and reports nothing, as CustomSettings.Load does.
        /// </summary>
        public void Load()
        {
            System.Xml.XmlReader xmlReader = null;
            try
            {
                System.Xml.Serialization.XmlSerializer thisSerializer = new System.Xml.Serialization.XmlSerializer(GetType());
                xmlReader = System.Xml.XmlReader.Create(Path.Combine(programFolder, "SysTag.xml"));
                SysTag loaded = (SysTag)thisSerializer.Deserialize(xmlReader);
                data_directory = loaded.data_directory;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (xmlReader != null)
                {
                    xmlReader.Close();
                }
            }
        }
    }
}
