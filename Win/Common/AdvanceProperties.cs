/*
 * Keeps application-wide state in static fields behind static get/set properties, so every screen
 * reads and writes the same values for the whole process. That state covers the selected site, the
 * editing, preview and selection modes, page, parts and item choices, menu structures, editor
 * colours and the logged-in user. Nothing is initialised here: strings, objects, DataSet and
 * Hashtable values start null, flags start false and colours start as Color.Empty until a caller
 * sets them. AppPath and SitePath are computed on every read, and SitePath uses SiteFolderName.
 */
using System;
using System.Data;
using System.IO;
using System.Drawing;

namespace SHARP.Advance.Win.Common
{
	/// <summary>
	/// グローバル変数を定義したクラスです
	/// </summary>
	public class AdvanceProperties
	{
        #region プロパティ変数

        /// <summary>
        /// Each static field below backs the property with the same stem, for example SiteIdValue
        /// behind SiteId.
        /// </summary>
        private static string SiteIdValue;

		private static string EditModeValue;

        private static bool PreviewOpenedValue;

        private static string PreviewUrlValue;

        private static string PreviewDocumentValue;

        /// <summary>
        /// Stays null until assigned. The property hands out this same DataSet instance, not a
        /// copy.
        /// </summary>
        private static DataSet SearchOptionDataSetValue;

        private static bool IsEditedSubFormValue;

        private static string SiteSelectModeValue;

        private static string ModeSelectModeValue;

        private static string SiteSaveNameValue;

        private static bool IsNewEntryValue;

        private static string SiteFolderNameValue;
        
        private static bool IsPasswordSettingModeValue;

        private static string SiteCreateModeValue;

        private static string SiteUnionModeValue;

        private static bool IsPreviewValue;

        private static string PatternIdValue;

        /// <summary>
        /// The Color fields default to Color.Empty until set, which is distinct from any named
        /// colour.
        /// </summary>
        private static Color EditBackColorValue;

        private static Color TextColorValue;

        private static Color LinkNoVisitColorValue;

        private static Color LinkSelectColorValue;

        private static Color LinkExistVisitColorValue;

        private static string ModuleIDValue;
        /// <summary>ログイン者の情報</summary>
        private static UserInfo UserInfoValue;

        /// <summary>
        /// The menu and module Hashtables are null until assigned. Readers get the stored instance,
        /// so changes made through it are seen by every reader.
        /// </summary>
        private static System.Collections.Hashtable VerticalMenu1StructureValue;

        private static System.Collections.Hashtable VerticalMenu2StructureValue;

        private static System.Collections.Hashtable ModuleStockStructureValue;

        private static bool IsDefaultModuleValue;

        /// <summary>コンテンツグループ/ページのオープンモード</summary>
        private static string PageCategoryOpenModeValue;

        private static string PageIdValue;

        private static string PageNameValue;

        private static string PageKindValue;

        private static string PartsIDValue;

        private static string PartsNameValue;

        private static string PartsDocValue;

        /// <summary>
        /// Typed as object, so readers must cast it to whatever type the writer stored.
        /// </summary>
        private static object PartsDataValue;

        private static string ItemIdValue;

        private static string ItemNameValue;

        /// <summary>初期表示で使う画像ファイル名</summary>
        private static readonly string[] defaultImageFile =
            {
                "01.jpg"
                , "02.jpg"
                , "03.jpg"
                , "04.jpg"
                , "05.jpg"
                , "06.jpg"
                , "07.jpg"
                , "08.jpg"
                , "category01.png"
                , "category02.png"
                , "category03.png"
                , "nowprinting_65.png"
                , "nowprinting_130.png"
                , "nowprinting_300.png"
                , "new.png"
                , "osusume.png"
                , "spacer.gif"
                , "tokka.png"
                , "zzzsmp_300a.jpg"
                , "zzzsmp_300b.jpg"
                , "zzzsmp_300c.jpg"
                , "zzzsmp_300d.jpg"
                , "zzzsmp_a.png"
                , "zzzsmp_b.png"
                , "zzzsmp_amex.gif"
                , "zzzsmp_diners.gif"
                , "zzzsmp_jcb.gif"
                , "zzzsmp_master.gif"
                , "zzzsmp_visa.gif"
                , "zzzsmp_bar.png"
                , "zzzsmp_header.png"
                , "zzzsmp_main.png"
                , "zzzsmp_map.png"
                , "zzzsmp_company_image.png"
            };

        /// <summary>
        /// readonly fixes only the array reference, not its elements. spacer.gif, the single entry
        /// here, also appears in the longer default list.
        /// </summary>
        private static readonly string[] newDefaultImageFile =
            {
                "spacer.gif"
            };



