/*
 * Defines two row entities: DtPageItemSaleData holds one page's display settings (background color
 * and image file, comment display count, list frame thickness and color, background colors, next
 * and previous page switching values), and DtModuleCategoryLinkData holds a module's font, size,
 * colors and icon setting. Like DtModuleItemListData and DtItemGroupData, each keeps one private
 * field per column and overrides SetData twice, once for a DataRow addressed by the COLUMN_ names
 * and once for a split text line read by position from INDEX_DATA_START. The line overloads take
 * the site id from AdvanceProperties.SiteId instead of the line. DtModuleCategoryLinkData has the
 * same columns, types and read order as DtModuleItemListData; only TABLE_NAME differs.
 */
using System;
using System.Data;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    // ********************** Class module **********************
    // DT_PAGE_ITEM_SALE　　　　　　　　　　　　

    /// <summary>
    /// DT_PAGE_ITEM_SALE
    /// </summary>
    public class DtPageItemSaleData : AbstractDataClass
    {
        /// <summary>テーブル名</summary>
        public const string TABLE_NAME = "DT_PAGE_ITEM_SALE";
        /// <summary>カラム名（サイトID）</summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>カラム名（ページID）</summary>
        public const string COLUMN_PAGE_ID = "PAGE_ID";
        /// <summary>カラム名（ページ背景色）</summary>
        public const string COLUMN_PAGE_BGCOLOR = "PAGE_BGCOLOR";
        /// <summary>カラム名（ページ背景画像ファイル名）</summary>
        public const string COLUMN_PAGE_BACKGROUND_FILE = "PAGE_BACKGROUND_FILE";
        /// <summary>カラム名（コメント表示数）</summary>
        public const string COLUMN_COM_NUM_PAGE = "COM_NUM_PAGE";
        /// <summary>カラム名（商品歌一覧枠線太さ）</summary>
        public const string COLUMN_CMD_ITEM_FRM_THICK = "CMD_ITEM_FRM_THICK";
        /// <summary>カラム名（商品一覧枠線色）</summary>
        public const string COLUMN_CMD_ITEM_FRM_CLR = "CMD_ITEM_FRM_CLR";
        /// <summary>カラム名（ブランド名背景色）</summary>
        public const string COLUMN_BKCOLOR_BRAND_NAME = "BKCOLOR_BRAND_NAME";
        /// <summary>カラム名（商品一覧背景色）</summary>
        public const string COLUMN_BKCOLOR_CMD_ITEM_FRM = "BKCOLOR_CMD_ITEM_FRM";
        /// <summary>カラム名（商品一覧ページ切り替え（次ページ））</summary>
        public const string COLUMN_PAGE_TURNING_NEXT = "PAGE_TURNING_NEXT";
        /// <summary>カラム名（商品一覧ページ切り替え（前ページ））</summary>
        public const string COLUMN_PAGE_TURNING_LAST = "PAGE_TURNING_LAST";
        
        /// <summary>データ型定義（サイトID）</summary>
        public const OleDbType TYPE_SITE_ID = OleDbType.Integer;
        /// <summary>データ型定義（ページＩＤ）</summary>
        public const OleDbType TYPE_PAGE_ID = OleDbType.Integer;
        /// <summary>データ型定義（ページ背景色）</summary>
        public const OleDbType TYPE_PAGE_BGCOLOR = OleDbType.Char;
        /// <summary>データ型定義（ページ背景画像ファイル名）</summary>
        public const OleDbType TYPE_PAGE_BACKGROUND_FILE = OleDbType.VarChar;
        /// <summary>データ型定義（コメント表示数）</summary>
        public const OleDbType TYPE_COM_NUM_PAGE = OleDbType.Integer;
        /// <summary>データ型定義（商品歌一覧枠線太さ）</summary>
        public const OleDbType TYPE_CMD_ITEM_FRM_THICK = OleDbType.Integer;
        /// <summary>データ型定義（商品一覧枠線色）</summary>
        public const OleDbType TYPE_CMD_ITEM_FRM_CLR = OleDbType.Char;
        /// <summary>データ型定義（ブランド名背景色）</summary>
        public const OleDbType TYPE_BKCOLOR_BRAND_NAME = OleDbType.Char;
        /// <summary>データ型定義（商品一覧背景色）</summary>
        public const OleDbType TYPE_BKCOLOR_CMD_ITEM_FRM = OleDbType.Char;
        /// <summary>データ型定義（商品一覧ページ切り替え（次ページ））</summary>
        public const OleDbType TYPE_PAGE_TURNING_NEXT = OleDbType.VarChar;
        /// <summary>データ型定義（商品一覧ページ切り替え（前ページ））</summary>
        public const OleDbType TYPE_PAGE_TURNING_LAST = OleDbType.VarChar;

        /// <summary>
        /// Four of the eleven fields are ints (the two ids, comNumPage and cmdItemFrmThick),
        /// matching the OleDbType.Integer constants; the other seven are strings matching the Char
        /// and VarChar ones. Both SetData overloads assign every field.
        /// </summary>
        private int siteId;
        private int pageId;
        private string pageBgcolor;
        private string pageBackgroundFile;
        private int comNumPage;
        private int cmdItemFrmThick;
        private string cmdItemFrmClr;
        private string bkcolorBrandName;
        private string bkcolorCmdItemFrm;
        private string pageTurningNext;
        private string pageTurningLast;

        /// <summary>サイトＩＤ</summary>
        public int SiteId
        {
            get { return siteId; }
            set { siteId = value; }
        }
        /// <summary>ページＩＤ</summary>
        public int PageId
        {
            get { return pageId; }
            set { pageId = value; }
        }
        /// <summary>ページ背景色</summary>
        public string PageBgcolor
        {
            get { return pageBgcolor; }
            set { pageBgcolor = value; }
        }
        /// <summary>ページ背景画像ファイル名</summary>
        public string PageBackgroundFile
        {
            get { return pageBackgroundFile; }
            set { pageBackgroundFile = value; }
        }
        /// <summary>コンメント表示数</summary>
        public int ComNumPage
        {
            get { return comNumPage; }
            set { comNumPage = value; }
        }
        /// <summary>商品歌一覧枠線太さ</summary>
        public int CmdItemFrmThick
        {
            get { return cmdItemFrmThick; }
            set { cmdItemFrmThick = value; }
        }
        /// <summary>商品一覧枠線色</summary>
        public string CmdItemFrmClr
        {
            get { return cmdItemFrmClr; }
            set { cmdItemFrmClr = value; }
        }
        /// <summary>ブランド名背景色</summary>
        public string BkcolorBrandName
        {
            get { return bkcolorBrandName; }
            set { bkcolorBrandName = value; }
        }
        /// <summary>商品一覧背景色</summary>
        public string BkcolorCmdItemFrm
        {
            get { return bkcolorCmdItemFrm; }
            set { bkcolorCmdItemFrm = value; }
        }
        /// <summary>商品一覧ページ切り替え（次ページ）</summary>
        public string PageTurningNext
        {
            get { return pageTurningNext; }
            set { pageTurningNext = value; }
        }
        /// <summary>商品一覧ページ切り替え（前ページ）</summary>
        public string PageTurningLast
        {
            get { return pageTurningLast; }
            set { pageTurningLast = value; }
        }
        

        /// <summary>
        ///  値を取り込ます
        /// </summary>
        /// <param name="row">値</param>
        public override void SetData(DataRow row)
        {
            // Reads all eleven columns by name, so the source table must contain each of them; a
            // missing one makes the DataRow indexer throw ArgumentException partway through,
            // leaving the fields before it already overwritten.
            this.siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            this.pageId = AdvanceUtil.ConvInt(row[COLUMN_PAGE_ID]);
            this.pageBgcolor = AdvanceUtil.ConvString(row[COLUMN_PAGE_BGCOLOR]);
            this.pageBackgroundFile = AdvanceUtil.ConvString(row[COLUMN_PAGE_BACKGROUND_FILE]);
            // The two numeric display settings go through ConvInt rather than ConvString, in step
            // with TYPE_COM_NUM_PAGE and TYPE_CMD_ITEM_FRM_THICK being Integer.
            this.comNumPage = AdvanceUtil.ConvInt(row[COLUMN_COM_NUM_PAGE]);
            this.cmdItemFrmThick = AdvanceUtil.ConvInt(row[COLUMN_CMD_ITEM_FRM_THICK]);
            this.cmdItemFrmClr = AdvanceUtil.ConvString(row[COLUMN_CMD_ITEM_FRM_CLR]);
            this.bkcolorBrandName = AdvanceUtil.ConvString(row[COLUMN_BKCOLOR_BRAND_NAME]);
            this.bkcolorCmdItemFrm = AdvanceUtil.ConvString(row[COLUMN_BKCOLOR_CMD_ITEM_FRM]);
            this.pageTurningNext = AdvanceUtil.ConvString(row[COLUMN_PAGE_TURNING_NEXT]);
            this.pageTurningLast = AdvanceUtil.ConvString(row[COLUMN_PAGE_TURNING_LAST]);
        }

        /// <summary>
        ///  値を取り込ます
        /// </summary>
        /// <param name="line">値</param>
        public override void SetData(string[] line)
        {
            // Positional read: every c++ moves to the next element, so the statement order below
            // is the line layout. With INDEX_DATA_START = k: pageId k, pageBgcolor k+1,
            // pageBackgroundFile k+2, comNumPage k+3, cmdItemFrmThick k+4, cmdItemFrmClr k+5,
            // bkcolorBrandName k+6, bkcolorCmdItemFrm k+7, pageTurningNext k+8, pageTurningLast
            // k+9. A line shorter than k+10 elements throws IndexOutOfRangeException partway
            // through, and inserting or moving a statement shifts every later field.
            int c = INDEX_DATA_START;
            // The site id is taken from the current application setting and the line is not read
            // for it, so pageId is the first positional value.
            this.siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            // pageId is the only key column taken from the line.
            this.pageId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);

            // String columns receive NULL_VALUE_STRING as the second argument and int columns
            // NULL_VALUE_INT; keep that pairing when adding a column so the converter matches the
            // field type.
            this.pageBgcolor = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            this.pageBackgroundFile = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // comNumPage at k+3 and cmdItemFrmThick at k+4 are the only positions after pageId
            // converted with ConvInt; every other one goes through ConvString.
            this.comNumPage = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            this.cmdItemFrmThick = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            this.cmdItemFrmClr = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            this.bkcolorBrandName = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            this.bkcolorCmdItemFrm = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // The next-page value precedes the previous-page value in the line, the same order as
            // the column constants.
            this.pageTurningNext = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            this.pageTurningLast = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
        }
    }

    // ********************** Class module **********************
    // DT_MODULE_CATEGORY_LINK ````````````````````````````````````` 

    /// <summary>
    /// MODULEデータエンティティ
    /// </summary>
    public class DtModuleCategoryLinkData : AbstractDataClass
    {
        /// <summary>テーブル名</summary>
        public const string TABLE_NAME = "DT_MODULE_CATEGORY_LINK";
        /// <summary>カラム名（サイトID）</summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>カラム名（モジュールID）</summary>
        public const string COLUMN_MODULE_ID = "MODULE_ID";
        /// <summary>カラム名（FONT種類）</summary>
        public const string COLUMN_FONT_KIND = "FONT_KIND";
        /// <summary>カラム名（SIZE種類）</summary>
        public const string COLUMN_SIZE_KIND = "SIZE_KIND";
        /// <summary>カラム名（CHAR色）</summary>
        public const string COLUMN_CHAR_COLOR = "CHAR_COLOR";
        /// <summary>カラム名（BK色）</summary>
        public const string COLUMN_BKCOLOR = "BKCOLOR";
        /// <summary>カラム名（アイコン表示</summary>
        public const string COLUMN_ICON_SETTING = "ICON_SETTING";

        /// <summary>データ型定義（サイトＩＤ）</summary>
        public const OleDbType TYPE_SITE_ID = OleDbType.Integer;
        /// <summary>データ型定義（モジュールＩＤ）</summary>
        public const OleDbType TYPE_MODULE_ID = OleDbType.Integer;
        /// <summary>データ型定義（ＦＯＮＴ種類）</summary>
        public const OleDbType TYPE_FONT_KIND = OleDbType.VarChar;
        /// <summary>データ型定義（ＳＩＺＥ種類）</summary>
        public const OleDbType TYPE_SIZE_KIND = OleDbType.Char;
        /// <summary>データ型定義（ＣＨＡＲ色）</summary>
        public const OleDbType TYPE_CHAR_COLOR = OleDbType.Char;
        /// <summary>データ型定義（ＢＫ色）</summary>
        public const OleDbType TYPE_BKCOLOR = OleDbType.Char;
        /// <summary>データ型定義（アイコン表示）</summary>
        public const OleDbType TYPE_ICON_SETTING = OleDbType.VarChar;

        /// <summary>
        /// Seven fields matching the seven COLUMN_ constants; both SetData overloads overwrite all
        /// of them.
        /// </summary>
        private int siteId;
        private int moduleId;
        private string fontKind;
        private string sizeKind;
        private string charColor;
        private string bkcolor;
        private string iconSetting;

        /// <summary>サイトＩＤ</summary>
        public int SiteId
        {
            get { return siteId; }
            set { siteId = value; }
        }

        /// <summary>モジュールＩＤ</summary>
        public int ModuleId
        {
            get { return moduleId; }
            set { moduleId = value; }
        }
        /// <summary>ＦＯＮＴ種類</summary>
        public string FontKind
        {
            get { return fontKind; }
            set { fontKind = value; }
        }
        /// <summary>ＳＩＺＥ種類</summary>
        public string SizeKind
        {
            get { return sizeKind; }
            set { sizeKind = value; }
        }
        /// <summary>ＣＨＡＲ色</summary>
        public string CharColor
        {
            get { return charColor; }
            set { charColor = value; }
        }
        /// <summary>ＢＫ色</summary>
        public string Bkcolor
        {
            get { return bkcolor; }
            set { bkcolor = value; }
        }
        /// <summary>アイコン表示</summary>
        public string IconSetting
        {
            get { return iconSetting; }
            set { iconSetting = value; }
        }

        /// <summary>
        ///  値を取り込ます
        /// </summary>
        /// <param name="row">値</param>
        public override void SetData(DataRow row)
        {
            // By-name read of the seven columns; apart from TABLE_NAME this is the same mapping as
            // DtModuleItemListData.SetData(DataRow), so a row with these columns fills either
            // class the same way.
            this.siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            this.moduleId = AdvanceUtil.ConvInt(row[COLUMN_MODULE_ID]);
            this.fontKind = AdvanceUtil.ConvString(row[COLUMN_FONT_KIND]);
            this.sizeKind = AdvanceUtil.ConvString(row[COLUMN_SIZE_KIND]);
            this.charColor = AdvanceUtil.ConvString(row[COLUMN_CHAR_COLOR]);
            this.bkcolor = AdvanceUtil.ConvString(row[COLUMN_BKCOLOR]);
            this.iconSetting = AdvanceUtil.ConvString(row[COLUMN_ICON_SETTING]);
        }

        /// <summary>
        ///  値を取り込ます
        /// </summary>
        /// <param name="line">値</param>
        public override void SetData(string[] line)
        {
            // Positional layout with INDEX_DATA_START = k: moduleId k, fontKind k+1, sizeKind k+2,
            // charColor k+3, bkcolor k+4, iconSetting k+5; the line needs k+6 elements.
            int c = INDEX_DATA_START;
            // The site id comes from AdvanceProperties.SiteId, never from the line.
            siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            moduleId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            fontKind = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            sizeKind = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            charColor = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            bkcolor = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            iconSetting = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
        }
    }
}
