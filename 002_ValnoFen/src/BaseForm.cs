/*
 * Provides a shared window for a service that lives in the system tray: a main menu, a log grid
 * bound to an in-memory table, and a tray icon with its own menu. On Load the form takes the
 * product name as its title, reads settings through LoadSettings and then calls StartService,
 * which runs the virtual InitializeRemoting. Subclasses supply settings, serviceType,
 * InitializeRemoting and DisplayOptions. Every message goes through AddLogEntry, which writes a
 * timestamped row and can show a tray balloon. Minimizing the form, or pressing its tray button,
 * hides it to the tray; a double-click on the icon or a tray menu item brings it back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace ValnoFen
{
    public class BaseForm : Form
    {
        protected StatusStrip statusStrip;
        protected Button minimizeToSysTrayButton;
        protected NotifyIcon sysTrayIcon;
        protected DataSet logDataSet;
        protected DataTable logTable;
        protected DataColumn logTableDateTimeColumn;
        protected DataColumn logTableMessageColumn;
        protected Button clearLogButton;
        protected DataGridView logView;
        protected GroupBox logGroupBox;
        protected ContextMenuStrip sysTrayMenu;
        protected ToolStripMenuItem sysTrayMenuDisplayStatus;
        protected ToolStripMenuItem sysTrayMenuOptions;
        DataGridViewTextBoxColumn dateTimeDataGridViewTextBoxColumn;
        DataGridViewTextBoxColumn messageDataGridViewTextBoxColumn;
        protected ToolStripSeparator sysTrayMenuSeparator1;
        protected ToolStripMenuItem sysTrayMenuExit;
        protected ToolStripSeparator sysTrayMenuSeparator2;
        protected MenuStrip mainMenu;
        ToolStripMenuItem mainMenuFile;
        ToolStripMenuItem mainMenuOptions;
        ToolStripSeparator mainMenuSeparator1;
        ToolStripMenuItem mainMenuExit;

        protected enum ServiceType
        {
            Server,
            Client
        }
        /// <summary>
        /// Appears in the start and auto-clear log messages; it is Server, the enum's zero value,
        /// unless a subclass assigns it.
        /// </summary>
        protected ServiceType serviceType;

        public delegate void AddLogEntryDelegateHandler(
            LogEntryEventArgs e);
        /// <summary>
        /// Set in the constructor to point at AddLogEntry, so callers can hold the logger as a
        /// delegate.
        /// </summary>
        public AddLogEntryDelegateHandler AddLogEntryDelegate;

        protected BaseOptionsForm optionsForm;
        /// <summary>
        /// Must be non-null before Load runs, because LoadSettings takes its runtime type and its
        /// settingsFile from this instance.
        /// </summary>
        protected ValnoFen.Properties.CustomSettingsBase
            settings;

        /// <summary>
        /// components holds the tray icon and its menu, so disposing here disposes them as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's DataPropertyName values must match the logTable column names "Date &amp;
        /// Time" and "Message", which AddLogEntry also uses; a renamed column leaves that grid
        /// column empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(
                    typeof(BaseForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 =
                new System.Windows.Forms.DataGridViewCellStyle();
            this.statusStrip = new StatusStrip();
            this.sysTrayIcon = new System.Windows.Forms.NotifyIcon(
                this.components);
            this.sysTrayMenu = new System.Windows.Forms.ContextMenuStrip(
                this.components);
            this.sysTrayMenuDisplayStatus = new ToolStripMenuItem();
            this.sysTrayMenuSeparator1 = new ToolStripSeparator();
            this.sysTrayMenuOptions = new ToolStripMenuItem();
            this.sysTrayMenuSeparator2 = new ToolStripSeparator();
            this.sysTrayMenuExit = new ToolStripMenuItem();
            this.logDataSet = new System.Data.DataSet();
            this.logTable = new System.Data.DataTable();
            this.logTableDateTimeColumn = new System.Data.DataColumn();
            this.logTableMessageColumn = new System.Data.DataColumn();
            this.logGroupBox = new System.Windows.Forms.GroupBox();
            this.clearLogButton = new System.Windows.Forms.Button();
            this.logView = new System.Windows.Forms.DataGridView();
            this.dateTimeDataGridViewTextBoxColumn = new
                System.Windows.Forms.DataGridViewTextBoxColumn();
            this.messageDataGridViewTextBoxColumn = new
                System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.mainMenuFile = new ToolStripMenuItem();
            this.mainMenuOptions = new ToolStripMenuItem();
            this.mainMenuSeparator1 = new ToolStripSeparator();
            this.mainMenuExit = new ToolStripMenuItem();
            this.minimizeToSysTrayButton = new Button();
            this.sysTrayMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)
                (this.logDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.logTable)).BeginInit();
            this.logGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)
                (this.logView)).BeginInit();
            this.mainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 301);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(504, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip";
            // 
            // sysTrayIcon
            // 
            this.sysTrayIcon.ContextMenuStrip = this.sysTrayMenu;
            this.sysTrayIcon.Icon = ((System.Drawing.Icon)
                (resources.GetObject("sysTrayIcon.Icon")));
            this.sysTrayIcon.Text = "PL Sync";
            this.sysTrayIcon.Visible = true;
            this.sysTrayIcon.MouseDoubleClick += new
                System.Windows.Forms.MouseEventHandler(
                this.sysTrayIcon_MouseDoubleClick);
            // 
            // sysTrayMenu
            // 
            this.sysTrayMenu.Items.AddRange(new ToolStripItem[] {
                this.sysTrayMenuDisplayStatus, 
                this.sysTrayMenuSeparator1, 
                this.sysTrayMenuOptions, 
                this.sysTrayMenuSeparator2, 
                this.sysTrayMenuExit});
            this.sysTrayMenu.Name = "sysTrayMenu";
            this.sysTrayMenu.Size = new System.Drawing.Size(166, 82);
            // 
            // sysTrayMenuDisplayStatus
            // 
            this.sysTrayMenuDisplayStatus.Image =
                global::ValnoFen.
                    Properties.Resources.window_fullscreen;
            this.sysTrayMenuDisplayStatus.Name = "sysTrayMenuDisplayStatus";
            this.sysTrayMenuDisplayStatus.Size = new System.Drawing.Size(165, 22);
            this.sysTrayMenuDisplayStatus.Text = "Display Status...";
            this.sysTrayMenuDisplayStatus.Click += new
                System.EventHandler(
                this.sysTrayMenuDisplayStatus_Click);
            // 
            // sysTrayMenuSeparator1
            // 
            this.sysTrayMenuSeparator1.Name = "sysTrayMenuSeparator1";
            this.sysTrayMenuSeparator1.Size = new System.Drawing.Size(162, 6);
            // 
            // sysTrayMenuOptions
            // 
            this.sysTrayMenuOptions.Image =
                global::ValnoFen.
                    Properties.Resources.configure;
            this.sysTrayMenuOptions.Name = "sysTrayMenuOptions";
            this.sysTrayMenuOptions.Size = new System.Drawing.Size(165, 22);
            this.sysTrayMenuOptions.Text = "Options...";
            this.sysTrayMenuOptions.Click += new
                System.EventHandler(
                this.sysTrayMenuOptions_Click);
            // 
            // sysTrayMenuSeparator2
            // 
            this.sysTrayMenuSeparator2.Name = "sysTrayMenuSeparator2";
            this.sysTrayMenuSeparator2.Size = new System.Drawing.Size(162, 6);
            // 
            // sysTrayMenuExit
            // 
            this.sysTrayMenuExit.Image =
                global::ValnoFen.
                    Properties.Resources.button_cancel;
            this.sysTrayMenuExit.Name = "sysTrayMenuExit";
            this.sysTrayMenuExit.Size = new System.Drawing.Size(165, 22);
            this.sysTrayMenuExit.Text = "Exit";
            this.sysTrayMenuExit.Click += new
                System.EventHandler(this.sysTrayMenuExit_Click);
            // 
            // logDataSet
            // 
            this.logDataSet.DataSetName = "LogDataSet";
            this.logDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.logTable});
            // 
            // logTable
            // 
            this.logTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.logTableDateTimeColumn,
            this.logTableMessageColumn});
            this.logTable.TableName = "Log Table";
            // 
            // logTableDateTimeColumn
            // 
            this.logTableDateTimeColumn.ColumnName = "Date & Time";
            this.logTableDateTimeColumn.DataType = typeof(System.DateTime);
            // 
            // logTableMessageColumn
            // 
            this.logTableMessageColumn.ColumnName = "Message";
            // 
            // logGroupBox
            // 
            this.logGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)
                (System.Windows.Forms.AnchorStyles.Top |
                System.Windows.Forms.AnchorStyles.Bottom |
                System.Windows.Forms.AnchorStyles.Left |
                System.Windows.Forms.AnchorStyles.Right));
            this.logGroupBox.Controls.Add(this.clearLogButton);
            this.logGroupBox.Controls.Add(this.logView);
            this.logGroupBox.Location = new System.Drawing.Point(12, 27);
            this.logGroupBox.Name = "logGroupBox";
            this.logGroupBox.Size = new System.Drawing.Size(480, 242);
            this.logGroupBox.TabIndex = 7;
            this.logGroupBox.TabStop = false;
            this.logGroupBox.Text = "Log";
            // 
            // clearLogButton
            // 
            this.clearLogButton.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Bottom |
                System.Windows.Forms.AnchorStyles.Right)));
            this.clearLogButton.Image = global::ValnoFen.
                Properties.Resources.DeleteHS;
            this.clearLogButton.ImageAlign = System.Drawing.ContentAlignment.
                MiddleLeft;
            this.clearLogButton.Location = new System.Drawing.Point(399, 213);
            this.clearLogButton.Name = "clearLogButton";
            this.clearLogButton.Size = new System.Drawing.Size(75, 23);
            this.clearLogButton.TabIndex = 4;
            this.clearLogButton.Text = "Clear";
            this.clearLogButton.UseVisualStyleBackColor = true;
            this.clearLogButton.Click += new
                System.EventHandler(
                this.clearLogButton_Click);
            // 
            // logView
            // 
            this.logView.AllowUserToAddRows = false;
            this.logView.AllowUserToDeleteRows = false;
            this.logView.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = Color.PaleGreen;
            this.logView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.logView.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((((System.Windows.Forms.AnchorStyles.Top |
                System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.logView.AutoGenerateColumns = false;
            this.logView.AutoSizeColumnsMode = System.Windows.Forms.
                DataGridViewAutoSizeColumnsMode.AllCells;
            this.logView.ColumnHeadersHeightSizeMode = System.Windows.Forms.
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.logView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateTimeDataGridViewTextBoxColumn,
            this.messageDataGridViewTextBoxColumn});
            this.logView.DataMember = "Log Table";
            this.logView.DataSource = this.logDataSet;
            this.logView.Location = new System.Drawing.Point(6, 19);
            this.logView.Name = "logView";
            this.logView.ReadOnly = true;
            this.logView.SelectionMode = System.Windows.Forms.
                DataGridViewSelectionMode.FullRowSelect;
            this.logView.Size = new System.Drawing.Size(468, 188);
            this.logView.TabIndex = 3;
            // 
            // dateTimeDataGridViewTextBoxColumn
            // 
            this.dateTimeDataGridViewTextBoxColumn.DataPropertyName =
                "Date & Time";
            this.dateTimeDataGridViewTextBoxColumn.HeaderText = "Date & Time";
            this.dateTimeDataGridViewTextBoxColumn.Name =
                "dateTimeDataGridViewTextBoxColumn";
            this.dateTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.dateTimeDataGridViewTextBoxColumn.Width = 90;
            // 
            // messageDataGridViewTextBoxColumn
            // 
            this.messageDataGridViewTextBoxColumn.DataPropertyName = "Message";
            this.messageDataGridViewTextBoxColumn.HeaderText = "Message";
            this.messageDataGridViewTextBoxColumn.Name =
                "messageDataGridViewTextBoxColumn";
            this.messageDataGridViewTextBoxColumn.ReadOnly = true;
            this.messageDataGridViewTextBoxColumn.Width = 75;
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new ToolStripItem[] {
            this.mainMenuFile});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(504, 24);
            this.mainMenu.TabIndex = 8;
            this.mainMenu.Text = "menuStrip1";
            // 
            // mainMenuFile
            // 
            this.mainMenuFile.DropDownItems.AddRange(
                new ToolStripItem[] { this.mainMenuOptions, 
                    this.mainMenuSeparator1, this.mainMenuExit });
            this.mainMenuFile.Name = "mainMenuFile";
            this.mainMenuFile.Size = new System.Drawing.Size(35, 20);
            this.mainMenuFile.Text = "File";
            // 
            // mainMenuOptions
            // 
            this.mainMenuOptions.Image =
                global::ValnoFen.
                Properties.Resources.configure;
            this.mainMenuOptions.Name = "mainMenuOptions";
            this.mainMenuOptions.Size = new System.Drawing.Size(134, 22);
            this.mainMenuOptions.Text = "Options...";
            this.mainMenuOptions.Click += new
                System.EventHandler(this.mainMenuOptions_Click);
            // 
            // mainMenuSeparator1
            // 
            this.mainMenuSeparator1.Name = "mainMenuSeparator1";
            this.mainMenuSeparator1.Size = new System.Drawing.Size(131, 6);
            // 
            // mainMenuExit
            // 
            this.mainMenuExit.Image =
                global::ValnoFen.
                Properties.Resources.button_cancel;
            this.mainMenuExit.Name = "mainMenuExit";
            this.mainMenuExit.Size = new System.Drawing.Size(134, 22);
            this.mainMenuExit.Text = "Exit";
            this.mainMenuExit.Click += new
                System.EventHandler(this.mainMenuExit_Click);
            // 
            // minimizeToSysTrayButton
            // 
            this.minimizeToSysTrayButton.Anchor = ((System.Windows.Forms.
                AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom |
                System.Windows.Forms.AnchorStyles.Right)));
            this.minimizeToSysTrayButton.Image =
                global::ValnoFen.
                Properties.Resources.window_nofullscreen;
            this.minimizeToSysTrayButton.ImageAlign = System.Drawing.
                ContentAlignment.MiddleLeft;
            this.minimizeToSysTrayButton.Location = new System.Drawing.Point(
                326, 275);
            this.minimizeToSysTrayButton.Name = "minimizeToSysTrayButton";
            this.minimizeToSysTrayButton.Size = new System.Drawing.Size(166, 23);
            this.minimizeToSysTrayButton.TabIndex = 6;
            this.minimizeToSysTrayButton.Text = "Minimize To System Tray";
            this.minimizeToSysTrayButton.UseVisualStyleBackColor = true;
            this.minimizeToSysTrayButton.Click += new
                System.EventHandler(
                this.minimizeToSysTrayButton_Click);
            // 
            // BaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 323);
            this.Controls.Add(this.logGroupBox);
            this.Controls.Add(this.minimizeToSysTrayButton);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.mainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenu;
            this.Name = "BaseForm";
            this.Text = "BaseForm";
            this.Resize += new System.EventHandler(this.BaseForm_Resize);
            this.Load += new System.EventHandler(this.BaseForm_Load);
            this.sysTrayMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)
                (this.logDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)
                (this.logTable)).EndInit();
            this.logGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)
                (this.logView)).EndInit();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;

        public BaseForm()
        {
            InitializeComponent();

            AddLogEntryDelegate = new AddLogEntryDelegateHandler(AddLogEntry);
        }

        private void BaseForm_Load(object sender, EventArgs e)
        {
            this.Text = Application.ProductName;
            sysTrayIcon.Text = Application.ProductName;

            // Settings are loaded first so that InitializeRemoting, reached through StartService,
            // sees the loaded values.
            LoadSettings();

            StartService();
        }

        /// <summary>
        /// If InitializeRemoting throws, the "started" entry is skipped and the exception message
        /// is logged with an error balloon.
        /// </summary>
        protected void StartService()
        {
            try
            {
                AddLogEntry(new LogEntryEventArgs("Starting " +
                    serviceType.ToString()));

                InitializeRemoting();

                AddLogEntry(new LogEntryEventArgs(serviceType.ToString() +
                    " started"));
            }
            catch (Exception e)
            {
                AddLogEntry(new LogEntryEventArgs(e));
            }
        }

        protected virtual void InitializeRemoting() { }

        protected virtual void DisplayOptions() { }

        /// <summary>
        /// The table holds at most 999 rows: adding the 1000th clears it, and the notice added next
        /// leaves one row, so the nested call stops there. An entry with ToolTipIcon.None is only
        /// logged, with no balloon.
        /// </summary>
        protected void AddLogEntry(LogEntryEventArgs e)
        {
            DataRow logTableRow = logTable.NewRow();

            logTableRow["Date & Time"] = DateTime.Now;
            logTableRow["Message"] = e.message;

            if (e.tipIcon !=
                ToolTipIcon.None)
            {
                // The balloon is shown before the row is added, so it still appears for the entry
                // that triggers the auto-clear.
                sysTrayIcon.ShowBalloonTip(100, Application.ProductName,
                    e.message, e.tipIcon);
            }

            logTable.Rows.Add(logTableRow);

            // Example: rows 1 to 999 are kept; at row 1000 Count is 1000 > 999, so the table is
            // emptied.
            if (logTable.Rows.Count > 999)
            {
                logTable.Clear();

                AddLogEntry(new LogEntryEventArgs("Log cleared by " +
                    serviceType.ToString()));
            }
        }

        private void BaseForm_Resize(object sender, EventArgs e)
        {
            // Catches minimizing from the title bar as well as the button, and routes both to the
            // tray.
            if (WindowState == FormWindowState.Minimized) SendToSystemTray();
        }

        private void SendToSystemTray()
        {
            // Sets Minimized before hiding, since RestoreFromSysTray only shows the form again
            // while it is in that state or hidden (Mono may report a hidden window as Normal).
            WindowState = FormWindowState.Minimized;
            this.Hide();
        }

        private void RestoreFromSysTray()
        {
            if (WindowState == FormWindowState.Minimized || !this.Visible)
            {
                this.Show();
                WindowState = FormWindowState.Normal;
            }
        }
        
        /// <summary>
        /// Replaces settings with the object read from its own settingsFile; on any failure the
        /// earlier object stays and the error is logged.
        /// </summary>
        protected virtual void LoadSettings()
        {
            XmlReader settingsReader = null;

            try
            {
                XmlSerializer settingsSerializer = new XmlSerializer(
                    settings.GetType());

                settingsReader = XmlReader.Create(
                    settings.settingsFile.FullName);

                settings = (ValnoFen.Properties.
                    CustomSettingsBase)settingsSerializer.Deserialize(
                    settingsReader);
            }
            catch (Exception e)
            {
                AddLogEntry(new LogEntryEventArgs(e));
            }
            finally
            {
                // Runs on success and on failure, so the settings file is closed either way; the
                // null check covers a failed XmlReader.Create.
                if (settingsReader != null) settingsReader.Close();
            }
        }

        private void mainMenuOptions_Click(object sender,
            EventArgs e)
        {
            DisplayOptions();
        }

        private void mainMenuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void sysTrayIcon_MouseDoubleClick(object sender,
            MouseEventArgs e)
        {
            RestoreFromSysTray();
        }

        private void sysTrayMenuDisplayStatus_Click(object sender,
            EventArgs e)
        {
            RestoreFromSysTray();
        }

        private void sysTrayMenuOptions_Click(object sender,
            EventArgs e)
        {
            // The form is restored first, so the options dialog opens over a visible window.
            RestoreFromSysTray();

            DisplayOptions();
        }

        private void sysTrayMenuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void clearLogButton_Click(object sender, EventArgs e)
        {
            // Removes every row before the notice is added, so the notice is the only row left.
            logTable.Clear();

            AddLogEntry(new LogEntryEventArgs("Log cleared by user"));
        }

        private void minimizeToSysTrayButton_Click(object sender,
            EventArgs e)
        {
            SendToSystemTray();
        }
    }
}
