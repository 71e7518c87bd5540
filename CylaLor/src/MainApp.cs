/*
 * Starts the desktop application by showing a modal login dialog and, only when it grants
 * permission, opening the main window with its location, state and size taken from AppConfig. Any
 * exception raised during startup is shown in a message box.
 */
using GRM;

using System;
using System.Windows.Forms;
using System.Diagnostics;

using System.Drawing;
using System.Data.SqlClient;

namespace CylaLor
{
    public enum DatabaseTypes { MicrosoftSqlServer = 0, Oracle = 1, MicrosoftAccess = 2 };

    public class MainApp
    {
        private static SqlConnection m_database = null;
        private static System.Drawing.Icon m_icoApp = null;
        private static String m_strUserID = string.Empty;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                AppConfig.ApplicationPath = Environment.CurrentDirectory;

                TORROZA000_Login Login = new TORROZA000_Login();
                Login.ShowDialog();

                // ShowDialog blocks until the login form closes, so Permission holds its final
                // value here; when it is false the main window never opens and Main ends.
                if (Login.Permission)
                {
                    m_strUserID = "admin";      // 로그인한 사용자 ID 

                    MainFrame frmShell = new MainFrame();
                    frmShell.Location = AppConfig.Location;
                    frmShell.WindowState = AppConfig.WindowState;
                    frmShell.Size = AppConfig.Size;

                    // Blocks until the main frame closes; the forced collection below runs only
                    // afterwards.
                    Application.Run(frmShell);
                }

                System.GC.Collect();

            }
            catch (Exception ex)
            {
                // Shows only the stack trace, not the exception message.
                MessageBox.Show(ex.StackTrace, "ERROR", MessageBoxButtons.OK);
            }
        }

    }
}
