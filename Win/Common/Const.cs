/*
 * Holds the shared constant values for the Windows client: file and folder names, process names,
 * the local port, screen and function identifiers, single-letter and numeric codes, file
 * extensions, help page paths and a default tax rate. Nothing here has state or behaviour, and
 * every member is a compile-time const. Code in other assemblies gets these values copied in at
 * build time, so after a value changes those assemblies must be rebuilt. Many code groups reuse
 * the same letters, so a code is only meaningful together with the field it came from; "S", for
 * example, stands for server, system, stock side, select input and site limit. The port number is
 * a string, ready to be joined into text rather than used in arithmetic.
 */
namespace SHARP.Advance.Win.Common
{
    /// <summary>
    /// Every member is const, so callers read them through the type name and no instance is needed.
    /// Function identifiers are not unique on their own: "01" to "03" are used both for screen
    /// M0001 and for screen S0610, so a function identifier has to be read together with the screen
    /// identifier. SITE_SELECT_OPEN_MODE_* and MODE_SELECT_OPEN_MODE_* also share the values "0"
    /// and "1". DEFAULT_MODULE_1 to DEFAULT_MODULE_13 are strings rather than ints, and ordinal
    /// sorting puts "10" before "2". DEFAULT_TAX_RATE is a percentage, so a price must be
    /// multiplied by it and divided by 100: 1000 × 5.00 / 100 gives 50. TAX_CUTOFF, TAX_ROUNDOFF
    /// and TAX_ROUNDUP then choose how any fraction is rounded.
    /// </summary>
    public class Const
    {
        /// <summary>アプリケーション名</summary>
        public const string APP_NAME = "アイスワン";
        /// <summary>アプリケーション販売元/情報</summary>
        public const string DISTRIBUTOR_NAME = "販売元：株式会社サンプル商事";

        /// <summary>画像フォルダ名</summary>
        public const string IMG_FOLDER = "img";
        /// <summary>ドキュメントフォルダ名</summary>
        public const string DOC_FOLDER = "doc";

        /// <summary>ローカルフォルダ名</summary>
        public const string LOCAL_FOLDER = "local";
        /// <summary>サーバフォルダ名</summary>
        public const string SERVR_FOLDER = "server";

        /// <summary>初期設定</summary>
        public const string AN_HTTPD_EXE = @"\httpd\httpd.exe";

        /// <summary>
        /// This is the only value in its group without a summary. It is an int equal to 2 to the
        /// 16th power (65536). Any check against it should compare a length with this limit instead
        /// of adding to it, so that the limit stays well inside the int range.
        /// </summary>
        public const int STRING_MAX_LENGTH = 65536;

        /// <summary>サイトデータファイル名</summary>
        public const string MDB_NAME = "ais1.mdb";

        /// <summary>サイトデータバックアップファイル名</summary>
        public const string BKUP_MDB_NAME = "ais1_bk.mdb";

        /// <summary>ビューア、プロセス検索用アプリケーション名</summary>
        public const string PROCESS_NAME_AIS1 = "ais1";
        /// <summary>AN_HTTPD.exe用 Httpdプロセス名</summary>
        public const string PROCESS_NAME_AN_HTTPD = "httpd";

        /// <summary>ポート番号</summary>
        public const string PORT_NO = "11213";

        /// <summary>perl実行コマンド</summary>
        public const string PERL_EXE = "perl.exe";
        /// <summary>バージョン確認用引数</summary>
        public const string PERL_VERSION_ARGUMENT = "-v";
        /// <summary>想定されるperlバージョン</summary>
        public const string PERL_ALLOW_VERSION = "5.8.8.820";

        /// <summary>サーバ初期設定ファイル名</summary>
        public const string ACTIVE_SQUARE_INITIALIZE_FILE = "ais1as.env";
        /// <summary>アクティブスクエアテンプレートファイル名</summary>
        public const string ACTIVE_SQUARE_TEMPLATE_FILE = "template.htm";

        /// <summary>モード選択</summary>
        public const string DISP_ID_M0001 = "M0001";

