/*
 * Starts the BWC configuration tool. With /Uninst on the command line it only deletes the Setting
 * folder beside the executable and exits. Otherwise it creates the shared data container and
 * refuses to start while an ICV_FE process runs. It then takes a named mutex so that a single
 * instance shows frmListMountPosition. appRun holds the mutex for the life of the message loop and
 * releases it when the form closes, and Main then closes the handle.
 */
using Lorvolin.PRIVATRA.ICV.APFW;
using Lorvolin.PRIVATRA.ICV.COMMON;
using System;
using System.Diagnostics;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;


namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // AppLogger needs the log4net section of BWCConfig.exe.config (root FileAppender "LogAppender").
            log4net.Config.XmlConfigurator.Configure();

            // Perform uninstillation
            if (Environment.CommandLine.Contains("/Uninst"))
            {
                string s_SettingDirectory = string.Empty;

                AppLogger.Debug(" ** Uninstalling ** ");

                s_SettingDirectory = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Setting");

                // The contents are removed before the folder itself, so the directory is already
                // empty when DeleteDirectory runs.
                UtilFunc.DeleteDirectoryContents(s_SettingDirectory);
                UtilFunc.DeleteDirectory(s_SettingDirectory);
                return;
            }

            AppLogger.Debug("  ==== Start BWC Configuration Tool ====  ");

            // The container is created once and then reused, so this first call fixes whether it
            // is in developer mode; every later GetDataContainer() call returns the same instance.
            if (Environment.CommandLine.Contains("/DeveloperMode"))
            {
                StealthApplication.GetDataContainer(true);
            }
            else
            {
                StealthApplication.GetDataContainer();
            }

            // Debug mode is cleared after creation, whichever mode was chosen above.
            StealthApplication.GetDataContainer().isDebugMode = false;

            if (isExistProcess("ICV_FE"))
            {
                AppLogger.Debug("Terminate: FE is running");
                MessageBox.Show("BWC Configuration Tool will not be launched while Front-End application is running, due to a risk of conflict. Try after Front-End application is closed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Start program of multiple startup disable
            String strMutexName = getMutexName();

            // Create Mutex
            MutexSecurity ms = new MutexSecurity();
            // Granting full control to the world SID lets processes under other user accounts open
            // the same mutex, so a second copy started by another user is also detected.
            MutexAccessRule mar = new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.FullControl, AccessControlType.Allow);
            ms.AddAccessRule(mar);
            bool result = false;

            using (Mutex m = new Mutex(false, strMutexName, out result, ms))
            {
                try
                {
                    // A zero timeout makes this a non-blocking test: false means another process
                    // owns the mutex right now.
                    if (!m.WaitOne(0, false))
                    {   // Above PC is running [WaitOneが失敗=タイムアウトした(再割り当てにより)] → Anomaly exit
                        // [Error Handling]: Multiple startup, displaye message box ("This application is already running.")
                        AppLogger.Debug("Terminate: Multiple Startup");
                        MessageBox.Show("This application is already running.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    appRun(m);
                    return;
                }
                catch (AbandonedMutexException ex)
                {
                    // An abandoned mutex means the previous owner exited without releasing it; the
                    // wait that threw still gives this thread ownership, so the tool can run
                    // normally.
                    appRun(m);
                    return;
                }
                finally
                {
                    if (m != null)
                    {
                        m.Close();
                    }
                }
            }
            // End program of multiple startup disable
        }

        /// <summary>
        /// Runs the main form on the current STA thread and blocks until it closes; the finally
        /// block disposes the forms passed in and releases the mutex, which Main acquired on this
        /// same thread, as ReleaseMutex requires.
        /// </summary>
        private static void appRun(Mutex mutex)
        {
            frmSplash v_frmSplash = null;
            frmLogin v_frmLogin = null;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                Application.Run(new frmListMountPosition(v_frmSplash, v_frmLogin, null));
            }
            finally
            {
                if (v_frmSplash != null)
                {
                    v_frmSplash.Dispose();
                    v_frmSplash = null;
                }

                if (v_frmLogin != null)
                {
                    v_frmLogin.Dispose();
                    v_frmLogin = null;
                }

                if (mutex != null)
                {
                    mutex.ReleaseMutex();
                }
            }
        }

        private static string getMutexName()
        {
            // On NT-based Windows with major version 5 or later, the Global\ prefix puts the name
            // in the machine-wide namespace, so instances in different sessions share one mutex;
            // otherwise the bare product name is used.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT
                   && Environment.OSVersion.Version.Major >= 5)
            {
                return "Global\\" + Application.ProductName;
            }

            return Application.ProductName;
        }

        private static bool isExistProcess(string exeName)
        {
            // GetProcessesByName already filters by name; the loop repeats the check with
            // case-sensitive ordinal equality, so the result is true only for an exact name match.
            Process[] procs = Process.GetProcessesByName(exeName);
            foreach (var proc in procs)
            {
                // Process name is string displayed on Task Manager. This value cannot include extension.
                if (proc.ProcessName == exeName)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
