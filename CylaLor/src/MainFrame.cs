using System;
using System.Windows.Forms;
using GRM;

namespace CylaLor
{
    /// <summary>
    /// The main window: opens the screens, and keeps its location, size and state in AppConfig.
    /// </summary>
    public partial class MainFrame : Form
    {
        public MainFrame()
        {
            InitializeComponent();
        }

        private void mnuSpendingAdjust_Click(object sender, EventArgs e)
        {
            using (TORROZA02_SpendingAdjust frmSpendingAdjust = new TORROZA02_SpendingAdjust())
            {
                frmSpendingAdjust.ShowDialog(this);
            }
        }

        private void MainFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A maximized or minimized window keeps the bounds it is restored to.
            if (WindowState == FormWindowState.Normal)
            {
                AppConfig.Location = Location;
                AppConfig.Size = Size;
            }
            else
            {
                AppConfig.Location = RestoreBounds.Location;
                AppConfig.Size = RestoreBounds.Size;
            }
            AppConfig.WindowState = WindowState == FormWindowState.Minimized ? FormWindowState.Normal : WindowState;
            AppConfig.Save();
        }
    }
}
