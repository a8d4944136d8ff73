namespace FenvaTix.Language_Maintenance
{
    partial class LangSetup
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
            this.langGridView = new System.Windows.Forms.DataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileExtensionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.langBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.langBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.langGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.langBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.langBindingNavigator)).BeginInit();
            this.langBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // langGridView
            // 
            this.langGridView.AllowUserToAddRows = false;
            this.langGridView.AutoGenerateColumns = false;
            this.langGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.langGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.fileExtensionDataGridViewTextBoxColumn});
            this.langGridView.DataSource = this.langBindingSource;
            this.langGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.langGridView.Location = new System.Drawing.Point(0, 25);
            this.langGridView.Name = "langGridView";
            this.langGridView.Size = new System.Drawing.Size(392, 248);
            this.langGridView.TabIndex = 0;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            // 
            // fileExtensionDataGridViewTextBoxColumn
            // 
            this.fileExtensionDataGridViewTextBoxColumn.DataPropertyName = "FileExtension";
            this.fileExtensionDataGridViewTextBoxColumn.HeaderText = "File Extension";
            this.fileExtensionDataGridViewTextBoxColumn.Name = "fileExtensionDataGridViewTextBoxColumn";
            // 
            // langBindingNavigator
            // 
            this.langBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.langBindingNavigator.BindingSource = this.langBindingSource;
            this.langBindingNavigator.CountItem = null;
            this.langBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.langBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.bindingNavigatorSeparator,
            this.closeToolStripButton});
            this.langBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.langBindingNavigator.MoveFirstItem = null;
            this.langBindingNavigator.MoveLastItem = null;
            this.langBindingNavigator.MoveNextItem = null;
            this.langBindingNavigator.MovePreviousItem = null;
            this.langBindingNavigator.Name = "langBindingNavigator";
            this.langBindingNavigator.PositionItem = null;
            this.langBindingNavigator.Size = new System.Drawing.Size(392, 25);
            this.langBindingNavigator.TabIndex = 1;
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
            // LangSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 273);
            this.Controls.Add(this.langGridView);
            this.Controls.Add(this.langBindingNavigator);
            this.Name = "LangSetup";
            this.Text = "Languages";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LangSetup_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.langGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.langBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.langBindingNavigator)).EndInit();
            this.langBindingNavigator.ResumeLayout(false);
            this.langBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView langGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileExtensionDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource langBindingSource;
        private System.Windows.Forms.BindingNavigator langBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripButton closeToolStripButton;
    }
}
