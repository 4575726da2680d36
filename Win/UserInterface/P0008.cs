/*
 * Creates a new site from a name typed into the dialog. On OK the trimmed name is checked first
 * for blank input and then for a duplicate through P0008Logic. If both checks pass, the logic
 * class builds a DefaultConfigData set to Template1 and creates the site's tables. On success the
 * new site becomes the selected one in AdvanceProperties, its folder is created, the owner form
 * receives the name, and the dialog closes with DialogResult.OK. Every failure keeps the dialog
 * open, and any exception is logged and reported as an unknown error.
 */
using System;
using System.Windows.Forms;

using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// サイト新規作成ダイアログ画面のクラスです。
    /// サイトテーブルの登録処理、サイトの初期テーブルの作成を行います。
    /// </summary>
    public partial class P0008 : BasePopUpForm
    {
        #region private定数

        /// <summary>
        /// エラーメッセージID
        /// W003:必須入力エラー
        /// </summary>
        private const string MESSAGE_ID_W003 = "W003";

        #endregion

        #region private変数

        /// <summary>
        /// ロジッククラスを保持するフィールドです。
        /// </summary>
        private P0008Logic _plogic;

        /// <summary>
        /// ログクラス。
        /// </summary>
        private Logging _log;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// サイトを新規作成する画面のコンストラクタです。
        /// </summary>
        public P0008()
        {
            InitializeComponent();          

            //ロジッククラスをインスタンス化します。
            _plogic = new P0008Logic();
            // The logger is keyed by the declaring type found through reflection, which here is
            // P0008.
            _log = new Logging(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);          
        }

        #endregion

        #region コントロールイベント
      
        /// <summary>
        /// 「キャンセル」ボタンをクリックイベントです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // This button is also the form's CancelButton and carries DialogResult.Cancel, so
                // the Esc key and a click both end here.
                this.Close();
            }
            catch (Exception ex)
            {
                _log.Error(ex);

                //エラーメッセージボックス表示
                AdvanceMessageBox msg = new AdvanceMessageBox();
                msg.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 「OK」ボタンをクリックイベントです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // 必須入力チェック
                string siteSaveName = this.txtSiteSaveName.Text.Trim();
                // Because the name was trimmed, input made only of spaces has length 0 and goes to
                // the required-input error below.
                if (siteSaveName.Length > 0)
                {
                    if (_plogic.IsSameName(siteSaveName))
                    {
                        //重複エラーの場合、メッセージボックスを表示する。
                        AdvanceMessageBox msg = new AdvanceMessageBox();
                        msg.Show("W016");

                        // Returning here leaves the dialog open with the name still in the box, so
                        // it can be edited and submitted again.
                        return;
                    }

                    // サイト更新データクラス
                    DefaultConfigData data = _plogic.GetConfigData(siteSaveName);
                    // The template is fixed to Template1 here, whatever name was typed, before the
                    // tables are created.
                    data.TemplateId = DefaultConfigData.SiteTemplateID.Template1;

                    // テーブル作成
                    if (!_plogic.CreateConfigData(data))
                    {
                        _log.Error("テーブルの作成に失敗しました。");

                        //エラーメッセージボックス表示
                        AdvanceMessageBox msg = new AdvanceMessageBox();
                        // On failure the dialog stays open and nothing is selected or created
                        // beyond what CreateConfigData itself did.
                        msg.ShowUnKnownError(this);
                    }
                    else
                    {
                        //プロセス変数に追加したサイトを選択した状態にしておく。
                        AdvanceProperties.SiteId = data.SiteId.ToString();
                        // The selection is updated only after CreateConfigData reports success,
                        // and before the folder is made and the owner is told.
                        AdvanceProperties.SiteSaveName = data.SiteSaveName;
                        _plogic.CreateSiteFolder(data.SiteSaveName);

                        //テーブルの作成ができたので、親ウィンドウへ制御を返す。
                        IFormParent parentForm = (IFormParent)this.Owner;
                        // Owner must implement IFormParent. A null owner or a different type
                        // throws here. The catch below then reports an unknown error even though
                        // the tables, selection and folder already exist.
                        parentForm.SetSiteName(data.SiteSaveName);

                        // ダイアログの戻り値をセットします。
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    //サイト名が記入されていない場合のエラー
                    string[] errIdPara = new string[2];
                    // Two parameters are filled into message W003: the field label, and a note
                    // that starts with a line break.
                    errIdPara[0] = "サイト名";
                    errIdPara[1] = Environment.NewLine + "・必ず入力してください。";
                    AdvanceMessageBox msg = new AdvanceMessageBox();
                    msg.Show(P0008.MESSAGE_ID_W003, errIdPara);
                    this.txtSiteSaveName.Focus();
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);

                //エラーメッセージボックス表示
                AdvanceMessageBox msg = new AdvanceMessageBox();
                msg.ShowUnKnownError();
            }
        }
        #endregion
    }
}
