/*
 * Holds one record of the DT_ITEM table as 78 typed fields and fills them from one of two sources:
 * a System.Data.DataRow read by column name, or a string array read by position. Each column has
 * three parts that must stay in step: a COLUMN_ name constant, a TYPE_ OleDbType constant, and a
 * private field with a plain get/set property. The DataRow overload of SetData reads every column,
 * SITE_ID included, by name, so column order does not matter there. The string-array overload
 * instead takes the site ID from Common.AdvanceProperties.SiteId and reads the other 77 values in
 * a fixed order starting at INDEX_DATA_START. Every value either overload assigns is converted by
 * a Common.AdvanceUtil helper.
 */
namespace SHARP.Advance.Win.UserInterface{

    /// <summary>
    /// DT_ITEM 保持クラス。
    /// </summary>
    public partial class DtItemData : AbstractDataClass
    {
        #region クラス テーブル名
        /// <summary>テーブル名</summary>
        public const string TABLE_NAME = "DT_ITEM";
        #endregion

        #region クラス 定数
        /// <summary>SITE_ID</summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>CMD_BASIC_ID</summary>
        public const string COLUMN_CMD_BASIC_ID = "CMD_BASIC_ID";
        /// <summary>CMD_INSERT_DAY</summary>
        public const string COLUMN_CMD_INSERT_DAY = "CMD_INSERT_DAY";
        /// <summary>CMD_CATEGORY_ID</summary>
        public const string COLUMN_CMD_CATEGORY_ID = "CMD_CATEGORY_ID";
        /// <summary>PRODUCT_GRP_ID</summary>
        public const string COLUMN_PRODUCT_GRP_ID = "PRODUCT_GRP_ID";
        /// <summary>NAME_ARTICLES</summary>
        public const string COLUMN_NAME_ARTICLES = "NAME_ARTICLES";
        /// <summary>NAME_KANA</summary>
        public const string COLUMN_NAME_KANA = "NAME_KANA";
        /// <summary>CMD_FINDING</summary>
        public const string COLUMN_CMD_FINDING = "CMD_FINDING";
        /// <summary>EXPLANATION</summary>
        public const string COLUMN_EXPLANATION = "EXPLANATION";
        /// <summary>CMD_KEYWORD</summary>
        public const string COLUMN_CMD_KEYWORD = "CMD_KEYWORD";
        /// <summary>PRICE</summary>
        public const string COLUMN_PRICE = "PRICE";
        /// <summary>INCLUDING_TAX_PRICE</summary>
        public const string COLUMN_INCLUDING_TAX_PRICE = "INCLUDING_TAX_PRICE";
        /// <summary>VARI_DISP</summary>
        public const string COLUMN_VARI_DISP = "VARI_DISP";
        /// <summary>VARI_H_NAME</summary>
        public const string COLUMN_VARI_H_NAME = "VARI_H_NAME";
        /// <summary>VARI_H_CLM1</summary>
        public const string COLUMN_VARI_H_CLM1 = "VARI_H_CLM1";
        /// <summary>VARI_H_CLM2</summary>
        public const string COLUMN_VARI_H_CLM2 = "VARI_H_CLM2";
        /// <summary>VARI_H_CLM3</summary>
        public const string COLUMN_VARI_H_CLM3 = "VARI_H_CLM3";
        /// <summary>VARI_H_CLM4</summary>
        public const string COLUMN_VARI_H_CLM4 = "VARI_H_CLM4";
        /// <summary>VARI_H_CLM5</summary>
        public const string COLUMN_VARI_H_CLM5 = "VARI_H_CLM5";
        /// <summary>VARI_H_CLM6</summary>
        public const string COLUMN_VARI_H_CLM6 = "VARI_H_CLM6";
        /// <summary>VARI_H_CLM7</summary>
        public const string COLUMN_VARI_H_CLM7 = "VARI_H_CLM7";
        /// <summary>VARI_H_CLM8</summary>
        public const string COLUMN_VARI_H_CLM8 = "VARI_H_CLM8";
        /// <summary>VARI_H_CLM9</summary>
        public const string COLUMN_VARI_H_CLM9 = "VARI_H_CLM9";
        /// <summary>VARI_H_CLM10</summary>
        public const string COLUMN_VARI_H_CLM10 = "VARI_H_CLM10";
        /// <summary>VARI_V_NAME</summary>
        public const string COLUMN_VARI_V_NAME = "VARI_V_NAME";
        /// <summary>VARI_V_CLM1</summary>
        public const string COLUMN_VARI_V_CLM1 = "VARI_V_CLM1";
        /// <summary>VARI_V_CLM2</summary>
        public const string COLUMN_VARI_V_CLM2 = "VARI_V_CLM2";
        /// <summary>VARI_V_CLM3</summary>
        public const string COLUMN_VARI_V_CLM3 = "VARI_V_CLM3";
        /// <summary>VARI_V_CLM4</summary>
        public const string COLUMN_VARI_V_CLM4 = "VARI_V_CLM4";
        /// <summary>VARI_V_CLM5</summary>
        public const string COLUMN_VARI_V_CLM5 = "VARI_V_CLM5";
        /// <summary>VARI_V_CLM6</summary>
        public const string COLUMN_VARI_V_CLM6 = "VARI_V_CLM6";
        /// <summary>VARI_V_CLM7</summary>
        public const string COLUMN_VARI_V_CLM7 = "VARI_V_CLM7";
        /// <summary>VARI_V_CLM8</summary>
        public const string COLUMN_VARI_V_CLM8 = "VARI_V_CLM8";
        /// <summary>VARI_V_CLM9</summary>
        public const string COLUMN_VARI_V_CLM9 = "VARI_V_CLM9";
        /// <summary>VARI_V_CLM10</summary>
        public const string COLUMN_VARI_V_CLM10 = "VARI_V_CLM10";
        /// <summary>STOCK_SETTING_FLG</summary>
        public const string COLUMN_STOCK_SETTING_FLG = "STOCK_SETTING_FLG";
        /// <summary>STOCK_AMOUNT_DISP</summary>
        public const string COLUMN_STOCK_AMOUNT_DISP = "STOCK_AMOUNT_DISP";
        /// <summary>STOCK_TOTAL</summary>
        public const string COLUMN_STOCK_TOTAL = "STOCK_TOTAL";
        /// <summary>STOCK_NUMBER_ALERT</summary>
        public const string COLUMN_STOCK_NUMBER_ALERT = "STOCK_NUMBER_ALERT";
        /// <summary>PROCESS_OUT_STOCK</summary>
        public const string COLUMN_PROCESS_OUT_STOCK = "PROCESS_OUT_STOCK";
        /// <summary>COMMENT_OUT_STOCK</summary>
        public const string COLUMN_COMMENT_OUT_STOCK = "COMMENT_OUT_STOCK";
        /// <summary>NEW_ARRIVED_FLG</summary>
        public const string COLUMN_NEW_ARRIVED_FLG = "NEW_ARRIVED_FLG";
        /// <summary>DELI_TYPE_ID</summary>
        public const string COLUMN_DELI_TYPE_ID = "DELI_TYPE_ID";
        /// <summary>SP_PRICE_FLAG</summary>
        public const string COLUMN_SP_PRICE_FLAG = "SP_PRICE_FLAG";
        /// <summary>MONEY_SP_PRICE</summary>
        public const string COLUMN_MONEY_SP_PRICE = "MONEY_SP_PRICE";
        /// <summary>MONEY_SP_PRICE_TAX</summary>
        public const string COLUMN_MONEY_SP_PRICE_TAX = "MONEY_SP_PRICE_TAX";
        /// <summary>MAX_ORDER_RECEIPTS</summary>
        public const string COLUMN_MAX_ORDER_RECEIPTS = "MAX_ORDER_RECEIPTS";
        /// <summary>SALES_BEGINNING</summary>
        public const string COLUMN_SALES_BEGINNING = "SALES_BEGINNING";
        /// <summary>SALES_TERM</summary>
        public const string COLUMN_SALES_TERM = "SALES_TERM";
        /// <summary>PUBLISHING_BEGINNING</summary>
        public const string COLUMN_PUBLISHING_BEGINNING = "PUBLISHING_BEGINNING";
        /// <summary>PUBLISHING_END</summary>
        public const string COLUMN_PUBLISHING_END = "PUBLISHING_END";
        /// <summary>ARBITRARY_ITEM1</summary>
        public const string COLUMN_ARBITRARY_ITEM1 = "ARBITRARY_ITEM1";
        /// <summary>ARBITRARY_ITEM2</summary>
        public const string COLUMN_ARBITRARY_ITEM2 = "ARBITRARY_ITEM2";
        /// <summary>ARBITRARY_ITEM3</summary>
        public const string COLUMN_ARBITRARY_ITEM3 = "ARBITRARY_ITEM3";
        /// <summary>ARBITRARY_ITEM4</summary>
        public const string COLUMN_ARBITRARY_ITEM4 = "ARBITRARY_ITEM4";
        /// <summary>ARBITRARY_ITEM5</summary>
        public const string COLUMN_ARBITRARY_ITEM5 = "ARBITRARY_ITEM5";
        /// <summary>ARBITRARY_ITEM6</summary>
        public const string COLUMN_ARBITRARY_ITEM6 = "ARBITRARY_ITEM6";
        /// <summary>ARBITRARY_ITEM7</summary>
        public const string COLUMN_ARBITRARY_ITEM7 = "ARBITRARY_ITEM7";
        /// <summary>ARBITRARY_ITEM8</summary>
        public const string COLUMN_ARBITRARY_ITEM8 = "ARBITRARY_ITEM8";
        /// <summary>CMD_IMAGE_URI_MAIN</summary>
        public const string COLUMN_CMD_IMAGE_URI_MAIN = "CMD_IMAGE_URI_MAIN";
        /// <summary>CMD_IMAGE_SIZE_MAIN</summary>
        public const string COLUMN_CMD_IMAGE_SIZE_MAIN = "CMD_IMAGE_SIZE_MAIN";
        /// <summary>CMD_IMAGE_UNIT_MAIN</summary>
        public const string COLUMN_CMD_IMAGE_UNIT_MAIN = "CMD_IMAGE_UNIT_MAIN";
        /// <summary>CMD_IMAGE_URI_SUB1</summary>
        public const string COLUMN_CMD_IMAGE_URI_SUB1 = "CMD_IMAGE_URI_SUB1";
        /// <summary>CMD_IMAGE_SIZE_SUB1</summary>
        public const string COLUMN_CMD_IMAGE_SIZE_SUB1 = "CMD_IMAGE_SIZE_SUB1";
        /// <summary>CMD_IMAGE_UNIT_SUB1</summary>
        public const string COLUMN_CMD_IMAGE_UNIT_SUB1 = "CMD_IMAGE_UNIT_SUB1";
        /// <summary>CMD_IMAGE_URI_SUB2</summary>
        public const string COLUMN_CMD_IMAGE_URI_SUB2 = "CMD_IMAGE_URI_SUB2";
        /// <summary>CMD_IMAGE_SIZE_SUB2</summary>
        public const string COLUMN_CMD_IMAGE_SIZE_SUB2 = "CMD_IMAGE_SIZE_SUB2";
        /// <summary>CMD_IMAGE_UNIT_SUB2</summary>
        public const string COLUMN_CMD_IMAGE_UNIT_SUB2 = "CMD_IMAGE_UNIT_SUB2";
        /// <summary>CMD_IMAGE_URI_NAIL</summary>
        public const string COLUMN_CMD_IMAGE_URI_NAIL = "CMD_IMAGE_URI_NAIL";
        /// <summary>CMD_IMAGE_SIZE_NAIL</summary>
        public const string COLUMN_CMD_IMAGE_SIZE_NAIL = "CMD_IMAGE_SIZE_NAIL";
        /// <summary>CMD_IMAGE_UNIT_NAIL</summary>
        public const string COLUMN_CMD_IMAGE_UNIT_NAIL = "CMD_IMAGE_UNIT_NAIL";
        /// <summary>RECOM_CMD_ID1</summary>
        public const string COLUMN_RECOM_CMD_ID1 = "RECOM_CMD_ID1";
        /// <summary>RECOM_CMD_ID2</summary>
        public const string COLUMN_RECOM_CMD_ID2 = "RECOM_CMD_ID2";
        /// <summary>RECOM_CMD_ID3</summary>
        public const string COLUMN_RECOM_CMD_ID3 = "RECOM_CMD_ID3";
        /// <summary>RECOM_FLG</summary>
        public const string COLUMN_RECOM_FLG = "RECOM_FLG";
        /// <summary>RECOM_DEGREE</summary>
        public const string COLUMN_RECOM_DEGREE = "RECOM_DEGREE";
        /// <summary>REVIEW_DISP</summary>
        public const string COLUMN_REVIEW_DISP = "REVIEW_DISP";
        /// <summary>OPENING_TO_PUBLIC</summary>
        public const string COLUMN_OPENING_TO_PUBLIC = "OPENING_TO_PUBLIC";

