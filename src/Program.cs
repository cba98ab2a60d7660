using System;
using System.Windows.Forms;

namespace TrioAlignment
{
    /// <summary>
    /// Programme main static class
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Main method for running the application
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must be called before any window is created, hence before the form is constructed.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TrioApp());
        }
    }
}
