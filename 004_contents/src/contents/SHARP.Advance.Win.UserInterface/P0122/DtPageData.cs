using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// クラス名：DtPageData
    /// <p>クラス概要：DT_PAGEテーブルデータクラス<br />
    /// </p>
    /// </summary>
    internal class DtPageData
    {
        #region ==================== メンバ変数 =============

        /// <summary>サイトＩＤ</summary>
        private int _siteId;

        /// <summary>ページＩＤ</summary>
        private int _pageId;

        /// <summary>名前</summary>
        private string _pageName;

        /// <summary>URL</summary>
        private string _url;

        private string _treeAddress;

        /// <summary>権限フラグ</summary>
        private bool _authFlg;

        #endregion

        #region //==================== プロパティ =============

        /// <summary>
        /// サイトＩＤのget/setアクセス
        /// </summary>
        public int SiteId
        {
            get { return _siteId; }
            set { _siteId = value; }
        }

        /// <summary>
        /// ページＩＤのget/setアクセス
        /// </summary>
        public int PageId
        {
            get { return _pageId; }
            set { _pageId = value; }
        }

        /// <summary>
        /// 名前のget/setアクセス
        /// </summary>
        public string PageName
        {
            get { return _pageName; }
            set { _pageName = value; }
        }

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
            _siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            _pageId = 0;
            _pageName = string.Empty;
            _url = string.Empty;
            _treeAddress = string.Empty;
            _authFlg = false;
        }
        #endregion
    }
}
