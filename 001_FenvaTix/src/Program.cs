/*
 * Creates the language maintenance window with visual styles and GDI+ text rendering, then runs it
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace FenvaTix.Language_Maintenance
{
    static class Program
    {
        /// <summary>
        /// Starts the language maintenance window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PLLangMaintForm());
        }
    }
}
