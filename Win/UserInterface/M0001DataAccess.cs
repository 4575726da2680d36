#region Classの説明
//*********************************************************************
//Class                      M0001_DataAccess
//                           ナビページ管理機能 データアクセスクラス
//*********************************************************************
#endregion

#region Using

using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SHARP.Advance.Win.Common;

#endregion

namespace SHARP.Advance.Win.UserInterface {
    /// <summary>
    /// M0001 データアクセスクラス
    /// </summary>
    public class M0001DataAccess {

        /// <summary>
        /// Serves two roles: it is compared against the three-digit segments of a nine-character
        /// tree address, and it is used as a format string with int.ToString to zero-pad a counter
        /// to three digits. For example, 7.ToString(THREE_ZERO) gives "007" and 12 gives "012".
        /// </summary>
        private const string THREE_ZERO = "000";
        #region 定数定義

        // ナビページ管理機能 戻り値
        private const int DEFAULT_DIS_NUM_PAGE = 10;          // 表示件数
        /// <summary>
        /// Default row count written into COM_NUM_PAGE for both DT_PAGE_ITEM_SALE and
        /// DT_PAGE_ITEM_INQUIRY, so changing it affects both new product-list and new user-entry
        /// pages.
        /// </summary>
        private const int DEFAULT_COM_NUM_PAGE = 10;          // 表示件数
        /// <summary>
        /// These two paging labels are shared by the free-area, product-list and user-entry
        /// inserts. They are only defaults for new rows; the copy methods carry over whatever text
        /// the source page holds.
        /// </summary>
        private const string DEFAULT_PAGE_TURNING_NEXT = "次ページへ";     // ページ送り文言（次）
        private const string DEFAULT_PAGE_TURNING_LAST = "前ページへ";     // ページ送り文言（戻る）
        /// <summary>
        /// The three button texts below are used only by InsertDtPageInquiry. The item-inquiry
        /// table has no columns for them.
        /// </summary>
        private const string DEFAULT_INQUIRY = "送信";           // 送信ボタンマウスオーバーテキスト
        private const string DEFAULT_INQUIRY_ACKNOWLEDGE = "確認";  // 確認ボタンマウスオーバーテキスト
        private const string DEFAULT_INQUIRY_CANCEL = "キャンセル";      // キャンセルテキスト
        /// <summary>
        /// The subject, header, footer and COMMENT1 defaults below are written into both
        /// DT_PAGE_INQUIRY and DT_PAGE_ITEM_INQUIRY, so the two page kinds start with identical
        /// mail text.
        /// </summary>
        private const string DEFAULT_MAIL_SUBJECT = "【問い合わせ確認】";   // 件名
        /// <summary>
        /// The embedded \r\n sequences are stored in the column as literal CR/LF pairs, so the text
        /// keeps these line breaks wherever it is read back.
        /// </summary>
        private const string DEFAULT_MAIL_HEADER = "ご質問ありがとうございます。\r\n下記内容のメール受け付けました。\r\n出来る限り早急に対処させて頂きますので、\r\nよろしくお願い致します。";     // ヘッダー
        private const string DEFAULT_MAIL_FOOTER = "                                                   担当○○\r\n########################################\r\n株式会社○○\r\n○○○○○○○○○○○○○○○○○○\r\nTEL:○○○○FAX:○○○○\r\ne-mail ○○○○@○○○○\r\nURL http://www.○○○○\r\n########################################\r\n";     // フッター
        /// <summary>
        /// Stored in COMMENT1 of both inquiry tables. Like the header, it holds CR/LF line breaks
        /// inside the value.
        /// </summary>
        private const string DEFAULT_COMMENT1 = "お問い合わせ頂き、ありがとうございました。\r\nご回答につきましては確認次第ご返事させて頂きますので、しばらくお待ち下さい。\r\nよろしくお願い致します。";   // 確認画面表示時テキスト
        
        // 商品ナビ管理機能 戻り値

        private const int DEFAULT_NAIL_VIEW = 3;             //1ページあたりの表示数

        #endregion

        #region レイアウト情報参照
        /// <summary>
        /// ダウンロードからレイアウト選択時の情報取得SQL発行
        /// </summary>
        /// <returns>レイアウト情報</returns>
        public static DataSet GetDtLayout()
        {
            // レイアウトパターンIDを取得SQL文の作成
            string strSql = "";
            // Returns the layout pattern IDs of the current site. If the site has no DT_LAYOUT
            // row, the first table is empty rather than an exception being raised here.
            strSql += "SELECT LAYOUT_PATTERN_ID ";
            strSql += "FROM ";
            strSql += "DT_LAYOUT ";
            strSql += "WHERE ";
            strSql += "SITE_ID = ?";

            // Unlike most methods in this class, this one creates its own AdvanceDataAcccessUtil
            // instead of taking one from the caller, so it cannot take part in a caller's sequence
            // of updates.
            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();

            // レイアウトパターンIDを取得SQLの実行
            OleDbCommand objCommand = new OleDbCommand(strSql);
            // Every query in this class except GetDtServer is restricted to
            // AdvanceProperties.SiteId. Whichever site is current when the method runs decides
            // which rows are read or written.
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));

