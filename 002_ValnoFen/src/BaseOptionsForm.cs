using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace ValnoFen
{
    /// <summary>
    /// Options window: shows the settings it is given, and on OK writes them back into that
    /// object and saves them to its settingsFile, the file BaseForm.LoadSettings reads.
    /// </summary>
    public partial class BaseOptionsForm : Form
    {
        protected ValnoFen.Properties.CustomSettingsBase settings;

        public BaseOptionsForm(ValnoFen.Properties.CustomSettingsBase settings)
        {
            InitializeComponent();

            this.settings = settings;

            enableFileTransferCheckBox.Checked = settings.startup.enableFileTransfer;
            enableBatchReportingCheckBox.Checked = settings.startup.enableBatchReporting;
            hostTextBox.Text = settings.connection.host;
            portNumericUpDown.Value = settings.connection.port;
            storeNumNumericUpDown.Value = settings.misc.storeNum;
            inboxTextBox.Text = settings.fileTransfer.folders.inbox;
            outboxTextBox.Text = settings.fileTransfer.folders.outbox;
            journalBackupTextBox.Text = settings.fileTransfer.folders.journalBackup;
            inboxIntervalNumericUpDown.Value = settings.fileTransfer.monitoringIntervals.inbox;
            outboxIntervalNumericUpDown.Value = settings.fileTransfer.monitoringIntervals.outbox;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The object is the one the running service uses, so new folders apply at once; the
            // port applies at the next start.
            settings.startup.enableFileTransfer = enableFileTransferCheckBox.Checked;
            settings.startup.enableBatchReporting = enableBatchReportingCheckBox.Checked;
            settings.connection.host = hostTextBox.Text;
            settings.connection.port = (int)portNumericUpDown.Value;
            settings.misc.storeNum = (int)storeNumNumericUpDown.Value;
            settings.fileTransfer.folders.inbox = inboxTextBox.Text;
            settings.fileTransfer.folders.outbox = outboxTextBox.Text;
            settings.fileTransfer.folders.journalBackup = journalBackupTextBox.Text;
            settings.fileTransfer.monitoringIntervals.inbox = (int)inboxIntervalNumericUpDown.Value;
            settings.fileTransfer.monitoringIntervals.outbox = (int)outboxIntervalNumericUpDown.Value;

            SaveSettings();

            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A failed save is shown in a message, not thrown; the values stay in use until the
        /// service stops.
        /// </summary>
        protected void SaveSettings()
        {
            XmlWriter settingsWriter = null;

            try
            {
                XmlSerializer settingsSerializer = new XmlSerializer(
                    settings.GetType());

                XmlWriterSettings writerSettings = new XmlWriterSettings();
                writerSettings.Indent = true;

                settingsWriter = XmlWriter.Create(
                    settings.settingsFile.FullName, writerSettings);

                settingsSerializer.Serialize(settingsWriter, settings);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (settingsWriter != null) settingsWriter.Close();
            }
        }
    }
}
