using System;
using System.Windows.Forms;

namespace FenvaTix.Language_Maintenance
{
    public partial class Programs_Setup : Form
    {
        private PLLangMaintForm mainForm;

        public Programs_Setup(PLLangMaintForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
            // The grid edits the main form's list itself; the main form saves it when it closes.
            programsBindingSource.DataSource = mainForm.settings.Programs;
            PLLangMaintForm.ClearGridBeforeDelete( programsBindingNavigator, programsGridView );
        }

        private void closeToolStripButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Programs_Setup_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A cell still being edited is committed first, so the programs list shows it.
            programsGridView.EndEdit();
            programsBindingSource.EndEdit();
            mainForm.LoadProgramList();
        }
    }
}
