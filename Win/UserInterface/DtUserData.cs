/*
 * Holds one DT_USER row: site, user id, password, name, registration day and remarks. It also
 * carries a Mode string that tells P0122Logic.Save which statement to run for the row: "0" does
 * nothing, "1" inserts, "2" updates and "3" deletes. Save compares Mode against these constants by
 * exact text. Any other value matches no case, so no statement runs for that row.
 */
using System;

using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// クラス名：DtUserData
    /// <p>
    /// クラス概要：DT_USERテーブルデータクラス<br />
    /// </p>
    /// </summary>
    internal class DtUserData
    {
        #region ==================== メンバ変数 =============

        /// <summary>[データ操作モード] 0:何もしない</summary>
        public const string MODE_ZERO = "0";

        /// <summary>[データ操作モード] 1:新規</summary>
        public const string MODE_NEW = "1";

        /// <summary>[データ操作モード] 2:更新</summary>
        public const string MODE_UPDATE = "2";

        /// <summary>[データ操作モード] 3:削除</summary>
        public const string MODE_DELETE = "3";

        /// <summary>サイトＩＤ</summary>
        private int _siteId;

        /// <summary>ユーザーＩＤ</summary>
        private string _userId;

        /// <summary>パスワード</summary>
        private string _userPassword;

        /// <summary>氏名</summary>
        private string _userName;

        /// <summary>登録日</summary>
        private string _insertDay;

        /// <summary>備考</summary>
        private string _remark;

        /// <summary>データ操作モード</summary>
        private string _mode;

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
        /// ユーザーＩＤのget/setアクセス
        /// </summary>
        public string UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// パスワードのget/setアクセス
        /// </summary>
        public string UserPassWord
        {
            get { return _userPassword; }
            set { _userPassword = value; }
        }

        /// <summary>
        /// 氏名のget/setアクセス
        /// </summary>
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        /// <summary>
        /// 登録日のget/setアクセス
        /// </summary>
        public string InsertDay
        {
            get { return _insertDay; }
            set { _insertDay = value; }
        }

        /// <summary>
        /// 備考のget/setアクセス
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// データ操作モードのget/setアクセス
        /// </summary>
        public string Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        #endregion

        #region //==================== コンストラクタ =============

        /// <summary>
        /// デフォルトコンストラクタ
        /// <p>
        /// コンストラクタの概要。<br />
        /// メンバ変数を初期化する</p>
        /// </summary>
        public DtUserData()
        {
            // The site id comes from AdvanceProperties.SiteId through AdvanceUtil.ConvInt, so new
            // users belong to the configured site unless a caller changes it.
            _siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            _userId = string.Empty;
            _userPassword = string.Empty;
            _userName = string.Empty;
            // The default registration day is today at midnight, formatted by DateTime.ToString in
            // the current culture. Insert and Update send this text as a DBDate parameter, so any
            // value assigned later must stay text that converts back to a date.
            _insertDay = System.DateTime.Today.ToString();
            _remark = string.Empty;
            // New objects start in MODE_ZERO, so Save skips them until the caller sets MODE_NEW,
            // MODE_UPDATE or MODE_DELETE.
            _mode = MODE_ZERO;
        }
        #endregion
    }
}
