using System;
using System.Windows.Forms;

namespace facade
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
         
        [STAThread]
        static void Main()
        {
            // Both calls have to come before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
