/*
 * Supplies the starting values for a new site's configuration: table names, layout, module labels,
 * cart, tax, server, mail and seller-notice defaults. Many of these are constants; the rest are
 * static strings, built with Environment.NewLine or read from the project's Resources when the
 * type initializes. If one of those static initializers throws, the type fails with
 * TypeInitializationException and none of its members can be used. An instance holds a site ID and
 * save name plus three jagged arrays of cart defaults that the constructor fills from static
 * string columns. The *_ROWS constants give the row counts those columns share.
 */
using System;
using SHARP.Advance.Win.UserInterface.Properties;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// Class DefaultConfigData
    /// </summary>
    public class DefaultConfigData
    {
        // コンストラクタ
        public DefaultConfigData(int id, string name)
        {
            // Stores the ID exactly as passed. There is no range check, so zero or a negative
            // value is kept and later returned by SiteId unchanged.
            _siteId = id;
            // Keeps the name reference with no null or empty check. SiteSaveName returns this same
            // value until something assigns a new one.
            _siteSaveName = name;

            // The outer arrays were already allocated by their field initializers, which run
            // before this constructor body, so only their slots are filled here. Each slot
            // receives a reference to a shared static column, not a copy. Every instance's
            // DEFAULT_DT_CART_ORDER[0] is therefore the same string array, and writing
            // DEFAULT_DT_CART_ORDER[0][2] through one instance changes what all other instances
            // read.
            DEFAULT_DT_CART_ORDER[0] = DEFAULT_DATA_CART_ORDER_ITEM_NAME;
            // This column is read row-aligned with column 0. Row 4 pairs the mail address label
            // with "true", and row 5 pairs the payment method label with "true". The other nine
            // rows hold "false".
            DEFAULT_DT_CART_ORDER[1] = DEFAULT_DATA_CART_ORDER_PURCHASER_DISP;
            // Column 2 repeats the pattern of column 1. By default, only the mail address row and
            // the payment method row are flagged for the purchaser-only required fields.
            DEFAULT_DT_CART_ORDER[2] = DEFAULT_DATA_CART_ORDER_PURCHASER;            
            // The flags are the strings "true" and "false", not bools, because the jagged array is
            // typed object. Casting an element straight to bool throws InvalidCastException, so
            // readers have to parse the text: bool.Parse on "false" gives false.
            DEFAULT_DT_CART_ORDER[3] = DEFAULT_DATA_CART_ORDER_ADDR_DISP_SEPARATELY;
            // This column, column 3 and column 5 each hold eleven "false" entries. No order field
            // starts with either address layout flag or the arbitrary-change flag set.
            DEFAULT_DT_CART_ORDER[4] = DEFAULT_DATA_CART_ORDER_ADDR_INDISP_SEPARATELY;

            // Index 5 fills the last of the six slots allocated by new object[6][]. Adding a
            // seventh column means raising that size first; otherwise this constructor throws
            // IndexOutOfRangeException every time an instance is created.
            DEFAULT_DT_CART_ORDER[5] = DEFAULT_DATA_CART_ORDER_ARBITRARY_FLG;

            // The settle procedure columns are seven entries long, matching
            // DEFAULT_DATA_CART_SETTLE_PROCEDURE_ROWS. Row 0 is bank transfer and row 6 is net
            // banking, and the three flag columns that follow are read at the same row index.
            DEFAULT_DT_CART_SETTLE_PROCEDURE[0] = DEFAULT_DATA_CART_SETTLE_PROCEDURE_SETTLE_METHOD_NAME;
            // Rows 0 to 2 (bank transfer, cash on delivery, postal money order) start as "true";
            // rows 3 to 6, from credit onward, start as "false". For example,
            // DEFAULT_DT_CART_SETTLE_PROCEDURE[1][3] is "false" for the credit row.
            DEFAULT_DT_CART_SETTLE_PROCEDURE[1] = DEFAULT_DATA_CART_SETTLE_PROCEDURE_DISP;
            // All seven entries are "false", so no payment method starts with its arbitrary-change
            // flag set.
            DEFAULT_DT_CART_SETTLE_PROCEDURE[2] = DEFAULT_DATA_CART_SETTLE_PROCEDURE_ARBITRARY_FLG;
            // Index 3 is the last of the four slots from new object[4][]. All seven entries of
            // this column are "true", so every payment method starts with its commission setting
            // flag set.
            DEFAULT_DT_CART_SETTLE_PROCEDURE[3] = DEFAULT_DATA_CART_SETTLE_PROCEDURE_COMMISSION_SETTING;

            // The agent columns hold two entries each, matching
            // DEFAULT_DATA_CART_SETTLE_AGENT_ROWS. Rows 0 and 1 are the two credit agency names,
            // and the six flag columns that follow (display plus five card brands) are read at the
            // same row index.
            DEFAULT_DT_CART_SETTLE_AGENT[0] = DEFAULT_DATA_CART_SETTLE_AGENT_SETTLE_AGENCY_NAME;
            // Both entries are "false", so neither agency starts out displayed.
            DEFAULT_DT_CART_SETTLE_AGENT[1] = DEFAULT_DATA_CART_SETTLE_AGENT_DISP;
            // Columns 2 to 6 are card brand flags, with one column per brand rather than one row
            // per brand. A brand is picked by the outer index and an agency by the inner index:
            // DEFAULT_DT_CART_SETTLE_AGENT[2][1] is the VISA flag of the second agency.
            DEFAULT_DT_CART_SETTLE_AGENT[2] = DEFAULT_DATA_CART_SETTLE_AGENT_VISA_DISP; 
            // Column 3 holds the MASTER flags for both agencies, both "false".
            DEFAULT_DT_CART_SETTLE_AGENT[3] = DEFAULT_DATA_CART_SETTLE_AGENT_MASTER_DISP;
            // Column 4 holds the JCB flags for both agencies, both "false".
            DEFAULT_DT_CART_SETTLE_AGENT[4] = DEFAULT_DATA_CART_SETTLE_AGENT_JCB_DISP; 
            // Column 5 holds the AMEX flags for both agencies, both "false".
            DEFAULT_DT_CART_SETTLE_AGENT[5] = DEFAULT_DATA_CART_SETTLE_AGENT_AMEX_DISP;
            // Index 6 is the last of the seven slots from new object[7][]. A further brand column
            // needs that size raised, or instance creation throws IndexOutOfRangeException.
            DEFAULT_DT_CART_SETTLE_AGENT[6] = DEFAULT_DATA_CART_SETTLE_AGENT_DINERS_DISP;
        }

        #region フィールド

        // メンバ変数
        private int _siteId;
        /// <summary>
        /// Backing field for SiteSaveName. It starts as the constructor's name argument and is
        /// replaced only through the property setter.
        /// </summary>
        private string _siteSaveName;

        /// <summary>
        /// カート注文情報初期データ
        /// </summary>
        public object[][] DEFAULT_DT_CART_ORDER = new object[6][];

        /// <summary>
        /// カート決済手順初期データ
        /// </summary>
        public object[][] DEFAULT_DT_CART_SETTLE_PROCEDURE = new object[4][];

        /// <summary>
        /// カート決済エージェント初期データ
        /// </summary>
        public object[][] DEFAULT_DT_CART_SETTLE_AGENT = new object[7][];

        #region サイト情報

        /// <summary>
        /// プロパティSiteId
        /// </summary>
        public int SiteId
        {
            // Returns the ID from the constructor or from the most recent assignment, with no
            // lookup or conversion.
            get { return _siteId; }
            // Accepts any int without checking it. The cart default arrays filled in the
            // constructor do not use the ID, so changing it leaves them as they were.
            set { _siteId = value; }
        }

        /// <summary>
        /// プロパティSiteSaveName
        /// </summary>
        public string SiteSaveName
        {
            // Returns the stored reference as is, which is null if the constructor or the setter
            // was given null.
            get { return _siteSaveName; }
            // No validation: null, an empty string or whitespace is stored unchanged.
            set { _siteSaveName = value; }
        }

        /// <summary>
        ///  サイトテンプレートID
        /// </summary>
        private SiteTemplateID _templateId = SiteTemplateID.NoneTemplate;
        /// <summary>
        /// プロパティテンプレートID
        /// </summary>
        public SiteTemplateID TemplateId
        {
            // Reads NoneTemplate until something assigns a template, because the field initializer
            // sets that value and the constructor does not touch it.
            get { return _templateId; }
            // Any SiteTemplateID value can be stored, including an integer cast to the enum that
            // matches neither named member, because C# does not range-check enum assignments.
            set { _templateId = value; }
        }

        /// <summary>
        /// NoneTemplate is 0, so it equals default(SiteTemplateID), and an unset field or array
        /// element of this type reads as NoneTemplate. Template1 is 1; a new member needs its own
        /// distinct number to be told apart from these two.
        /// </summary>
        public enum SiteTemplateID
        {
            /// <summary>
            /// テンプレートなし
            /// </summary>
            NoneTemplate = 0,
            /// <summary>
            /// テンプレート1
            /// </summary>
            Template1 = 1,
        }

        #endregion

        /// <summary>
        /// 注文項目名称
        /// </summary>
        private static string[] DEFAULT_DATA_CART_ORDER_ITEM_NAME = { "名前", "法人名", "所属部署", "住所", "メールアドレス", "支払方法", "電話番号", "FAX番号", "日中の連絡先", "生年月日", "性別" };

        /// <summary>
        /// 購入者のみ表示欄
        /// </summary>
        private static string[] DEFAULT_DATA_CART_ORDER_PURCHASER_DISP = { "false", "false", "false", "false", "true", "true", "false", "false", "false", "false", "false" };

        /// <summary>
        /// 購入者のみ表示必須欄
        /// </summary>
        private static string[] DEFAULT_DATA_CART_ORDER_PURCHASER = { "false", "false", "false", "false", "true", "true", "false", "false", "false", "false", "false" };

        /// <summary>
        /// 住所別表示欄
        /// </summary>
        private static string[] DEFAULT_DATA_CART_ORDER_ADDR_DISP_SEPARATELY = { "false", "false", "false", "false", "false", "false", "false", "false", "false", "false", "false" };

        /// <summary>
        /// 住所統合表示欄
        /// </summary>
        private static string[] DEFAULT_DATA_CART_ORDER_ADDR_INDISP_SEPARATELY = { "false", "false", "false", "false", "false", "false", "false", "false", "false", "false", "false" };

        /// <summary>
        /// 任意変更フラグ
        /// </summary>
        private static string[] DEFAULT_DATA_CART_ORDER_ARBITRARY_FLG = { "false", "false", "false", "false", "false", "false", "false", "false", "false", "false", "false" };

        /// <summary>
        /// 送信
        /// </summary>
        public const string DT_CART_CMD_INQUIRY = "送信";

        /// <summary>
        /// 確認
        /// </summary>
        public const string DT_CART_CMD_INQUIRY_ACKNOW = "確認";

        /// <summary>
        /// キャンセル
        /// </summary>
        public const string DT_CART_CMD_INQUIRY_CANCELL = "キャンセル";

        /// <summary>
        /// 注文
        /// </summary>
        public const string DT_CART_ORDER_BTN = "注文";

        /// <summary>
        /// 決定
        /// </summary>
        public const string DT_CART_ORDER_CONFIRM = "決定";

        /// <summary>
        /// キャンセル
        /// </summary>
        public const string DT_CART_ORDER_CANCEL = "キャンセル";

        /// <summary>
        /// 注文完了コメント
        /// </summary>
        public const string DT_CART_TRANS_COMMENT = "ご注文ありがとうございました。";

        #region  決済手順属性

        /// <summary>
        /// 決済方法名
        /// </summary>
        private static string[] DEFAULT_DATA_CART_SETTLE_PROCEDURE_SETTLE_METHOD_NAME = { "銀行振込", "代引き", "郵便為替", "クレジット", "コンビニ", "ネットコンビニ", "ネットバンク" };

        /// <summary>
        /// 表示
        /// </summary>
        private static string[] DEFAULT_DATA_CART_SETTLE_PROCEDURE_DISP = { "true", "true", "true", "false", "false", "false", "false" };

        /// <summary>
        /// 任意変更フラグ
        /// </summary>
        private static string[] DEFAULT_DATA_CART_SETTLE_PROCEDURE_ARBITRARY_FLG = { "false", "false", "false", "false", "false", "false", "false" };

        /// <summary>
        /// 手数料設定
        /// </summary>
        private static string[] DEFAULT_DATA_CART_SETTLE_PROCEDURE_COMMISSION_SETTING = { "true", "true", "true", "true", "true", "true", "true" };

        #endregion

        #region カート決済エージェント属性

        /// <summary>
        /// 決済代行会社名
        /// </summary>
        private static string[] DEFAULT_DATA_CART_SETTLE_AGENT_SETTLE_AGENCY_NAME = { "クレジット（クロネコ＠ペイメント）", "クレジット（ZEUS）" };

        /// <summary>
        /// 表示
        /// </summary>
        private static string[] DEFAULT_DATA_CART_SETTLE_AGENT_DISP = { "false", "false" };
        
        /// <summary>
        /// VISA表示
        /// </summary>
        private static string[] DEFAULT_DATA_CART_SETTLE_AGENT_VISA_DISP = { "false", "false" };

        /// <summary>
        ///  MASTER表示
        /// </summary>
        private static string[] DEFAULT_DATA_CART_SETTLE_AGENT_MASTER_DISP = { "false", "false" };

        /// <summary>
        /// JCB表示
        /// </summary>
        private static string[] DEFAULT_DATA_CART_SETTLE_AGENT_JCB_DISP = { "false", "false" };

        /// <summary>
        /// AMEX表示
        /// </summary>
        private static string[] DEFAULT_DATA_CART_SETTLE_AGENT_AMEX_DISP = { "false", "false" };

        /// <summary>
        /// DINERS表示
        /// </summary>
        private static string[] DEFAULT_DATA_CART_SETTLE_AGENT_DINERS_DISP = { "false", "false" };

        #endregion



        #region TOP_PAGE

        /// <summary>
        /// TOP_PAGE ID
        /// </summary>
        public const int TOP_PAGE_ID = 0;

        /// <summary>
        /// TOP_PAGE DT_PAGE.TREE_ADRS
        /// </summary>
        public const string TOP_PAGE_TREE_ADRS = "000000000";

        /// <summary>
        /// TOP_PAGE タイトル
        /// </summary>
        public const string TOP_PAGE_TITLE = "トップページ";

        #endregion

        #region テーブル定数

        /// <summary>
        /// サイト管理テーブル
        /// </summary>
        public const string TABLE_DT_SITE = "DT_SITE";

        /// <summary>
        /// サーバ管理テーブル
        /// </summary>
        public const string TABLE_DT_SERVER = "DT_SERVER";

        /// <summary>
        /// カート属性テーブル
        /// </summary>
        public const string TABLE_DT_CART = "DT_CART";

        /// <summary>
        /// スタイルシート属性テーブル
        /// </summary>
        public const string TABLE_DT_STYLE_SHEET = "DT_STYLE_SHEET";

        /// <summary>
        /// 模擬店切替属性テーブル
        /// </summary>
        public const string TABLE_DT_MODE_SELECT = "DT_MODE_SELECT";

        /// <summary>
        /// 取引通知メール属性テーブル
        /// </summary>
        public const string TABLE_DT_ORDER_MAIL = "DT_ORDER_MAIL";

        /// <summary>
        /// 消費税属性テーブル
        /// </summary>
        public const string TABLE_DT_TAX = "DT_TAX";

        /// <summary>
        /// ユーザー属性テーブル
        /// </summary>
        public const string TABLE_DT_PASSWORD = "DT_PASSWORD";

        /// <summary>
        /// 送料属性テーブル
        /// </summary>
        public const string TABLE_DT_CARRIAGE = "DT_CARRIAGE";

        /// <summary>
        /// 全体レイアウト属性テーブル
        /// </summary>
        public const string TABLE_DT_LAYOUT = "DT_LAYOUT";

        /// <summary>
        /// ヘッダ属性テーブル
        /// </summary>
        public const string TABLE_DT_LAYOUT_HEADER = "DT_LAYOUT_HEADER";

        /// <summary>
        /// メイン属性テーブル
        /// </summary>
        public const string TABLE_DT_LAYOUT_MAIN = "DT_LAYOUT_MAIN";

        /// <summary>
        /// 右メニュー属性テーブル
        /// </summary>
        public const string TABLE_DT_LAYOUT_WMENU = "DT_LAYOUT_WMENU";

        /// <summary>
        /// 左メニュー属性テーブル
        /// </summary>
        public const string TABLE_DT_LAYOUT_HMENU1 = "DT_LAYOUT_HMENU1";

        /// <summary>
        /// 右メニュー属性テーブル
        /// </summary>
        public const string TABLE_DT_LAYOUT_HMENU2 = "DT_LAYOUT_HMENU2";

        /// <summary>
        /// パーツ属性テーブル
        /// </summary>
        public const string TABLE_DT_LAYOUT_PARTS = "DT_LAYOUT_PARTS";

        /// <summary>
        /// フッタ属性テーブル
        /// </summary>
        public const string TABLE_DT_LAYOUT_FOOTER = "DT_LAYOUT_FOOTER";

        /// <summary>
        /// ページ属性テーブル
        /// </summary>
        public const string TABLE_DT_PAGE = "DT_PAGE";

        /// <summary>
        /// ページ属性自由領域テーブル
        /// </summary>
        public const string TABLE_DT_PAGE_FREE = "DT_PAGE_FREE";

        /// <summary>
        /// モジュール属性テーブル
        /// </summary>
        public const string TABLE_DT_MODULE = "DT_MODULE";

        /// <summary>
        /// 商品一覧モジュールテーブル
        /// </summary>
        public const string TABLE_DT_MODULE_ITEM_LIST = "DT_MODULE_ITEM_LIST";

        /// <summary>
        /// カテゴリリンクモジュールテーブル
        /// </summary>
        public const string TABLE_DT_MODULE_CATEGORY_LINK = "DT_MODULE_CATEGORY_LINK";

        /// <summary>
        /// ページリンクモジュールテーブル
        /// </summary>
        public const string TABLE_DT_MODULE_PAGE_LINK = "DT_MODULE_PAGE_LINK";

        /// <summary>
        /// ピックアップ商品モジュールテーブル
        /// </summary>
        public const string TABLE_DT_MODULE_PICKUP_ITEM = "DT_MODULE_PICKUP_ITEM";

        /// <summary>
        /// プロフィールモジュールテーブル
        /// </summary>
        public const string TABLE_DT_MODULE_PROFILE = "DT_MODULE_PROFILE";

        /// <summary>
        /// スライドショーモジュールテーブル
        /// </summary>
        public const string TABLE_DT_MODULE_SLIDESHOW = "DT_MODULE_SLIDESHOW";

        /// <summary>
        /// ユーザー認証モジュールテーブル
        /// </summary>
        public const string TABLE_DT_MODULE_USER_AUTH = "DT_MODULE_USER_AUTH";

        /// <summary>
        /// 商品管理テーブル
        /// </summary>
        public const string TABLE_DT_ITEM_GROUP = "DT_ITEM_GROUP";

        /// <summary>
        /// カテゴリマスタテーブル
        /// </summary>
        public const string TABLE_DT_ITEM_CATEGORY = "DT_ITEM_CATEGORY";

        /// <summary>
        /// カテゴリ属性自由領域テーブル
        /// </summary>
        public const string TABLE_DT_ITEM_FREE = "DT_ITEM_FREE";

        /// <summary>
        /// カート決済エージェント属性テーブル
        /// </summary>
        public const string TABLE_DT_CART_SETTLE_AGENT = "DT_CART_SETTLE_AGENT";

        /// <summary>
        /// カート決済手順属性テーブル
        /// </summary>
        public const string TABLE_DT_CART_SETTLE_PROCEDURE = "DT_CART_SETTLE_PROCEDURE";

        /// <summary>
        /// カートお客様属性テーブル
        /// </summary>
        public const string TABLE_DT_CART_ORDER = "DT_CART_ORDER";

        /// <summary>
        /// ブログモジュールテーブル
        /// </summary>
        public const string TABLE_DT_MODULE_BLOG = "DT_MODULE_BLOG";

        /// <summary>
        /// ジョブ予約テーブル
        /// </summary>
        public const string TABLE_DT_UNITING_JOB_SCHEDULE = "DT_UNITING_JOB_SCHEDULE";
        #endregion
        #region 初期設定値

        #region 商品管理

        /// <summary>
        /// 最大商品件数初期値
        /// </summary>
        public const int DEFAULT_ROWS_DT_ITEM_GROUP = 80;

        #endregion

        #region カテゴリマスタ

        /// <summary>
        /// 最大商品件数初期値
        /// </summary>
        public const int DEFAULT_ROWS_DT_ITEM_CATEGORY = 80;

        #endregion

        #region カテゴリ属性自由領域

        /// <summary>
        /// 最大属性種別数初期値
        /// </summary>
        public const int DEFAULT_ROWS_DT_ITEM_FREE = 8;

        #endregion

        #region ヘッダ属性

        /// <summary>
        /// ヘッダテキスト初期値
        /// </summary>
        public const string DEFAULT_LAYOUT_HEADER_TEXT = @"ここにヘッダーテキストが入ります。";

        /// <summary>
        /// ヘッダテキスト配置初期値
        /// </summary>
        public const string DEFAULT_LAYOUT_HEADER_ALIGN = @"L";

        /// <summary>
        /// ヘッダ高さ初期値
        /// </summary>
        public const int DEFAULT_LAYOUT_HEADER_HEIGHT = 11;

        /// <summary>
        /// ヘッダ画像初期値
        /// </summary>
        public const string DEFAULT_LAYOUT_HEADER_IMAGE = @"";

        #endregion

        #region メイン属性

        /// <summary>
        /// メイン画像initialize
        /// </summary>
        public const string DEFAULT_LAYOUT_MAIN_IMAGE = @"img/zzzsmp_main.png";

        #endregion

        #region 左メニュー属性

        /// <summary>
        /// 左メニュー配置initialize
        /// </summary>
        public const string DEFAULT_LAYOUT_HMENU1_ALIGN = @"L";

        /// <summary>
        /// 左メニュー間隔initialize
        /// </summary>
        public const int DEFAULT_LAYOUT_HMENU1_INTERVAL = 10;

        /// <summary>
        /// 左メニュー幅initialize
        /// </summary>
        public const int DEFAULT_LAYOUT_HMENU1_WIDTH = 180;

        /// <summary>
        /// 左メニュー単位initialize
        /// </summary>
        public const string DEFAULT_LAYOUT_HMENU1_WIDTH_UNIT = @"X";

        /// <summary>
        /// 左メニュー背景色initialize
        /// </summary>
        public const string DEFAULT_LAYOUT_HMENU1_BKCOLOR = @"#F1F4F7";

        #endregion

        #region 右メニュー属性

        /// <summary>
        /// 右メニュー配置initialize
        /// </summary>
        public const string DEFAULT_LAYOUT_HMENU2_ALIGN = @"L";

        /// <summary>
        /// 右メニュー間隔initialize
        /// </summary>
        public const int DEFAULT_LAYOUT_HMENU2_INTERVAL = 10;

        /// <summary>
        /// 右メニュー幅initialize
        /// </summary>
        public const int DEFAULT_LAYOUT_HMENU2_WIDTH = 180;

        /// <summary>
        /// 右メニュー単位initialize
        /// </summary>
        public const string DEFAULT_LAYOUT_HMENU2_WIDTH_UNIT = @"X";

        /// <summary>
        /// 右メニュー背景色initialize
        /// </summary>
        public const string DEFAULT_LAYOUT_HMENU2_BKCOLOR = @"#F1F4F7";

        #endregion

        #region パーツ属性

        /// <summary>
        /// パーツ配置initialize
        /// </summary>
        public const string DEFAULT_LAYOUT_PARTS_ALIGN = @"L";

        /// <summary>
        /// パーツ間隔initialize
        /// </summary>
        public const int DEFAULT_LAYOUT_PARTS_INTERVAL = 10;

        /// <summary>
        /// パーツ幅initialize
        /// </summary>
        public const int DEFAULT_LAYOUT_PARTS_WIDTH = 440;

        /// <summary>
        /// パーツ幅単位initialize
        /// </summary>
        public const string DEFAULT_LAYOUT_PARTS_WIDTH_UNIT = @"X";

        #endregion

        #region フッタ属性

        /// <summary>
        /// フッタテキストinitialize
        /// </summary>
        public const string DEFAULT_LAYOUT_FOOTER_TEXT = @"Copyright (c) All Rights Reserved.";

        /// <summary>
        /// フッタテキスト配置initialize
        /// </summary>
        public const string DEFAULT_LAYOUT_FOOTER_ALIGN = @"C";

        #endregion

        #region ページ属性
        /// <summary>
        /// プロパティ一覧関連した商品表示件数
        /// </summary>
        public const int DEFAULT_PAGE_DIS_NUM_PAGE = 10;
        #endregion 

        #region 商品一覧

        /// <summary>
        /// 商品一覧ラベルinitialize
        /// </summary>
        public const string DEFAULT_M01 = "商品一覧";

        /// <summary>
        /// 商品一覧文字色initialize
        /// </summary>
        public const string DEFAULT_M_ITEM_LIST_FORECOLOR = @"#000000";

        /// <summary>
        /// 商品一覧アイコンinitialize
        /// </summary>
        public const string DEFAULT_M_ITEM_LIST_ICON = @"img/category01.png";

        #endregion

        #region カテゴリリンク

        /// <summary>
        /// カテゴリリンクラベルinitialize
        /// </summary>
        public const string DEFAULT_M02 = "カテゴリリンク";

        /// <summary>
        /// カテゴリリンク文字色initialize
        /// </summary>
        public const string DEFAULT_M_CATEGORY_LINK_FORECOLOR = @"#000000";

        /// <summary>
        /// カテゴリリンクアイコンinitialize
        /// </summary>
        public const string DEFAULT_M_CATEGORY_LINK_ICON = @"img/category01.png";

        #endregion

        #region ページリンク

        /// <summary>
        /// ページリンクラベルinitialize
        /// </summary>
        public const string DEFAULT_M03 = "ページリンク";

        /// <summary>
        /// ページリンク文字色initialize
        /// </summary>
        public const string DEFAULT_M_PAGE_LINK_FORECOLOR = @"#000000";

        /// <summary>
        /// ページリンク_カテゴリ用アイコン
        /// </summary>
        public const string DEFAULT_M_PAGE_LINK_ICON_CATEGORY = @"img/category01.png";

        /// <summary>
        /// ページリンク_一次ページ用アイコン
        /// </summary>
        public const string DEFAULT_M_PAGE_LINK_ICON_FIRST = @"img/category02.png";

        /// <summary>
        /// ページリンク_二次ページ用アイコン
        /// </summary>
        public const string DEFAULT_M_PAGE_LINK_ICON_SECOND = @"img/category03.png";

        #endregion

        #region ピックアップ商品

        /// <summary>
        /// ピックアップ商品ラベルinitialize
        /// </summary>
        public const string DEFAULT_M04 = "ピックアップ商品";

        #endregion

        #region 新着情報

        /// <summary>
        /// 新着情報ラベルinitialize
        /// </summary>
        public const string DEFAULT_M05 = "新着情報";

        #endregion

        #region 商品検索

        /// <summary>
        /// 商品検索ラベルinitialize
        /// </summary>
        public const string DEFAULT_M06 = "商品検索";

        #endregion

        #region プロフィール

        /// <summary>
        /// プロフィールラベルinitialize
        /// </summary>
        public const string DEFAULT_M07 = "プロフィール";

        /// <summary>
        /// プロフィール文字色initialize
        /// </summary>
        public const string DEFAULT_M_PROFILE_FORECOLOR = @"#000000";

        /// <summary>
        /// プロフィール画像1initialize（default zzzsmp_company_image.png）
        /// </summary>
        public const string DEFAULT_M_PROFILE_IMAGE = @"img/zzzsmp_company_image.png";

        /// <summary>
        /// プロフィールコメントinitialize
        /// </summary>
        public const string DEFAULT_M_PROFILE_COMMENT = @"ここにプロフィールテキストが表示されます。";

        #endregion

        #region RSS配信

        /// <summary>
        /// RSS配信ラベルinitialize
        /// </summary>
        public const string DEFAULT_M08 = "RSS配信";

        #endregion

        #region RSSリーダ

        /// <summary>
        /// RSSリーダラベルinitialize
        /// </summary>
        public const string DEFAULT_M09 = "RSSリーダ";

        #endregion

        #region スライドショー

        /// <summary>
        /// スライドショーラベルinitialize
        /// </summary>
        public const string DEFAULT_M10 = "スライドショー";

        /// <summary>
        /// 画像1initialize
        /// </summary>
        public const string SLIDESHOW_IMG1 = @"img/01.jpg";

        /// <summary>
        /// 画像2initialize
        /// </summary>
        public const string SLIDESHOW_IMG2 = @"img/02.jpg";

        /// <summary>
        /// 画像3initialize
        /// </summary>
        public const string SLIDESHOW_IMG3 = @"img/03.jpg";

        /// <summary>
        /// 画像4initialize
        /// </summary>
        public const string SLIDESHOW_IMG4 = @"img/04.jpg";

        /// <summary>
        /// 画像5initialize
        /// </summary>
        public const string SLIDESHOW_IMG5 = @"img/05.jpg";

        /// <summary>
        /// 画像6initialize
        /// </summary>
        public const string SLIDESHOW_IMG6 = @"img/06.jpg";

        /// <summary>
        /// 画像7initialize
        /// </summary>
        public const string SLIDESHOW_IMG7 = @"img/07.jpg";

        /// <summary>
        /// 画像8initialize
        /// </summary>
        public const string SLIDESHOW_IMG8 = @"img/08.jpg";

        /// <summary>
        /// 変更間隔initialize
        /// </summary>
        public const int SLIDESHOW_DEFAULT_INTERVAL = 5;

        #endregion

        #region 投票・アンケート

        /// <summary>
        /// 投票・アンケートラベルinitialize
        /// </summary>
        public const string DEFAULT_M11 = "アンケート";

        #endregion

        #region ユーザー認証

        /// <summary>
        /// ユーザー認証ラベルinitialize
        /// </summary>
        public const string DEFAULT_M12 = "ユーザー認証";

        /// <summary>
        /// ユーザー認証文字色initialize
        /// </summary>
        public const string DEFAULT_M_USER_AUTH_FORECOLOR = @"#000000";

        #endregion

        #region ブログ

        /// <summary>
        /// ブログモジュールID
        /// </summary>
        public const string DT_MODULE_BLOG_MODULE_ID = "13";

        /// <summary>
        /// ブログラベルinitialize
        /// </summary>
        public const string DEFAULT_M13 = "ブログ";

        /// <summary>
        /// Holds the same text as the DEFAULT_M13 label but is a separate constant, so editing one
        /// leaves the other as it was. Because it is const, code in another assembly keeps the old
        /// text until it is rebuilt.
        /// </summary>
        public const string DT_MODULE_BLOG_TITLE = @"ブログ";
        /// <summary>
        /// The blog flag starts false. As a const bool it is fixed at compile time, unlike the
        /// static string fields further down, which can be reassigned at run time.
        /// </summary>
        public const bool DT_MODULE_BLOG_BLOG_FLG = false;

        #endregion

        #region ページ属性

        /// <summary>
        /// 開始時表示フラグ
        /// </summary>
        public const bool DEFAULT_PAGE_OPENING_FLG = true;

        #endregion

        #region カート属性

        /// <summary>
        /// 連絡事項欄表示
        /// </summary>
        public const bool DT_CART_REPORTS_DISP = true;

        /// <summary>
        /// 連絡事項欄
        /// </summary>
        public const string DT_CART_REPORT_COMMENT = @"ここに連絡事項が表示されます。";

        /// <summary>
        /// 住所の別表示
        /// </summary>
        public const bool DT_CART_DISP_ADDR_SEPARATELY = true;

        /// <summary>
        /// 住所の別表示コメント
        /// </summary>
        public const string DT_CART_ADDR_COMM_SEPARATELY = @"お届け先を別にするときは、チェックしてください。";

        /// <summary>
        /// 配送等に関してのご希望欄表示
        /// </summary>
        public const bool DT_CART_DELI_ETC_DISP = true;

        /// <summary>
        /// 配送等に関してのご希望欄コメント
        /// </summary>
        public const string DT_CART_DELI_ETC_COMMENT = @"商品の配送等に関してのご希望をご入力ください。";

        /// <summary>
        /// メルマガガイド表示
        /// </summary>
        public const bool DT_CART_GUIDE_MAIL_DISP = true;

        /// <summary>
        /// メルマガガイド
        /// </summary>
        public const string DT_CART_GUIDE_MAIL_COMM = @"当サイトのメールマガジンをご希望の方は、チェックしてください。";

        /// <summary>
        /// 新着・再入荷表示
        /// </summary>
        public const int DT_CART_NEW_ARRIVED_ICON_DISP = 5;

        /// <summary>
        /// 新着・再入アイコン画像
        /// </summary>
        public const string DT_CART_NEW_ICON_IMAGE = @"img/new.png";

        /// <summary>
        /// 特価アイコン画像
        /// </summary>
        public const string DT_CART_SP_PRICE_ICON = @"img/tokka.png";

        /// <summary>
        /// おすすめアイコン画像
        /// </summary>
        public const string DT_CART_RECOM_ICON = @"img/osusume.png";

        #endregion

        #region カート属性注文情報

        /// <summary>
        /// データNO
        /// </summary>
        public const int DEFAULT_DATA_CART_ORDER_ROWS = 11;


        #endregion

        #region カート決済手順属性

        /// <summary>
        /// データNO
        /// </summary>
        public const int DEFAULT_DATA_CART_SETTLE_PROCEDURE_ROWS = 7;
      

        #endregion

       #region カート決済エージェント属性

        /// <summary>
        /// データ件数
        /// </summary>
        public const int DEFAULT_DATA_CART_SETTLE_AGENT_ROWS = 2;

        /// <summary>
        /// 説明
        /// </summary>
        public const string DEFAULT_DATA_CART_SETTLE_AGENT_EXPLANATION = @"クレジットの決済手数料については、当方にて負担いたします。";
        #endregion

        #endregion

        #region コンフィグ設定画面

        #region パスワード属性

        /// <summary>
        /// ユーザー認証ページ制限操作
        /// 制限します
        /// </summary>
        public const string DT_PASSWORD_LIMITING_OPERATION = @"P";
        #endregion

        #region サーバ属性

        /// <summary>
        /// 各設定値
        /// </summary>
        #region html置き場
        public const string DT_SERVER_HTML_INIT_FOLDER = @"www";
        #endregion

        #region HTML用URL
        /// <summary>
        /// The HTML URL default is a scheme and host prefix with no domain after it. Any code that
        /// builds a full address from it has to append the domain.
        /// </summary>
        public const string DT_SERVER_URL = @"http://www.";
        #endregion

        #region Perlパス
        /// <summary>
        /// The Perl path default is a Unix-style absolute path held as plain text. Nothing in this
        /// class checks that the file exists.
        /// </summary>
        public const string DT_SERVER_PERL_PATH = @"/usr/bin/perl";
        #endregion

        #region Sendmailへのパス
        /// <summary>
        /// The sendmail path default is also a Unix-style absolute path held as text. Like the Perl
        /// path, it is stored and not validated here.
        /// </summary>
        public const string DT_SERVER_SENDMAIL_PATH = @"/usr/sbin/sendmail";
        #endregion

        #region SSLパス
        /// <summary>
        /// The SSL folder default is a bare folder name with no slashes, in the same form as
        /// DT_SERVER_HTML_INIT_FOLDER.
        /// </summary>
        public const string DT_SERVER_SSL_SITE_INIT_FOLDER = @"ssl";
        #endregion

        #region HTTPS有効設定初期値
        /// <summary>
        /// The HTTPS default holds only the secure scheme prefix. Like DT_SERVER_URL, it needs a
        /// host appended before it forms a usable address.
        /// </summary>
        public const string DT_SERVER_SSL_SITE_ADDR = @"https://";
        #endregion

        #region HTML総容量MB
        /// <summary>
        /// The region title gives the unit as megabytes, so the total HTML capacity default is 300
        /// MB. It is an int const, so a caller that needs bytes multiplies by 1024 twice, giving
        /// 314572800.
        /// </summary>
        public const int DT_SERVER_MAX_CAPA_SITE = 300;
        #endregion

        #endregion

        #region 消費税

        /// <summary>
        /// 税計算方法
        /// </summary>
        public const string DT_TAX_TAX = @"I";

        #endregion

        #region 消費税属性 ***

        /// <summary>
        /// 消費税率
        /// </summary>
        public const decimal DT_TAX_TAX_RATE = 5.00M;

        /// <summary>
        /// 端数計算方式
        /// </summary>
        public const string DT_TAX_FRACTION_COMPU_METHOD = @"D";

        /// <summary>
        /// 価格に税を含んで表示
        /// </summary>
        public const bool DT_TAX_DISP_PRICE = false;

        /// <summary>
        /// 税表示ラベル
        /// </summary>
        public const string DT_TAX_MARK_TAX = @"表示価格はすべて税込みです。";
        #endregion

        #region 取引通知メール

        /// <summary>
        /// サブジェクト
        /// </summary>
        public const string DT_ORDER_MAIL_MAIL_SUBJECT = @"ご注文確認";

        /// <summary>
        /// 取引通知属性 メールヘッダ
        /// </summary>
        public static string DT_ORDER_MAIL_MAIL_HEADER = "ご注文ありがとうございます。" + Environment.NewLine +
                                                         "下記に計算書を記載しておきますので、合計金額をお振り込みください。" + Environment.NewLine +
                                                         "なお、振込手数料はお客様負担でお願いします。";

        /// <summary>
        /// 取引通知属性 メールフッタ
        /// </summary>
        public static string DT_ORDER_MAIL_MAIL_FOOTER = "                         担当　○○" + Environment.NewLine +
                                                        "#####################################" + Environment.NewLine +
                                                        DT_CARRIAGE_DISTRIBUTOR + Environment.NewLine +
                                                        "○○○○○○○○○○○○○○○○○○" + Environment.NewLine +
                                                        "TEL:○○○○ FAX:○○○○" + Environment.NewLine +
                                                        "e-mail○○○○@○○○○" + Environment.NewLine +
                                                        "URL http://www.○○○○" + Environment.NewLine +
                                                        "#####################################";
        #endregion

        #region 全体レイアウト属性

        /// <summary>
        /// ページ全体表示位置
        /// </summary>
        public const string DT_LAYOUT_WHOLE_DISP_POSI = @"C";

        /// <summary>
        /// ページ全体テンプレートID
        /// メロンパンデザイン1
        /// </summary>
        public const int DT_LAYOUT_PATTERN_ID = 8;

        /// <summary>
        /// 左余白
        /// </summary>
        public const int DT_LAYOUT_PAGE_BLANK_LEFT = 0;

        /// <summary>
        /// 上余白
        /// </summary>
        public const int DT_LAYOUT_PAGE_BLANK_TOP = 0;

        /// <summary>
        /// ページ全体最大幅
        /// </summary>
        public const int DT_LAYOUT_WHOLE_WIDTH_VALUE = 800;

        /// <summary>
        /// ページ全体単位
        /// </summary>
        public const string DT_LAYOUT_WHOLE_WIDTH_UNIT = @"X";

        /// <summary>
        /// 使用フォント
        /// </summary>
        public const string DT_LAYOUT_FONT_KIND = "PG";

        /// <summary>
        /// 文字サイズ
        /// </summary>
        public const string DT_LAYOUT_SIZE_KIND = "-1";

        /// <summary>
        /// 背景画像
        /// </summary>
        public const string DT_LAYOUT_BKGRND_IMG_PROCESS = "L";
        
        /// <summary>
        /// エディタ背景色
        /// </summary>
        public const string DT_LAYOUT_EDIT_BKCOLOR = @"#FFFFFF";

        /// <summary>
        /// エディタ背景色背景画像
        /// </summary>
        public const string DT_LAYOUT_EDIT_BKGRND_IMG_PROCESS = "L";

        /// <summary>
        /// 文字色
        /// </summary>
        public const string DT_LAYOUT_CHAR_COLOR = @"#000000";

        /// <summary>
        /// 文字色リンク（未訪問）
        /// </summary>
        public const string DT_LAYOUT_CHAR_CLR_LINK_UNVISIT = @"#0000CC";

        /// <summary>
        /// 文字色リンク（選択時）
        /// </summary>
        public const string DT_LAYOUT_CHAR_CLR_LINK_SELECT = @"#551A8B";

        /// <summary>
        /// 文字色リンク（訪問時）
        /// </summary>
        public const string DT_LAYOUT_CHAR_CLR_LINK_VISIT = @"#551A8B";

        /// <summary>
        /// リンク文字下線初期値
        /// </summary>
        public const string DT_LAYOUT_LINK_CHAR_UNDER_LINE = "A";

        #endregion

        #region 送料属性

        /// <summary>
        /// 送料表記
        /// </summary>
        public const bool DT_CARRIAGE_CARRIAGE_DISP = true;

        /// <summary>
        /// 計算方式
        /// </summary>
        public const string DT_CARRIAGE_COMPU_METHOD = @"H";

        /// <summary>
        /// 送料無料設定
        /// </summary>
        public const int DT_CARRIAGE_FREE_SHIPPING_SET = 0;

        #endregion

        #endregion

        /// <summary>
        /// モジュールの未配置数
        /// </summary>
        public const int NO_CONFIG_MODULE_NUMBER = 2;
        
        #region 送料属性初期値

        /// <summary>
        /// 販売事業者の住所
        /// </summary>
        public static string DT_CARRIAGE_ADDR = Resources.ADDR;

        /// <summary>
        /// 販売事業者の名称
        /// </summary>
        public const string DT_CARRIAGE_DISTRIBUTOR = "株式会社○○○○";

        /// <summary>
        /// 販売責任者または運営責任者
        /// </summary>
        public const string DT_CARRIAGE_PERSON_CHARGE = "○○○○";

        /// <summary>
        /// 連絡先
        /// </summary>
        public static string DT_CARRIAGE_CONTACT = Resources.CONTACT;

        /// <summary>
        /// 支払方法
        /// </summary>
        public static string DT_CARRIAGE_MANNER_PAYMENT = Resources.MANNER_PAYMENT;

        /// <summary>
        /// 注文方法
        /// </summary>
        public const string DT_CARRIAGE_APPLI_METHOD = "ショッピングカート、TEL、FAX、メール";

        /// <summary>
        /// 商品代金以外の必要料金
        /// </summary>
        public const string DT_CARRIAGE_SALES_PRICE = "商品掲載ページに記載";

        /// <summary>
        /// 引渡時期
        /// </summary>
        public static string DT_CARRIAGE_DELIVERY_TIME = Resources.DELIVERY_TIME;

        /// <summary>
        /// 申込有効期限
        /// </summary>
        public static string DT_CARRIAGE_APPLI_EXP_DATE = Resources.APPLI_EXP_DATE;

        /// <summary>
        /// 購入数制限の有無
        /// </summary>
        public static string DT_CARRIAGE_LIMIT_QUANTITY = Resources.LIMIT_QUANTITY;

        /// <summary>
        /// 返品・交換特約
        /// </summary>
        public static string DT_CARRIAGE_RTN_GOODS_EXCHANGE = Resources.RTN_GOODS_EXCHANGE;

        /// <summary>
        /// 購入時付帯費用
        /// </summary>
        public static string DT_CARRIAGE_INCIDENTAL_EXPENSES = Resources.INCIDENTAL_EXPENSES;

        /// <summary>
        /// 資料請求代金
        /// </summary>
        public static string DT_CARRIAGE_DOC_REQUEST = Resources.DOC_REQUEST;

        /// <summary>
        /// 代金徴収時付帯費用
        /// </summary>
        public static string DT_CARRIAGE_TREATMENT_TAX = Resources.TREATMENT_TAX;

        /// <summary>
        /// 瑕疵担保責任
        /// </summary>
        public static string DT_CARRIAGE_CMD_GUARANTEE = Resources.CMD_GUARANTEE;

        /// <summary>
        /// 特記事項
        /// </summary>
        public static string DT_CARRIAGE_INQUIRY_WINDOW = Resources.INQUIRY_WINDOW;

        #endregion

        #region UI_Scheduler機能
        /// <summary>
        /// ジョブ予約テーブル_配列要素数
        /// </summary>
        public const int DEFAULT_DT_UNITING_JOB_SCHEDULE_ROWS = 100;

        /// <summary>
        /// ジョブ予約テーブル_スケジューラ実行フラグ
        /// </summary>
        public const bool DEFAULT_DT_UNITING_JOB_SCHEDULE_EXEC_FLG = true;

        #endregion

        #endregion

    }
}
