/*
 * Opens the real forms off screen as the program builds them and drives their controls the way a
 * user would, on a database that TestDatabase rebuilds before each test. Controls are located by
 * name anywhere in a form's control tree. Typed keys are simulated by raising the protected
 * key-press handler and reading whether it marked the key as handled. The spending screen is
 * checked for its cascading location lists, its mooban count, its key filters and its grid
 * defaults.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CylaLor.DataAccess;
using GRM;
using Xunit;

namespace CylaLor.Tests
{
    /// <summary>
    /// The screens as the program joins them, shown under Xvfb; none opens a message box.
    /// </summary>
    public class ScreenTests : TestDatabase
    {
        private static T Find<T>(Form frm, string strName) where T : Control
        {
            // Searches nested containers too and takes the first match. A name that is not found
            // makes the indexer throw instead of returning null.
            return (T)frm.Controls.Find(strName, true)[0];
        }

        /// <summary>
        /// A key typed into a text box; true when the screen refuses it.
        /// </summary>
        private static bool Refused(TextBox txt, char chKey)
        {
            KeyPressEventArgs args = new KeyPressEventArgs(chKey);
            // OnKeyPress is protected, so it is invoked through reflection. This runs the form's
            // KeyPress handlers on the same args, and a handler refuses the key by setting
            // Handled.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(txt, new object[] { args });
            return args.Handled;
        }

        [Fact]
        public void LoginGrantsPermissionForTheAppConfigAccount()
        {
            using (TORROZA000_Login frmLogin = new TORROZA000_Login())
            {
                frmLogin.Show();
                // Credentials are read from the test's application settings, so the check follows
                // whatever account is configured there.
                Find<TextBox>(frmLogin, "txtUserID").Text = ConfigurationManager.AppSettings["UserID"];
                Find<TextBox>(frmLogin, "txtPassword").Text = ConfigurationManager.AppSettings["Password"];
                Find<Button>(frmLogin, "btnOK").PerformClick();

                Assert.True(frmLogin.Permission);
            }
        }

        [Fact]
        public void MainFrameSavesItsLocationWhereAppConfigReadsItBack()
        {
            // A unique temporary folder keeps the saved location away from any real settings and
            // from earlier runs.
            string strPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(strPath);
            AppConfig.ApplicationPath = strPath;

            MainFrame frmShell = new MainFrame();
            frmShell.Show();
            frmShell.Location = new Point(123, 77);
            // Closing is what stores the location in that folder.
            frmShell.Close();

            // The path is set again before the read, which points AppConfig back at the folder the
            // close wrote to.
            AppConfig.ApplicationPath = strPath;
            Assert.Equal(new Point(123, 77), AppConfig.Location);
        }

        [Fact]
        public void SpendingAdjustCascadesTheListsAndCountsTheTambonsMoobans()
        {
            ABCDDB db = new ABCDDB();
            // Two entries in tambon 2 under moobans 4 and 5, so that tambon has two moobans with
            // data.
            db.InsertTransaction(1, 1, 2, "4", "12", 3, 1.5, 1, 100, DateTime.Today);
            db.InsertTransaction(1, 1, 2, "5", "13", 3, 1.5, 1, 50, DateTime.Today);

            using (TORROZA02_SpendingAdjust frm = new TORROZA02_SpendingAdjust())
            {
                frm.Show();
                ComboBox cboProvince = Find<ComboBox>(frm, "cboProvince");
                ComboBox cboAumphur = Find<ComboBox>(frm, "cboAumphur");
                ComboBox cboTambon = Find<ComboBox>(frm, "cboTambon");

                // Changing the province refills the aumphur list with its first entry selected,
                // and changing the aumphur refills the tambons.
                cboProvince.SelectedIndex = 1;
                Assert.Equal("เมืองขอนแก่น", cboAumphur.Text);
                cboAumphur.SelectedIndex = 1;
                Assert.Equal("ชุมแพ", cboTambon.Text);

                // Going back to the first province cascades all the way down to the tambon list.
                cboProvince.SelectedIndex = 0;
                Assert.Equal("ศรีภูมิ", cboTambon.Text);
                Assert.Equal("0", Find<Label>(frm, "lbSampling").Text);
                // Tambon index 1 is tambon 2, and its label shows the two moobans inserted above.
                cboTambon.SelectedIndex = 1;
                Assert.Equal("2", Find<Label>(frm, "lbSampling").Text);
            }
        }

        [Fact]
        public void EntryFieldsTakeDigitsOnlyAndLandADot()
        {
            using (TORROZA02_SpendingAdjust frm = new TORROZA02_SpendingAdjust())
            {
                frm.Show();
                TextBox txtMooban = Find<TextBox>(frm, "txtMooban");
                // The mooban field takes digits and backspace and refuses letters.
                Assert.True(Refused(txtMooban, 'a'));
                Assert.False(Refused(txtMooban, '7'));
                Assert.False(Refused(txtMooban, '\b'));

                TextBox txtLand = Find<TextBox>(frm, "txtLand");
                // The land field also accepts a dot but refuses a comma.
                Assert.False(Refused(txtLand, '.'));
                Assert.True(Refused(txtLand, ','));
            }
        }

        [Fact]
        public void BlankGridAmountBecomesZero()
        {
            using (TORROZA02_SpendingAdjust frm = new TORROZA02_SpendingAdjust())
            {
                frm.Show();
                DataGridView gvIncome = Find<DataGridView>(frm, "gvIncome");
                gvIncome.CurrentCell = gvIncome.Rows[0].Cells[2];
                gvIncome.BeginEdit(true);
                // Clearing the editing text and ending the edit stores 0 in the amount cell
                // instead of leaving it blank.
                gvIncome.EditingControl.Text = "";
                gvIncome.EndEdit();

                Assert.Equal(0.0, Convert.ToDouble(gvIncome.Rows[0].Cells[2].Value));
            }
        }
    }
}
