/*
 * Keeps two matching integer matrices for the product form, `_vharray` and `_vharrayAlert`, and
 * shows them in the `ugdZaikosuu` and `ugdZaikosuuAlert` grids. Callers change `_vcnt` or `_hcnt`
 * and then call an Add or Delete method, which rebuilds both matrices at once at the new size.
 * `DisplayArray` turns each matrix into a DataSet that takes its row and column labels from
 * `udsVertical` and `udsHorizon`. It then styles the grids column by column. The same partial
 * class also fills the stock totals and the axis caption, recomputes tax-included prices when a
 * price field loses focus, and releases images when the form closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using SHARP.Advance.Win.Common;
using SHARP.Advance.Win.UserInterface;

namespace SHARP.Advance.Win.UserInterface
{
    public partial class P0311 : BasePopUpForm
    {

        #region メソッド
        #region 画像URI取得処理(CmdImageUri)

        /// <summary>
        /// Null and empty locations both return `string.Empty` without calling `AdvanceUtil`, so
        /// callers can test the result for emptiness instead of null.
        /// </summary>
        private string CmdImageUri(string imagelocation)
        {
            if (string.IsNullOrEmpty(imagelocation) == true)
            {
                return string.Empty;
            }
            else
            {
                return AdvanceUtil.CreateImgURI(imagelocation);
            }

        }
        #endregion

        #region 品評配列からの削除、追加
        /// <summary>
        /// 品評の配列_vharrayから指定した要素数を削除するする
        /// </summary>
        /// <param name="Hidx"></param>
        private void DeleteHPlusAlert(int Hidx)
        {
            // The new size comes from `_vcnt` and `_hcnt`, not from the old matrix, so `_hcnt`
            // must already be one less than the old width. If it still equals the old width, the
            // last column stays 0. If it is smaller still, the shifted copy goes out of range.
            int[,] array = new int[_vcnt, _hcnt];
            int[,] arrayAlert = new int[_vcnt, _hcnt];

            // Both loops run over the bounds of `_vharray`, so `_vharrayAlert` must be at least as
            // large. Example: old width 4 and `Hidx` 1 maps old columns 0, 2 and 3 to new columns
            // 0, 1 and 2, and old column 1 is dropped.
            for (int v = 0; v <= _vharray.GetUpperBound(0); v++)
            {
                for (int h = 0; h <= _vharray.GetUpperBound(1); h++)
                {
                    if (h < Hidx)
                    {
                        array[v, h] = _vharray[v, h];
                        arrayAlert[v, h] = _vharrayAlert[v, h];
                    }
                    else if (h > Hidx)
                    {
                        array[v, h - 1] = _vharray[v, h];
                        arrayAlert[v, h - 1] = _vharrayAlert[v, h];
                    }
                }
            }
            // Both fields are replaced together, so the two matrices keep the same shape for
            // `DisplayArray` and `SetBand`.
            _vharray = array;
            _vharrayAlert = arrayAlert;
        }

        /// <summary>
        /// 品評の配列_vharrayから指定した縦軸の要素を削除する
        /// </summary>
        /// <param name="Vidx"></param>
        private void DeleteVPlusAlert(int Vidx)
        {

            // Same rule as the column delete: `_vcnt` must already be reduced by one before the
            // call, or the last row is left as 0 or the copy overruns.
            int[,] array = new int[_vcnt, _hcnt];
            int[,] arrayAlert = new int[_vcnt, _hcnt];

            for (int v = 0; v <= _vharray.GetUpperBound(0); v++)
            {
                for (int h = 0; h <= _vharray.GetUpperBound(1); h++)
                {
                    // Rows above `Vidx` keep their index, rows below it move up one, and row
                    // `Vidx` itself is never copied. Example: 3 rows and `Vidx` 0 maps old rows 1
                    // and 2 to new rows 0 and 1.
                    if (v < Vidx)
                    {
                        array[v, h] = _vharray[v, h];
                        arrayAlert[v, h] = _vharrayAlert[v, h];
                    }
                    else if (v > Vidx)
                    {
                        array[v - 1, h] = _vharray[v, h];
                        arrayAlert[v - 1, h] = _vharrayAlert[v, h];
                    }
                }
            }

            _vharray = array;
            _vharrayAlert = arrayAlert;

        }

        /// <summary>
        /// 品評の配列_vharrayに新しい要素を追加する（横軸）
        /// </summary>
        private void AddHPlusAlert()
        {
            // Expects `_hcnt` to be already raised and `_vcnt` unchanged. The loops use the new
            // bounds but read `_vharray[V, H]` without checking the row, so a larger `_vcnt` would
            // index past the old matrix.
            int[,] array = new int[_vcnt, _hcnt];
            int[,] arrayAlert = new int[_vcnt, _hcnt];
            for (int V = 0; V <= array.GetUpperBound(0); V++)
            {
                for (int H = 0; H <= array.GetUpperBound(1); H++)
                {
                    // Only the column index is checked against the old width. New columns beyond
                    // it are set to 0. Example: old 2×3 with `_hcnt` 4 copies columns 0 to 2 and
                    // zeros column 3 in both rows.
                    if (H <= _vharray.GetUpperBound(1))
                    {
                        array[V, H] = _vharray[V, H];
                        arrayAlert[V, H] = _vharrayAlert[V, H];
                    }
                    else
                    {
                        array[V, H] = 0;
                        arrayAlert[V, H] = 0;

                    }
                }
            }
            _vharray = array;
            _vharrayAlert = arrayAlert;

        }

        /// <summary>
        /// 品評の配列_vharrayに新しい要素を追加する(縦軸)
        /// </summary>
        private void AddVPlusAlert()
        {
            // Mirror of `AddHPlusAlert`: expects `_vcnt` to be already raised and `_hcnt`
            // unchanged, because the column index reads the old matrix without a bounds check.
            int[,] array = new int[_vcnt, _hcnt];
            int[,] arrayAlert = new int[_vcnt, _hcnt];

            for (int V = 0; V <= array.GetUpperBound(0); V++)
            {
                for (int H = 0; H <= array.GetUpperBound(1); H++)
                {
                    // New rows past the old last row start at 0 in both the value matrix and the
                    // alert matrix.
                    if (V <= _vharray.GetUpperBound(0))
                    {
                        array[V, H] = _vharray[V, H];
                        arrayAlert[V, H] = _vharrayAlert[V, H];
                    }
                    else
                    {
                        array[V, H] = 0;
                        arrayAlert[V, H] = 0;
                    }
                }
            }
            _vharray = array;
            _vharrayAlert = arrayAlert;
        }
        #endregion

        #region 表示処理(DisplayArray)
        /// <summary>
        /// 画面の描画する処理
        /// </summary>
        private void DisplayArray()
        {
            // Each bind builds a new DataSet from the current matrix, so any edits made in the
            // grid reach the arrays only through other code, not through this binding.
            ugdZaikosuu.DataSource = ArrayToDataSet(_vharray);
            ugdZaikosuuAlert.DataSource = ArrayToDataSet(_vharrayAlert);

            // `SetBand` must run after both bindings, because it addresses grid columns by index
            // and those columns exist only once the DataSet is bound.
            SetBand();
        }


        /// <summary>
        /// 配列をDatasetに変換する
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        private System.Data.DataSet ArrayToDataSet(int[,] array)
        {
            //DataSetを作る
            System.Data.DataSet ds = new System.Data.DataSet();
            //DataTableを作る
            System.Data.DataTable dt = ds.Tables.Add("ArrayTable");
            //カラムを追加
            dt.Columns.Add(" ");

            // Column 0 holds the row labels. Each matrix column i is named from row i of
            // `udsHorizon`, so `udsHorizon` needs at least as many rows as the matrix has columns.
            // `DataTable` rejects a duplicate column name, so two equal horizontal labels make
            // `Add` throw.
            for (int i = 0; i <= array.GetUpperBound(1); i++)
            {
                //横軸の行を追加
                dt.Columns.Add(Convert.ToString(udsHorizon.Rows[i][KEIRETSU_CLMNUMBER]));
            }
            // Each record is one label plus one value per matrix column, which is why its length
            // is upper bound + 2. Example: 3 columns gives 4 slots, the label in slot 0 and the
            // values in slots 1 to 3.
            object[] a;
            for (int j = 0; j <= array.GetUpperBound(0); j++)
            {
                a = new object[array.GetUpperBound(1) + 2];
                // Row j is labelled from row j of `udsVertical`, which must therefore have at
                // least as many rows as the matrix.
                a[0] = Convert.ToString(udsVertical.Rows[j][KEIRETSU_CLMNUMBER]);
                for (int i = 0; i <= array.GetUpperBound(1); i++)
                {
                    a[i + 1] = array[j, i];
                }
                //レコードを追加
                dt.Rows.Add(a);
            }

            // The columns are added without a type, so the DataTable stores every cell as a
            // string. The grid's Integer style applied later governs editing.
            return ds;
        }


        /// <summary>
        /// ウルトラグリッドの設定を変更する
        /// </summary>
        private void SetBand()
        {
            //最初の列だけ違う書式を行う
            this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[0].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            //スクロールしても見えるようにする。
            this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[0].Layout.UseFixedHeaders = true;
            // Column 0 is the label column: it is read-only and its header is fixed, so the labels
            // stay visible when the grid scrolls horizontally.
            this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;

            //見栄えを良くする
            this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[0].CellAppearance.BackColor2 = Color.Gainsboro;
            this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[0].CellAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[0].CellAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[0].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;

            // The loop runs to width + 1 because the bound table has one more column than the
            // matrix: the label column plus every value column. Column 0 also receives the integer
            // settings, but it stays read-only.
            for (int i = 0; i <= _vharray.GetUpperBound(1) + 1; i++)
            {
                //最初、そうでない列に応じた書式を行う
                this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[i].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
                this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[i].Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
                this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[i].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;//ヘッダ部は中央寄せ

                // Labels are left-aligned. Only value columns are right-aligned, as numbers.
                if (i == 0)
                {
                    this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[i].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                }
                else
                {
                    this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[i].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;//データは右揃え
                }

                //入力関連
                this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[i].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
                // The Integer style, the `nnnnnn` mask, MaxLength 6 and the range 0 to 999999
                // together allow only non-negative whole numbers of up to six digits.
                // Nullable.Nothing stops the cell from being left empty.
                this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[i].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
                this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[i].Format = "d"; //エディターで色々フォーマットを変更できる
                this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[i].MaxLength = 6;
                this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[i].MaskInput = "nnnnnn";//※半角正数（整数６桁まで）

                this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[i].MaxValue = 999999;
                this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[i].MinValue = 0;
                this.ugdZaikosuu.DisplayLayout.Bands[0].Columns[i].PromptChar = ' ';//入力以外の文字列を、スペースに
               
            }

            //最初の列だけ違う書式を行う
            this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[0].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            //スクロールしても見えるようにする。
            this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[0].Layout.UseFixedHeaders = true;
            this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;

            //見栄えを良くする
            this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[0].CellAppearance.BackColor2 = Color.Gainsboro;
            this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[0].CellAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[0].CellAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[0].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;

            // The alert grid is styled the same way, but its column count comes from
            // `_vharrayAlert`. It matches the first grid only while the two matrices have the same
            // shape.
            for (int i = 0; i <= _vharrayAlert.GetUpperBound(1) + 1; i++)
            {
                //最初、そうでない列に応じた書式を行う
                this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[i].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
                this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[i].Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
                this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[i].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;//ヘッダ部は中央寄せ

                if (i == 0)
                {
                    this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[i].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                }
                else
                {
                    this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[i].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;//データは右揃え
                }

                //入力関連
                this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[i].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
                this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[i].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
                this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[i].Format = "d"; //エディターで色々フォーマットを変更できる
                this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[i].MaxLength = 6;
                this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[i].MaskInput = "nnnnnn";//※半角正数（整数６桁まで）
                this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[i].MaxValue = 999999;
                this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[i].MinValue = 0;
                this.ugdZaikosuuAlert.DisplayLayout.Bands[0].Columns[i].PromptChar = ' ';

            }
        }

        #endregion

        #endregion

        #region イベント
        #region 在庫数過小アラート・品評画面タブの遷移・・在庫テーブル表示判定処理(utcItemInfo_SelectedTabChanging)
        /// <summary>
        /// 在庫数過小アラート・品評画面タブの遷移・・在庫テーブル表示判定処理
        /// </summary>
        private void utcItemInfo_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            // Any failure while filling the totals is logged and shown as an unknown error. The
            // handler never sets `e.Cancel`, so the tab change still goes ahead.
            try
            {
                SetStockTotalValue();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                AdvanceMessageBox message = new AdvanceMessageBox();
                message.ShowUnKnownError();
            }
        }
        #endregion

        #region 在庫数合計編集・在庫過少数アラート合計編集(SetStockTotalValue)
        /// <summary>
        /// 在庫数合計編集・在庫過少数アラート合計編集
        /// </summary>
        private void SetStockTotalValue()
        {
            // Totals are refreshed only while `rdbVariDispSuru` is checked. Otherwise both total
            // fields keep their previous values.
            if (this.rdbVariDispSuru.Checked)
            {
                this.uneStockTotal.Value = P0311Logic.GetTotalArray(_vharray);
                this.uneStockNumberAlert.Value = P0311Logic.GetTotalArray(_vharrayAlert);
            }

        }
        #endregion

        #region XY軸編集(SetLabelXYAxis)
        /// <summary>
        /// 軸編集
        /// </summary>
        private void SetLabelXYAxis()
        {
            // The caption is built only when both axis names are entered. If either is empty, the
            // label is cleared.
            if (txbVariHName.Text.Length > 0 && txbVariVName.Text.Length > 0)
            {

                string hname = txbVariHName.Text;
                // Each name is cut to its first 10 characters. Example: a 12-character name
                // `ABCDEFGHIJKL` becomes `ABCDEFGHIJ`.
                if (txbVariHName.Text.Length > 10)
                {
                    hname = txbVariHName.Text.Substring(0, 10);
                }
                string vname = txbVariVName.Text;
                if (txbVariVName.Text.Length > 10)
                {
                    vname = txbVariVName.Text.Substring(0, 10);
                }

                // The two names are joined by a full-width space, a multiplication sign and
                // another full-width space, matching the full-width style of the rest of the
                // screen.
                lblXYAxis.Text = hname + "　×　" + vname;
            }
            else
            {
                lblXYAxis.Text = string.Empty;
            }

        }

        /// <summary>
        /// 品評「新規登録」エリアクリア
        /// </summary>
        private void ugdReview_AfterRowActivate(object sender, EventArgs e)
        {
            // When the insert flag is set, the active row is removed and the title, author and
            // body inputs are cleared. The flag is then reset, so this happens once for each time
            // the flag is set.
            if (isReviewInsert)
            {
                if (ugdReview.ActiveRow != null)
                {
                    ugdReview.ActiveRow = null;
                }
                isReviewInsert = false;
                this.txbUserName.Text = string.Empty;
                this.txbTitle.Text = string.Empty;
                this.txbNaiyou.Text = string.Empty;
            }

        }
        #endregion

        #region リソース開放の処理 (P0311_FormClosed)
        /// <summary>
        /// リソース開放の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void P0311_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // All of these disposals share one try block. If one throws, the remaining images
                // are not disposed, and the error is only logged, with no message to the user.
                this.imgToolTip.Dispose();

                if (pcbImageMain.Image != null)
                {
                    pcbImageMain.Image.Dispose();
                    // After disposal the Image property is set to null so that the picture box no
                    // longer refers to a disposed image.
                    pcbImageMain.Image = null;
                }

                if (pcbImageSub1.Image != null)
                {
                    pcbImageSub1.Image.Dispose();
                    pcbImageSub1.Image = null;
                }

                if (pcbImageSub2.Image != null)
                {
                    pcbImageSub2.Image.Dispose();
                    pcbImageSub2.Image = null;
                }

                if (pcbImageThumbNail.Image != null)
                {
                    pcbImageThumbNail.Image.Dispose();
                    pcbImageThumbNail.Image = null;
                }

            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        #endregion

        #region 表示価格Leave処理(unePrice_Leave)
        /// <summary>
        /// 表示価格Leave
        /// </summary>
        private void unePrice_Leave(object sender, EventArgs e)
        {
            try
            {
                // The value in `unePrice` is converted to decimal, and the tax-included price is
                // computed from `_taxData`. A conversion failure falls through to the catch block,
                // which shows the unknown-error message.
                double zeikomiPrice = P0311Logic.ComputeIncludeTaxPrice(Convert.ToDecimal(this.unePrice.Value), _taxData);

                // With `blnDispDialog` set, a price over the limit shows message W070 and returns
                // focus to the price field, leaving the tax-included field unchanged. Without it,
                // the value is stored with no limit check.
                if (blnDispDialog)
                {
                    if (SHARP.Advance.Win.Common.AdvanceUtil.OverMaxedPrice(zeikomiPrice))
                    {
                        AdvanceMessageBox msg = new AdvanceMessageBox();
                        msg.Show("W070", new string[] { "価格（税込）が" });
                        this.unePrice.Focus();
                    }
                    else
                    {
                        this.uneZeikomiPrice.Value = zeikomiPrice;
                    }

                }
                else
                {
                    this.uneZeikomiPrice.Value = zeikomiPrice;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                AdvanceMessageBox message = new AdvanceMessageBox();
                message.ShowUnKnownError();
            }
        }
        #endregion

        #region SP表示価格Leave処理(uneMoneySpPrice_Leave)
        /// <summary>
        /// SP表示価格Leave
        /// </summary>
        private void uneMoneySpPrice_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same flow as `unePrice_Leave`, but for the special price and its tax-included
                // field, with its own wording for message W070.
                double zeikomiPrice = P0311Logic.ComputeIncludeTaxPrice(Convert.ToDecimal(this.uneMoneySpPrice.Value), _taxData);

                if (blnDispDialog)
                {
                    if (SHARP.Advance.Win.Common.AdvanceUtil.OverMaxedPrice(zeikomiPrice))
                    {
                        AdvanceMessageBox msg = new AdvanceMessageBox();
                        msg.Show("W070", new string[] { "特別価格設定金額（税込）が" });
                        this.uneMoneySpPrice.Focus();
                    }
                    else
                    {
                        this.uneMoneySpZeikomiPrice.Value = zeikomiPrice;
                    }
                }
                else
                {
                    this.uneMoneySpZeikomiPrice.Value = zeikomiPrice;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                AdvanceMessageBox message = new AdvanceMessageBox();
                message.ShowUnKnownError();
            }
        }
        #endregion

        #endregion

        /// <summary> 
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // `components` holds the designer-created components. It is disposed only on an
            // explicit dispose call, and the base form's cleanup always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
    
   }
