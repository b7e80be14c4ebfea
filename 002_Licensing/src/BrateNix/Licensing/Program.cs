/*
 * Starts the Windows Forms application by running MainForm on the message loop, and shows any
 * exception that escapes it in a message box instead of letting the process crash silently.
 */
using System;
using System.Windows.Forms;

namespace BrateNix.Licensing
{
    public class Program
    {
        /// <summary>
        /// Windows Forms requires a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            try
            {
                // Launch as standalone application
                Application.EnableVisualStyles();
                Application.Run(new MainForm());
            }
            catch( Exception e )
            {
                // Uses the full ToString so the stack trace is shown too.
                MessageBox.Show( e.ToString(), "Licensing UI console");
            }
        }
    }
}
