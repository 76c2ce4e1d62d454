/*
 * Entry point. It checks that it is running on the expected server platform. If not, it shows a
 * warning and exits without opening the main form. STAThread is needed for Windows Forms and
 * clipboard use.
 */
using System;
using System.Windows.Forms;
using HelmMigrator;

namespace CompatibilityChecker
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if(false == new Helm3MigratorPlatform().PlatformDetected)
            {
                string message =
"This tool checks for possible Helm 3 to Plesk migration issues.\nIt must be run on Helm 3 server.";
                MessageBox.Show(
                    message,
                    "Helm 3 not detected",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            Application.Run(new MainForm());
        }
    }
}
