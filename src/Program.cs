using System;
using System.Windows.Forms;

namespace LightBrowser
{
    /// <summary>
    /// Starts the single message loop; closing the first window ends the application even if others
    /// are open.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            Application.Run(new frmLightBrowser());
        }
    }
}
