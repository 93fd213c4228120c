/*
 * Starts the main window with visual styles, unless another copy is already running.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace PelviRel
{
    static class Program
    {
        /// <summary>
        /// Nadrzędny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The count includes this process when it runs under that name, so two means a second
            // copy.
            if (Process.GetProcessesByName("ProjectExpert").Length >= 2)
            {
                MessageBox.Show(null, "Program Project Expert jest już uruchomiony.", "Project Expert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
