/*
 * Lets the user pick a CSV file, choose how already registered items are treated, and run the
 * import through S0302Logic. btnSelect_Click fills txtFilePath. btnImport_Click turns the checked
 * radio button into a mode and passes the path, the mode and a LogList over txtLog to Import. The
 * returned counts then appear in lblCount.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// 商品情報インポート画面のクラスです。
    /// 商品情報CSV（Shift_JIS）を読み込み、DT_ITEM へ登録します（S0302Logic）。
    /// </summary>
    public partial class S0302 : BasePopUpForm
    {
        #region private変数

        /// <summary>ログクラス。</summary>
        private Logging _log;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 商品情報インポート画面のコンストラクタです。
        /// </summary>
        public S0302()
        {
            InitializeComponent();

            // The logger is keyed to S0302, the type that declares the constructor, and is used
            // only by the import's catch block.
            _log = new Logging(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        }

        #endregion

        #region コントロールイベント

        /// <summary>
        /// 「参照」ボタンのクリックイベントです。インポートするCSVファイルを選びます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "CSVファイル (*.csv)|*.csv|すべてのファイル (*.*)|*.*";
                // Puts the working directory back after the dialog closes, so browsing does not
                // move it.
                ofd.RestoreDirectory = true;
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    this.txtFilePath.Text = ofd.FileName;
                }
            }
        }

        /// <summary>
        /// 「インポート」ボタンのクリックイベントです。
        /// 選んだ上書き方法でインポートし、ログと件数を表示します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Stays at no-overwrite when rdoNoneOverwrite, the designer's default, is the one
            // checked.
            int mode = S0302Logic.IMPORT_MODE_NONE_OVERWRITE;
            if (this.rdoNewDateOverwrite.Checked)
            {
                mode = S0302Logic.IMPORT_MODE_NEW_DATE_OVERWRITE;
            }
            else if (this.rdoAllOverwrite.Checked)
            {
                mode = S0302Logic.IMPORT_MODE_ALL_OVERWRITE;
            }

            // Clears the previous run's log and counts before starting. The button stays disabled
            // until the finally block, so it cannot be clicked again mid-run.
            LogList log = new LogList(this.txtLog);
            log.Clear();
            this.lblCount.Text = string.Empty;
            this.btnImport.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The result must hold the keys all, proc, error and skip. A missing key throws
                // KeyNotFoundException, which the catch below reports as an unknown error.
                Dictionary<string, int> result = new S0302Logic().Import(this.txtFilePath.Text, mode, log);
                this.lblCount.Text = string.Format("総件数：{0}件　インポート：{1}件　エラー：{2}件　スキップ：{3}件",
                    result["all"], result["proc"], result["error"], result["skip"]);
            }
            catch (Exception ex)
            {
                // lblCount stays empty on failure because it was cleared before the try.
                _log.Error(ex);

                //エラーメッセージボックス表示
                AdvanceMessageBox msg = new AdvanceMessageBox();
                msg.ShowUnKnownError();
            }
            finally
            {
                this.Cursor = Cursors.Default;
                this.btnImport.Enabled = true;
            }
        }

        /// <summary>
        /// 「閉じる」ボタンのクリックイベントです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