        /// <summary>サイトメンテナンス</summary>
        public const string DISP_ID_S0101 = "S0101";
        /// <summary>ダウンロードセンター</summary>
        public const string DISP_ID_S0102 = "S0102";
        /// <summary>構成変更</summary>
        public const string DISP_ID_S0103 = "S0103";
        /// <summary>契約内容送信</summary>
        public const string DISP_ID_S0104 = "S0104";
        /// <summary>各種開設依頼送信機能</summary>
        public const string DISP_ID_S0105 = "S0105";
        /// <summary>サイト設定</summary>
        public const string DISP_ID_S0201 = "S0201";
        /// <summary>パスワード設定</summary>
        public const string DISP_ID_S0202 = "S0202";
        /// <summary>データクリア</summary>
        public const string DISP_ID_S0203 = "S0203";
        /// <summary>バックアップ</summary>
        public const string DISP_ID_S0204 = "S0204";
        /// <summary>リストア</summary>
        public const string DISP_ID_S0205 = "S0205";
        /// <summary>アクティブスクエア</summary>
        public const string DISP_ID_S0206 = "S0206";
        /// <summary>メールアドレス設定</summary>
        public const string DISP_ID_S0301 = "S0301";
        /// <summary>デザイン設定</summary>
        public const string DISP_ID_S0302 = "S0302";
        /// <summary>擬似カート設定</summary>
        public const string DISP_ID_S0303 = "S0303";
        /// <summary>サイトUL設定</summary>
        public const string DISP_ID_S0304 = "S0304";
        /// <summary>店舗データインポート機能</summary>
        public const string DISP_ID_S0305 = "S0305";
        /// <summary>店舗データエクスポート機能</summary>
        public const string DISP_ID_S0306 = "S0306";
        /// <summary>ファイルマネージャー</summary>
        public const string DISP_ID_S0307 = "S0307";
        /// <summary>アンケート集計</summary>
        public const string DISP_ID_S0401 = "S0401";
        /// <summary>サイトプレビュー</summary>
        public const string DISP_ID_S0501 = "S0501";
        /// <summary>サイトチェック</summary>
        public const string DISP_ID_S0502 = "S0502";
        /// <summary>サイトデータ送信</summary>
        public const string DISP_ID_S0601 = "S0601";
        /// <summary>前回差分送信</summary>
        public const string DISP_ID_S0602 = "S0602";
        /// <summary>サーバのデータで上書き</summary>
        public const string DISP_ID_S0603 = "S0603";
        /// <summary>サーバサイトの初期化</summary>
        public const string DISP_ID_S0604 = "S0604";
        /// <summary>サーバデータを選択削除</summary>
        public const string DISP_ID_S0605 = "S0605";
        /// <summary>サーバデータを強制削除</summary>
        public const string DISP_ID_S0606 = "S0606";
        /// <summary>サーバのデータを本番環境に反映</summary>
        public const string DISP_ID_S0607 = "S0607";
        /// <summary>サーバ更新情報取得</summary>
        public const string DISP_ID_S0608 = "S0608";
        /// <summary>一時サーバへの接続設定画面</summary>
        public const string DISP_ID_S0609 = "S0609";
        /// <summary>データメンテナンス</summary>
        public const string DISP_ID_S0610 = "S0610";
        /// <summary>本番環境への変更通知票の送信</summary>
        public const string DISP_ID_S0611 = "S0611";
        /// <summary>暦の登録</summary>
        public const string DISP_ID_S0612 = "S0612";

