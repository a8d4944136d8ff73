/*
 * Calls the running server window over its TCP endpoint as a store client would. The calls list
 * files to download, upload and append into the inbox, hand out a writable inbox stream, download,
 * and back up outbox files. All tests share the one ServerWindow fixture, so each test removes
 * what it created in the shared inbox and outbox folders. A refused name comes back as a returned
 * exception rather than a thrown one, and the tests check both its message and the server log.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Text;
using Xunit;

namespace ValnoFen.Tests
{
    public class ServerTests : ServerFixture
    {
        public ServerTests(ServerWindow server) : base(server)
        {
        }

        [Fact]
        public void StartLogsAndAnswersClientsOverTcp()
        {
            // STORE007 is the file for store 7, and GetFilesToDownload(7) is expected to list it
            // alone, typed as Poll.
            File.WriteAllText(Path.Combine(Outbox, "STORE007.PLU"), "prices");
            try
            {
                // The fixture captures the start log once, so it holds just these two messages
                // whatever the other tests log later.
                Assert.Equal(new[] { "Starting Server", "Server started" }, server.startLog);
                TransferFileInfo file = Client(server.port).GetFilesToDownload(7).Single();
                Assert.Equal("STORE007.PLU", file.filename);
                Assert.Equal(TransferFileType.Poll, file.type);
            }
            finally
            {
                File.Delete(Path.Combine(Outbox, "STORE007.PLU"));
            }
        }

        [Fact]
        public void UploadAppendsInInboxAndRefusesNamesOutsideIt()
        {
            Server client = Client(server.port);
            // A null return means success. Two uploads under the same name append, so "ab" then
            // "cd" give "abcd".
            Assert.Null(client.UploadFile("poll.txt", TransferFileType.Poll, Encoding.ASCII.GetBytes("ab")));
            Assert.Null(client.UploadFile("poll.txt", TransferFileType.Poll, Encoding.ASCII.GetBytes("cd")));
            Assert.Equal("abcd", File.ReadAllText(Path.Combine(Inbox, "poll.txt")));
            Assert.Equal("Poll file received: " + new FileInfo(Inbox + @"\poll.txt").FullName, server.Log().Last());

            // Both separator forms of a parent-directory name are tried. Each must come back
            // refused with the name echoed, leave no file beside the inbox, and have the refusal
            // logged last.
            foreach (string name in new[] { @"..\escape.txt", "../escape.txt" })
            {
                Exception refused = client.UploadFile(name, TransferFileType.Poll, new byte[] { 1 });
                Assert.Equal("Invalid file name: " + name, refused.Message);
                Assert.False(File.Exists(Path.Combine(Inbox, "..", "escape.txt")));
                Assert.Equal(refused.Message, server.Log().Last());
            }
        }

        [Fact]
        public void UploadSlotIsAWritableInboxStream()
        {
            // The store client runs in a domain of its own, with its own channel.
            AppDomain clientDomain = AppDomain.CreateDomain("store client", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // The port goes in as domain data because UploadThroughSlot is static and runs
                // inside the other domain.
                clientDomain.SetData("port", server.port);
                clientDomain.DoCallBack(UploadThroughSlot);
            }
            finally
            {
                // Unloading drops the client's domain, together with the channel it registered.
                AppDomain.Unload(clientDomain);
            }

            // The bytes 65 and 66 written through the slot are ASCII "A" and "B".
            Assert.Equal("AB", File.ReadAllText(Path.Combine(Inbox, "journal.txt")));
        }

        private static void UploadThroughSlot()
        {
            // As the README sets up a client: its channel listens, since the server reads the
            // FileInfo it is handed from the client.
            ChannelServices.RegisterChannel(new TcpChannel(0), false);
            FileInfo destInfo;
            FileStream destStream;
            // A null return means success, and the out parameters hand back a stream into the
            // inbox file named after the client's FileInfo.
            Assert.Null(Client((int)AppDomain.CurrentDomain.GetData("port")).CreateUploadSlot(new FileInfo("journal.txt"), out destInfo, out destStream, TransferFileType.Journal));
            destStream.Write(new byte[] { 65, 66 }, 0, 2);
            destStream.Close();
        }

        [Fact]
        public void DownloadReturnsListedFileAndRefusesPathsOutsideOutbox()
        {
            File.WriteAllText(Path.Combine(Outbox, "STORE012.PLU"), "prices");
            Server client = Client(server.port);
            Exception result;

            Assert.Equal("prices", Encoding.ASCII.GetString(client.DownloadFile(client.GetFilesToDownload(12).Single(), out result)));
            Assert.Null(result);
            // A TransferFileInfo that points at the settings file, outside the outbox, must give
            // no bytes and an error naming that path.
            Assert.Null(client.DownloadFile(new TransferFileInfo("x", server.settingsFile, TransferFileType.Poll), out result));
            Assert.Equal("Invalid file name: " + server.settingsFile, result.Message);
            File.Delete(Path.Combine(Outbox, "STORE012.PLU"));
        }

        [Fact]
        public void BackupMovesFileIntoBackupsAndRefusesJournals()
        {
            File.WriteAllText(Path.Combine(Outbox, "STORE003.PLU"), "prices");
            Server client = Client(server.port);
            TransferFileInfo file = client.GetFilesToDownload(3).Single();

            // Only the type changes, so this refusal comes from the type check and not from the
            // path.
            file.type = TransferFileType.Journal;
            Assert.Equal("Unknown file type: Journal", client.BackupFile(file).Message);
            file.type = TransferFileType.Poll;
            Assert.Null(client.BackupFile(file));

            Assert.False(File.Exists(file.fullFilename));
            string backup = Directory.GetFiles(Path.Combine(Outbox, "Backups")).Single();
            // The backup name holds year-month-day, then hour.minute.second with dots as
            // separators, then the original file name.
            Assert.Matches(@"Backup - \d{4}-\d\d-\d\d \d\d\.\d\d\.\d\d - STORE003\.PLU$", backup);
            Assert.Equal("prices", File.ReadAllText(backup));
            Assert.Equal(Path.Combine(Outbox, "Backups"), client.GetBackupsDir(TransferFileType.Poll).FullName);
            // Backups is removed so that a later run again finds a single file there.
            Directory.Delete(Path.Combine(Outbox, "Backups"), true);
        }
    }
}