        #endregion

        #region クラス OleDbType
        /// <summary>SITE_ID</summary>
        public const System.Data.OleDb.OleDbType TYPE_SITE_ID = System.Data.OleDb.OleDbType.Integer;
        /// <summary>CMD_BASIC_ID</summary>
        public const System.Data.OleDb.OleDbType TYPE_CMD_BASIC_ID = System.Data.OleDb.OleDbType.Char;
        /// <summary>CMD_INSERT_DAY</summary>
        public const System.Data.OleDb.OleDbType TYPE_CMD_INSERT_DAY = System.Data.OleDb.OleDbType.Date;
        /// <summary>CMD_CATEGORY_ID</summary>
        public const System.Data.OleDb.OleDbType TYPE_CMD_CATEGORY_ID = System.Data.OleDb.OleDbType.Integer;
        /// <summary>PRODUCT_GRP_ID</summary>
        public const System.Data.OleDb.OleDbType TYPE_PRODUCT_GRP_ID = System.Data.OleDb.OleDbType.Integer;
        /// <summary>NAME_ARTICLES</summary>
        public const System.Data.OleDb.OleDbType TYPE_NAME_ARTICLES = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>NAME_KANA</summary>
        public const System.Data.OleDb.OleDbType TYPE_NAME_KANA = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>CMD_FINDING</summary>
        public const System.Data.OleDb.OleDbType TYPE_CMD_FINDING = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>EXPLANATION</summary>
        public const System.Data.OleDb.OleDbType TYPE_EXPLANATION = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>CMD_KEYWORD</summary>
        public const System.Data.OleDb.OleDbType TYPE_CMD_KEYWORD = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>PRICE</summary>
        public const System.Data.OleDb.OleDbType TYPE_PRICE = System.Data.OleDb.OleDbType.Decimal;
        /// <summary>INCLUDING_TAX_PRICE</summary>
        public const System.Data.OleDb.OleDbType TYPE_INCLUDING_TAX_PRICE = System.Data.OleDb.OleDbType.Decimal;
        /// <summary>VARI_DISP</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_DISP = System.Data.OleDb.OleDbType.Boolean;
        /// <summary>VARI_H_NAME</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_H_NAME = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_H_CLM1</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_H_CLM1 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_H_CLM2</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_H_CLM2 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_H_CLM3</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_H_CLM3 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_H_CLM4</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_H_CLM4 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_H_CLM5</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_H_CLM5 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_H_CLM6</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_H_CLM6 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_H_CLM7</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_H_CLM7 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_H_CLM8</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_H_CLM8 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_H_CLM9</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_H_CLM9 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_H_CLM10</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_H_CLM10 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_V_NAME</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_V_NAME = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_V_CLM1</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_V_CLM1 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_V_CLM2</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_V_CLM2 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_V_CLM3</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_V_CLM3 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_V_CLM4</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_V_CLM4 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_V_CLM5</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_V_CLM5 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_V_CLM6</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_V_CLM6 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_V_CLM7</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_V_CLM7 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_V_CLM8</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_V_CLM8 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_V_CLM9</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_V_CLM9 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>VARI_V_CLM10</summary>
        public const System.Data.OleDb.OleDbType TYPE_VARI_V_CLM10 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>STOCK_SETTING_FLG</summary>
        public const System.Data.OleDb.OleDbType TYPE_STOCK_SETTING_FLG = System.Data.OleDb.OleDbType.Boolean;
        /// <summary>STOCK_AMOUNT_DISP</summary>
        public const System.Data.OleDb.OleDbType TYPE_STOCK_AMOUNT_DISP = System.Data.OleDb.OleDbType.Boolean;
        /// <summary>STOCK_TOTAL</summary>
        public const System.Data.OleDb.OleDbType TYPE_STOCK_TOTAL = System.Data.OleDb.OleDbType.Integer;
        /// <summary>STOCK_NUMBER_ALERT</summary>
        public const System.Data.OleDb.OleDbType TYPE_STOCK_NUMBER_ALERT = System.Data.OleDb.OleDbType.Integer;
        /// <summary>PROCESS_OUT_STOCK</summary>
        public const System.Data.OleDb.OleDbType TYPE_PROCESS_OUT_STOCK = System.Data.OleDb.OleDbType.Boolean;
        /// <summary>COMMENT_OUT_STOCK</summary>
        public const System.Data.OleDb.OleDbType TYPE_COMMENT_OUT_STOCK = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>NEW_ARRIVED_FLG</summary>
        public const System.Data.OleDb.OleDbType TYPE_NEW_ARRIVED_FLG = System.Data.OleDb.OleDbType.Boolean;
        /// <summary>DELI_TYPE_ID</summary>
        public const System.Data.OleDb.OleDbType TYPE_DELI_TYPE_ID = System.Data.OleDb.OleDbType.Integer;
        /// <summary>SP_PRICE_FLAG</summary>
        public const System.Data.OleDb.OleDbType TYPE_SP_PRICE_FLAG = System.Data.OleDb.OleDbType.Boolean;
        /// <summary>MONEY_SP_PRICE</summary>
        public const System.Data.OleDb.OleDbType TYPE_MONEY_SP_PRICE = System.Data.OleDb.OleDbType.Decimal;
        /// <summary>MONEY_SP_PRICE_TAX</summary>
        public const System.Data.OleDb.OleDbType TYPE_MONEY_SP_PRICE_TAX = System.Data.OleDb.OleDbType.Decimal;
        /// <summary>MAX_ORDER_RECEIPTS</summary>
        public const System.Data.OleDb.OleDbType TYPE_MAX_ORDER_RECEIPTS = System.Data.OleDb.OleDbType.Integer;
        /// <summary>SALES_BEGINNING</summary>
        public const System.Data.OleDb.OleDbType TYPE_SALES_BEGINNING = System.Data.OleDb.OleDbType.Date;
        /// <summary>SALES_TERM</summary>
        public const System.Data.OleDb.OleDbType TYPE_SALES_TERM = System.Data.OleDb.OleDbType.Date;
        /// <summary>PUBLISHING_BEGINNING</summary>
        public const System.Data.OleDb.OleDbType TYPE_PUBLISHING_BEGINNING = System.Data.OleDb.OleDbType.Date;
        /// <summary>PUBLISHING_END</summary>
        public const System.Data.OleDb.OleDbType TYPE_PUBLISHING_END = System.Data.OleDb.OleDbType.Date;
        /// <summary>ARBITRARY_ITEM1</summary>
        public const System.Data.OleDb.OleDbType TYPE_ARBITRARY_ITEM1 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>ARBITRARY_ITEM2</summary>
        public const System.Data.OleDb.OleDbType TYPE_ARBITRARY_ITEM2 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>ARBITRARY_ITEM3</summary>
        public const System.Data.OleDb.OleDbType TYPE_ARBITRARY_ITEM3 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>ARBITRARY_ITEM4</summary>
        public const System.Data.OleDb.OleDbType TYPE_ARBITRARY_ITEM4 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>ARBITRARY_ITEM5</summary>
        public const System.Data.OleDb.OleDbType TYPE_ARBITRARY_ITEM5 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>ARBITRARY_ITEM6</summary>
        public const System.Data.OleDb.OleDbType TYPE_ARBITRARY_ITEM6 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>ARBITRARY_ITEM7</summary>
        public const System.Data.OleDb.OleDbType TYPE_ARBITRARY_ITEM7 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>ARBITRARY_ITEM8</summary>
        public const System.Data.OleDb.OleDbType TYPE_ARBITRARY_ITEM8 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>CMD_IMAGE_URI_MAIN</summary>
        public const System.Data.OleDb.OleDbType TYPE_CMD_IMAGE_URI_MAIN = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>CMD_IMAGE_SIZE_MAIN</summary>
        public const System.Data.OleDb.OleDbType TYPE_CMD_IMAGE_SIZE_MAIN = System.Data.OleDb.OleDbType.Integer;
        /// <summary>CMD_IMAGE_UNIT_MAIN</summary>
        public const System.Data.OleDb.OleDbType TYPE_CMD_IMAGE_UNIT_MAIN = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>CMD_IMAGE_URI_SUB1</summary>
        public const System.Data.OleDb.OleDbType TYPE_CMD_IMAGE_URI_SUB1 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>CMD_IMAGE_SIZE_SUB1</summary>
        public const System.Data.OleDb.OleDbType TYPE_CMD_IMAGE_SIZE_SUB1 = System.Data.OleDb.OleDbType.Integer;
        /// <summary>CMD_IMAGE_UNIT_SUB1</summary>
        public const System.Data.OleDb.OleDbType TYPE_CMD_IMAGE_UNIT_SUB1 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>CMD_IMAGE_URI_SUB2</summary>
        public const System.Data.OleDb.OleDbType TYPE_CMD_IMAGE_URI_SUB2 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>CMD_IMAGE_SIZE_SUB2</summary>
        public const System.Data.OleDb.OleDbType TYPE_CMD_IMAGE_SIZE_SUB2 = System.Data.OleDb.OleDbType.Integer;
        /// <summary>CMD_IMAGE_UNIT_SUB2</summary>
        public const System.Data.OleDb.OleDbType TYPE_CMD_IMAGE_UNIT_SUB2 = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>CMD_IMAGE_URI_NAIL</summary>
        public const System.Data.OleDb.OleDbType TYPE_CMD_IMAGE_URI_NAIL = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>CMD_IMAGE_SIZE_NAIL</summary>
        public const System.Data.OleDb.OleDbType TYPE_CMD_IMAGE_SIZE_NAIL = System.Data.OleDb.OleDbType.Integer;
        /// <summary>CMD_IMAGE_UNIT_NAIL</summary>
        public const System.Data.OleDb.OleDbType TYPE_CMD_IMAGE_UNIT_NAIL = System.Data.OleDb.OleDbType.VarChar;
        /// <summary>RECOM_CMD_ID1</summary>
        public const System.Data.OleDb.OleDbType TYPE_RECOM_CMD_ID1 = System.Data.OleDb.OleDbType.Char;
        /// <summary>RECOM_CMD_ID2</summary>
        public const System.Data.OleDb.OleDbType TYPE_RECOM_CMD_ID2 = System.Data.OleDb.OleDbType.Char;
        /// <summary>RECOM_CMD_ID3</summary>
        public const System.Data.OleDb.OleDbType TYPE_RECOM_CMD_ID3 = System.Data.OleDb.OleDbType.Char;
        /// <summary>RECOM_FLG</summary>
        public const System.Data.OleDb.OleDbType TYPE_RECOM_FLG = System.Data.OleDb.OleDbType.Boolean;
        /// <summary>RECOM_DEGREE</summary>
        public const System.Data.OleDb.OleDbType TYPE_RECOM_DEGREE = System.Data.OleDb.OleDbType.Integer;
        /// <summary>REVIEW_DISP</summary>
        public const System.Data.OleDb.OleDbType TYPE_REVIEW_DISP = System.Data.OleDb.OleDbType.Boolean;
        /// <summary>OPENING_TO_PUBLIC</summary>
        public const System.Data.OleDb.OleDbType TYPE_OPENING_TO_PUBLIC = System.Data.OleDb.OleDbType.Boolean;

