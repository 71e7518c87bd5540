// Stand-in for GRM.UTL.GMessage of the maker's GRM framework library (not served by any
// registry): the message boxes that the screens and the data layer call, with Thai captions.
using System;
using System.Windows.Forms;

namespace GRM.UTL
{
    public class GMessage
    {
        public static DialogResult MessageComfirm(string strMessage)
        {
            return MessageBox.Show(strMessage, "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void MessageWarning(string strMessage)
        {
            MessageBox.Show(strMessage, "ข้อความเตือน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void MessageError(Exception ex)
        {
            MessageBox.Show(ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