        #endregion

        #region プロパティ定義

        /// <summary>サイトＩＤ</summary>
        public static string SiteId
		{
			// The properties pass values straight through, with no validation or change
			// notification, so any value, including null, is stored as given.
			get { return SiteIdValue; }
			set { SiteIdValue = value; }
		}

        /// <summary>編集画面のモード</summary>
        public static string EditMode
		{
			get { return EditModeValue; }
			set { EditModeValue = value; }
		}

        /// <summary>プレビューが開いているかどうか</summary>
        public static bool PreviewOpened
        {
            get { return PreviewOpenedValue; }
            set { PreviewOpenedValue = value; }
        }

        /// <summary>プレビューURL</summary>
        public static string PreviewUrl
        {
            get { return PreviewUrlValue; }
            set { PreviewUrlValue = value; }
        }

        /// <summary>プレビューで読み込むドキュメントPath</summary>
        public static string PreviewDocument
        {
            get { return PreviewDocumentValue; }
            set { PreviewDocumentValue = value; }
        }

        /// <summary> サイトした検索対象のデータセット</summary>
        public static DataSet SearchOptionDataSet
        {
            get { return SearchOptionDataSetValue; }
            set { SearchOptionDataSetValue = value; }
        }

        /// <summary>共通規格情報項目の更新チェックフラグ</summary>
        public static bool IsEditedSubForm
        {
            get { return IsEditedSubFormValue; }
            set { IsEditedSubFormValue = value; }
        }

        /// <summary>サイト選択画面のモード</summary>
        public static string SiteSelectMode
        {
            get { return SiteSelectModeValue; }
            set { SiteSelectModeValue = value; }
        }

        /// <summary>サイト分離選択画面のモード</summary>
        public static string ModeSelectMode
        {
            get { return ModeSelectModeValue; }
            set { ModeSelectModeValue = value; }
        }

        /// <summary>サイト複製の複製サイト名称</summary>
        public static string SiteSaveName
        {
            get { return SiteSaveNameValue; }
            set { SiteSaveNameValue = value; }
        }

        /// <summary>新規登録か否か</summary>
        public static bool IsNewEntry
        {
            get { return IsNewEntryValue; }
            set { IsNewEntryValue = value; }
        }

