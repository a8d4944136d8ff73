/*
 * Tests the folder monitor base class without the server window. A small subclass counts its work
 * cycles and keeps the worker's progress messages in order, so the tests can check three things:
 * monitoring repeats until it is cancelled, the processor program starts only when matching files
 * exist, and the two transfer helpers copy and append. Each test instance gets a new random folder
 * under the temp path.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace ValnoFen.Tests
{
    public class FolderMonitorTests
    {
        /// <summary>
        /// A monitor as a caller builds one: its work hooked on DoWork, its log taken from the
        /// worker's progress reports.
        /// </summary>
        private class Monitor : FolderMonitorBase
        {
            public readonly List<string> log = new List<string>();
            public int cycles;
            public readonly List<int> depths = new List<int>();

            public Monitor(BackgroundWorker worker, int stopAfter) : base(worker, 0)
            {
                // Each progress report carries a LogEntryEventArgs as its user state. Only its
                // message is kept, in arrival order, so the tests can read the log by index.
                worker.ProgressChanged += (sender, e) => log.Add(((LogEntryEventArgs)e.UserState).message);
                DoWork += (sender, e) =>
                {
                    // The frame count at each cycle is what the depth check in
                    // MonitoringRunsWorkUntilCancelled compares.
                    depths.Add(new System.Diagnostics.StackTrace().FrameCount);
                    // The cycle numbered stopAfter cancels the worker. With stopAfter 3, cycles 1
                    // and 2 go on and cycle 3 cancels, and the test expects BeginMonitoring to
                    // have returned by then.
                    if (++cycles == stopAfter) backgroundWorker.CancelAsync();
                };
            }

            public void Process(string folder, FileInfo processor, string processorCmdParams)
            {
                ProcessFiles(folder, "STORE*.PLU", TransferFileType.Poll, processor, processorCmdParams);
            }
        }

        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own folder, and
        /// the tests that write files delete it at the end.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        private static BackgroundWorker Worker()
        {
            return new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
        }

        [Fact]
        public void MonitoringRunsWorkUntilCancelled()
        {
            Monitor monitor = new Monitor(Worker(), 3);
            monitor.BeginMonitoring();

            Assert.Equal(3, monitor.cycles);
            // Each cycle runs at the same depth, so a monitor that runs for days keeps its stack.
            Assert.Single(monitor.depths.Distinct());
        }

        [Fact]
        public void ProcessorStartsOnlyWhenFilesMatch()
        {
            Monitor monitor = new Monitor(Worker(), 1);
            string marker = Path.Combine(dir, "processed");
            FileInfo shell = new FileInfo("/bin/sh");

            // The processor is the shell, and its parameters are a command that creates the marker
            // file, so the marker exists only if the processor ran.
            monitor.Process(dir, shell, "-c \"touch '" + marker + "'\"");
            Assert.False(File.Exists(marker));
            // The log keeps growing across both Process calls, so the second call's messages are
            // read at higher indices.
            Assert.Equal("No Poll files to process", monitor.log[1]);

            // An empty file whose name matches STORE*.PLU is enough to make the next scan start
            // the processor.
            File.WriteAllText(Path.Combine(dir, "STORE001.PLU"), "");
            monitor.Process(dir, shell, "-c \"touch '" + marker + "'\"");
            Assert.True(File.Exists(marker));
            Assert.Equal("Found Poll file(s) to process.", monitor.log[3]);
            Assert.Equal(shell + " finished executing", monitor.log[5]);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void TransferFileCopiesAndTransferIOAppends()
        {
            string source = Path.Combine(dir, "source.txt");
            string dest = Path.Combine(dir, "dest.txt");
            File.WriteAllText(source, "journal");

            // The copy uses FileMode.Create, so dest is made fresh, and then raw bytes are
            // appended with FileMode.Append: "journal" followed by " more" reads "journal more".
            FolderMonitorBase.TransferFile(new FileInfo(source), new FileInfo(dest), FileMode.Create, FileAccess.Write);
            Assert.Equal("journal", File.ReadAllText(dest));
            TransferIO.TransferFile(Encoding.ASCII.GetBytes(" more"), new FileInfo(dest), FileMode.Append, FileAccess.Write);
            Assert.Equal("journal more", File.ReadAllText(dest));
            Directory.Delete(dir, true);
        }
    }
}