        /// <summary>カテゴリー情報入力</summary>
        public const string DISP_ID_P0001 = "P0001";
        /// <summary>トップムーブ新規作成</summary>
        public const string DISP_ID_P0002 = "P0002";
        /// <summary>商品販売新規作成</summary>
        public const string DISP_ID_P0003 = "P0003";
        /// <summary>商品問合せ新規作成</summary>
        public const string DISP_ID_P0004 = "P0004";
        /// <summary>リンク集制作</summary>
        public const string DISP_ID_P0005 = "P0005";
        /// <summary>フリー編集新規作成</summary>
        public const string DISP_ID_P0006 = "P0006";
        /// <summary>問い合わせフォーム新規作成</summary>
        public const string DISP_ID_P0007 = "P0007";
        /// <summary>企業情報新規作成</summary>
        public const string DISP_ID_P0008 = "P0008";
        /// <summary>会社情報</summary>
        public const string DISP_ID_P0101 = "P0101";
        /// <summary>商品登録</summary>
        public const string DISP_ID_P0102 = "P0102";
        /// <summary>商品複写</summary>
        public const string DISP_ID_P0103 = "P0103";
        /// <summary>商品エキスポート機能</summary>
        public const string DISP_ID_P0104 = "P0104";
        /// <summary>商品インポート</summary>
        public const string DISP_ID_P0105 = "P0105";
        /// <summary>商品削除</summary>
        public const string DISP_ID_P0106 = "P0106";
        /// <summary>商品写真削除</summary>
        public const string DISP_ID_P0107 = "P0107";
        /// <summary>商品説明削除</summary>
        public const string DISP_ID_P0108 = "P0108";
        /// <summary>フリー編集</summary>
        public const string DISP_ID_P0109 = "P0109";
        /// <summary>フリー編集インポート</summary>
        public const string DISP_ID_P0110 = "P0110";
        /// <summary>フリー編集エキスポート</summary>
        public const string DISP_ID_P0111 = "P0111";
        /// <summary>問合せフォーム・アンケート登録</summary>
        public const string DISP_ID_P0112 = "P0112";
        /// <summary>ユーザー登録</summary>
        public const string DISP_ID_P0113 = "P0113";
        /// <summary>リンク集登録</summary>
        public const string DISP_ID_P0114 = "P0114";
        /// <summary>リンク集インポート</summary>
        public const string DISP_ID_P0115 = "P0115";
        /// <summary>リンク集エキスポート</summary>
        public const string DISP_ID_P0116 = "P0116";
        /// <summary>同一データ削除</summary>
        public const string DISP_ID_P0117 = "P0117";
        /// <summary>同一写真削除</summary>
        public const string DISP_ID_P0118 = "P0118";
        /// <summary>受注・発送フォーム編集</summary>
        public const string DISP_ID_P0119 = "P0119";
        /// <summary>問合せフォームインポート</summary>
        public const string DISP_ID_P0120 = "P0120";
        /// <summary>問合せフォームエキスポート</summary>
        public const string DISP_ID_P0121 = "P0121";
        /// <summary>アクティブスクエア編集</summary>
        public const string DISP_ID_P0122 = "P0122";
        /// <summary>カレンダー削除</summary>
        public const string DISP_ID_P0123 = "P0123";
        /// <summary>モジュールシリーズ編集</summary>
        public const string DISP_ID_P0201 = "P0201";
        /// <summary>モジュール登録</summary>
        public const string DISP_ID_P0202 = "P0202";
        /// <summary>規格定型文書登録</summary>
        public const string DISP_ID_P0203 = "P0203";
        /// <summary>モジュールインポート</summary>
        public const string DISP_ID_P0204 = "P0204";
        /// <summary>モジュールエキスポート</summary>
        public const string DISP_ID_P0205 = "P0205";
        /// <summary>モジュールの削除</summary>
        public const string DISP_ID_P0206 = "P0206";
        /// <summary>規格定型文書削除</summary>
        public const string DISP_ID_P0207 = "P0207";
        /// <summary>個別画面修正繰返し算数用</summary>
        public const string DISP_ID_P0301 = "P0301";
        /// <summary>個別画面登録使用不可</summary>
        public const string DISP_ID_P0302 = "P0302";
        /// <summary>フリーモジュール編集</summary>
        public const string DISP_ID_P0303 = "P0303";
        /// <summary>フリーモジュール登録</summary>
        public const string DISP_ID_P0304 = "P0304";
        /// <summary>フリーモジュール・パーツ編集</summary>
        public const string DISP_ID_P0305 = "P0305";
        /// <summary>フリーモジュール・パーツ登録</summary>
        public const string DISP_ID_P0306 = "P0306";
        /// <summary>フリーモジュールの削除</summary>
        public const string DISP_ID_P0307 = "P0307";
        /// <summary>カレンダー登録</summary>
        public const string DISP_ID_P0308 = "P0308";
        /// <summary>カレンダーインポート</summary>
        public const string DISP_ID_P0309 = "P0309";
        /// <summary>フリーモジュールエキスポート</summary>
        public const string DISP_ID_P0310 = "P0310";
        /// <summary>マーク登録</summary>
        public const string DISP_ID_P0311 = "P0311";
        /// <summary>マーク削除</summary>
        public const string DISP_ID_P0312 = "P0312";
        /// <summary>カートページ登録</summary>
        public const string DISP_ID_P0401 = "P0401";
        /// <summary>商品販売情報登録</summary>
        public const string DISP_ID_P0402 = "P0402";
        /// <summary>自動メール返信登録</summary>
        public const string DISP_ID_P0403 = "P0403";
        /// <summary>フォルダ登録</summary>
        public const string DISP_ID_P0501 = "P0501";
        /// <summary>画像登録</summary>
        public const string DISP_ID_P0502 = "P0502";
        /// <summary>ファイル登録</summary>
        public const string DISP_ID_P0503 = "P0503";
        /// <summary>各種設定</summary>
        public const string DISP_ID_P0601 = "P0601";
        /// <summary>パスワード変更</summary>
        public const string DISP_ID_P0701 = "P0701";
        /// <summary>オペレーションログ</summary>
        public const string DISP_ID_P0702 = "P0702";
        /// <summary>アドレス・容量チェック</summary>
        public const string DISP_ID_P0703 = "P0703";
        /// <summary>更新履歴一覧</summary>
        public const string DISP_ID_P0801 = "P0801";

        /// <summary>なし</summary>
        public const string FUNC_ID_NONE = "00";
        //初期設定
        /// <summary>サイトマップ</summary>
        public const string FUNC_ID_M0001_SITEMAP = "01";
        /// <summary>デザインテンプレート登録</summary>
        public const string FUNC_ID_M0001_MODULE_STOCK = "02";
        /// <summary>パーツ在庫登録(フリー)</summary>
        public const string FUNC_ID_M0001_PARTS_STOCK_FREE = "03";
        /// <summary>パーツ在庫登録(規格)</summary>
        public const string FUNC_ID_M0001_PARTS_STOCK_ASK = "04";
        /// <summary>サーバデータ削除</summary>
        public const string FUNC_ID_S0610_DELETE_SERVER = "01";
        /// <summary>ローカルデータ削除</summary>
        public const string FUNC_ID_S0610_DELETE_LOCAL = "02";
        /// <summary>サイト閉鎖</summary>
        public const string FUNC_ID_S0610_CLOSE_SITE = "03";

        /// <summary>サブ画面チェックボックスOFF値</summary>
        public const int CHECKBOX_OFF = 0;
        /// <summary>サブ画面チェックボックスON値</summary>
        public const int CHECKBOX_ON = 1;

        /// <summary>アプリケーションモード(管理者モード設定値)</summary>
        public const string MODE_ADMIN = "A";
        /// <summary>アプリケーションモード(利用者モード設定値)</summary>
        public const string MODE_NORMAL = "N";

