/*
 * Loads the item-sale page display settings into three tabs (thumbnail size, header and footer,
 * item checkboxes), lets the user edit them, and writes them back through P0205Logic. On load,
 * SetItemFree decides which of the eight arbitrary-item boxes are enabled and labelled, and then
 * SetItemSaleView fills every control from the stored record. ckbAll and the item boxes drive each
 * other through their CheckedChanged handlers, and the isChekedChange flag stops each side from
 * reacting while the other is mid-update. Saving checks the comments, and checks the number of
 * ticked items against the limit for the chosen thumbnail size. It then builds a
 * P0205PageItemSaleView and registers it, together with a job schedule entry, through one
 * data-access utility.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// 商品販売用表示項目設定画面のクラスです。
    /// </summary>
    public partial class P0205 : BasePopUpForm
    {
        #region 定数

        /// <summary>メッセージＩＤ：確認メッセージ[I001]</summary>
        private const string MESSAGE_ID_I001 = "I001";
        /// <summary>メッセージＩＤ：入力エラーメッセージ[W003]</summary>
        private const string MESSAGE_ID_W003 = "W003";
        /// <summary>メッセージＩＤ：サムネイル中数オーバーメッセージ[W028]</summary>
        private const string MESSAGE_ID_W028 = "W028";
        /// <summary>メッセージＩＤ：サムネイル小数オーバーメッセージ[W029]</summary>
        private const string MESSAGE_ID_W029 = "W029";

        /// <summary>サムネイルサイズ</summary>
        private const int TAB_THUMBNAIL_SIZE = 0;
        /// <summary>表示項目設定1</summary>
        private const int TAB_VEIW_SETTING_1 = 1;
        /// <summary>表示項目設定2</summary>
        private const int TAB_VEIW_SETTING_2 = 2;

        /// <summary>表示項目設定数：サムネイル中</summary>
        private const int VIEW_CHECK_COUNT_MIDDLE = 3;
        /// <summary>表示項目設定数：サムネイル小</summary>
        private const int VIEW_CHECK_COUNT_SMALL = 5;

        #endregion

        #region private インスタンス変数

        /// <summary>ログ出力インスタンス</summary>
        private Logging log;

        #endregion

        #region private 変数

        /// <summary>
        /// チェックボックスのチェック変更フラグ
        /// 処理中に変更された場合に再変更防止用のフラグです。
        /// </summary>
        private bool isChekedChange = false;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public P0205()
        {
            // InitializeComponent runs first so every control field exists before any handler can
            // touch it. The logger is keyed to the declaring type found by reflection, which is
            // P0205.
            InitializeComponent();

            // ロガーのインスタンス生成。
            this.log = new Logging(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        }

        #endregion

        #region ロードイベント

        /// <summary>
        /// Form_Load
        /// </summary>
        /// <param name="sender">イベント発生元コントロールのデータ</param>
        /// <param name="e">イベントデータ</param>
        private void P0205_Load(object sender, EventArgs e)
        {
            // One P0205Logic serves both reads. SetItemFree must run before SetItemSaleView
            // because it sets which arbitrary-item boxes are enabled. As SetItemSaleView then sets
            // each box's Checked value, the resulting CheckedChanged events recompute ckbAll
            // against that enabled count.
            try
            {
                #region 処理概要
                //============================================
                // 処理概要
                // ・任意項目の設定
                // ・表示項目設定の設定
                //============================================
                #endregion

                // 変数初期化
                P0205Logic logic = new P0205Logic();

                // 任意項目
                SetItemFree(logic);

                // 表示項目設定
                SetItemSaleView(logic);
            }
            catch (Exception ex)
            {
                // エラーログ出力。
                this.log.Error(ex);
                // Exceptions are logged and shown as a generic error instead of propagating, so a
                // failure part way through leaves the form open with the controls filled up to
                // that point.
                AdvanceMessageBox amb = new AdvanceMessageBox();
                amb.ShowUnKnownError();
            }
        }

        #endregion

        #region ボタンクリック

        #region 閉じるボタンクリック

        /// <summary>
        /// 閉じるボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生元コントロールのデータ</param>
        /// <param name="e">イベントデータ</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close is called here even though btnCancel also carries DialogResult.Cancel and is
            // the form's CancelButton. Esc clicks that button, so it takes the same path.
            try
            {
                #region 処理概要
                //============================================
                // 処理概要
                // ・画面を閉じます。
                //============================================
                #endregion

                this.Close();
            }
            catch (Exception ex)
            {
                // エラーログ出力
                this.log.Error(ex);
                AdvanceMessageBox amb = new AdvanceMessageBox();
                amb.ShowUnKnownError();
            }
        }

        #endregion

        #region 登録ボタンクリック

        /// <summary>
        /// 登録ボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生元コントロールのデータ</param>
        /// <param name="e">イベントデータ</param>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            // SaveData returns false both when the input check fails and when it has already
            // reported an exception, so nothing more happens here in either case. Only on success
            // is I001 shown and DialogResult set to OK, which closes the form when it was shown
            // modally.
            try
            {
                #region 処理概要
                //============================================
                // 処理概要
                // ・データの登録を行います。
                //============================================
                #endregion

                // データ保存
                if (this.SaveData() == true)
                {
                    // 登録の完了メッセージウィンドウを表示します。
                    AdvanceMessageBox amb = new AdvanceMessageBox();
                    amb.Show(MESSAGE_ID_I001);
                    // ダイアログ結果をOKで終了
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // エラーログ出力
                this.log.Error(ex);
                // SaveData catches and reports its own failures, so this catch covers only the
                // rest of this handler, such as the message box.
                AdvanceMessageBox amb = new AdvanceMessageBox();
                amb.ShowUnKnownError();
            }
        }

        #endregion

        #endregion

        #region チェック変更イベント

        #region サムネイルサイズ

        /// <summary>
        /// サムネイルサイズのラジオボタンの変更イベント
        /// </summary>
        /// <param name="sender">イベント発生元コントロールのデータ</param>
        /// <param name="e">イベントデータ</param>
        private void ThumbnailSize_CheckedChanged(object sender, EventArgs e)
        {
            // The large, middle and small radio buttons share this handler. CheckedChanged fires
            // both for the button being unchecked and for the one being checked. The handler never
            // reads the sender's Checked state: it matches the sender by Name and enables that
            // size's count option.
            try
            {
                #region 処理概要
                //============================================
                // 処理概要
                // ・変更処理
                //============================================
                #endregion

                // 数入力すべて使用不可にする
                this.rdbThumbnailLargeNum.Enabled = false;
                // Disabling all three first leaves exactly one count option enabled after any
                // branch below runs.
                this.rdbThumbnailMiddleNum.Enabled = false;
                this.rdbThumbnailSmallNum.Enabled = false;

                // チェック状況にあわせて選択項目数の入力の使用可能／不可を入れ替える
                if (((RadioButton)sender).Name == this.rdbThumbnailLarge.Name)
                {
                    // For example, picking サムネイル大 enables and checks rdbThumbnailLargeNum. The
                    // three count options sit directly on the same tab page, so they form one
                    // radio group, and checking this one clears whichever count option was checked
                    // before.
                    this.rdbThumbnailLargeNum.Enabled = true;
                    this.rdbThumbnailLargeNum.Checked = true;
                }
                else if (((RadioButton)sender).Name == this.rdbThumbnailMiddle.Name)
                {
                    this.rdbThumbnailMiddleNum.Enabled = true;
                    this.rdbThumbnailMiddleNum.Checked = true;
                }
                else
                {
                    // Any sender that is neither the large nor the middle button lands here, so
                    // the small count option is the fallback.
                    this.rdbThumbnailSmallNum.Enabled = true;
                    this.rdbThumbnailSmallNum.Checked = true;
                }
            }
            catch (Exception ex)
            {
                // エラーログ出力。
                this.log.Error(ex);
                AdvanceMessageBox amb = new AdvanceMessageBox();
                amb.ShowUnKnownError();
            }
        }
        #endregion

        #region すべて

        /// <summary>
        /// すべてのチェック状態変更イベント
        /// </summary>
        /// <param name="sender">イベント発生元コントロールのデータ</param>
        /// <param name="e">イベントデータ</param>
        private void ckbAll_CheckedChanged(object sender, EventArgs e)
        {
            #region 処理概要
            //============================================
            // 処理概要
            // ・商品販売ページに表示する項目を設定の「すべて」のチェック状態が変更された時に
            // 　処理を行います。
            // ・入力可能になっているものすべてを「すべて」と一緒にチェック状態にします。
            //============================================
            #endregion

            // 変更中の場合何もしない
            if (isChekedChange) { return; }

            // The flag is raised before any item box is touched. Each assignment below fires
            // ViewItem_CheckedChanged, whose ViewItemCheckChange returns at once while the flag is
            // set. Without this, changing the first box would make the checked count differ from
            // the enabled count, and ckbAll would flip back partway through the loop.
            try
            {
                // 全チェック可能状態か判定
                this.isChekedChange = true;

                // Disabled boxes are skipped and keep their current state, so an arbitrary item
                // with no name stays unchecked when ckbAll is ticked. The hidden 説明 and 掲載期間 boxes
                // are disabled by SetItemSaleView and are skipped as well.
                if (this.ckbSimpleExplanation.Enabled) { this.ckbSimpleExplanation.Checked = this.ckbAll.Checked; }
                if (this.ckbExplanation.Enabled) { this.ckbExplanation.Checked = this.ckbAll.Checked; }
                if (this.ckbPublishingTerm.Enabled) { this.ckbPublishingTerm.Checked = this.ckbAll.Checked; }
                if (this.ckbArbitraryItem1.Enabled) { this.ckbArbitraryItem1.Checked = this.ckbAll.Checked; }
                if (this.ckbArbitraryItem2.Enabled) { this.ckbArbitraryItem2.Checked = this.ckbAll.Checked; }
                if (this.ckbArbitraryItem3.Enabled) { this.ckbArbitraryItem3.Checked = this.ckbAll.Checked; }
                if (this.ckbArbitraryItem4.Enabled) { this.ckbArbitraryItem4.Checked = this.ckbAll.Checked; }
                if (this.ckbArbitraryItem5.Enabled) { this.ckbArbitraryItem5.Checked = this.ckbAll.Checked; }
                if (this.ckbArbitraryItem6.Enabled) { this.ckbArbitraryItem6.Checked = this.ckbAll.Checked; }
                if (this.ckbArbitraryItem7.Enabled) { this.ckbArbitraryItem7.Checked = this.ckbAll.Checked; }
                // The eight arbitrary items plus the three fixed ones make up the same eleven
                // boxes that ViewCheckCount and ViewEnabledCount read.
                if (this.ckbArbitraryItem8.Enabled) { this.ckbArbitraryItem8.Checked = this.ckbAll.Checked; }
            }
            catch (Exception ex)
            {
                // エラーログ出力。
                this.log.Error(ex);
                // Reached for exceptions thrown while copying the state; the finally below still
                // clears the flag.
                AdvanceMessageBox amb = new AdvanceMessageBox();
                amb.ShowUnKnownError();
            }
            finally
            {
                // The flag is cleared in finally so that a failure in the loop cannot leave both
                // handlers ignoring every later change.
                this.isChekedChange = false;
            }
        }
        #endregion

        #region 各項目

        /// <summary>
        /// それぞれのチェック状態変更イベント
        /// </summary>
        /// <param name="sender">イベント発生元コントロールのデータ</param>
        /// <param name="e">イベントデータ</param>
        private void ViewItem_CheckedChanged(object sender, EventArgs e)
        {
            // All eleven item boxes share this handler. The work sits in ViewItemCheckChange so
            // that btnItemFreeMaster_Click can run the same resync without a sender.
            try
            {
                #region 処理概要
                //============================================
                // 処理概要
                // ・それぞれのチェック状態変更にによる「すべて」の状態変更処理
                //============================================
                #endregion

                // それぞれのチェック状態変更にによる「すべて」の状態変更処理
                this.ViewItemCheckChange();
            }
            catch (Exception ex)
            {
                // エラーログ出力
                this.log.Error(ex);
                AdvanceMessageBox amb = new AdvanceMessageBox();
                amb.ShowUnKnownError();
            }
        }

        #endregion

        #endregion

        #region その他のイベント

        #region 任意項目マスタ

        /// <summary>
        /// 任意項目マスタボタンクリック
        /// </summary>
        /// <param name="sender">イベント発生元コントロールのデータ</param>
        /// <param name="e">イベントデータ</param>
        private void btnItemFreeMaster_Click(object sender, EventArgs e)
        {
            try
            {
                #region 処理概要
                //============================================
                // 処理概要
                // ・画面を開き、編集の結果が更新であった場合はデータ更新処理を行います
                //============================================
                #endregion

                // ポップアップを呼び出す
                P0310 dialog = new P0310();
                // ダイアログを表示し、結果を取得
                DialogResult isSetting = dialog.ShowDialog(this);
                // Any result other than Cancel reloads the arbitrary-item names and enabled states
                // from a fresh P0205Logic. Stored checked values are not reloaded, so unsaved
                // ticks on boxes that stay enabled are kept. ViewItemCheckChange is then called
                // explicitly because changing Enabled raises no CheckedChanged, yet it changes the
                // enabled count that ckbAll is compared against.
                if (isSetting != DialogResult.Cancel)
                {
                    // 最新の情報で再セットする
                    P0205Logic logic = new P0205Logic();

                    // 任意項目
                    this.SetItemFree(logic);

                    // 表示項目設定チェック変更
                    this.ViewItemCheckChange();
                }
            }
            catch (Exception ex)
            {
                // エラーログ出力
                this.log.Error(ex);
                AdvanceMessageBox amb = new AdvanceMessageBox();
                amb.ShowUnKnownError();
            }
        }

        #endregion

        #endregion

        #region メソッド

        #region 「すべて」チェック変更処理

        /// <summary>
        /// 「すべて」のチェック状態変更メソッド
        /// </summary>
        private void ViewItemCheckChange()
        {
            #region 処理概要
            //============================================
            // 処理概要
            // ・表示項目設定変更の内容からすべてチェック状態にならないといけないのに、なっていない場合変更、
            // それ以外は解除する
            //============================================
            #endregion

            // 変更中の場合何もしない
            if (isChekedChange) { return; }

            // The flag is set so that assigning ckbAll.Checked below does not start the copy loop
            // in ckbAll_CheckedChanged, which returns at once while the flag is up. The early
            // return above, taken when the flag is already set, is what makes the item-box events
            // raised by that copy loop harmless.
            try
            {
                // チェック状態変更
                this.isChekedChange = true;

                // 指定チェックボックスのチェック数とチェック可能な数取得
                int chkCount = this.ViewCheckCount(); // チェックボックスのチェック数取得
                // For example, with 簡易説明 and three named arbitrary items enabled, the enabled
                // count is 4. Ticking all four gives 4 >= 4, so ckbAll is checked; unticking one
                // gives 3 < 4, so it is cleared. With nothing enabled and nothing checked, 0 >= 0
                // checks ckbAll. The checked count also includes disabled boxes that are still
                // checked.
                int chkEnabled = this.ViewEnabledCount(); // チェックボックスのチェック可能数取得

                // 数が同じかどうか
                if (chkCount >= chkEnabled)
                {
                    // チェック数がチェック可能数以上の場合、チェック
                    this.ckbAll.Checked = true;
                }
                else
                {
                    // カウントが表示数より小さい場合
                    if (this.ckbAll.Checked)
                    {
                        // ボタンがチェック状態の場合、チェック解除
                        this.ckbAll.Checked = false;
                    }
                }
            }
            finally
            {
                // The flag is lowered even when the assignment above throws. This method has no
                // catch of its own, so the error reaches the caller's catch block with the flag
                // already cleared.
                this.isChekedChange = false;
            }
        }
        #endregion

        #region 任意項目取得

        /// <summary>
        /// 任意項目取得
        /// </summary>
        private void SetItemFree(P0205Logic logic)
        {
            #region 処理概要
            //============================================
            // 処理概要
            // ・任意項目の取得
            //============================================
            #endregion

            // 任意項目マスタ取得
            DataSet dsItemFree = logic.GetItemFree();

            // データ格納クラスインスタンス化
            P0205ItemFree clsItemFree = new P0205ItemFree();

            // Only the first table of the result is read. A null result or an empty table leaves
            // every arbitrary item disabled, unchecked and blank. Otherwise only the boxes named
            // by the returned rows are changed, and any others keep their current text and state.
            if (dsItemFree != null && dsItemFree.Tables[0].Rows.Count > 0)
            {
                // 任意項目ボタン
                CheckBox ckbArbitraryItem = null;

                // One P0205ItemFree instance is reused: SetData refills it for each row before its
                // id and name are read.
                foreach (DataRow dr in dsItemFree.Tables[0].Rows)
                {
                    // 任意項目表示名をデータ格納クラスにセットする
                    clsItemFree.SetData(dr);

                    // 任意項目ボタン
				    switch (clsItemFree.ArbitraryItemId)
				    {
					    // ArbitraryItemId values 1 to 8 pick the matching checkbox field.
					    case 1: // 任意項目1
                            ckbArbitraryItem = this.ckbArbitraryItem1;
                            break;
                        case 2: // 任意項目2
                            ckbArbitraryItem = this.ckbArbitraryItem2;
                            break;
                        case 3: // 任意項目3
                            ckbArbitraryItem = this.ckbArbitraryItem3;
                            break;
                        case 4: // 任意項目4
                            ckbArbitraryItem = this.ckbArbitraryItem4;
                            break;
                        case 5: // 任意項目5
                            ckbArbitraryItem = this.ckbArbitraryItem5;
                            break;
                        case 6: // 任意項目6
                            ckbArbitraryItem = this.ckbArbitraryItem6;
                            break;
                        case 7: // 任意項目7
                            ckbArbitraryItem = this.ckbArbitraryItem7;
                            break;
                        case 8: // 任意項目8
                            ckbArbitraryItem = this.ckbArbitraryItem8;
                            break;
                    }

                    // 名称が未設定の場合の対応
                    if (clsItemFree.ArbitraryItemName == string.Empty)
                    {
                        // コントロールは表示しておくため、入力のみ不可にしておく
                        ckbArbitraryItem.Enabled = false;
                        // An empty name keeps the box on screen but unusable: disabled, unchecked
                        // and blank. Enabled is cleared first, so the CheckedChanged raised by
                        // unchecking resyncs ckbAll with this box already left out of the enabled
                        // count.
                        ckbArbitraryItem.Checked = false;
                        ckbArbitraryItem.Text = string.Empty;
                    }
                    else  // 名称が取得できた場合
                    {
                        // A named item is re-enabled and relabelled, but its checked state is left
                        // as it was; SetItemSaleView or the user sets that.
                        ckbArbitraryItem.Enabled = true;
                        ckbArbitraryItem.Text = clsItemFree.ArbitraryItemName;
                    }
                }
            }
            else
            {
                
                // コントロールはすべて表示しておくため、入力のみ不可にしておく
                this.ckbArbitraryItem1.Checked = false;
                // All eight boxes stay visible but cannot be ticked, which matches how a row with
                // an empty name is handled.
                this.ckbArbitraryItem1.Enabled = false;
                this.ckbArbitraryItem1.Text = string.Empty;
                this.ckbArbitraryItem2.Checked = false;
                this.ckbArbitraryItem2.Enabled = false;
                this.ckbArbitraryItem2.Text = string.Empty;
                this.ckbArbitraryItem3.Checked = false;
                this.ckbArbitraryItem3.Enabled = false;
                this.ckbArbitraryItem3.Text = string.Empty;
                this.ckbArbitraryItem4.Checked = false;
                this.ckbArbitraryItem4.Enabled = false;
                this.ckbArbitraryItem4.Text = string.Empty;
                this.ckbArbitraryItem5.Checked = false;
                this.ckbArbitraryItem5.Enabled = false;
                this.ckbArbitraryItem5.Text = string.Empty;
                this.ckbArbitraryItem6.Checked = false;
                this.ckbArbitraryItem6.Enabled = false;
                this.ckbArbitraryItem6.Text = string.Empty;
                this.ckbArbitraryItem7.Checked = false;
                this.ckbArbitraryItem7.Enabled = false;
                this.ckbArbitraryItem7.Text = string.Empty;
                this.ckbArbitraryItem8.Checked = false;
                this.ckbArbitraryItem8.Enabled = false;
                this.ckbArbitraryItem8.Text = string.Empty;

            }
        }

        #endregion

        #region 表示取得

        /// <summary>
        /// 商品のデータをセットするメソッド。
        /// </summary>
        /// <param name="logic">画面ロジック用インスタンス</param>
        private void SetItemSaleView(P0205Logic logic)
        {
            #region 処理概要
            //============================================
            // 処理概要
            // ・画面表示データの取得、表示
            //============================================
            #endregion

            // 商品データ取得
            P0205PageItemSaleView p0205ItemSaleViewData = logic.GetItemSaleView();

            #region [サムネイルサイズ選択]

            // サムネイルサイズ
            if (p0205ItemSaleViewData.NailView == 1)
            {
                // NailView 1 is large, 2 is middle, and any other value falls to small;
                // SaveItemSaleViewData writes these as 1, 2 and 3. Setting a button here raises
                // ThumbnailSize_CheckedChanged, which enables the matching count option. For value
                // 1 the large button is already checked by the designer, so no event fires. The
                // designer has also left only the large count option enabled and checked.
                this.rdbThumbnailLarge.Checked = true;
            }
            else if (p0205ItemSaleViewData.NailView == 2)
            {
                this.rdbThumbnailMiddle.Checked = true;
            }
            else
            {
                this.rdbThumbnailSmall.Checked = true;
            }

            // ページ内検索枠
            if (p0205ItemSaleViewData.PageView)
            {
                // Setting one button of each pair clears the other, because each pair sits alone
                // in its own panel.
                this.rdbPageSearchAvailable.Checked = true;
            }
            else
            {
                this.rdbPageSearchUnAvailable.Checked = true;
            }

            // 画像の初期表示
            if (p0205ItemSaleViewData.ImgView)
            {
                this.rdbInitialImageAvailable.Checked = true;
            }
            else
            {
                this.rdbInitialImageUnAvailable.Checked = true;
            }
            #endregion

            #region [表示項目設定１]

            // ヘッダー画像
            this.fpbHeaderImage.FilePath = p0205ItemSaleViewData.HeaderImg;

            // ヘッダーコメント
            this.txbHeaderComment.Text = p0205ItemSaleViewData.HeaderComment;

            // フッターコメント
            this.txbFooterComment.Text = p0205ItemSaleViewData.FooterComment;

            #endregion

            #region [表示項目設定２]

            // 簡易説明
            this.ckbSimpleExplanation.Checked = p0205ItemSaleViewData.SimpleExplanation;

            // 説明
            this.ckbExplanation.Enabled = false;
            // 説明 is forced to be hidden, disabled and unchecked whatever is stored. It therefore
            // never adds to ViewEnabledCount, is skipped by ckbAll, and is saved as false.
            this.ckbExplanation.Visible = false;
            this.ckbExplanation.Checked = false;

            // 掲載期間
            this.ckbPublishingTerm.Enabled = false;
            // 掲載期間 is handled the same way as 説明.
            this.ckbPublishingTerm.Visible = false;
            this.ckbPublishingTerm.Checked = false;

            // 任意項目
            this.ckbArbitraryItem1.Checked = p0205ItemSaleViewData.ArbitraryItem1;
            // These assignments run after SetItemFree, so a stored true is applied even to a box
            // that SetItemFree disabled. Each change raises ViewItem_CheckedChanged, which resyncs
            // ckbAll against the enabled count already in place.
            this.ckbArbitraryItem2.Checked = p0205ItemSaleViewData.ArbitraryItem2;
            this.ckbArbitraryItem3.Checked = p0205ItemSaleViewData.ArbitraryItem3;
            this.ckbArbitraryItem4.Checked = p0205ItemSaleViewData.ArbitraryItem4;
            this.ckbArbitraryItem5.Checked = p0205ItemSaleViewData.ArbitraryItem5;
            this.ckbArbitraryItem6.Checked = p0205ItemSaleViewData.ArbitraryItem6;
            this.ckbArbitraryItem7.Checked = p0205ItemSaleViewData.ArbitraryItem7;
            this.ckbArbitraryItem8.Checked = p0205ItemSaleViewData.ArbitraryItem8;

            #endregion
        }

        #endregion

        #region 表示項目設定チェック数

        /// <summary>
        /// 表示項目設定のチェック数を返すメソッド
        /// </summary>
        private int ViewCheckCount()
        {
            #region 処理概要
            //============================================
            // 処理概要
            // ・表示項目設定のチェック数を返す
            //============================================
            #endregion

            int count = 0;

            // 指定するコントロールのチェック数取得処理
            count += AdvanceUtil.ConvInt(this.ckbSimpleExplanation.Checked);
            // Every box is read regardless of Enabled or Visible, so a checked box that is
            // disabled or hidden still adds to the total.
            count += AdvanceUtil.ConvInt(this.ckbExplanation.Checked);
            count += AdvanceUtil.ConvInt(this.ckbPublishingTerm.Checked);
            count += AdvanceUtil.ConvInt(this.ckbArbitraryItem1.Checked);
            count += AdvanceUtil.ConvInt(this.ckbArbitraryItem2.Checked);
            count += AdvanceUtil.ConvInt(this.ckbArbitraryItem3.Checked);
            count += AdvanceUtil.ConvInt(this.ckbArbitraryItem4.Checked);
            count += AdvanceUtil.ConvInt(this.ckbArbitraryItem5.Checked);
            count += AdvanceUtil.ConvInt(this.ckbArbitraryItem6.Checked);
            count += AdvanceUtil.ConvInt(this.ckbArbitraryItem7.Checked);
            count += AdvanceUtil.ConvInt(this.ckbArbitraryItem8.Checked);

            // ViewItemCheckChange compares this total with ViewEnabledCount, and InputCheck
            // compares it with 3 or 5 depending on the thumbnail size.
            return count;
        }

        #endregion

        #region 表示項目設定Enabledカウント

        /// <summary>
        /// 表示項目設定のEnabledカウント数を返すメソッド
        /// </summary>
        private int ViewEnabledCount()
        {
            #region 処理概要
            //============================================
            // 処理概要
            // ・表示項目設定のEnabledカウント数を返す
            //============================================
            #endregion

            int count = 0;

            // 指定するコントロールの使用可能数取得処理
            count += AdvanceUtil.ConvInt(this.ckbSimpleExplanation.Enabled);
            // Enabled is read rather than Visible, so a disabled arbitrary item with no name is
            // left out of the count even though it is still shown.
            count += AdvanceUtil.ConvInt(this.ckbExplanation.Enabled);
            count += AdvanceUtil.ConvInt(this.ckbPublishingTerm.Enabled);
            count += AdvanceUtil.ConvInt(this.ckbArbitraryItem1.Enabled);
            count += AdvanceUtil.ConvInt(this.ckbArbitraryItem2.Enabled);
            count += AdvanceUtil.ConvInt(this.ckbArbitraryItem3.Enabled);
            count += AdvanceUtil.ConvInt(this.ckbArbitraryItem4.Enabled);
            count += AdvanceUtil.ConvInt(this.ckbArbitraryItem5.Enabled);
            count += AdvanceUtil.ConvInt(this.ckbArbitraryItem6.Enabled);
            count += AdvanceUtil.ConvInt(this.ckbArbitraryItem7.Enabled);
            count += AdvanceUtil.ConvInt(this.ckbArbitraryItem8.Enabled);

            // For example, after a load where 説明 and 掲載期間 are disabled and two arbitrary items
            // have no name, the total covers 簡易説明 plus six arbitrary items.
            return count;
        }

        #endregion

        #region データ保存

        /// <summary>
        /// データ保存 処理する
        /// </summary>
        private bool SaveData()
        {
            #region 処理概要
            //============================================
            // 処理概要
            // ・データの登録処理
            //============================================
            #endregion

            // マウスポインタを保存
            Cursor curBef = Cursor.Current;

            // The previous cursor is restored in finally, so it comes back on success, on a failed
            // input check and on an exception alike.
            try
            {
                // マウスカーソルを待機状態に
                Cursor.Current = Cursors.WaitCursor;

                // データ保存処理
                P0205Logic logic = new P0205Logic();

                // 入力チェック
                if (!this.InputCheck() == true) { return false; }
                // 保存処理
                // 商品販売用表示項目設定データ登録
                this.SaveItemSaleViewData(logic);
            }
            catch (Exception ex)
            {
                // エラーログ出力
                this.log.Error(ex.Message);
                // The error is reported here with this form as owner. Returning false keeps the
                // form open, because btnSetting_Click proceeds only on true.
                AdvanceMessageBox amb = new AdvanceMessageBox();
                amb.ShowUnKnownError(this);
                return false;
            }
            finally
            {
                // マウスポインタを元に戻す
                Cursor.Current = curBef;
            }
            // Reached only when the input check passed and SaveItemSaleViewData returned without
            // throwing.
            return true;
        }

        #endregion

        #region 入力チェック
        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns>入力に問題がない場合 true</returns>
        private bool InputCheck()
        {
            #region 処理概要
            //============================================
            // 処理概要
            // ・データの入力チェック
            //============================================
            #endregion

            #region 「■商品販売ページ設定」のチェック処理

            #region ヘッダーコメント入力チェック

            // 制御文字チェック
            if (AdvanceUtil.ContainsControlChar(this.txbHeaderComment.Text, false) == true)
            {
                // 入力エラー
                AdvanceMessageBox msgBox = new AdvanceMessageBox();
                // W003 receives the field name and a reason line. The tab holding the failing
                // field is brought forward and its text selected so the user lands on it. Checks
                // stop at the first failure, so each attempt shows at most one message.
                msgBox.Show(MESSAGE_ID_W003, "ヘッダーコメント", Environment.NewLine + "・制御文字は使えません。");
                // Tabs[1] is 表示項目設定１, the tab that holds both comment boxes.
                this.utcItemSaleViewSetting.SelectedTab = this.utcItemSaleViewSetting.Tabs[TAB_VEIW_SETTING_1];
                this.txbHeaderComment.SelectAll();
                this.txbHeaderComment.Focus();
                return false;
            }

            #endregion

            #region フッターコメント入力チェック

            // 制御文字チェック
            if (AdvanceUtil.ContainsControlChar(this.txbFooterComment.Text, false) == true)
            {
                // 入力エラー
                AdvanceMessageBox msgBox = new AdvanceMessageBox();
                // Handled the same way as the header comment; this check is reached only when the
                // header comment passed.
                msgBox.Show(MESSAGE_ID_W003, "フッターコメント", Environment.NewLine + "・制御文字は使えません。");
                this.utcItemSaleViewSetting.SelectedTab = this.utcItemSaleViewSetting.Tabs[TAB_VEIW_SETTING_1];
                this.txbFooterComment.SelectAll();
                this.txbFooterComment.Focus();
                return false;
            }

            #endregion

            #endregion

            #region 表示項目に関するチェック
            // 表示数
            int count = this.ViewCheckCount();

            // サムネイル中の場合
            if (this.rdbThumbnailMiddle.Checked)
            {
                // 中のチェック
                if (count > VIEW_CHECK_COUNT_MIDDLE)
                {
                    // 選択数オーバー
                    AdvanceMessageBox msgBox = new AdvanceMessageBox();
                    // For example, サムネイル中 with four boxes counted as checked gives 4 > 3 and fails
                    // here, while exactly three passes. The checkbox tab, Tabs[2], is shown and
                    // the middle count option selected.
                    msgBox.Show(MESSAGE_ID_W028);
                    this.utcItemSaleViewSetting.SelectedTab = this.utcItemSaleViewSetting.Tabs[TAB_VEIW_SETTING_2];
                    this.rdbThumbnailMiddleNum.Select();
                    return false;
                }
            }
            // サムネイル小の場合
            else if (this.rdbThumbnailSmall.Checked)
            {
                // 小のチェック
                if (count > VIEW_CHECK_COUNT_SMALL)
                {
                    // 選択数オーバー
                    AdvanceMessageBox msgBox = new AdvanceMessageBox();
                    // サムネイル小 allows up to five, so six fails here. サムネイル大 has no limit and skips
                    // both branches.
                    msgBox.Show(MESSAGE_ID_W029);
                    this.utcItemSaleViewSetting.SelectedTab = this.utcItemSaleViewSetting.Tabs[TAB_VEIW_SETTING_2];
                    this.rdbThumbnailSmallNum.Select();
                    return false;
                }
            }

            #endregion

            return true;
        }
        #endregion

        #region データ登録

        /// <summary>
        /// データ登録
        /// </summary>
        private void SaveItemSaleViewData(P0205Logic logic)
        {
            #region 処理概要
            //============================================
            // 処理概要
            // ・商品販売用表示項目設定データの登録 
            //============================================
            #endregion

            // データ格納クラスのインスタンス作成
            P0205PageItemSaleView data = new P0205PageItemSaleView();

            // サムネイルサイズ
            if (this.rdbThumbnailLarge.Checked)
            {
                // SetItemSaleView reads these codes back; 1 and 2 map to large and middle there
                // too.
                data.NailView = 1; // 大
            }
            else if (this.rdbThumbnailMiddle.Checked)
            {
                data.NailView = 2; // 中
            }
            else
            {
                // The else branch covers the small button.
                data.NailView = 3; // 小
            }

            // ページ内検索枠
            data.PageView = this.rdbPageSearchAvailable.Checked;

            // 画像の初期表示
            data.ImgView = this.rdbInitialImageAvailable.Checked;

            // ヘッダー画像
            data.HeaderImg = this.fpbHeaderImage.FilePath;

            // ヘッダーコメント
            data.HeaderComment = this.txbHeaderComment.Text;

            // フッターコメント
            data.FooterComment = this.txbFooterComment.Text;

            // 品名
            data.NameOfArticles = true;

            // 価格
            data.PriceTax = true;

            // 簡易説明
            data.SimpleExplanation = this.ckbSimpleExplanation.Checked;

            // 説明
            data.Explanation = this.ckbExplanation.Checked;

            // 掲載期間
            data.PublishingTerm = this.ckbPublishingTerm.Checked;

            // 任意項目
            data.ArbitraryItem1 = this.ckbArbitraryItem1.Checked;
            // 品名 and 価格 above are always saved as true, matching their fixed ※ labels, which have
            // no checkbox. Disabled arbitrary items are saved with whatever Checked value they
            // hold.
            data.ArbitraryItem2 = this.ckbArbitraryItem2.Checked;
            data.ArbitraryItem3 = this.ckbArbitraryItem3.Checked;
            data.ArbitraryItem4 = this.ckbArbitraryItem4.Checked;
            data.ArbitraryItem5 = this.ckbArbitraryItem5.Checked;
            data.ArbitraryItem6 = this.ckbArbitraryItem6.Checked;
            data.ArbitraryItem7 = this.ckbArbitraryItem7.Checked;
            data.ArbitraryItem8 = this.ckbArbitraryItem8.Checked;

            // データアクセスユーティリティのインスタンス化
            AdvanceDataAcccessUtil dacUtil = new AdvanceDataAcccessUtil();
            // トランザクション開始
            dacUtil.BeginTrans();

            // データ登録
            logic.SetItemSaleView(data, dacUtil);

            // ジョブスケジュール登録
            JobSchedule js = new JobSchedule();
            // BeginTrans is called above, and the settings write and this job schedule entry both
            // receive the same dacUtil. The schedule entry is keyed by the name of this method's
            // declaring type, P0205.
            js.Schedule(MethodBase.GetCurrentMethod().DeclaringType.Name, dacUtil);
        }

        #endregion

        #endregion
    }
}
