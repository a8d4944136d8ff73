/*
 * Drives the language maintenance form end to end through the Fixture helpers, working on real
 * files in the per-test data directory. Each test writes language or INI files, opens the form on
 * the shared two-program settings, acts through named controls, and asserts on grid columns,
 * control state, files on disk or the title of a message box. Together the tests cover program
 * grouping, loading and seeding language files, the no-file state, adding, editing, deleting,
 * saving and reloading rows, test prefixes, saving settings on exit, and copying an INI file for
 * an external editor.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FenvaTix.Tests
{
    public class LangMaintFormTests : Fixture
    {
        /// <summary>
        /// The element names are XML-encoded: _x0020_ holds a space, and _x0031_ holds a leading 1
        /// that cannot start an element name. LoadShowsDecodedRows checks that they decode to
        /// "Hello World" and "1st".
        /// </summary>
        private const string TillEnglish = "<Hello_x0020_World>Hi all</Hello_x0020_World><_x0031_st>First</_x0031_st>";

        [Fact]
        public void StartListsProgramsByCategoryAndLanguages()
        {
            Open(TwoProgramsTwoLanguages);

            ListView programs = Find<ListView>("programsList");
            // The groups follow the order of the categories in the settings, with Store before
            // Head Office.
            Assert.Equal(new[] { "Store", "Head Office" }, programs.Groups.Cast<ListViewGroup>().Select(g => g.Header));
            Assert.Equal("Till", programs.Groups[0].Items.Cast<ListViewItem>().Single().Text);
            Assert.Equal("Office", programs.Groups[1].Items.Cast<ListViewItem>().Single().Text);
            ComboBox languages = Find<ComboBox>("langList");
            Assert.Equal(new[] { "English", "German" }, languages.Items.Cast<string>());
            // The first listed language, English, is selected without any user action.
            Assert.Equal("English", languages.SelectedItem);
        }

        [Fact]
        public void LoadShowsDecodedRows()
        {
            Write(@"Language/Till.en", LangFile(TillEnglish));
            Open(TwoProgramsTwoLanguages);
            SelectProgram("Till");

            // The # column numbers rows from 1 in file order.
            Assert.Equal(new[] { "1", "2" }, Rows("#"));
            Assert.Equal(new[] { "Hello World", "1st" }, Rows("Reference"));
            Assert.Equal(new[] { "Hi all", "First" }, Rows("Edit"));
            Assert.True(Find<ToolStrip>("xmlIOToolStrip").Items["saveToolStripButton"].Enabled);
        }

        [Fact]
        public void LoadSeedsMissingLanguageFromAnother()
        {
            Write(@"Language/Till.en", LangFile(TillEnglish));
            Open(TwoProgramsTwoLanguages);
            SelectProgram("Till");
            Find<ComboBox>("langList").SelectedItem = "German";
            Application.DoEvents();

            // No Till.de exists before German is selected; afterwards it matches Till.en exactly,
            // and the grid shows the English texts.
            Assert.Equal(File.ReadAllText(Path.Combine(dataDir, "Language", "Till.en")), File.ReadAllText(Path.Combine(dataDir, "Language", "Till.de")));
            Assert.Equal(new[] { "Hi all", "First" }, Rows("Edit"));
        }

        [Fact]
        public void LoadWithNoFileTurnsEditingOffAndMarksFilename()
        {
            Open(TwoProgramsTwoLanguages);
            SelectProgram("Office");

            ErrorProvider errors = Field<ErrorProvider>("defaultErrorProvider");
            // Office has no language file, so the filename box carries a non-empty error while
            // saving and the navigator are disabled.
            Assert.NotEqual("", errors.GetError(Find<TextBox>("langFilenameTextBox")));
            Assert.False(Find<ToolStrip>("xmlIOToolStrip").Items["saveToolStripButton"].Enabled);
            Assert.False(Find<ToolStrip>("xmlBindingNavigator").Enabled);
            Assert.Empty(Rows("Reference"));
        }

        [Fact]
        public void EditedRowsAreSavedEncodedAndReloaded()
        {
            Write(@"Language/Till.en", LangFile("<One>One</One><Two>Two</Two>"));
            Open(TwoProgramsTwoLanguages);
            SelectProgram("Till");

            ToolStripItem textToAdd = Find<ToolStrip>("xmlBindingNavigator").Items["textToAddToolStripTextBox"];
            Assert.Equal(100, textToAdd.Width);
            // Each add must clear the text box. The two adds give rows 2 ("New entry") and 3
            // ("Change due") after One and Two.
            foreach (string text in new[] { "New entry", "Change due" })
            {
                textToAdd.Text = text;
                Click("xmlBindingNavigator", "customAddToolStripButton");
                Assert.Equal("", textToAdd.Text);
            }
            DataGridView grid = Find<DataGridView>("xmlGridView");
            // Cell 2 is the Edit column, so row 1 ("Two") gets the translation Zwei.
            grid.Rows[1].Cells[2].Value = "Zwei";
            // A user picks the last row by clicking its Edit cell, which the grid opens for editing.
            grid.CurrentCell = grid.Rows[3].Cells[2];
            grid.BeginEdit(true);
            // Deleting "Change due" while its cell is being edited must not raise a message box.
            Assert.Null(MessageShownBy(() => Click("xmlBindingNavigator", "bindingNavigatorDeleteItem")));
            Click("xmlIOToolStrip", "saveToolStripButton");

            string saved = File.ReadAllText(Path.Combine(dataDir, "Language", "Till.en"));
            Assert.Contains("<One>One</One>", saved);
            Assert.Contains("<Two>Zwei</Two>", saved);
            // A new entry's reference is saved as an encoded element name, its space written as
            // _x0020_.
            Assert.Contains("<New_x0020_entry>New entry</New_x0020_entry>", saved);
            // No "Change" anywhere in the saved file shows that the deleted row was not written.
            Assert.DoesNotContain("Change", saved);
            Click("xmlIOToolStrip", "reloadToolStripButton");
            Assert.Equal(new[] { "One", "Two", "New entry" }, Rows("Reference"));
            Assert.Equal(new[] { "One", "Zwei", "New entry" }, Rows("Edit"));

            // The first row is deleted while its Edit cell is in edit; the rows after it keep their
            // values when saved, and a new entry still gets a number of its own.
            grid.CurrentCell = grid.Rows[0].Cells[2];
            grid.BeginEdit(true);
            Click("xmlBindingNavigator", "bindingNavigatorDeleteItem");
            Click("xmlIOToolStrip", "saveToolStripButton");
            Assert.Equal(new[] { "Zwei", "New entry" }, Rows("Edit"));
            textToAdd.Text = "Later";
            Assert.Null(MessageShownBy(() => Click("xmlBindingNavigator", "customAddToolStripButton")));
            Assert.Equal(new[] { "Two", "New entry", "Later" }, Rows("Reference"));
            // After the reload the rows were 1 to 3, and deleting row 1 leaves 2 and 3. "Later"
            // then gets 4, one above the highest, rather than a second 3 from a row count.
            Assert.Equal(new[] { "2", "3", "4" }, Rows("#"));

            // A row picked by its header leaves Mono's grid with no current cell and the navigator
            // where it was; the picked row goes.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            // Setting and then clearing CurrentCell leaves no current cell, so only the row
            // selection picks row 1 ("New entry").
            grid.CurrentCell = null;
            grid.Rows[1].Selected = true;
            Click("xmlBindingNavigator", "bindingNavigatorDeleteItem");
            Assert.Equal(new[] { "Two", "Later" }, Rows("Reference"));
        }

        [Fact]
        public void TestPrefixesAreAddedOnceAndRemoved()
        {
            Write(@"Language/Till.en", LangFile(TillEnglish));
            Open(TwoProgramsTwoLanguages);
            SelectProgram("Till");
            ToolStrip menu = Find<MenuStrip>("mainMenu");
            ((ToolStripMenuItem)menu.Items["viewToolStripMenuItem"]).DropDownItems["testModeToolStripMenuItem"].PerformClick();
            Assert.True(Find<ToolStrip>("xmlIOToolStrip").Items["addTestPrefixToolStripButton"].Available);

            // A translation emptied in the grid is committed there as DBNull.
            DataGridViewCell emptied = Find<DataGridView>("xmlGridView").Rows[1].Cells[2];
            emptied.Value = DBNull.Value;
            Click("xmlIOToolStrip", "addTestPrefixToolStripButton");
            // The second click must not add the prefix again, and the emptied cell ends up holding
            // just "_x0000_".
            Click("xmlIOToolStrip", "addTestPrefixToolStripButton");
            Assert.Equal(new[] { "_x0000_Hi all", "_x0000_" }, Rows("Edit"));
            // The cell is emptied again so that removal also meets a DBNull value, which must come
            // back as "".
            emptied.Value = DBNull.Value;
            Click("xmlIOToolStrip", "remTestPrefixToolStripButton");
            Assert.Equal(new[] { "Hi all", "" }, Rows("Edit"));
        }

        [Fact]
        public void ExitSavesSettingsInDataDirectory()
        {
            Open(TwoProgramsTwoLanguages);
            // Deleting the settings file first means only the exit can have written the one
            // checked below.
            File.Delete(Path.Combine(dataDir, "Language Maintenance.xml"));
            Find<Button>("exitButton").PerformClick();

            string saved = File.ReadAllText(Path.Combine(dataDir, "Language Maintenance.xml"));
            Assert.Contains("<Name>Office</Name>", saved);
            Assert.Contains("<FileExtension>de</FileExtension>", saved);
        }

        [Fact]
        public void ExitReportsSettingsThatCannotBeSaved()
        {
            Open(TwoProgramsTwoLanguages);
            File.Delete(Path.Combine(dataDir, "Language Maintenance.xml"));
            // A directory with the settings file's name makes the write fail, which must be
            // reported in a box titled "Error".
            Directory.CreateDirectory(Path.Combine(dataDir, "Language Maintenance.xml"));

            Assert.Equal("Error", MessageShownBy(() => Find<Button>("exitButton").PerformClick()));
        }

        [Fact]
        public void EditIniFileCopiesIniAndStartsEditorOnIt()
        {
            Write(@"Language/Till.en", LangFile(TillEnglish));
            Write("App.ini", "a=1\nb=2\n");
            string bin = Path.Combine(dataDir, "bin");
            Directory.CreateDirectory(bin);
            string stub = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/Notepad.exe"));
            // Writes a shell script named Notepad.exe that runs the program at stub with the same
            // arguments and sends its output to editor.out.
            File.WriteAllText(Path.Combine(bin, "Notepad.exe"), "#!/bin/sh\n'" + stub + "' \"$@\" > '" + dataDir + "/editor.out'\n");
            Process.Start("chmod", "+x '" + Path.Combine(bin, "Notepad.exe") + "'").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting bin first in PATH, with the Unix ":" separator, makes a Notepad.exe started
            // by name resolve to the script.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                Open(TwoProgramsTwoLanguages);
                SelectProgram("Till");
                Find<ComboBox>("langList").SelectedItem = "German";
                Click("xmlIOToolStrip", "editIniFiletoolStripButton");

                // The copy is named from the INI name and the selected language's extension: App
                // plus de gives App.de, holding App.ini's text unchanged.
                Assert.Equal("a=1\nb=2\n", File.ReadAllText(Path.Combine(dataDir, "App.de")));
                string output = Path.Combine(dataDir, "editor.out");
                // The editor runs as a separate process, so this waits up to 100 × 100 ms, about
                // 10 s, until the output ends with the file's last line.
                for (int i = 0; i < 100 && (!File.Exists(output) || !File.ReadAllText(output).EndsWith("b=2\n")); i++)
                {
                    Thread.Sleep(100);
                }
                Assert.Equal("Notepad: " + Path.Combine(dataDir, "App.de") + "\na=1\nb=2\n", File.ReadAllText(output));
            }
            finally
            {
                // Restores PATH even when an assertion fails, so later tests see the original
                // search path.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
