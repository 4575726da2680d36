/*
 * Lets the user name the eight free item slots for products. On load, rows from the item master
 * fill the text boxes whose names end in each row's item ID. On register, every slot is written
 * back inside one transaction, empty text included, and the dialog result is set to OK. Both paths
 * find a box by building its control name, so the boxes must stay direct children of the form and
 * keep their current names.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// 任意項目マスタ画面のクラスです。
    /// </summary>
    public partial class P0310 : BasePopUpForm
    {
        #region 定数

        /// <summary>メッセージＩＤ：確認メッセージ[I001]</summary>
        private const string MESSAGE_ID_I001 = "I001";

        #endregion

        #region private インスタンス変数

        /// <summary>ログ出力インスタンス</summary>
        private Logging log;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public P0310()
        {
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
        private void P0310_Load(object sender, EventArgs e)
        {
            try
            {
                // 任意項目マスタ取得
                P0205Logic logic = new P0205Logic();
                DataSet dsItemFree = logic.GetItemFree();

                // One instance is reused for every row; each row's name is copied to its box right
                // after SetData, before the next row overwrites it.
                P0205ItemFree clsItemFree = new P0205ItemFree();
                foreach (DataRow dr in dsItemFree.Tables[0].Rows)
                {
                    clsItemFree.SetData(dr);
                    // An ID with no matching box makes ItemNameBox return null, so setting Text
                    // throws into the catch below and later rows are not shown. Slots that have no
                    // row keep their empty designer text.
                    this.ItemNameBox(clsItemFree.ArbitraryItemId).Text = clsItemFree.ArbitraryItemName;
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

        #region ボタンクリック

        /// <summary>
        /// 登録ボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生元コントロールのデータ</param>
        /// <param name="e">イベントデータ</param>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // データ保存
                this.SaveData();

                // 登録の完了メッセージウィンドウを表示します。
                AdvanceMessageBox amb = new AdvanceMessageBox();
                amb.Show(MESSAGE_ID_I001);
                // ダイアログ結果をOKで終了
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // エラーログ出力
                this.log.Error(ex);
                AdvanceMessageBox amb = new AdvanceMessageBox();
                amb.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 閉じるボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生元コントロールのデータ</param>
        /// <param name="e">イベントデータ</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel and makes it the form's
            // CancelButton, so both Esc and this click end with Cancel.
            this.Close();
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 任意項目IDの名称入力欄を返す
        /// </summary>
        /// <param name="arbitraryItemId">任意項目ID（1～8）</param>
        private TextBox ItemNameBox(int arbitraryItemId)
        {
            // Searches only the form's own Controls collection by key; the indexer returns null
            // when no control has that name, for example for ID 9.
            return (TextBox)this.Controls["txbArbitraryItem" + arbitraryItemId];
        }

        /// <summary>
        /// 任意項目名（DT_ITEM_FREE）8件を登録する
        /// </summary>
        private void SaveData()
        {
            AdvanceDataAcccessUtil dacUtil = new AdvanceDataAcccessUtil();
            TableOperationDataAccessBase dataAccess = new TableOperationDataAccessBase();
            dataAccess.SetDataAccess(dacUtil);

            // トランザクション開始
            dacUtil.BeginTrans();
            try
            {
                // The loop bound must not exceed the number of boxes, or ItemNameBox returns null
                // and the whole save rolls back.
                for (int i = 1; i <= DefaultConfigData.DEFAULT_ROWS_DT_ITEM_FREE; i++)
                {
                    DtItemFreeData data = new DtItemFreeData();
                    data.SiteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
                    data.ArbitraryItemId = i;
                    // Empty text is written as well, so clearing a box stores an empty name for
                    // that slot.
                    data.ArbitraryItemName = this.ItemNameBox(i).Text;
                    dataAccess.UpdateDtItemFree(data);
                }
                dacUtil.Commit();
            }
            catch
            {
                // Rethrowing lets btnSetting_Click log the error and skip setting DialogResult, so
                // the form stays open after a failed save.
                dacUtil.Rollback();
                throw;
            }
        }

        #endregion
    }
}
