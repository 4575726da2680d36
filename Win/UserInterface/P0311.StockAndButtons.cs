/*
 * Manages the stock-quantity grid (ugdZaikosuu), the stock-alert grid (ugdZaikosuuAlert) and the
 * form's buttons. SetXYText turns the axis title boxes, both grids and the bulk-input controls on
 * or off according to the matrix-display radio button. Cell edits are checked as integers before
 * they commit. After they commit, they are copied into the parallel arrays _vharray and
 * _vharrayAlert. Array column c matches grid column c+1, so the bulk-input loop adds one and the
 * after-update handlers subtract one. The shared cellUpdateFlg stops an after-update handler from
 * running again while it is assigning e.Cell.Value itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SHARP.Advance.Win.Common;

using Infragistics.Win.UltraWinGrid;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// P0311:商品マスタ登録（在庫数の表と各ボタンのイベント）
    /// </summary>
    public partial class P0311 : BasePopUpForm
    {
        /// <summary>
        /// XY軸のタイトル文字列の設定
        /// </summary>
        private void SetXYText()
        {
            // 「当区分ビューマトリクを表示する」ON
            if (this.rdbVariDispSuru.Checked)
            {
                // タイトル文字列
                this.txbVariHName.Enabled = true;
                this.txbVariVName.Enabled = true;

                // 在庫数量
                this.uneZaikosuu.Enabled = true;
                this.uneZaikosuuAlert.Enabled = true;
                this.btnIkkatsuNyuryoku.Enabled = true;
                this.ugdZaikosuu.Enabled = true;
                this.ugdZaikosuuAlert.Enabled = true;

                // 横軸タイトル文字が未設定の場合は横軸を入力対象から除外する
                if (this.txbVariHName.Text == string.Empty)
                {
                    // With the matrix on, an axis grid stays usable only while its title box holds
                    // text. For example, an empty horizontal title disables ugdHorizonAxis, while
                    // the vertical axis still follows its own title.
                    this.ugdHorizonAxis.Enabled = false;
                }
                else
                {
                    this.ugdHorizonAxis.Enabled = true;
                }
                // 縦軸タイトル文字が未設定の場合は縦軸を入力対象から除外する
                if (this.txbVariVName.Text == string.Empty)
                {
                    this.ugdVerticalAxis.Enabled = false;
                }
                else
                {
                    this.ugdVerticalAxis.Enabled = true;
                }

                // XY軸の熊字列出力セット
                SetLabelXYAxis();
            }
            else
            {
                // When the matrix is off, every axis and stock control is disabled, whatever the
                // title boxes contain.
                this.txbVariHName.Enabled = false;
                this.ugdHorizonAxis.Enabled = false;
                this.txbVariVName.Enabled = false;
                this.ugdVerticalAxis.Enabled = false;

                // 在庫数量
                this.uneZaikosuu.Enabled = false;
                this.uneZaikosuuAlert.Enabled = false;
                this.btnIkkatsuNyuryoku.Enabled = false;
                this.ugdZaikosuu.Enabled = false;
                this.ugdZaikosuuAlert.Enabled = false;
            }
        }

        #region ボタンイベント

        /// <summary>
        /// 一括入力ボタン押下イベント
        /// </summary>
        private void btnIkkatsuNyuryoku_Click(object sender, EventArgs e)
        {
            // The loops run over every index of _vharray, writing table column col+1 of row row.
            // For a 2x3 array that means columns 1 to 3 of rows 0 and 1 in both grids. A table
            // with fewer rows or columns throws, and the catch below handles it.
            try
            {
                // マトリクスに設定されている表示データの行数分のループ
                for (int row = 0; row <= this._vharray.GetUpperBound(0); row++)
                {
                    // マトリクスに設定されている表示データの列数分のループ
                    for (int col = 0; col <= this._vharray.GetUpperBound(1); col++)
                    {
                        // マトリクス上に在庫数・在庫アラートを一括で入力
                        ((DataSet)this.ugdZaikosuu.DataSource).Tables[0].Rows[row][col + 1] = this.uneZaikosuu.Value;
                        ((DataSet)this.ugdZaikosuuAlert.DataSource).Tables[0].Rows[row][col + 1] = this.uneZaikosuuAlert.Value;

                        // The arrays are updated together with the grid cells so that both hold
                        // the same bulk value.
                        _vharray[row, col] = Convert.ToInt32(this.uneZaikosuu.Value);
                        _vharrayAlert[row, col] = Convert.ToInt32(this.uneZaikosuuAlert.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any cells already written before the exception keep their new values; the loop
                // makes no rollback.
                log.Error(ex);
                AdvanceMessageBox amb = new AdvanceMessageBox();
                amb.ShowUnKnownError();
            }
        }


        /// <summary>
        /// 商品数量セル更新前イベント
        /// </summary>
        private void ugdZaikosuu_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            try
            {
                // Null and DBNull pass without a check, so a cell may be cleared. Only a non-empty
                // value has to parse as an int.
                if (AdvanceUtil.ConvDBNullToNull(e.NewValue) != null)
                {
                    // The result is discarded; the parse only tests the input. "1.5", "abc" and
                    // out-of-range text such as "3000000000" all throw, and the bare catch turns
                    // any of these into warning W045.
                    int.Parse(e.NewValue.ToString());
                }
            }
            catch
            {
                // メッセージ表示
                AdvanceMessageBox amb = new AdvanceMessageBox();
                // W045	入力値が不正です。
                amb.Show("W045");
                // Cancelling the update leaves the previous cell value in place.
                e.Cancel = true;
            }
        }
        /// <summary>
        /// 商品数量セル更新前イベント
        /// </summary>
        private void ugdZaikosuuAlert_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            try
            {
                // Same check as for the quantity grid: blank values pass, and anything that does
                // not parse as an int is rejected with W045.
                if (AdvanceUtil.ConvDBNullToNull(e.NewValue) != null)
                {
                    int.Parse(e.NewValue.ToString());
                }
            }
            catch
            {
                // メッセージ表示
                AdvanceMessageBox amb = new AdvanceMessageBox();
                // W045	入力値が不正です。
                amb.Show("W045");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 商品数量セル更新完了後イベント
        /// </summary>
        private void ugdZaikosuu_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // One flag serves both grids. While either handler is running, this handler does
            // nothing.
            if (!cellUpdateFlg)
            {
                try
                {
                    cellUpdateFlg = true;

                    // 入力値をint型へ変更
                    int convIntValue = AdvanceUtil.ConvInt(e.Cell.Value);

                    // セットされている値をインスタンス変数へ保持する。
                    e.Cell.Value = convIntValue;
                    // Column.Index - 1 maps grid column 1 to array column 0, the reverse of the
                    // col + 1 used by the bulk input.
                    _vharray[e.Cell.Row.Index, e.Cell.Column.Index - 1] = convIntValue;

                    // SetStockTotalValue is called only after the cell and the array both hold the
                    // converted value.
                    SetStockTotalValue();
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    AdvanceMessageBox amb = new AdvanceMessageBox();
                    amb.ShowUnKnownError();
                }
                finally
                {
                    // The flag is cleared in finally, so later edits are still processed even
                    // after an error.
                    cellUpdateFlg = false;
                }
            }
        }

        /// <summary>
        /// 商品数量セル更新完了後イベント
        /// </summary>
        private void ugdZaikosuuAlert_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (!cellUpdateFlg)
            {
                try
                {
                    cellUpdateFlg = true;

                    // 入力値をint型へ変更
                    int convIntValue = AdvanceUtil.ConvInt(e.Cell.Value);

                    // セットされている値をインスタンス変数へ保持する。
                    e.Cell.Value = convIntValue;
                    // Same column mapping as the quantity grid, but the value goes into
                    // _vharrayAlert.
                    _vharrayAlert[e.Cell.Row.Index, e.Cell.Column.Index - 1] = convIntValue;

                    // Alert edits also rerun SetStockTotalValue.
                    SetStockTotalValue();
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    AdvanceMessageBox amb = new AdvanceMessageBox();
                    amb.ShowUnKnownError();
                }
                finally
                {
                    cellUpdateFlg = false;
                }
            }
        }
        /// <summary>
        /// ピックアップ設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPickupSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // 追加モードであった場合、設定を保存するか確認して保存を行う。
                if (this._mode == P0311OperationMode.ModeAdd)
                {
                    // Q025	ピックアップ設定が保存されていません。保存しますか？
                    AdvanceMessageBox amb = new AdvanceMessageBox();
                    System.Windows.Forms.DialogResult dr = amb.Show("Q025");
                    if (dr == DialogResult.Yes)
                    {
                        // 保存処理
                        if (SaveSetting() == true)
                        {
                            // 修正モードへ
                            this._mode = P0311OperationMode.ModeModify;
                            // I001	保存しました。
                            AdvanceMessageBox amb2 = new AdvanceMessageBox();
                            // Once the save succeeds, the mode is switched to modify, so later
                            // clicks skip this prompt.
                            amb2.Show("I001");
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                // The shared AdvanceProperties values are assigned before ShowDialog, so they hold
                // this product's ID and name while the dialog is open.
                P0116 frmP0116 = new P0116();
                AdvanceProperties.ModuleId = "4";
                AdvanceProperties.ItemId = this._targettingCommodityBasicID;
                AdvanceProperties.ItemName = this.txbNameArticles.Text;

                frmP0116.ShowDialog(this);
                // Close runs only after the modal dialog has returned.
                frmP0116.Close();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                AdvanceMessageBox amb = new AdvanceMessageBox();
                amb.ShowUnKnownError();
            }
        }
        /// <summary>
        /// 保存ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // When SaveSetting returns false, DialogResult is left unset and the form stays
                // open. Setting DialogResult to OK after the message closes the modal form.
                if (this.SaveSetting())
                {
                    AdvanceMessageBox amb = new AdvanceMessageBox();
                    // I001	保存しました。
                    amb.Show("I001");
                    base.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                AdvanceMessageBox amb = new AdvanceMessageBox();
                amb.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 画面を閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting Cancel closes the modal form without any confirmation and without saving.
            try
            {
                // 確認メッセージは表示せずに「×印クリック」と同じ動きをする
                base.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                AdvanceMessageBox amb = new AdvanceMessageBox();
                amb.ShowUnKnownError();
            }
        }
        #endregion ボタンイベント
    }
}
