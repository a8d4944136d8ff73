/*
 * A Windows Forms editor for per-program language XML files. On load it reads the data directory
 * from sysTag and the settings file into settings, then fills the program list (grouped by
 * category) and the language combo. Picking a program or a language runs LoadLang, which finds the
 * file in the Language folder, seeds it from another language's file if it is missing, and turns
 * each child of the Language element into a row of xmlLangTable. SaveLang writes the rows back
 * into the same selectedDocument and saves it to the path LoadLang put in langFilenameTextBox, so
 * a save depends on an earlier successful load. Settings are written back when the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using FenvaTix.Localization;

namespace FenvaTix.Language_Maintenance
{
    public partial class PLLangMaintForm : Form
    {
        /// <summary>
        /// Joined to the data directory both when settings are loaded on start and when they are
        /// saved on close.
        /// </summary>
        private const string settingsFilename = "Language Maintenance.xml" ;
        /// <summary>
        /// Test mode adds this prefix to Edit values and removes it again.
        /// </summary>
        private const string autoFillInString = "_x0000_";

        /// <summary>
        /// Its data_directory is the root of every path built here, and it is filled by sysTag.Load
        /// in PLLangMaintForm_Load.
        /// </summary>
        private SysTag sysTag  = new SysTag();
        /// <summary>
        /// Replaced through CustomSettings.Load (passed by ref) on form load and written back on
        /// close; LoadProgramList and LoadLangList build their lists from it.
        /// </summary>
        public CustomSettings settings  = new CustomSettings();

        /// <summary>
        /// Stays null until a program is clicked; LoadLang then only disables Reload.
        /// LangIniFilename reads it without a check, so it is used only after a program is chosen.
        /// </summary>
        private CustomSettings.ProgramsEntry selectedProgram = null ;
        /// <summary>
        /// Kept between LoadLang and SaveLang, so a save rewrites only the Language element and
        /// leaves the rest of the loaded document as it was read.
        /// </summary>
        private XmlDocument selectedDocument = new XmlDocument();

        public PLLangMaintForm()
        {
            InitializeComponent();
            // The designer names the table before its data set holds it, and Mono drops such a
            // data member, which leaves the grid bound to the data set; bind it to the table.
            xmlBindingSource.DataMember = xmlLangTable.TableName;
            // Mono sizes a hosted text box by its text, which leaves the empty Add box no width;
            // it keeps the designer's width of 100.
            textToAddToolStripTextBox.TextBox.MinimumSize = new Size( 100, 0 );
            // Mono's navigator removes the current row while the grid still holds a current cell,
            // and the grid then commits that cell into the row that takes the removed row's place;
            // the grid lets go of the row first, here and in the setup dialogs.
            ClearGridBeforeDelete( xmlBindingNavigator, xmlGridView );
            xmlLangTable.TableNewRow += new DataTableNewRowEventHandler( xmlLangTable_TableNewRow );
            // Reload, INI editing and the edit controls stay off until LoadLang has a program and
            // a file to work on.
            reloadToolStripButton.Enabled = false;
            editIniFiletoolStripButton.Enabled = false;
            EnableEditActions( false );
        }

        public static void ClearGridBeforeDelete( BindingNavigator navigator, DataGridView grid )
        {
            // A row picked by its header leaves Mono's grid with no current cell and the navigator
            // where it was, so the navigator is moved to the highlighted row. The grid's edit is
            // ended and its current cell cleared; setting DeleteItem again puts the navigator's own
            // handler after this one.
            navigator.DeleteItem.Click += delegate
            {
                int pickedRow = grid.SelectedRows.Count > 0 ? grid.SelectedRows[0].Index : navigator.BindingSource.Position;
                grid.EndEdit();
                navigator.BindingSource.Position = pickedRow;
                grid.CurrentCell = null;
            };
            navigator.DeleteItem = navigator.DeleteItem;
        }

        private void xmlLangTable_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            // The "#" column is the table's read-only primary key, so each new row takes the
            // highest number in the table plus one at the moment it is created. With 3 rows
            // loaded, the next new row gets 4, and still does after row 1 is deleted.
            object lastNumber = xmlLangTable.Compute( "Max([#])", "" );
            // Compute returns DBNull on an empty table, so the first row of a load gets 1.
            e.Row["#"] = ( lastNumber == DBNull.Value ? 0 : (int)lastNumber ) + 1;
        }

        /// <summary>
        /// Rebuilds the groups and items from scratch. Groups are matched by exact header text, so
        /// categories that differ in case or spacing get separate groups. The group and item are
        /// stored on each entry so a click in the list can be mapped back to its entry by
        /// reference.
        /// </summary>
        public void LoadProgramList()
        {
            programsList.Groups.Clear();
            programsList.Items.Clear();

            foreach( CustomSettings.ProgramsEntry entry in settings.Programs )
            {
                ListViewGroup group = null;
                // A blank category is replaced with "General" on the entry itself, before the
                // groups are searched, so that blank categories share one group and the next
                // settings save keeps the new name.
                if( entry.Category == null || entry.Category.Trim() == "" )
                {
                    entry.Category = "General";
                }
                foreach( ListViewGroup g in programsList.Groups )
                {
                    if( g.Header == entry.Category )
                    {
                        group = g;
                        break;
                    }
                }
                if( group == null )
                {
                    group = new ListViewGroup( entry.Category );
                    programsList.Groups.Add( group );
                }
                entry.programsListGroup = group;

                ListViewItem item = new ListViewItem(entry.Name,group);
                programsList.Items.Add(item);
                entry.programsListItem = item;
            }
        }

        /// <summary>
        /// Keeps the earlier selection by position, not by name, and skips blank names, so combo
        /// positions need not match settings.Languages. If the old index was 3 and only 2 names
        /// remain, item 0 is chosen. Setting a new SelectedIndex raises
        /// langList_SelectedIndexChanged, which reloads the file.
        /// </summary>
        public void LoadLangList()
        {
            int selectedIndex = langList.SelectedIndex ;
            langList.Items.Clear();
            foreach( CustomSettings.LangSetupEntry entry in settings.Languages )
            {
                if( entry.Name != null && entry.Name.Trim() != "" )
                {
                    langList.Items.Add( entry.Name );
                }
            }
            if( selectedIndex < langList.Items.Count && selectedIndex != -1)
            {
                langList.SelectedIndex = selectedIndex ;
            }
            else if( langList.Items.Count > 0 )
            {
                langList.SelectedIndex = 0 ;
            }
        }

        /// <summary>
        /// Works on the table rows, and the grid follows through the binding. Nothing reaches disk
        /// until SaveLang. "Hi" becomes "_x0000_Hi", and a second click leaves that value unchanged
        /// because of the StartsWith check.
        /// </summary>
        private void AddTestPrefixes()
        {
            foreach( DataRow row in xmlLangTable.Rows )
            {
                string fieldValue = row["Edit"].ToString() ;
                if( !fieldValue.StartsWith( autoFillInString ) )
                {
                    row["Edit"] = autoFillInString + fieldValue ;
                }
            }
        }

        /// <summary>
        /// Strips one leading copy of the prefix; values without it are left untouched.
        /// </summary>
        private void RemoveTestPrefixes()
        {
            foreach( DataRow row in xmlLangTable.Rows )
            {
                string fieldValue = row["Edit"].ToString() ;
                if( fieldValue.StartsWith( autoFillInString ) )
                {
                    row["Edit"] = fieldValue.Substring( autoFillInString.Length ) ;
                }
            }
        }

        /// <summary>
        /// Leaves the Reload and INI buttons alone, because LoadLang sets those separately.
        /// </summary>
        private void EnableEditActions( bool enable )
        {
            xmlBindingNavigator.Enabled = enable ;
            saveToolStripButton.Enabled = enable ;
            addTestPrefixToolStripButton.Enabled = enable ;
            remTestPrefixToolStripButton.Enabled = enable ;
        }

        public string LangFolder
        {
            get
            {
                // Paths are joined with backslashes, so they take the Windows form.
                return sysTag.data_directory + "\\Language";
            }
        }

        private string LangFileExt
        {
            get
            {
                // Throws if no language is selected, which is why LoadLang checks SelectedItem
                // before it reads LangIniFilename.
                return settings.GetLangFileExt( langList.SelectedItem.ToString()) ;
            }
        }

        private string GetLangFilename(string filename, string extension)
        {
            // With filename "App" and extension "fr", this gives LangFolder + "\App.fr".
            return LangFolder + "\\" + filename + "." + extension;
        }

        /// <summary>
        /// Returns "" when the program has no INI name. Otherwise it returns
        /// data_directory\name.ext. If that file is missing but name.ini exists, it copies name.ini
        /// to that path, so reading this property can create a file. For name "Sales" and extension
        /// "de", a missing Sales.de is copied from Sales.ini.
        /// </summary>
        private string LangIniFilename
        {
            get
            {
                string filename = "";
                string filename_test;
                if (selectedProgram.IniFilename != null && selectedProgram.IniFilename.Trim() != "")
                {
                    filename = sysTag.data_directory + "\\" + selectedProgram.IniFilename + "." + LangFileExt;
                    if (!File.Exists(filename))
                    {
                        filename_test = Path.ChangeExtension(filename, ".ini");
                        if (File.Exists(filename_test))
                        {
                            File.Copy(filename_test, filename);
                        }
                    }
                }
                return filename;
            }
        }

        private void LoadLang()
        {
            if (selectedProgram != null)
            {
                // Clears the error icon left on the filename box by an earlier failed load.
                defaultErrorProvider.Clear();
                reloadToolStripButton.Enabled = true ;
                try
                {
                    if (langList.SelectedItem == null)
                    {
                        throw new Exception("Language list is empty. Please edit.");
                    }

                    // The second read on the next line finds the copied file already present, so
                    // the copy happens at most once.
                    editIniFiletoolStripButton.Enabled = LangIniFilename != "";
                    iniFilenameTextBox.Text = LangIniFilename ;

                    // Clearing first makes numbering restart at 1 for each load, because row
                    // numbers follow the highest one in the table.
                    xmlLangTable.Rows.Clear();

                    string ext = settings.GetLangFileExt(langList.SelectedItem.ToString());
                    string langFilename = GetLangFilename(selectedProgram.XmlFilename, ext);
                    langFilenameTextBox.Text = langFilename;

                    // A missing file for the chosen language is seeded from the first existing
                    // file of another language, in settings order. If no such file exists, Load
                    // below throws FileNotFoundException, which shows as an error icon on the
                    // filename box.
                    if (!File.Exists(langFilename))
                    {
                        foreach (CustomSettings.LangSetupEntry entry in settings.Languages)
                        {
                            string langFilenameTest = GetLangFilename(selectedProgram.XmlFilename, entry.FileExtension);
                            if (File.Exists(langFilenameTest))
                            {
                                File.Copy(langFilenameTest, langFilename);
                                break;
                            }
                        }
                    }

                    selectedDocument.Load(langFilename);
                    // The root element must have a Language child; if it has none, langNode is
                    // null and the loop throws, which the general catch reports.
                    XmlNode langNode = selectedDocument.DocumentElement.SelectSingleNode("Language");

                    foreach (XmlNode node in langNode.ChildNodes)
                    {
                        try
                        {
                            DataRow newRow = xmlLangTable.NewRow();
                            // Element names are turned back into display text by
                            // Language.NodeNameToText, and SaveLang uses TextToNodeName for the
                            // reverse.
                            newRow["Reference"] = Language.NodeNameToText(node.Name) ;
                            newRow["Edit"] = node.InnerText;
                            xmlLangTable.Rows.Add(newRow);
                        }
                        catch (ConstraintException)
                        {
                            // ignore duplicate keys.
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(e.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    // Edit actions are enabled only after a full read, so a failed load that has
                    // already cleared the table leaves Save off and cannot overwrite the file with
                    // partial data.
                    EnableEditActions( true );
                }
                catch (FileNotFoundException e)
                {
                    EnableEditActions( false );
                    defaultErrorProvider.SetError( langFilenameTextBox, e.Message) ;
                }
                catch (Exception ex)
                {
                    EnableEditActions( false );
                    MessageBox.Show( ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else
            {
                reloadToolStripButton.Enabled = false ;
            }
        }

        private void SaveLang()
        {

            try
            {
                // Commits a cell still being edited; otherwise its typed value would not be in the
                // table when it is written.
                xmlGridView.EndEdit();

                XmlNode langNode = selectedDocument.DocumentElement.SelectSingleNode("Language");

                // RemoveAll on an element drops its attributes as well as its children before the
                // rows are written back in table order.
                langNode.RemoveAll();

                foreach (DataRow row in xmlLangTable.Rows)
                {
                    try
                    {
                        // A Reference that cannot become an element name makes CreateElement
                        // throw. That row is reported and skipped, and the remaining rows are
                        // still written.
                        XmlNode newNode = selectedDocument.CreateElement(Language.TextToNodeName(row["Reference"].ToString()));
                        newNode.InnerText = row["Edit"].ToString();
                        langNode.AppendChild(newNode);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // Writes to the path LoadLang last showed, which is the file that was loaded.
                selectedDocument.Save(langFilenameTextBox.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void LoadIniFile()
        {
            try
            {
                // The INI button is enabled only when LangIniFilename is non-empty, so Notepad
                // gets a real path.
                Process.Start("Notepad.exe", LangIniFilename); //open INI file in notepad
            }
            catch( Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PLLangMaintForm_Load(object sender, EventArgs e)
        {
            // A width of -2 makes WinForms size the only column to fill the list; the splitter
            // handler repeats this after a resize.
            nameColumnHeader.Width = -2;
            this.AutoValidate = AutoValidate.Disable;

            // Must run before the settings path is built, because that path uses data_directory.
            sysTag.Load();
            CustomSettings.Load(ref settings, sysTag.data_directory + "\\" + settingsFilename);

            // LoadLangList runs after the program list. Its selection triggers LoadLang, which
            // does nothing while no program is selected.
            LoadProgramList();
            LoadLangList();
        }

        private void mainSplitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            nameColumnHeader.Width = -2;
        }

        private void editLangButton_Click(object sender, EventArgs e)
        {
            LangSetup langSetupDialog = new LangSetup(this);
            // Shown modeless, so the main form stays usable while the dialog is open.
            langSetupDialog.Show();
        }

        private void langList_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadLang();
        }

        private void programsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Deselecting also raises this event, with no selected items; the current program and
            // table are then kept.
            if (programsList.SelectedItems.Count > 0)
            {
                ListViewItem selectedItem = programsList.SelectedItems[0];
                foreach( CustomSettings.ProgramsEntry entry in settings.Programs )
                {
                    // Compares by reference against the item LoadProgramList stored on each entry.
                    if( entry.programsListItem == selectedItem )
                    {
                        selectedProgram = entry;
                        editGroup.Text = entry.Name;
                        LoadLang();
                        break;
                    }
                }

            }
        }

        private void exitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void editProgramsButton_Click(object sender, EventArgs e)
        {
            Programs_Setup programsSetupDialog = new Programs_Setup(this);
            programsSetupDialog.Show();
        }

        private void xmlGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    // Columns are read by index. Reordering columns in the grid changes only their
                    // display order, so 1 is always Reference and 2 is always Edit.
                    DataGridViewCell refCell = xmlGridView.Rows[e.RowIndex].Cells[1];
                    DataGridViewCell editCell = xmlGridView.Rows[e.RowIndex].Cells[2];

                    // An Edit value equal to a non-empty Reference turns salmon, which marks text
                    // that still matches its reference. Equal empty values leave the style as it
                    // was.
                    if (refCell.Value.ToString() == editCell.Value.ToString())
                    {
                        if (refCell.Value.ToString() != "" && editCell.Value.ToString() != "")
                        {
                            editCell.Style.BackColor = Color.Salmon;
                        }
                    }
                    else
                    {
                        editCell.Style.BackColor = SystemColors.Window;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void PLLangMaintForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Settings are saved on close. A failure is shown once the form has closed, so
                // closing is never blocked.
                CustomSettings.Save( ref settings, sysTag.data_directory + "\\" + settingsFilename);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            SaveLang();
        }

        private void reloadToolStripButton_Click(object sender, EventArgs e)
        {
            LoadLang();
        }

        private void editIniFiletoolStripButton_Click(object sender, EventArgs e)
        {
            LoadIniFile();
        }

        private void addTestPrefixToolStripButton_Click(object sender, EventArgs e)
        {
            AddTestPrefixes();
        }

        private void remTestPrefixToolStripButton_Click(object sender, EventArgs e)
        {
            RemoveTestPrefixes();
        }

        private void customAddToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (textToAddToolStripTextBox.Text != "")
                {
                    // The new row gets its "#" from xmlLangTable_TableNewRow and the same text in
                    // both columns, so it shows salmon until it is edited.
                    DataRow newRow = xmlLangTable.NewRow();
                    newRow["Reference"] = textToAddToolStripTextBox.Text;
                    newRow["Edit"] = textToAddToolStripTextBox.Text;
                    xmlLangTable.Rows.Add(newRow);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The box is emptied whether or not the add worked.
                textToAddToolStripTextBox.Text = "";
            }
        }

        private void textToAddToolStripTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter reuses the Add handler, which ignores its arguments.
                customAddToolStripButton_Click(null, null);
            }
        }

        private void xmlGridView_DataError(object sender, DataGridViewDataErrorEventArgs e )
        {
            // Because this handler is attached, the grid shows only this message box for bad input
            // instead of its own.
            MessageBox.Show(e.Exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void testModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These lines change only visibility; whether the buttons are enabled still comes from
            // EnableEditActions.
            toolStripSeparator1.Visible = testModeToolStripMenuItem.Checked;
            addTestPrefixToolStripButton.Visible = testModeToolStripMenuItem.Checked;
            remTestPrefixToolStripButton.Visible = testModeToolStripMenuItem.Checked;        
        }

        private void parseSourceFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParseSourceForm form = new ParseSourceForm();
            // Opens modeless and on its own, with nothing passed from this form.
            form.Show();
        }
    }

}