        #endregion

        /// <summary>
        /// Backing fields, one per column and in the same order as the COLUMN_ and TYPE_ constants.
        /// Each holds whatever a setter or a SetData call stored last. Before any such call it
        /// holds the C# default: 0, false, null or DateTime.MinValue. Adding a column means adding
        /// a name constant, a type constant, a field, a property, and one line in each SetData,
        /// placed at the right position in the array overload.
        /// </summary>
        private int siteId;
        /// <summary>
        /// Its TYPE_ constant is OleDbType.Char, a fixed-length character type, while the field is
        /// an ordinary string. Nothing here pads or trims it, so any length is kept as given. In
        /// the array overload it is the first value read, at line[INDEX_DATA_START].
        /// </summary>
        private string cmdBasicId;
        /// <summary>
        /// A non-nullable DateTime, so a missing value can only appear as whatever date the
        /// converter returns. In the array overload that is decided with NULL_VALUE_DATETIME as the
        /// fallback.
        /// </summary>
        private System.DateTime cmdInsertDay;
        /// <summary>
        /// Stored as int and declared OleDbType.Integer. Its value is taken as given; no lookup
        /// against another table is made here.
        /// </summary>
        private int cmdCategoryId;
        /// <summary>
        /// Same int/Integer pairing as the field above it. It is read right after it in both
        /// SetData overloads, at offset 3 in the array.
        /// </summary>
        private int productGrpId;
        /// <summary>
        /// Free-text columns, all declared VarChar. No length limit is enforced in this class; any
        /// limit belongs to the database column.
        /// </summary>
        private string nameArticles;
        private string nameKana;
        private string cmdFinding;
        private string explanation;
        private string cmdKeyword;
        /// <summary>
        /// The two prices are decimal fields declared OleDbType.Decimal and are stored
        /// independently. Nothing in this class derives the tax-inclusive price from the base
        /// price, so a caller that changes Price has to set IncludingTaxPrice itself.
        /// </summary>
        private decimal price;
        private decimal includingTaxPrice;
        /// <summary>
        /// A bool declared OleDbType.Boolean. In the array overload an entry the helper cannot turn
        /// into a bool falls back to the literal false, not a NULL_VALUE_ constant.
        /// </summary>
        private bool variDisp;
        /// <summary>
        /// Start of two parallel groups: a VARI_H name with ten VARI_H_CLM values, then a VARI_V
        /// name with ten VARI_V_CLM values. They are separate fields, not an array. Adding an
        /// eleventh slot therefore shifts every later position in the array overload.
        /// </summary>
        private string variHName;
        private string variHClm1;
        private string variHClm2;
        private string variHClm3;
        private string variHClm4;
        private string variHClm5;
        private string variHClm6;
        private string variHClm7;
        private string variHClm8;
        private string variHClm9;
        private string variHClm10;
        /// <summary>
        /// The second group mirrors the first. It starts at array offset 23: the H group covers
        /// offsets 12 to 22, so the V name takes 23 and its ten columns 24 to 33.
        /// </summary>
        private string variVName;
        private string variVClm1;
        private string variVClm2;
        private string variVClm3;
        private string variVClm4;
        private string variVClm5;
        private string variVClm6;
        private string variVClm7;
        private string variVClm8;
        private string variVClm9;
        private string variVClm10;
        /// <summary>
        /// Two display and setting flags followed by two int counts. No check here compares
        /// StockTotal with StockNumberAlert or keeps either non-negative.
        /// </summary>
        private bool stockSettingFlg;
        private bool stockAmountDisp;
        private int stockTotal;
        private int stockNumberAlert;
        /// <summary>
        /// The bool and the comment text are stored independently. The comment is kept even when
        /// the flag is false.
        /// </summary>
        private bool processOutStock;
        private string commentOutStock;
        /// <summary>
        /// A bool flag followed by an int ID. Both are read consecutively at array offsets 40 and
        /// 41.
        /// </summary>
        private bool newArrivedFlg;
        private int deliTypeId;
        /// <summary>
        /// The flag and the two decimal amounts are independent. Neither the properties nor SetData
        /// consult SpPriceFlag before storing or returning MoneySpPrice, so callers decide what the
        /// amounts mean when the flag is off.
        /// </summary>
        private bool spPriceFlag;
        private decimal moneySpPrice;
        private decimal moneySpPriceTax;
        /// <summary>
        /// An int limit that is stored only. No code in this class compares it with anything.
        /// </summary>
        private int maxOrderReceipts;
        /// <summary>
        /// Four dates forming two begin/end pairs. No ordering check is made between begin and end,
        /// and each defaults separately through the converter.
        /// </summary>
        private System.DateTime salesBeginning;
        private System.DateTime salesTerm;
        private System.DateTime publishingBeginning;
        private System.DateTime publishingEnd;
        /// <summary>
        /// Eight general-purpose VarChar columns, read at array offsets 50 through 57 in the order
        /// 1 to 8.
        /// </summary>
        private string arbitraryItem1;
        private string arbitraryItem2;
        private string arbitraryItem3;
        private string arbitraryItem4;
        private string arbitraryItem5;
        private string arbitraryItem6;
        private string arbitraryItem7;
        private string arbitraryItem8;
        /// <summary>
        /// Image data comes in four triples (MAIN, SUB1, SUB2, NAIL), each a string URI, an int
        /// size and a string unit. Both SetData overloads read each triple in URI, size, unit
        /// order. In the array the MAIN triple sits at offsets 58 to 60 and NAIL at 67 to 69.
        /// </summary>
        private string cmdImageUriMain;
        private int cmdImageSizeMain;
        private string cmdImageUnitMain;
        private string cmdImageUriSub1;
        private int cmdImageSizeSub1;
        private string cmdImageUnitSub1;
        private string cmdImageUriSub2;
        private int cmdImageSizeSub2;
        private string cmdImageUnitSub2;
        private string cmdImageUriNail;
        private int cmdImageSizeNail;
        private string cmdImageUnitNail;
        /// <summary>
        /// Three IDs declared OleDbType.Char, the same type as CMD_BASIC_ID. They are kept as plain
        /// strings with no check that they match any existing record.
        /// </summary>
        private string recomCmdId1;
        private string recomCmdId2;
        private string recomCmdId3;
        /// <summary>
        /// A bool followed by an int degree. The degree is kept even when the flag is false.
        /// </summary>
        private bool recomFlg;
        private int recomDegree;
        /// <summary>
        /// The last two columns in every ordering. OPENING_TO_PUBLIC is the final value the array
        /// overload reads, at offset 76.
        /// </summary>
        private bool reviewDisp;
        private bool openingToPublic;

