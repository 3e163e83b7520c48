/*
 * Starts the main form only when a command-line argument was given; otherwise it shows a message
 * box and exits.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;

namespace USIV2
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string[] args = Environment.GetCommandLineArgs();
            // Element 0 is the program path, so fewer than two means no argument.
            if (args.Length < 2)
                System.Windows.Forms.MessageBox.Show("No ini file supplied.");
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                
                
                Application.Run(new Main());
            }
                
        }
    }
}
