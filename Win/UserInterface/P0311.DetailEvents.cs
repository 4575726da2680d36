/*
 * Event handlers for a popup form that edits one product record, tying each input to its dependent
 * controls. Price edits recompute a tax-included value through P0311Logic and _taxData, and radio
 * buttons enable or disable their detail fields. The four image boxes load an image only from the
 * site's local\img folder and copy it into a Bitmap. The review grid is edited through three text
 * boxes, with each row's state column and _deleteReviewIDList recording adds, edits and deletions.
 * The horizontal and vertical variation grids keep their entries packed at the top, with _hcnt and
 * _vcnt counting them, and call SetXYText and DisplayArray after changes.
 */
#region "Using declaration"
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
//
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinSchedule;
//
using SHARP.Advance.Win.Common;

#endregion

namespace SHARP.Advance.Win.UserInterface {
    /// <summary>
    /// P0311:商品マスタ登録
    /// </summary>
    public partial class P0311 : BasePopUpForm {

        /// <summary>
        /// 商品登録画像の読込処理;
        /// </summary>
        /// <param name="imageuri"></param>
        /// <param name="pcbImage"></param>
        private static void LoadImage(string imageuri, PictureBox pcbImage) {
            // A null or empty URI leaves the box exactly as it was. Only a non-empty URI whose
            // mapped file is missing clears the box.
            if (!string.IsNullOrEmpty(imageuri)) {

                // The image URI is turned into a local Windows path before anything is read from
                // disk.
                string imglocation = AdvanceUtil.CreateImgWinPath(imageuri);
                if (File.Exists(imglocation)) {
                    try {
                        // The previous image is disposed before a new one is assigned, so
                        // replacing an image repeatedly does not build up undisposed bitmaps.
                        if (pcbImage.Image != null) {
                            pcbImage.Image.Dispose();
                            pcbImage.Image = null;
                        }
                        // The file is read into a temporary Image and copied into a new Bitmap.
                        // The temporary one is then disposed, so the file on disk is not held open
                        // while the copy is shown.
                        using (Image img = Image.FromFile(imglocation)) {
                            pcbImage.Image = new Bitmap(img);
                        }
                        pcbImage.ImageLocation = imglocation;
                    } catch {
                        // Any load failure, such as an unreadable or non-image file, shows warning
                        // W048 and blanks ImageLocation. An old image disposed above is not
                        // restored.
                        AdvanceMessageBox ms = new AdvanceMessageBox();
                        ms.Show("W048");
                        pcbImage.ImageLocation = string.Empty;
                    }
                } else {
                    // A URI that maps to no existing file disposes and removes whatever image the
                    // box held.
                    ClearImage(pcbImage);
                }
            }
        }

        #region "商品情報欄 項目戦域"

        /// <summary>
        /// 商品カテゴリの変更処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbItemCategory_SelectedIndexChanged(object sender, EventArgs e) {
            
