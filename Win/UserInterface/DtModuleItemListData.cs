/*
 * Defines two row entities, DtModuleItemListData and DtItemGroupData, each holding one record of
 * its table in private fields behind plain get/set properties. Each overrides SetData twice: one
 * overload reads a DataRow by the COLUMN_ names, the other reads a split text line by position
 * starting at INDEX_DATA_START. The table name, column names and OleDbType definitions are public
 * constants, so other code can refer to the table layout without an instance. The line overload
 * never reads a site id from the line; it always takes the current AdvanceProperties.SiteId, so
 * its first positional value is the second key column.
 */
using System;
using System.Data;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    // ********************** Class module **********************

    /// <summary>
    /// MODULEデータエンティティ
    /// </summary>
    public class DtModuleItemListData : AbstractDataClass
    {
        /// <summary>テーブル名</summary>
        public const string TABLE_NAME = "DT_MODULE_ITEM_LIST";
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
        /// One field per column; both SetData overloads assign every one of them, so an instance
        /// can be refilled for the next row without clearing it first.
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
            // Each column is looked up by name, so the DataRow must come from a table that has all
            // seven columns; the DataRow string indexer throws ArgumentException for a missing
            // one, leaving the fields assigned so far already overwritten. The one-argument
            // ConvInt and ConvString overloads are used here, unlike the line overload below.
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
            // c walks the line from INDEX_DATA_START and each c++ consumes one element, so the
            // statement order fixes the expected layout: with INDEX_DATA_START = k, moduleId is at
            // k, fontKind k+1, sizeKind k+2, charColor k+3, bkcolor k+4, iconSetting k+5. The
            // array needs at least k+6 elements or the last read throws IndexOutOfRangeException.
            int c = INDEX_DATA_START;
            // The site id comes from the application setting and the line is not consulted for it,
            // so every row read this way belongs to the site currently set in AdvanceProperties.
            siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            // The two-argument overloads receive the base class values NULL_VALUE_INT and
            // NULL_VALUE_STRING, which the DataRow overload does not pass.
            moduleId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            fontKind = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            sizeKind = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            charColor = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            bkcolor = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            iconSetting = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
        }
    }


    // DT_ITEM_GROUP　````````````````````````````````````` 
    /// <summary>
    /// ITEM_GROUPデータエンティティ
    /// </summary>
    public class DtItemGroupData : AbstractDataClass
    {
        /// <summary>テーブル名</summary>
        public const string TABLE_NAME = "DT_ITEM_GROUP";
        /// <summary>カラム名（サイトID）</summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>カラム名（商品グループＩＤ）</summary>
        public const string COLUMN_PRODUCT_GRP_ID = "PRODUCT_GRP_ID";
        /// <summary>カラム名（商品グループ名）</summary>
        public const string COLUMN_PRODUCT_GRP_NAME = "PRODUCT_GRP_NAME";
        /// <summary>カラム名（商品カテゴリID）</summary>
        public const string COLUMN_CMD_CATEGORY_ID = "CMD_CATEGORY_ID";
        
        /// <summary>データ型定義（サイトID）</summary>
        public const OleDbType TYPE_SITE_ID = OleDbType.Integer;
        /// <summary>データ型定義（商品グループＩＤ）</summary>
        public const OleDbType TYPE_PRODUCT_GRP_ID = OleDbType.Integer;
        /// <summary>データ型定義（商品グループ名）</summary>
        public const OleDbType TYPE_PRODUCT_GRP_NAME = OleDbType.VarChar;
        /// <summary>データ型定義（商品カテゴリＩＤ）</summary>
        public const OleDbType TYPE_CMD_CATEGORY_ID = OleDbType.Integer;

        /// <summary>
        /// Fields for the four columns; both SetData overloads assign all four.
        /// </summary>
        private int siteId;
        private int productGrpId;
        private string productGrpName;
        private int cmdCategoryId;

        /// <summary>サイトId</summary>
        public int SiteId
        {
            get { return siteId; }
            set { siteId = value; }
        }
        /// <summary>商品グループID</summary>
        public int ProductGrpId
        {
            get { return productGrpId; }
            set { productGrpId = value; }
        }
        /// <summary>商品グループ名</summary>
        public string ProductGrpName
        {
            get { return productGrpName; }
            set { productGrpName = value; }
        }

        /// <summary>商品カテゴリID</summary>
        public int CmdCategoryId
        {
            get { return cmdCategoryId; }
            set { cmdCategoryId = value; }
        }

        /// <summary>
        /// 値を取り込ます
        /// </summary>
        /// <param name="row">値</param>
        public override void SetData(DataRow row)
        {
            // Same by-name lookup as DtModuleItemListData: the two ids go through ConvInt and the
            // group name through ConvString, in step with the Integer and VarChar type constants.
            this.siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            this.productGrpId = AdvanceUtil.ConvInt(row[COLUMN_PRODUCT_GRP_ID]);
            this.productGrpName = AdvanceUtil.ConvString(row[COLUMN_PRODUCT_GRP_NAME]);
            this.cmdCategoryId = AdvanceUtil.ConvInt(row[COLUMN_CMD_CATEGORY_ID]);
        }

        /// <summary>
        ///  値を取り込ます
        /// </summary>
        /// <param name="line">値</param>
        public override void SetData(string[] line)
        {
            // Positional layout: productGrpId at INDEX_DATA_START, productGrpName one after,
            // cmdCategoryId two after, so the line needs INDEX_DATA_START + 3 elements; the site
            // id again comes from AdvanceProperties.SiteId.
            int c = INDEX_DATA_START;
            this.siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            this.productGrpId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            this.productGrpName = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            this.cmdCategoryId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
        }
    }
}