        /// <summary>システムのパス</summary>
        public static string AppPath
        {
            // Read from the AppDomain base directory on every access. Callers in this code still
            // append a backslash whenever one is missing.
            get { return System.AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>サイトのパス</summary>
        public static string SitePath
        {
            get
            {
                try
                {
                    // site is a sibling of the application folder. For example, AppPath
                    // C:\App\bin\ with SiteFolderName s1 gives C:\App\site\s1\ once GetFullPath
                    // removes the ..\ step. A null SiteFolderName concatenates as an empty string.
                    string sitePath = Path.GetFullPath(AppPath + @"..\site\");
                    if (!sitePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        sitePath = sitePath + SiteFolderName + @"\";
                    }
                    return sitePath + SiteFolderName + @"\";

                }
                catch
                {
                    // If GetFullPath throws, the path is returned without normalising, still
                    // containing ..\, but still ending with the folder name and a backslash.
                    return AppPath + @"..\site\" + SiteFolderName + @"\";
                }
            }
        }


        /// <summary>サイトフォルダの名称</summary>
        public static string SiteFolderName
        {
            // SitePath reads this value on every access, so changing it moves every site-relative
            // path at once.
            get { return SiteFolderNameValue; }
            set { SiteFolderNameValue = value; }
        }

        /// <summary>パスワード設定モードか否か</summary>
        public static bool IsPasswordSettingMode
        {
            get { return IsPasswordSettingModeValue; }
            set { IsPasswordSettingModeValue = value; }
        }

        /// <summary>サイト複製・サイト共有の作成オプション</summary>
        public static string SiteCreateMode
        {
            get { return SiteCreateModeValue; }
            set { SiteCreateModeValue = value; }
        }

        /// <summary>サイト統合のチェックオプション</summary>
        public static string SiteUnionMode
        {
            get { return SiteUnionModeValue; }
            set { SiteUnionModeValue = value; }
        }

        /// <summary>プレビュー機能制御用</summary>
        public static bool IsPreview
        {
            // Separate from PreviewOpened; setting either flag leaves the other unchanged.
            get { return IsPreviewValue; }
            set { IsPreviewValue = value; }
        }

        /// <summary>初期表示で利用する画像ファイル配列</summary>
        public static string[] DefaultImageFile
        {
            // Returns the shared 34-name array itself, so a caller that writes into it changes the
            // list for every later reader.
            get { return defaultImageFile; }
        }

        /// <summary>新規用の画像ファイル配列</summary>
        public static string[] NewDefaultImageFile
        {
            // Returns the shared one-element array holding spacer.gif.
            get { return newDefaultImageFile; }
        }

        /// <summary>初期ページ選択画面のページＩＤ</summary>
        public static string PatternId
        {
            get { return PatternIdValue; }
            set { PatternIdValue = value; }
        }

        /// <summary>共通・共有データ編集画面の背景色</summary>
        public static Color EditBackColor
        {
            get { return EditBackColorValue; }
            set { EditBackColorValue = value; }
        }

        /// <summary>共通・共有データ編集画面の文字色</summary>
        public static Color TextColor
        {
            get { return TextColorValue; }
            set { TextColorValue = value; }
        }

        /// <summary>共通・共有データ編集画面の文字色（ハイパーリンク・未訪問時）</summary>
        public static Color LinkNoVisitColor
        {
            get { return LinkNoVisitColorValue; }
            set { LinkNoVisitColorValue = value; }
        }

        /// <summary>共通・共有データ編集画面の文字色（ハイパーリンク・クリック時）</summary>
        public static Color LinkSelectColor
        {
            get { return LinkSelectColorValue; }
            set { LinkSelectColorValue = value; }
        }

        /// <summary>共通・共有データ編集画面の文字色（ハイパーリンク・訪問済み）</summary>
        public static Color LinkExistVisitColor
        {
            get { return LinkExistVisitColorValue; }
            set { LinkExistVisitColorValue = value; }
        }

        /// <summary>モジュールＩＤ</summary>
        public static string ModuleId
        {
            get { return ModuleIDValue; }
            set { ModuleIDValue = value; }
        }

        /// <summary>第１階層メニュー情報</summary>
        public static System.Collections.Hashtable VerticalMenu1Structure
        {
            get { return VerticalMenu1StructureValue; }
            set { VerticalMenu1StructureValue = value; }
        }

        /// <summary>第２階層メニュー情報</summary>
        public static System.Collections.Hashtable VerticalMenu2Structure
        {
            get { return VerticalMenu2StructureValue; }
            set { VerticalMenu2StructureValue = value; }
        }

        /// <summary>モジュール育成メニュー情報</summary>
        public static System.Collections.Hashtable ModuleStockStructure
        {
            get { return ModuleStockStructureValue; }
            set { ModuleStockStructureValue = value; }
        }

        /// <summary>画面起動時の初期化関連のフラグ</summary>
        public static bool IsDefaultModule
        {
            get { return IsDefaultModuleValue; }
            set { IsDefaultModuleValue = value; }
        }

        /// <summary>ログイン者の情報</summary>
        public static UserInfo UserInfoData
        {
            // Holds the current UserInfo instance, which stays null until one is assigned.
            get { return UserInfoValue; }
            set { UserInfoValue = value; }
        }

        /// <summary>コンテンツグループ/ページのオープンモード</summary>
        public static string PageCategoryOpenMode
        {
            get { return PageCategoryOpenModeValue; }
            set { PageCategoryOpenModeValue = value; }
        }

        /// <summary>ページID</summary>
        public static string PageId
        {
            get { return PageIdValue; }
            set { PageIdValue = value; }
        }

        /// <summary>ページの名称</summary>
        public static string PageName
        {
            get { return PageNameValue; }
            set { PageNameValue = value; }
        }

        /// <summary>ページの種別</summary>
        public static string PageKind
        {
            get { return PageKindValue; }
            set { PageKindValue = value; }
        }

        /// <summary>パーツEntryのID</summary>
        public static string PartsID
        {
            get { return PartsIDValue; }
            set { PartsIDValue = value; }
        }

        /// <summary>パーツEntryの名称</summary>
        public static string PartsName
        {
            get { return PartsNameValue; }
            set { PartsNameValue = value; }
        }

        /// <summary>パーツEntryの対象ドキュメント種別</summary>
        public static string PartsDoc
        {
            get { return PartsDocValue; }
            set { PartsDocValue = value; }
        }

        /// <summary>パーツEntryのパーツData</summary>
        public static object PartsData
        {
            get { return PartsDataValue; }
            set { PartsDataValue = value; }
        }

        /// <summary>Item情報のID</summary>
        public static string ItemId
        {
            get { return ItemIdValue; }
            set { ItemIdValue = value; }
        }
        
        /// <summary>Item情報のName</summary>
        public static string ItemName
        {
            get { return ItemNameValue; }
            set { ItemNameValue = value; }
        }

        #endregion
    }
}
