/*
 * A Windows Forms screen that shows and deletes a household spending record. It loads provinces
 * and the topic grid on Load, then cascades province to amphur to tambon lists, with each list
 * reloaded from the ABCDDB instance when the one above changes. The m_screenMode flag holds the
 * cascade off until Load has bound everything. Key filters and cell validation keep the numeric
 * fields numeric, and the delete deletes by tambon, village, house and date.
 */
using System;
using System.Windows.Forms;
using GRM.UTL;
using CylaLor.DataAccess;

namespace CylaLor
{
    public partial class TORROZA02_SpendingAdjust : Form
    {
        #region Member

        private ABCDDB db = new ABCDDB();
        /// <summary>
        /// Stays Idle until Load has bound the province list, so the change handlers ignore events
        /// raised by that first binding.
        /// </summary>
        private eScreenMode m_screenMode = eScreenMode.Idle;

        #endregion

        public TORROZA02_SpendingAdjust()
        {
            InitializeComponent();
        }

        private void TORROZA02_SpendingAdjust_Load(object sender, EventArgs e)
        {
            // The provinces are bound while still Idle, so the cascade starts once, below.
            cboProvince.DisplayMember = "provincename";
            cboProvince.ValueMember = "provinceid";
            cboProvince.DataSource = db.SelectProvince();

            gvIncome.DataSource = db.SelectTopic("1");

            // Switching to Edit before RefreshAmphur lets the amphur binding raise
            // cboAumphur_SelectedIndexChanged, which loads tambons, which in turn fills
            // lbSampling.
            m_screenMode = eScreenMode.Edit;
            RefreshAmphur();
        }

        private void RefreshAmphur()
        {
            // The members are set before DataSource so that SelectedValue is already the id when
            // the binding raises its change events.
            cboAumphur.DisplayMember = "aumphurname";
            cboAumphur.ValueMember = "aumphurid";
            cboAumphur.DataSource = db.SelectAmphur(Convert.ToInt32(cboProvince.SelectedValue));
        }

        private void RefreshTambon()
        {
            cboTambon.DisplayMember = "tambonname";
            cboTambon.ValueMember = "tambonid";
            cboTambon.DataSource = db.SelectTambon(Convert.ToInt32(cboAumphur.SelectedValue));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (GMessage.MessageComfirm("คุณต้องการลบข้อมูล ใช่หรือไม่?") == DialogResult.Yes)
            {
                // The tambon id, village text, house text and date are the values this delete
                // passes to the data layer.
                db.DeleteTransaction(Convert.ToInt32(cboTambon.SelectedValue), txtMooban.Text, txtHome.Text, dtpDate.Value);

                // Returning Yes to the caller signals that a record was deleted.
                DialogResult = DialogResult.Yes;
                Close();
            }
        }

        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_screenMode != eScreenMode.Idle)
                RefreshAmphur();
        }

        private void cboAumphur_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_screenMode != eScreenMode.Idle)
                RefreshTambon();
        }

        private void gvIncome_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            float i;
            // Only the third column is checked, and an empty entry is allowed through here. For
            // example, "12.5" passes, while "abc" shows a warning and sets Cancel, which keeps the
            // cell in edit mode.
            if (e.ColumnIndex == 2)
            {
                if (e.FormattedValue.ToString() != "")
                {
                    if (!float.TryParse(e.FormattedValue.ToString(),out i))
                    {    
                        MessageBox.Show("กรุณากรอกข้อมูลเป็นตัวเลข", "ข้อความเตือน");
                        e.Cancel = true;
                    }
                }
            }
        }

        private void gvIncome_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv=((DataGridView)sender);
            // A cell left blank after validation is set to 0.0 so it never stays empty.
            if (Convert.ToString(dgv.Rows[e.RowIndex].Cells[2].Value) == "")
                dgv.Rows[e.RowIndex].Cells[2].Value = 0.0;
        }

        private void txtMooban_KeyPress(object sender, KeyPressEventArgs e)
        {
            int i = 0;
            // Backspace is let through so digits can still be erased; any
            // other key is kept only if that single character parses as an int.
            if (e.KeyChar != (char)Keys.Back)
                e.Handled = !int.TryParse(e.KeyChar.ToString(), out i);
        }

        private void txtHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            int i = 0;
            // This handler works the same way as txtMooban_KeyPress: only digits and backspace get
            // through.
            if (e.KeyChar != (char)Keys.Back)
                e.Handled = !int.TryParse(e.KeyChar.ToString(), out i);
        }
      
        private void txtPeople_KeyPress(object sender, KeyPressEventArgs e)
        {
            int i = 0;
            if (e.KeyChar != (char)Keys.Back)
                e.Handled = !int.TryParse(e.KeyChar.ToString(), out i);
        }

        private void txtTotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            int i = 0;
            if (e.KeyChar != (char)Keys.Back)
                e.Handled = !int.TryParse(e.KeyChar.ToString(), out i);
        }

        private void cboTambon_SelectedValueChanged(object sender, EventArgs e)
        {
            if(m_screenMode != eScreenMode.Idle)
                lbSampling.Text = db.SelectCountMoobanTambon(Convert.ToInt32(cboTambon.SelectedValue)).ToString();
        }

        private void txtLand_KeyPress(object sender, KeyPressEventArgs e)
        {
            double x;
            // The period is let through so decimals can be typed, which means text such as "1.2.3"
            // is still possible. txtLand_Leave catches that case.
            if (e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                e.Handled = !double.TryParse(e.KeyChar.ToString(), out x);
        }

        private void txtLand_Leave(object sender, EventArgs e)
        {
            double value;
            // Empty text also fails to parse, so leaving the box blank shows the warning and
            // returns focus to it.
            if (!double.TryParse(txtLand.Text, out value))
            {
                GMessage.MessageWarning("กรุณาใส่ตัวเลขให้ถูกต้อง");
                txtLand.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