        /// <summary>プロセスあり</summary>
        public const bool PREVIEW_OPEN = true;
        /// <summary>プロセスなし</summary>
        public const bool PREVIEW_CLOSE = false;

        /// <summary>開設モード カテゴリー作成モード</summary>
        public const string OPEN_MODE_CREATE_CATEGORY = "C";
        /// <summary>開設モード ページ作成モード</summary>
        public const string OPEN_MODE_CREATE_PAGE = "P";
        /// <summary>開設モード ページ名修正モード</summary>
        public const string OPEN_MODE_CHANGE_NAME = "N";

        /// <summary>ページ種別 カテゴリー</summary>
        public const int PAGE_KIND_CATEGORY = 0;
        /// <summary>ページ種別 トップムーブ</summary>
        public const int PAGE_KIND_TOP_PAGE = 1;
        /// <summary>ページ種別 フリー編集</summary>
        public const int PAGE_KIND_FREE_EDIT = 2;
        /// <summary>ページ種別 会社情報</summary>
        public const int PAGE_KIND_COMPANY = 3;
        /// <summary>ページ種別 問合せフォーム</summary>
        public const int PAGE_KIND_INQUIRY = 4;
        /// <summary>ページ種別 リンク</summary>
        public const int PAGE_KIND_LINK = 5;
        /// <summary>ページ種別 商品販売</summary>
        public const int PAGE_KIND_ITEM_SALE = 6;
        /// <summary>ページ種別 商品問合せ</summary>
        public const int PAGE_KIND_ITEM_INQUIRY = 7;

        // 個別画面
        /// <summary>候補モジュール フリー</summary>
        public const string MODULE_KIND_FREE = "F";
        /// <summary>候補モジュール 規格定型文書</summary>
        public const string MODULE_KIND_DEFAULT = "D";
        /// <summary>候補モジュール ピックアップ</summary>
        public const string MODULE_KIND_PICKUP = "P";

        /// <summary>面内の配置場所 左</summary>
        public const string SIDE_KIND_LEFT = "L";
        /// <summary>面内の配置場所 右</summary>
        public const string SIDE_KIND_RIGHT = "R";
        /// <summary>面内の配置場所 候補</summary>
        public const string SIDE_KIND_STOCK = "S";

        /// <summary>定形文字モジュール呼出し区分 1番目</summary>
        public const string DEFAULT_MODULE_1 = "1";
        /// <summary>定形文字モジュール呼出し区分 2番目</summary>
        public const string DEFAULT_MODULE_2 = "2";
        /// <summary>定形文字モジュール呼出し区分 3番目</summary>
        public const string DEFAULT_MODULE_3 = "3";
        /// <summary>定形文字モジュール呼出し区分 4番目</summary>
        public const string DEFAULT_MODULE_4 = "4";
        /// <summary>定形文字モジュール呼出し区分 5番目</summary>
        public const string DEFAULT_MODULE_5 = "5";
        /// <summary>定形文字モジュール呼出し区分 6番目</summary>
        public const string DEFAULT_MODULE_6 = "6";
        /// <summary>定形文字モジュール呼出し区分 7番目</summary>
        public const string DEFAULT_MODULE_7 = "7";
        /// <summary>定形文字モジュール呼出し区分 8番目</summary>
        public const string DEFAULT_MODULE_8 = "8";
        /// <summary>定形文字モジュール呼出し区分 9番目</summary>
        public const string DEFAULT_MODULE_9 = "9";
        /// <summary>定形文字モジュール呼出し区分 10番目</summary>
        public const string DEFAULT_MODULE_10 = "10";
        /// <summary>定形文字モジュール呼出し区分 11番目</summary>
        public const string DEFAULT_MODULE_11 = "11";
        /// <summary>定形文字モジュール呼出し区分 12番目</summary>
        public const string DEFAULT_MODULE_12 = "12";
        /// <summary>定形文字モジュール呼出し区分 13番目</summary>
        public const string DEFAULT_MODULE_13 = "13";

        /// <summary>レイアウト設定区分</summary>
        /// <remarks>フリー方式</remarks> 
        public const string LAYOUT_CONFIG_MODE_FREE = "1";
        /// <summary>レイアウト設定区分</summary>
        /// <remarks>規格方式</remarks> 
        public const string LAYOUT_CONFIG_MODE_NORMAL = "0";
        /// <summary>レイアウト系画面(上)カナ</summary>
        public const string LAYOUT_HORIZON_MENU_TOP_NAME = "上";
        /// <summary>レイアウト系画面(下)カナ</summary>
        public const string LAYOUT_HORIZON_MENU_BOTTOM_NAME = "下";
        /// <summary>レイアウト系画面(上)</summary>
        public const string LAYOUT_HORIZON_MENU_TOP_CD = "1";
        /// <summary>レイアウト系画面(下)</summary>
        public const string LAYOUT_HORIZON_MENU_BOTTOM_CD = "2";

        /// <summary>パーツ設定 あり</summary>
        public const string LAYOUT_PARTS_DISP_YES_NAME = "あり";
        /// <summary>パーツ設定 なし</summary>
        public const string LAYOUT_PARTS_DISP_NO_NAME = "なし";
        /// <summary>パーツ設定 あり</summary>
        public const int LAYOUT_PARTS_DISP_YES_CD = 1;
        /// <summary>パーツ設定 なし</summary>
        public const int LAYOUT_PARTS_DISP_NO_CD = 0;