        /// <summary>SITE_ID</summary>
        public int SiteId
        {
            // The setter stores the value exactly as passed, with no conversion or validation.
            // This differs from SetData, which always passes values through Common.AdvanceUtil.
            // Every property below behaves the same way.
            set { siteId = value; }
            // Returns the field directly. Its value comes from whichever ran last: this setter or
            // either SetData overload.
            get { return siteId; }
        }

        /// <summary>CMD_BASIC_ID</summary>
        public string CmdBasicId
        {
            // No trimming, padding or null check is done, so null or an over-long string is kept
            // and passed on to whatever code writes the record.
            set { cmdBasicId = value; }
            get { return cmdBasicId; }
        }

        /// <summary>CMD_INSERT_DAY</summary>
        public System.DateTime CmdInsertDay
        {
            // Accepts any DateTime, DateTime.MinValue included. No range is enforced.
            set { cmdInsertDay = value; }
            get { return cmdInsertDay; }
        }

        /// <summary>CMD_CATEGORY_ID</summary>
        public int CmdCategoryId
        {
            // Any int is accepted, including 0 and negative values.
            set { cmdCategoryId = value; }
            get { return cmdCategoryId; }
        }

        /// <summary>PRODUCT_GRP_ID</summary>
        public int ProductGrpId
        {
            set { productGrpId = value; }
            get { return productGrpId; }
        }

