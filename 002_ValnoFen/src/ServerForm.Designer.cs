namespace ValnoFen
{
    partial class ServerForm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ServerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 323);
            this.Name = "ServerForm";
            this.ResumeLayout(false);
        }
    }
}
