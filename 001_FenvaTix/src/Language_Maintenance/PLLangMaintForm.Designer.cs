namespace FenvaTix.Language_Maintenance
{
    partial class PLLangMaintForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PLLangMaintForm));
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parseSourceFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitButton = new System.Windows.Forms.Button();
            this.xmlLangDataSet = new System.Data.DataSet();
            this.xmlLangTable = new System.Data.DataTable();
            this.lineNumDataColumn = new System.Data.DataColumn();
            this.referenceDataColumn = new System.Data.DataColumn();
            this.editDataColumn = new System.Data.DataColumn();
            this.xmlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.programsGroup = new System.Windows.Forms.GroupBox();
            this.programsList = new System.Windows.Forms.ListView();
            this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.editProgramsButton = new System.Windows.Forms.Button();
            this.editGroup = new System.Windows.Forms.GroupBox();
            this.iniFilenameLabel = new System.Windows.Forms.Label();
            this.iniFilenameTextBox = new System.Windows.Forms.TextBox();
            this.xmlToolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.xmlIOToolStrip = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.reloadToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.editIniFiletoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.addTestPrefixToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.remTestPrefixToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.xmlGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.referenceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.editDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xmlBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.textToAddToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.customAddToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.langFilenameLabel = new System.Windows.Forms.Label();
            this.langFilenameTextBox = new System.Windows.Forms.TextBox();
            this.editLangButton = new System.Windows.Forms.Button();
            this.langList = new System.Windows.Forms.ComboBox();
            this.langLabel = new System.Windows.Forms.Label();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.mainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xmlLangDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xmlLangTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xmlBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultErrorProvider)).BeginInit();
            this.programsGroup.SuspendLayout();
            this.editGroup.SuspendLayout();
            this.xmlToolStripContainer.BottomToolStripPanel.SuspendLayout();
            this.xmlToolStripContainer.ContentPanel.SuspendLayout();
            this.xmlToolStripContainer.TopToolStripPanel.SuspendLayout();
            this.xmlToolStripContainer.SuspendLayout();
            this.xmlIOToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xmlGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xmlBindingNavigator)).BeginInit();
            this.xmlBindingNavigator.SuspendLayout();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(792, 24);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testModeToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // testModeToolStripMenuItem
            // 
            this.testModeToolStripMenuItem.CheckOnClick = true;
            this.testModeToolStripMenuItem.Name = "testModeToolStripMenuItem";
            this.testModeToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.testModeToolStripMenuItem.Text = "Test Mode";
            this.testModeToolStripMenuItem.ToolTipText = "For developers only. Allows adding and removing\r\n\"_x0000_\" prefix to strings to act as a visual aid.";
            this.testModeToolStripMenuItem.Click += new System.EventHandler(this.testModeToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parseSourceFileToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // parseSourceFileToolStripMenuItem
            // 
            this.parseSourceFileToolStripMenuItem.Name = "parseSourceFileToolStripMenuItem";
            this.parseSourceFileToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.parseSourceFileToolStripMenuItem.Text = "Parse Source File...";
            this.parseSourceFileToolStripMenuItem.ToolTipText = "For developers only. Parses source files and builds\r\na list of strings to preload.";
            this.parseSourceFileToolStripMenuItem.Click += new System.EventHandler(this.parseSourceFileToolStripMenuItem_Click);
            // 
            // exitButton
            // 
            this.exitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.exitButton.Image = global::FenvaTix.Language_Maintenance.Properties.Resources.button_cancel;
            this.exitButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exitButton.Location = new System.Drawing.Point(705, 536);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(75, 23);
            this.exitButton.TabIndex = 4;
            this.exitButton.Text = "Exit";
            this.exitButton.UseVisualStyleBackColor = true;
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // xmlLangDataSet
            // 
            this.xmlLangDataSet.CaseSensitive = true;
            this.xmlLangDataSet.DataSetName = "XML Lang";
            this.xmlLangDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.xmlLangTable});
            // 
            // xmlLangTable
            // 
            this.xmlLangTable.CaseSensitive = false;
            this.xmlLangTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.lineNumDataColumn,
            this.referenceDataColumn,
            this.editDataColumn});
            this.xmlLangTable.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "#"}, true)});
            this.xmlLangTable.PrimaryKey = new System.Data.DataColumn[] {
        this.lineNumDataColumn};
            this.xmlLangTable.TableName = "XML Lang";
            // 
            // lineNumDataColumn
            // 
            this.lineNumDataColumn.AllowDBNull = false;
            this.lineNumDataColumn.ColumnName = "#";
            this.lineNumDataColumn.DataType = typeof(int);
            this.lineNumDataColumn.ReadOnly = true;
            // 
            // referenceDataColumn
            // 
            this.referenceDataColumn.AllowDBNull = false;
            this.referenceDataColumn.ColumnName = "Reference";
            // 
            // editDataColumn
            // 
            this.editDataColumn.ColumnName = "Edit";
            this.editDataColumn.DefaultValue = "";
            // 
            // xmlBindingSource
            // 
            this.xmlBindingSource.AllowNew = true;
            this.xmlBindingSource.DataMember = "XML Lang";
            this.xmlBindingSource.DataSource = this.xmlLangDataSet;
            // 
            // defaultErrorProvider
            // 
            this.defaultErrorProvider.ContainerControl = this;
            // 
            // programsGroup
            // 
            this.programsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.programsGroup.Controls.Add(this.programsList);
            this.programsGroup.Controls.Add(this.editProgramsButton);
            this.programsGroup.Location = new System.Drawing.Point(3, 3);
            this.programsGroup.Name = "programsGroup";
            this.programsGroup.Size = new System.Drawing.Size(261, 497);
            this.programsGroup.TabIndex = 18;
            this.programsGroup.TabStop = false;
            this.programsGroup.Text = "Programs";
            // 
            // programsList
            // 
            this.programsList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.programsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameColumnHeader});
            this.programsList.Location = new System.Drawing.Point(6, 19);
            this.programsList.MultiSelect = false;
            this.programsList.Name = "programsList";
            this.programsList.Size = new System.Drawing.Size(249, 443);
            this.programsList.TabIndex = 15;
            this.programsList.UseCompatibleStateImageBehavior = false;
            this.programsList.View = System.Windows.Forms.View.Details;
            this.programsList.SelectedIndexChanged += new System.EventHandler(this.programsList_SelectedIndexChanged);
            // 
            // nameColumnHeader
            // 
            this.nameColumnHeader.Text = "Name";
            this.nameColumnHeader.Width = 245;
            // 
            // editProgramsButton
            // 
            this.editProgramsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.editProgramsButton.Image = global::FenvaTix.Language_Maintenance.Properties.Resources.edit;
            this.editProgramsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.editProgramsButton.Location = new System.Drawing.Point(6, 468);
            this.editProgramsButton.Name = "editProgramsButton";
            this.editProgramsButton.Size = new System.Drawing.Size(75, 23);
            this.editProgramsButton.TabIndex = 14;
            this.editProgramsButton.Text = "Edit...";
            this.editProgramsButton.UseVisualStyleBackColor = true;
            this.editProgramsButton.Click += new System.EventHandler(this.editProgramsButton_Click);
            // 
            // editGroup
            // 
            this.editGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editGroup.Controls.Add(this.iniFilenameLabel);
            this.editGroup.Controls.Add(this.iniFilenameTextBox);
            this.editGroup.Controls.Add(this.xmlToolStripContainer);
            this.editGroup.Controls.Add(this.langFilenameLabel);
            this.editGroup.Controls.Add(this.langFilenameTextBox);
            this.editGroup.Controls.Add(this.editLangButton);
            this.editGroup.Controls.Add(this.langList);
            this.editGroup.Controls.Add(this.langLabel);
            this.editGroup.Location = new System.Drawing.Point(3, 3);
            this.editGroup.Name = "editGroup";
            this.editGroup.Size = new System.Drawing.Size(491, 497);
            this.editGroup.TabIndex = 19;
            this.editGroup.TabStop = false;
            this.editGroup.Text = "No Program Selected";
            // 
            // iniFilenameLabel
            // 
            this.iniFilenameLabel.AutoSize = true;
            this.iniFilenameLabel.Location = new System.Drawing.Point(6, 75);
            this.iniFilenameLabel.Name = "iniFilenameLabel";
            this.iniFilenameLabel.Size = new System.Drawing.Size(66, 13);
            this.iniFilenameLabel.TabIndex = 27;
            this.iniFilenameLabel.Text = "INI Filename";
            // 
            // iniFilenameTextBox
            // 
            this.iniFilenameTextBox.Location = new System.Drawing.Point(86, 72);
            this.iniFilenameTextBox.Margin = new System.Windows.Forms.Padding(3, 3, 16, 3);
            this.iniFilenameTextBox.Name = "iniFilenameTextBox";
            this.iniFilenameTextBox.ReadOnly = true;
            this.iniFilenameTextBox.Size = new System.Drawing.Size(386, 20);
            this.iniFilenameTextBox.TabIndex = 26;
            // 
            // xmlToolStripContainer
            // 
            this.xmlToolStripContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // xmlToolStripContainer.BottomToolStripPanel
            // 
            this.xmlToolStripContainer.BottomToolStripPanel.Controls.Add(this.xmlIOToolStrip);
            // 
            // xmlToolStripContainer.ContentPanel
            // 
            this.xmlToolStripContainer.ContentPanel.Controls.Add(this.xmlGridView);
            this.xmlToolStripContainer.ContentPanel.Size = new System.Drawing.Size(479, 343);
            this.xmlToolStripContainer.Location = new System.Drawing.Point(6, 98);
            this.xmlToolStripContainer.Name = "xmlToolStripContainer";
            this.xmlToolStripContainer.Size = new System.Drawing.Size(479, 393);
            this.xmlToolStripContainer.TabIndex = 25;
            this.xmlToolStripContainer.Text = "toolStripContainer1";
            // 
            // xmlToolStripContainer.TopToolStripPanel
            // 
            this.xmlToolStripContainer.TopToolStripPanel.Controls.Add(this.xmlBindingNavigator);
            // 
            // xmlIOToolStrip
            // 
            this.xmlIOToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.xmlIOToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButton,
            this.reloadToolStripButton,
            this.toolStripSeparator2,
            this.editIniFiletoolStripButton,
            this.toolStripSeparator1,
            this.addTestPrefixToolStripButton,
            this.remTestPrefixToolStripButton});
            this.xmlIOToolStrip.Location = new System.Drawing.Point(3, 0);
            this.xmlIOToolStrip.Name = "xmlIOToolStrip";
            this.xmlIOToolStrip.Size = new System.Drawing.Size(211, 25);
            this.xmlIOToolStrip.TabIndex = 0;
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.Image = global::FenvaTix.Language_Maintenance.Properties.Resources.filesave;
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(51, 22);
            this.saveToolStripButton.Text = "Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // reloadToolStripButton
            // 
            this.reloadToolStripButton.Image = global::FenvaTix.Language_Maintenance.Properties.Resources.reload;
            this.reloadToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reloadToolStripButton.Name = "reloadToolStripButton";
            this.reloadToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.reloadToolStripButton.Text = "Reload";
            this.reloadToolStripButton.Click += new System.EventHandler(this.reloadToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // editIniFiletoolStripButton
            // 
            this.editIniFiletoolStripButton.Image = global::FenvaTix.Language_Maintenance.Properties.Resources.edit;
            this.editIniFiletoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editIniFiletoolStripButton.Name = "editIniFiletoolStripButton";
            this.editIniFiletoolStripButton.Size = new System.Drawing.Size(82, 22);
            this.editIniFiletoolStripButton.Text = "Edit INI File";
            this.editIniFiletoolStripButton.Click += new System.EventHandler(this.editIniFiletoolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // addTestPrefixToolStripButton
            // 
            this.addTestPrefixToolStripButton.Image = global::FenvaTix.Language_Maintenance.Properties.Resources.edit_add;
            this.addTestPrefixToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addTestPrefixToolStripButton.Name = "addTestPrefixToolStripButton";
            this.addTestPrefixToolStripButton.Size = new System.Drawing.Size(112, 22);
            this.addTestPrefixToolStripButton.Text = "Add Test Prefixes";
            this.addTestPrefixToolStripButton.Visible = false;
            this.addTestPrefixToolStripButton.Click += new System.EventHandler(this.addTestPrefixToolStripButton_Click);
            // 
            // remTestPrefixToolStripButton
            // 
            this.remTestPrefixToolStripButton.Image = global::FenvaTix.Language_Maintenance.Properties.Resources.edit_remove;
            this.remTestPrefixToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.remTestPrefixToolStripButton.Name = "remTestPrefixToolStripButton";
            this.remTestPrefixToolStripButton.Size = new System.Drawing.Size(132, 22);
            this.remTestPrefixToolStripButton.Text = "Remove Test Prefixes";
            this.remTestPrefixToolStripButton.Visible = false;
            this.remTestPrefixToolStripButton.Click += new System.EventHandler(this.remTestPrefixToolStripButton_Click);
            // 
            // xmlGridView
            // 
            this.xmlGridView.AllowUserToAddRows = false;
            this.xmlGridView.AllowUserToOrderColumns = true;
            this.xmlGridView.AutoGenerateColumns = false;
            this.xmlGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xmlGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.referenceDataGridViewTextBoxColumn,
            this.editDataGridViewTextBoxColumn});
            this.xmlGridView.DataSource = this.xmlBindingSource;
            this.xmlGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xmlGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.xmlGridView.Location = new System.Drawing.Point(0, 0);
            this.xmlGridView.MultiSelect = false;
            this.xmlGridView.Name = "xmlGridView";
            this.xmlGridView.Size = new System.Drawing.Size(479, 343);
            this.xmlGridView.TabIndex = 25;
            this.xmlGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.xmlGridView_CellFormatting);
            this.xmlGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.xmlGridView_DataError);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "#";
            this.dataGridViewTextBoxColumn1.HeaderText = "#";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 80;
            // 
            // referenceDataGridViewTextBoxColumn
            // 
            this.referenceDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.referenceDataGridViewTextBoxColumn.DataPropertyName = "Reference";
            this.referenceDataGridViewTextBoxColumn.HeaderText = "Reference";
            this.referenceDataGridViewTextBoxColumn.Name = "referenceDataGridViewTextBoxColumn";
            // 
            // editDataGridViewTextBoxColumn
            // 
            this.editDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.editDataGridViewTextBoxColumn.DataPropertyName = "Edit";
            this.editDataGridViewTextBoxColumn.HeaderText = "Edit";
            this.editDataGridViewTextBoxColumn.Name = "editDataGridViewTextBoxColumn";
            // 
            // xmlBindingNavigator
            // 
            this.xmlBindingNavigator.AddNewItem = null;
            this.xmlBindingNavigator.BindingSource = this.xmlBindingSource;
            this.xmlBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.xmlBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.xmlBindingNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.xmlBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.textToAddToolStripTextBox,
            this.customAddToolStripButton,
            this.bindingNavigatorDeleteItem});
            this.xmlBindingNavigator.Location = new System.Drawing.Point(3, 0);
            this.xmlBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.xmlBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.xmlBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.xmlBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.xmlBindingNavigator.Name = "xmlBindingNavigator";
            this.xmlBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.xmlBindingNavigator.Size = new System.Drawing.Size(381, 25);
            this.xmlBindingNavigator.TabIndex = 0;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(36, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // textToAddToolStripTextBox
            // 
            this.textToAddToolStripTextBox.Name = "textToAddToolStripTextBox";
            this.textToAddToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            this.textToAddToolStripTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textToAddToolStripTextBox_KeyDown);
            // 
            // customAddToolStripButton
            // 
            this.customAddToolStripButton.Image = global::FenvaTix.Language_Maintenance.Properties.Resources.edit_add;
            this.customAddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.customAddToolStripButton.Name = "customAddToolStripButton";
            this.customAddToolStripButton.Size = new System.Drawing.Size(46, 22);
            this.customAddToolStripButton.Text = "Add";
            this.customAddToolStripButton.Click += new System.EventHandler(this.customAddToolStripButton_Click);
            // 
            // langFilenameLabel
            // 
            this.langFilenameLabel.AutoSize = true;
            this.langFilenameLabel.Location = new System.Drawing.Point(6, 49);
            this.langFilenameLabel.Name = "langFilenameLabel";
            this.langFilenameLabel.Size = new System.Drawing.Size(74, 13);
            this.langFilenameLabel.TabIndex = 12;
            this.langFilenameLabel.Text = "XML Filename";
            // 
            // langFilenameTextBox
            // 
            this.langFilenameTextBox.Location = new System.Drawing.Point(86, 46);
            this.langFilenameTextBox.Margin = new System.Windows.Forms.Padding(3, 3, 16, 3);
            this.langFilenameTextBox.Name = "langFilenameTextBox";
            this.langFilenameTextBox.ReadOnly = true;
            this.langFilenameTextBox.Size = new System.Drawing.Size(386, 20);
            this.langFilenameTextBox.TabIndex = 11;
            // 
            // editLangButton
            // 
            this.editLangButton.Image = global::FenvaTix.Language_Maintenance.Properties.Resources.edit;
            this.editLangButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.editLangButton.Location = new System.Drawing.Point(243, 17);
            this.editLangButton.Name = "editLangButton";
            this.editLangButton.Size = new System.Drawing.Size(75, 23);
            this.editLangButton.TabIndex = 9;
            this.editLangButton.Text = "Edit...";
            this.editLangButton.UseVisualStyleBackColor = true;
            this.editLangButton.Click += new System.EventHandler(this.editLangButton_Click);
            // 
            // langList
            // 
            this.langList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.langList.FormattingEnabled = true;
            this.langList.Location = new System.Drawing.Point(86, 19);
            this.langList.Name = "langList";
            this.langList.Size = new System.Drawing.Size(151, 21);
            this.langList.TabIndex = 8;
            this.langList.SelectedIndexChanged += new System.EventHandler(this.langList_SelectedIndexChanged);
            // 
            // langLabel
            // 
            this.langLabel.AutoSize = true;
            this.langLabel.Location = new System.Drawing.Point(6, 22);
            this.langLabel.Name = "langLabel";
            this.langLabel.Size = new System.Drawing.Size(55, 13);
            this.langLabel.TabIndex = 7;
            this.langLabel.Text = "Language";
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mainSplitContainer.Location = new System.Drawing.Point(12, 27);
            this.mainSplitContainer.Name = "mainSplitContainer";
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.Controls.Add(this.programsGroup);
            // 
            // mainSplitContainer.Panel2
            // 
            this.mainSplitContainer.Panel2.Controls.Add(this.editGroup);
            this.mainSplitContainer.Size = new System.Drawing.Size(768, 503);
            this.mainSplitContainer.SplitterDistance = 267;
            this.mainSplitContainer.TabIndex = 20;
            this.mainSplitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.mainSplitContainer_SplitterMoved);
            // 
            // PLLangMaintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 571);
            this.Controls.Add(this.mainSplitContainer);
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.mainMenu);
            this.MainMenuStrip = this.mainMenu;
            this.Name = "PLLangMaintForm";
            this.Text = "Penny Lane Language Maintenance";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PLLangMaintForm_FormClosed);
            this.Load += new System.EventHandler(this.PLLangMaintForm_Load);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xmlLangDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xmlLangTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xmlBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultErrorProvider)).EndInit();
            this.programsGroup.ResumeLayout(false);
            this.editGroup.ResumeLayout(false);
            this.editGroup.PerformLayout();
            this.xmlToolStripContainer.BottomToolStripPanel.ResumeLayout(false);
            this.xmlToolStripContainer.BottomToolStripPanel.PerformLayout();
            this.xmlToolStripContainer.ContentPanel.ResumeLayout(false);
            this.xmlToolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.xmlToolStripContainer.TopToolStripPanel.PerformLayout();
            this.xmlToolStripContainer.ResumeLayout(false);
            this.xmlToolStripContainer.PerformLayout();
            this.xmlIOToolStrip.ResumeLayout(false);
            this.xmlIOToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xmlGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xmlBindingNavigator)).EndInit();
            this.xmlBindingNavigator.ResumeLayout(false);
            this.xmlBindingNavigator.PerformLayout();
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.Button exitButton;
        private System.Data.DataSet xmlLangDataSet;
        private System.Data.DataTable xmlLangTable;
        private System.Data.DataColumn lineNumDataColumn;
        private System.Data.DataColumn referenceDataColumn;
        private System.Data.DataColumn editDataColumn;
        private System.Windows.Forms.BindingSource xmlBindingSource;
        private System.Windows.Forms.ErrorProvider defaultErrorProvider;
        private System.Windows.Forms.GroupBox programsGroup;
        private System.Windows.Forms.ListView programsList;
        private System.Windows.Forms.Button editProgramsButton;
        private System.Windows.Forms.GroupBox editGroup;
        private System.Windows.Forms.ComboBox langList;
        private System.Windows.Forms.Label langLabel;
        private System.Windows.Forms.Label langFilenameLabel;
        private System.Windows.Forms.TextBox langFilenameTextBox;
        private System.Windows.Forms.Button editLangButton;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripContainer xmlToolStripContainer;
        private System.Windows.Forms.DataGridView xmlGridView;
        private System.Windows.Forms.ToolStrip xmlIOToolStrip;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripButton reloadToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton addTestPrefixToolStripButton;
        private System.Windows.Forms.ToolStripButton remTestPrefixToolStripButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn referenceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn editDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingNavigator xmlBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripTextBox textToAddToolStripTextBox;
        private System.Windows.Forms.ToolStripButton customAddToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parseSourceFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton editIniFiletoolStripButton;
        private System.Windows.Forms.TextBox iniFilenameTextBox;
        private System.Windows.Forms.Label iniFilenameLabel;
        private System.Windows.Forms.SplitContainer mainSplitContainer;
        private System.Windows.Forms.ColumnHeader nameColumnHeader;
    }
}
