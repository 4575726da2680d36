/*
 * Shows the product currently set as pickup item for module AdvanceProperties.ModuleId next to the
 * product AdvanceProperties.ItemId / ItemName, and saves that product when the set button is
 * pressed. Module and item both come from AdvanceProperties, so they must be set before the form
 * loads. Loading reads one joined row through P0116DataAccess; saving calls WritePickupItem, shows
 * message I001 and sets DialogResult.OK. Any failure in either step is logged and shown as the
 * generic error, and the form stays open.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// [P0116_ピックアップ商品設定]画面
    /// </summary>
    /// <remarks>
    /// AdvanceProperties.ModuleId のピックアップ商品モジュールに、
    /// AdvanceProperties.ItemId / ItemName の商品を設定する。
    /// </remarks>
    public partial class P0116 : BasePopUpForm
    {
        #region フィールド
        /// <summary>
        /// ログ
        /// </summary>
        private Logging log;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public P0116()
        {
            InitializeComponent();
            log = new Logging(MethodBase.GetCurrentMethod().DeclaringType);
        }
        #endregion

        #region イベント
        /// <summary>
        /// モジュール名、ピックアップ中の商品、設定する商品を表示する
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void P0116_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = P0116DataAccess.ReadPickupItem(AdvanceProperties.ModuleId);
                // With no row for the module, the module name and current item labels keep their
                // empty designer text; only the item to set is filled in.
                if (dt.Rows.Count > 0)
                {
                    this.lblModuleName.Text = AdvanceUtil.ConvString(dt.Rows[0]["MODULE_NAME"]);
                    // A module without a pickup row still returns a row through the LEFT JOIN, and
                    // ItemText shows なし whenever the converted ID is null or empty.
                    this.lblCurrentItem.Text = ItemText(AdvanceUtil.ConvString(dt.Rows[0]["CMD_BASIC_ID"]),
                        AdvanceUtil.ConvString(dt.Rows[0]["NAME_ARTICLES"]));
                }
                this.lblItem.Text = ItemText(AdvanceProperties.ItemId, AdvanceProperties.ItemName);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                AdvanceMessageBox msg = new AdvanceMessageBox();
                msg.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 設定ボタン：商品をピックアップ商品にして閉じる
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                P0116DataAccess.WritePickupItem(AdvanceProperties.ModuleId, AdvanceProperties.ItemId);
                AdvanceMessageBox msg = new AdvanceMessageBox();
                // I001	保存しました。
                msg.Show("I001");
                // Reached only after the write succeeds; the cancel button needs no handler
                // because the designer gives it DialogResult.Cancel.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                AdvanceMessageBox msg = new AdvanceMessageBox();
                msg.ShowUnKnownError();
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 商品の表示文字列（商品ID　品名、商品が無ければ「なし」）
        /// </summary>
        /// <param name="cmdBasicId">商品ID</param>
        /// <param name="name">品名</param>
        /// <returns>表示文字列</returns>
        private static string ItemText(string cmdBasicId, string name)
        {
            if (string.IsNullOrEmpty(cmdBasicId))
            {
                return "なし";
            }
            return cmdBasicId + "　" + name;
        }
        #endregion
    }
}
