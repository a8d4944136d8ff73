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
            ((System.ComponentModel.ISupportInitialize)(this.programsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.programsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // programsGridView
            // 
            this.programsGridView.AutoGenerateColumns = false;
            this.programsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.programsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.xmlFilenameDataGridViewTextBoxColumn,
            this.iniFilenameDataGridViewTextBoxColumn,
            this.categoryDataGridViewTextBoxColumn});
            this.programsGridView.DataSource = this.programsBindingSource;
            this.programsGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.programsGridView.Location = new System.Drawing.Point(0, 0);
            this.programsGridView.Name = "programsGridView";
            this.programsGridView.Size = new System.Drawing.Size(592, 273);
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
            // Programs_Setup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 273);
            this.Controls.Add(this.programsGridView);
            this.Name = "Programs_Setup";
            this.Text = "Programs";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Programs_Setup_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.programsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.programsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView programsGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xmlFilenameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iniFilenameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn categoryDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource programsBindingSource;
    }
}
