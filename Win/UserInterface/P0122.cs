/*
 * Runs the user authentication popup. On load it lists the site's pages with their authentication
 * checkboxes, shows the user-auth module's title, font, colours and image, and searches users into
 * lvwUser. Add, update and delete change only in-memory DtUserData objects and collect them in
 * _userList with a Mode, so nothing reaches the database until Save. Each list row keeps its data
 * object in Tag, so edits made through a row change the same object that Save later sends. Save
 * copies the checkboxes and module fields back, hands modules, pages and pending users to
 * P0122Logic in one transaction, then clears _userList and searches again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// クラス名：P0122
    /// <p>クラス概要：ユーザー認証画面<br />
    /// ログインが必要なページ、ログインユーザー、ユーザー認証モジュールの見た目を設定する。
    /// 開く前に AdvanceProperties.SiteId と AdvanceProperties.ModuleId（ユーザー認証モジュール）を設定しておく。</p>
    /// </summary>
    public partial class P0122 : BasePopUpForm
    {
        #region ==================== メンバ変数 =============

        /// <summary>ロジック</summary>
        private P0122Logic _logic = new P0122Logic();

        /// <summary>ページ一覧</summary>
        private List<DtPageData> _pageList;

        /// <summary>ユーザー認証モジュール</summary>
        private DtModuleUserAuthData _moduleData;

        /// <summary>保存するユーザー（追加・変更・削除したもの）</summary>
        private List<DtUserData> _userList = new List<DtUserData>();

        /// <summary>ログ</summary>
        private Logging _log;

        #endregion

        #region ==================== コンストラクタ =============

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public P0122()
        {
            InitializeComponent();

            // The logger is tagged with the declaring type found by reflection, so entries written
            // by ShowError carry this form's type.
            _log = new Logging(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        }

        #endregion

        #region ==================== イベント =============

        /// <summary>
        /// 画面表示：検索条件、ページ一覧、モジュール、ユーザー一覧を表示する
        /// </summary>
        private void P0122_Load(object sender, EventArgs e)
        {
            try
            {
                _logic.CreateSearchCategoryList(this.cmbSearchCategory);

                // Each page row keeps its DtPageData in Tag and starts checked from AuthFlg; these
                // are the same objects held in _pageList, which btnSave_Click later passes to the
                // save.
                _pageList = _logic.GetPageInfoList(AdvanceUtil.ConvInt(AdvanceProperties.SiteId));
                foreach (DtPageData dpd in _pageList)
                {
                    ListViewItem item = new ListViewItem(new string[] { dpd.PageName, dpd.Url });
                    item.Checked = dpd.AuthFlg;
                    item.Tag = dpd;
                    this.lvwPage.Items.Add(item);
                }

                // The module is fetched by passing a new, empty DtModuleUserAuthData; the returned
                // object stays in _moduleData and its fields are overwritten from the text boxes
                // on save.
                _moduleData = _logic.GetUserModuleAuthData(new DtModuleUserAuthData());
                this.txtTitle.Text = _moduleData.Title;
                this.txtFont.Text = _moduleData.FontType;
                this.txtSize.Text = _moduleData.FontSize;
                this.txtForeColor.Text = _moduleData.ForeColor;
                this.txtBackColor.Text = _moduleData.BackColor;
                this.fpbImage.FilePath = _moduleData.Image;

                SearchUser();
            }
            catch (Exception ex)
            {
                // A failure while loading is logged and shown as an unknown error, and the form
                // stays open with whatever was filled before the failure.
                ShowError(ex);
            }
        }

        /// <summary>
        /// 検索ボタン
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                SearchUser();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// ユーザー一覧の選択：選んだユーザーを入力欄に表示する
        /// </summary>
        private void lvwUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lvwUser.SelectedItems.Count == 0)
            {
                return;
            }
            // The fields show the object in the row's Tag, so a pending user shows its unsaved
            // values, and SetUser in btnUpdate_Click writes back into that same object.
            DtUserData dud = (DtUserData)this.lvwUser.SelectedItems[0].Tag;
            this.txtUserId.Text = dud.UserId;
            this.txtPassword.Text = dud.UserPassWord;
            this.txtUserName.Text = dud.UserName;
            this.txtRemark.Text = dud.Remark;
        }

        /// <summary>
        /// 追加ボタン：入力したユーザーを一覧に加える（保存で登録。登録できる数を超えるときは加えない）
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!IsValidUser())
            {
                return;
            }
            // The limit check runs before anything is built, so a refused add leaves the fields,
            // _userList and the list unchanged.
            if (!_logic.CanAddUserInfo(AdvanceUtil.ConvInt(AdvanceProperties.SiteId)))
            {
                new AdvanceMessageBox().Show("W003", "ユーザー", "\n登録できるユーザーの数を超えます。");
                return;
            }
            DtUserData dud = new DtUserData();
            // Only the ID is trimmed; password, name and remark are copied as typed by SetUser.
            dud.UserId = this.txtUserId.Text.Trim();
            SetUser(dud);
            dud.Mode = DtUserData.MODE_NEW;
            _userList.Add(dud);
            // Selecting the new row raises lvwUser_SelectedIndexChanged, which reloads the fields
            // from this same object.
            AddUserItem(dud).Selected = true;
        }

        /// <summary>
        /// 変更ボタン：選んだユーザーのパスワード、氏名、備考を変える（ユーザーIDは変えない）
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (this.lvwUser.SelectedItems.Count == 0 || !IsValidUser())
            {
                return;
            }
            ListViewItem item = this.lvwUser.SelectedItems[0];
            DtUserData dud = (DtUserData)item.Tag;
            SetUser(dud);
            // Only a user still in MODE_ZERO is added to _userList; a NEW user stays NEW and an
            // UPDATE user is already listed, so each pending user appears once and a new one is
            // still inserted on save.
            if (dud.Mode == DtUserData.MODE_ZERO)
            {
                dud.Mode = DtUserData.MODE_UPDATE;
                _userList.Add(dud);
            }
            // SubItems indexes follow the column order in AddUserItem (0 ID, 1 name, 2 insert day,
            // 3 remark); txtUserId is not applied, so the ID never changes here.
            item.SubItems[1].Text = dud.UserName;
            item.SubItems[3].Text = dud.Remark;
        }

        /// <summary>
        /// 削除ボタン：選んだユーザーを一覧から除く（保存で削除）
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.lvwUser.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem item = this.lvwUser.SelectedItems[0];
            DtUserData dud = (DtUserData)item.Tag;
            // A NEW user was never saved, so it is simply dropped from _userList; any other user
            // is kept or added once and turned to MODE_DELETE. Example: edit user A, then delete
            // it: it enters _userList as UPDATE, then becomes DELETE without a second entry.
            if (dud.Mode == DtUserData.MODE_NEW)
            {
                _userList.Remove(dud);
            }
            else
            {
                if (dud.Mode == DtUserData.MODE_ZERO)
                {
                    _userList.Add(dud);
                }
                dud.Mode = DtUserData.MODE_DELETE;
            }
            item.Remove();
        }

        /// <summary>
        /// 保存ボタン：認証フラグ、ユーザー、モジュールを保存する
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // dac is created outside the try so the catch can check it and roll back an open
            // transaction.
            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            try
            {
                // These objects are changed before the transaction starts, so if saving fails they
                // keep the new values even after rollback.
                foreach (ListViewItem item in this.lvwPage.Items)
                {
                    ((DtPageData)item.Tag).AuthFlg = item.Checked;
                }
                _moduleData.Title = this.txtTitle.Text;
                _moduleData.FontType = this.txtFont.Text;
                _moduleData.FontSize = this.txtSize.Text;
                _moduleData.ForeColor = this.txtForeColor.Text;
                _moduleData.BackColor = this.txtBackColor.Text;
                _moduleData.Image = this.fpbImage.FilePath;

                // _logic.Save and JobSchedule get the same dac, so their writes run inside the
                // transaction begun here.
                dac.BeginTrans();
                _logic.Save(_moduleData, _pageList, _userList, dac);
                // ジョブスケジュールを登録してコミットする
                new JobSchedule().Schedule(Const.DISP_ID_P0122, dac);

                // _userList is cleared only after success; on failure the pending changes stay so
                // Save can be pressed again.
                _userList.Clear();
                SearchUser();
                new AdvanceMessageBox().Show("I001");
            }
            catch (Exception ex)
            {
                // IsTransaction guards the rollback, since the failure may come before BeginTrans
                // or after the transaction has ended.
                if (dac.IsTransaction())
                {
                    dac.Rollback();
                }
                ShowError(ex);
            }
        }

        /// <summary>
        /// 閉じるボタン
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region ==================== メソッド =============

        /// <summary>
        /// 検索条件でユーザーを検索して一覧に表示する。まだ保存していない追加・変更・削除はその内容で表示する。
        /// </summary>
        private void SearchUser()
        {
            // For each search result, a pending entry with the same UserId takes over: none shows
            // the loaded user, UPDATE shows the edited object, DELETE or NEW hides it. Pending NEW
            // users are then appended whatever the search condition. Example: pending A (UPDATE),
            // B (DELETE), C (NEW); search returns A, B, D; the list shows edited A, D, then C.
            this.lvwUser.Items.Clear();
            // The int cast needs cmbSearchCategory to have a selected value; category, site id and
            // trimmed search text go to SearchUserInfo.
            foreach (DtUserData dud in _logic.SearchUserInfo((int)this.cmbSearchCategory.SelectedValue, AdvanceUtil.ConvInt(AdvanceProperties.SiteId), this.txtSearch.Text.Trim()))
            {
                DtUserData changed = _userList.Find(u => u.UserId == dud.UserId);
                if (changed == null || changed.Mode == DtUserData.MODE_UPDATE)
                {
                    AddUserItem(changed ?? dud);
                }
            }
            foreach (DtUserData dud in _userList.FindAll(u => u.Mode == DtUserData.MODE_NEW))
            {
                AddUserItem(dud);
            }
        }

        /// <summary>
        /// ユーザーを一覧に加える
        /// </summary>
        private ListViewItem AddUserItem(DtUserData dud)
        {
            ListViewItem item = new ListViewItem(new string[] { dud.UserId, dud.UserName, dud.InsertDay, dud.Remark });
            // Tag holds the object reference itself, so later edits through this row change the
            // entry in _userList or the search result directly.
            item.Tag = dud;
            return this.lvwUser.Items.Add(item);
        }

        /// <summary>
        /// 入力欄のパスワード、氏名、備考をユーザーに設定する
        /// </summary>
        private void SetUser(DtUserData dud)
        {
            // The password is stored untrimmed, which is the same text IsValidUser checked.
            dud.UserPassWord = this.txtPassword.Text;
            dud.UserName = this.txtUserName.Text;
            dud.Remark = this.txtRemark.Text;
        }

        /// <summary>
        /// ユーザーの入力チェック（ユーザーIDは必須、パスワードは4～16文字の半角英数字と「_」「@」「.」「-」）
        /// </summary>
        private bool IsValidUser()
        {
            AdvanceMessageBox msg = new AdvanceMessageBox();
            // The ID is checked first; on the first failure a warning is shown, focus moves to
            // that field and false is returned, so a blank ID skips the password check.
            if (this.txtUserId.Text.Trim().Length == 0)
            {
                msg.Show("W003", "ユーザーID", string.Empty);
                this.txtUserId.Focus();
                return false;
            }
            if (!AdvanceUtil.IsValidPassword(this.txtPassword.Text))
            {
                msg.Show("W003", "パスワード", "\n4～16文字の半角英数字と「_」「@」「.」「-」で入力してください。");
                this.txtPassword.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// エラーをログに書き、メッセージを表示する
        /// </summary>
        private void ShowError(Exception ex)
        {
            // Used by the load, search and save catch blocks: the exception goes to the log while
            // the user sees only a generic unknown-error message.
            _log.Error(ex);
            new AdvanceMessageBox().ShowUnKnownError();
        }

        #endregion
    }
}
