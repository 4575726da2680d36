/*
 * Form whose whole client area is the designer-built axNamoWeCtl1 control, exposed as a public
 * field for callers to drive.
 */
using System.Windows.Forms;

namespace SHARP.Advance.Win.Common
{
    /// <summary>
    /// アクティブスクエア（HTMLエディタ）を持つフォームです。
    /// </summary>
    public partial class ActiveSquareForm : Form
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ActiveSquareForm()
        {
            InitializeComponent();
        }
        #endregion
    }
}
