/*
 * Starts the Windows Forms main window only when at least one command-line argument is given;
 * otherwise it shows a message and exits without opening a window.
 */
using System;
using System.Windows.Forms;

namespace USIV3
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string[] args = System.Environment.GetCommandLineArgs();

            // GetCommandLineArgs puts the program path first, so a length below 2 means no
            // argument was passed.
            if (args.Length < 2)
            {
                System.Windows.Forms.MessageBox.Show("No ini file supplied.");
            }

            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Main());
            }
        }
    }
}
