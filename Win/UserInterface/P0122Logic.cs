/*
 * Screen logic for P0122. It fills the search-category combo box and loads pages, module settings
 * and users, each through a newly created data access object that owns its accessor. Save writes
 * edits in a fixed order: user changes first, then every page's authority flag, then the module
 * settings row. All of these statements run through the single AdvanceDataAcccessUtil the caller
 * passes in. Save stops at the first statement that affects no row and throws AdvanceException
 * naming that row. It calls no commit or rollback itself.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// クラス名：P0122Logic
    /// <p>クラス概要：Ｐ０１２２画面用ロジッククラス<br />
    /// </p>
    /// </summary>
    internal class P0122Logic
    {
        #region ==================== コンストラクタ =============
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public P0122Logic()
        {
        }
        #endregion

        #region ==================== 機能/メソッド =============

        /// <summary>
        /// ユーザー情報検索条件取得処理
        /// </summary>
        /// <param name="cmb">検索条件一覧</param>
        public void CreateSearchCategoryList(ComboBox cmb)
        {
            // 検索条件リスト
            List<UserSearchCategoryData> usrList = new List<UserSearchCategoryData>();
            // Codes and labels are paired by index, so SEARCH_CATEGORY_VALUE needs at least as
            // many entries as SEARCH_CATEGORY_CD.
            for (int i = 0; i < UserSearchCategoryData.SEARCH_CATEGORY_CD.Length; i++)
            {
                UserSearchCategoryData usr = new UserSearchCategoryData();
                // コード
                usr.Cd = UserSearchCategoryData.SEARCH_CATEGORY_CD[i];
                // 値
                usr.Value = UserSearchCategoryData.SEARCH_CATEGORY_VALUE[i];
                // リスト
                usrList.Add(usr);
            }

            // コンボボックス
            cmb.Items.Clear();
            // Display and value members name UserSearchCategoryData properties. SelectedValue
            // therefore yields the int category code that SearchUserInfo and
            // DtUserDataAccess.GetUserInfo expect, and the initial selection is code 0, which
            // means all users.
            cmb.DisplayMember = "Value";
            cmb.ValueMember = "Cd";
            cmb.DataSource = usrList;
            cmb.SelectedValue = UserSearchCategoryData.SEARCH_CATEGORY_CD[0];
        }

        /// <summary>
        /// ページ情報取得処理
        /// </summary>
        /// <param name="siteId">サイトＩＤ</param>
        /// <returns>DT_PAGEデータリスト</returns>
        public List<DtPageData> GetPageInfoList(int siteId)
        {
            // DT_PAGEのデータアクセスクラスのインスタンス作成
            DtPageDataAccess dpda = new DtPageDataAccess(true);
            // 取得処理実施
            return dpda.GetPageInfoList(siteId);
        }

        /// <summary>
        /// モジュールデータ取得処理
        /// </summary>
        /// <param name="dmuad">DT_MODULE_USER_AUTHデータクラス</param>
        /// <returns>DT_MODULE_USER_AUTHデータクラス</returns>
        public DtModuleUserAuthData GetUserModuleAuthData(DtModuleUserAuthData dmuad)
        {
            // Throws AdvanceException when the module row cannot be read, so the screen gets no
            // partially filled object.
            DtModuleUserAuthDataAccess dmuada = new DtModuleUserAuthDataAccess(true);
            return dmuada.GetModuleData(dmuad);
        }

        /// <summary>
        /// ユーザー情報検索処理
        /// </summary>
        /// <param name="category">検索条件</param>
        /// <param name="siteId">サイトＩＤ</param>
        /// <param name="cond">検索値</param>
        /// <returns>DT_USERデータ</returns>
        public List<DtUserData> SearchUserInfo(int category, int siteId, string cond)
        {
            // Returns an empty list rather than throwing when nothing matches or the search
            // returns no data set.
            DtUserDataAccess dda = new DtUserDataAccess(true);
            return dda.GetUserInfo(category, siteId, cond);
        }

        /// <summary>
        /// ユーザー情報最大登録可能数チェック処理
        /// </summary>
        /// <param name="siteId">サイトＩＤ</param>
        /// <returns>true:登録可能 false:登録不可</returns>
        public bool CanAddUserInfo(int siteId)
        {
            // Uses its own accessor, separate from the one Save receives, so it counts only rows
            // already visible to a new accessor.
            return new DtUserDataAccess(true).CanAddUserInfo(siteId);
        }

        /// <summary>
        /// 更新系処理
        /// </summary>
        /// <param name="dmuad">DT_MODULE_USER_AUTHデータクラス</param>
        /// <param name="dpdList">DT_PAGEデータリスト</param>
        /// <param name="dudList">DT_USERデータリスト</param>
        /// <param name="dac">アドバンスデータアクセサ</param>
        public void Save(DtModuleUserAuthData dmuad, List<DtPageData> dpdList, List<DtUserData> dudList, AdvanceDataAcccessUtil dac)
        {
            // result starts true so the user block always runs; each later block runs only if
            // every earlier statement succeeded.
            bool result = true;
            string msg = string.Empty;

            // ユーザー一覧
            if (result)
            {
                // [DT_USER]データアクセサインスタンス
                DtUserDataAccess dda = new DtUserDataAccess(false);

                for (int i = 0; i < dudList.Count; i++)
                {
                    // MODE_ZERO and any unrecognized mode run nothing and leave result true, so
                    // the loop moves on.
                    switch (dudList[i].Mode)
                    {
                        // 0:何もしない
                        case DtUserData.MODE_ZERO:
                            break;
                        // 1:新規
                        case DtUserData.MODE_NEW:
                            result = dda.Insert(dac, dudList[i]);
                            break;
                        // 2:更新
                        case DtUserData.MODE_UPDATE:
                            result = dda.Update(dac, dudList[i]);
                            break;
                        // 3:削除
                        case DtUserData.MODE_DELETE:
                            result = dda.Delete(dac, dudList[i]);
                            break;
                    }

                    // 登録漏れログ
                    if (!result)
                    {
                        // The loop stops at the first failed user, so later users, pages and the
                        // module row are not written. Statements already executed are not undone
                        // here.
                        msg = "Registration missing : user_name : " + dudList[i].SiteId.ToString() + "[" + dudList[i].UserId + "(" + dudList[i].UserName + ")]";
                        break;
                    }
                }
            }

            // ページ一覧
            if (result)
            {
                // [DT_PAGE]データアクセサの生成
                DtPageDataAccess dpda = new DtPageDataAccess(false);

                // Every page in the list is updated whether or not its flag changed, and the first
                // update that reports failure ends the loop.
                for (int i = 0; i < dpdList.Count; i++)
                {
                    result = dpda.UpdateAuthFlg(dac, dpdList[i]);

                    // 登録漏れログ
                    if (!result)
                    {
                        msg = "Registration missing : page_id : " + dpdList[i].SiteId.ToString() + "[" + dpdList[i].PageId.ToString() + "(" + dpdList[i].PageName + ")]";
                        break;
                    }
                }
            }

            // モジュール参画外組織ユーザー
            if (result)
            {
                // The module settings row is written last, and only when all user and page
                // statements succeeded.
                DtModuleUserAuthDataAccess dmuada = new DtModuleUserAuthDataAccess(false);
                result = dmuada.Update(dac, dmuad);

                // 登録漏れログ
                if (!result)
                {
                    msg = "Registration missing : module_id : " + dmuad.SiteId.ToString() + "[" + dmuad.ModuleId.ToString() + "(" + dmuad.Title + ")]";
                }
            }

            // 登録漏れ時は例外を送出
            if (!result)
            {
                // One exception reports whichever step failed first. For example, if the third of
                // five users cannot be deleted, msg names that user and no pages or module row are
                // touched.
                throw new AdvanceException(msg);
            }
        }
        #endregion
    }
}
