/*
 * These tests work the maintenance window's dialogs through their own buttons and grids, then
 * check what the main window lists after each dialog closes. AddRow clicks a navigator's Add
 * button and types into the new row. The last test parses a source file and saves its strings as a
 * language file, which the main window then reads.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenvaTix.Language_Maintenance;
using Xunit;

namespace FenvaTix.Tests
{
    public class DialogTests : Fixture
    {
        /// <summary>
        /// Single throws unless exactly one form of type T is open, so a button that opened no
        /// dialog, or two, fails the test here.
        /// </summary>
        private static T OpenedForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>
        /// Adds a row with the dialog's Add button and types the values into its cells.
        /// </summary>
        private static void AddRow(Form dialog, string gridName, params string[] values)
        {
            // The navigator's name comes from the grid's name: "langGridView" gives
            // "langBindingNavigator".
            ToolStrip navigator = (ToolStrip)dialog.Controls.Find(gridName.Replace("GridView", "BindingNavigator"), true).Single();
            navigator.Items["bindingNavigatorAddNewItem"].PerformClick();
            DataGridView grid = (DataGridView)dialog.Controls.Find(gridName, true).Single();
            // With AllowUserToAddRows off, the grid has no blank new-row line, so the row just
            // added is the last one.
            int row = grid.Rows.Count - 1;
            for (int i = 0; i < values.Length; i++)
            {
                // Values fill cells by column index, so "French", "fr" go into Name and then File
                // Extension.
                grid.CurrentCell = grid.Rows[row].Cells[i];
                grid.BeginEdit(true);
                grid.EditingControl.Text = values[i];
                // Marking the cell dirty lets the dialog's close handler commit the typed text
                // when it ends the edit.
                grid.NotifyCurrentCellDirty(true);
            }
        }

        [Fact]
        public void LanguagesAddedAndDeletedInLangSetupAreListedOnClose()
        {
            Open(TwoProgramsTwoLanguages);
            Find<Button>("editLangButton").PerformClick();
            LangSetup dialog = OpenedForm<LangSetup>();
            AddRow(dialog, "langGridView", "French", "fr");
            // The first row is deleted while its Name cell is in edit.
            DataGridView grid = (DataGridView)dialog.Controls.Find("langGridView", true).Single();
            grid.CurrentCell = grid.Rows[0].Cells[0];
            grid.BeginEdit(true);
            ToolStrip navigator = (ToolStrip)dialog.Controls.Find("langBindingNavigator", true).Single();
            navigator.Items["bindingNavigatorDeleteItem"].PerformClick();
            navigator.Items["closeToolStripButton"].PerformClick();

            // The first row is gone and the added row comes last, and its extension also reached
            // the settings.
            Assert.Equal(new[] { "German", "French" }, Find<ComboBox>("langList").Items.Cast<string>());
            Assert.Equal("de", form.settings.GetLangFileExt("German"));
            Assert.Equal("fr", form.settings.GetLangFileExt("French"));
        }

        [Fact]
        public void BlankCellsInDialogsDoNotBreakTheLists()
        {
            Open(TwoProgramsTwoLanguages);
            Find<Button>("editProgramsButton").PerformClick();
            Programs_Setup programs = OpenedForm<Programs_Setup>();
            AddRow(programs, "programsGridView", "Back Office", "Back");
            AddRow(programs, "programsGridView", "Kiosk", "Kiosk");
            programs.Close();
            Find<Button>("editLangButton").PerformClick();
            LangSetup languages = OpenedForm<LangSetup>();
            // With no values, the row is added with every cell left blank.
            AddRow(languages, "langGridView");
            languages.Close();

            // The new programs were given no Category, yet they are listed under "General".
            ListViewGroup general = Find<ListView>("programsList").Groups.Cast<ListViewGroup>().Single(g => g.Header == "General");
            Assert.Equal(new[] { "Back Office", "Kiosk" }, general.Items.Cast<ListViewItem>().Select(i => i.Text));
            // The blank language row is not listed.
            Assert.Equal(new[] { "English", "German" }, Find<ComboBox>("langList").Items.Cast<string>());
            SelectProgram("Back Office");
            Assert.Equal("", Find<TextBox>("iniFilenameTextBox").Text);
        }

        [Fact]
        public void ParsedSourceStringsLoadAsLanguageFile()
        {
            // The file holds "Hello World" twice, Say "hi" with escaped quotes, and one empty
            // literal.
            Write("Source.cs", "Show(\"Hello World\");\nShow(\"Say \\\"hi\\\"\", \"\");\nShow(\"Hello World\");\n");
            Open(TwoProgramsTwoLanguages);
            ToolStripMenuItem tools = (ToolStripMenuItem)Find<MenuStrip>("mainMenu").Items["toolsToolStripMenuItem"];
            tools.DropDownItems["parseSourceFileToolStripMenuItem"].PerformClick();
            ParseSourceForm parser = OpenedForm<ParseSourceForm>();
            parser.ParseFiles(new[] { Path.Combine(dataDir, "Source.cs") });
            parser.SaveLangFile(Path.Combine(dataDir, "Language", "Till.en"));
            parser.Close();
            SelectProgram("Till");

            // The repeated literal and the empty one are dropped and the \" escapes are unescaped,
            // which leaves two rows.
            Assert.Equal(new[] { "1", "2" }, Rows("#"));
            Assert.Equal(new[] { "Hello World", "Say \"hi\"" }, Rows("Reference"));
            Assert.Equal(new[] { "Hello World", "Say \"hi\"" }, Rows("Edit"));
        }
    }
}
