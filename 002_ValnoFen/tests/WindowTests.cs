/*
 * Works the server window's own controls through the shared fixture: the log's clear button and
 * size limit, hiding to the system tray and showing again, and the options dialog. Every control
 * access goes through OnWindow, because the window's message loop runs on the fixture's thread.
 * The options test also starts the built program as a separate process to check that the saved
 * settings are read when it starts.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ValnoFen.Tests
{
    public class WindowTests : ServerFixture
    {
        public WindowTests(ServerWindow server) : base(server)
        {
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested containers as well, and fails unless exactly one control has the
            // name.
            return (T)server.form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void ClearLeavesOneEntryAndThe1000thEntryClearsTheLog()
        {
            // Clearing replaces the whole log with a single entry that records the clear.
            server.OnWindow(() => Find<Button>("clearLogButton").PerformClick());
            Assert.Equal(new[] { "Log cleared by user" }, server.Log());

            server.OnWindow(() =>
            {
                // Entries 2 to 999 are 998 rows, which with the clear entry make 999.
                for (int i = 2; i < 1000; i++)
                {
                    server.form.AddLogEntryDelegate(new LogEntryEventArgs("entry " + i));
                }
            });
            Assert.Equal(999, server.Log().Length);
            // The 1000th entry makes the window clear the log itself, leaving only its own clear
            // entry.
            server.OnWindow(() => server.form.AddLogEntryDelegate(new LogEntryEventArgs("entry 1000")));
            Assert.Equal(new[] { "Log cleared by Server" }, server.Log());
        }

        [Fact]
        public void MinimizeToTrayHidesAndDisplayStatusShows()
        {
            bool visible = true;
            server.OnWindow(() =>
            {
                Find<Button>("minimizeToSysTrayButton").PerformClick();
                visible = server.form.Visible;
            });
            Assert.False(visible);

            server.OnWindow(() =>
            {
                // The tray menu item is a non-public field, so it is read by reflection from the
                // form's base class.
                Field<ToolStripMenuItem>(server.form, "sysTrayMenuDisplayStatus").PerformClick();
                visible = server.form.Visible && server.form.WindowState == FormWindowState.Normal;
            });
            Assert.True(visible);
        }

        [Fact]
        public void OptionsAreUsedAtOnceSavedAndLoadedAtNextStart()
        {
            string newInbox = Path.Combine(server.dir, "inbox2");
            Directory.CreateDirectory(newInbox);
            int newPort = ServerWindow.FreePort();
            // The first item of the first menu opens the options dialog, which DisplayOptions
            // keeps in optionsForm.
            server.OnWindow(() => ((ToolStripMenuItem)server.form.MainMenuStrip.Items[0]).DropDownItems[0].PerformClick());
            server.OnWindow(() =>
            {
                BaseOptionsForm options = Field<BaseOptionsForm>(server.form, "optionsForm");
                options.Controls.Find("inboxTextBox", true).Single().Text = newInbox;
                ((NumericUpDown)options.Controls.Find("portNumericUpDown", true).Single()).Value = newPort;
                ((Button)options.Controls.Find("okButton", true).Single()).PerformClick();
            });

            string saved = File.ReadAllText(server.settingsFile);
            Assert.Contains("<inbox>" + newInbox + "</inbox>", saved);
            Assert.Contains("<port>" + newPort + "</port>", saved);
            // The upload still goes to the old port, yet the file must land in newInbox straight
            // away.
            Assert.Null(Client(server.port).UploadFile("now.txt", TransferFileType.Poll, Encoding.ASCII.GetBytes("now")));
            Assert.True(File.Exists(Path.Combine(newInbox, "now.txt")));

            // The program itself, started again on these settings, listens on the new port.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ValnoFen.exe");
            // The settings are copied to the xml name beside the executable, the same naming the
            // fixture uses for its own settings file.
            File.Copy(server.settingsFile, Path.ChangeExtension(exe, "xml"), true);
            Process program = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false });
            try
            {
                Exception answer = null;
                // Up to 100 tries at 200 ms apart, about 20 seconds, while the new process starts.
                // Each failure is kept, so the final assert shows the last one.
                for (int i = 0; i < 100; i++)
                {
                    try
                    {
                        answer = Client(newPort).UploadFile("restart.txt", TransferFileType.Poll, Encoding.ASCII.GetBytes("again"));
                        break;
                    }
                    catch (Exception notYet)
                    {
                        answer = notYet;
                        Thread.Sleep(200);
                    }
                }
                Assert.Null(answer);
                Assert.Equal("again", File.ReadAllText(Path.Combine(newInbox, "restart.txt")));
            }
            finally
            {
                // The program is killed whether or not it answered, and its copied settings file
                // is removed.
                program.Kill();
                File.Delete(Path.ChangeExtension(exe, "xml"));
            }
        }
    }
}
