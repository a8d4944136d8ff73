namespace FenvaTix.Language_Maintenance
{
    partial class Programs_Setup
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
            this.programsGridView = new System.Windows.Forms.DataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xmlFilenameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iniFilenameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.categoryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.programsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.programsBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.programsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.programsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.programsBindingNavigator)).BeginInit();
            this.programsBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // programsGridView
            // 
            this.programsGridView.AllowUserToAddRows = false;
            this.programsGridView.AutoGenerateColumns = false;
            this.programsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.programsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.xmlFilenameDataGridViewTextBoxColumn,
            this.iniFilenameDataGridViewTextBoxColumn,
            this.categoryDataGridViewTextBoxColumn});
            this.programsGridView.DataSource = this.programsBindingSource;
            this.programsGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.programsGridView.Location = new System.Drawing.Point(0, 25);
            this.programsGridView.Name = "programsGridView";
            this.programsGridView.Size = new System.Drawing.Size(592, 248);
            this.programsGridView.TabIndex = 0;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            // 
            // xmlFilenameDataGridViewTextBoxColumn
            // 
            this.xmlFilenameDataGridViewTextBoxColumn.DataPropertyName = "XmlFilename";
            this.xmlFilenameDataGridViewTextBoxColumn.HeaderText = "XML Filename";
            this.xmlFilenameDataGridViewTextBoxColumn.Name = "xmlFilenameDataGridViewTextBoxColumn";
            // 
            // iniFilenameDataGridViewTextBoxColumn
            // 
            this.iniFilenameDataGridViewTextBoxColumn.DataPropertyName = "IniFilename";
            this.iniFilenameDataGridViewTextBoxColumn.HeaderText = "INI Filename";
            this.iniFilenameDataGridViewTextBoxColumn.Name = "iniFilenameDataGridViewTextBoxColumn";
            // 
            // categoryDataGridViewTextBoxColumn
            // 
            this.categoryDataGridViewTextBoxColumn.DataPropertyName = "Category";
            this.categoryDataGridViewTextBoxColumn.HeaderText = "Category";
            this.categoryDataGridViewTextBoxColumn.Name = "categoryDataGridViewTextBoxColumn";
            // 
            // programsBindingNavigator
            // 
            this.programsBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.programsBindingNavigator.BindingSource = this.programsBindingSource;
            this.programsBindingNavigator.CountItem = null;
            this.programsBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.programsBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.bindingNavigatorSeparator,
            this.closeToolStripButton});
            this.programsBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.programsBindingNavigator.MoveFirstItem = null;
            this.programsBindingNavigator.MoveLastItem = null;
            this.programsBindingNavigator.MoveNextItem = null;
            this.programsBindingNavigator.MovePreviousItem = null;
            this.programsBindingNavigator.Name = "programsBindingNavigator";
            this.programsBindingNavigator.PositionItem = null;
            this.programsBindingNavigator.Size = new System.Drawing.Size(592, 25);
            this.programsBindingNavigator.TabIndex = 1;
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::FenvaTix.Language_Maintenance.Properties.Resources.edit_add;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(46, 22);
            this.bindingNavigatorAddNewItem.Text = "Add";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = global::FenvaTix.Language_Maintenance.Properties.Resources.edit_remove;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(58, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // closeToolStripButton
            // 
            this.closeToolStripButton.Image = global::FenvaTix.Language_Maintenance.Properties.Resources.button_cancel;
            this.closeToolStripButton.Name = "closeToolStripButton";
            this.closeToolStripButton.Size = new System.Drawing.Size(53, 22);
            this.closeToolStripButton.Text = "Close";
            this.closeToolStripButton.Click += new System.EventHandler(this.closeToolStripButton_Click);
            // 
            // Programs_Setup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 273);
            this.Controls.Add(this.programsGridView);
            this.Controls.Add(this.programsBindingNavigator);
            this.Name = "Programs_Setup";
            this.Text = "Programs";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Programs_Setup_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.programsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.programsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.programsBindingNavigator)).EndInit();
            this.programsBindingNavigator.ResumeLayout(false);
            this.programsBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView programsGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xmlFilenameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iniFilenameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn categoryDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource programsBindingSource;
        private System.Windows.Forms.BindingNavigator programsBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripButton closeToolStripButton;
    }
}
