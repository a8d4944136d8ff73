/*
 * Sets up Windows Forms rendering, then runs the server window's message loop until that window is
 * closed.
 */
using System;
using System.Windows.Forms;

namespace ValnoFen
{
    static class Program
    {
        /// <summary>
        /// Starts the server window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ServerForm());
        }
    }
}
