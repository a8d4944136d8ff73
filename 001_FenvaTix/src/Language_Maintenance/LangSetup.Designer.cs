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
            ((System.ComponentModel.ISupportInitialize)(this.langGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.langBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // langGridView
            // 
            this.langGridView.AutoGenerateColumns = false;
            this.langGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.langGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.fileExtensionDataGridViewTextBoxColumn});
            this.langGridView.DataSource = this.langBindingSource;
            this.langGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.langGridView.Location = new System.Drawing.Point(0, 0);
            this.langGridView.Name = "langGridView";
            this.langGridView.Size = new System.Drawing.Size(392, 273);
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
            // LangSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 273);
            this.Controls.Add(this.langGridView);
            this.Name = "LangSetup";
            this.Text = "Languages";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LangSetup_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.langGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.langBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView langGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileExtensionDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource langBindingSource;
    }
}