        /// <summary>NAME_ARTICLES</summary>
        public string NameArticles
        {
            // Null and empty strings are both kept as given. Code reading this property has to
            // handle either.
            set { nameArticles = value; }
            get { return nameArticles; }
        }

        /// <summary>NAME_KANA</summary>
        public string NameKana
        {
            set { nameKana = value; }
            get { return nameKana; }
        }

        /// <summary>CMD_FINDING</summary>
        public string CmdFinding
        {
            set { cmdFinding = value; }
            get { return cmdFinding; }
        }

        /// <summary>EXPLANATION</summary>
        public string Explanation
        {
            set { explanation = value; }
            get { return explanation; }
        }

        /// <summary>CMD_KEYWORD</summary>
        public string CmdKeyword
        {
            set { cmdKeyword = value; }
            get { return cmdKeyword; }
        }

        /// <summary>PRICE</summary>
        public decimal Price
        {
            // Setting this does not update IncludingTaxPrice. The two decimals are unrelated as
            // far as this class is concerned.
            set { price = value; }
            get { return price; }
        }

        /// <summary>INCLUDING_TAX_PRICE</summary>
        public decimal IncludingTaxPrice
        {
            // A decimal stored as given. No rounding or scale is applied here.
            set { includingTaxPrice = value; }
            get { return includingTaxPrice; }
        }

        /// <summary>VARI_DISP</summary>
        public bool VariDisp
        {
            // A plain bool. Setting it false leaves the VARI_H and VARI_V strings untouched.
            set { variDisp = value; }
            get { return variDisp; }
        }

        /// <summary>VARI_H_NAME</summary>
        public string VariHName
        {
            // Setting the group name does not clear or check the ten column values that follow.
            set { variHName = value; }
            get { return variHName; }
        }

        /// <summary>VARI_H_CLM1</summary>
        public string VariHClm1
        {
            set { variHClm1 = value; }
            get { return variHClm1; }
        }

        /// <summary>VARI_H_CLM2</summary>
        public string VariHClm2
        {
            set { variHClm2 = value; }
            get { return variHClm2; }
        }

        /// <summary>VARI_H_CLM3</summary>
        public string VariHClm3
        {
            set { variHClm3 = value; }
            get { return variHClm3; }
        }

        /// <summary>VARI_H_CLM4</summary>
        public string VariHClm4
        {
            set { variHClm4 = value; }
            get { return variHClm4; }
        }

        /// <summary>VARI_H_CLM5</summary>
        public string VariHClm5
        {
            set { variHClm5 = value; }
            get { return variHClm5; }
        }

        /// <summary>VARI_H_CLM6</summary>
        public string VariHClm6
        {
            set { variHClm6 = value; }
            get { return variHClm6; }
        }

        /// <summary>VARI_H_CLM7</summary>
        public string VariHClm7
        {
            set { variHClm7 = value; }
            get { return variHClm7; }
        }

        /// <summary>VARI_H_CLM8</summary>
        public string VariHClm8
        {
            set { variHClm8 = value; }
            get { return variHClm8; }
        }

        /// <summary>VARI_H_CLM9</summary>
        public string VariHClm9
        {
            set { variHClm9 = value; }
            get { return variHClm9; }
        }

        /// <summary>VARI_H_CLM10</summary>
        public string VariHClm10
        {
            set { variHClm10 = value; }
            get { return variHClm10; }
        }

        /// <summary>VARI_V_NAME</summary>
        public string VariVName
        {
            // The V group's name. It works independently of the H group.
            set { variVName = value; }
            get { return variVName; }
        }

        /// <summary>VARI_V_CLM1</summary>
        public string VariVClm1
        {
            set { variVClm1 = value; }
            get { return variVClm1; }
        }

        /// <summary>VARI_V_CLM2</summary>
        public string VariVClm2
        {
            set { variVClm2 = value; }
            get { return variVClm2; }
        }

        /// <summary>VARI_V_CLM3</summary>
        public string VariVClm3
        {
            set { variVClm3 = value; }
            get { return variVClm3; }
        }

        /// <summary>VARI_V_CLM4</summary>
        public string VariVClm4
        {
            set { variVClm4 = value; }
            get { return variVClm4; }
        }

        /// <summary>VARI_V_CLM5</summary>
        public string VariVClm5
        {
            set { variVClm5 = value; }
            get { return variVClm5; }
        }

        /// <summary>VARI_V_CLM6</summary>
        public string VariVClm6
        {
            set { variVClm6 = value; }
            get { return variVClm6; }
        }

        /// <summary>VARI_V_CLM7</summary>
        public string VariVClm7
        {
            set { variVClm7 = value; }
            get { return variVClm7; }
        }

        /// <summary>VARI_V_CLM8</summary>
        public string VariVClm8
        {
            set { variVClm8 = value; }
            get { return variVClm8; }
        }

        /// <summary>VARI_V_CLM9</summary>
        public string VariVClm9
        {
            set { variVClm9 = value; }
            get { return variVClm9; }
        }

        /// <summary>VARI_V_CLM10</summary>
        public string VariVClm10
        {
            set { variVClm10 = value; }
            get { return variVClm10; }
        }

        /// <summary>STOCK_SETTING_FLG</summary>
        public bool StockSettingFlg
        {
            // Changing this flag leaves StockTotal and StockNumberAlert as they are.
            set { stockSettingFlg = value; }
            get { return stockSettingFlg; }
        }

        /// <summary>STOCK_AMOUNT_DISP</summary>
        public bool StockAmountDisp
        {
            set { stockAmountDisp = value; }
            get { return stockAmountDisp; }
        }

        /// <summary>STOCK_TOTAL</summary>
        public int StockTotal
        {
            // Any int is stored, negative included. No arithmetic is done on it in this class.
            set { stockTotal = value; }
            get { return stockTotal; }
        }

        /// <summary>STOCK_NUMBER_ALERT</summary>
        public int StockNumberAlert
        {
            // Stored independently of StockTotal. No comparison between them happens here.
            set { stockNumberAlert = value; }
            get { return stockNumberAlert; }
        }

        /// <summary>PROCESS_OUT_STOCK</summary>
        public bool ProcessOutStock
        {
            set { processOutStock = value; }
            get { return processOutStock; }
        }

        /// <summary>COMMENT_OUT_STOCK</summary>
        public string CommentOutStock
        {
            // Kept regardless of the ProcessOutStock value.
            set { commentOutStock = value; }
            get { return commentOutStock; }
        }

        /// <summary>NEW_ARRIVED_FLG</summary>
        public bool NewArrivedFlg
        {
            set { newArrivedFlg = value; }
            get { return newArrivedFlg; }
        }

        /// <summary>DELI_TYPE_ID</summary>
        public int DeliTypeId
        {
            set { deliTypeId = value; }
            get { return deliTypeId; }
        }

        /// <summary>SP_PRICE_FLAG</summary>
        public bool SpPriceFlag
        {
            // Toggling this flag leaves MoneySpPrice and MoneySpPriceTax unchanged.
            set { spPriceFlag = value; }
            get { return spPriceFlag; }
        }

        /// <summary>MONEY_SP_PRICE</summary>
        public decimal MoneySpPrice
        {
            // A decimal stored as given. Its tax-inclusive counterpart is a separate property.
            set { moneySpPrice = value; }
            get { return moneySpPrice; }
        }