        /// <summary>サーバ/ローカル区分 S:サーバ</summary>
        public const string SERVER_LOCAL_KIND_SERVER = "S";

        /// <summary>サーバ/ローカル区分 L:ローカル</summary>
        public const string SERVER_LOCAL_KIND_LOCAL = "L";

        /// <summary>フォルダ/ファイル区分 D:フォルダ</summary>
        public const string FOLDER_FILE_KIND_FOLDER = "D";

        /// <summary>フォルダ/ファイル区分 F:ファイル</summary>
        public const string FOLDER_FILE_KIND_FILE = "F";

        /// <summary>システム/ユーザー管理区分 S:システム</summary>
        public const string SYSTEM_USER_KIND_SYSTEM = "S";

        /// <summary>システム/ユーザー管理区分 U:ユーザー</summary>
        public const string SYSTEM_USER_KIND_USER = "U";

        /// <summary>拡張子（画像）jpg</summary>
        public const string EXTENSION_JPG = "jpg";
        /// <summary>拡張子（画像）jpeg</summary>
        public const string EXTENSION_JPEG = "jpeg";
        /// <summary>拡張子（画像）png</summary>
        public const string EXTENSION_PNG = "png";
        /// <summary>拡張子（画像）gif</summary>
        public const string EXTENSION_GIF = "gif";
        /// <summary>拡張子（画像）bmp</summary>
        public const string EXTENSION_BMP = "bmp";
        /// <summary>拡張子（画像）psd</summary>
        public const string EXTENSION_PSD = "psd";

        /// <summary>拡張子（ドキュメント）doc</summary>
        public const string EXTENSION_DOC = "doc";
        /// <summary>拡張子（ドキュメント）xls</summary>
        public const string EXTENSION_XLS = "xls";
        /// <summary>拡張子（ドキュメント）ppt</summary>
        public const string EXTENSION_PPT = "ppt";
        /// <summary>拡張子（ドキュメント）docx</summary>
        public const string EXTENSION_DOCX = "docx";
        /// <summary>拡張子（ドキュメント）xlsx</summary>
        public const string EXTENSION_XLSX = "xlsx";
        /// <summary>拡張子（ドキュメント）pptx</summary>
        public const string EXTENSION_PPTX = "pptx";
        /// <summary>拡張子（ドキュメント）tiff</summary>
        public const string EXTENSION_TIFF = "tiff";
        /// <summary>拡張子（ドキュメント）pdf</summary>
        public const string EXTENSION_PDF = "pdf";
        /// <summary>拡張子（ドキュメント）txt</summary>
        public const string EXTENSION_TXT = "txt";

        /// <summary>拡張子（言語）css</summary>
        public const string EXTENSION_CSS = "css";
        /// <summary>拡張子（言語）js</summary>
        public const string EXTENSION_JS = "js";

        /// <summary>拡張子（CSV）csv</summary>
        public const string EXTENSION_CSV = "csv";
        /// <summary>拡張子（XML）xml</summary>
        public const string EXTENSION_XML = "xml";
        /// <summary>拡張子（RSS）rdf</summary>
        public const string EXTENSION_RDF = "rdf";
        /// <summary>拡張子（動画）mpg</summary>
        public const string EXTENSION_MPG = "mpg";
        /// <summary>拡張子（動画）wmv</summary>
        public const string EXTENSION_WMV = "wmv";
        /// <summary>拡張子（動画）avi</summary>
        public const string EXTENSION_AVI = "avi";
        /// <summary>拡張子（動画）mov</summary>
        public const string EXTENSION_MOV = "mov";
        /// <summary>拡張子（動画）amc</summary>
        public const string EXTENSION_AMC = "amc";
        /// <summary>拡張子（音楽）mp3</summary>
        public const string EXTENSION_MP3 = "mp3";
        /// <summary>拡張子（音楽）wav</summary>
        public const string EXTENSION_WAV = "wav";
        /// <summary>拡張子（フラッシュ）swf</summary>
        public const string EXTENSION_SWF = "swf";
        /// <summary>拡張子（圧縮）lzh</summary>
        public const string EXTENSION_LZH = "lzh";
        /// <summary>拡張子（圧縮）zip</summary>
        public const string EXTENSION_ZIP = "zip";
        /// <summary>拡張子（圧縮）rar</summary>
        public const string EXTENSION_RAR = "rar";

        /// <summary>拡張子（HTML）htm</summary>
        public const string EXTENSION_HTM = "htm";
        /// <summary>拡張子（HTML）html</summary>
        public const string EXTENSION_HTML = "html";

        /// <summary>認証機能使用フラグ あり</summary>
        public const int AUTHENTICATION_YES = 1;
        /// <summary>認証機能使用フラグ なし</summary>
        public const int AUTHENTICATION_NO = 0;

        /// <summary>必須入力フラグ あり</summary>
        public const int IMPERATIVE_YES = 1;
        /// <summary>必須入力フラグ なし</summary>
        public const int IMPERATIVE_NO = 0;

