using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValnoFen.Tests
{
    /// <summary>
    /// One server window for the test run, as the program runs it: its settings file names
    /// folders of its own and a free port, and its message loop runs on a thread of its own, so
    /// that remote calls can log to it. Remoting registers the Server URI once a process, so the
    /// window is not started again.
    /// </summary>
    public class ServerWindow : IDisposable
    {
        public readonly string dir = Path.Combine(Path.GetTempPath(), "srv-" + Guid.NewGuid().ToString("N"));
        public readonly string settingsFile = Path.ChangeExtension(Application.ExecutablePath, "xml");
        public readonly int port = FreePort();
        public readonly string[] startLog;
        public ServerForm form;
        private readonly Thread uiThread;

        public ServerWindow()
        {
            Directory.CreateDirectory(Path.Combine(dir, "inbox"));
            Directory.CreateDirectory(Path.Combine(dir, "outbox"));
            File.WriteAllText(settingsFile, "<CustomSettingsBase><connection><port>" + port + "</port></connection><fileTransfer><folders><inbox>" +
                Path.Combine(dir, "inbox") + "</inbox><outbox>" + Path.Combine(dir, "outbox") + "</outbox></folders></fileTransfer></CustomSettingsBase>");
            ManualResetEvent shown = new ManualResetEvent(false);
            uiThread = new Thread(() =>
            {
                form = new ServerForm();
                form.Shown += (sender, e) => shown.Set();
                Application.Run(form);
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            Assert.True(shown.WaitOne(20000));
            startLog = Log();
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int free = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return free;
        }

        public void OnWindow(Action action)
        {
            form.Invoke(action);
        }

        public string[] Log()
        {
            string[] messages = null;
            OnWindow(() =>
            {
                DataGridView logView = (DataGridView)form.Controls.Find("logView", true).Single();
                messages = ((DataSet)logView.DataSource).Tables["Log Table"].Rows.Cast<DataRow>().Select(r => r["Message"].ToString()).ToArray();
            });
            return messages;
        }

        public void Dispose()
        {
            OnWindow(form.Close);
            uiThread.Join();
            File.Delete(settingsFile);
            Directory.Delete(dir, true);
        }
    }

    [CollectionDefinition("server window")]
    public class ServerWindowCollection : ICollectionFixture<ServerWindow>
    {
    }

    [Collection("server window")]
    public abstract class ServerFixture
    {
        protected readonly ServerWindow server;

        protected ServerFixture(ServerWindow server)
        {
            this.server = server;
        }

        // The folders are read from the running settings, which the options dialog may change.
        protected string Inbox { get { return Server.settings.fileTransfer.folders.inbox; } }
        protected string Outbox { get { return Server.settings.fileTransfer.folders.outbox; } }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().BaseType.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        protected static Server Client(int port)
        {
            return (Server)Activator.GetObject(typeof(Server), "tcp://localhost:" + port + "/Server");
        }
    }
}
