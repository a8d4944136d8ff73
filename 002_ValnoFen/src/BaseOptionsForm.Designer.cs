namespace ValnoFen
{
    partial class BaseOptionsForm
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
            this.enableFileTransferCheckBox = new System.Windows.Forms.CheckBox();
            this.enableBatchReportingCheckBox = new System.Windows.Forms.CheckBox();
            this.hostLabel = new System.Windows.Forms.Label();
            this.hostTextBox = new System.Windows.Forms.TextBox();
            this.portLabel = new System.Windows.Forms.Label();
            this.portNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.storeNumLabel = new System.Windows.Forms.Label();
            this.storeNumNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.inboxLabel = new System.Windows.Forms.Label();
            this.inboxTextBox = new System.Windows.Forms.TextBox();
            this.outboxLabel = new System.Windows.Forms.Label();
            this.outboxTextBox = new System.Windows.Forms.TextBox();
            this.journalBackupLabel = new System.Windows.Forms.Label();
            this.journalBackupTextBox = new System.Windows.Forms.TextBox();
            this.inboxIntervalLabel = new System.Windows.Forms.Label();
            this.inboxIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.outboxIntervalLabel = new System.Windows.Forms.Label();
            this.outboxIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.portNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeNumNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inboxIntervalNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outboxIntervalNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // enableFileTransferCheckBox
            // 
            this.enableFileTransferCheckBox.AutoSize = true;
            this.enableFileTransferCheckBox.Location = new System.Drawing.Point(12, 12);
            this.enableFileTransferCheckBox.Name = "enableFileTransferCheckBox";
            this.enableFileTransferCheckBox.TabIndex = 0;
            this.enableFileTransferCheckBox.Text = "Enable file transfer";
            this.enableFileTransferCheckBox.UseVisualStyleBackColor = true;
            // 
            // enableBatchReportingCheckBox
            // 
            this.enableBatchReportingCheckBox.AutoSize = true;
            this.enableBatchReportingCheckBox.Location = new System.Drawing.Point(12, 38);
            this.enableBatchReportingCheckBox.Name = "enableBatchReportingCheckBox";
            this.enableBatchReportingCheckBox.TabIndex = 1;
            this.enableBatchReportingCheckBox.Text = "Enable batch reporting";
            this.enableBatchReportingCheckBox.UseVisualStyleBackColor = true;
            // 
            // hostLabel
            // 
            this.hostLabel.AutoSize = true;
            this.hostLabel.Location = new System.Drawing.Point(12, 67);
            this.hostLabel.Name = "hostLabel";
            this.hostLabel.TabIndex = 2;
            this.hostLabel.Text = "Host";
            // 
            // hostTextBox
            // 
            this.hostTextBox.Location = new System.Drawing.Point(152, 64);
            this.hostTextBox.Size = new System.Drawing.Size(280, 20);
            this.hostTextBox.Name = "hostTextBox";
            this.hostTextBox.TabIndex = 3;
            // 
            // portLabel
            // 
            this.portLabel.AutoSize = true;
            this.portLabel.Location = new System.Drawing.Point(12, 93);
            this.portLabel.Name = "portLabel";
            this.portLabel.TabIndex = 4;
            this.portLabel.Text = "Port";
            // 
            // portNumericUpDown
            // 
            this.portNumericUpDown.Location = new System.Drawing.Point(152, 90);
            this.portNumericUpDown.Size = new System.Drawing.Size(80, 20);
            this.portNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.portNumericUpDown.Name = "portNumericUpDown";
            this.portNumericUpDown.TabIndex = 5;
            // 
            // storeNumLabel
            // 
            this.storeNumLabel.AutoSize = true;
            this.storeNumLabel.Location = new System.Drawing.Point(12, 119);
            this.storeNumLabel.Name = "storeNumLabel";
            this.storeNumLabel.TabIndex = 6;
            this.storeNumLabel.Text = "Store number";
            // 
            // storeNumNumericUpDown
            // 
            this.storeNumNumericUpDown.Location = new System.Drawing.Point(152, 116);
            this.storeNumNumericUpDown.Size = new System.Drawing.Size(80, 20);
            this.storeNumNumericUpDown.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.storeNumNumericUpDown.Name = "storeNumNumericUpDown";
            this.storeNumNumericUpDown.TabIndex = 7;
            // 
            // inboxLabel
            // 
            this.inboxLabel.AutoSize = true;
            this.inboxLabel.Location = new System.Drawing.Point(12, 145);
            this.inboxLabel.Name = "inboxLabel";
            this.inboxLabel.TabIndex = 8;
            this.inboxLabel.Text = "Inbox folder";
            // 
            // inboxTextBox
            // 
            this.inboxTextBox.Location = new System.Drawing.Point(152, 142);
            this.inboxTextBox.Size = new System.Drawing.Size(280, 20);
            this.inboxTextBox.Name = "inboxTextBox";
            this.inboxTextBox.TabIndex = 9;
            // 
            // outboxLabel
            // 
            this.outboxLabel.AutoSize = true;
            this.outboxLabel.Location = new System.Drawing.Point(12, 171);
            this.outboxLabel.Name = "outboxLabel";
            this.outboxLabel.TabIndex = 10;
            this.outboxLabel.Text = "Outbox folder";
            // 
            // outboxTextBox
            // 
            this.outboxTextBox.Location = new System.Drawing.Point(152, 168);
            this.outboxTextBox.Size = new System.Drawing.Size(280, 20);
            this.outboxTextBox.Name = "outboxTextBox";
            this.outboxTextBox.TabIndex = 11;
            // 
            // journalBackupLabel
            // 
            this.journalBackupLabel.AutoSize = true;
            this.journalBackupLabel.Location = new System.Drawing.Point(12, 197);
            this.journalBackupLabel.Name = "journalBackupLabel";
            this.journalBackupLabel.TabIndex = 12;
            this.journalBackupLabel.Text = "Journal backup folder";
            // 
            // journalBackupTextBox
            // 
            this.journalBackupTextBox.Location = new System.Drawing.Point(152, 194);
            this.journalBackupTextBox.Size = new System.Drawing.Size(280, 20);
            this.journalBackupTextBox.Name = "journalBackupTextBox";
            this.journalBackupTextBox.TabIndex = 13;
            // 
            // inboxIntervalLabel
            // 
            this.inboxIntervalLabel.AutoSize = true;
            this.inboxIntervalLabel.Location = new System.Drawing.Point(12, 223);
            this.inboxIntervalLabel.Name = "inboxIntervalLabel";
            this.inboxIntervalLabel.TabIndex = 14;
            this.inboxIntervalLabel.Text = "Inbox monitoring interval";
            // 
            // inboxIntervalNumericUpDown
            // 
            this.inboxIntervalNumericUpDown.Location = new System.Drawing.Point(152, 220);
            this.inboxIntervalNumericUpDown.Size = new System.Drawing.Size(80, 20);
            this.inboxIntervalNumericUpDown.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.inboxIntervalNumericUpDown.Name = "inboxIntervalNumericUpDown";
            this.inboxIntervalNumericUpDown.TabIndex = 15;
            // 
            // outboxIntervalLabel
            // 
            this.outboxIntervalLabel.AutoSize = true;
            this.outboxIntervalLabel.Location = new System.Drawing.Point(12, 249);
            this.outboxIntervalLabel.Name = "outboxIntervalLabel";
            this.outboxIntervalLabel.TabIndex = 16;
            this.outboxIntervalLabel.Text = "Outbox monitoring interval";
            // 
            // outboxIntervalNumericUpDown
            // 
            this.outboxIntervalNumericUpDown.Location = new System.Drawing.Point(152, 246);
            this.outboxIntervalNumericUpDown.Size = new System.Drawing.Size(80, 20);
            this.outboxIntervalNumericUpDown.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.outboxIntervalNumericUpDown.Name = "outboxIntervalNumericUpDown";
            this.outboxIntervalNumericUpDown.TabIndex = 17;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(276, 280);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 18;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(357, 280);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 19;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // BaseOptionsForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(444, 315);
            this.Controls.Add(this.enableFileTransferCheckBox);
            this.Controls.Add(this.enableBatchReportingCheckBox);
            this.Controls.Add(this.hostLabel);
            this.Controls.Add(this.hostTextBox);
            this.Controls.Add(this.portLabel);
            this.Controls.Add(this.portNumericUpDown);
            this.Controls.Add(this.storeNumLabel);
            this.Controls.Add(this.storeNumNumericUpDown);
            this.Controls.Add(this.inboxLabel);
            this.Controls.Add(this.inboxTextBox);
            this.Controls.Add(this.outboxLabel);
            this.Controls.Add(this.outboxTextBox);
            this.Controls.Add(this.journalBackupLabel);
            this.Controls.Add(this.journalBackupTextBox);
            this.Controls.Add(this.inboxIntervalLabel);
            this.Controls.Add(this.inboxIntervalNumericUpDown);
            this.Controls.Add(this.outboxIntervalLabel);
            this.Controls.Add(this.outboxIntervalNumericUpDown);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseOptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            ((System.ComponentModel.ISupportInitialize)(this.portNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeNumNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inboxIntervalNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outboxIntervalNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox enableFileTransferCheckBox;
        private System.Windows.Forms.CheckBox enableBatchReportingCheckBox;
        private System.Windows.Forms.Label hostLabel;
        private System.Windows.Forms.TextBox hostTextBox;
        private System.Windows.Forms.Label portLabel;
        private System.Windows.Forms.NumericUpDown portNumericUpDown;
        private System.Windows.Forms.Label storeNumLabel;
        private System.Windows.Forms.NumericUpDown storeNumNumericUpDown;
        private System.Windows.Forms.Label inboxLabel;
        private System.Windows.Forms.TextBox inboxTextBox;
        private System.Windows.Forms.Label outboxLabel;
        private System.Windows.Forms.TextBox outboxTextBox;
        private System.Windows.Forms.Label journalBackupLabel;
        private System.Windows.Forms.TextBox journalBackupTextBox;
        private System.Windows.Forms.Label inboxIntervalLabel;
        private System.Windows.Forms.NumericUpDown inboxIntervalNumericUpDown;
        private System.Windows.Forms.Label outboxIntervalLabel;
        private System.Windows.Forms.NumericUpDown outboxIntervalNumericUpDown;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
