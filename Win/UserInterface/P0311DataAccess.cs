/*
 * Reads and writes the current site's product records through OLE DB: lookup lists, one product's
 * detail row, its reviews and its variation grid rows. Every statement has a SITE_ID placeholder
 * filled from AdvanceProperties.SiteId, so each read and write is limited to one site. Read
 * methods that take no accessor build their own AdvanceDataAcccessUtil and return the first table
 * of its Search result. The other methods, GetMaxReviewID included, run on an accessor the caller
 * passes in. OLE DB binds parameters by position, so each method's Parameters.Add calls must
 * follow the order of the '?' marks in its SQL.
 */
using System;
using System.Data;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// P0311 DBアクセス
    /// </summary>
    /// <remarks>DBへのアクセスを行う用クラス</remarks>
    internal class P0311DataAccess
    {
        /// <summary>
        /// 商品IDの一覧を取得する
        /// </summary>
        /// <returns>商品ID</returns>
        internal static DataTable ReadItemIds()
        {
            // Returns the IDs of all products on the current site as a single-column table, with
            // no sort order.
            string commandText = "SELECT CMD_BASIC_ID FROM DT_ITEM WHERE SITE_ID = ?";

            // A fresh accessor is created here because this read does not need to share one with
            // any write the caller is making.
            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            OleDbCommand cmd = new OleDbCommand(commandText);
            // The parameter name is only a label: the OLE DB provider fills the '?' marks in the
            // order parameters were added, so this single parameter binds to the one placeholder.
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            // Search runs the query and returns a DataSet; only its first table is used.
            DataSet dataSet = dac.Search(cmd);
            return dataSet.Tables[0];
        }
        /// <summary>
        /// 消費税データを読み込む
        /// </summary>
        /// <returns>消費税データ</returns>
        internal static DataTable ReadTaxData()
        {
            // Tax settings for the site: amount, rate and rounding method. The query has no ORDER
            // BY, so if the site has several rows, callers cannot rely on their order.
            string commandText = "SELECT TAX,TAX_RATE,FRACTION_COMPU_METHOD FROM DT_TAX WHERE SITE_ID = ?";

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            OleDbCommand cmd = new OleDbCommand(commandText);
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            DataSet dataSet = dac.Search(cmd);
            return dataSet.Tables[0];
        }
        /// <summary>
        /// 商品カテゴリーを読み込む
        /// </summary>
        /// <returns>商品カテゴリー</returns>
        internal static DataTable ReadItemCategory()
        {
            // Categories are returned sorted by ID, which gives callers a stable list order. The
            // name filter drops rows whose name is an empty string, and also rows whose name is
            // NULL, because NULL <> '' is not true in SQL.
            string commandText = "SELECT CMD_CATEGORY_ID,CMD_CATEGORY_NAME FROM DT_ITEM_CATEGORY WHERE SITE_ID = ? AND CMD_CATEGORY_NAME <> '' ORDER BY CMD_CATEGORY_ID ASC";

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            OleDbCommand cmd = new OleDbCommand(commandText);
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            DataSet dataSet = dac.Search(cmd);
            return dataSet.Tables[0];
        }
        /// <summary>
        /// 商品グループを読み込む
        /// </summary>
        /// <param name="catid">アクティブなカテゴリーID</param>
        /// <returns>商品グループ</returns>
        internal static DataTable ReadItemGroup(int catid)
        {
            // Groups are limited to one category and to non-empty names, and sorted by group ID.
            // The two placeholders come in the order site, then category.
            string commandText = "SELECT PRODUCT_GRP_ID,PRODUCT_GRP_NAME,CMD_CATEGORY_ID FROM DT_ITEM_GROUP WHERE SITE_ID = ? AND CMD_CATEGORY_ID = ? AND PRODUCT_GRP_NAME <> '' ORDER BY PRODUCT_GRP_ID ASC";

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            OleDbCommand cmd = new OleDbCommand(commandText);
            // Site must be added before category to match the placeholder order in the WHERE
            // clause; swapping these two lines would compare the site ID against CMD_CATEGORY_ID.
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            cmd.Parameters.Add(new OleDbParameter("CMD_CATEGORY_ID", catid));
            DataSet dataSet = dac.Search(cmd);
            return dataSet.Tables[0];
        }
        /// <summary>
        /// 配送タイプを読み込む
        /// </summary>
        /// <returns>配送タイプ</returns>
        internal static DataTable ReadCarriageTypes()
        {
            // Delivery types for the site, unsorted. The ID and name columns suit a lookup or a
            // selection list.
            string commandText = "SELECT DELI_TYPE_ID,DELI_TYPE_NAME FROM DT_CARRIAGE_TYPE WHERE SITE_ID = ?";

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            OleDbCommand cmd = new OleDbCommand(commandText);
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            DataSet dataSet = dac.Search(cmd);
            return dataSet.Tables[0];
        }
        /// <summary>
        /// 商品詳細情報を読み込む
        /// </summary>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <returns>商品詳細情報</returns>	
        internal static DataTable ReadItem(string targettingCommodityBasicID)
        {
            // Selects the same detail columns, in the same order, that InsertData writes and
            // WriteData updates, so a row read here can be edited and saved back. Adding a column
            // means changing all three statements and both parameter lists. An unknown product ID
            // yields a table with no rows.
            string commandText = "SELECT CMD_INSERT_DAY,CMD_CATEGORY_ID,PRODUCT_GRP_ID,NAME_ARTICLES,NAME_KANA,CMD_FINDING,EXPLANATION,CMD_KEYWORD,PRICE,INCLUDING_TAX_PRICE,VARI_DISP,VARI_H_NAME,VARI_H_CLM1,VARI_H_CLM2,VARI_H_CLM3,VARI_H_CLM4,VARI_H_CLM5,VARI_H_CLM6,VARI_H_CLM7,VARI_H_CLM8,VARI_H_CLM9,VARI_H_CLM10,VARI_V_NAME,VARI_V_CLM1,VARI_V_CLM2,VARI_V_CLM3,VARI_V_CLM4,VARI_V_CLM5,VARI_V_CLM6,VARI_V_CLM7,VARI_V_CLM8,VARI_V_CLM9,VARI_V_CLM10,STOCK_SETTING_FLG,STOCK_AMOUNT_DISP,STOCK_TOTAL,STOCK_NUMBER_ALERT,PROCESS_OUT_STOCK,COMMENT_OUT_STOCK,NEW_ARRIVED_FLG,DELI_TYPE_ID,SP_PRICE_FLAG,MONEY_SP_PRICE,MONEY_SP_PRICE_TAX,MAX_ORDER_RECEIPTS,SALES_BEGINNING,SALES_TERM,PUBLISHING_BEGINNING,PUBLISHING_END,ARBITRARY_ITEM1,ARBITRARY_ITEM2,ARBITRARY_ITEM3,ARBITRARY_ITEM4,ARBITRARY_ITEM5,ARBITRARY_ITEM6,ARBITRARY_ITEM7,ARBITRARY_ITEM8,CMD_IMAGE_URI_MAIN,CMD_IMAGE_SIZE_MAIN,CMD_IMAGE_UNIT_MAIN,CMD_IMAGE_URI_SUB1,CMD_IMAGE_SIZE_SUB1,CMD_IMAGE_UNIT_SUB1,CMD_IMAGE_URI_SUB2,CMD_IMAGE_SIZE_SUB2,CMD_IMAGE_UNIT_SUB2,CMD_IMAGE_URI_NAIL,CMD_IMAGE_SIZE_NAIL,CMD_IMAGE_UNIT_NAIL,RECOM_CMD_ID1,RECOM_CMD_ID2,RECOM_CMD_ID3,RECOM_FLG,RECOM_DEGREE,REVIEW_DISP,OPENING_TO_PUBLIC FROM DT_ITEM WHERE SITE_ID = ? AND CMD_BASIC_ID = ?";

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            OleDbCommand cmd = new OleDbCommand(commandText);
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            // The product ID is bound second, matching CMD_BASIC_ID = ?, the second placeholder.
            cmd.Parameters.Add(new OleDbParameter("CMD_BASIC_ID", targettingCommodityBasicID));
            DataSet dataSet = dac.Search(cmd);
            return dataSet.Tables[0];
        }
        /// <summary>
        /// 商品レビュー情報を読み込む
        /// </summary>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <returns>商品レビュー情報</returns>	
        internal static DataTable ReadItemReview(string targettingCommodityBasicID)
        {
            // Reviews for one product, sorted by REVIEW_ID so they appear in ID order; a product
            // with no reviews gives an empty table.
            string commandText = "SELECT REVIEW_ID,USER_NAME,TITLE,COMMENTS FROM DT_ITEM_REVIEW WHERE SITE_ID = ? AND CMD_BASIC_ID = ? ORDER BY REVIEW_ID ASC";

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            OleDbCommand cmd = new OleDbCommand(commandText);
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            cmd.Parameters.Add(new OleDbParameter("CMD_BASIC_ID", targettingCommodityBasicID));
            DataSet dataSet = dac.Search(cmd);
            return dataSet.Tables[0];
        }
        /// <summary>
        /// 任意項目情報を取得
        /// </summary>
        /// <returns>任意項目情報</returns>
        internal static DataTable ReadArbitraryItem()
        {
            // Definitions of the free-form item names, listed for the whole site rather than per
            // product, sorted by ID.
            string commandText = "SELECT ARBITRARY_ITEM_ID,ARBITRARY_ITEM_NAME FROM DT_ITEM_FREE WHERE SITE_ID = ? ORDER BY ARBITRARY_ITEM_ID ASC";
            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            OleDbCommand cmd = new OleDbCommand(commandText);
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            DataSet dataSet = dac.Search(cmd);
            return dataSet.Tables[0];
        }
        /// <summary>
        /// バリエーション情報を取得
        /// </summary>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <returns>バリエーション情報</returns>
        internal static DataTable ReadItemVariation(string targettingCommodityBasicID)
        {
            // Returns the variation rows stored with ALERT_FLG false, one row per V_GROUP_NO in
            // ascending order, each holding ten H_GROUP cells. InsertVariation writes these rows
            // with alertFlg false; ReadItemVariationAlert reads the rows marked true.
            string commandText = "SELECT H_GROUP1,H_GROUP2,H_GROUP3,H_GROUP4,H_GROUP5,H_GROUP6,H_GROUP7,H_GROUP8,H_GROUP9,H_GROUP10 FROM DT_ITEM_VARIATION WHERE SITE_ID = ? AND CMD_BASIC_ID = ? AND ALERT_FLG = FALSE ORDER BY V_GROUP_NO ASC";
            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            OleDbCommand cmd = new OleDbCommand(commandText);
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            cmd.Parameters.Add(new OleDbParameter("CMD_BASIC_ID", targettingCommodityBasicID));
            DataSet dataSet = dac.Search(cmd);
            return dataSet.Tables[0];
        }
        /// <summary>
        /// バリエーション在庫警告情報を取得
        /// </summary>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <returns>バリエーション在庫警告情報</returns>
        internal static DataTable ReadItemVariationAlert(string targettingCommodityBasicID)
        {
            // Counterpart of ReadItemVariation that returns only the rows InsertVariation stored
            // with alertFlg true. It uses the same ten columns and the same V_GROUP_NO ordering,
            // so its rows line up with the non-alert grid by row number.
            string commandText = "SELECT H_GROUP1,H_GROUP2,H_GROUP3,H_GROUP4,H_GROUP5,H_GROUP6,H_GROUP7,H_GROUP8,H_GROUP9,H_GROUP10 FROM DT_ITEM_VARIATION WHERE SITE_ID = ? AND CMD_BASIC_ID = ? AND ALERT_FLG = TRUE ORDER BY V_GROUP_NO ASC";
            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            OleDbCommand cmd = new OleDbCommand(commandText);
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            cmd.Parameters.Add(new OleDbParameter("CMD_BASIC_ID", targettingCommodityBasicID));
            DataSet dataSet = dac.Search(cmd);
            return dataSet.Tables[0];
        }

        /// <summary>
        /// データを登録する
        /// </summary>
        /// <param name="dac">DBアクセサ</param>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <param name="p0311data">登録データ</param>
        /// <remarks>商品詳細情報をDBに登録する</remarks>
        internal static void InsertData(AdvanceDataAcccessUtil dac, string targettingCommodityBasicID, P0311Data p0311data)
        {            
            // 各データを登録する            
            string commandText = "INSERT INTO DT_ITEM (SITE_ID,CMD_BASIC_ID,CMD_INSERT_DAY,CMD_CATEGORY_ID,PRODUCT_GRP_ID,NAME_ARTICLES,NAME_KANA,CMD_FINDING,EXPLANATION,CMD_KEYWORD,PRICE,INCLUDING_TAX_PRICE,VARI_DISP,VARI_H_NAME,VARI_H_CLM1,VARI_H_CLM2,VARI_H_CLM3,VARI_H_CLM4,VARI_H_CLM5,VARI_H_CLM6,VARI_H_CLM7,VARI_H_CLM8,VARI_H_CLM9,VARI_H_CLM10,VARI_V_NAME,VARI_V_CLM1,VARI_V_CLM2,VARI_V_CLM3,VARI_V_CLM4,VARI_V_CLM5,VARI_V_CLM6,VARI_V_CLM7,VARI_V_CLM8,VARI_V_CLM9,VARI_V_CLM10,STOCK_SETTING_FLG,STOCK_AMOUNT_DISP,STOCK_TOTAL,STOCK_NUMBER_ALERT,PROCESS_OUT_STOCK,COMMENT_OUT_STOCK,NEW_ARRIVED_FLG,DELI_TYPE_ID,SP_PRICE_FLAG,MONEY_SP_PRICE,MONEY_SP_PRICE_TAX,MAX_ORDER_RECEIPTS,SALES_BEGINNING,SALES_TERM,PUBLISHING_BEGINNING,PUBLISHING_END,ARBITRARY_ITEM1,ARBITRARY_ITEM2,ARBITRARY_ITEM3,ARBITRARY_ITEM4,ARBITRARY_ITEM5,ARBITRARY_ITEM6,ARBITRARY_ITEM7,ARBITRARY_ITEM8,CMD_IMAGE_URI_MAIN,CMD_IMAGE_SIZE_MAIN,CMD_IMAGE_UNIT_MAIN,CMD_IMAGE_URI_SUB1,CMD_IMAGE_SIZE_SUB1,CMD_IMAGE_UNIT_SUB1,CMD_IMAGE_URI_SUB2,CMD_IMAGE_SIZE_SUB2,CMD_IMAGE_UNIT_SUB2,CMD_IMAGE_URI_NAIL,CMD_IMAGE_SIZE_NAIL,CMD_IMAGE_UNIT_NAIL,RECOM_CMD_ID1,RECOM_CMD_ID2,RECOM_CMD_ID3,RECOM_FLG,RECOM_DEGREE,REVIEW_DISP,OPENING_TO_PUBLIC)" +
                "VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?);";

            // Builds one DT_ITEM row for the product from p0311data and runs it through the
            // caller's accessor. The column list and the '?' list must stay the same length, and
            // the parameters below are added in exactly the column order. A missing or extra Add
            // shifts every later value into the wrong column.
            OleDbCommand cmd = new OleDbCommand(commandText);
            // Site and product ID come first because they lead the column list; WriteData puts
            // them last instead.
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            cmd.Parameters.Add(new OleDbParameter("CMD_BASIC_ID", targettingCommodityBasicID));
            cmd.Parameters.Add(new OleDbParameter("CMD_INSERT_DAY", p0311data.CmdInsertDay));
            cmd.Parameters.Add(new OleDbParameter("CMD_CATEGORY_ID", p0311data.CmdCategoryID));
            cmd.Parameters.Add(new OleDbParameter("PRODUCT_GRP_ID", p0311data.ProductGrpID));
            cmd.Parameters.Add(new OleDbParameter("NAME_ARTICLES", p0311data.NameArticles));
            cmd.Parameters.Add(new OleDbParameter("NAME_KANA", p0311data.NameKana));
            cmd.Parameters.Add(new OleDbParameter("CMD_FINDING", p0311data.CmdFinding));
            cmd.Parameters.Add(new OleDbParameter("EXPLANATION", p0311data.Explanation));
            cmd.Parameters.Add(new OleDbParameter("CMD_KEYWORD", p0311data.CmdKeyword));
            // A price of -1 or less means the price is not set, and it is written as SQL NULL. For
            // example, -1 gives NULL, 0 stores 0 and 1500 stores 1500. The typed Add with
            // OleDbType.Decimal tells the provider the column type, because DBNull.Value carries
            // no type of its own.
            if (p0311data.Price <= -1)
                cmd.Parameters.Add("PRICE", OleDbType.Decimal).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("PRICE", p0311data.Price));
            // Same not-set rule as PRICE: a tax-included price at or below -1 becomes NULL, while
            // zero is stored as zero.
            if (p0311data.IncludingTaxPrice <= -1)
                cmd.Parameters.Add("INCLUDING_TAX_PRICE", OleDbType.Decimal).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("INCLUDING_TAX_PRICE", p0311data.IncludingTaxPrice));
            cmd.Parameters.Add(new OleDbParameter("VARI_DISP", p0311data.VariDisp));
            cmd.Parameters.Add(new OleDbParameter("VARI_H_NAME", p0311data.VariHName));
            // Maps the zero-based array onto the one-based column names: i = 0 reads
            // VariHClmZeroOri[0] into VARI_H_CLM1, and i = 9 fills VARI_H_CLM10. The array must
            // hold at least ten entries, or indexing throws IndexOutOfRangeException.
            for (int i = 0; i < 10; i++)
            {
                cmd.Parameters.Add(new OleDbParameter("VARI_H_CLM" + (i + 1).ToString(), p0311data.VariHClmZeroOri[i]));
            }
            cmd.Parameters.Add(new OleDbParameter("VARI_V_NAME", p0311data.VariVName));
            // Same mapping for the vertical headings: VariVClmZeroOri[0] through [9] fill
            // VARI_V_CLM1 through VARI_V_CLM10, added straight after VARI_V_NAME to match the
            // column list.
            for (int i = 0; i < 10; i++)
            {
                cmd.Parameters.Add(new OleDbParameter("VARI_V_CLM" + (i + 1).ToString(), p0311data.VariVClmZeroOri[i]));
            }
            cmd.Parameters.Add(new OleDbParameter("STOCK_SETTING_FLG", p0311data.StockSettingFlg));
            cmd.Parameters.Add(new OleDbParameter("STOCK_AMOUNT_DISP", p0311data.StockAmountDisp));            
            // Stock counts use the same rule with an integer type: -1 or less stores NULL, so a
            // stock total of 0 is still saved as a real zero and stays distinct from "not set".
            if (p0311data.StockTotal <= -1)
                cmd.Parameters.Add("STOCK_TOTAL", OleDbType.Integer).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("STOCK_TOTAL", p0311data.StockTotal));
            // The stock alert threshold follows the same rule; a value of 5 stores 5 and -1 stores
            // NULL.
            if (p0311data.StockNumberAlert <= -1)
                cmd.Parameters.Add("STOCK_NUMBER_ALERT", OleDbType.Integer).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("STOCK_NUMBER_ALERT", p0311data.StockNumberAlert));
            cmd.Parameters.Add(new OleDbParameter("PROCESS_OUT_STOCK", p0311data.ProcessOutStock));
            cmd.Parameters.Add(new OleDbParameter("COMMENT_OUT_STOCK", p0311data.CommentOutStock));
            cmd.Parameters.Add(new OleDbParameter("NEW_ARRIVED_FLG", p0311data.NewArrivedFlg));
            cmd.Parameters.Add(new OleDbParameter("DELI_TYPE_ID", p0311data.DeliTypeID));
            cmd.Parameters.Add(new OleDbParameter("SP_PRICE_FLAG", p0311data.SpPriceFlag));            
            // The special price and its tax-included form are decimals using the -1 not-set rule,
            // like the normal prices.
            if (p0311data.MoneySpPrice <= -1)
                cmd.Parameters.Add("MONEY_SP_PRICE", OleDbType.Decimal).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("MONEY_SP_PRICE", p0311data.MoneySpPrice));
            if (p0311data.MoneySpPriceTax <= -1)
                cmd.Parameters.Add("MONEY_SP_PRICE_TAX", OleDbType.Decimal).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("MONEY_SP_PRICE_TAX", p0311data.MoneySpPriceTax));            
            // The maximum order quantity is an integer; -1 or less stores NULL, and any value from
            // 0 up is stored as given.
            if (p0311data.MaxOrderReceipts <= -1)
                cmd.Parameters.Add("MAX_ORDER_RECEIPTS", OleDbType.Integer).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("MAX_ORDER_RECEIPTS", p0311data.MaxOrderReceipts));
            // For the four sale and publishing dates, DateTime.MinValue means no date and is
            // written as NULL with OleDbType.Date. Any other date, however early, is stored as
            // given.
            if (p0311data.SalesBeginning == DateTime.MinValue)
                cmd.Parameters.Add("SALES_BEGINNING", OleDbType.Date).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("SALES_BEGINNING", p0311data.SalesBeginning));
            if (p0311data.SalesTerm == DateTime.MinValue)
                cmd.Parameters.Add("SALES_TERM", OleDbType.Date).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("SALES_TERM", p0311data.SalesTerm));
            if (p0311data.PublishingBeginning == DateTime.MinValue)
                cmd.Parameters.Add("PUBLISHING_BEGINNING", OleDbType.Date).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("PUBLISHING_BEGINNING", p0311data.PublishingBeginning));
            if (p0311data.PublishingEnd == DateTime.MinValue)
                cmd.Parameters.Add("PUBLISHING_END", OleDbType.Date).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("PUBLISHING_END", p0311data.PublishingEnd));
            // The eight free items are added in order to match ARBITRARY_ITEM1 to ARBITRARY_ITEM8
            // in the column list.
            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_ITEM1", p0311data.ArbitraryItem1));
            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_ITEM2", p0311data.ArbitraryItem2));
            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_ITEM3", p0311data.ArbitraryItem3));
            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_ITEM4", p0311data.ArbitraryItem4));
            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_ITEM5", p0311data.ArbitraryItem5));
            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_ITEM6", p0311data.ArbitraryItem6));
            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_ITEM7", p0311data.ArbitraryItem7));
            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_ITEM8", p0311data.ArbitraryItem8));
            // Each image is written as a URI, a size and a unit, in that order. The main, SUB1 and
            // SUB2 sizes use the -1 rule for NULL.
            cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_URI_MAIN", p0311data.CmdImageUriMain));
            // A main image size of -1 or less stores NULL as an integer; for example, 0 stores 0.
            if (p0311data.CmdImageSizeMain <= -1)
                cmd.Parameters.Add("CMD_IMAGE_SIZE_MAIN", OleDbType.Integer).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_SIZE_MAIN", p0311data.CmdImageSizeMain));
            cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_UNIT_MAIN", p0311data.CmdImageUnitMain));
            cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_URI_SUB1", p0311data.CmdImageUriSub1));
            if (p0311data.CmdImageSizeSub1 <= -1)
                cmd.Parameters.Add("CMD_IMAGE_SIZE_SUB1", OleDbType.Integer).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_SIZE_SUB1", p0311data.CmdImageSizeSub1));
            cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_UNIT_SUB1", p0311data.CmdImageUnitSub1));
            cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_URI_SUB2", p0311data.CmdImageUriSub2));
            if (p0311data.CmdImageSizeSub2 <= -1)
                cmd.Parameters.Add("CMD_IMAGE_SIZE_SUB2", OleDbType.Integer).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_SIZE_SUB2", p0311data.CmdImageSizeSub2));
            cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_UNIT_SUB2", p0311data.CmdImageUnitSub2));
            cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_URI_NAIL", p0311data.CmdImageUriNail));
            cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_SIZE_NAIL", p0311data.CmdImageSizeNail));
            cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_UNIT_NAIL", p0311data.CmdImageUnitNail));
            // The three recommended product IDs are followed by the recommendation flag and
            // degree, matching the column order.
            cmd.Parameters.Add(new OleDbParameter("RECOM_CMD_ID1", p0311data.RecomCmdID1));
            cmd.Parameters.Add(new OleDbParameter("RECOM_CMD_ID2", p0311data.RecomCmdID2));
            cmd.Parameters.Add(new OleDbParameter("RECOM_CMD_ID3", p0311data.RecomCmdID3));
            cmd.Parameters.Add(new OleDbParameter("RECOM_FLG", p0311data.RecomFlg));
            cmd.Parameters.Add(new OleDbParameter("RECOM_DEGREE", p0311data.RecomDegree));
            cmd.Parameters.Add(new OleDbParameter("REVIEW_DISP", p0311data.ReviewDisp));
            cmd.Parameters.Add(new OleDbParameter("OPENING_TO_PUBLIC", p0311data.OpeningToPublic));
            // Runs the insert on the caller's accessor, so the caller decides how this write is
            // grouped with the review and variation writes that use the same instance.
            dac.Update(cmd);
        }
        /// <summary>
        /// データ書き込み
        /// </summary>
        /// <param name="dac">DBアクセサ</param>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <param name="p0311data">登録データ</param>
        /// <remarks>商品詳細情報をDBに更新する</remarks>
        internal static void WriteData(AdvanceDataAcccessUtil dac, string targettingCommodityBasicID, P0311Data p0311data)
        {
            // Overwrites every detail column of one existing DT_ITEM row, CMD_INSERT_DAY included,
            // with values from p0311data. The SET placeholders come first and the two key
            // placeholders come last in the WHERE clause. If no row matches the site and product
            // ID, nothing is changed and no row is inserted.
            string commandText = "UPDATE DT_ITEM SET CMD_INSERT_DAY = ?,CMD_CATEGORY_ID = ?,PRODUCT_GRP_ID = ?,NAME_ARTICLES = ?,NAME_KANA = ?,CMD_FINDING = ?,EXPLANATION = ?,CMD_KEYWORD = ?,PRICE = ?,INCLUDING_TAX_PRICE = ?,VARI_DISP = ?,VARI_H_NAME = ?,VARI_H_CLM1 = ?,VARI_H_CLM2 = ?,VARI_H_CLM3 = ?,VARI_H_CLM4 = ?,VARI_H_CLM5 = ?,VARI_H_CLM6 = ?,VARI_H_CLM7 = ?,VARI_H_CLM8 = ?,VARI_H_CLM9 = ?,VARI_H_CLM10 = ?,VARI_V_NAME = ?,VARI_V_CLM1 = ?,VARI_V_CLM2 = ?,VARI_V_CLM3 = ?,VARI_V_CLM4 = ?,VARI_V_CLM5 = ?,VARI_V_CLM6 = ?,VARI_V_CLM7 = ?,VARI_V_CLM8 = ?,VARI_V_CLM9 = ?,VARI_V_CLM10 = ?,STOCK_SETTING_FLG = ?,STOCK_AMOUNT_DISP = ?,STOCK_TOTAL = ?,STOCK_NUMBER_ALERT = ?,PROCESS_OUT_STOCK = ?,COMMENT_OUT_STOCK = ?,NEW_ARRIVED_FLG = ?,DELI_TYPE_ID = ?,SP_PRICE_FLAG = ?,MONEY_SP_PRICE = ?,MONEY_SP_PRICE_TAX = ?,MAX_ORDER_RECEIPTS = ?,SALES_BEGINNING = ?,SALES_TERM = ?,PUBLISHING_BEGINNING = ?,PUBLISHING_END = ?,ARBITRARY_ITEM1 = ?,ARBITRARY_ITEM2 = ?,ARBITRARY_ITEM3 = ?,ARBITRARY_ITEM4 = ?,ARBITRARY_ITEM5 = ?,ARBITRARY_ITEM6 = ?,ARBITRARY_ITEM7 = ?,ARBITRARY_ITEM8 = ?,CMD_IMAGE_URI_MAIN = ?,CMD_IMAGE_SIZE_MAIN = ?,CMD_IMAGE_UNIT_MAIN = ?,CMD_IMAGE_URI_SUB1 = ?,CMD_IMAGE_SIZE_SUB1 = ?,CMD_IMAGE_UNIT_SUB1 = ?,CMD_IMAGE_URI_SUB2 = ?,CMD_IMAGE_SIZE_SUB2 = ?,CMD_IMAGE_UNIT_SUB2 = ?,CMD_IMAGE_URI_NAIL = ?,CMD_IMAGE_SIZE_NAIL = ?,CMD_IMAGE_UNIT_NAIL = ?,RECOM_CMD_ID1 = ?,RECOM_CMD_ID2 = ?,RECOM_CMD_ID3 = ?,RECOM_FLG = ?,RECOM_DEGREE = ?,REVIEW_DISP = ?,OPENING_TO_PUBLIC = ? WHERE SITE_ID = ? AND CMD_BASIC_ID = ?";

            OleDbCommand cmd = new OleDbCommand(commandText);            
            // The value parameters follow the SET list in the same order InsertData uses, but
            // without the two key columns at the front.
            cmd.Parameters.Add(new OleDbParameter("CMD_INSERT_DAY", p0311data.CmdInsertDay));
            cmd.Parameters.Add(new OleDbParameter("CMD_CATEGORY_ID", p0311data.CmdCategoryID));
            cmd.Parameters.Add(new OleDbParameter("PRODUCT_GRP_ID", p0311data.ProductGrpID));
            cmd.Parameters.Add(new OleDbParameter("NAME_ARTICLES", p0311data.NameArticles));
            cmd.Parameters.Add(new OleDbParameter("NAME_KANA", p0311data.NameKana));
            cmd.Parameters.Add(new OleDbParameter("CMD_FINDING", p0311data.CmdFinding));
            cmd.Parameters.Add(new OleDbParameter("EXPLANATION", p0311data.Explanation));
            cmd.Parameters.Add(new OleDbParameter("CMD_KEYWORD", p0311data.CmdKeyword));
            // Same not-set rule as InsertData: -1 or less becomes a typed NULL, so both save paths
            // store missing prices the same way.
            if (p0311data.Price <= -1)
                cmd.Parameters.Add("PRICE", OleDbType.Decimal).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("PRICE", p0311data.Price));
            if (p0311data.IncludingTaxPrice <= -1)
                cmd.Parameters.Add("INCLUDING_TAX_PRICE", OleDbType.Decimal).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("INCLUDING_TAX_PRICE", p0311data.IncludingTaxPrice));
            cmd.Parameters.Add(new OleDbParameter("VARI_DISP", p0311data.VariDisp));
            cmd.Parameters.Add(new OleDbParameter("VARI_H_NAME", p0311data.VariHName));
            // Same zero-based to one-based mapping as in InsertData; each array needs at least ten
            // entries.
            for (int i = 0; i < 10; i++)
            {
                cmd.Parameters.Add(new OleDbParameter("VARI_H_CLM" + (i + 1).ToString(), p0311data.VariHClmZeroOri[i]));
            }
            cmd.Parameters.Add(new OleDbParameter("VARI_V_NAME", p0311data.VariVName));
            for (int i = 0; i < 10; i++)
            {
                cmd.Parameters.Add(new OleDbParameter("VARI_V_CLM" + (i + 1).ToString(), p0311data.VariVClmZeroOri[i]));
            }
            cmd.Parameters.Add(new OleDbParameter("STOCK_SETTING_FLG", p0311data.StockSettingFlg));
            cmd.Parameters.Add(new OleDbParameter("STOCK_AMOUNT_DISP", p0311data.StockAmountDisp));
            // Stock total and alert threshold: -1 or less stores NULL as an integer, and 0 stays
            // 0.
            if (p0311data.StockTotal <= -1)
                cmd.Parameters.Add("STOCK_TOTAL", OleDbType.Integer).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("STOCK_TOTAL", p0311data.StockTotal));
            if (p0311data.StockNumberAlert <= -1)
                cmd.Parameters.Add("STOCK_NUMBER_ALERT", OleDbType.Integer).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("STOCK_NUMBER_ALERT", p0311data.StockNumberAlert));
            cmd.Parameters.Add(new OleDbParameter("PROCESS_OUT_STOCK", p0311data.ProcessOutStock));
            cmd.Parameters.Add(new OleDbParameter("COMMENT_OUT_STOCK", p0311data.CommentOutStock));
            cmd.Parameters.Add(new OleDbParameter("NEW_ARRIVED_FLG", p0311data.NewArrivedFlg));
            cmd.Parameters.Add(new OleDbParameter("DELI_TYPE_ID", p0311data.DeliTypeID));
            cmd.Parameters.Add(new OleDbParameter("SP_PRICE_FLAG", p0311data.SpPriceFlag));
            // Special price pair and order limit use the same sentinel handling as InsertData.
            if (p0311data.MoneySpPrice <= -1)
                cmd.Parameters.Add("MONEY_SP_PRICE", OleDbType.Decimal).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("MONEY_SP_PRICE", p0311data.MoneySpPrice));
            if (p0311data.MoneySpPriceTax <= -1)
                cmd.Parameters.Add("MONEY_SP_PRICE_TAX", OleDbType.Decimal).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("MONEY_SP_PRICE_TAX", p0311data.MoneySpPriceTax));
            if (p0311data.MaxOrderReceipts <= -1)
                cmd.Parameters.Add("MAX_ORDER_RECEIPTS", OleDbType.Integer).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("MAX_ORDER_RECEIPTS", p0311data.MaxOrderReceipts));
            // DateTime.MinValue clears the stored date to NULL; otherwise the date overwrites the
            // current value.
            if (p0311data.SalesBeginning == DateTime.MinValue)
                cmd.Parameters.Add("SALES_BEGINNING", OleDbType.Date).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("SALES_BEGINNING", p0311data.SalesBeginning));
            if (p0311data.SalesTerm == DateTime.MinValue)
                cmd.Parameters.Add("SALES_TERM", OleDbType.Date).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("SALES_TERM", p0311data.SalesTerm));
            if (p0311data.PublishingBeginning == DateTime.MinValue)
                cmd.Parameters.Add("PUBLISHING_BEGINNING", OleDbType.Date).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("PUBLISHING_BEGINNING", p0311data.PublishingBeginning));
            if (p0311data.PublishingEnd == DateTime.MinValue)
                cmd.Parameters.Add("PUBLISHING_END", OleDbType.Date).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("PUBLISHING_END", p0311data.PublishingEnd));
            // The free items, image fields and recommendation fields are added in the SET order.
            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_ITEM1", p0311data.ArbitraryItem1));
            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_ITEM2", p0311data.ArbitraryItem2));
            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_ITEM3", p0311data.ArbitraryItem3));
            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_ITEM4", p0311data.ArbitraryItem4));
            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_ITEM5", p0311data.ArbitraryItem5));
            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_ITEM6", p0311data.ArbitraryItem6));
            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_ITEM7", p0311data.ArbitraryItem7));
            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_ITEM8", p0311data.ArbitraryItem8));
            cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_URI_MAIN", p0311data.CmdImageUriMain));
            if (p0311data.CmdImageSizeMain <= -1)
                cmd.Parameters.Add("CMD_IMAGE_SIZE_MAIN", OleDbType.Integer).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_SIZE_MAIN", p0311data.CmdImageSizeMain));
            cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_UNIT_MAIN", p0311data.CmdImageUnitMain));
            cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_URI_SUB1", p0311data.CmdImageUriSub1));
            if (p0311data.CmdImageSizeSub1 <= -1)
                cmd.Parameters.Add("CMD_IMAGE_SIZE_SUB1", OleDbType.Integer).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_SIZE_SUB1", p0311data.CmdImageSizeSub1));
            cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_UNIT_SUB1", p0311data.CmdImageUnitSub1));
            cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_URI_SUB2", p0311data.CmdImageUriSub2));
            if (p0311data.CmdImageSizeSub2 <= -1)
                cmd.Parameters.Add("CMD_IMAGE_SIZE_SUB2", OleDbType.Integer).Value = System.DBNull.Value;
            else
                cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_SIZE_SUB2", p0311data.CmdImageSizeSub2));
            cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_UNIT_SUB2", p0311data.CmdImageUnitSub2));
            cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_URI_NAIL", p0311data.CmdImageUriNail));
            cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_SIZE_NAIL", p0311data.CmdImageSizeNail));
            cmd.Parameters.Add(new OleDbParameter("CMD_IMAGE_UNIT_NAIL", p0311data.CmdImageUnitNail));
            cmd.Parameters.Add(new OleDbParameter("RECOM_CMD_ID1", p0311data.RecomCmdID1));
            cmd.Parameters.Add(new OleDbParameter("RECOM_CMD_ID2", p0311data.RecomCmdID2));
            cmd.Parameters.Add(new OleDbParameter("RECOM_CMD_ID3", p0311data.RecomCmdID3));
            cmd.Parameters.Add(new OleDbParameter("RECOM_FLG", p0311data.RecomFlg));
            cmd.Parameters.Add(new OleDbParameter("RECOM_DEGREE", p0311data.RecomDegree));
            cmd.Parameters.Add(new OleDbParameter("REVIEW_DISP", p0311data.ReviewDisp));
            cmd.Parameters.Add(new OleDbParameter("OPENING_TO_PUBLIC", p0311data.OpeningToPublic));
            // The keys are added last because their placeholders close the statement. Moving them
            // up would bind SiteId to CMD_INSERT_DAY and shift every later value.
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            cmd.Parameters.Add(new OleDbParameter("CMD_BASIC_ID", targettingCommodityBasicID));
            // Runs on the caller's accessor, like InsertData.
            dac.Update(cmd);
        }        
        /// <summary>
        /// 商品レビュー指定削除
        /// </summary>
        /// <param name="dac">DBアクセサ</param>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <param name="reviewID">レビューID</param>
        internal static void DeleteAppointedReview(AdvanceDataAcccessUtil dac, string targettingCommodityBasicID, int reviewID)
        {
            // Deletes one review, matched by site, product and review ID. A review with the same
            // REVIEW_ID under another product is left alone, and an ID with no match removes
            // nothing.
            string commandText = "DELETE FROM DT_ITEM_REVIEW WHERE SITE_ID = ? AND CMD_BASIC_ID = ? AND REVIEW_ID = ?";
            OleDbCommand cmd = new OleDbCommand(commandText);
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            cmd.Parameters.Add(new OleDbParameter("CMD_BASIC_ID", targettingCommodityBasicID));
            cmd.Parameters.Add(new OleDbParameter("REVIEW_ID", reviewID));
            dac.Update(cmd);
        }
        /// <summary>
        /// 最大商品レビュー情報を取得
        /// </summary>
        /// <param name="dac">DBアクセサ</param>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <returns>商品レビュー情報</returns>
        internal static DataTable GetMaxReviewID(AdvanceDataAcccessUtil dac, string targettingCommodityBasicID)
        {
            // An aggregate with no GROUP BY returns exactly one row. For reviews with IDs 1, 2 and
            // 5, MAXID is 5. For a product with no reviews, MAXID is NULL, so callers reading it
            // must handle DBNull.
            string commandText = "SELECT MAX(REVIEW_ID) AS MAXID FROM DT_ITEM_REVIEW WHERE SITE_ID = ? AND CMD_BASIC_ID = ?";
            OleDbCommand cmd = new OleDbCommand(commandText);
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            cmd.Parameters.Add(new OleDbParameter("CMD_BASIC_ID", targettingCommodityBasicID));
            // Unlike the other reads, this one uses the caller's accessor, so it runs on the same
            // instance as the review writes around it.
            DataSet dataSet = dac.Search(cmd);
            return dataSet.Tables[0];
        }
        /// <summary>
        /// 商品レビュー情報を修正
        /// </summary>
        /// <param name="dac">DBアクセサ</param>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <param name="ir">商品レビュー情報</param>
        internal static void UpdateReview(AdvanceDataAcccessUtil dac, string targettingCommodityBasicID, P0311ItemReview ir)
        {
            // Changes the name, title and text of one review. The three SET values are added
            // first, then site, product and review ID for the WHERE clause.
            string commandText = "UPDATE DT_ITEM_REVIEW SET USER_NAME = ?,TITLE = ?,COMMENTS = ? WHERE SITE_ID = ? AND CMD_BASIC_ID = ? AND REVIEW_ID = ?";
            OleDbCommand cmd = new OleDbCommand(commandText);
            cmd.Parameters.Add(new OleDbParameter("USER_NAME", ir.UserName));
            cmd.Parameters.Add(new OleDbParameter("TITLE", ir.ReviewTitle));
            cmd.Parameters.Add(new OleDbParameter("COMMENTS", ir.Comments));
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            cmd.Parameters.Add(new OleDbParameter("CMD_BASIC_ID", targettingCommodityBasicID));
            // ReviewID binds to the last placeholder; a review ID with no matching row leaves the
            // table unchanged.
            cmd.Parameters.Add(new OleDbParameter("REVIEW_ID", ir.ReviewID));
            dac.Update(cmd);
        }
        /// <summary>
        /// 商品レビュー情報を挿入
        /// </summary>
        /// <param name="dac">DBアクセサ</param>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <param name="ir">商品レビュー情報</param>
        internal static void InsertReview(AdvanceDataAcccessUtil dac, string targettingCommodityBasicID, P0311ItemReview ir)
        {
            // Stores a review under whatever ReviewID the caller set on ir; GetMaxReviewID gives
            // the highest ID already stored for the product.
            string commandText = "INSERT INTO DT_ITEM_REVIEW(SITE_ID,CMD_BASIC_ID,REVIEW_ID,USER_NAME,TITLE,COMMENTS)VALUES(?,?,?,?,?,?)";
            OleDbCommand cmd = new OleDbCommand(commandText);
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            cmd.Parameters.Add(new OleDbParameter("CMD_BASIC_ID", targettingCommodityBasicID));
            cmd.Parameters.Add(new OleDbParameter("REVIEW_ID", ir.ReviewID));
            cmd.Parameters.Add(new OleDbParameter("USER_NAME", ir.UserName));
            cmd.Parameters.Add(new OleDbParameter("TITLE", ir.ReviewTitle));
            cmd.Parameters.Add(new OleDbParameter("COMMENTS", ir.Comments));
            dac.Update(cmd);
        }
        /// <summary>
        /// バリエーション関連削除
        /// </summary>
        /// <param name="dac">DBアクセサ</param>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        internal static void DeleteVariationPlusAlert(AdvanceDataAcccessUtil dac, string targettingCommodityBasicID)
        {
            // Removes all of the product's variation rows, both alert and non-alert, since no
            // ALERT_FLG condition is given. If InsertVariation is called without this delete
            // first, the new rows are added beside the existing ones for the same product.
            string commandText = "DELETE FROM DT_ITEM_VARIATION WHERE SITE_ID = ? AND CMD_BASIC_ID = ?";
            OleDbCommand cmd = new OleDbCommand(commandText);
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            cmd.Parameters.Add(new OleDbParameter("CMD_BASIC_ID", targettingCommodityBasicID));
            dac.Update(cmd);
        }
        /// <summary>
        /// バリエーション登録
        /// </summary>
        /// <param name="dac">DBアクセサ</param>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <param name="Vno">バリエーション行数</param>
        /// <param name="data">データ</param>
        /// <param name="alertFlg">在庫警告フラグ</param>
        internal static void InsertVariation(AdvanceDataAcccessUtil dac, string targettingCommodityBasicID, int Vno, int?[] data, bool alertFlg)
        {
            // Inserts one variation row. Vno becomes V_GROUP_NO, which the two variation reads use
            // for ordering, and alertFlg decides which of those reads returns the row.
            string commandText = "INSERT INTO DT_ITEM_VARIATION(SITE_ID,CMD_BASIC_ID,ALERT_FLG,V_GROUP_NO,H_GROUP1,H_GROUP2,H_GROUP3,H_GROUP4,H_GROUP5,H_GROUP6,H_GROUP7,H_GROUP8,H_GROUP9,H_GROUP10)VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            OleDbCommand cmd = new OleDbCommand(commandText);
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            cmd.Parameters.Add(new OleDbParameter("CMD_BASIC_ID", targettingCommodityBasicID));
            // When alertFlg is true, ReadItemVariationAlert returns this row; when it is false,
            // ReadItemVariation does.
            cmd.Parameters.Add(new OleDbParameter("ALERT_FLG", alertFlg));
            cmd.Parameters.Add(new OleDbParameter("V_GROUP_NO", Vno));
            // Turns the ten nullable cells into parameters: data[i] fills H_GROUP(i+1), and a null
            // cell is sent as DBNull.Value so the column stores SQL NULL. For example, {3, null,
            // ...} stores 3 in H_GROUP1 and NULL in H_GROUP2. data must have at least ten
            // elements.
            for (int i = 0; i < 10; i++)
            {
                if (data[i] != null)
                    cmd.Parameters.Add(new OleDbParameter("H_GROUP" + (i + 1).ToString(), data[i]));
                else
                    cmd.Parameters.Add(new OleDbParameter("H_GROUP" + (i + 1).ToString(), System.DBNull.Value));
            }
            // Executes on the caller's accessor, like the other write methods.
            dac.Update(cmd);
        }
    }
}
