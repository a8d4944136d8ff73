/*
 * Runs a repeating work cycle on a BackgroundWorker thread and provides file-copy and
 * external-processor helpers for it. Derived classes subscribe to the protected DoWork event, and
 * BeginMonitoring raises it once per cycle before sleeping sleepIntervalMins minutes. Log messages
 * go out through the worker's ReportProgress, so they reach whatever handles its ProgressChanged
 * event. ProcessFiles looks for matching files in a folder and, when it finds any, runs a
 * processor executable with a hidden window and waits for it to finish. The static TransferFile
 * overloads copy in 1024-byte chunks and close every stream they are given.
 */
using System;

using System.ComponentModel;
using System.Threading;
using System.IO;

namespace ValnoFen
{
    /// <summary>
    /// Kind of file being moved; used in log text and, in Server, to choose folders.
    /// </summary>
    public enum TransferFileType
    {
        Poll,
        Journal
    }//TransferFileType enum

    public class FolderMonitorBase
    {
        protected BackgroundWorker backgroundWorker;
        protected int sleepIntervalMins;

        /// <summary>
        /// Because it is declared inside the class, this name refers to this delegate here and in
        /// derived classes, not to System.ComponentModel.DoWorkEventHandler.
        /// </summary>
        protected delegate void DoWorkEventHandler(object sender, EventArgs e);
        protected event DoWorkEventHandler DoWork;

        /// <summary>
        /// The worker should be the one running BeginMonitoring, and it needs WorkerReportsProgress
        /// enabled, since ReportProgress throws InvalidOperationException otherwise.
        /// </summary>
        public FolderMonitorBase(BackgroundWorker backgroundWorker, int sleepIntervalMins)
        {
            this.backgroundWorker = backgroundWorker;
            this.sleepIntervalMins = sleepIntervalMins;
        }

        /// <summary>
        /// Runs once per interval until cancelled; cancellation is only noticed between cycles,
        /// after the full sleep.
        /// </summary>
        public void BeginMonitoring()
        {
            while (!backgroundWorker.CancellationPending)
            {
                // With no subscriber, each cycle only sleeps.
                if (DoWork != null)
                    DoWork(this, new EventArgs());
                // A value of 5 gives a five-minute pause and 0 gives none, while a negative value
                // makes Thread.Sleep throw ArgumentOutOfRangeException.
                Thread.Sleep(new TimeSpan(0, sleepIntervalMins, 0));
            }
        }//BeginMonitoring

        /// <summary>
        /// Copies from each stream's current position and closes both in the finally block, even on
        /// failure, so the caller must not reuse either stream.
        /// </summary>
        public static void TransferFile(FileStream sourceStream, FileStream destStream)
        {
            try
            {
                byte[] buffer = new byte[1024];
                int bytesRead = 0;
                // Read returns 0 only at end of stream, and only bytesRead bytes are written, so a
                // 2500-byte file is copied as 1024, 1024 and 452.
                while ((bytesRead = sourceStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    destStream.Write(buffer, 0, bytesRead);
                }
            }
            finally
            {
                CloseFileStream(sourceStream);
                CloseFileStream(destStream);
            }
        }//TransferFile

        /// <summary>
        /// Copies through a temp file so the source is fully read and closed before the destination
        /// is opened; the temp file is deleted whether or not the copy succeeds.
        /// </summary>
        public static void TransferFile(FileInfo sourceFileInfo, FileInfo destFileInfo, FileMode fileMode, FileAccess fileAccess)
        {
            FileStream sourceStream = null;
            FileStream tempStream = null;
            FileStream destStream = null;
            FileInfo tempFileInfo = null;
            try
            {
                sourceStream = sourceFileInfo.OpenRead();
                tempFileInfo = new FileInfo(Path.GetTempFileName());
                tempStream = tempFileInfo.OpenWrite();
                TransferFile(sourceStream, tempStream);

                // The inner TransferFile has already closed both streams, and closing a FileStream
                // again does nothing.
                sourceStream.Close();
                tempStream.Close();
                // Reopening for read starts at byte 0 of the temp copy.
                tempStream = tempFileInfo.OpenRead();

                // fileMode decides the result: Append adds to an existing file and Create replaces
                // it, and Append needs Write access.
                destStream = new FileStream(destFileInfo.FullName, fileMode, fileAccess);
                TransferFile(tempStream, destStream);
                tempStream.Close();
            }
            finally
            {
                CloseFileStream(sourceStream);
                CloseFileStream(tempStream);
                CloseFileStream(destStream);
                // tempFileInfo is set only after GetTempFileName has created the file, so Delete
                // is skipped when opening the source fails first.
                if (tempFileInfo != null)
                    tempFileInfo.Delete();
            }
        }//TransferFile

        public static void CloseFileStream(FileStream fileStream)
        {
            if (fileStream != null)
            {
                fileStream.Close();
            }
        }//CloseFileStream

        protected void AddLogEntry(LogEntryEventArgs e)
        {
            // The percent value is always 0; the entry travels in UserState.
            backgroundWorker.ReportProgress(0, e);
        }//AddLogEntry

        protected void ProcessFiles(string folderPath, string searchString, TransferFileType transferFileType, FileInfo processorInfo, string processorCmdParams)
        {
            AddLogEntry(new LogEntryEventArgs("Checking for " + transferFileType.ToString() + " files to process..."));
            DirectoryInfo dir = new DirectoryInfo(folderPath);
            // A missing folder throws DirectoryNotFoundException, which propagates out of the
            // DoWork handler.
            FileInfo[] fileInfos = dir.GetFiles(searchString);
            if (fileInfos.Length > 0)
            {
                AddLogEntry(new LogEntryEventArgs("Found " + transferFileType.ToString() + " file(s) to process."));
                AddLogEntry(new LogEntryEventArgs("Launching " + processorInfo + " ..."));
                // Only processorCmdParams is passed, so the processor must find the matched files
                // by itself.
                System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo(processorInfo.FullName, processorCmdParams);
                processStartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                System.Diagnostics.Process process = System.Diagnostics.Process.Start(processStartInfo);
                // This blocks the monitoring thread, so no new cycle starts and no cancellation is
                // seen until the processor exits.
                process.WaitForExit();
                process.Close();
                AddLogEntry(new LogEntryEventArgs(processorInfo + " finished executing"));
            }
            else
            {
                AddLogEntry(new LogEntryEventArgs("No " + transferFileType.ToString() + " files to process"));
            }
        }//ProcessFiles

    }//FolderMonitorBase
}
