/*
 * Declares two private enums nested in the form: seven vendor spending fields and four screen
 * modes.
 */
using System.Windows.Forms;

namespace CylaLor
{
    public partial class TORROZA02_SpendingAdjust : Form
    {
        #region enum

        /// <summary>
        /// Implicit values run 0 to 6 in declared order, so reordering members changes their
        /// numbers.
        /// </summary>
        private enum eCol
        {
            MasterVendorCode,
            MasterVendorName,
            OMIFlag,
            SpendingTier,
            MinimumSpending,
            UpdateDate,
            CreateDate
        }

        /// <summary>
        /// Idle is 0, the default of an unassigned eScreenMode.
        /// </summary>
        private enum eScreenMode
        {
            Idle,
            View,
            Edit,
            Add
        }

        #endregion
    }
}
