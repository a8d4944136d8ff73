/*
 * Holds the language-maintenance settings as two bindable lists (languages with their file
 * extensions, and programs with their XML and INI file names and category) and stores them as an
 * indented XML document. Load and Save both take the settings by ref and build an XmlSerializer
 * for the runtime type of the object passed in. Load replaces the caller's reference with a newly
 * read object, so code still holding the old object keeps the old lists. GetLangFileExt looks up
 * an extension in whichever language list is current.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace FenvaTix.Language_Maintenance
{
    [Serializable()]
    [XmlRootAttribute("language_maintenance")]
    [XmlInclude(typeof(LangSetupEntry))]
    [XmlInclude(typeof(ProgramsEntry))]

    public class CustomSettings
    {
        /// <summary>
        /// Both lists start empty, so a new instance has no null lists, and neither does one read
        /// from XML that lacks either element.
        /// </summary>
        private BindingList<LangSetupEntry> languages = new BindingList<LangSetupEntry>();
        private BindingList<ProgramsEntry> programs = new BindingList<ProgramsEntry>();

        public BindingList<LangSetupEntry> Languages
        {
            get { return languages; }
            set { languages = value; }
        }

        public BindingList<ProgramsEntry> Programs
        {
            get { return programs; }
            set { programs = value; }
        }

        /// <summary>
        /// Scans the list in order with exact, case-sensitive comparison and stops at the first
        /// matching name; an unknown name or an empty list yields an empty string.
        /// </summary>
        public string GetLangFileExt(string languageName)
        {
            string returnValue="";
            foreach (LangSetupEntry thisLangSetupEntry in languages)
            {
                if (thisLangSetupEntry.Name==languageName)
                {
                    returnValue=thisLangSetupEntry.FileExtension;
                    break;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// XmlType gives each entry the element name Language inside the serialized Languages list.
        /// </summary>
        [Serializable()]
        [XmlType("Language")]
        public class LangSetupEntry
        {
            private string name;
            private string fileExtension;

            public string Name
            {
                get { return name; }
                set { name = value; }
            }


            public string FileExtension
            {
                get { return fileExtension; }
                set { fileExtension = value; }
            }
        }

        [Serializable()]
        [XmlType("Program")]
        public class ProgramsEntry
        {
            private string name;
            private string xmlFilename;
            private string iniFilename;
            private string category;

            /// <summary>
            /// These links to list view objects are marked XmlIgnore, so they are never written to
            /// the file and are null on entries created by Load.
            /// </summary>
            [XmlIgnore]
            public ListViewGroup programsListGroup;
            [XmlIgnore]
            public ListViewItem programsListItem;

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public string XmlFilename
            {
                get { return xmlFilename; }
                set { xmlFilename = value; }
            }

            public string IniFilename
            {
                get { return iniFilename; }
                set { iniFilename = value; }
            }

            public string Category
            {
                get { return category; }
                set { category = value; }
            }

        }

        /// <summary>
        /// The new object is assigned only after Deserialize succeeds. A missing or malformed file,
        /// or any other exception (including one from a null settings argument), is swallowed and
        /// leaves the caller's reference unchanged.
        /// </summary>
        public static void Load(ref CustomSettings settings, string filename)
        {
            System.Xml.XmlReader xmlReader = null;
            try
            {
                System.Xml.Serialization.XmlSerializer thisSerializer = new System.Xml.Serialization.XmlSerializer(settings.GetType());
                xmlReader = System.Xml.XmlReader.Create(filename);
                settings = (CustomSettings)thisSerializer.Deserialize(xmlReader);
            }
            catch (Exception)
            {
            }
            finally
            {
                // XmlReader.Create may throw before the variable is assigned, so the reader is
                // closed only if it was actually opened.
                if (xmlReader != null)
                {
                    xmlReader.Close();
                }
            }
        }

        /// <summary>
        /// Write failures are thrown to the caller once the writer is closed. XmlWriter.Create
        /// truncates an existing file, so an error during serialization can leave it partial.
        /// </summary>
        public static void Save(ref CustomSettings settings, string filename)
        {
            System.Xml.XmlWriter xmlWriter = null;
            try
            {
                System.Xml.Serialization.XmlSerializer thisSerializer = new System.Xml.Serialization.XmlSerializer(settings.GetType());
                System.Xml.XmlWriterSettings xmlSettings = new System.Xml.XmlWriterSettings();
                xmlSettings.Indent = true;
                xmlWriter = System.Xml.XmlWriter.Create(filename, xmlSettings);
                // The serializer was built for the runtime type of settings, so Load needs an
                // instance of that same type to read this file back.
                thisSerializer.Serialize(xmlWriter, settings);
            }
            finally
            {
                if (xmlWriter != null)
                {
                    xmlWriter.Close();
                }
            }
        }
    }
}
