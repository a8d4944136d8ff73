/*
 * Remote-callable file-transfer service: as a MarshalByRefObject, a remoting client gets a proxy
 * and each call runs in the server's process. Uploads are appended to files in the configured
 * inbox folder, downloads are read from the outbox, and finished Poll files are moved into the
 * outbox's Backups folder under a timestamped name. Several methods catch exceptions, log them and
 * return the Exception instead of throwing, so callers must check the returned value. The static
 * settings and serverForm are shared by every instance; settings must be assigned before use.
 * IsInFolder guards paths built from names the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ValnoFen
{
    public class Server:MarshalByRefObject
    {
        /// <summary>
        /// While this is null, AddLogEntry logs nothing.
        /// </summary>
        public static BaseForm serverForm;
        public static Properties.CustomSettingsBase settings;

        /// <summary>
        /// Returns null on success, and the caller must close the appending destStream. On failure
        /// it logs and returns the exception, and destStream stays null.
        /// </summary>
        public Exception CreateUploadSlot(FileInfo sourceInfo, out FileInfo destInfo, out FileStream destStream, TransferFileType transferFileType)
        {
            Exception errResult = null;
            destInfo = null;
            destStream = null;
            try
            {
                AddLogEntry(new LogEntryEventArgs("Creating upload slot for " + transferFileType.ToString() + " file: " + sourceInfo.Name));
                if (transferFileType == TransferFileType.Poll)
                {
                    destInfo = new FileInfo(settings.fileTransfer.folders.inbox + @"\" + sourceInfo.Name);
                    destStream = new FileStream(destInfo.FullName, FileMode.Append, FileAccess.Write);
                }
                else if (transferFileType == TransferFileType.Journal)
                {
                    destInfo = new FileInfo(settings.fileTransfer.folders.inbox + @"\" + sourceInfo.Name);
                    destStream = new FileStream(destInfo.FullName, FileMode.Append, FileAccess.Write);
                }
                else
                {
                    // Reached only for values outside Poll and Journal, such as an integer cast to
                    // the enum.
                    throw new Exception("Unknown file type: " + transferFileType.ToString());
                }
                AddLogEntry(new LogEntryEventArgs("Upload slot created for " + transferFileType.ToString() + " file: " + destInfo.FullName));
            }
            catch (Exception err)
            {
                errResult = err;
                AddLogEntry(new LogEntryEventArgs(err));
            }
            return errResult;
        }//CreateUploadSlot

        /// <summary>
        /// Path.GetTempFileName creates an empty file on disk; this method does not delete it.
        /// </summary>
        public Exception GetTempFileName(out FileInfo tempFileInfo)
        {
            Exception errResult = null;
            tempFileInfo = null;
            try
            {
                tempFileInfo = new FileInfo(Path.GetTempFileName());
            }
            catch (Exception err)
            {
                errResult = err;
                AddLogEntry(new LogEntryEventArgs(err));
            }
            return errResult;
        }//GetTempFileName

        /// <summary>
        /// Returns "" on failure. On success, the caller's tempStream is replaced by a read stream
        /// on the new, empty temp file, which the caller must close.
        /// </summary>
        public string GetTempFilename(ref FileStream tempStream)
        {
            string res = "";
            try
            {
                res = Path.GetTempFileName();
                tempStream = new FileInfo(res).OpenRead();
            }
            catch (Exception err)
            {
                AddLogEntry(new LogEntryEventArgs(err));
            }
            return res;
        }

        /// <summary>
        /// Returns a FileInfo for a fixed path; constructing it does not touch the disk.
        /// </summary>
        public FileInfo test()
        {
            FileInfo res = new FileInfo(@"C:\LA.txt");
            return res;
        }

        /// <summary>
        /// Only Poll files are listed. The store number is padded to three digits, so 7 gives
        /// "STORE007.PLU" and 1234 gives "STORE1234.PLU".
        /// </summary>
        public List<TransferFileInfo> GetFilesToDownload(int storeNum)
        {
            List<TransferFileInfo> fileList = new List<TransferFileInfo>();
            DirectoryInfo dir = new DirectoryInfo(settings.fileTransfer.folders.outbox);

            GetFilesToDownload(dir, "STORE" + storeNum.ToString("000") + ".PLU", TransferFileType.Poll, fileList);

            return fileList;

        }

        /// <summary>
        /// Appends to the caller's list. fullFilename is an absolute path, and DownloadFile and
        /// BackupFile check it again when it comes back.
        /// </summary>
        private void GetFilesToDownload(DirectoryInfo dir, string searchString, TransferFileType transferFileType, List<TransferFileInfo> fileList)
        {
            FileInfo[] relativePathListing = dir.GetFiles(searchString);

            foreach(FileInfo info in relativePathListing)
            {
                fileList.Add(new TransferFileInfo(info.Name, info.FullName, transferFileType));
            }
            
        }

        public Exception UploadFile(string filename, TransferFileType transferFileType, byte[] data)
        {
            Exception errResult = null;
            try
            {

                AddLogEntry(new LogEntryEventArgs("Receiving " + transferFileType.ToString() + " file: " + filename));
                // filename comes from the caller, so a value such as "..\x.txt" resolves outside
                // the inbox and is rejected below.
                string inboxPath = settings.fileTransfer.folders.inbox + @"\" + filename;
                if (!IsInFolder(settings.fileTransfer.folders.inbox, inboxPath))
                {
                    throw new Exception("Invalid file name: " + filename);
                }
                FileInfo fileInfo = new FileInfo(inboxPath);
                // Because this uses Append, several uploads under one name join into a single
                // file.
                TransferIO.TransferFile(data, fileInfo, FileMode.Append, FileAccess.Write);
                AddLogEntry(new LogEntryEventArgs(transferFileType.ToString() + " file received: " + fileInfo.FullName));
            }
            catch (Exception err)
            {
                errResult = err;
                AddLogEntry(new LogEntryEventArgs(err));
            }
            return errResult;
        }

        public byte[] DownloadFile(TransferFileInfo fileInfo, out Exception result)
        {
            byte[] res = null;
            result = null;
            try
            {
                // fullFilename is sent back by the client, so it must still resolve inside the
                // outbox.
                if (!IsInFolder(settings.fileTransfer.folders.outbox, fileInfo.fullFilename))
                {
                    throw new Exception("Invalid file name: " + fileInfo.fullFilename);
                }
                // Reads the whole file into memory in one array.
                res = File.ReadAllBytes(fileInfo.fullFilename);

            }
            catch (Exception err)
            {
                result = err;
                AddLogEntry(new LogEntryEventArgs(err));
            }
            return res;
        }

        public Exception BackupFile(TransferFileInfo fileInfo)
        {
            Exception errResult = null;
            try
            {
                DirectoryInfo backupDir = null;
                if (fileInfo.type == TransferFileType.Poll)
                {
                    // Only Poll files have a backup folder; any other type fails.
                    backupDir = new DirectoryInfo(settings.fileTransfer.folders.outbox + @"\" + @"Backups");
                }
                else
                {
                    throw new Exception("Unknown file type: " + fileInfo.type.ToString());
                }

                if (!backupDir.Exists)//must create it..
                {
                    backupDir.Create();
                }
                // The time format uses dots because Windows file names cannot contain colons. Two
                // backups of the same name within one second make File.Move throw, because the
                // target already exists.
                string backupPath = backupDir.FullName + @"\" + @"Backup - " + DateTime.Now.ToString("yyyy-MM-dd HH.mm.ss") + " - " + fileInfo.filename;
                if (!IsInFolder(settings.fileTransfer.folders.outbox, fileInfo.fullFilename) || !IsInFolder(backupDir.FullName, backupPath))
                {
                    throw new Exception("Invalid file name: " + fileInfo.fullFilename);
                }
                // Moving the file out of the outbox stops GetFilesToDownload from listing it
                // again.
                File.Move(fileInfo.fullFilename, backupPath);
            }
            catch (Exception err)
            {
                errResult = err;
                AddLogEntry(new LogEntryEventArgs(err));
            }
            return errResult;
        }//BackupFile

        /// <summary>
        /// Uses the same folder rule as BackupFile, but throws instead of returning the exception.
        /// </summary>
        public DirectoryInfo GetBackupsDir(TransferFileType transferFileType)
        {
            DirectoryInfo backupDir = null;
            if (transferFileType == TransferFileType.Poll)
            {
                backupDir = new DirectoryInfo(settings.fileTransfer.folders.outbox + @"\" + @"Backups");
            }
            else
            {
                throw new Exception("Unknown file type: " + transferFileType.ToString());
            }

            if (!backupDir.Exists)//must create it..
            {
                backupDir.Create();
            }
            return backupDir;
        }

        private static bool IsInFolder(string folder, string path)
        {
            // The trailing separator stops "C:\in" from matching "C:\inbox2\f". GetFullPath
            // resolves ".." segments before the comparison, and the length check rejects the
            // folder path itself.
            string baseDir = Path.GetFullPath(folder + @"\");
            string fullPath = Path.GetFullPath(path);
            return fullPath.Length > baseDir.Length && fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }

        public void AddLogEntry(LogEntryEventArgs e)
        {
            if (serverForm != null)
            {
                // Invoke runs the delegate on the form's UI thread and blocks this call until it
                // returns.
                serverForm.Invoke(serverForm.AddLogEntryDelegate, e);
            }
        }
    }//Server class

}
