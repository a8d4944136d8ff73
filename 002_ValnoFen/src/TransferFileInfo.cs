/*
 * Holds a file's short name, full path and TransferFileType; the [Serializable] attribute lets
 * runtime serialization copy its instances.
 */
using System;

namespace ValnoFen
{
    [Serializable]
    public class TransferFileInfo
    {
        public string filename;
        public string fullFilename;
        public TransferFileType type;

        public TransferFileInfo(string filename, string fullFilename,
            TransferFileType transferFileType)
        {
            this.filename = filename;
            this.fullFilename = fullFilename;
            this.type = transferFileType;
        }
    }
}