        /// <summary>公開区分 あり</summary>
        public const int DISCLOSURE_YES = 1;
        /// <summary>公開区分 なし</summary>
        public const int DISCLOSURE_NO = 0;

        /// <summary>サイト開設選択(DBにセットする値)</summary>
        public const string SITE_SELECT_OPEN_MODE_APP = "0";
        /// <summary>サイト開設選択(サーバ管理にセットする値)</summary>
        public const string SITE_SELECT_OPEN_MODE_SELECT = "1";

        /// <summary>モード選択(DBにセットする値)</summary>
        public const string MODE_SELECT_OPEN_MODE_APP = "0";
        /// <summary>モード選択(サーバ管理にセットする値)</summary>
        public const string MODE_SELECT_OPEN_MODE_SELECT = "1";

        /// <summary>サムネイルサイズ 大</summary>
        public const int THUMBNAIL_SIZE_LARGE = 1;
        /// <summary>サムネイルサイズ 中</summary>
        public const int THUMBNAIL_SIZE_MIDDLE = 2;
        /// <summary>サムネイルサイズ 小</summary>
        public const int THUMBNAIL_SIZE_SMALL = 3;

        //入力型
        /// <summary>テキストボックス</summary>
        public const string INPUT_TYPE_TEXT = "T";
        /// <summary>複数行テキストボックス</summary>
        public const string INPUT_TYPE_TEXTAREA = "A";
        /// <summary>ラジオボタン</summary>
        public const string INPUT_TYPE_RADIO = "R";
        /// <summary>チェックボックス</summary>
        public const string INPUT_TYPE_CHECK = "C";
        /// <summary>選択肢</summary>
        public const string INPUT_TYPE_SELECT = "S";
        /// <summary>メールアドレス</summary>
        public const string INPUT_TYPE_MAILADDRESS = "M";
        /// <summary>住所入力</summary>
        public const string INPUT_TYPE_ADDRESS = "J";
        /// <summary>日付入力</summary>
        public const string INPUT_TYPE_DATE = "B";

        //フリー方式最高数
        /// <summary>フリー方式最高数</summary>
        public const int FREE_MODULE_MAX_COUNT = 50;

        //操作制限
        /// <summary>パスワードなし</summary>
        public const string LIMIT_OPERATION_NON_PASSWORD = "P";
        /// <summary>管理者</summary>
        public const string LIMIT_OPERATION_ADMIN = "A";
        /// <summary>サイト</summary>
        public const string LIMIT_OPERATION_SITE = "S";

        //サイト再現モード区分
        /// <summary>画像、ファイルの解像処理:画像リサイズ</summary>
        public const string SITE_CREATE_MODE_RESOLUTION = "R";
        /// <summary>画像、ファイルの解像処理:画像アップロード</summary>
        public const string SITE_CREATE_MODE_UNION = "U";

        //ユニオン実行モード区分
        /// <summary>テストモード:全体調プレビュー</summary>
        public const string SITE_UNION_MODE_TEST = "T";
        /// <summary>プレビューモード:サイトプレビュー</summary>
        public const string SITE_UNION_MODE_PREVIEW = "P";
        /// <summary>リアルモード:サーバデータ送信</summary>
        public const string SITE_UNION_MODE_REAL = "R";

        //受注発送フォーム項目
        /// <summary>受注発送フォーム項目:お名前</summary>
        public const int ORDER_FORM_ITEM_NAME = 1;
        /// <summary>受注発送フォーム項目:お名前（会社名）</summary>
        public const int ORDER_FORM_ITEM_COMPANY = 2;
        /// <summary>受注発送フォーム項目:郵便番号</summary>
        public const int ORDER_FORM_ITEM_POST = 3;
        /// <summary>受注発送フォーム項目:住所</summary>
        public const int ORDER_FORM_ITEM_ADDR = 4;
        /// <summary>受注発送フォーム項目:メール</summary>
        public const int ORDER_FORM_ITEM_MAIL = 5;
        /// <summary>受注発送フォーム項目:お支払いに関して</summary>
        public const int ORDER_FORM_ITEM_PAYMENT = 6;
        /// <summary>受注発送フォーム項目:電話</summary>
        public const int ORDER_FORM_ITEM_TEL = 7;
        /// <summary>受注発送フォーム項目:FAX</summary>
        public const int ORDER_FORM_ITEM_FAX = 8;
        /// <summary>受注発送フォーム項目:連絡の取れる時間帯</summary>
        public const int ORDER_FORM_ITEM_DAYTIME = 9;
        /// <summary>受注発送フォーム項目:誕生日</summary>
        public const int ORDER_FORM_ITEM_BIRTHDAY = 10;
        /// <summary>受注発送フォーム項目:性別</summary>
        public const int ORDER_FORM_ITEM_SEX = 11;

        /// <summary>消費税区分 内税</summary>
        public const string TAX_INCLUDE = "I";
        /// <summary>消費税区分 外税</summary>
        public const string TAX_EXCLUDE = "O";

