using System;
using System.Windows.Forms;

namespace SEWebInstall
{
    static class SEWebInstallStarter
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, otherwise this call throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmSEWebInstall());
        }
    }
}
