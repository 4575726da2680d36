/*
 * Lets the user place each of two vertical menus of the current site on the left or the right,
 * reading both settings when the form loads and writing both when OK is pressed. All SQL is left
 * to P0102DataAccess, which is handed one of its two table-name constants per menu, and a position
 * is stored as "L" or "R". On load, any stored value other than "R" counts as left. OK writes both
 * menus on one AdvanceDataAcccessUtil inside one transaction, commits only after both updates,
 * then sets DialogResult.OK.
 */
using System;
using System.Windows.Forms;

using SHARP.Advance.Win.Common;


namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// エリア別設定画面（縦メニュー1・2の表示位置）
    /// </summary>
    public partial class P0102 : BasePopUpForm
    {
        #region 定数
        /// <summary>表示位置：左</summary>
        private const string DISP_POSITION_LEFT = "L";
        /// <summary>表示位置：右</summary>
        private const string DISP_POSITION_RIGHT = "R";
        #endregion

        /// <summary>
        /// ログ出力用 
        /// </summary>
        private Logging _log;

        /// <summary>
        /// データアクセス
        /// </summary>
        private P0102DataAccess _dac;

        /// <summary>
        /// エリア別設定画面のクラスを初期化する
        /// </summary>
        public P0102()
        {
            InitializeComponent();

            this._dac = new P0102DataAccess();
            this._log = new Logging(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        }

        /// <summary>
        /// 画面ロード時に現在の表示位置を設定する
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベントのデータ</param>
        private void P0102_Load(object sender, EventArgs e)
        {
            try
            {
                // int.Parse throws if SiteId is not numeric, and the catch below then runs, so
                // both menus keep the designer default of left.
                int siteId = int.Parse(AdvanceProperties.SiteId);
                // Calling Equals on the constant means a null, empty or "L" result gives false, so
                // the menu shows on the left.
                bool menu1Right = DISP_POSITION_RIGHT.Equals(this._dac.SelectDispPosition(siteId, P0102DataAccess.TABLE_HMENU1));
                bool menu2Right = DISP_POSITION_RIGHT.Equals(this._dac.SelectDispPosition(siteId, P0102DataAccess.TABLE_HMENU2));
                this.rdbHMenu1Left.Checked = !menu1Right;
                this.rdbHMenu1Right.Checked = menu1Right;
                this.rdbHMenu2Left.Checked = !menu2Right;
                this.rdbHMenu2Right.Checked = menu2Right;
            }
            catch (Exception ex)
            {
                this._log.Error(ex);
                AdvanceMessageBox box = new AdvanceMessageBox();
                box.ShowUnKnownError();
            }
        }

        /// <summary>
        /// OKボタン押下処理
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベントのデータ</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Created before the try so the catch can ask whether a transaction was begun.
            AdvanceDataAcccessUtil util = new AdvanceDataAcccessUtil();
            try
            {
                int siteId = int.Parse(AdvanceProperties.SiteId);
                // Both updates below get this same util, so they run in the one transaction opened
                // here.
                util.BeginTrans();
                this._dac.UpdateDispPosition(util, siteId, P0102DataAccess.TABLE_HMENU1, this.rdbHMenu1Right.Checked ? DISP_POSITION_RIGHT : DISP_POSITION_LEFT);
                this._dac.UpdateDispPosition(util, siteId, P0102DataAccess.TABLE_HMENU2, this.rdbHMenu2Right.Checked ? DISP_POSITION_RIGHT : DISP_POSITION_LEFT);
                util.Commit();
                // Set only after Commit, so a failed save leaves the dialog open with the user's
                // choices intact.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                if (util.IsTransaction())
                {
                    util.Rollback();
                }
                this._log.Error(ex);
                AdvanceMessageBox box = new AdvanceMessageBox();
                box.ShowUnKnownError();
            }
        }

        /// <summary>
        /// Cancel ボタンがクリックされた
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベントのデータ</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything, so radio changes are discarded.
            this.Close();
        }
    }
}
