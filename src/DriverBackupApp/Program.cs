/*
 * Starts the driver viewer: it loads configuration, turns on visual styles, and opens the main
 * form unless another process with the same name is already running, in which case it shows an
 * alert and exits.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
namespace DriverBackupApp
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Configuration is read first because the duplicate-instance alert uses its title.
            ConfigurationManager.ReadConfigFile();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (CheckIfAppRunning() == true)
            {
                PrinoVex.Gadgets.Util.ShowAlert(ConfigurationManager.Title, Messages.ANOTHER_APP_RUNNING);
                return;
            }
            Application.Run(new FrmMain());
        }

        /// <summary>
        /// Checks if application is already running
        /// </summary>
        /// <returns>
        /// Bool value  </returns>
        private static bool CheckIfAppRunning()
        {
            try
            {
                string _myProcessName = Process.GetCurrentProcess().ProcessName;
                Process[] _myRunningProcess = Process.GetProcessesByName(_myProcessName);

                // The current process is included in the result, so more than one match means
                // another copy is running.
                if (_myRunningProcess.Length > 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Any failure counts as not running, so the app still starts.
                return false;
            }
        }

    }
}