            // The whole DataSet is returned. Callers read the pattern ID from the first table.
            return dac.Search(objCommand);
        }
        #endregion

        #region ページテーブル書出
        /// <summary>
        /// DT_PAGEにInsert
        /// </summary>
        /// <param name="newId">新しいページID</param>
        /// <param name="pageName">ページ名</param>
        /// <param name="pageKind">ページ種別</param>
        /// <param name="newTreeAddress">新しいツリーアドレス</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void InsertDtPage(int newId, string pageName, int pageKind, string newTreeAddress, AdvanceDataAcccessUtil dac) {
            // 公開フラグ状態フラグ
            bool isAttestationFlg = false;
            // Defaults used only if the lookups below are skipped: attestation stays false for
            // outside-link pages, while the opening flag is always looked up.
            bool isOppeningFlg = false;
            string strSql;

            // 教材一覧・教材の場合は認証情報を初期設定
            if(pageKind != (int)PageKind.OUTSIDE_LINK) {
                // Outside-link pages never inherit the parent's attestation flag and are stored
                // with false. Every other page kind copies the flag from the page that owns the
                // new tree address, or gets false at top level.
                isAttestationFlg = GetParentAttestationFlg(newTreeAddress, dac);
            }
            // Runs for every page kind. A top-level address such as "004000000" yields true
            // without a query; deeper addresses copy the parent's OPENING_FLG.
            isOppeningFlg = GetParentOpeningFlg(newTreeAddress, dac);
            strSql = "INSERT INTO DT_PAGE";
            strSql += " (";
            // The eight column names are matched to the eight '?' markers by position. The Add
            // calls below must stay in exactly this order.
            strSql += "SITE_ID, PAGE_ID, PAGE_NAME, PAGE_KIND, TREE_ADDR, ";
            strSql += "OPENING_FLG, SITE_INFO_INHERIT_FLG, ATTESTATION_FLG";
            strSql += ") VALUES (?, ?, ?, ?, ?, ?, ?, ?)";

            //insert用オブジェクトの作成
            OleDbCommand objCommand = new OleDbCommand(strSql);
            // System.Data.OleDb binds '?' markers by position, not by name. The OleDbParameter
            // names here are labels only, and reordering these Add calls would write values into
            // the wrong columns.
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID", newId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_NAME", pageName));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_KIND", pageKind));
            objCommand.Parameters.Add(new OleDbParameter("TREE_ADDR", newTreeAddress));
            objCommand.Parameters.Add(new OleDbParameter("OPENING_FLG", isOppeningFlg));
            // Every newly inserted page starts with SITE_INFO_INHERIT_FLG set to true, whatever
            // its kind or parent.
            objCommand.Parameters.Add(new OleDbParameter("SITE_INFO_INHERIT_FLG", true));
            // Together with OPENING_FLG above, this is the only value that depends on the parent
            // page; the rest come straight from the arguments.
            objCommand.Parameters.Add(new OleDbParameter("ATTESTATION_FLG", isAttestationFlg));

            //SQL文実行
            dac.Update(objCommand);
        }
        #endregion

        #region 共通部フリーエリアテーブル書出
        /// <summary>
        /// DT_PAGE_FREEにInsert
        /// </summary>
        /// <param name="newId">新しいページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void InsertDtPageFree(int newId, AdvanceDataAcccessUtil dac) {
            string strSql;

            //insert文の作成
            strSql = "INSERT INTO DT_PAGE_FREE";
            strSql += " (";
            // Only the paging columns are given. Other columns such as BKCOLOR and
            // BKGRND_IMG_PATH, which CopyDtPageFree copies, are left to the table's defaults.
            strSql += "SITE_ID, PAGE_ID, DIS_NUM_PAGE, PAGE_TURNING_NEXT, PAGE_TURNING_LAST";
            strSql += ") VALUES (?, ?, ?, ?, ?)";

            //insert用オブジェクトの作成
            OleDbCommand objCommand = new OleDbCommand(strSql);
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID", newId));
            // Paging settings for a new free-area page come from the class constants, e.g. 10 rows
            // and the next/previous labels.
            objCommand.Parameters.Add(new OleDbParameter("DIS_NUM_PAGE", DEFAULT_DIS_NUM_PAGE));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_TURNING_NEXT", DEFAULT_PAGE_TURNING_NEXT));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_TURNING_LAST", DEFAULT_PAGE_TURNING_LAST));

            //SQL文実行
            dac.Update(objCommand);
        }
        #endregion

        #region カテゴリ部デフォルト部品テーブル書出
        /// <summary>
        /// DT_PARTSにInsert
        /// </summary>
        /// <param name="newId">新しいページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void InsertDtPartsCompanyDefault(int newId, AdvanceDataAcccessUtil dac) {
            // 部品ID
            int partsId = M0001Logic.GetMaxPartsId(dac) + 1;

            // SQL文
            string strSql = string.Empty;

            // No column list is given, so the seven values are matched to DT_PARTS columns by
            // table order. The table must have exactly these seven columns in the order SITE_ID,
            // PARTS_ID, PAGE_ID, PARTS_NAME, PARTS_STOCK_DISP, MAIN_ARTICLE_DISP, PART_DOC.
            strSql = "INSERT INTO DT_PARTS VALUES(?, ?, ?, ?, ?, ?, ?)";

            //insert用オブジェクトの作成
            OleDbCommand objCommand = new OleDbCommand(strSql);
            // The new part ID is one above what M0001Logic.GetMaxPartsId reports, read through the
            // same dac that performs this insert.
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PARTS_ID", partsId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID", newId));
            objCommand.Parameters.Add(new OleDbParameter("PARTS_NAME", "会社概要"));
            objCommand.Parameters.Add(new OleDbParameter("PARTS_STOCK_DISP", "0"));
            // MAIN_ARTICLE_DISP is "1", which puts this part outside the MAIN_ARTICLE_DISP = 0
            // rows. GetDtParts does not list it, and SaveDtParts' bulk delete does not remove it.
            objCommand.Parameters.Add(new OleDbParameter("MAIN_ARTICLE_DISP", "1"));
            // The part body is taken from the embedded resource CompanyDefault rather than built
            // in code.
            objCommand.Parameters.Add(new OleDbParameter("PART_DOC", Properties.Resources.CompanyDefault));

            //SQL文実行
            dac.Update(objCommand);
        }
        #endregion

        #region ユーザエントリー入力テーブルへのインサート（登録画面内「登録ボタン押下」時）
        /// <summary>
        /// ユーザエントリー入力テーブルへのインサート
        /// </summary>
        /// <param name="newId">新しいページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void InsertDtPageInquiry(int newId, AdvanceDataAcccessUtil dac) {
            // DT_SERVERから送信メールアドレスを取得
            string strRecieveMail = GetDtSeverMailAddress(dac);

            // SQL
            string strSql = "INSERT INTO DT_PAGE_INQUIRY";
            strSql += " (";
            // The receiving address is read from DT_SERVER before this statement is built. If the
            // site has no DT_SERVER row, that lookup throws and nothing is inserted.
            strSql += "SITE_ID, PAGE_ID, INQUIRY, INQUIRY_ACKNOWLEDGE, INQUIRY_CANCEL, RECIEVE_MAIL,";
            strSql += "MAIL_SUBJECT, MAIL_HEADER, MAIL_FOOTER, COMMENT1";
            strSql += ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

            // Insert用オブジェクトの作成
            OleDbCommand objCommand = new OleDbCommand(strSql);
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID", newId));
            objCommand.Parameters.Add(new OleDbParameter("INQUIRY", DEFAULT_INQUIRY));
            objCommand.Parameters.Add(new OleDbParameter("INQUIRY_ACKNOWLEDGE", DEFAULT_INQUIRY_ACKNOWLEDGE));
            objCommand.Parameters.Add(new OleDbParameter("INQUIRY_CANCEL", DEFAULT_INQUIRY_CANCEL));
            // The address copied here is the site-wide DT_SERVER value at creation time. Later
            // changes to DT_SERVER do not reach this row.
            objCommand.Parameters.Add(new OleDbParameter("RECIEVE_MAIL", strRecieveMail));
            objCommand.Parameters.Add(new OleDbParameter("MAIL_SUBJECT", DEFAULT_MAIL_SUBJECT));
            objCommand.Parameters.Add(new OleDbParameter("MAIL_HEADER", DEFAULT_MAIL_HEADER));
            objCommand.Parameters.Add(new OleDbParameter("MAIL_FOOTER", DEFAULT_MAIL_FOOTER));
            objCommand.Parameters.Add(new OleDbParameter("COMMENT1", DEFAULT_COMMENT1));

            // SQL文実行
            dac.Update(objCommand);
        }
        #endregion

        #region 外部リンクテーブル書出
        /// <summary>
        /// DT_PAGE_OUTSIDE_LINKにInsert
        /// </summary>
        /// <param name="newId">新しいページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void InsertDtPageOutsideLink(int newId, AdvanceDataAcccessUtil dac) {
            // SQL
            string strSql = "INSERT INTO DT_PAGE_OUTSIDE_LINK";
            strSql += " (";
            // Only the key columns are filled. LINK_AHEAD and WINDOW_OPR, which
            // CopyDtPageOutsideLink carries over, start at the table's defaults.
            strSql += "SITE_ID, PAGE_ID";
            strSql += ") VALUES (?, ?)";

            // insert用オブジェクトの作成
            OleDbCommand objCommand = new OleDbCommand(strSql);
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            // As with the other insert methods, the caller supplies newId and must make sure it is
            // not already used for this site.
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID", newId));

            //SQL文実行
            dac.Update(objCommand);
        }
        #endregion

        #region 商品一覧部テーブル書出
        /// <summary>
        /// DT_PAGE_ITEM_SALEにInsert
        /// </summary>
        /// <param name="newId">新しいページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void InsertDtPageItemSale(int newId, AdvanceDataAcccessUtil dac) {
            // SQL
            string strSql = "INSERT INTO DT_PAGE_ITEM_SALE";
            strSql += " (";
            // Only paging columns are set. Colors, frame settings and background file stay at
            // table defaults until edited.
            strSql += "SITE_ID, PAGE_ID, COM_NUM_PAGE, PAGE_TURNING_NEXT, PAGE_TURNING_LAST";
            strSql += ") VALUES (?, ?, ?, ?, ?)";

            // insert用オブジェクトの作成
            OleDbCommand objCommand = new OleDbCommand(strSql);
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID", newId));
            // Uses DEFAULT_COM_NUM_PAGE, not DEFAULT_DIS_NUM_PAGE. The product-list table names
            // its page-size column COM_NUM_PAGE.
            objCommand.Parameters.Add(new OleDbParameter("COM_NUM_PAGE", DEFAULT_COM_NUM_PAGE));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_TURNING_NEXT", DEFAULT_PAGE_TURNING_NEXT));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_TURNING_LAST", DEFAULT_PAGE_TURNING_LAST));

            // SQL文実行
            dac.Update(objCommand);
        }
        #endregion

        #region 商品一覧部透明GIF部テーブル書出
        /// <summary>
        /// DT_PAGE_ITEM_SALE_VIEWにInsert
        /// </summary>
        /// <param name="newId">新しいページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void InsertDtPageItemSaleView(int newId, AdvanceDataAcccessUtil dac) {
            // SQL
            string strSql = "INSERT INTO DT_PAGE_ITEM_SALE_VIEW";
            strSql += " (";
            // Only NAIL_VIEW is given a value. The header, footer, article and arbitrary-item
            // columns that CopyDtPageItemSaleView copies stay at defaults.
            strSql += "SITE_ID, PAGE_ID, NAIL_VIEW";
            strSql += ") VALUES (?, ?, ?)";

            // insert用オブジェクトの作成
            OleDbCommand objCommand = new OleDbCommand(strSql);
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID", newId));
            // The same per-page count used for user-entry view rows in
            // InsertDtPageItemInquiryView.
            objCommand.Parameters.Add(new OleDbParameter("NAIL_VIEW", DEFAULT_NAIL_VIEW));

            //SQL文実行
            dac.Update(objCommand);
        }
        #endregion

        #region ユーザエントリー情報    
        /// <summary>
        /// DT_PAGE_ITEM_INQUIRYにInsert
        /// </summary>
        /// <param name="newId">新しいページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void InsertDtPageItemInquiry(int newId, AdvanceDataAcccessUtil dac) {
            // DT_SERVERから送信メールアドレスを取得
            string strRecieveMail = GetDtSeverMailAddress(dac);

            // SQL
            string strSql = "INSERT INTO DT_PAGE_ITEM_INQUIRY";
            strSql += " (";
            // This table combines the paging columns of DT_PAGE_ITEM_SALE with the mail columns of
            // DT_PAGE_INQUIRY. All ten markers are filled in the order listed here.
            strSql += "SITE_ID, PAGE_ID, COM_NUM_PAGE, PAGE_TURNING_NEXT, PAGE_TURNING_LAST,";
            strSql += "RECIEVE_MAIL, MAIL_SUBJECT, MAIL_HEADER, MAIL_FOOTER, COMMENT1";
            strSql += ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

            //insert用オブジェクトの作成
            OleDbCommand objCommand = new OleDbCommand(strSql);
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID", newId));
            objCommand.Parameters.Add(new OleDbParameter("COM_NUM_PAGE", DEFAULT_COM_NUM_PAGE));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_TURNING_NEXT", DEFAULT_PAGE_TURNING_NEXT));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_TURNING_LAST", DEFAULT_PAGE_TURNING_LAST));
            // Same source as InsertDtPageInquiry: the DT_SERVER mail address fetched just above,
            // then the shared mail text constants.
            objCommand.Parameters.Add(new OleDbParameter("RECIEVE_MAIL", strRecieveMail));
            objCommand.Parameters.Add(new OleDbParameter("MAIL_SUBJECT", DEFAULT_MAIL_SUBJECT));
            objCommand.Parameters.Add(new OleDbParameter("MAIL_HEADER", DEFAULT_MAIL_HEADER));
            objCommand.Parameters.Add(new OleDbParameter("MAIL_FOOTER", DEFAULT_MAIL_FOOTER));
            objCommand.Parameters.Add(new OleDbParameter("COMMENT1", DEFAULT_COMMENT1));

            //SQL文実行
            dac.Update(objCommand);
        }
        #endregion

        #region ユーザエントリー入力確認画面用テーブル
        /// <summary>
        /// DT_PAGE_ITEM_INQUIRY_VIEWにInsert
        /// </summary>
        /// <param name="newId">新しいページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void InsertDtPageItemInquiryView(int newId, AdvanceDataAcccessUtil dac) {
            // SQL
            string strSql = "INSERT INTO DT_PAGE_ITEM_INQUIRY_VIEW";
            strSql += " (";
            // Mirrors InsertDtPageItemSaleView for the user-entry view table. Only the key columns
            // and NAIL_VIEW are set.
            strSql += "SITE_ID, PAGE_ID, NAIL_VIEW";
            strSql += ") VALUES (?, ?, ?)";

            // insert用オブジェクトの作成
            OleDbCommand objCommand = new OleDbCommand(strSql);
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID", newId));
            // NAIL_VIEW takes DEFAULT_NAIL_VIEW, the same starting value as the product-list view.
            objCommand.Parameters.Add(new OleDbParameter("NAIL_VIEW", DEFAULT_NAIL_VIEW));

            // SQL文実行
            dac.Update(objCommand);
        }
        #endregion

        #region サーバテーブルコメント
        /// <summary>
        /// 送信メールアドレスを返す
        /// </summary>
        /// <returns>メールアドレス</returns>
        public static string GetDtSeverMailAddress(AdvanceDataAcccessUtil dac) {
            // SQL
            string strSql = "";
            // Reads the single MAIL_ADDRESS of the current site. Both inquiry insert methods call
            // this before building their INSERT.
            strSql += "SELECT ";
            strSql += "   MAIL_ADDRESS";
            strSql += " FROM ";
            strSql += "    DT_SERVER";
            strSql += " WHERE";
            strSql += "    SITE_ID = ?";

            // 取得したメールアドレスを返す
            OleDbCommand objCommand = new OleDbCommand(strSql);
            // The result is read from Rows[0][0] with no row check. A site without a DT_SERVER row
            // throws IndexOutOfRangeException from the row collection rather than returning an
            // empty string.
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));

            // リターン値
            return Convert.ToString(dac.Search(objCommand).Tables[0].Rows[0][0]);
        }
        #endregion

        #region 認証情報初期値
        /// <summary>
        /// 親の認証情報取得
        /// </summary>
        /// <param name="newTreeAddress">ツリーアドレス</param>
        /// <returns>親の認証情報</returns>
        public static bool GetParentAttestationFlg(string newTreeAddress, AdvanceDataAcccessUtil dac) {
            // 追加先がルートそしないチェック
            if(newTreeAddress.Substring(3, 6).Equals("000000")) {
                // A tree address is three three-digit segments. If the last six characters are all
                // zeros, as in "005000000", the new page is a top-level category with no parent
                // page, so attestation defaults to false. The address must be at least nine
                // characters or Substring throws.
                return false;
            }

            // SQL
            string strSql = "";
            // Looks up the parent by its tree address within the current site. The parent address
            // is derived from the new page's address just below.
            strSql += "SELECT ";
            strSql += "   ATTESTATION_FLG";
            strSql += " FROM ";
            strSql += "    DT_PAGE";
            strSql += " WHERE ";
            strSql += "   SITE_ID = ? ";
            strSql += " AND ";
            strSql += "   TREE_ADDR = ?";

            // 取得した親の認証情報を返す
            OleDbCommand objCommand = new OleDbCommand(strSql);
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            // A second-level address ending in "000" has a top-level parent. For example,
            // "002003000" looks up "002000000".
            if(newTreeAddress.Substring(6, 3) == THREE_ZERO) {
                objCommand.Parameters.Add(new OleDbParameter("TREE_ADDR", newTreeAddress.Substring(0, 3) + "000000"));
            } else if(newTreeAddress.Substring(6, 3) != THREE_ZERO) {
                // A third-level address has a second-level parent. For example, "002003004" looks
                // up "002003000". The parent row must exist, because the result is read from
                // Rows[0][0] without a row check.
                objCommand.Parameters.Add(new OleDbParameter("TREE_ADDR", newTreeAddress.Substring(0, 6) + THREE_ZERO));
            }

            // リターン値
            return Convert.ToBoolean(dac.Search(objCommand).Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// 親の公開情報取得
        /// </summary>
        /// <param name="newTreeAddress">ツリーアドレス</param>
        /// <returns>親の公開情報</returns>
        public static bool GetParentOpeningFlg(string newTreeAddress, AdvanceDataAcccessUtil dac) {
            // 追加先がルートそしないチェック
            if(newTreeAddress.Substring(3, 6).Equals("000000")) {
                // Same root test as GetParentAttestationFlg, but the default differs: a top-level
                // page is created open (true), whereas attestation defaults to false.
                return true;
            }

            // SQL
            string strSql = "";
            // Only OPENING_FLG is selected. The parent address is worked out exactly as in
            // GetParentAttestationFlg, so both flags come from the same parent row.
            strSql += "SELECT ";
            strSql += "   OPENING_FLG";
            strSql += " FROM ";
            strSql += "    DT_PAGE";
            strSql += " WHERE ";
            strSql += "   SITE_ID = ? ";
            strSql += " AND ";
            strSql += "   TREE_ADDR = ?";

            // 取得した親の公開情報を返す
            OleDbCommand objCommand = new OleDbCommand(strSql);
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            // Second level: "002003000" reads the flag of "002000000".
            if(newTreeAddress.Substring(6, 3) == THREE_ZERO) {
                // The parent of a second-level page is built from the first segment plus six
                // zeros.
                objCommand.Parameters.Add(new OleDbParameter("TREE_ADDR", newTreeAddress.Substring(0, 3) + "000000"));
            } else if(newTreeAddress.Substring(6, 3) != THREE_ZERO) {
                // Third level: "002003004" reads the flag of "002003000". If that parent is
                // missing, Rows[0][0] throws.
                objCommand.Parameters.Add(new OleDbParameter("TREE_ADDR", newTreeAddress.Substring(0, 6) + THREE_ZERO));
            }

            // リターン値
            return Convert.ToBoolean(dac.Search(objCommand).Tables[0].Rows[0][0]);
        }
        #endregion

        #region ページ複製
        /// <summary>
        /// DT_PAGE複製
        /// </summary>
        /// <param name="pageId">ページID</param>
        /// <param name="copyId">複製ページID</param>
        /// <param name="newTreeAddress">新たに作成するツリーアドレス</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void CopyDtPage(int pageId, int copyId, string copyName, string newTreeAddress, AdvanceDataAcccessUtil dac) {
            // Copies one DT_PAGE row with INSERT ... SELECT. The page ID, page name and tree
            // address are replaced, and every other listed column, including PAGE_KIND,
            // OPENING_FLG and ATTESTATION_FLG, is taken from the source row. Unlike InsertDtPage,
            // the flags are not re-derived from the new parent.
            string strSql = "";
            strSql += "INSERT INTO DT_PAGE";               
            strSql += "      ( SITE_ID,";
            strSql += "        PAGE_ID,";  
            strSql += "        PAGE_NAME,"; 
            strSql += "        PAGE_KIND,";         
            strSql += "        URL1,";         
            strSql += "        TREE_ADDR,"; 
            strSql += "        OPENING_FLG,"; 
            strSql += "        SITE_INFO_INHERIT_FLG,";      
            strSql += "        TITLE,";             
            strSql += "        OUTLINE_OF_PAGE,";
            strSql += "        KEYWORD1,";
            strSql += "        KEYWORD2,";
            strSql += "        KEYWORD3,";
            strSql += "        KEYWORD4,";
            strSql += "        KEYWORD5,";
            strSql += "        KEYWORD6,";
            strSql += "        KEYWORD7,";
            strSql += "        KEYWORD8,";
            strSql += "        KEYWORD9,";
            strSql += "        KEYWORD10,";
            strSql += "        ATTESTATION_FLG)"; 
            // SITE_ID is selected from the source row. Because the WHERE clause limits the source
            // to the current site, the copy also lands in the current site.
            strSql += " SELECT SITE_ID,";       
            // The three '?' markers in the SELECT list stand for the new PAGE_ID, PAGE_NAME and
            // TREE_ADDR, in that order. They take the first three parameters added below.
            strSql += "        ?,"; 
            strSql += "        ?,"; 
            strSql += "        PAGE_KIND,"; 
            strSql += "        URL1,";  
            strSql += "        ?,"; 
            strSql += "        OPENING_FLG,"; 
            strSql += "        SITE_INFO_INHERIT_FLG,"; 
            strSql += "        TITLE,";
            strSql += "        OUTLINE_OF_PAGE,";
            strSql += "        KEYWORD1,";
            strSql += "        KEYWORD2,";
            strSql += "        KEYWORD3,";
            strSql += "        KEYWORD4,";
            strSql += "        KEYWORD5,";
            strSql += "        KEYWORD6,";
            strSql += "        KEYWORD7,";
            strSql += "        KEYWORD8,";
            strSql += "        KEYWORD9,";
            strSql += "        KEYWORD10,";
            strSql += "        ATTESTATION_FLG"; 
            strSql += " FROM ";  
            strSql += "   DT_PAGE";  
            strSql += " WHERE"; 
            strSql += "       SITE_ID = ?"; 
            strSql += "       AND PAGE_ID = ?"; 

            // If no row matches SITE_ID and pageId, the SELECT yields nothing and no row is
            // inserted. No error is raised by the statement itself.
            OleDbCommand objCommand = new OleDbCommand(strSql);

            // The order of these five Add calls follows the markers: new page ID, new name and new
            // tree address for the SELECT list, then site and source page ID for the WHERE clause.
            // The PAGE_ID1/PAGE_ID2 names only keep the labels distinct, since OleDb binds by
            // position.
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID1", copyId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_NAME", copyName));
            objCommand.Parameters.Add(new OleDbParameter("TREE_ADDR", newTreeAddress));
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID2", pageId));

            // The copy is written through the caller's dac, like the other Copy methods, so the
            // caller chooses which tables are copied and in what order.
            dac.Update(objCommand);
        }

        /// <summary>
        /// DT_PAGE_FREE複製
        /// </summary>
        /// <param name="pageId">ページID</param>
        /// <param name="copyId">複製ページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void CopyDtPageFree(int pageId, int copyId, AdvanceDataAcccessUtil dac) {
            //SQL作成
            string strSql = "";
            // Copies the free-area settings of the source page under the new page ID. Only copyId
            // is substituted and every other listed column is carried over.
            strSql += "INSERT INTO DT_PAGE_FREE";               
            strSql += "      ( SITE_ID,";
            strSql += "        PAGE_ID,";  
            strSql += "        BKCOLOR,";  
            strSql += "        BKGRND_IMG_PATH,";
            strSql += "        DIS_NUM_PAGE,";
            strSql += "        PAGE_TURNING_NEXT,";
            strSql += "        PAGE_TURNING_LAST )";
            strSql += " SELECT SITE_ID,";       
            strSql += "        ?,"; 
            strSql += "        BKCOLOR,"; 
            strSql += "        BKGRND_IMG_PATH,"; 
            strSql += "        DIS_NUM_PAGE,"; 
            strSql += "        PAGE_TURNING_NEXT,"; 
            strSql += "        PAGE_TURNING_LAST"; 
            strSql += " FROM ";  
            strSql += "   DT_PAGE_FREE";  
            strSql += " WHERE"; 
            strSql += "       SITE_ID = ?"; 
            strSql += "       AND PAGE_ID = ?"; 

            OleDbCommand objCommand = new OleDbCommand(strSql);

            // The first marker is the new page ID in the SELECT list; the next two feed the WHERE
            // clause. This layout is shared by all single-row Copy methods below.
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID1", copyId));
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID2", pageId));

            dac.Update(objCommand);
        }

        /// <summary>
        /// 部品テーブル複製
        /// </summary>
        /// <param name="pageId">ページID</param>
        /// <param name="copyId">複製ページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void CopyDtParts(int pageId, int copyId, AdvanceDataAcccessUtil dac) {
            //SQL作成
            string strSql = "";
      
            //パーツID分繰り返し                      
            strSql += " SELECT PARTS_ID";
            // First gathers the PARTS_ID of every DT_PARTS row attached to the source page, then
            // copies them one at a time so each copy gets its own new ID.
            strSql += " FROM";  
            strSql += "   DT_PARTS";  
            strSql += " WHERE"; 
            strSql += "       SITE_ID = ?"; 
            strSql += "       AND PAGE_ID = ?"; 

            OleDbCommand objCommand = new OleDbCommand(strSql);

            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID", pageId));

            // The list of source IDs is read in full before any insert runs, so rows added by the
            // loop are not themselves picked up and copied again.
            DataTable dt = dac.Search(objCommand).Tables[0];

            // A source page with no parts gives an empty table, and the loop inserts nothing.
            foreach(DataRow dr in dt.Rows) {

                // A new ID is requested inside the loop, after the previous iteration's insert has
                // gone through the same dac, rather than once before the loop.
                int partsId = M0001Logic.GetMaxPartsId(dac) + 1;

                // The INSERT text is the same on every pass; only the parameter values change
                // between iterations.
                strSql = "";
                strSql += "INSERT INTO DT_PARTS";               
                strSql += "      ( SITE_ID,";
                strSql += "        PARTS_ID,";  
                strSql += "        PAGE_ID,";  
                strSql += "        PARTS_NAME,";
                strSql += "        PARTS_STOCK_DISP,";
                strSql += "        MAIN_ARTICLE_DISP,";
                strSql += "        PART_DOC )";
                strSql += " SELECT SITE_ID,";       
                strSql += "        ?,"; 
                strSql += "        ?,"; 
                strSql += "        PARTS_NAME,"; 
                strSql += "        PARTS_STOCK_DISP,"; 
                strSql += "        MAIN_ARTICLE_DISP,"; 
                strSql += "        PART_DOC"; 
                strSql += " FROM";  
                strSql += "   DT_PARTS";  
                strSql += " WHERE"; 
                // Matching on SITE_ID, PARTS_ID and PAGE_ID selects exactly the source part for
                // this iteration.
                strSql += "       SITE_ID = ?"; 
                strSql += "       AND PARTS_ID = ?"; 
                strSql += "       AND PAGE_ID = ?"; 

                objCommand = new OleDbCommand(strSql);

                // Markers in order: new PARTS_ID and new PAGE_ID for the SELECT list, then site,
                // source part ID and source page ID for the WHERE clause.
                objCommand.Parameters.Add(new OleDbParameter("PARTS_ID1", partsId));
                objCommand.Parameters.Add(new OleDbParameter("PAGE_ID1", copyId));
                objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
                // The source ID comes from the row read earlier. Convert.ToInt32 throws if that
                // value is DBNull.
                objCommand.Parameters.Add(new OleDbParameter("PARTS_ID2", Convert.ToInt32(dr["PARTS_ID"])));
                objCommand.Parameters.Add(new OleDbParameter("PAGE_ID2", pageId));

                // Each part is inserted with its own statement. If one fails part-way, the parts
                // copied before it remain unless dac rolls them back.
                dac.Update(objCommand);
            }
        }

        /// <summary>
        /// ユーザエントリー用部品テーブル複製
        /// </summary>
        /// <param name="pageId">ページID</param>
        /// <param name="copyId">複製ページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void CopyDtPageInquiry(int pageId, int copyId, AdvanceDataAcccessUtil dac) {

            // Copies the page-level inquiry settings, including colors, button texts, receiving
            // address and mail text, from the source page to copyId.
            string strSql = "";
            strSql += "INSERT INTO DT_PAGE_INQUIRY";               
            strSql += "      ( SITE_ID,";
            strSql += "        PAGE_ID,";  
            strSql += "        BKCOLOR,";
            strSql += "        BKGRND_IMG_PATH,";
            strSql += "        INQUIRY,";
            strSql += "        INQUIRY_ACKNOWLEDGE,";
            strSql += "        INQUIRY_CANCEL,";
            strSql += "        RECIEVE_MAIL,";
            strSql += "        MAIL_SUBJECT,";
            strSql += "        MAIL_HEADER,";
            strSql += "        MAIL_FOOTER,";
            strSql += "        COMMENT1 )";
            strSql += " SELECT SITE_ID,";       
            strSql += "        ?,"; 
            strSql += "        BKCOLOR,";
            strSql += "        BKGRND_IMG_PATH,";
            strSql += "        INQUIRY,";
            strSql += "        INQUIRY_ACKNOWLEDGE,";
            strSql += "        INQUIRY_CANCEL,";
            strSql += "        RECIEVE_MAIL,";
            strSql += "        MAIL_SUBJECT,";
            strSql += "        MAIL_HEADER,";
            strSql += "        MAIL_FOOTER,";
            strSql += "        COMMENT1";
            strSql += " FROM ";  
            strSql += "   DT_PAGE_INQUIRY";  
            strSql += " WHERE"; 
            strSql += "       SITE_ID = ?"; 
            strSql += "       AND PAGE_ID = ?"; 

            OleDbCommand objCommand = new OleDbCommand(strSql);

            // As in the other single-row copies, the new page ID comes first, then the
            // WHERE-clause values.
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID1", copyId));
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID2", pageId));

            dac.Update(objCommand);
        }

        /// <summary>
        /// ユーザエントリー用部品テーブル複製
        /// </summary>
        /// <param name="pageId">ページID</param>
        /// <param name="copyId">複製ページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void CopyDtPartsInquiry(int pageId, int copyId, AdvanceDataAcccessUtil dac) {

            // Same two-phase pattern as CopyDtParts: read the source part IDs first, then copy
            // each row under a new ID.
            string strSql = "";

            strSql += " SELECT PARTS_ID";
            strSql += " FROM";  
            strSql += "   DT_PARTS_INQUIRY";  
            strSql += " WHERE"; 
            strSql += "       SITE_ID = ?"; 
            strSql += "       AND PAGE_ID = ?"; 

            OleDbCommand objCommand = new OleDbCommand(strSql);

            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID", pageId));

            // Read through the caller's dac. CopyDtPartsItem and CopyDtPartsItemInquiry use a
            // separate instance for this read instead.
            DataTable dt = dac.Search(objCommand).Tables[0];

            foreach(DataRow dr in dt.Rows) {

                // IDs for user-entry parts come from GetMaxInquiryPartsId, separate from the
                // DT_PARTS numbering, and are requested again for each row.
                int partsId = M0001Logic.GetMaxInquiryPartsId(dac) + 1;

                strSql = "";
                strSql += "INSERT INTO DT_PARTS_INQUIRY";               
                strSql += "      ( SITE_ID,";
                strSql += "        PARTS_ID,";  
                strSql += "        PAGE_ID,";   
                strSql += "        PARTS_STOCK_DISP,";
                strSql += "        MAIN_ARTICLE_DISP,";
                strSql += "        ITEM_NAME,";
                strSql += "        ICON_PATH,";
                strSql += "        INPUT_TYPE,";
                strSql += "        NUM_CHAR,";
                strSql += "        NUMBER_LINES,";
                strSql += "        CHOICES,";
                strSql += "        INDISPENSABLE_FLG,";
                strSql += "        OPENING_FLG)";
                strSql += " SELECT SITE_ID,";       
                strSql += "        ?,"; 
                strSql += "        ?,"; 
                strSql += "        PARTS_STOCK_DISP,";
                strSql += "        MAIN_ARTICLE_DISP,";
                strSql += "        ITEM_NAME,";
                strSql += "        ICON_PATH,";
                strSql += "        INPUT_TYPE,";
                strSql += "        NUM_CHAR,";
                strSql += "        NUMBER_LINES,";
                strSql += "        CHOICES,";
                strSql += "        INDISPENSABLE_FLG,";
                strSql += "        OPENING_FLG";
                strSql += " FROM";  
                strSql += "   DT_PARTS_INQUIRY";  
                strSql += " WHERE"; 
                strSql += "       SITE_ID = ?"; 
                strSql += "       AND PARTS_ID = ?"; 
                strSql += "       AND PAGE_ID = ?"; 

                objCommand = new OleDbCommand(strSql);

                // Markers: new PARTS_ID, new PAGE_ID, then site, source PARTS_ID and source
                // PAGE_ID. All input-field settings, such as INPUT_TYPE, CHOICES and
                // INDISPENSABLE_FLG, are copied unchanged.
                objCommand.Parameters.Add(new OleDbParameter("PARTS_ID1", partsId));
                objCommand.Parameters.Add(new OleDbParameter("PAGE_ID1", copyId));
                objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
                objCommand.Parameters.Add(new OleDbParameter("PARTS_ID2", Convert.ToInt32(dr["PARTS_ID"])));
                objCommand.Parameters.Add(new OleDbParameter("PAGE_ID2", pageId));

                dac.Update(objCommand);
            }
        }

        /// <summary>
        /// 外部リンク情報テーブル複製
        /// </summary>
        /// <param name="pageId">ページID</param>
        /// <param name="copyId">複製ページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void CopyDtPageOutsideLink(int pageId, int copyId, AdvanceDataAcccessUtil dac) {
     
            // Copies the link target and window setting of an outside-link page to the new page
            // ID.
            string strSql = "";
            strSql += "INSERT INTO DT_PAGE_OUTSIDE_LINK";               
            strSql += "      ( SITE_ID,";
            strSql += "        PAGE_ID,";  
            strSql += "        LINK_AHEAD,";   
            strSql += "        WINDOW_OPR )";
            strSql += " SELECT SITE_ID,";       
            strSql += "        ?,"; 
            strSql += "        LINK_AHEAD,"; 
            strSql += "        WINDOW_OPR"; 
            strSql += " FROM ";  
            strSql += "   DT_PAGE_OUTSIDE_LINK";  
            strSql += " WHERE"; 
            strSql += "       SITE_ID = ?"; 
            strSql += "       AND PAGE_ID = ?"; 

            OleDbCommand objCommand = new OleDbCommand(strSql);

            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID1", copyId));
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID2", pageId));

            dac.Update(objCommand);
        }

        /// <summary>
        /// 商品一覧情報テーブル複製
        /// </summary>
        /// <param name="pageId">ページID</param>
        /// <param name="copyId">複製ページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void CopyDtPageItemSale(int pageId, int copyId, AdvanceDataAcccessUtil dac) {
    
            // Copies the product-list page settings, including colors, frame, page size and paging
            // labels, to copyId in one INSERT ... SELECT.
            string strSql = "";
            strSql += "INSERT INTO DT_PAGE_ITEM_SALE";               
            strSql += "      ( SITE_ID,";
            strSql += "        PAGE_ID,";  
            strSql += "        PAGE_BGCOLOR,";   
            strSql += "        PAGE_BACKGROUND_FILE,";
            strSql += "        COM_NUM_PAGE,";
            strSql += "        CMD_ITEM_FRM_THICK,";
            strSql += "        CMD_ITEM_FRM_CLR,";
            strSql += "        BKCOLOR_BRAND_NAME,";
            strSql += "        BKCOLOR_CMD_ITEM_FRM,";
            strSql += "        PAGE_TURNING_NEXT,";
            strSql += "        PAGE_TURNING_LAST )";
            strSql += " SELECT SITE_ID,";       
            strSql += "        ?,"; 
            strSql += "        PAGE_BGCOLOR,"; 
            strSql += "        PAGE_BACKGROUND_FILE,"; 
            strSql += "        COM_NUM_PAGE,"; 
            strSql += "        CMD_ITEM_FRM_THICK,"; 
            strSql += "        CMD_ITEM_FRM_CLR,";
            strSql += "        BKCOLOR_BRAND_NAME,";
            strSql += "        BKCOLOR_CMD_ITEM_FRM,";
            strSql += "        PAGE_TURNING_NEXT,";
            strSql += "        PAGE_TURNING_LAST";
            strSql += " FROM ";  
            strSql += "   DT_PAGE_ITEM_SALE";  
            strSql += " WHERE"; 
            strSql += "       SITE_ID = ?"; 
            strSql += "       AND PAGE_ID = ?"; 

            OleDbCommand objCommand = new OleDbCommand(strSql);

            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID1", copyId));
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID2", pageId));

            dac.Update(objCommand);
        }

        /// <summary>
        /// 商品一覧部詳細エリア情報テーブル複製
        /// </summary>
        /// <param name="pageId">ページID</param>
        /// <param name="copyId">複製ページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void CopyDtPageItemSaleView(int pageId, int copyId, AdvanceDataAcccessUtil dac) {

            // Copies every display setting of the product-list detail area, including the eight
            // arbitrary item columns, from the source page to copyId.
            string strSql = "";
            strSql += "INSERT INTO DT_PAGE_ITEM_SALE_VIEW";               
            strSql += "      ( SITE_ID,";
            strSql += "        PAGE_ID,";  
            strSql += "        NAIL_VIEW,";
            strSql += "        PAGE_VIEW,";
            strSql += "        IMG_VIEW,";
            strSql += "        HEADER_IMG,";
            strSql += "        HEADER_COMMENT,";
            strSql += "        FOOTER_COMMENT,";
            strSql += "        NAME_OF_ARTICLES,";
            strSql += "        PRICE_TAX,";
            strSql += "        SIMPLE_EXPLANATION,";
            strSql += "        EXPLANATION,";
            strSql += "        PUBLISHING_TERM,";
            strSql += "        ARBITRARY_ITEM1,";
            strSql += "        ARBITRARY_ITEM2,";
            strSql += "        ARBITRARY_ITEM3,";
            strSql += "        ARBITRARY_ITEM4,";
            strSql += "        ARBITRARY_ITEM5,";
            strSql += "        ARBITRARY_ITEM6,";
            strSql += "        ARBITRARY_ITEM7,";
            strSql += "        ARBITRARY_ITEM8 )";
            strSql += " SELECT SITE_ID,";       
            strSql += "        ?,"; 
            strSql += "        NAIL_VIEW,"; 
            strSql += "        PAGE_VIEW,"; 
            strSql += "        IMG_VIEW,"; 
            strSql += "        HEADER_IMG,"; 
            strSql += "        HEADER_COMMENT,";
            strSql += "        FOOTER_COMMENT,";   
            strSql += "        NAME_OF_ARTICLES,";
            strSql += "        PRICE_TAX,";
            strSql += "        SIMPLE_EXPLANATION,";
            strSql += "        EXPLANATION,";
            strSql += "        PUBLISHING_TERM,";
            strSql += "        ARBITRARY_ITEM1,";
            strSql += "        ARBITRARY_ITEM2,";
            strSql += "        ARBITRARY_ITEM3,";
            strSql += "        ARBITRARY_ITEM4,";
            strSql += "        ARBITRARY_ITEM5,";
            strSql += "        ARBITRARY_ITEM6,";
            strSql += "        ARBITRARY_ITEM7,";
            strSql += "        ARBITRARY_ITEM8";
            strSql += " FROM ";  
            strSql += "   DT_PAGE_ITEM_SALE_VIEW";  
            strSql += " WHERE"; 
            strSql += "       SITE_ID = ?"; 
            strSql += "       AND PAGE_ID = ?"; 

            OleDbCommand objCommand = new OleDbCommand(strSql);

            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID1", copyId));
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID2", pageId));

            dac.Update(objCommand);
        }

        /// <summary>
        /// 商品一覧部パーツ情報テーブル複製
        /// </summary>
        /// <param name="pageId">ページID</param>
        /// <param name="copyId">複製ページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void CopyDtPartsItem(int pageId, int copyId, AdvanceDataAcccessUtil dac) {

            // SQL
            string strSql = "";

            // ユーザ定義のDataAccessクラスをnewしている理由は、30万件以上取得した場合、どれだけ時間がかかるかわからないから。
            // スキーマ情報を返すので、BaseDataAccessクラスが落ちるくらい時間がかかるかも。（フィールドをユーザ指定しても可！）
            AdvanceDataAcccessUtil advanceDac = new AdvanceDataAcccessUtil();

            //パーツID分繰り返し                      
            strSql += " SELECT PARTS_ID";
            // Collects the PARTS_ID values of the source page's DT_PARTS_ITEM rows. There is no
            // ORDER BY, so the order in which rows come back decides which new number each copy
            // gets.
            strSql += " FROM";
            strSql += "   DT_PARTS_ITEM";
            strSql += " WHERE";
            strSql += "       SITE_ID = ?";
            strSql += "       AND PAGE_ID = ?";

            OleDbCommand objCommand = new OleDbCommand(strSql);

            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID", pageId));

            // The read goes through the separately created advanceDac, while each insert below
            // goes through the caller's dac.
            DataTable dt = advanceDac.Search(objCommand).Tables[0];

            // Unlike CopyDtParts, the new IDs here are a simple counter starting at 1 for the
            // copied page, not a value derived from a maximum.
            int partsId = 0;
            foreach(DataRow dr in dt.Rows) {
                // Incremented before use, so the first copy gets 1. For example, three source rows
                // with PARTS_ID 5, 9 and 12, returned in that order, are copied as 1, 2 and 3.
                partsId += 1;

                strSql = "";
                strSql += "INSERT INTO DT_PARTS_ITEM";               
                strSql += "      ( SITE_ID,";
                strSql += "        PARTS_ID,";  
                strSql += "        PAGE_ID,";  
                strSql += "        CMD_BASIC_ID,";
                strSql += "        MAIN_ARTICLE_DISP )";
                strSql += " SELECT SITE_ID,";       
                strSql += "        ?,"; 
                strSql += "        ?,"; 
                strSql += "        CMD_BASIC_ID,"; 
                strSql += "        MAIN_ARTICLE_DISP"; 
                strSql += " FROM";  
                strSql += "   DT_PARTS_ITEM";  
                strSql += " WHERE"; 
                strSql += "       SITE_ID = ?"; 
                strSql += "       AND PARTS_ID = ?"; 
                strSql += "       AND PAGE_ID = ?"; 

                objCommand = new OleDbCommand(strSql);

                // PARTS_ID1 is the counter value and PAGE_ID1 the new page. The last three
                // parameters locate the source row.
                objCommand.Parameters.Add(new OleDbParameter("PARTS_ID1", partsId));
                objCommand.Parameters.Add(new OleDbParameter("PAGE_ID1", copyId));
                objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
                objCommand.Parameters.Add(new OleDbParameter("PARTS_ID2", Convert.ToInt32(dr["PARTS_ID"])));
                objCommand.Parameters.Add(new OleDbParameter("PAGE_ID2", pageId));

                // Only CMD_BASIC_ID and MAIN_ARTICLE_DISP are carried over, so the copy points at
                // the same product entries as the source.
                dac.Update(objCommand);
            }
        }
        /// <summary>
        /// ユーザエントリー情報テーブル複製
        /// </summary>
        /// <param name="pageId">ページID</param>
        /// <param name="copyId">複製ページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void CopyDtPageItemInquiry(int pageId, int copyId, AdvanceDataAcccessUtil dac) {

            // Copies the user-entry page's paging, appearance and mail columns to the new page ID
            // in one statement.
            string strSql = "";
            strSql += "INSERT INTO DT_PAGE_ITEM_INQUIRY";               
            strSql += "      ( SITE_ID,";
            strSql += "        PAGE_ID,";  
            strSql += "        PAGE_BGCOLOR,";   
            strSql += "        PAGE_BACKGROUND_FILE,";
            strSql += "        COM_NUM_PAGE,";
            strSql += "        CMD_ITEM_FRM_THICK,";
            strSql += "        CMD_ITEM_FRM_CLR,";
            strSql += "        BKCOLOR_BRAND_NAME,";
            strSql += "        BKCOLOR_CMD_ITEM_FRM,";
            strSql += "        PAGE_TURNING_NEXT,";
            strSql += "        PAGE_TURNING_LAST,";
            strSql += "        RECIEVE_MAIL,";
            strSql += "        MAIL_SUBJECT,";
            strSql += "        MAIL_HEADER,";
            strSql += "        MAIL_FOOTER,";
            strSql += "        COMMENT1 )";
            strSql += " SELECT SITE_ID,";       
            strSql += "        ?,"; 
            strSql += "        PAGE_BGCOLOR,"; 
            strSql += "        PAGE_BACKGROUND_FILE,"; 
            strSql += "        COM_NUM_PAGE,"; 
            strSql += "        CMD_ITEM_FRM_THICK,"; 
            strSql += "        CMD_ITEM_FRM_CLR,";
            strSql += "        BKCOLOR_BRAND_NAME,";
            strSql += "        BKCOLOR_CMD_ITEM_FRM,";
            strSql += "        PAGE_TURNING_NEXT,";
            strSql += "        PAGE_TURNING_LAST,";
            strSql += "        RECIEVE_MAIL,";
            strSql += "        MAIL_SUBJECT,";
            strSql += "        MAIL_HEADER,";
            strSql += "        MAIL_FOOTER,";
            strSql += "        COMMENT1";
            strSql += " FROM ";  
            strSql += "   DT_PAGE_ITEM_INQUIRY";  
            strSql += " WHERE"; 
            strSql += "       SITE_ID = ?"; 
            strSql += "       AND PAGE_ID = ?"; 

            OleDbCommand objCommand = new OleDbCommand(strSql);

            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID1", copyId));
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID2", pageId));

            dac.Update(objCommand);
        }
        /// <summary>
        /// ユーザエントリー情報詳細エリア情報テーブル複製
        /// </summary>
        /// <param name="pageId">ページID</param>
        /// <param name="copyId">複製ページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void CopyDtPageItemInquiryView(int pageId, int copyId, AdvanceDataAcccessUtil dac) {

            // Copies the user-entry detail-area display settings. The column list matches
            // CopyDtPageItemSaleView, applied to the inquiry view table.
            string strSql = "";
            strSql += "INSERT INTO DT_PAGE_ITEM_INQUIRY_VIEW";               
            strSql += "      ( SITE_ID,";
            strSql += "        PAGE_ID,";  
            strSql += "        NAIL_VIEW,";
            strSql += "        PAGE_VIEW,";
            strSql += "        IMG_VIEW,";
            strSql += "        HEADER_IMG,";
            strSql += "        HEADER_COMMENT,";
            strSql += "        FOOTER_COMMENT,";
            strSql += "        NAME_OF_ARTICLES,";
            strSql += "        PRICE_TAX,";
            strSql += "        SIMPLE_EXPLANATION,";
            strSql += "        EXPLANATION,";
            strSql += "        PUBLISHING_TERM,";
            strSql += "        ARBITRARY_ITEM1,";
            strSql += "        ARBITRARY_ITEM2,";
            strSql += "        ARBITRARY_ITEM3,";
            strSql += "        ARBITRARY_ITEM4,";
            strSql += "        ARBITRARY_ITEM5,";
            strSql += "        ARBITRARY_ITEM6,";
            strSql += "        ARBITRARY_ITEM7,";
            strSql += "        ARBITRARY_ITEM8 )";
            strSql += " SELECT SITE_ID,";       
            strSql += "        ?,"; 
            strSql += "        NAIL_VIEW,"; 
            strSql += "        PAGE_VIEW,"; 
            strSql += "        IMG_VIEW,"; 
            strSql += "        HEADER_IMG,";
            strSql += "        HEADER_COMMENT,";
            strSql += "        FOOTER_COMMENT,";  
            strSql += "        NAME_OF_ARTICLES,";
            strSql += "        PRICE_TAX,";
            strSql += "        SIMPLE_EXPLANATION,";
            strSql += "        EXPLANATION,";
            strSql += "        PUBLISHING_TERM,";
            strSql += "        ARBITRARY_ITEM1,";
            strSql += "        ARBITRARY_ITEM2,";
            strSql += "        ARBITRARY_ITEM3,";
            strSql += "        ARBITRARY_ITEM4,";
            strSql += "        ARBITRARY_ITEM5,";
            strSql += "        ARBITRARY_ITEM6,";
            strSql += "        ARBITRARY_ITEM7,";
            strSql += "        ARBITRARY_ITEM8";
            strSql += " FROM ";  
            strSql += "   DT_PAGE_ITEM_INQUIRY_VIEW";  
            strSql += " WHERE"; 
            strSql += "       SITE_ID = ?"; 
            strSql += "       AND PAGE_ID = ?"; 

            OleDbCommand objCommand = new OleDbCommand(strSql);

            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID1", copyId));
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID2", pageId));

            dac.Update(objCommand);
        }
        /// <summary>
        /// ユーザエントリー情報パーツ情報テーブル複製
        /// </summary>
        /// <param name="pageId">ページID</param>
        /// <param name="copyId">複製ページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void CopyDtPartsItemInquiry(int pageId, int copyId, AdvanceDataAcccessUtil dac) {
            
            // SQL
            string strSql = "";

            // ユーザ定義のDataAccessクラスをnewしている理由は、30万件以上取得した場合、どれだけ時間がかかるかわからないから。
            // スキーマ情報を返すので、BaseDataAccessクラスが落ちるくらい時間がかかるかも。（フィールドをユーザ指定しても可！）
            AdvanceDataAcccessUtil advanceDac = new AdvanceDataAcccessUtil();
                                 
            //パーツID分繰り返し                      
            strSql += " SELECT PARTS_ID";
            // Reads the source page's DT_PARTS_ITEM_INQUIRY IDs; the rows are then copied with the
            // same counter scheme as CopyDtPartsItem.
            strSql += " FROM";  
            strSql += "   DT_PARTS_ITEM_INQUIRY";  
            strSql += " WHERE"; 
            strSql += "       SITE_ID = ?"; 
            strSql += "       AND PAGE_ID = ?"; 

            OleDbCommand objCommand = new OleDbCommand(strSql);

            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID", pageId));

            DataTable dt = advanceDac.Search(objCommand).Tables[0];

            // Numbering restarts at 1 for each copied page. The n-th row returned becomes part n
            // of copyId.
            int partsId = 0;
            foreach(DataRow dr in dt.Rows) {
                partsId += 1;

                strSql = "";
                strSql += "INSERT INTO DT_PARTS_ITEM_INQUIRY";               
                strSql += "      ( SITE_ID,";
                strSql += "        PARTS_ID,";  
                strSql += "        PAGE_ID,";  
                strSql += "        CMD_BASIC_ID,";
                strSql += "        MAIN_ARTICLE_DISP )";
                strSql += " SELECT SITE_ID,";       
                strSql += "        ?,"; 
                strSql += "        ?,"; 
                strSql += "        CMD_BASIC_ID,"; 
                strSql += "        MAIN_ARTICLE_DISP"; 
                strSql += " FROM";  
                strSql += "   DT_PARTS_ITEM_INQUIRY";  
                strSql += " WHERE"; 
                strSql += "       SITE_ID = ?"; 
                strSql += "       AND PARTS_ID = ?"; 
                strSql += "       AND PAGE_ID = ?"; 

                objCommand = new OleDbCommand(strSql);

                // Parameter order matches the markers: new ID, new page, site, source ID, source
                // page.
                objCommand.Parameters.Add(new OleDbParameter("PARTS_ID1", partsId));
                objCommand.Parameters.Add(new OleDbParameter("PAGE_ID1", copyId));
                objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
                objCommand.Parameters.Add(new OleDbParameter("PARTS_ID2", Convert.ToInt32(dr["PARTS_ID"])));
                objCommand.Parameters.Add(new OleDbParameter("PAGE_ID2", pageId));

                dac.Update(objCommand);
            }
        }
        #endregion

        #region ページ変更情報取得
        /// <summary>
        /// DT_PAGEからページ変更情報リスト取得
        /// </summary>
        /// <returns>ページ変更情報</returns>
        public static DataSet GetDtPage(AdvanceDataAcccessUtil dac) {
            // Returns all pages of the current site with the columns needed to build the page
            // tree.
            string strSql = "";

            strSql += "SELECT";
            strSql += "   PAGE_ID, PAGE_NAME, PAGE_KIND, TREE_ADDR, OPENING_FLG";
            strSql += " FROM ";
            strSql += "    DT_PAGE";
            strSql += " WHERE";
            strSql += "   SITE_ID = ? ";
            // Sorting by TREE_ADDR puts each category directly before its children, e.g.
            // "001000000", "001001000", "001001001", "002000000". UpdateDtPageTreeAddress relies
            // on rows arriving in this parent-first order.
            strSql += "ORDER BY TREE_ADDR ASC";

            OleDbCommand objCommand = new OleDbCommand(strSql);
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));

            // The DataSet is returned as is. An empty site gives an empty first table.
            return dac.Search(objCommand);
        }
        #endregion

        #region 公開情報更新
        /// <summary>
        /// DT_PAGEテーブル公開情報更新
        /// </summary>
        /// <param name="pageId">ページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void UpdateDtPageOpenFlag(int pageId, bool check, AdvanceDataAcccessUtil dac) {

            // Sets the opening flag of a single page. Child pages are not updated here.
            string strSql = "";
            strSql += "UPDATE DT_PAGE";               
            strSql += " SET ";
            strSql += "   OPENING_FLG = ? ";
            strSql += "WHERE SITE_ID = ?";
            strSql += " AND ";
            strSql += "   PAGE_ID = ?";

            OleDbCommand objCommand = new OleDbCommand(strSql);
            // The flag comes first because its marker precedes the WHERE clause. Site and page ID
            // follow in marker order.
            objCommand.Parameters.Add(new OleDbParameter("OPENING_FLG", check));
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_ID", pageId));

            dac.Update(objCommand);
        }
        #endregion

        #region DT_PAGE最大ページID情報	
        /// <summary>
        /// DT_PAGE最大ページID情報取得
        /// </summary>
        ///<returns>DT_PAGE最大ページID情報</returns>
        public static DataSet GetDtPageMaxId(AdvanceDataAcccessUtil dac) {
            // 最大IDを取得
            string strSql = "";
            // MAX over no rows returns one row holding NULL, so a site without pages yields a
            // single DBNull value rather than an empty table.
            strSql += "SELECT MAX(PAGE_ID) FROM  DT_PAGE";
            strSql += " WHERE SITE_ID = ?";

            OleDbCommand objCommand = new OleDbCommand(strSql);
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));

            // Callers must handle that DBNull before adding 1 to get a new page ID.
            return dac.Search(objCommand);
        }
        #endregion

        #region ページ削除
        /// <summary>
        /// ページの削除(DT_PAGE)
        /// </summary>
        /// <param name="pageId">ページID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void DeleteDtPage(int pageId, AdvanceDataAcccessUtil dac) {
            // DELETEオブジェクトの作成
            OleDbCommand objCommand = new OleDbCommand();

            // 削除用sql配列 
            string[] strSql = new string[12]{
                "DELETE FROM DT_PAGE                   WHERE SITE_ID = ? AND PAGE_ID = ?",
                "DELETE FROM DT_PAGE_FREE              WHERE SITE_ID = ? AND PAGE_ID = ?",
                "DELETE FROM DT_PAGE_INQUIRY           WHERE SITE_ID = ? AND PAGE_ID = ?",
                "DELETE FROM DT_PAGE_OUTSIDE_LINK      WHERE SITE_ID = ? AND PAGE_ID = ?",
                "DELETE FROM DT_PAGE_ITEM_SALE         WHERE SITE_ID = ? AND PAGE_ID = ?",
                "DELETE FROM DT_PAGE_ITEM_SALE_VIEW    WHERE SITE_ID = ? AND PAGE_ID = ?",
                "DELETE FROM DT_PAGE_ITEM_INQUIRY      WHERE SITE_ID = ? AND PAGE_ID = ?",
                "DELETE FROM DT_PAGE_ITEM_INQUIRY_VIEW WHERE SITE_ID = ? AND PAGE_ID = ?",
                "DELETE FROM DT_PARTS                  WHERE SITE_ID = ? AND PAGE_ID = ?",
                "DELETE FROM DT_PARTS_INQUIRY          WHERE SITE_ID = ? AND PAGE_ID = ?",
                "DELETE FROM DT_PARTS_ITEM             WHERE SITE_ID = ? AND PAGE_ID = ?",
                "DELETE FROM DT_PARTS_ITEM_INQUIRY     WHERE SITE_ID = ? AND PAGE_ID = ?",
            };

            // 各テーブルから削除
            foreach(string delSql in strSql) {

                // A new command is built for each table, so the parameter list never carries over
                // between statements. The array runs from DT_PAGE first through the four parts
                // tables.
                objCommand = new OleDbCommand(delSql);
                // Every statement has the same two markers, site then page. Tables with no row for
                // the page are simply unaffected.
                objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
                objCommand.Parameters.Add(new OleDbParameter("PAGE_ID", pageId));

                // SQL実行
                dac.Update(objCommand);
            }
        }
        #endregion

        #region ナビページ管理機能(左メニュー)
        /// <summary>
        /// ページツリーアドレス更新
        /// </summary>
        /// <param name="dt">ディーテーブル</param>
        /// <param name="dac">アドバンスDB取得</param>
        public static void UpdateDtPageTreeAddress(DataTable dt, AdvanceDataAcccessUtil dac) {
            // １カテゴリ
            int firstLevel = 0;

            // ２カテゴリ
            int secondLevel = 0;

            // ３教材
            int thirdLevel = 0;

            // 変更前ツリーアドレス
            string treeAddr = string.Empty;

            // 変更後ツリーアドレス
            string newTreeAddr = string.Empty;

            // Renumbers tree addresses densely while keeping their order. The table is expected to
            // be sorted as GetDtPage returns it, since the counters assume each parent precedes
            // its children.
            OleDbCommand objCommand = new OleDbCommand();

            // 変更後SQL文
            string strSqlUpdate;

            // 変更後ツリーアドレスをセット
            foreach(DataRow dataRow in dt.Rows) {
                // Each address is classified by its trailing zeros. The checks must run in this
                // order, because "000000000" would also pass the top-level test.
                treeAddr = Convert.ToString(dataRow["TREE_ADDR"]);
                // 全社共通
                if(treeAddr == "000000000") {
                    // The shared all-zero page keeps its address and does not advance any counter.
                    newTreeAddr = "000000000";
                    // 大カテゴリ判定
                } else if((treeAddr.Substring(3).Equals("000000"))) {
                    // Top-level category: advance the first counter and reset the second, so the
                    // next second-level page under it starts again at 001.
                    firstLevel += 1;
                    // Example: the fourth top-level page becomes "004000000" whatever its old
                    // number was, so gaps such as 001 followed by 003 close up to 001 and 002.
                    newTreeAddr = firstLevel.ToString(THREE_ZERO) + "000000";
                    // thirdLevel is not reset here. It is reset when the next second-level row
                    // arrives, which in parent-first order comes before any third-level row.
                    secondLevel = 0;
                    // 中カテゴリ判定
                } else if((treeAddr.Substring(6).Equals(THREE_ZERO))) {
                    // Second-level page: numbered within the current top-level counter. For
                    // example, "003005000" after the second top-level page becomes "002001000" if
                    // it is the first child.
                    secondLevel += 1;
                    newTreeAddr = firstLevel.ToString(THREE_ZERO) + secondLevel.ToString(THREE_ZERO) + THREE_ZERO;
                    // Reset so third-level numbering restarts at 001 under each second-level page.
                    thirdLevel = 0;
                    // 教材判定
                } else {
                    // Third-level page: all three counters form the address, e.g. "002001003" for
                    // the third child. A counter above 999 would print four digits and lengthen
                    // the address.
                    thirdLevel += 1;
                    newTreeAddr = firstLevel.ToString(THREE_ZERO) + secondLevel.ToString(THREE_ZERO) + thirdLevel.ToString(THREE_ZERO);
                }

                strSqlUpdate = "UPDATE DT_PAGE SET   TREE_ADDR = ? WHERE SITE_ID = ? AND   PAGE_ID = ?";
                objCommand = new OleDbCommand(strSqlUpdate);
                objCommand.Parameters.Add(new OleDbParameter("TREE_ADDR", newTreeAddr));
                objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
                // Every row is written back, including rows whose address did not change. PAGE_ID
                // is passed as its string form.
                objCommand.Parameters.Add(new OleDbParameter("PAGE_ID", Convert.ToString(dataRow["PAGE_ID"])));

                dac.Update(objCommand);
            }
        }
        #endregion

        #region 商品一覧部メニューエリア更新（ページ削除）
        /// <summary>
        /// メニューエリア情報更新（ページ削除により、該当するページリンク先を削除する）
        /// </summary>
        /// <param name="pageId">削除ページID</param>
        /// <returns>戻り値</returns>
        public static DataTable UpdateDtLayoutWmenu(int pageId, AdvanceDataAcccessUtil dac) {
            // SQL生成用文字列
            string strSql = string.Empty;

            // Removes links to a deleted page from the five web-menu link columns, then returns
            // the current link values so the caller can rearrange them.
            OleDbCommand objCommand = new OleDbCommand();

            //ウェブメニュー内の該当ページへのリンクをクリア
            for(int index = 1; index < 6; index++) {
                // The column name is built from the loop index, giving PAGE_LINK_AHEAD1 to
                // PAGE_LINK_AHEAD5. Any column that pointed at pageId becomes NULL, and the others
                // are left alone.
                strSql = "UPDATE DT_LAYOUT_WMENU SET   PAGE_LINK_AHEAD" + index + " = NULL WHERE SITE_ID = ? AND   PAGE_LINK_AHEAD" + index + " = ?";

                objCommand = new OleDbCommand(strSql);
                objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
                // The same parameter label is used for every column. Only the position matters,
                // and this value fills the second marker.
                objCommand.Parameters.Add(new OleDbParameter("PAGE_LINK_AHEAD", pageId));
                dac.Update(objCommand);
            }

            // Reads all five links after clearing, so NULL gaps appear where the deleted page used
            // to be.
            strSql = "SELECT PAGE_LINK_AHEAD1, PAGE_LINK_AHEAD2, PAGE_LINK_AHEAD3, PAGE_LINK_AHEAD4, PAGE_LINK_AHEAD5 FROM  DT_LAYOUT_WMENU WHERE SITE_ID = ?";
            objCommand = new OleDbCommand(strSql);
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));

            // Returns the first table of the result; one row is expected per site.
            return dac.Search(objCommand).Tables[0];
        }
        #endregion

        #region メニューエリア更新（移動、複製、ページ削除により発生するウェブメニュー情報を更新する）
        /// <summary>
        /// DT_LAYOUT_WMENUテーブル更新
        /// </summary>
        /// <param name="pageLink">5つのメニューリンク</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void UpdateDtLayoutWmenuPageLink(object[] pageLink, AdvanceDataAcccessUtil dac) {

            // Overwrites all five menu links of the site in one statement. pageLink must hold at
            // least five elements, and indexes 0 to 4 map to columns 1 to 5.
            string strSql = "";
            strSql += "UPDATE DT_LAYOUT_WMENU";               
            strSql += " SET ";
            strSql += "   PAGE_LINK_AHEAD1 = ? , ";
            strSql += "   PAGE_LINK_AHEAD2 = ? , ";
            strSql += "   PAGE_LINK_AHEAD3 = ? , ";
            strSql += "   PAGE_LINK_AHEAD4 = ? , ";
            strSql += "   PAGE_LINK_AHEAD5 = ? ";
            strSql += "WHERE SITE_ID = ?";

            OleDbCommand objCommand = new OleDbCommand(strSql);
            // The values are passed through as objects, so DBNull.Value or a page ID may be
            // supplied per slot, for example after UpdateDtLayoutWmenu returns values with gaps.
            objCommand.Parameters.Add(new OleDbParameter("PAGE_LINK_AHEAD1", pageLink[0]));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_LINK_AHEAD2", pageLink[1]));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_LINK_AHEAD3", pageLink[2]));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_LINK_AHEAD4", pageLink[3]));
            objCommand.Parameters.Add(new OleDbParameter("PAGE_LINK_AHEAD5", pageLink[4]));
            // SITE_ID comes last because its marker is in the WHERE clause after the five SET
            // markers.
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));

            dac.Update(objCommand);
        }
        #endregion

        #region パーツ情報参照
        /// <summary>
        /// パーツ情報取得バットコマンド
        /// </summary>
        /// <returns>データセット（パーツ情報テーブル）</returns>
        public static DataSet GetDtParts() {
        
            //SQLを生成
            string strSql = "";
            // Lists only parts with MAIN_ARTICLE_DISP = 0, ordered by PARTS_STOCK_DISP. This is
            // the same set that SaveDtParts deletes and rewrites.
            strSql += "SELECT ";
            strSql += "   * ";
            strSql += " FROM ";
            strSql += "    DT_PARTS";
            strSql += " WHERE ";
            strSql += "   SITE_ID = ?";
            // Parts flagged otherwise, such as the company default inserted with "1", are excluded
            // from the editable list.
            strSql += "   AND MAIN_ARTICLE_DISP = 0";
            // The sort key is the stock display order, so callers receive parts in display
            // sequence.
            strSql += " ORDER BY PARTS_STOCK_DISP ASC";

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();

            // Selectオブジェクトの作成
            OleDbCommand objSelectCommand = new OleDbCommand(strSql);

            // データアクセスユティリティにパラメータを登録
            objSelectCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));

            return dac.Search(objSelectCommand);
        }  
        /// <summary>
        /// ユーザエントリー用パーツ情報取得バットコマンド
        /// </summary>
        /// <returns>データセット（ユーザエントリー用パーツ情報テーブル）</returns>
        public static DataSet GetDtPartsInquiry() {

            //SQLを生成
            string strSql = "";
            // The user-entry counterpart of GetDtParts, with the same MAIN_ARTICLE_DISP = 0 filter
            // and the same ordering, applied to DT_PARTS_INQUIRY.
            strSql += "SELECT ";
            strSql += "   * ";
            strSql += " FROM ";
            strSql += "    DT_PARTS_INQUIRY";
            strSql += " WHERE ";
            strSql += "   SITE_ID = ?";
            strSql += "   AND MAIN_ARTICLE_DISP = 0";
            strSql += " ORDER BY PARTS_STOCK_DISP ASC";

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();

            // Selectオブジェクトの作成
            OleDbCommand objSelectCommand = new OleDbCommand(strSql);

            // データアクセスユティリティにパラメータを登録
            objSelectCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));

            return dac.Search(objSelectCommand);
        }
        /// <summary>
        /// DT_PARTSテーブルの最大部品ID取得バットコマンド
        /// </summary>
        /// <returns>データセット（最大部品ID）</returns>
        public static DataSet GetDtPartsMaxId(AdvanceDataAcccessUtil dac) {
            // Read用SQL文の作成
            string strSql = "SELECT MAX(PARTS_ID) FROM  DT_PARTS WHERE SITE_ID = ?";

            // Selectオブジェクトの作成
            OleDbCommand objCommand = new OleDbCommand(strSql);
            // As with GetDtPageMaxId, a site with no parts yields one row holding DBNull.
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));

            return dac.Search(objCommand);
        }
        /// <summary>
        /// DT_PARTS_INQUIRYテーブルの最大部品ID取得バットコマンド
        /// </summary>
        /// <returns>データセット（最大部品ID）</returns>
        public static DataSet GetDtPartsInquiryMaxId(AdvanceDataAcccessUtil dac) {
            // Read用SQL文の作成
            string strSql = "SELECT MAX(PARTS_ID) FROM  DT_PARTS_INQUIRY WHERE SITE_ID = ?";

            // Selectオブジェクトの作成
            OleDbCommand objCommand = new OleDbCommand(strSql);
            // Covers DT_PARTS_INQUIRY only. Its ID range is independent of DT_PARTS.
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));

            return dac.Search(objCommand);
        }
        #endregion

        #region パーツ情報編集
        /// <summary>
        /// パーツ情報更新処理バットコマンド
        /// </summary>
        /// <param name="partsStockDataTable">パーツ情報</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void SaveDtParts(DataTable partsStockDataTable, AdvanceDataAcccessUtil dac) {
            //SQL生成用オブジェクト
            OleDbCommand objCommand;

            // DELETE文の作成
            StringBuilder strSql = new StringBuilder();
            // Saving replaces the editable parts wholesale: first every MAIN_ARTICLE_DISP = 0 part
            // of the site is deleted, then the rows of partsStockDataTable are inserted. An empty
            // table leaves no editable parts.
            strSql.Append("DELETE FROM DT_PARTS ");
            strSql.Append(" WHERE SITE_ID = ?");
            strSql.Append(" AND MAIN_ARTICLE_DISP = 0");   // お知らせ固定部品 は削除しない
            objCommand = new OleDbCommand(strSql.ToString());
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            // The delete runs before any insert, so the inserted rows may reuse PARTS_ID values
            // that were just removed.
            dac.Update(objCommand);

            // INSERT文の作成
            strSql = new StringBuilder();
            // The column list is built once and reused. A new command per row keeps parameters
            // from piling up.
            strSql.Append("INSERT INTO DT_PARTS");
            strSql.Append("(SITE_ID");
            strSql.Append(",PARTS_ID");
            strSql.Append(",PAGE_ID");
            strSql.Append(",PARTS_NAME");
            strSql.Append(",PARTS_STOCK_DISP");
            strSql.Append(",MAIN_ARTICLE_DISP");
            strSql.Append(",PART_DOC");
            strSql.Append(") VALUES(?,?,?,?,?,?,?)");

            // 部品テーブル登録処理
            foreach(DataRow dr in partsStockDataTable.Rows) {
                // One INSERT is issued per DataRow, in table order.
                objCommand = new OleDbCommand(strSql.ToString());

                // 部品テーブル登録用データ作成
                objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
                objCommand.Parameters.Add(new OleDbParameter("PARTS_ID", dr["PARTS_ID"]));
                // Saved parts are written with a NULL PAGE_ID, so after a save these rows are no
                // longer tied to any page.
                objCommand.Parameters.Add(new OleDbParameter("PAGE_ID", System.DBNull.Value));
                objCommand.Parameters.Add(new OleDbParameter("PARTS_NAME", dr["PARTS_NAME"]));
                objCommand.Parameters.Add(new OleDbParameter("PARTS_STOCK_DISP", dr["PARTS_STOCK_DISP"]));
                // MAIN_ARTICLE_DISP is taken from the row. A row carrying a value other than 0 is
                // inserted but will be neither listed by GetDtParts nor deleted by the next save.
                objCommand.Parameters.Add(new OleDbParameter("MAIN_ARTICLE_DISP", dr["MAIN_ARTICLE_DISP"]));
                objCommand.Parameters.Add(new OleDbParameter("PART_DOC", dr["PART_DOC"]));

                // ページテーブルの登録実行
                dac.Update(objCommand);
            }
        }

        /// <summary>
        /// ユーザエントリー用パーツ情報更新処理バットコマンド
        /// </summary>
        /// <param name="inquiryPartsStockDataTable">パーツ情報</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void SaveDtPartsInquiry(DataTable inquiryPartsStockDataTable, AdvanceDataAcccessUtil dac) {
            //SQL生成用オブジェクト
            OleDbCommand objCommand;

            // DELETE文の作成
            StringBuilder strSql = new StringBuilder();
            // Same replace-all scheme as SaveDtParts: delete the site's MAIN_ARTICLE_DISP = 0
            // user-entry parts, then insert every row supplied.
            strSql.Append("DELETE FROM DT_PARTS_INQUIRY ");
            strSql.Append(" WHERE SITE_ID = ?");
            strSql.Append(" AND MAIN_ARTICLE_DISP = 0");   // お知らせ固定部品 は削除しない
            objCommand = new OleDbCommand(strSql.ToString());
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            dac.Update(objCommand);

            // INSERT文の作成
            strSql = new StringBuilder();
            // Thirteen columns and thirteen markers. The Add calls below must follow this exact
            // order.
            strSql.Append("INSERT INTO DT_PARTS_INQUIRY");
            strSql.Append("(SITE_ID");
            strSql.Append(",PARTS_ID");
            strSql.Append(",PAGE_ID");
            strSql.Append(",PARTS_STOCK_DISP");
            strSql.Append(",MAIN_ARTICLE_DISP");
            strSql.Append(",ITEM_NAME");
            strSql.Append(",ICON_PATH");          
            strSql.Append(",INPUT_TYPE");
            strSql.Append(",NUM_CHAR");
            strSql.Append(",NUMBER_LINES");
            strSql.Append(",CHOICES");
            strSql.Append(",INDISPENSABLE_FLG");
            strSql.Append(",OPENING_FLG");          
            strSql.Append(") VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?)");

            // 部品テーブル登録処理
            foreach(DataRow dr in inquiryPartsStockDataTable.Rows) {
                objCommand = new OleDbCommand(strSql.ToString());

                // 部品テーブル登録用データ作成
                objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
                objCommand.Parameters.Add(new OleDbParameter("PARTS_ID", dr["PARTS_ID"]));
                // As in SaveDtParts, PAGE_ID is written as NULL for every saved row.
                objCommand.Parameters.Add(new OleDbParameter("PAGE_ID", System.DBNull.Value));
                objCommand.Parameters.Add(new OleDbParameter("PARTS_STOCK_DISP", dr["PARTS_STOCK_DISP"]));
                objCommand.Parameters.Add(new OleDbParameter("MAIN_ARTICLE_DISP", dr["MAIN_ARTICLE_DISP"]));
                objCommand.Parameters.Add(new OleDbParameter("ITEM_NAME", dr["ITEM_NAME"]));
                objCommand.Parameters.Add(new OleDbParameter("ICON_PATH", dr["ICON_PATH"]));
                objCommand.Parameters.Add(new OleDbParameter("INPUT_TYPE", dr["INPUT_TYPE"]));
                objCommand.Parameters.Add(new OleDbParameter("NUM_CHAR", dr["NUM_CHAR"]));
                objCommand.Parameters.Add(new OleDbParameter("NUMBER_LINES", dr["NUMBER_LINES"]));
                objCommand.Parameters.Add(new OleDbParameter("CHOICES", dr["CHOICES"]));
                objCommand.Parameters.Add(new OleDbParameter("INDISPENSABLE_FLG", dr["INDISPENSABLE_FLG"]));
                objCommand.Parameters.Add(new OleDbParameter("OPENING_FLG", dr["OPENING_FLG"]));

                // ページテーブルの登録実行
                dac.Update(objCommand);
            }
        }
        #endregion

        #region パーツ情報削除
        /// <summary>
        /// 指定したパーツの削除バットコマンド
        /// </summary>
        /// <param name="parts_id">パーツID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void DeleteDtParts(int parts_id, AdvanceDataAcccessUtil dac) {
            //delete文の作成
            StringBuilder strSql = new StringBuilder();
            // Removes one part by ID within the current site, regardless of its page or
            // MAIN_ARTICLE_DISP. A missing ID deletes nothing.
            strSql.Append("DELETE FROM DT_PARTS ");
            strSql.Append(" WHERE SITE_ID = ?");
            strSql.Append(" AND PARTS_ID = ?");

            OleDbCommand objCommand = new OleDbCommand(strSql.ToString());
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            // Site first, then part ID, matching the two markers.
            objCommand.Parameters.Add(new OleDbParameter("PARTS_ID", parts_id));

            dac.Update(objCommand);
        }
        /// <summary>
        /// 指定したユーザエントリー用パーツの削除バットコマンド
        /// </summary>
        /// <param name="parts_id">パーツID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void DeleteDtPartsInquiry(int parts_id, AdvanceDataAcccessUtil dac) {
            //delete文の作成
            StringBuilder strSql = new StringBuilder();
            // Same single-row delete as DeleteDtParts, against DT_PARTS_INQUIRY.
            strSql.Append("DELETE FROM DT_PARTS_INQUIRY ");
            strSql.Append(" WHERE SITE_ID = ?");
            strSql.Append(" AND PARTS_ID = ?");

            OleDbCommand objCommand = new OleDbCommand(strSql.ToString());
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("PARTS_ID", parts_id));

            dac.Update(objCommand);
        }
        #endregion

        #region モジュール情報参照
        /// <summary>
        /// モジュール情報取得バットコマンド(サイドバーのみ)
        /// </summary>
        /// <returns>データセット（モジュール情報テーブル）</returns>
        public static DataSet GetDtModule() {
            //SQLを生成
            string strSql = "";
            // Lists the site's modules whose SIDE_KBN is "S", sorted by MODULE_STOCK_DISP.
            strSql += " SELECT ";
            strSql += "  MODULE_ID, ";
            strSql += "  MODULE_NAME, ";
            strSql += "  MODULE_TYPE ";
            strSql += " FROM ";
            strSql += "  DT_MODULE ";
            strSql += " WHERE";
            strSql += "  SITE_ID = ? ";
            strSql += "  AND SIDE_KBN = ? ";
            strSql += " ORDER BY ";
            strSql += "  MODULE_STOCK_DISP ASC ";

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();

            OleDbCommand objSelectCommand = new OleDbCommand(strSql);
            objSelectCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            // The fixed "S" restricts the result to that side category. Modules with other
            // SIDE_KBN values are not returned.
            objSelectCommand.Parameters.Add(new OleDbParameter("SIDE_KBN", "S"));

            return dac.Search(objSelectCommand);
        }
        #endregion

        #region モジュール情報削除
        /// <summary>
        /// 指定した部品のモジュール情報削除バットコマンド
        /// </summary>
        /// <param name="module_id">部品ID</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void DeleteDtModule(int module_id, AdvanceDataAcccessUtil dac) {
            // Deletes a module from DT_MODULE, DT_MODULE_FREE and DT_MODULE_PICKUP_ITEM, in that
            // order, each with its own command.
            string strSql = "";

            //delete文の作成
            strSql += " DELETE FROM ";
            strSql += "  DT_MODULE ";
            strSql += " WHERE SITE_ID = ? ";
            strSql += "  AND MODULE_ID = ? ";

            OleDbCommand objCommand = new OleDbCommand(strSql);
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand.Parameters.Add(new OleDbParameter("MODULE_ID", module_id));

            dac.Update(objCommand);

            //delete文の作成
            strSql = "";
            strSql += " DELETE FROM ";
            strSql += "  DT_MODULE_FREE ";
            strSql += " WHERE SITE_ID = ? ";
            strSql += "  AND MODULE_ID = ? ";

            OleDbCommand objCommand2 = new OleDbCommand(strSql);
            objCommand2.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand2.Parameters.Add(new OleDbParameter("MODULE_ID", module_id));

            // Runs even if the first delete matched no row, so detail rows are removed whether or
            // not the DT_MODULE row existed.
            dac.Update(objCommand2);

            //delete文の作成
            strSql = "";
            strSql += " DELETE FROM ";
            strSql += "  DT_MODULE_PICKUP_ITEM ";
            strSql += " WHERE SITE_ID = ? ";
            strSql += "  AND MODULE_ID = ? ";

            OleDbCommand objCommand3 = new OleDbCommand(strSql);
            objCommand3.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            objCommand3.Parameters.Add(new OleDbParameter("MODULE_ID", module_id));

            // Third and last delete. A failure here leaves the earlier two deletes in place unless
            // dac reverts them.
            dac.Update(objCommand3);
        }
        #endregion

        #region モジュール情報編集
        /// <summary>
        /// モジュール情報更新バットコマンド
        /// </summary>
        /// <param name="moduleStockDataTable">モジュール情報</param>
        /// <param name="dac">アドバンスデータアクセスユーティリティー</param>
        public static void SaveDtModule(DataTable moduleStockDataTable, AdvanceDataAcccessUtil dac) {
            // Updates order, sidebar flag and side category for each module row supplied. Modules
            // not in the table are left unchanged, and rows with unknown MODULE_ID update nothing.
            string strSql = "";

            //update文の作成
            strSql = "";
            strSql += " UPDATE ";
            strSql += "   DT_MODULE ";
            strSql += " SET ";
            strSql += "   MODULE_STOCK_DISP = ? , ";
            strSql += "   SIDEBAR_DISP = ? , ";
            strSql += "   SIDE_KBN = ? ";
            strSql += " WHERE SITE_ID = ? ";
            strSql += "   AND MODULE_ID = ? ";

            // One command is reused for every row, so its parameters must be cleared at the start
            // of each pass.
            OleDbCommand objCommand = new OleDbCommand(strSql);

            foreach(DataRow dr in moduleStockDataTable.Rows) {
                // Without this, parameters from earlier rows would remain and shift the positional
                // binding.
                objCommand.Parameters.Clear();

                objCommand.Parameters.Add(new OleDbParameter("MODULE_STOCK_DISP", dr["MODULE_STOCK_DISP"]));
                objCommand.Parameters.Add(new OleDbParameter("SIDEBAR_DISP", dr["SIDEBAR_DISP"]));
                objCommand.Parameters.Add(new OleDbParameter("SIDE_KBN", dr["SIDE_KBN"]));
                objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
                // MODULE_ID comes last because its marker is at the end of the WHERE clause.
                objCommand.Parameters.Add(new OleDbParameter("MODULE_ID", dr["MODULE_ID"]));

                dac.Update(objCommand);
            }
        }
        #endregion

        #region サイト一覧の取得
        /// <summary>
        /// DT_SERVERからサイト一覧を取得するSQL発行
        /// </summary>
        /// <returns>サイトID・サイト名の一覧</returns>
        public static DataTable GetDtServer() {
            // The only query here not limited to the current site: it lists every site in
            // DT_SERVER, ordered by ID.
            string strSql = "SELECT SITE_ID, SITE_NAME FROM DT_SERVER ORDER BY SITE_ID";

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            return dac.Search(new OleDbCommand(strSql)).Tables[0];
        }
        #endregion

        #region 商品一覧の取得
        /// <summary>
        /// DT_ITEMからサイトの商品一覧を取得するSQL発行
        /// </summary>
        /// <returns>商品ID・品名の一覧</returns>
        public static DataTable GetDtItem() {
            // The column aliases rename the result columns, so the returned DataTable's column
            // names are the aliases rather than CMD_BASIC_ID and NAME_ARTICLES.
            string strSql = "SELECT CMD_BASIC_ID AS 商品ID, NAME_ARTICLES AS 品名 FROM DT_ITEM WHERE SITE_ID = ? ORDER BY CMD_BASIC_ID";

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            OleDbCommand objCommand = new OleDbCommand(strSql);
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            return dac.Search(objCommand).Tables[0];
        }
        #endregion

        #region ダウンロードフォルダ名の取得
        /// <summary>
        /// アップロードを実行するフォルダを取得するSQL発行
        /// </summary>
        /// <returns>サイトの初期設定情報</returns>
        public static string GetSiteFolderName() {
            // Reads the site's folder name from DT_SERVER.
            string strSql = "SELECT FOLDER_NAME FROM  DT_SERVER WHERE SITE_ID = ?";

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            OleDbCommand objCommand = new OleDbCommand(strSql);
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));

            DataTable dt = dac.Search(objCommand).Tables[0];
            // Both a missing row and a NULL folder name give string.Empty, so callers see the same
            // result in both cases.
            if(dt.Rows.Count == 0 || dt.Rows[0][0] == System.DBNull.Value) {
                return string.Empty;
            } else {
                return Convert.ToString(dt.Rows[0][0]);
            }
        }

        #endregion

        #region 統合ジョブスケジュール更新
        /// <summary>
        /// 統合ジョブスケジュールの実行フラグをリセット
        /// </summary>
        public static void UpdateDtUnitingJobSchedule(AdvanceDataAcccessUtil dac) {
            // Sets EXEC_FLG to false for every schedule row of the current site. No other column
            // is changed.
            string strSql = "";
            strSql += "UPDATE DT_UNITING_JOB_SCHEDULE ";
            strSql += "   SET EXEC_FLG = FALSE ";
            strSql += "WHERE ";
            strSql += "   SITE_ID = ? ";

            OleDbCommand objCommand = new OleDbCommand(strSql);
            objCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));

            // Runs through the caller's dac like the other update methods, so the caller decides
            // when it happens relative to its other writes.
            dac.Update(objCommand);
        }
        #endregion
    }
}