            try {
                // The selected item is cast to P0311ItemCategory. If nothing is selected, the
                // resulting exception is logged and reported as an unknown error, and the group
                // list is not reloaded.
                int CategoryID = ((P0311ItemCategory)cmbItemCategory.SelectedItem).CategoryID;
                P0311Logic.LoadItemGroups(cmbItemGroup, CategoryID);
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox asg = new AdvanceMessageBox();
                asg.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 価格の変更処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void unePrice_ValueChanged(object sender, EventArgs e) {
            try {
                // Convert.ToDecimal turns a null Value into 0, so an empty price box yields the
                // tax-included price of 0.
                double zeikomiprice = P0311Logic.ComputeIncludeTaxPrice(Convert.ToDecimal(unePrice.Value), _taxData);
                // blnDispDialog decides whether the upper limit is enforced. When false, the
                // computed value is copied without a limit check.
                if (blnDispDialog) {
                    // If the tax-included price is over the limit, a warning is shown and focus
                    // returns to the price box. The tax-included box keeps its previous value, so
                    // the two boxes can disagree until the price is corrected.
                    if (AdvanceUtil.OverMaxedPrice(zeikomiprice)) {
                        AdvanceMessageBox ms = new AdvanceMessageBox();
                        ms.Show("W070", "価格（税込）が");
                        unePrice.Focus();
                    } else {
                        uneZeikomiPrice.Value = zeikomiprice;
                    }
                } else {
                    uneZeikomiPrice.Value = zeikomiprice;
                }
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        #endregion

        #region "商品詳細画面 項目戦域"

        #region "価格・駒数詳細 項目戦域"

        /// <summary>
        /// 特別価格フラグの変更処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbSpPriceFlagNashi_CheckedChanged(object sender, EventArgs e) {
            try {
                // Both special-price boxes are editable only while the "none" radio button is
                // unchecked.
                uneMoneySpPrice.Enabled = !rdbSpPriceFlagNashi.Checked;
                uneMoneySpZeikomiPrice.Enabled = !rdbSpPriceFlagNashi.Checked; 
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 特別価格設定金額の変更処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uneMoneySpPrice_ValueChanged(object sender, EventArgs e) {
            try {
                // Same rule as unePrice_ValueChanged, applied to the special price: the limit is
                // checked only when blnDispDialog is true, and an over-limit value leaves
                // uneMoneySpZeikomiPrice unchanged.
                double zeikomiprice = P0311Logic.ComputeIncludeTaxPrice(Convert.ToDecimal(uneMoneySpPrice.Value), _taxData);
                if (blnDispDialog) {
                    if (AdvanceUtil.OverMaxedPrice(zeikomiprice)) {
                        AdvanceMessageBox ms = new AdvanceMessageBox();
                        ms.Show("W070", "特別価格設定金額（税込）が");
                        uneMoneySpPrice.Focus();
                    } else {
                        uneMoneySpZeikomiPrice.Value = zeikomiprice;
                    }
                } else {
                    uneMoneySpZeikomiPrice.Value = zeikomiprice;
                }
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }
        #endregion

        #region "おすすめ商品詳細 項目戦域"

        /// <summary>
        /// おすすめフラグの変更処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbRecomFlgNashi_CheckedChanged(object sender, EventArgs e) {
            try {
                // The recommendation degree can be chosen only when the "none" flag is off.
                cmbRecomDegree.Enabled = !rdbRecomFlgNashi.Checked;
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }
        #endregion

        #region "商品在庫詳細 項目戦域"

        /// <summary>
        /// 在庫設定対象外フラグの変更処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbStockSettingFlgNashi_CheckedChanged(object sender, EventArgs e) {
            try {
                // The stock-amount panel, out-of-stock processing panel and out-of-stock comment
                // all follow the inverse of the "none" stock flag.
                pnlStockAmountDisp.Enabled = !rdbStockSettingFlgNashi.Checked;
                // While variation display is on, the total-stock and alert boxes stay disabled
                // whatever the stock flag says. rdbVariDispShinai_CheckedChanged applies the same
                // rule from the variation side, so the boxes are enabled only when variation
                // display is off and stock setting is on.
                if (rdbVariDispSuru.Checked) {
                    uneStockTotal.Enabled = false;
                    uneStockNumberAlert.Enabled = false;
                } else {
                    uneStockTotal.Enabled = !rdbStockSettingFlgNashi.Checked;
                    uneStockNumberAlert.Enabled = !rdbStockSettingFlgNashi.Checked;
                }
                pnlProcessOutStock.Enabled = !rdbStockSettingFlgNashi.Checked;
                txbCommentOutStock.Enabled = !rdbStockSettingFlgNashi.Checked; 
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }
        #endregion

        #endregion

        #region "商品画像詳細画面 項目戦域"

        /// <summary>
        /// 商品画像詳細情報-メイン画像の変更ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImageMainChange_Click(object sender, EventArgs e) {
            try {
                // Each of the four change buttons passes its own PictureBox to ImageChange, so the
                // dialog and loading logic is shared.
                ImageChange(pcbImageMain);
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 商品画像詳細情報-サブ1画像の変更ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImageSub1Change_Click(object sender, EventArgs e) {
            try {
                ImageChange(pcbImageSub1);
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 商品画像詳細情報-サブ2画像の変更ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImageSub2Change_Click(object sender, EventArgs e) {
            try {
                ImageChange(pcbImageSub2);
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 商品画像詳細情報-一覧画像の変更ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImageThumbNailChange_Click(object sender, EventArgs e) {
            try {
                ImageChange(pcbImageThumbNail);
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 商品画像詳細情報-各種画像の変更ボタン押下処理
        /// </summary>
        /// <param name="pcbImage"></param>
        private void ImageChange(PictureBox pcbImage) {
            // The dialog opens in the site's local\img folder. ofdImageSelect_FileOk rejects files
            // from any other folder, so this is also the only folder that can supply images.
            DirectoryInfo dir = new DirectoryInfo(AdvanceProperties.SitePath + "local\\img");

            // RestoreDirectory makes the dialog put the process's current directory back when it
            // closes.
            ofdImageSelect.RestoreDirectory = true;
            ofdImageSelect.InitialDirectory = dir.FullName;
            DialogResult DR = ofdImageSelect.ShowDialog(this);

            // Cancelling the dialog leaves the image box and its width setting untouched.
            if (DR == DialogResult.OK) {
                try {
                    // The old image is disposed before the new one is loaded. If loading then
                    // fails, the box is left without an image.
                    if (pcbImage.Image != null) {
                        pcbImage.Image.Dispose();
                        pcbImage.Image = null;
                    }
                    // Copying into a new Bitmap and disposing the FromFile image releases the
                    // file, so the chosen file stays free to be moved or replaced on disk.
                    using (Image img = Image.FromFile(ofdImageSelect.FileName)) {
                        pcbImage.Image = new Bitmap(img);
                    }
                    // ImageLocation keeps the full path of the chosen file alongside the in-memory
                    // copy.
                    pcbImage.ImageLocation = ofdImageSelect.FileName;
                    // The width is reset only after a successful load. A failed load skips it,
                    // because the catch block below takes over.
                    imageSizeSet(pcbImage);
                } catch {
                    AdvanceMessageBox ms = new AdvanceMessageBox();
                    ms.Show("W048");
                    pcbImage.ImageLocation = string.Empty;
                }

            }
        }

        /// <summary>
        /// 商品画像詳細情報-選択した画像の表示幅を初期値に設定する処理
        /// </summary>
        /// <param name="itemImage"></param>
        private void imageSizeSet(PictureBox itemImage) {


            // Only the main, sub 1 and sub 2 boxes have width settings here. pcbImageThumbNail
            // matches no branch, so changing the thumbnail changes no width.
            if (itemImage == pcbImageMain) {
                wdbImageMain.WidthValue = DEFAULT_IMAGESIZE;
                wdbImageMain.WidthUnit = "X";

            } else if (itemImage == pcbImageSub1) {
                wdbImageSub1.WidthValue = DEFAULT_IMAGESIZE;
                wdbImageSub1.WidthUnit = "X";

            } else if (itemImage == pcbImageSub2) {
                wdbImageSub2.WidthValue = DEFAULT_IMAGESIZE;
                wdbImageSub2.WidthUnit = "X";

            }
        }

        /// <summary>
        /// 商品画像詳細情報-画像変更ボタン押下処理における画像選択チェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ofdImageSelect_FileOk(object sender, CancelEventArgs e) {
            try {
                // The same folder path is rebuilt as in ImageChange, so the check matches the
                // folder the dialog opened in.
                DirectoryInfo dir = new DirectoryInfo(AdvanceProperties.SitePath + "local\\img");
                FileInfo draggedfile = new FileInfo(ofdImageSelect.FileName);
                DirectoryInfo dropdir = draggedfile.Directory;

                // The comparison ignores case and needs the file's own directory to equal the
                // image folder. A file in a subfolder of local\img is therefore rejected with
                // W044.
                if (string.Compare(dir.FullName, dropdir.FullName, true) == 0) {
                    string filename = draggedfile.Name;
                    // Setting e.Cancel to true keeps the open-file dialog on screen, so the user
                    // must pick another file or cancel. Only a valid name in the right folder lets
                    // the dialog close with OK.
                    if (AdvanceUtil.IsValidFileName(filename)) {
                        e.Cancel = false;
                    } else {
                        AdvanceMessageBox ms = new AdvanceMessageBox();
                        ms.Show("W043");
                        e.Cancel = true;
                    }
                } else {
                    // This branch runs for any file outside the image folder.
                    AdvanceMessageBox ms = new AdvanceMessageBox();
                    ms.Show("W044");
                    e.Cancel = true;
                }

            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 商品画像詳細情報-画像のクリア処理
        /// </summary>
        /// <param name="pcbImage"></param>
        private static void ClearImage(PictureBox pcbImage) {
            // The image is detached from the box before it is disposed, so the box never holds a
            // disposed image.
            Image img = pcbImage.Image;
            pcbImage.Image = null;
            if (img != null) {
                img.Dispose();
            }
            pcbImage.ImageLocation = string.Empty;
        }

        /// <summary>
        /// 商品画像詳細情報-画像すべてクリアボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGazouwoSubeteClear_Click(object sender, EventArgs e) {
            try {
                AdvanceMessageBox ms = new AdvanceMessageBox();
                // Button2 is the default, so pressing Enter on the confirmation does not clear the
                // images.
                DialogResult diaresult = ms.Show("Q026", MessageBoxDefaultButton.Button2);

                // Any answer other than Yes leaves all four images and widths unchanged.
                if (diaresult == DialogResult.Yes) {
                    ClearImage(pcbImageMain);
                    ClearImage(pcbImageSub1);
                    ClearImage(pcbImageSub2);
                    ClearImage(pcbImageThumbNail);

                    // The widths are set to DEFAULT_NO_IMAGESIZE, whereas a newly chosen image
                    // gets DEFAULT_IMAGESIZE in imageSizeSet. The thumbnail has no width setting.
                    wdbImageMain.WidthValue = DEFAULT_NO_IMAGESIZE;
                    wdbImageMain.WidthUnit = "X";
                    wdbImageSub1.WidthValue = DEFAULT_NO_IMAGESIZE;
                    wdbImageSub1.WidthUnit = "X";
                    wdbImageSub2.WidthValue = DEFAULT_NO_IMAGESIZE;
                    wdbImageSub2.WidthUnit = "X";
                }
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        #endregion

        #region "商品レビュー詳細画面"
        /// <summary>
        /// 商品レビュー表示設定の変更処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbReviewDispShinai_CheckedChanged(object sender, EventArgs e) {

            try {
                // When reviews are set not to display, every review input, button and the grid are
                // disabled together. Turning display back on re-enables them all.
                txbUserName.Enabled = !rdbReviewDispShinai.Checked;
                txbTitle.Enabled = !rdbReviewDispShinai.Checked;
                txbNaiyou.Enabled = !rdbReviewDispShinai.Checked;
                btnReviewAllSelect.Enabled = !rdbReviewDispShinai.Checked;
                btnReviewAllLift.Enabled = !rdbReviewDispShinai.Checked;
                btnDelete.Enabled = !rdbReviewDispShinai.Checked;
                btnRegistReview.Enabled = !rdbReviewDispShinai.Checked;
                btnApply.Enabled = !rdbReviewDispShinai.Checked;
                ugdReview.Enabled = !rdbReviewDispShinai.Checked; 
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 商品レビュー一覧への登録ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRegistReview_Click(object sender, EventArgs e) {
            try {
                AdvanceMessageBox ms = new AdvanceMessageBox();

                // The fields are checked in the order user, title, content, and only the first
                // failure is reported. The second argument differs for content (false), which is
                // passed to ContainsControlChar.
                if (AdvanceUtil.ContainsControlChar(txbUserName.Text, true)) {
                    ms.Show("W003", "ユーザー", Environment.NewLine + "・制御文字は使えません。");
                } else if (AdvanceUtil.ContainsControlChar(txbTitle.Text, true)) {
                    ms.Show("W003", "タイトル", Environment.NewLine + "・制御文字は使えません。");
                } else if (AdvanceUtil.ContainsControlChar(txbNaiyou.Text, false)) {
                    ms.Show("W003", "内容", Environment.NewLine + "・制御文字は使えません。");
                } else {
                    // The count comes from the data source udsReview, not from the grid, and
                    // includes every row currently in it.
                    int ugdreviewRowCount = udsReview.Rows.Count;
                    // At most 50 rows can be added. With 50 already present, W022 is shown and the
                    // text boxes keep their input.
                    if (ugdreviewRowCount < 50) {
                        // isReviewInsert is set only when the list was empty before this add.
                        if (ugdreviewRowCount <= 0) {
                            isReviewInsert = true;
                        }

                        // The new row holds 6 values, placed by the column-index constants. Its ID
                        // is -1, since it has no stored ID yet, and its delete flag starts false.
                        object[] row = new object[6];
                        row[REVIEWID_CLMNUMBER] = -1;
                        row[REVIEWDELETEFLG_CLMNUMBER] = false;
                        row[REVIEWUSERNAME_CLMNUMBER] = txbUserName.Text;
                        row[REVIEWTITLE_CLMNUMBER] = txbTitle.Text;
                        row[REVIEWNAIYOU_CLMNUMBER] = txbNaiyou.Text;
                        // The row state "ADD" marks the row as new. btnApply_Click only turns
                        // "READ" into "MODIFIED", so an edited new row stays "ADD".
                        row[REVIEWROWSTATE_CLMNUMBER] = "ADD";

                        udsReview.Rows.Add(row);

                        // Selection and the active row are cleared so the emptied text boxes are
                        // not tied to any row. The next click on a row then loads its values
                        // through ugdReview_BeforeRowActivate.
                        ugdReview.Selected.Rows.Clear();
                        if (ugdReview.ActiveRow != null) {
                            ugdReview.ActiveRow = null;
                        }

                        txbUserName.Text = string.Empty;
                        txbTitle.Text = string.Empty;
                        txbNaiyou.Text = string.Empty;
                    } else {
                        ms.Show("W022");
                    }
                }
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 商品レビュー一覧への適用ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApply_Click(object sender, EventArgs e) {
            try {
                // With no active row there is nothing to apply to, and the click does nothing.
                if (ugdReview.ActiveRow != null) {
                    AdvanceMessageBox ms = new AdvanceMessageBox();
                    if (AdvanceUtil.ContainsControlChar(txbUserName.Text, true)) {
                        ms.Show("W003", "ユーザー", Environment.NewLine + "・制御文字は使えません。");
                    } else if (AdvanceUtil.ContainsControlChar(txbTitle.Text, true)) {
                        ms.Show("W003", "タイトル", Environment.NewLine + "・制御文字は使えません。");
                    } else if (AdvanceUtil.ContainsControlChar(txbNaiyou.Text, false)) {
                        ms.Show("W003", "内容", Environment.NewLine + "・制御文字は使えません。");
                    } else {
                        // The grid's row index is used directly as the index into udsReview. This
                        // relies on the grid showing the data source rows in the same order.
                        int ugdReviewActiveRowIndex = ugdReview.ActiveRow.Index;
                        udsReview.Rows[ugdReviewActiveRowIndex][REVIEWUSERNAME_CLMNUMBER] = txbUserName.Text;
                        udsReview.Rows[ugdReviewActiveRowIndex][REVIEWTITLE_CLMNUMBER] = txbTitle.Text;
                        udsReview.Rows[ugdReviewActiveRowIndex][REVIEWNAIYOU_CLMNUMBER] = txbNaiyou.Text;
                        // The state is read from the grid cell but written to the data source. A
                        // "READ" row becomes "MODIFIED", while "ADD" and "MODIFIED" rows keep
                        // their state.
                        if (Convert.ToString(ugdReview.Rows[ugdReviewActiveRowIndex].Cells[REVIEWROWSTATE_CLMNUMBER].Value) == "READ") {
                            udsReview.Rows[ugdReviewActiveRowIndex][REVIEWROWSTATE_CLMNUMBER] = "MODIFIED";
                        }
                        // The active row is cleared after applying, so a second Apply click
                        // without choosing a row does nothing.
                        ugdReview.Selected.Rows.Clear();
                        if (ugdReview.ActiveRow != null) {
                            ugdReview.ActiveRow = null;
                        }
                        txbUserName.Text = string.Empty;
                        txbTitle.Text = string.Empty;
                        txbNaiyou.Text = string.Empty;
                    }
                }
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        /// <summary>
        /// レビュー一覧で行をアクティブにする前に発生する処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugdReview_BeforeRowActivate(object sender, RowEventArgs e) {
            try {
                // The values come from the row about to become active, read through e.Row.Index.
                // The text boxes therefore show that row before it is activated, ready for
                // btnApply_Click.
                txbUserName.Text = Convert.ToString(ugdReview.Rows[e.Row.Index].Cells[REVIEWUSERNAME_CLMNUMBER].Value);
                txbTitle.Text = Convert.ToString(ugdReview.Rows[e.Row.Index].Cells[REVIEWTITLE_CLMNUMBER].Value);
                txbNaiyou.Text = Convert.ToString(ugdReview.Rows[e.Row.Index].Cells[REVIEWNAIYOU_CLMNUMBER].Value);
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        /// <summary>
        /// レビュー操作-すべて選択ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubeteSentaku_Click(object sender, EventArgs e) {
            try {
                // This only sets the delete flag on every row. Nothing is removed until
                // btnDelete_Click runs.
                for (int i = 0; i < udsReview.Rows.Count; i++) {
                    udsReview.Rows[i][REVIEWDELETEFLG_CLMNUMBER] = true;
                }
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        /// <summary>
        /// レビュー操作-全て解除ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubeteKaijo_Click(object sender, EventArgs e) {
            try {
                // Clears the delete flag on every row, so a following delete removes nothing.
                for (int i = 0; i < udsReview.Rows.Count; i++) {
                    udsReview.Rows[i][REVIEWDELETEFLG_CLMNUMBER] = false;
                }
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        /// <summary>
        /// レビュー操作-削除ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e) {
            try {
                // The loop runs from the last row to the first, so deleting row i does not shift
                // the indexes of rows still to be visited.
                for (int i = udsReview.Rows.Count - 1; 0 <= i; i--) {
                    if (Convert.ToBoolean(udsReview.Rows[i][REVIEWDELETEFLG_CLMNUMBER])) {
                        // Each flagged row's ID is added to _deleteReviewIDList before the row is
                        // removed. Rows added in this session carry -1, so -1 can be added to the
                        // list.
                        int reviewid = Convert.ToInt32(udsReview.Rows[i][REVIEWID_CLMNUMBER]);
                        _deleteReviewIDList.Add(reviewid);

                        // The row is deleted through the grid at the same index. Passing false to
                        // Delete suppresses the grid's delete prompt.
                        ugdReview.Rows[i].Delete(false);
                    }
                }
                // The text boxes are emptied only when no row is active, for example after the
                // active row was deleted. Otherwise they keep showing the active row.
                if (ugdReview.ActiveRow == null) {
                    txbUserName.Text = string.Empty;
                    txbTitle.Text = string.Empty;
                    txbNaiyou.Text = string.Empty;
                }

            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }
        #endregion

        #region バリエーション詳細情報
        #region コントロール
        #region ラジオボタンイベント
        /// <summary>
        /// バリエーション表示設定のONOFF制御
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbVariDispShinai_CheckedChanged(object sender, EventArgs e) {
            try {
                // SetXYText runs on every change of the variation display option, as it does when
                // either axis title text changes.
                SetXYText();

                // The stock-total and alert boxes are enabled only when variation display is off
                // and stock setting is on. This matches the rule in
                // rdbStockSettingFlgNashi_CheckedChanged.
                if (rdbVariDispShinai.Checked && rdbStockSettingFlgAri.Checked) {
                    uneStockTotal.Enabled = true;
                    uneStockNumberAlert.Enabled = true;
                } else {
                    uneStockTotal.Enabled = false;
                    uneStockNumberAlert.Enabled = false;
                }

            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        #endregion

        #region テキストボックス文字列変更イベント
        /// <summary>
        /// 横軸ラベルタイトルの表記の変更処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txbVariHName_TextChanged(object sender, EventArgs e) {
            try {
                SetXYText();
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 縦軸ラベルタイトルの表記の変更処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txbVariVName_TextChanged(object sender, EventArgs e) {
            try {
                SetXYText();
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }
        #endregion

        #region グリッドイベント
        /// <summary>
        /// 横軸のグリッド入力モードが開始される前に発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugdHorizonAxis_BeforeEnterEditMode(object sender, CancelEventArgs e) {
            try {
                // Editing is checked against the row the grid reports as active.
                int Index = ugdHorizonAxis.ActiveRow.Index;
                // Row 0 can always be edited. Any later row can be edited only if the row above it
                // has a value, so entries fill from the top with no gaps. Index 2, for example, is
                // refused with W023 while row 1 is empty.
                if (Index >= 1) {
                    // Same check as the horizontal grid, reading udsVertical so the vertical
                    // entries also stay packed at the top.
                    if (Convert.ToString(udsHorizon.Rows[Index - 1][KEIRETSU_CLMNUMBER]) == string.Empty) {
                        AdvanceMessageBox ams = new AdvanceMessageBox();
                        ams.Show("W023");
                        e.Cancel = true;
                    } else {
                        e.Cancel = false;
                    }
                }
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }
        /// <summary>
        /// 縦軸のグリッド入力モードが開始される前に発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugdVerticalAxis_BeforeEnterEditMode(object sender, CancelEventArgs e) {
            try {
                int Index = ugdVerticalAxis.ActiveRow.Index;
                if (Index >= 1) {
                    if (Convert.ToString(udsVertical.Rows[Index - 1][KEIRETSU_CLMNUMBER]) == string.Empty) {
                        AdvanceMessageBox ams = new AdvanceMessageBox();
                        ams.Show("W023");
                        e.Cancel = true;
                    } else {
                        e.Cancel = false;
                    }
                }
            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 横軸セル値更新前イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugdHorizonAxis_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e) {
            try {
                // A null new value converts to an empty string. An empty value skips the duplicate
                // check, so a cell can always be cleared.
                string Value = Convert.ToString(e.NewValue);
                if (Value == string.Empty) {
                    return;
                }

                int count = 0;
                // Rows 0 to 9 of udsHorizon are checked, so the grid is expected to have at least
                // ten rows. Any row already holding the same text counts, including the edited
                // cell if it is re-entered unchanged.
                for (int i = 0;i < 10;i++) {
                    if (Value == Convert.ToString(udsHorizon.Rows[i][KEIRETSU_CLMNUMBER])) {
                        count++;
                    }
                }

                // One match is enough to cancel the update and show W054, so each non-empty value
                // appears only once on the axis.
                if (count >= 1) {
                    e.Cancel = true;
                    AdvanceMessageBox ams = new AdvanceMessageBox();
                    ams.Show("W054");
                }

            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 縦軸セル値更新前イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugdVerticalAxis_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e) {
            try {
                string Value = Convert.ToString(e.NewValue);
                if (Value == string.Empty) {
                    return;
                }

                int count = 0;
                // Same duplicate check for the vertical axis, over rows 0 to 9 of udsVertical.
                for (int i = 0; i < 10; i++) {
                    if (Value == Convert.ToString(udsVertical.Rows[i][KEIRETSU_CLMNUMBER])) {
                        count++;
                    }
                }

                if (count >= 1) {
                    e.Cancel = true;
                    AdvanceMessageBox ams = new AdvanceMessageBox();
                    ams.Show("W054");
                }

            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }
        
        /// <summary>
        /// 項目横軸にての値の更新後に発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugdHorizonAxis_AfterCellUpdate(object sender, CellEventArgs e) {
            try {
                // Clearing a cell removes it from the packed list. Every later row's value moves
                // up one place, and the last row is then emptied.
                if (Convert.ToString(e.Cell.Value) == string.Empty) {
                    int Index = e.Cell.Row.Index;
                    // Example with rows A, B, C, empty and _hcnt 3: clearing B at index 1 copies C
                    // into index 1 and the empty value into index 2. The last row is skipped in
                    // the loop and emptied below, giving A, C, empty, empty with _hcnt 2.
                    for (;Index < udsHorizon.Rows.Count;Index++) {
                        if (Index != udsHorizon.Rows.Count - 1) {
                            udsHorizon.Rows[Index][KEIRETSU_CLMNUMBER] = udsHorizon.Rows[Index + 1][KEIRETSU_CLMNUMBER];
                        }
                    }
                    udsHorizon.Rows[udsHorizon.Rows.Count - 1][KEIRETSU_CLMNUMBER] = string.Empty;
                    // _hcnt counts the filled rows, so after a removal it is one less.
                    _hcnt--;

                    // DeleteHPlusAlert gets the index of the cleared row, which now holds the
                    // value that moved up.
                    DeleteHPlusAlert(e.Cell.Row.Index);
                } else if (e.Cell.Row.Index == _hcnt) {
                    // A value entered in the first empty row, whose index equals _hcnt, extends
                    // the list. Editing a row that already had a value leaves the count unchanged.
                    _hcnt++;

                    AddHPlusAlert();
                }

                // DisplayArray runs after every update, whether a value was removed, added or only
                // changed.
                DisplayArray();

            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 項目縦軸にての値の更新後に発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugdVerticalAxis_AfterCellUpdate(object sender, CellEventArgs e) {
            try {
                // The vertical axis follows the same compacting rule as the horizontal one, with
                // udsVertical, _vcnt and DeleteVPlusAlert.
                if (Convert.ToString(e.Cell.Value) == string.Empty) {
                    int Index = e.Cell.Row.Index;
                    for (; Index < udsVertical.Rows.Count; Index++) {
                        if (Index != udsVertical.Rows.Count - 1) {
                            udsVertical.Rows[Index][KEIRETSU_CLMNUMBER] = udsVertical.Rows[Index + 1][KEIRETSU_CLMNUMBER];
                        }
                    }

                    // The last row is emptied after the shift, so the list keeps its row count and
                    // only loses one value.
                    udsVertical.Rows[udsVertical.Rows.Count - 1][KEIRETSU_CLMNUMBER] = string.Empty;
                    _vcnt--;

                    DeleteVPlusAlert(e.Cell.Row.Index);
                } else if (e.Cell.Row.Index == _vcnt) {
                    // Entering a value in the first empty vertical row, at index _vcnt, raises the
                    // count and calls AddVPlusAlert.
                    _vcnt++;

                    AddVPlusAlert();
                }
                
                // DisplayArray is called after either axis changes, so it is the shared step that
                // follows any edit to the variation grids.
                DisplayArray();

            } catch (Exception ex) {
                log.Error(ex);
                AdvanceMessageBox ms = new AdvanceMessageBox();
                ms.ShowUnKnownError();
            }

        }
        #endregion
        #endregion
        #endregion

    }
}
