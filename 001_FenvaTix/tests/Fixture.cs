/*
 * Gives each test its own temporary data directory, with a Language folder in it, and writes
 * SysTag.xml beside the test assembly so that the form finds that directory. A test writes its
 * input files, calls Open to build and show the form, and then acts and checks through controls
 * looked up by name, private fields read by reflection, and the grid's bound rows. Dispose closes
 * the form and deletes both SysTag.xml and the directory. Every test writes the same SysTag.xml
 * path, so parallel runs are turned off for the whole assembly.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenvaTix.Language_Maintenance;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenvaTix.Tests
{
    /// <summary>
    /// A data directory of its own for each test, named in SysTag.xml beside the program, and the
    /// main window opened on it.
    /// </summary>
    public abstract class Fixture : IDisposable
    {
        /// <summary>
        /// Two languages and two programs in separate categories; Till has an INI name of App, and
        /// Office has an empty one.
        /// </summary>
        protected const string TwoProgramsTwoLanguages =
            "<language_maintenance><Languages>" +
            "<Language><Name>English</Name><FileExtension>en</FileExtension></Language>" +
            "<Language><Name>German</Name><FileExtension>de</FileExtension></Language>" +
            "</Languages><Programs>" +
            "<Program><Name>Till</Name><XmlFilename>Till</XmlFilename><IniFilename>App</IniFilename><Category>Store</Category></Program>" +
            "<Program><Name>Office</Name><XmlFilename>Office</XmlFilename><IniFilename /><Category>Head Office</Category></Program>" +
            "</Programs></language_maintenance>";

        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens; xUnit builds a new fixture for each
        /// test, so every test gets a fresh folder.
        /// </summary>
        protected readonly string dataDir = Path.Combine(Path.GetTempPath(), "lm-" + Guid.NewGuid().ToString("N"));
        protected PLLangMaintForm form;

        protected Fixture()
        {
            Directory.CreateDirectory(Path.Combine(dataDir, "Language"));
            // This overwrites the file left by any earlier test, because all tests share the base
            // directory.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysTag.xml"),
                "<SysTag><data_directory>" + dataDir + "</data_directory></SysTag>");
        }

        protected void Write(string name, string text)
        {
            File.WriteAllText(Path.Combine(dataDir, name), text);
        }

        protected static string LangFile(params string[] texts)
        {
            return "<Localization><Language>" + string.Concat(texts) + "</Language></Localization>";
        }

        protected PLLangMaintForm Open(string settingsXml)
        {
            if (settingsXml != null)
            {
                Write("Language Maintenance.xml", settingsXml);
            }
            // A null settingsXml keeps whatever settings file the test has already written.
            form = new PLLangMaintForm();
            form.Show();
            // Pumps the messages queued by Show so that the form's startup handlers have run
            // before the test asserts.
            Application.DoEvents();
            return form;
        }

        protected T Find<T>(string name) where T : Control
        {
            // The search recurses into child controls, and Single throws unless exactly one
            // control has that name.
            return (T)form.Controls.Find(name, true).Single();
        }

        protected T Field<T>(string name)
        {
            // Reads a non-public instance field by name, for state that no control exposes.
            return (T)typeof(PLLangMaintForm).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        protected void Click(string toolStrip, string item)
        {
            Find<ToolStrip>(toolStrip).Items[item].PerformClick();
            Application.DoEvents();
        }

        protected void SelectProgram(string name)
        {
            ListView programs = Find<ListView>("programsList");
            programs.Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true;
            Application.DoEvents();
        }

        protected string[] Rows(string column)
        {
            BindingSource rows = (BindingSource)Find<DataGridView>("xmlGridView").DataSource;
            // Gives each bound row's value in the column as text; a DBNull value becomes "".
            return rows.Cast<System.Data.DataRowView>().Select(r => r[column].ToString()).ToArray();
        }

        /// <summary>
        /// Runs the action and returns the title of the message box that it showed, or null. Under
        /// Mono a message box would block the test, so it is closed.
        /// </summary>
        protected static string MessageShownBy(Action action)
        {
            string message = null;
            // This is the Windows Forms timer, so Tick runs on the UI thread while the message
            // box's modal loop pumps messages, checking every 100 ms.
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (sender, e) =>
            {
                // ToArray takes a snapshot first, because closing a form changes
                // Application.OpenForms while it is being iterated. When several boxes are found,
                // message keeps the last title.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    message = box.Text;
                    box.Close();
                }
            };
            closer.Start();
            action();
            // Stopping the timer keeps it from closing forms in later steps or tests.
            closer.Stop();
            return message;
        }

        public void Dispose()
        {
            // A test may already have closed the form, for example through the exit button.
            if (form != null && !form.IsDisposed)
            {
                form.Close();
            }
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysTag.xml"));
            // The recursive delete also removes language, INI and output files that the tests
            // wrote.
            Directory.Delete(dataDir, true);
        }
    }
}