        /// <summary>消費税処理方法 切捨て</summary>
        public const string TAX_CUTOFF = "D";
        /// <summary>消費税処理方法 四捨五入</summary>
        public const string TAX_ROUNDOFF = "R";
        /// <summary>消費税処理方法 切上げ</summary>
        public const string TAX_ROUNDUP = "U";

        /// <summary>商品項目サイズ</summary>
        public const int ITEM_CMD_ITEM_ID_FIELD_SIZE = 8;
        /// <summary>商品項目数</summary>
        public const int ITEM_CLMCOUNT = 10;
        /// <summary>商品規格規格定型文書プレビュー時のウィンドウ横幅</summary>
        public const int ITEM_DEFAULT_NAIL_SIZE = 300;
        /// <summary>商品分類名サイズ</summary>
        public const int ITEM_CATEGORY_COMMODITY_CATEGORY_NAME_FIELD_SIZE = 128;
        /// <summary>商品グループ名サイズ</summary>
        public const int ITEM_GROUP_PRODUCT_GRP_NAME_FIELD_SIZE = 128;
        /// <summary>任意項目名サイズ</summary>
        public const int ITEM_FREE_ARBITRARY_ITEM_NAME_FIELD_SIZE = 64;

        /// <summary>送料の格 全国一律</summary>
        public const string CARRIAGE_TYPE_ZENKOKUICHIRITSU = "U";
        /// <summary>送料の格 都道府県別</summary>
        public const string CARRIAGE_TYPE_TODOUFUKENBETSU = "D";

        /// <summary>送料の計算方法 いずれか高い方</summary>
        public const string CARRIAGE_COMPUMETHOD_HIGHEST = "H";
        /// <summary>送料の計算方法 タイプ別にプラス</summary>
        public const string CARRIAGE_COMPUMETHOD_ADDFORTYPE = "T";
        /// <summary>送料の計算方法 商品別にプラス</summary>
        public const string CARRIAGE_COMPUMETHOD_ADDFORCOMMO = "C";

