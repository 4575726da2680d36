/*
 * Holds one record of the DT_PARTS_INQUIRY table in thirteen fields: site, parts and page numbers,
 * two integer display settings, the item name, icon path, input type and choices strings, two
 * integer size values and two boolean flags. The DataRow overload of SetData reads every column by
 * name. The string-array overload reads twelve consecutive elements from INDEX_DATA_START and
 * takes the site number from AdvanceProperties.SiteId. The constants, fields, properties and both
 * readers share one column order, so a change to the columns must be made in all of them.
 */
using System;
using System.Data;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// The properties are plain get and set pairs with no validation. A value set through them is
    /// kept until the next SetData call replaces it.
    /// </summary>
    public class DtPartsInquiryData : AbstractDataClass
    {
        #region テーブル名
        /// <summary>テーブル名</summary>
        public const string TABLE_NAME = "DT_PARTS_INQUIRY";
        #endregion

        #region カラム名
        /// <summary>カラム名Site Id</summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>カラム名Parts Id</summary>
        public const string COLUMN_PARTS_ID = "PARTS_ID";
        /// <summary>カラム名Page Id</summary>
        public const string COLUMN_PAGE_ID = "PAGE_ID";
        /// <summary>カラム名Parts Stock Disp</summary>
        public const string COLUMN_PARTS_STOCK_DISP = "PARTS_STOCK_DISP";
        /// <summary>カラム名Main Article Disp</summary>
        public const string COLUMN_MAIN_ARTICLE_DISP = "MAIN_ARTICLE_DISP";
        /// <summary>カラム名Item Name</summary>
        public const string COLUMN_ITEM_NAME = "ITEM_NAME";
        /// <summary>カラム名Icon Path</summary>
        public const string COLUMN_ICON_PATH = "ICON_PATH";
        /// <summary>カラム名Input Type</summary>
        public const string COLUMN_INPUT_TYPE = "INPUT_TYPE";
        /// <summary>カラム名Num Char</summary>
        public const string COLUMN_NUM_CHAR = "NUM_CHAR";
        /// <summary>カラム名Number Lines</summary>
        public const string COLUMN_NUMBER_LINES = "NUMBER_LINES";
        /// <summary>カラム名Choices</summary>
        public const string COLUMN_CHOICES = "CHOICES";
        /// <summary>カラム名Indispensable Flg</summary>
        public const string COLUMN_INDISPENSABLE_FLG = "INDISPENSABLE_FLG";
        /// <summary>カラム名Opening Flg</summary>
        public const string COLUMN_OPENING_FLG = "OPENING_FLG";
        #endregion

        #region フィールドタイプ
        /// <summary>フィールドタイプSite Id</summary>
        public const OleDbType TYPE_SITE_ID = OleDbType.Integer;
        /// <summary>フィールドタイプParts Id</summary>
        public const OleDbType TYPE_PARTS_ID = OleDbType.Integer;
        /// <summary>フィールドタイプPage Id</summary>
        public const OleDbType TYPE_PAGE_ID = OleDbType.Integer;
        /// <summary>フィールドタイプParts Stock Disp</summary>
        public const OleDbType TYPE_PARTS_STOCK_DISP = OleDbType.Integer;
        /// <summary>フィールドタイプMain Article Disp</summary>
        public const OleDbType TYPE_MAIN_ARTICLE_DISP = OleDbType.Integer;
        /// <summary>フィールドタイプItem Name</summary>
        public const OleDbType TYPE_ITEM_NAME = OleDbType.VarChar;
        /// <summary>フィールドタイプIcon Path</summary>
        public const OleDbType TYPE_ICON_PATH = OleDbType.VarChar;
        /// <summary>フィールドタイプInput Type</summary>
        public const OleDbType TYPE_INPUT_TYPE = OleDbType.Char;
        /// <summary>フィールドタイプNum Char</summary>
        public const OleDbType TYPE_NUM_CHAR = OleDbType.Integer;
        /// <summary>フィールドタイプNumber Lines</summary>
        public const OleDbType TYPE_NUMBER_LINES = OleDbType.Integer;
        /// <summary>フィールドタイプChoices</summary>
        public const OleDbType TYPE_CHOICES = OleDbType.VarChar;
        /// <summary>フィールドタイプIndispensable Flg</summary>
        public const OleDbType TYPE_INDISPENSABLE_FLG = OleDbType.Boolean;
        /// <summary>フィールドタイプOpening Flg</summary>
        public const OleDbType TYPE_OPENING_FLG = OleDbType.Boolean;
        #endregion

        #region 変数宣言
        /// <summary>Site Id</summary>
	    private int siteId;
        /// <summary>Parts Id</summary>
	    private int partsId;
        /// <summary>Page Id</summary>
	    private int pageId;
        /// <summary>Parts Stock Disp</summary>
	    private int partsStockDisp;
        /// <summary>Main Article Disp</summary>
	    private int mainArticleDisp;
        /// <summary>Item Name</summary>
	    private string itemName;
        /// <summary>Icon Path</summary>
	    private string iconPath;
        /// <summary>Input Type</summary>
	    private string inputType;
        /// <summary>Num Char</summary>
	    private int numChar;
        /// <summary>Number Lines</summary>
	    private int numberLines;
        /// <summary>Choices</summary>
	    private string choices;
        /// <summary>Indispensable Flg</summary>
	    private bool indispensableFlg;
        /// <summary>Opening Flg</summary>
	    private bool openingFlg;
        #endregion

        #region プロパティ
        public int SiteId
        {
	        get { return siteId; }
	        set { siteId = value; }
        }

        public int PartsId
        {
	        get { return partsId; }
	        set { partsId = value; }
        }

        public int PageId
        {
	        get { return pageId; }
	        set { pageId = value; }
        }

        public int PartsStockDisp
        {
	        get { return partsStockDisp; }
	        set { partsStockDisp = value; }
        }

        public int MainArticleDisp
        {
	        get { return mainArticleDisp; }
	        set { mainArticleDisp = value; }
        }

        public string ItemName
        {
	        get { return itemName; }
	        set { itemName = value; }
        }

        public string IconPath
        {
	        get { return iconPath; }
	        set { iconPath = value; }
        }

        public string InputType
        {
	        get { return inputType; }
	        set { inputType = value; }
        }

        public int NumChar
        {
	        get { return numChar; }
	        set { numChar = value; }
        }

        public int NumberLines
        {
	        get { return numberLines; }
	        set { numberLines = value; }
        }

        public string Choices
        {
	        get { return choices; }
	        set { choices = value; }
        }

        public bool IndispensableFlg
        {
	        get { return indispensableFlg; }
	        set { indispensableFlg = value; }
        }

        public bool OpeningFlg
        {
	        get { return openingFlg; }
	        set { openingFlg = value; }
        }

        #endregion
        /// <summary>
        /// DataRowをセットする。
        /// </summary>
        /// <param name="row">DataRow</param>
        public override void SetData(System.Data.DataRow row)
        {
            // Every column is looked up by name, so a row whose table lacks any of these thirteen
            // columns throws before the later fields are set. No conversion here gets a fallback
            // argument.
            siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            partsId = AdvanceUtil.ConvInt(row[COLUMN_PARTS_ID]);
            pageId = AdvanceUtil.ConvInt(row[COLUMN_PAGE_ID]);
            // PARTS_STOCK_DISP and MAIN_ARTICLE_DISP are Integer columns and are read as ints, not
            // as flags.
            partsStockDisp = AdvanceUtil.ConvInt(row[COLUMN_PARTS_STOCK_DISP]);
            mainArticleDisp = AdvanceUtil.ConvInt(row[COLUMN_MAIN_ARTICLE_DISP]);
            itemName = AdvanceUtil.ConvString(row[COLUMN_ITEM_NAME]);
            iconPath = AdvanceUtil.ConvString(row[COLUMN_ICON_PATH]);
            // INPUT_TYPE is a Char column but, like the VarChar columns, is kept as a string
            // through ConvString.
            inputType = AdvanceUtil.ConvString(row[COLUMN_INPUT_TYPE]);
            numChar = AdvanceUtil.ConvInt(row[COLUMN_NUM_CHAR]);
            numberLines = AdvanceUtil.ConvInt(row[COLUMN_NUMBER_LINES]);
            choices = AdvanceUtil.ConvString(row[COLUMN_CHOICES]);
            // The two Boolean columns go through ConvBoolean into bool fields.
            indispensableFlg = AdvanceUtil.ConvBoolean(row[COLUMN_INDISPENSABLE_FLG]);
            openingFlg = AdvanceUtil.ConvBoolean(row[COLUMN_OPENING_FLG]);
        }
        /// <summary>
        /// Stringの配列をセットする。
        /// </summary>
        /// <param name="line">Stringの配列</param>
        public override void SetData(string[] line)
        {
            // The cursor starts at the inherited INDEX_DATA_START. Each line[c++] reads one
            // element and advances, so the read order below is the required input order.
            int c = INDEX_DATA_START;
            // The site number comes from AdvanceProperties.SiteId rather than the array, so the
            // first element read belongs to PARTS_ID.
            siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            // With INDEX_DATA_START = s, partsId is line[s], pageId is line[s+1], partsStockDisp
            // is line[s+2] and mainArticleDisp is line[s+3].
            partsId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            pageId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            partsStockDisp = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            mainArticleDisp = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            // Continuing the trace, itemName is line[s+4], iconPath is line[s+5] and inputType is
            // line[s+6]. Then numChar is line[s+7], numberLines is line[s+8] and choices is
            // line[s+9].
            itemName = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            iconPath = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            inputType = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            numChar = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            numberLines = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            choices = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // The flags take the literal false as their fallback argument, while the other fields
            // use the NULL_VALUE constants.
            indispensableFlg = AdvanceUtil.ConvBoolean(line[c++], false);
            // openingFlg is line[s+11], so the array needs at least s+12 elements. A shorter one
            // throws IndexOutOfRangeException after the earlier fields have been overwritten.
            openingFlg = AdvanceUtil.ConvBoolean(line[c++], false);
        }
    }
}