        /// <summary>MONEY_SP_PRICE_TAX</summary>
        public decimal MoneySpPriceTax
        {
            set { moneySpPriceTax = value; }
            get { return moneySpPriceTax; }
        }

        /// <summary>MAX_ORDER_RECEIPTS</summary>
        public int MaxOrderReceipts
        {
            set { maxOrderReceipts = value; }
            get { return maxOrderReceipts; }
        }

        /// <summary>SALES_BEGINNING</summary>
        public System.DateTime SalesBeginning
        {
            // No check that it falls before SalesTerm.
            set { salesBeginning = value; }
            get { return salesBeginning; }
        }

        /// <summary>SALES_TERM</summary>
        public System.DateTime SalesTerm
        {
            set { salesTerm = value; }
            get { return salesTerm; }
        }

        /// <summary>PUBLISHING_BEGINNING</summary>
        public System.DateTime PublishingBeginning
        {
            // No check that it falls before PublishingEnd.
            set { publishingBeginning = value; }
            get { return publishingBeginning; }
        }

        /// <summary>PUBLISHING_END</summary>
        public System.DateTime PublishingEnd
        {
            set { publishingEnd = value; }
            get { return publishingEnd; }
        }

        /// <summary>ARBITRARY_ITEM1</summary>
        public string ArbitraryItem1
        {
            // One of eight independent strings. Each setter touches only its own field.
            set { arbitraryItem1 = value; }
            get { return arbitraryItem1; }
        }

        /// <summary>ARBITRARY_ITEM2</summary>
        public string ArbitraryItem2
        {
            set { arbitraryItem2 = value; }
            get { return arbitraryItem2; }
        }

        /// <summary>ARBITRARY_ITEM3</summary>
        public string ArbitraryItem3
        {
            set { arbitraryItem3 = value; }
            get { return arbitraryItem3; }
        }

        /// <summary>ARBITRARY_ITEM4</summary>
        public string ArbitraryItem4
        {
            set { arbitraryItem4 = value; }
            get { return arbitraryItem4; }
        }

        /// <summary>ARBITRARY_ITEM5</summary>
        public string ArbitraryItem5
        {
            set { arbitraryItem5 = value; }
            get { return arbitraryItem5; }
        }

        /// <summary>ARBITRARY_ITEM6</summary>
        public string ArbitraryItem6
        {
            set { arbitraryItem6 = value; }
            get { return arbitraryItem6; }
        }

        /// <summary>ARBITRARY_ITEM7</summary>
        public string ArbitraryItem7
        {
            set { arbitraryItem7 = value; }
            get { return arbitraryItem7; }
        }

        /// <summary>ARBITRARY_ITEM8</summary>
        public string ArbitraryItem8
        {
            set { arbitraryItem8 = value; }
            get { return arbitraryItem8; }
        }

        /// <summary>CMD_IMAGE_URI_MAIN</summary>
        public string CmdImageUriMain
        {
            // The URI string is stored as given. This class neither parses it nor checks that it
            // is well formed.
            set { cmdImageUriMain = value; }
            get { return cmdImageUriMain; }
        }

        /// <summary>CMD_IMAGE_SIZE_MAIN</summary>
        public int CmdImageSizeMain
        {
            // An int with no unit attached. The matching unit string is a separate property, and
            // the two are not checked against each other.
            set { cmdImageSizeMain = value; }
            get { return cmdImageSizeMain; }
        }

        /// <summary>CMD_IMAGE_UNIT_MAIN</summary>
        public string CmdImageUnitMain
        {
            set { cmdImageUnitMain = value; }
            get { return cmdImageUnitMain; }
        }

        /// <summary>CMD_IMAGE_URI_SUB1</summary>
        public string CmdImageUriSub1
        {
            set { cmdImageUriSub1 = value; }
            get { return cmdImageUriSub1; }
        }

        /// <summary>CMD_IMAGE_SIZE_SUB1</summary>
        public int CmdImageSizeSub1
        {
            set { cmdImageSizeSub1 = value; }
            get { return cmdImageSizeSub1; }
        }

        /// <summary>CMD_IMAGE_UNIT_SUB1</summary>
        public string CmdImageUnitSub1
        {
            set { cmdImageUnitSub1 = value; }
            get { return cmdImageUnitSub1; }
        }

        /// <summary>CMD_IMAGE_URI_SUB2</summary>
        public string CmdImageUriSub2
        {
            set { cmdImageUriSub2 = value; }
            get { return cmdImageUriSub2; }
        }

        /// <summary>CMD_IMAGE_SIZE_SUB2</summary>
        public int CmdImageSizeSub2
        {
            set { cmdImageSizeSub2 = value; }
            get { return cmdImageSizeSub2; }
        }

        /// <summary>CMD_IMAGE_UNIT_SUB2</summary>
        public string CmdImageUnitSub2
        {
            set { cmdImageUnitSub2 = value; }
            get { return cmdImageUnitSub2; }
        }

        /// <summary>CMD_IMAGE_URI_NAIL</summary>
        public string CmdImageUriNail
        {
            // The NAIL triple is the last of the four image groups in both SetData overloads.
            set { cmdImageUriNail = value; }
            get { return cmdImageUriNail; }
        }

        /// <summary>CMD_IMAGE_SIZE_NAIL</summary>
        public int CmdImageSizeNail
        {
            set { cmdImageSizeNail = value; }
            get { return cmdImageSizeNail; }
        }

        /// <summary>CMD_IMAGE_UNIT_NAIL</summary>
        public string CmdImageUnitNail
        {
            set { cmdImageUnitNail = value; }
            get { return cmdImageUnitNail; }
        }

        /// <summary>RECOM_CMD_ID1</summary>
        public string RecomCmdId1
        {
            // A plain string, kept without checking it against CmdBasicId or any other record.
            set { recomCmdId1 = value; }
            get { return recomCmdId1; }
        }

        /// <summary>RECOM_CMD_ID2</summary>
        public string RecomCmdId2
        {
            set { recomCmdId2 = value; }
            get { return recomCmdId2; }
        }

        /// <summary>RECOM_CMD_ID3</summary>
        public string RecomCmdId3
        {
            set { recomCmdId3 = value; }
            get { return recomCmdId3; }
        }

        /// <summary>RECOM_FLG</summary>
        public bool RecomFlg
        {
            set { recomFlg = value; }
            get { return recomFlg; }
        }

        /// <summary>RECOM_DEGREE</summary>
        public int RecomDegree
        {
            // Any int is accepted. No range is enforced.
            set { recomDegree = value; }
            get { return recomDegree; }
        }

        /// <summary>REVIEW_DISP</summary>
        public bool ReviewDisp
        {
            set { reviewDisp = value; }
            get { return reviewDisp; }
        }

        /// <summary>OPENING_TO_PUBLIC</summary>
        public bool OpeningToPublic
        {
            // The last property, matching the final column read by both SetData overloads.
            set { openingToPublic = value; }
            get { return openingToPublic; }
        }