        //共通ヘルプファイルURL
        /// <summary>ヘルプURL：レイアウト作成</summary>
        public const string HELP_URL_LAYOUT_EDIT = @"02_AEF\02_AMC\AMC_01\AMC_0101\default.html";
        /// <summary>ヘルプURL：フリー方式画面編集</summary>
        public const string HELP_URL_FREE_LAYOUT = @"02_AEF\02_AMC\AMC_01\AMC_0102.html";
        /// <summary>ヘルプURL：サイドバー設定</summary>
        public const string HELP_URL_SIDEBER_SET = @"02_AEF\02_AMC\AMC_01\default.html";
        /// <summary>ヘルプURL：サイドバー設定機能選択</summary>
        public const string HELP_URL_SIDEBER_SET_FUNC_SELECT = @"02_AEF\02_AMC\AMC_01\AMC_0103.html";
        /// <summary>ヘルプURL：サイドバー設定機能追加</summary>
        public const string HELP_URL_SIDEBER_SET_FUNC_ADD = @"02_AEF\02_AMC\AMC_01\AMC_0104\default.html";
        /// <summary>ヘルプURL：デザインテンプレート登録</summary>
        public const string HELP_URL_MODULE_STOCK = @"01_ABI\ABI_05.html";
        /// <summary>ヘルプURL：サイトマップ</summary>
        public const string HELP_URL_PAGE_SITE_MAP = @"02_AEF\02_AMC\AMC_02\default.html";
        /// <summary>ヘルプURL：パーツ在庫登録(ABI_06)</summary>
        public const string HELP_URL_PARTS_STOCK = @"01_ABI\ABI_06.html";
        /// <summary>ヘルプURL：カート設定</summary>
        public const string HELP_URL_CART_SET = @"02_AEF\02_AMC\AMC_03\default.html";
        /// <summary>ヘルプURL：商品販売情報登録</summary>
        public const string HELP_URL_SALE_ITEM_COMP = @"02_AEF\02_AMC\AMC_03\AMC_0301\default.html";
        /// <summary>ヘルプURL：店舗データインポート機能</summary>
        public const string HELP_URL_SALE_ITEM_IMPORT = @"02_AEF\02_AMC\AMC_03\AMC_0303\default.html";
        /// <summary>ヘルプURL：店舗データエクスポート機能</summary>
        public const string HELP_URL_SALE_ITEM_EXPORT = @"02_AEF\02_AMC\AMC_03\AMC_0304\default.html";
        /// <summary>ヘルプURL：カート設定初期設定</summary>
        public const string HELP_URL_CART_SET_INITIAL_SET = @"02_AEF\02_AMC\AMC_03\AMC_0305\default.html";
        /// <summary>ヘルプURL：カート設定送料設定</summary>
        public const string HELP_URL_CART_SET_POSTAGE = @"02_AEF\02_AMC\AMC_03\AMC_0306\default.html";
        /// <summary>ヘルプURL：カート設定発送メール設定</summary>
        public const string HELP_URL_CART_SET_ORDER_MAIL = @"02_AEF\02_AMC\AMC_03\AMC_0307.html";
        /// <summary>ヘルプURL：カート設定消費税設定</summary>
        public const string HELP_URL_CART_SET_TAX_SET = @"02_AEF\02_AMC\AMC_03\AMC_0308.html";
        /// <summary>ヘルプURL：データ管理</summary>
        public const string HELP_URL_DATA_KANRI = @"02_AEF\02_AMC\AMC_04\default.html";
        /// <summary>ヘルプURL：データ管理(サーバー画像の登録)</summary>
        public const string HELP_URL_DATA_KANRI_IMG = @"02_AEF\02_AMC\AMC_04\AMC_0401\default.html";
        /// <summary>ヘルプURL：データ管理(サーバーファイルの登録)</summary>
        public const string HELP_URL_DATA_KANRI_FILE = @"02_AEF\02_AMC\AMC_04\AMC_0402.html";
        /// <summary>ヘルプURL：アップフォルダ</summary>
        public const string HELP_URL_UPLOAD_FOLDER = @"01_ABI\ABI_07.html";
        /// <summary>ヘルプURL：参考媒体</summary>
        public const string HELP_URL_REFERENCE = @"01_ABI\ABI_08.html";
        /// <summary>ヘルプURL：設定カテゴリ</summary>
        public const string HELP_URL_CONFIG = @"02_AEF\02_AMC\AMC_07\default.html";
        /// <summary>ヘルプURL：各種設定(サイト情報設定)</summary>
        public const string HELP_URL_OPEN_SET_SITE_INFO = @"02_AEF\02_AMC\AMC_07\AMC_0701.html";
        /// <summary>ヘルプURL：各種設定(ページ情報設定)</summary>
        public const string HELP_URL_OPEN_SET_PAGE_INFO = @"02_AEF\02_AMC\AMC_07\AMC_0702.html";
        /// <summary>ヘルプURL：各種設定(サーバ管理設定)</summary>
        public const string HELP_URL_OPEN_SET_SERVER_SET = @"02_AEF\02_AMC\AMC_07\AMC_0703.html";
        /// <summary>ヘルプURL：各種設定確認(サイト設定)</summary>
        public const string HELP_URL_SET_KAKUNIN_SITE_SET = @"02_AEF\02_AMC\AMC_07\AMC_0704.html";
        /// <summary>ヘルプURL：各種設定確認(カート設定)</summary>
        public const string HELP_URL_SET_KAKUNIN_CART_SET = @"02_AEF\02_AMC\AMC_07\AMC_0705\default.html";
        /// <summary>ヘルプURL：各種設定確認(ユーザー設定)</summary>
        public const string HELP_URL_SET_KAKUNIN_USER_SET = @"02_AEF\02_AMC\AMC_07\AMC_0706.html";
        /// <summary>ヘルプURL：各種設定確認(データ設定)</summary>
        public const string HELP_URL_SET_KAKUNIN_DATA_SET = @"02_AEF\02_AMC\AMC_07\AMC_0707.html";
        /// <summary>ヘルプURL：各種設定確認(ファイル容量確認)</summary>
        public const string HELP_URL_SET_KAKUNIN_FILE_CAPA = @"02_AEF\02_AMC\AMC_07\AMC_0708\default.html";
        /// <summary>ヘルプURL：各種設定確認(ページ参照アドレス)</summary>
        public const string HELP_URL_SET_KAKUNIN_PAGE_ADDRESS = @"02_AEF\02_AMC\AMC_07\AMC_0709.html";
        /// <summary>ヘルプURL：データ操作(データ削除)</summary>
        public const string HELP_URL_DATA_SOUSA_DELETE = @"02_AEF\02_AMC\AMC_07\AMC_0710\default.html";
        /// <summary>ヘルプURL：データ操作(データ再構築)</summary>
        public const string HELP_URL_DATA_SOUSA_RECONSTRUCTION = @"02_AEF\02_AMC\AMC_07\AMC_0711.html";
        /// <summary>ヘルプURL：パスワード管理</summary>
        public const string HELP_URL_PASSWORD_KANRI = @"02_AEF\02_AMC\AMC_07\AMC_0712\default.html";
        /// <summary>ヘルプURL：サイトマップ</summary>
        public const string HELP_URL_SITE_MAP = @"02_AEF\02_AMC\AMC_07\AMC_0702.html";
        /// <summary>ヘルプURL：モード選択</summary>
        public const string HELP_URL_MODE_SELECT = @"02_AEF\01_ASC\ASC_01\ASC_0105\ASC_010501.html";
        /// <summary>ヘルプURL：サイトカラー設定</summary>
        public const string HELP_URL_COLOR_SET = @"02_AEF\02_AMC\AMC_01\AMC_0101\AMC_010104\AMC_01010401.html";
        /// <summary>ヘルプURL：レイアウト選択</summary>
        public const string HELP_URL_LAYOUT_SELECT = @"02_AEF\02_AMC\AMC_01\AMC_0105\AMC_010501.html";
        /// <summary>ヘルプURL：サイト開設時更新設定</summary>
        public const string HELP_URL_ACT_AT_UPDATE = @"02_AEF\02_AMC\AMC_03\AMC_0303\default.html";

        /// <summary>消費税 5%</summary>
        public const decimal DEFAULT_TAX_RATE = 5.00M;  //消費税(5%)
    }
}
