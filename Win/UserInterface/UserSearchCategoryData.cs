/*
 * Code and label pair shown in the user search combo box. The static arrays list codes 0, 1 and 2
 * with their labels. These codes must stay equal to DtUserDataAccess's CATEGORY_ALL,
 * CATEGORY_USER_ID and CATEGORY_USER_NAME, because the selected code is passed straight to
 * GetUserInfo.
 */
namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// クラス名：UserSearchCategoryData
    /// <p>クラス概要：検索条件データクラス<br />
    /// </p>
    /// </summary>
    internal class UserSearchCategoryData
    {
        /// <summary>[検索条件] すべて、ユーザーＩＤ、氏名</summary>
        public static int[] SEARCH_CATEGORY_CD = { 0, 1, 2 };

        /// <summary>[検索条件] すべて、ユーザーＩＤ、氏名</summary>
        public static string[] SEARCH_CATEGORY_VALUE = { "すべて", "ユーザーID", "氏名" };

        #region ==================== メンバ変数 =============

        /// <summary>コード</summary>
        private int _cd;

        /// <summary>値</summary>
        private string _value;
        #endregion

        #region //==================== プロパティ =============

        /// <summary>
        /// コードのget/setアクセス
        /// </summary>
        public int Cd
        {
            get { return _cd; }
            set { _cd = value; }
        }

        /// <summary>
        /// 値のget/setアクセス
        /// </summary>
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

        #region //==================== コンストラクタ =============

        /// <summary>
        /// コンストラクタ
        /// <p>コンストラクタの概要。<br />
        /// メンバ変数の初期化処理</p>
        /// </summary>
        public UserSearchCategoryData()
        {
            // A new instance defaults to the first entry, code 0 with the "すべて" label, until
            // CreateSearchCategoryList assigns its own pair.
            _cd = SEARCH_CATEGORY_CD[0];
            _value = SEARCH_CATEGORY_VALUE[0];
        }
        #endregion
    }
}
