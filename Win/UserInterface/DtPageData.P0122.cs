/*
 * Adds a URL, a tree address and an authority flag to the DT_PAGE row data. The constructor starts
 * each instance on the configured site with no page selected. P0122Logic.Save passes every
 * instance in its list to DtPageDataAccess.UpdateAuthFlg.
 */
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// クラス名：DtPageData
    /// <p>クラス概要：DT_PAGEテーブルデータクラス<br />
    /// </p>
    /// </summary>
    public partial class DtPageData
    {
        #region ==================== メンバ変数 =============

        /// <summary>URL</summary>
        private string _url;

        private string _treeAddress;

        /// <summary>権限フラグ</summary>
        private bool _authFlg;

        #endregion

        #region //==================== プロパティ =============

        /// <summary>
        /// URLのget/setアクセス
        /// </summary>
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        public string TreeAddress
        {
            get { return _treeAddress; }
            set { _treeAddress = value; }
        }

        /// <summary>
        /// 権限フラグのget/setアクセス
        /// </summary>
        public bool AuthFlg
        {
            get { return _authFlg; }
            set { _authFlg = value; }
        }

        #endregion

        #region //==================== コンストラクタ =============

        /// <summary>
        /// デフォルトコンストラクタ
        /// <p>
        /// コンストラクタの概要。<br />
        /// メンバ変数を初期化する</p>
        /// </summary>
        public DtPageData()
        {
            // Defaults are page id 0, an empty name, URL and tree address, and AuthFlg false, so a
            // new instance grants no authority until a caller sets the flag.
            siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            pageId = 0;
            pageName = string.Empty;
            _url = string.Empty;
            _treeAddress = string.Empty;
            _authFlg = false;
        }
        #endregion
    }
}
