/*
 * Base for dialog-style popups: a fixed border, no maximize or minimize box, hidden from the
 * taskbar and centred on the parent.
 */
using System.Windows.Forms;

namespace SHARP.Advance.Win.Common
{
    /// <summary>
    /// ポップアップ画面の基底となるフォームです。
    /// </summary>
    public class BasePopUpForm : Form
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BasePopUpForm()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            // CenterParent takes effect when the form is shown modally with ShowDialog.
            this.StartPosition = FormStartPosition.CenterParent;
        }
        #endregion

        #region 破棄
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion
    }
}