        #region 指定された行データの値をプロパティへ設定
        /// <summary>
        /// 指定された行データの値をプロパティへ設定(データベース検索結果用)
        /// </summary>
        public override void SetData(System.Data.DataRow row)
        {
            // Each column is looked up by the name in its COLUMN_ constant. DataRow's string
            // indexer throws ArgumentException when the table has no such column, so the row must
            // carry all 78 names; extra columns are simply ignored. Unlike the array overload,
            // SITE_ID comes from the row itself. The statements are independent, so their order
            // does not matter here. If one conversion throws, fields already assigned keep their
            // new values and the rest keep their old ones.
            siteId = Common.AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            // Called with only the cell value and no fallback argument, unlike the array overload.
            // How a DBNull cell becomes a string is left to the helper.
            cmdBasicId = Common.AdvanceUtil.ConvString(row[COLUMN_CMD_BASIC_ID]);
            // Uses the single-argument ConvDateTime overload. The non-nullable field receives
            // whatever date the helper returns for an empty cell.
            cmdInsertDay = Common.AdvanceUtil.ConvDateTime(row[COLUMN_CMD_INSERT_DAY]);
            // Both IDs go through ConvInt. The cell's own type, for example a boxed int or decimal
            // from the provider, is handled inside the helper.
            cmdCategoryId = Common.AdvanceUtil.ConvInt(row[COLUMN_CMD_CATEGORY_ID]);
            productGrpId = Common.AdvanceUtil.ConvInt(row[COLUMN_PRODUCT_GRP_ID]);
            nameArticles = Common.AdvanceUtil.ConvString(row[COLUMN_NAME_ARTICLES]);
            nameKana = Common.AdvanceUtil.ConvString(row[COLUMN_NAME_KANA]);
            cmdFinding = Common.AdvanceUtil.ConvString(row[COLUMN_CMD_FINDING]);
            explanation = Common.AdvanceUtil.ConvString(row[COLUMN_EXPLANATION]);
            cmdKeyword = Common.AdvanceUtil.ConvString(row[COLUMN_CMD_KEYWORD]);
            // Prices go through ConvDecimal, keeping the decimal precision that OleDbType.Decimal
            // declares for these columns.
            price = Common.AdvanceUtil.ConvDecimal(row[COLUMN_PRICE]);
            includingTaxPrice = Common.AdvanceUtil.ConvDecimal(row[COLUMN_INCLUDING_TAX_PRICE]);
            // No fallback is passed here, while the array overload passes false explicitly for
            // each bool column.
            variDisp = Common.AdvanceUtil.ConvBoolean(row[COLUMN_VARI_DISP]);
            // The twenty-two VARI strings are read by name one after another. Renaming a
            // COLUMN_VARI_ constant changes which cell each field receives.
            variHName = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_H_NAME]);
            variHClm1 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_H_CLM1]);
            variHClm2 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_H_CLM2]);
            variHClm3 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_H_CLM3]);
            variHClm4 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_H_CLM4]);
            variHClm5 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_H_CLM5]);
            variHClm6 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_H_CLM6]);
            variHClm7 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_H_CLM7]);
            variHClm8 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_H_CLM8]);
            variHClm9 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_H_CLM9]);
            variHClm10 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_H_CLM10]);
            variVName = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_V_NAME]);
            variVClm1 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_V_CLM1]);
            variVClm2 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_V_CLM2]);
            variVClm3 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_V_CLM3]);
            variVClm4 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_V_CLM4]);
            variVClm5 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_V_CLM5]);
            variVClm6 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_V_CLM6]);
            variVClm7 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_V_CLM7]);
            variVClm8 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_V_CLM8]);
            variVClm9 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_V_CLM9]);
            variVClm10 = Common.AdvanceUtil.ConvString(row[COLUMN_VARI_V_CLM10]);
            // The stock block mixes bools, ints and a string. Each line uses the converter that
            // matches its field's C# type, and the TYPE_ constants declare the same kinds.
            stockSettingFlg = Common.AdvanceUtil.ConvBoolean(row[COLUMN_STOCK_SETTING_FLG]);
            stockAmountDisp = Common.AdvanceUtil.ConvBoolean(row[COLUMN_STOCK_AMOUNT_DISP]);
            stockTotal = Common.AdvanceUtil.ConvInt(row[COLUMN_STOCK_TOTAL]);
            stockNumberAlert = Common.AdvanceUtil.ConvInt(row[COLUMN_STOCK_NUMBER_ALERT]);
            processOutStock = Common.AdvanceUtil.ConvBoolean(row[COLUMN_PROCESS_OUT_STOCK]);
            commentOutStock = Common.AdvanceUtil.ConvString(row[COLUMN_COMMENT_OUT_STOCK]);
            newArrivedFlg = Common.AdvanceUtil.ConvBoolean(row[COLUMN_NEW_ARRIVED_FLG]);
            deliTypeId = Common.AdvanceUtil.ConvInt(row[COLUMN_DELI_TYPE_ID]);
            spPriceFlag = Common.AdvanceUtil.ConvBoolean(row[COLUMN_SP_PRICE_FLAG]);
            // The special-price amounts are read regardless of the SP_PRICE_FLAG value read on the
            // line before.
            moneySpPrice = Common.AdvanceUtil.ConvDecimal(row[COLUMN_MONEY_SP_PRICE]);
            moneySpPriceTax = Common.AdvanceUtil.ConvDecimal(row[COLUMN_MONEY_SP_PRICE_TAX]);
            maxOrderReceipts = Common.AdvanceUtil.ConvInt(row[COLUMN_MAX_ORDER_RECEIPTS]);
            // All four dates are converted independently. No begin/end ordering check is made
            // after reading them.
            salesBeginning = Common.AdvanceUtil.ConvDateTime(row[COLUMN_SALES_BEGINNING]);
            salesTerm = Common.AdvanceUtil.ConvDateTime(row[COLUMN_SALES_TERM]);
            publishingBeginning = Common.AdvanceUtil.ConvDateTime(row[COLUMN_PUBLISHING_BEGINNING]);
            publishingEnd = Common.AdvanceUtil.ConvDateTime(row[COLUMN_PUBLISHING_END]);
            // The eight ARBITRARY_ITEM cells are read in numeric order. The order here has no
            // effect, since each lookup is by name.
            arbitraryItem1 = Common.AdvanceUtil.ConvString(row[COLUMN_ARBITRARY_ITEM1]);
            arbitraryItem2 = Common.AdvanceUtil.ConvString(row[COLUMN_ARBITRARY_ITEM2]);
            arbitraryItem3 = Common.AdvanceUtil.ConvString(row[COLUMN_ARBITRARY_ITEM3]);
            arbitraryItem4 = Common.AdvanceUtil.ConvString(row[COLUMN_ARBITRARY_ITEM4]);
            arbitraryItem5 = Common.AdvanceUtil.ConvString(row[COLUMN_ARBITRARY_ITEM5]);
            arbitraryItem6 = Common.AdvanceUtil.ConvString(row[COLUMN_ARBITRARY_ITEM6]);
            arbitraryItem7 = Common.AdvanceUtil.ConvString(row[COLUMN_ARBITRARY_ITEM7]);
            arbitraryItem8 = Common.AdvanceUtil.ConvString(row[COLUMN_ARBITRARY_ITEM8]);
            // Each image triple is read as URI, size, unit, with the size going through ConvInt
            // and the other two through ConvString.
            cmdImageUriMain = Common.AdvanceUtil.ConvString(row[COLUMN_CMD_IMAGE_URI_MAIN]);
            cmdImageSizeMain = Common.AdvanceUtil.ConvInt(row[COLUMN_CMD_IMAGE_SIZE_MAIN]);
            cmdImageUnitMain = Common.AdvanceUtil.ConvString(row[COLUMN_CMD_IMAGE_UNIT_MAIN]);
            cmdImageUriSub1 = Common.AdvanceUtil.ConvString(row[COLUMN_CMD_IMAGE_URI_SUB1]);
            cmdImageSizeSub1 = Common.AdvanceUtil.ConvInt(row[COLUMN_CMD_IMAGE_SIZE_SUB1]);
            cmdImageUnitSub1 = Common.AdvanceUtil.ConvString(row[COLUMN_CMD_IMAGE_UNIT_SUB1]);
            cmdImageUriSub2 = Common.AdvanceUtil.ConvString(row[COLUMN_CMD_IMAGE_URI_SUB2]);
            cmdImageSizeSub2 = Common.AdvanceUtil.ConvInt(row[COLUMN_CMD_IMAGE_SIZE_SUB2]);
            cmdImageUnitSub2 = Common.AdvanceUtil.ConvString(row[COLUMN_CMD_IMAGE_UNIT_SUB2]);
            cmdImageUriNail = Common.AdvanceUtil.ConvString(row[COLUMN_CMD_IMAGE_URI_NAIL]);
            cmdImageSizeNail = Common.AdvanceUtil.ConvInt(row[COLUMN_CMD_IMAGE_SIZE_NAIL]);
            cmdImageUnitNail = Common.AdvanceUtil.ConvString(row[COLUMN_CMD_IMAGE_UNIT_NAIL]);
            // The three IDs declared Char are read with ConvString like any VarChar column.
            recomCmdId1 = Common.AdvanceUtil.ConvString(row[COLUMN_RECOM_CMD_ID1]);
            recomCmdId2 = Common.AdvanceUtil.ConvString(row[COLUMN_RECOM_CMD_ID2]);
            recomCmdId3 = Common.AdvanceUtil.ConvString(row[COLUMN_RECOM_CMD_ID3]);
            recomFlg = Common.AdvanceUtil.ConvBoolean(row[COLUMN_RECOM_FLG]);
            recomDegree = Common.AdvanceUtil.ConvInt(row[COLUMN_RECOM_DEGREE]);
            reviewDisp = Common.AdvanceUtil.ConvBoolean(row[COLUMN_REVIEW_DISP]);
            // The last column. The method returns nothing, and callers read the results through
            // the properties.
            openingToPublic = Common.AdvanceUtil.ConvBoolean(row[COLUMN_OPENING_TO_PUBLIC]);

        }
        #endregion

        #region 指定された文字列配列の値をプロパティへ設定
        /// <summary>
        /// 指定された文字列配列の値をプロパティへ設定
        /// </summary>
        public override void SetData(string[] line)
        {

            // c is the running index into line. Each statement below reads line[c] and then
            // advances c by one, so the order of these statements is the field layout. With k =
            // INDEX_DATA_START, cmdBasicId is line[k], cmdInsertDay is line[k+1] and
            // openingToPublic is line[k+76]. The array must hold at least k+77 entries or the
            // access throws IndexOutOfRangeException; entries past that are ignored.
            int c = INDEX_DATA_START;

            // The site ID is not taken from line and c is not advanced, which is why offset 0
            // belongs to cmdBasicId. This overload therefore always uses the configured site,
            // while the DataRow overload uses the row's SITE_ID.
            siteId = Common.AdvanceUtil.ConvInt(Common.AdvanceProperties.SiteId);
            // The second argument is the fallback passed to the helper. NULL_VALUE_STRING and the
            // other NULL_VALUE_ constants are defined outside this class, and when the helper
            // returns the fallback is decided inside it.
            cmdBasicId = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // Offset 1. A date string the helper cannot convert yields the NULL_VALUE_DATETIME
            // fallback it is given.
            cmdInsertDay = Common.AdvanceUtil.ConvDateTime(line[c++], NULL_VALUE_DATETIME);
            // Offsets 2 and 3 hold the two int IDs. Both fall back to NULL_VALUE_INT.
            cmdCategoryId = Common.AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            productGrpId = Common.AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            // Offsets 4 to 8 hold the five free-text strings, in the same order as their COLUMN_
            // constants.
            nameArticles = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            nameKana = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            cmdFinding = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            explanation = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            cmdKeyword = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // Offset 9. Prices fall back to NULL_VALUE_DECIMAL, and the tax-inclusive price on the
            // next line is offset 10.
            price = Common.AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            includingTaxPrice = Common.AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset 11. Bool columns pass the literal false as their fallback instead of a
            // NULL_VALUE_ constant, so an unconvertible entry leaves the flag off.
            variDisp = Common.AdvanceUtil.ConvBoolean(line[c++], false);
            // Offset 12 is the H group name, and offsets 13 to 22 are VARI_H_CLM1 to VARI_H_CLM10
            // in order.
            variHName = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variHClm1 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variHClm2 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variHClm3 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variHClm4 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variHClm5 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variHClm6 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variHClm7 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variHClm8 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variHClm9 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // Offset 22, the last H column. Any column added before this point shifts every later
            // offset by one.
            variHClm10 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // Offset 23 is the V group name, and offsets 24 to 33 are VARI_V_CLM1 to VARI_V_CLM10.
            variVName = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variVClm1 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variVClm2 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variVClm3 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variVClm4 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variVClm5 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variVClm6 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variVClm7 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variVClm8 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variVClm9 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            variVClm10 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // Offsets 34 and 35 are the two stock bools, both falling back to false.
            stockSettingFlg = Common.AdvanceUtil.ConvBoolean(line[c++], false);
            stockAmountDisp = Common.AdvanceUtil.ConvBoolean(line[c++], false);
            // Offsets 36 and 37 are the stock count and alert count, both falling back to
            // NULL_VALUE_INT.
            stockTotal = Common.AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            stockNumberAlert = Common.AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            // Offset 38 is the bool and offset 39 the comment string. Each gets its own fallback.
            processOutStock = Common.AdvanceUtil.ConvBoolean(line[c++], false);
            commentOutStock = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // Offset 40 is the bool and offset 41 the int ID on the next line.
            newArrivedFlg = Common.AdvanceUtil.ConvBoolean(line[c++], false);
            deliTypeId = Common.AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            // Offset 42 is the special-price flag. The two decimal amounts at 43 and 44 are read
            // whatever the flag's value.
            spPriceFlag = Common.AdvanceUtil.ConvBoolean(line[c++], false);
            moneySpPrice = Common.AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            moneySpPriceTax = Common.AdvanceUtil.ConvDecimal(line[c++], NULL_VALUE_DECIMAL);
            // Offset 45. An unconvertible entry becomes NULL_VALUE_INT.
            maxOrderReceipts = Common.AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            // Offsets 46 to 49 are the four dates, in the order sales begin, sales term,
            // publishing begin, publishing end.
            salesBeginning = Common.AdvanceUtil.ConvDateTime(line[c++], NULL_VALUE_DATETIME);
            salesTerm = Common.AdvanceUtil.ConvDateTime(line[c++], NULL_VALUE_DATETIME);
            publishingBeginning = Common.AdvanceUtil.ConvDateTime(line[c++], NULL_VALUE_DATETIME);
            publishingEnd = Common.AdvanceUtil.ConvDateTime(line[c++], NULL_VALUE_DATETIME);
            // Offsets 50 to 57 are ARBITRARY_ITEM1 to ARBITRARY_ITEM8.
            arbitraryItem1 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            arbitraryItem2 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            arbitraryItem3 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            arbitraryItem4 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            arbitraryItem5 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            arbitraryItem6 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            arbitraryItem7 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            arbitraryItem8 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // Offsets 58 to 60 are the MAIN image triple: URI, size, unit. SUB1 follows at 61 to
            // 63 and SUB2 at 64 to 66.
            cmdImageUriMain = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            cmdImageSizeMain = Common.AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            cmdImageUnitMain = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            cmdImageUriSub1 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            cmdImageSizeSub1 = Common.AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            cmdImageUnitSub1 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            cmdImageUriSub2 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            cmdImageSizeSub2 = Common.AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            cmdImageUnitSub2 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // Offsets 67 to 69 are the NAIL triple, the last image group.
            cmdImageUriNail = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            cmdImageSizeNail = Common.AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            cmdImageUnitNail = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // Offsets 70 to 72 are the three IDs declared Char, read as strings.
            recomCmdId1 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            recomCmdId2 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            recomCmdId3 = Common.AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // Offset 73 is the bool and offset 74 the int degree.
            recomFlg = Common.AdvanceUtil.ConvBoolean(line[c++], false);
            recomDegree = Common.AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            // Offsets 75 and 76 are the last two bools. After this line c equals INDEX_DATA_START
            // + 77, but the value is not used afterwards.
            reviewDisp = Common.AdvanceUtil.ConvBoolean(line[c++], false);
            openingToPublic = Common.AdvanceUtil.ConvBoolean(line[c++], false);

        }
        #endregion
    
    }

}
