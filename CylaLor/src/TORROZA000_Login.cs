/*
 * Checks the typed user ID and password against the UserID and Password app settings and keeps the
 * result in Permission for whoever showed the dialog to read after it closes. A match closes the
 * dialog with true, empty fields or a mismatch warn and leave it open, and Cancel closes it with
 * false.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using GRM.UTL;

namespace CylaLor
{
    /// <summary>
    /// The login dialog: grants Permission only to the account in App.config.
    /// </summary>
    public partial class TORROZA000_Login : Form
    {
        /// <summary>
        /// Starts false, so closing the window from its title bar also leaves Permission false.
        /// </summary>
        private bool m_bPermission = false;

        public TORROZA000_Login()
        {
            InitializeComponent();
        }

        public bool Permission
        {
            get { return m_bPermission; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtUserID.Text == "" || txtPassword.Text == "")
            {
                GMessage.MessageWarning("กรุณากรอกรหัสผู้ใช้และรหัสผ่าน");
                return;
            }

            // The fields are known to be non-empty here, so a missing setting (null) never matches
            // and login fails.
            if (txtUserID.Text != ConfigurationManager.AppSettings["UserID"] || txtPassword.Text != ConfigurationManager.AppSettings["Password"])
            {
                GMessage.MessageWarning("รหัสผู้ใช้หรือรหัสผ่านไม่ถูกต้อง");
                return;
            }

            m_bPermission = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_bPermission = false;
            Close();
        }
    }
}
