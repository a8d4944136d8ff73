using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;

namespace ValnoFen
{
    /// <summary>
    /// The file transfer server's window: serves the Server class to the store clients over TCP.
    /// </summary>
    public partial class ServerForm : BaseForm
    {
        public ServerForm()
        {
            InitializeComponent();
            serviceType = ServiceType.Server;
            settings = new Properties.CustomSettingsBase();
        }

        protected override void InitializeRemoting()
        {
            // Server reads its folders from these settings and logs through this window.
            Server.settings = settings;
            Server.serverForm = this;

            // CreateUploadSlot is handed the client's FileInfo by reference, which the channel
            // reads only at the Full filter level.
            ChannelServices.RegisterChannel(new TcpChannel(new Hashtable { { "port", settings.connection.port } }, null,
                new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full }), false);
            // A client reaches the server at tcp://<host>:<port>/Server.
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(Server), "Server",
                WellKnownObjectMode.SingleCall);
        }

        protected override void DisplayOptions()
        {
            optionsForm = new BaseOptionsForm(settings);
            optionsForm.Show(this);
        }
    }
}
