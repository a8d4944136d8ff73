using System;
using System.Windows.Forms;

namespace FenvaTix.Language_Maintenance
{
    public partial class LangSetup : Form
    {
        private PLLangMaintForm mainForm;

        public LangSetup(PLLangMaintForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
            // The grid edits the main form's list itself; the main form saves it when it closes.
            langBindingSource.DataSource = mainForm.settings.Languages;
            PLLangMaintForm.ClearGridBeforeDelete( langBindingNavigator, langGridView );
        }

        private void closeToolStripButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LangSetup_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A cell still being edited is committed first, so the language list shows it.
            langGridView.EndEdit();
            langBindingSource.EndEdit();
            mainForm.LoadLangList();
        }
    }
}
