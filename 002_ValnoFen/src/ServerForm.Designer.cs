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
            this.Name = "ServerForm";
            this.ResumeLayout(false);
        }
    }
}
