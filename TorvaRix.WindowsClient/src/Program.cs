/*
 * Sets Windows Forms rendering options, then runs Form0252's message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace TorvaRix.WindowsClient
{
    /// <summary>
    /// Starts the 0252 program.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Windows Forms and its file dialogs need a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form0252());
        }
    }
}
