/*
 * Holds the program's settings as a tree of nested objects with public fields, in the form
 * XmlSerializer reads and writes. Each field initializer supplies a default. An XML file with the
 * executable's path and an .xml extension is kept as a non-serialized FileInfo, so the path never
 * appears in the XML itself.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace ValnoFen.Properties
{
    [Serializable]
    [XmlInclude( typeof(FileTransfer) )]
    [XmlInclude( typeof(Startup) )]
    [XmlInclude( typeof(Connection) )]
    [XmlInclude( typeof(Misc) )]
    public class CustomSettingsBase
    {
        /// <summary>
        /// The FileInfo object represents the settingsFile
        /// </summary>
        [NonSerialized][XmlIgnore] public FileInfo settingsFile = new FileInfo(Path.ChangeExtension(Application.ExecutablePath,"xml"));

        /// <summary>
        /// Every section is created up front, so a new settings object is complete. When
        /// XmlSerializer reads a file, any element missing from the file leaves the constructed
        /// default in place.
        /// </summary>
        public Startup startup = new Startup();
        public Connection connection= new Connection();
        public Misc misc = new Misc();
        public FileTransfer fileTransfer = new FileTransfer();

        [Serializable][XmlInclude( typeof(Folders) )][XmlInclude( typeof(MonitoringIntervals) )]
        public class FileTransfer
        {
            public Folders folders = new Folders();
            public MonitoringIntervals monitoringIntervals = new MonitoringIntervals();

            [Serializable]
            public class Folders
            {
                /// <summary>
                /// These paths have no initializer and start as null. XmlSerializer writes no
                /// element for a null string field.
                /// </summary>
                public string inbox;
                public string outbox;
                public string journalBackup;
            }

            [Serializable]
            public class MonitoringIntervals
            {
                public int inbox = 3;
                public int outbox = 3;

            }
        }
            [Serializable]
            public class Startup
            {
                public Boolean enableFileTransfer = false;
                public Boolean enableBatchReporting = false;
            }

            [Serializable()]
            public class Connection
            {
                /// <summary>
                /// Defaults to port 1024 on localhost until stored settings replace them.
                /// </summary>
                public int port = 1024;
                public string host = "localhost";
            }
                [Serializable()]
                public class Misc
                {
                    /// <summary>
                    /// A store number of 1 is used when no value is stored.
                    /// </summary>
                    public int storeNum = 1;
                }
}
}
