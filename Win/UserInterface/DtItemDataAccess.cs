/*
 * Reads and writes the product rows of the DT_ITEM table for one site over OLE DB, and reads the
 * lookup lists for categories, product groups and delivery types. Insert and Update build a
 * positional parameter list from a DtItemData and run SQL text kept in the project resources
 * through the caller's AdvanceDataAcccessUtil. Both turn the integer value -999 and empty strings
 * into DBNull, and Insert first fills in a new eight-digit ID when none is set. Backup and ReStore
 * copy a site's rows between DT_ITEM and DT_ITEM_BACKUP, each after a delete of the target rows,
 * and each of these steps creates and commits its own access object. GetCsvRecord parses a
 * Shift_JIS comma-separated file into raw field arrays, and the Get methods return lists and
 * ID-keyed dictionaries built from the site's rows.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Microsoft.VisualBasic.FileIO;
using SHARP.Advance.Win.UserInterface.Properties;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// DT_ITEM(商品基本)テーブルのデータアクセスクラス
    /// </summary>
    public class DtItemDataAccess
    {
        /// <summary>
        /// Holds the single comma delimiter that GetCsvRecord hands to
        /// TextFieldParser.SetDelimiters. The array is static and shared, so changing its contents
        /// changes parsing for every instance of this class.
        /// </summary>
        private static string[] DELIMITER_STRINGS = new string[] { "," };

        /// <summary>
        /// 商品基本データの新規登録
        /// </summary>
        /// <param name="dac">データアクセスオブジェクト</param>
        /// <param name="did">DtItemDataオブジェクト</param>
        /// <returns>登録成功時はtrue、登録失敗時はfalseを返却</returns>
        /// <history>
        /// Ver.0.00 2010/11/08 テーブル定義更新
        /// </history>
        public bool Insert(AdvanceDataAcccessUtil dac, DtItemData did)
        {
            // An empty or null CmdBasicId means an ID must be generated. A non-empty ID is
            // inserted as given, and nothing here checks whether a row with that ID already
            // exists.
            if (String.IsNullOrEmpty(did.CmdBasicId)) 
            {
                // The generated ID is written back into did, so after Insert returns the caller
                // can read the ID the row was stored under. It is derived from the site's current
                // highest ID through the same dac, before the insert runs.
                did.CmdBasicId = GetNewCmdBasicId(dac, did.SiteId);
            }
            // The INSERT text lives in the project resources. Its ? placeholders must appear in
            // exactly the order the parameters are added below.
            string sql = Resources.INSERT_SQL;
            // The command is created without a connection or transaction. It is passed to
            // dac.Update at the end of the method, which runs it.
            OleDbCommand cmd = new OleDbCommand(sql);

            // パラメータ設定
            cmd.Parameters.Clear();

            // OLE DB binds ? placeholders by position, not by the name given to Add, so these
            // names are only labels. Inserting, removing or reordering one Add shifts every later
            // value into the wrong column unless INSERT_SQL changes in the same way.
            cmd.Parameters.Add("SITE_ID", OleDbType.Integer).Value = did.SiteId;
            // Sent as Char. The step above has already filled this value when it was empty.
            cmd.Parameters.Add("CMD_BASIC_ID", OleDbType.Char).Value = did.CmdBasicId;
            // Dates have no null marker and are sent exactly as the data object holds them.
            cmd.Parameters.Add("CMD_INSERT_DAY", OleDbType.DBDate).Value = did.CmdInsertDay;
            // -999 marks an unset integer. For example, CmdCategoryId = -999 stores NULL, while
            // CmdCategoryId = 0 stores 0. The same marker is used for every nullable integer
            // column in this method and in Update.
            if (did.CmdCategoryId == -999)
            {
                cmd.Parameters.Add("CMD_CATEGORY_ID", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_CATEGORY_ID", OleDbType.Integer).Value = did.CmdCategoryId;
            }
            // The product group follows the same -999 rule. A set ID is sent unchanged, and
            // nothing here checks it against GetItemGroup.
            if (did.ProductGrpId == -999)
            {
                cmd.Parameters.Add("PRODUCT_GRP_ID", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("PRODUCT_GRP_ID", OleDbType.Integer).Value = did.ProductGrpId;
            }
            // A string column stores NULL rather than an empty string when the property is empty.
            // Equals is called on the property itself, so each of these string properties must be
            // non-null before Insert is called, or the call throws before any SQL runs.
            if (did.NameArticles.Equals(string.Empty))
            {
                cmd.Parameters.Add("NAME_ARTICLES", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("NAME_ARTICLES", OleDbType.VarChar).Value = did.NameArticles;
            }
            if (did.NameKana.Equals(string.Empty))
            {
                cmd.Parameters.Add("NAME_KANA", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("NAME_KANA", OleDbType.VarChar).Value = did.NameKana;
            }
            // Uses the same empty-to-NULL rule. A string made only of spaces is not empty, so it
            // is stored as it is.
            if (did.CmdFinding.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_FINDING", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_FINDING", OleDbType.VarChar).Value = did.CmdFinding;
            }
            if (did.Explanation.Equals(string.Empty))
            {
                cmd.Parameters.Add("EXPLANATION", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("EXPLANATION", OleDbType.VarChar).Value = did.Explanation;
            }
            if (did.CmdKeyword.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_KEYWORD", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_KEYWORD", OleDbType.VarChar).Value = did.CmdKeyword;
            }
            // Prices are decimals with no null marker, so PRICE and INCLUDING_TAX_PRICE always
            // receive a value. The tax-inclusive price is taken from the data object, not computed
            // here.
            cmd.Parameters.Add("PRICE", OleDbType.Decimal).Value = did.Price;
            cmd.Parameters.Add("INCLUDING_TAX_PRICE", OleDbType.Decimal).Value = did.IncludingTaxPrice;
            // Flags go straight through as OLE DB booleans and are never NULL.
            cmd.Parameters.Add("VARI_DISP", OleDbType.Boolean).Value = did.VariDisp;
            // Adds the horizontal variation: a heading name followed by ten option columns, each
            // mapped from empty to NULL on its own. Gaps are allowed, so CLM2 can be NULL while
            // CLM3 holds text.
            if (did.VariHName.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_NAME", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_NAME", OleDbType.VarChar).Value = did.VariHName;
            }
            if (did.VariHCLM1.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM1", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM1", OleDbType.VarChar).Value = did.VariHCLM1;
            }
            if (did.VariHCLM2.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM2", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM2", OleDbType.VarChar).Value = did.VariHCLM2;
            }
            if (did.VariHCLM3.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM3", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM3", OleDbType.VarChar).Value = did.VariHCLM3;
            }
            if (did.VariHCLM4.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM4", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM4", OleDbType.VarChar).Value = did.VariHCLM4;
            }
            if (did.VariHCLM5.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM5", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM5", OleDbType.VarChar).Value = did.VariHCLM5;
            }
            if (did.VariHCLM6.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM6", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM6", OleDbType.VarChar).Value = did.VariHCLM6;
            }
            if (did.VariHCLM7.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM7", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM7", OleDbType.VarChar).Value = did.VariHCLM7;
            }
            if (did.VariHCLM8.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM8", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM8", OleDbType.VarChar).Value = did.VariHCLM8;
            }
            if (did.VariHCLM9.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM9", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM9", OleDbType.VarChar).Value = did.VariHCLM9;
            }
            if (did.VariHCLM10.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM10", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM10", OleDbType.VarChar).Value = did.VariHCLM10;
            }
            // Adds the vertical variation, which mirrors the horizontal block: a name and then ten
            // columns in the same order. That order must match the placeholder order in
            // INSERT_SQL.
            if (did.VariVName.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_NAME", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_NAME", OleDbType.VarChar).Value = did.VariVName;
            }
            if (did.VariVCLM1.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM1", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM1", OleDbType.VarChar).Value = did.VariVCLM1;
            }
            if (did.VariVCLM2.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM2", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM2", OleDbType.VarChar).Value = did.VariVCLM2;
            }
            if (did.VariVCLM3.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM3", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM3", OleDbType.VarChar).Value = did.VariVCLM3;
            }
            if (did.VariVCLM4.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM4", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM4", OleDbType.VarChar).Value = did.VariVCLM4;
            }
            if (did.VariVCLM5.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM5", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM5", OleDbType.VarChar).Value = did.VariVCLM5;
            }
            if (did.VariVCLM6.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM6", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM6", OleDbType.VarChar).Value = did.VariVCLM6;
            }
            if (did.VariVCLM7.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM7", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM7", OleDbType.VarChar).Value = did.VariVCLM7;
            }
            if (did.VariVCLM8.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM8", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM8", OleDbType.VarChar).Value = did.VariVCLM8;
            }
            if (did.VariVCLM9.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM9", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM9", OleDbType.VarChar).Value = did.VariVCLM9;
            }
            if (did.VariVCLM10.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM10", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM10", OleDbType.VarChar).Value = did.VariVCLM10;
            }
            // STOCK_SETTING_FLG and STOCK_AMOUNT_DISP are plain booleans. The stock counts that
            // follow use the -999 marker instead.
            cmd.Parameters.Add("STOCK_SETTING_FLG", OleDbType.Boolean).Value = did.StockSettingFlg;
            cmd.Parameters.Add("STOCK_AMOUNT_DISP", OleDbType.Boolean).Value = did.StockAmountDisp;
            // A stock total of -999 is stored as NULL. Any other value, including 0 or a negative
            // number other than -999, is stored unchanged.
            if (did.StockTotal == -999) 
            {
                cmd.Parameters.Add("STOCK_TOTAL", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("STOCK_TOTAL", OleDbType.Integer).Value = did.StockTotal;
            }
            // The alert threshold follows the same rule: only exactly -999 becomes NULL.
            if (did.StockNumberAlert == -999)
            {
                cmd.Parameters.Add("STOCK_NUMBER_ALERT", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("STOCK_NUMBER_ALERT", OleDbType.Integer).Value = did.StockNumberAlert;
            }
            cmd.Parameters.Add("PROCESS_OUT_STOCK", OleDbType.Boolean).Value = did.ProcessOutStock;
            // The out-of-stock comment becomes NULL when empty. It is stored whatever
            // PROCESS_OUT_STOCK holds.
            if (did.CommentOutStock.Equals(string.Empty))
            {
                cmd.Parameters.Add("COMMENT_OUT_STOCK", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("COMMENT_OUT_STOCK", OleDbType.VarChar).Value = did.CommentOutStock;
            }
            // The new-arrival flag is a plain boolean and never NULL.
            cmd.Parameters.Add("NEW_ARRIVED_FLG", OleDbType.Boolean).Value = did.NewArrivedFlg;

            // The delivery type ID uses the -999 marker. GetCarriageTypes lists the DELI_TYPE_ID
            // values defined for a site, but this method does not consult it.
            if (did.DeliTypeId == -999)
            {
                cmd.Parameters.Add("DELI_TYPE_ID", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("DELI_TYPE_ID", OleDbType.Integer).Value = did.DeliTypeId;
            }
            // The special-price flag and both special amounts are sent together whatever the
            // flag's value. A row with the flag off still stores the amounts the object holds.
            cmd.Parameters.Add("SP_PRICE_FLAG", OleDbType.Boolean).Value = did.SpPriceFlag;
            cmd.Parameters.Add("MONEY_SP_PRICE", OleDbType.Decimal).Value = did.MoneySpPrice;
            cmd.Parameters.Add("MONEY_SP_PRICE_TAX", OleDbType.Decimal).Value = did.MoneySpPriceTax;
            // The maximum order quantity stores NULL for -999 and any other number as it is.
            if (did.MaxOrderReceipts == -999)
            {
                cmd.Parameters.Add("MAX_ORDER_RECEIPTS", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("MAX_ORDER_RECEIPTS", OleDbType.Integer).Value = did.MaxOrderReceipts;
            }

            // The sales and publishing period dates are sent with no null marker or range check.
            // Nothing here ensures a beginning date precedes its end date.
            cmd.Parameters.Add("SALES_BEGINNING", OleDbType.DBDate).Value = did.SalesBeginning;
            cmd.Parameters.Add("SALES_TERM", OleDbType.DBDate).Value = did.SalesTerm;
            cmd.Parameters.Add("PUBLISHING_BEGINNING", OleDbType.DBDate).Value = did.PublishingBeginning;
            cmd.Parameters.Add("PUBLISHING_END", OleDbType.DBDate).Value = did.PublishingEnd;

            // Adds eight free-text columns, each stored as NULL when empty and otherwise as given.
            if (did.ArbitraryItem1.Equals(string.Empty))
            {
                cmd.Parameters.Add("ARBITRARY_ITEM1", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("ARBITRARY_ITEM1", OleDbType.VarChar).Value = did.ArbitraryItem1;
            }
            if (did.ArbitraryItem2.Equals(string.Empty))
            {
                cmd.Parameters.Add("ARBITRARY_ITEM2", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("ARBITRARY_ITEM2", OleDbType.VarChar).Value = did.ArbitraryItem2;
            }
            if (did.ArbitraryItem3.Equals(string.Empty))
            {
                cmd.Parameters.Add("ARBITRARY_ITEM3", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("ARBITRARY_ITEM3", OleDbType.VarChar).Value = did.ArbitraryItem3;
            }
            if (did.ArbitraryItem4.Equals(string.Empty))
            {
                cmd.Parameters.Add("ARBITRARY_ITEM4", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("ARBITRARY_ITEM4", OleDbType.VarChar).Value = did.ArbitraryItem4;
            }
            if (did.ArbitraryItem5.Equals(string.Empty))
            {
                cmd.Parameters.Add("ARBITRARY_ITEM5", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("ARBITRARY_ITEM5", OleDbType.VarChar).Value = did.ArbitraryItem5;
            }
            if (did.ArbitraryItem6.Equals(string.Empty))
            {
                cmd.Parameters.Add("ARBITRARY_ITEM6", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("ARBITRARY_ITEM6", OleDbType.VarChar).Value = did.ArbitraryItem6;
            }
            if (did.ArbitraryItem7.Equals(string.Empty))
            {
                cmd.Parameters.Add("ARBITRARY_ITEM7", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("ARBITRARY_ITEM7", OleDbType.VarChar).Value = did.ArbitraryItem7;
            }
            if (did.ArbitraryItem8.Equals(string.Empty))
            {
                cmd.Parameters.Add("ARBITRARY_ITEM8", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("ARBITRARY_ITEM8", OleDbType.VarChar).Value = did.ArbitraryItem8;
            }
            // Each image slot (main, sub1, sub2, nail) is a trio of URI, size and unit. The three
            // parts are mapped to NULL independently, so a URI can be stored with a NULL size or
            // unit.
            if (did.CmdImageUriMain.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_IMAGE_URI_MAIN", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_URI_MAIN", OleDbType.VarChar).Value = did.CmdImageUriMain;
            }
            // The image size uses the -999 integer marker, unlike the URI and unit strings beside
            // it.
            if (did.CmdImageSizeMain == -999)
            {
                cmd.Parameters.Add("CMD_IMAGE_SIZE_MAIN", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_SIZE_MAIN", OleDbType.Integer).Value = did.CmdImageSizeMain;
            }
            // The unit string is stored only when non-empty. Nothing here ties it to the size
            // value above.
            if (did.CmdImageUnitMain.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_IMAGE_UNIT_MAIN", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_UNIT_MAIN", OleDbType.VarChar).Value = did.CmdImageUnitMain;
            }

            if (did.CmdImageUriSub1.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_IMAGE_URI_SUB1", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_URI_SUB1", OleDbType.VarChar).Value = did.CmdImageUriSub1;
            }
            // Adds the same size rule for the first sub image.
            if (did.CmdImageSizeSub1 == -999)
            {
                cmd.Parameters.Add("CMD_IMAGE_SIZE_SUB1", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_SIZE_SUB1", OleDbType.Integer).Value = did.CmdImageSizeSub1;
            }
            if (did.CmdImageUnitSub1.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_IMAGE_UNIT_SUB1", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_UNIT_SUB1", OleDbType.VarChar).Value = did.CmdImageUnitSub1;
            }

            if (did.CmdImageUriSub2.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_IMAGE_URI_SUB2", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_URI_SUB2", OleDbType.VarChar).Value = did.CmdImageUriSub2;
            }
            if (did.CmdImageSizeSub2 == -999)
            {
                cmd.Parameters.Add("CMD_IMAGE_SIZE_SUB2", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_SIZE_SUB2", OleDbType.Integer).Value = did.CmdImageSizeSub2;
            }
            if (did.CmdImageUnitSub2.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_IMAGE_UNIT_SUB2", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_UNIT_SUB2", OleDbType.VarChar).Value = did.CmdImageUnitSub2;
            }
            
            if (did.CmdImageUriNail.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_IMAGE_URI_NAIL", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_URI_NAIL", OleDbType.VarChar).Value = did.CmdImageUriNail;
            }
            if (did.CmdImageSizeNail == -999)
            {
                cmd.Parameters.Add("CMD_IMAGE_SIZE_NAIL", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_SIZE_NAIL", OleDbType.Integer).Value = did.CmdImageSizeNail;
            }
            if (did.CmdImageUnitNail.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_IMAGE_UNIT_NAIL", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_UNIT_NAIL", OleDbType.VarChar).Value = did.CmdImageUnitNail;
            }

            // Recommended product IDs are Char parameters, the same type used for CMD_BASIC_ID.
            // Empty ones become NULL, and nothing checks that the referenced product exists.
            if (did.RecomCmdId1.Equals(string.Empty))
            {
                cmd.Parameters.Add("RECOM_CMD_ID1", OleDbType.Char).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("RECOM_CMD_ID1", OleDbType.Char).Value = did.RecomCmdId1;
            }
            if (did.RecomCmdId2.Equals(string.Empty))
            {
                cmd.Parameters.Add("RECOM_CMD_ID2", OleDbType.Char).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("RECOM_CMD_ID2", OleDbType.Char).Value = did.RecomCmdId2;
            }
            if (did.RecomCmdId3.Equals(string.Empty))
            {
                cmd.Parameters.Add("RECOM_CMD_ID3", OleDbType.Char).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("RECOM_CMD_ID3", OleDbType.Char).Value = did.RecomCmdId3;
            }
            // RECOM_FLG is a plain boolean, and RECOM_DEGREE an integer with the -999 marker.
            cmd.Parameters.Add("RECOM_FLG", OleDbType.Boolean).Value = did.RecomFlg;
            if (did.RecomDegree == -999)
            {
                cmd.Parameters.Add("RECOM_DEGREE", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("RECOM_DEGREE", OleDbType.Integer).Value = did.RecomDegree;
            }

            // The review display flag is a boolean with no null case.
            cmd.Parameters.Add("REVIEW_DISP", OleDbType.Boolean).Value = did.ReviewDisp;
            // OPENING_TO_PUBLIC is the last parameter, so it must bind to the last placeholder of
            // INSERT_SQL.
            cmd.Parameters.Add("OPENING_TO_PUBLIC", OleDbType.Boolean).Value = did.OpeningToPublic;

            // 更新実行
            int result = dac.Update(cmd);
            // Success means dac.Update reported at least one affected row. A count of 0 returns
            // false, and exceptions from dac.Update are not caught here.
            if (result > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 商品基本データ更新の実行
        /// </summary>
        /// <param name="dac">データアクセスオブジェクト</param>
        /// <param name="did">DtItemData</param>
        /// <returns>更新成功時はtrue、更新失敗時はfalseを返却</returns>
        /// /// <history>
        /// Ver.0.00 2010/11/08 テーブル定義更新
        /// </history>
        public bool Update(AdvanceDataAcccessUtil dac, DtItemData did)
        {
            // UPDATE_SQL comes from the resources like INSERT_SQL, but its parameter order
            // differs: the two key values come last, not first.
            string sql = Resources.UPDATE_SQL;

            OleDbCommand cmd = new OleDbCommand(sql);

            // パラメータ設定
            cmd.Parameters.Clear();

            // Uses the same column sequence as Insert, minus the leading SITE_ID and CMD_BASIC_ID,
            // which are added at the end instead. A change to the column list must be made in both
            // methods and in both resource strings.
            cmd.Parameters.Add("CMD_INSERT_DAY", OleDbType.DBDate).Value = did.CmdInsertDay;
            // Applies the same -999 to NULL rule as Insert.
            if (did.CmdCategoryId == -999)
            {
                cmd.Parameters.Add("CMD_CATEGORY_ID", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_CATEGORY_ID", OleDbType.Integer).Value = did.CmdCategoryId;
            }
            if (did.ProductGrpId == -999)
            {
                cmd.Parameters.Add("PRODUCT_GRP_ID", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("PRODUCT_GRP_ID", OleDbType.Integer).Value = did.ProductGrpId;
            }
            // Applies the same empty-to-NULL rule as Insert, with the same need for every string
            // property to be non-null before the call.
            if (did.NameArticles.Equals(string.Empty))
            {
                cmd.Parameters.Add("NAME_ARTICLES", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("NAME_ARTICLES", OleDbType.VarChar).Value = did.NameArticles;
            }
            if (did.NameKana.Equals(string.Empty))
            {
                cmd.Parameters.Add("NAME_KANA", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("NAME_KANA", OleDbType.VarChar).Value = did.NameKana;
            }
            if (did.CmdFinding.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_FINDING", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_FINDING", OleDbType.VarChar).Value = did.CmdFinding;
            }
            if (did.Explanation.Equals(string.Empty))
            {
                cmd.Parameters.Add("EXPLANATION", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("EXPLANATION", OleDbType.VarChar).Value = did.Explanation;
            }
            if (did.CmdKeyword.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_KEYWORD", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_KEYWORD", OleDbType.VarChar).Value = did.CmdKeyword;
            }
            // Prices are sent as they are, with no null case, as in Insert.
            cmd.Parameters.Add("PRICE", OleDbType.Decimal).Value = did.Price;
            cmd.Parameters.Add("INCLUDING_TAX_PRICE", OleDbType.Decimal).Value = did.IncludingTaxPrice;
            cmd.Parameters.Add("VARI_DISP", OleDbType.Boolean).Value = did.VariDisp;
            if (did.VariHName.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_NAME", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_NAME", OleDbType.VarChar).Value = did.VariHName;
            }
            if (did.VariHCLM1.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM1", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM1", OleDbType.VarChar).Value = did.VariHCLM1;
            }
            if (did.VariHCLM2.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM2", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM2", OleDbType.VarChar).Value = did.VariHCLM2;
            }
            if (did.VariHCLM3.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM3", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM3", OleDbType.VarChar).Value = did.VariHCLM3;
            }
            if (did.VariHCLM4.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM4", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM4", OleDbType.VarChar).Value = did.VariHCLM4;
            }
            if (did.VariHCLM5.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM5", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM5", OleDbType.VarChar).Value = did.VariHCLM5;
            }
            if (did.VariHCLM6.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM6", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM6", OleDbType.VarChar).Value = did.VariHCLM6;
            }
            if (did.VariHCLM7.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM7", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM7", OleDbType.VarChar).Value = did.VariHCLM7;
            }
            if (did.VariHCLM8.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM8", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM8", OleDbType.VarChar).Value = did.VariHCLM8;
            }
            if (did.VariHCLM9.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM9", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM9", OleDbType.VarChar).Value = did.VariHCLM9;
            }
            if (did.VariHCLM10.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_H_CLM10", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_H_CLM10", OleDbType.VarChar).Value = did.VariHCLM10;
            }
            if (did.VariVName.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_NAME", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_NAME", OleDbType.VarChar).Value = did.VariVName;
            }
            if (did.VariVCLM1.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM1", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM1", OleDbType.VarChar).Value = did.VariVCLM1;
            }
            if (did.VariVCLM2.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM2", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM2", OleDbType.VarChar).Value = did.VariVCLM2;
            }
            if (did.VariVCLM3.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM3", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM3", OleDbType.VarChar).Value = did.VariVCLM3;
            }
            if (did.VariVCLM4.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM4", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM4", OleDbType.VarChar).Value = did.VariVCLM4;
            }
            if (did.VariVCLM5.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM5", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM5", OleDbType.VarChar).Value = did.VariVCLM5;
            }
            if (did.VariVCLM6.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM6", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM6", OleDbType.VarChar).Value = did.VariVCLM6;
            }
            if (did.VariVCLM7.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM7", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM7", OleDbType.VarChar).Value = did.VariVCLM7;
            }
            if (did.VariVCLM8.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM8", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM8", OleDbType.VarChar).Value = did.VariVCLM8;
            }
            if (did.VariVCLM9.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM9", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM9", OleDbType.VarChar).Value = did.VariVCLM9;
            }
            if (did.VariVCLM10.Equals(string.Empty))
            {
                cmd.Parameters.Add("VARI_V_CLM10", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("VARI_V_CLM10", OleDbType.VarChar).Value = did.VariVCLM10;
            }
            // The stock flags are booleans, and the stock counts below use the -999 marker.
            cmd.Parameters.Add("STOCK_SETTING_FLG", OleDbType.Boolean).Value = did.StockSettingFlg;
            cmd.Parameters.Add("STOCK_AMOUNT_DISP", OleDbType.Boolean).Value = did.StockAmountDisp;
            if (did.StockTotal == -999)
            {
                cmd.Parameters.Add("STOCK_TOTAL", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("STOCK_TOTAL", OleDbType.Integer).Value = did.StockTotal;
            }
            if (did.StockNumberAlert == -999)
            {
                cmd.Parameters.Add("STOCK_NUMBER_ALERT", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("STOCK_NUMBER_ALERT", OleDbType.Integer).Value = did.StockNumberAlert;
            }
            cmd.Parameters.Add("PROCESS_OUT_STOCK", OleDbType.Boolean).Value = did.ProcessOutStock;
            if (did.CommentOutStock.Equals(string.Empty))
            {
                cmd.Parameters.Add("COMMENT_OUT_STOCK", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("COMMENT_OUT_STOCK", OleDbType.VarChar).Value = did.CommentOutStock;
            }
            cmd.Parameters.Add("NEW_ARRIVED_FLG", OleDbType.Boolean).Value = did.NewArrivedFlg;
            if (did.DeliTypeId == -999)
            {
                cmd.Parameters.Add("DELI_TYPE_ID", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("DELI_TYPE_ID", OleDbType.Integer).Value = did.DeliTypeId;
            }
            cmd.Parameters.Add("SP_PRICE_FLAG", OleDbType.Boolean).Value = did.SpPriceFlag;
            cmd.Parameters.Add("MONEY_SP_PRICE", OleDbType.Decimal).Value = did.MoneySpPrice;
            cmd.Parameters.Add("MONEY_SP_PRICE_TAX", OleDbType.Decimal).Value = did.MoneySpPriceTax;
            if (did.MaxOrderReceipts == -999)
            {
                cmd.Parameters.Add("MAX_ORDER_RECEIPTS", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("MAX_ORDER_RECEIPTS", OleDbType.Integer).Value = did.MaxOrderReceipts;
            }
            // Period dates are sent as they are, as in Insert.
            cmd.Parameters.Add("SALES_BEGINNING", OleDbType.DBDate).Value = did.SalesBeginning;
            cmd.Parameters.Add("SALES_TERM", OleDbType.DBDate).Value = did.SalesTerm;
            cmd.Parameters.Add("PUBLISHING_BEGINNING", OleDbType.DBDate).Value = did.PublishingBeginning;
            cmd.Parameters.Add("PUBLISHING_END", OleDbType.DBDate).Value = did.PublishingEnd;

            if (did.ArbitraryItem1.Equals(string.Empty))
            {
                cmd.Parameters.Add("ARBITRARY_ITEM1", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("ARBITRARY_ITEM1", OleDbType.VarChar).Value = did.ArbitraryItem1;
            }
            if (did.ArbitraryItem2.Equals(string.Empty))
            {
                cmd.Parameters.Add("ARBITRARY_ITEM2", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("ARBITRARY_ITEM2", OleDbType.VarChar).Value = did.ArbitraryItem2;
            }
            if (did.ArbitraryItem3.Equals(string.Empty))
            {
                cmd.Parameters.Add("ARBITRARY_ITEM3", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("ARBITRARY_ITEM3", OleDbType.VarChar).Value = did.ArbitraryItem3;
            }
            if (did.ArbitraryItem4.Equals(string.Empty))
            {
                cmd.Parameters.Add("ARBITRARY_ITEM4", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("ARBITRARY_ITEM4", OleDbType.VarChar).Value = did.ArbitraryItem4;
            }
            if (did.ArbitraryItem5.Equals(string.Empty))
            {
                cmd.Parameters.Add("ARBITRARY_ITEM5", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("ARBITRARY_ITEM5", OleDbType.VarChar).Value = did.ArbitraryItem5;
            }
            if (did.ArbitraryItem6.Equals(string.Empty))
            {
                cmd.Parameters.Add("ARBITRARY_ITEM6", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("ARBITRARY_ITEM6", OleDbType.VarChar).Value = did.ArbitraryItem6;
            }
            if (did.ArbitraryItem7.Equals(string.Empty))
            {
                cmd.Parameters.Add("ARBITRARY_ITEM7", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("ARBITRARY_ITEM7", OleDbType.VarChar).Value = did.ArbitraryItem7;
            }
            if (did.ArbitraryItem8.Equals(string.Empty))
            {
                cmd.Parameters.Add("ARBITRARY_ITEM8", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("ARBITRARY_ITEM8", OleDbType.VarChar).Value = did.ArbitraryItem8;
            }
            if (did.CmdImageUriMain.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_IMAGE_URI_MAIN", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_URI_MAIN", OleDbType.VarChar).Value = did.CmdImageUriMain;
            }
            if (did.CmdImageSizeMain == -999)
            {
                cmd.Parameters.Add("CMD_IMAGE_SIZE_MAIN", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_SIZE_MAIN", OleDbType.Integer).Value = did.CmdImageSizeMain;
            }
            if (did.CmdImageUnitMain.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_IMAGE_UNIT_MAIN", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_UNIT_MAIN", OleDbType.VarChar).Value = did.CmdImageUnitMain;
            }

            if (did.CmdImageUriSub1.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_IMAGE_URI_SUB1", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_URI_SUB1", OleDbType.VarChar).Value = did.CmdImageUriSub1;
            }
            if (did.CmdImageSizeSub1 == -999)
            {
                cmd.Parameters.Add("CMD_IMAGE_SIZE_SUB1", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_SIZE_SUB1", OleDbType.Integer).Value = did.CmdImageSizeSub1;
            }
            if (did.CmdImageUnitSub1.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_IMAGE_UNIT_SUB1", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_UNIT_SUB1", OleDbType.VarChar).Value = did.CmdImageUnitSub1;
            }

            if (did.CmdImageUriSub2.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_IMAGE_URI_SUB2", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_URI_SUB2", OleDbType.VarChar).Value = did.CmdImageUriSub2;
            }
            if (did.CmdImageSizeSub2 == -999)
            {
                cmd.Parameters.Add("CMD_IMAGE_SIZE_SUB2", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_SIZE_SUB2", OleDbType.Integer).Value = did.CmdImageSizeSub2;
            }
            if (did.CmdImageUnitSub2.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_IMAGE_UNIT_SUB2", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_UNIT_SUB2", OleDbType.VarChar).Value = did.CmdImageUnitSub2;
            }
            if (did.CmdImageUriNail.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_IMAGE_URI_NAIL", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_URI_NAIL", OleDbType.VarChar).Value = did.CmdImageUriNail;
            }
            if (did.CmdImageSizeNail == -999)
            {
                cmd.Parameters.Add("CMD_IMAGE_SIZE_NAIL", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_SIZE_NAIL", OleDbType.Integer).Value = did.CmdImageSizeNail;
            }
            if (did.CmdImageUnitNail.Equals(string.Empty))
            {
                cmd.Parameters.Add("CMD_IMAGE_UNIT_NAIL", OleDbType.VarChar).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("CMD_IMAGE_UNIT_NAIL", OleDbType.VarChar).Value = did.CmdImageUnitNail;
            }

            // Recommended IDs are Char parameters that become NULL when empty.
            if (did.RecomCmdId1.Equals(string.Empty))
            {
                cmd.Parameters.Add("RECOM_CMD_ID1", OleDbType.Char).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("RECOM_CMD_ID1", OleDbType.Char).Value = did.RecomCmdId1;
            }
            if (did.RecomCmdId2.Equals(string.Empty))
            {
                cmd.Parameters.Add("RECOM_CMD_ID2", OleDbType.Char).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("RECOM_CMD_ID2", OleDbType.Char).Value = did.RecomCmdId2;
            }
            if (did.RecomCmdId3.Equals(string.Empty))
            {
                cmd.Parameters.Add("RECOM_CMD_ID3", OleDbType.Char).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("RECOM_CMD_ID3", OleDbType.Char).Value = did.RecomCmdId3;
            }
            cmd.Parameters.Add("RECOM_FLG", OleDbType.Boolean).Value = did.RecomFlg;
            if (did.RecomDegree == -999)
            {
                cmd.Parameters.Add("RECOM_DEGREE", OleDbType.Integer).Value = System.DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("RECOM_DEGREE", OleDbType.Integer).Value = did.RecomDegree;
            }
            // The review and public-visibility flags close the data columns, right before the two
            // key parameters.
            cmd.Parameters.Add("REVIEW_DISP", OleDbType.Boolean).Value = did.ReviewDisp;
            cmd.Parameters.Add("OPENING_TO_PUBLIC", OleDbType.Boolean).Value = did.OpeningToPublic;

            // SITE_ID and CMD_BASIC_ID are added after every data column, so they bind to the
            // final two placeholders of UPDATE_SQL. CmdBasicId is used as given, and no ID is
            // generated here.
            cmd.Parameters.Add("SITE_ID", OleDbType.Integer).Value = did.SiteId;
            cmd.Parameters.Add("CMD_BASIC_ID", OleDbType.Char).Value = did.CmdBasicId;
            
            // 更新実行
            int result = dac.Update(cmd);
            // Returns true only when dac.Update reports at least one affected row. A count of 0
            // returns false.
            if (result > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// インポート用データコピー(バックアップ)
        /// </summary>
        /// <param name="siteId">サイトID</param>
        public void Backup(int siteId)
        {
            // Clears this site's earlier backup first, so the backup table holds only the latest
            // copy for the site rather than accumulating duplicates. That delete commits on its
            // own access object before the copy starts.
            DeleteBackupData(siteId);
            string sql = string.Empty;
            // select * copies every column by position, so DT_ITEM_BACKUP must have the same
            // column list and order as DT_ITEM.
            sql += "insert into DT_ITEM_BACKUP select * from DT_ITEM where SITE_ID = ?";
            
            OleDbCommand cmd = new OleDbCommand(sql);
            cmd.Parameters.Clear();
            // The single ? is bound to siteId, so only that site's rows are copied. The parameter
            // type is inferred from the int value.
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", siteId));

            // Creates a fresh access object with its own transaction. The copy commits
            // independently of the earlier delete, and the affected-row count is not used.
            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            dac.BeginTrans();
            int result = dac.Update(cmd);
            // Commits right after the copy. If Update throws, Commit is not reached and the
            // exception leaves the method.
            dac.Commit();
            dac = null;
        }

        /// <summary>
        /// インポート用データバックアップを復元する
        /// </summary>
        /// <param name="siteId">サイトID</param>
        public void ReStore(int siteId)
        {
            // Removes every current DT_ITEM row for the site before copying the backup back. The
            // delete commits on its own, so if the copy below then fails, the site's product rows
            // stay deleted.
            DeleteImportData(siteId);
            string sql = string.Empty;
            // Runs the same positional copy as Backup in the other direction. The backup rows are
            // left in place, so a later ReStore copies the same data again.
            sql += "insert into DT_ITEM select * from DT_ITEM_BACKUP where SITE_ID = ?";

            OleDbCommand cmd = new OleDbCommand(sql);
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", siteId));

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            dac.BeginTrans();
            int result = dac.Update(cmd);
            dac.Commit();
            dac = null;
        }

        /// <summary>
        /// Deletes all DT_ITEM_BACKUP rows for the site in its own transaction, and Backup calls it
        /// first. A site with no backup rows affects zero rows and raises no error here.
        /// </summary>
        public void DeleteBackupData(int siteId)
        {
            string sql = string.Empty;
            sql += "delete from DT_ITEM_BACKUP where SITE_ID = ?";
            OleDbCommand cmd = new OleDbCommand(sql);
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", siteId));

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            dac.BeginTrans();
            int result = dac.Update(cmd);
            dac.Commit();
            dac = null;
        }

        /// <summary>
        /// The DT_ITEM counterpart to DeleteBackupData, called only by ReStore in this class. It
        /// deletes every product row of the site.
        /// </summary>
        private void DeleteImportData(int siteId)
        {
            string sql = string.Empty;
            sql += "delete from DT_ITEM where SITE_ID = ?";
            OleDbCommand cmd = new OleDbCommand(sql);
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", siteId));

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            dac.BeginTrans();
            int result = dac.Update(cmd);
            dac.Commit();
            dac = null;
        }

        /// <summary>
        /// Returns each successfully parsed record as its field array, in file order. Malformed
        /// records are logged and left out, so list indexes do not always match record positions in
        /// the file.
        /// </summary>
        public List<string[]> GetCsvRecord(string filePath, LogList log)
        {
            // The file is decoded as Shift_JIS whatever encoding it was saved in.
            TextFieldParser reader = new TextFieldParser(filePath, Encoding.GetEncoding("Shift_JIS"));
            // Uses delimited mode with the comma delimiter. TextFieldParser also honours quoted
            // fields by default, so a comma inside quotes stays within one field.
            reader.TextFieldType = FieldType.Delimited;
            reader.SetDelimiters(DELIMITER_STRINGS);

            // count is zero-based and advances once per attempted record, good or bad, so it
            // identifies the failing record in the log message.
            int count = 0;
            List<string[]> records = new List<string[]>();
            while(!reader.EndOfData)
            {
                string[] row;
                // ReadFields throws for a record it cannot parse, such as one with an unclosed
                // quote. The catch logs it, and the loop goes on to the next record.
                try
                {
                    row = reader.ReadFields();
                    records.Add(row);
                }
                catch
                {
                    // For example, if the first two records parse and the third fails, count is 2
                    // when this runs, so the message reports record 2 for the third record read.
                    log.Add("[エラー] " + count.ToString() + "件目のレコードは不正な形式です。");
                }
                // Incremented outside the try block so the numbering stays aligned after a
                // failure.
                count++;
            }
            // Releases the file once the loop has reached the end of the data.
            reader.Dispose();

            // An empty file gives an empty list, not null.
            return records;
        }

        /// <summary>
        /// 商品基本テーブルから商品基本ID一覧を取得する
        /// </summary>
        /// <returns>商品基本ID一覧</returns>
        public Dictionary<string, string> GetCmdBasicIdList(int siteId)
        {
            // Reads every product ID of the site into a dictionary whose key and value are the
            // same trimmed ID, so callers can test for an existing ID with ContainsKey.
            string sql = string.Empty;
            sql += "select CMD_BASIC_ID from DT_ITEM where SITE_ID = ?";
            OleDbCommand cmd = new OleDbCommand(sql);
            cmd.Parameters.Clear();
            // The site ID is typed as Integer here, while Backup, ReStore and the delete helpers
            // pass an untyped OleDbParameter whose type is inferred from the int.
            cmd.Parameters.Add("SITE_ID", OleDbType.Integer).Value = siteId;

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            DataSet ds = dac.Search(cmd);
            // A null DataSet from dac.Search gives an empty dictionary, the same result as a site
            // with no products.
            if (ds != null)
            {
                DataTable table = ds.Tables[0];
                Dictionary<string, string> cmdBasicIdDic = new Dictionary<string, string>();
                string cmdBasicId = string.Empty;
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // Trim drops surrounding spaces, such as the padding a fixed-width CHAR value
                    // can carry, so the keys match IDs written without padding.
                    cmdBasicId = AdvanceUtil.ConvString(table.Rows[i]["CMD_BASIC_ID"]).Trim();
                    // Dictionary.Add throws ArgumentException if two rows trim to the same ID.
                    cmdBasicIdDic.Add(cmdBasicId, cmdBasicId);
                }
                return cmdBasicIdDic;
            }

            return new Dictionary<string, string>();
        }

        /// <summary>
        /// 商品基本テーブルから商品登録日一覧を取得する
        /// </summary>
        /// <returns>商品登録日一覧</returns>
        public Dictionary<string, DateTime> GetCmdInsertDay(int siteId)
        {
            // Maps each trimmed product ID to its registration date, so a caller can look up the
            // stored CMD_INSERT_DAY of an existing product by ID.
            string sql = string.Empty;
            sql += "select CMD_BASIC_ID, CMD_INSERT_DAY from DT_ITEM where SITE_ID = ?";
            OleDbCommand cmd = new OleDbCommand(sql);
            cmd.Parameters.Clear();
            cmd.Parameters.Add("SITE_ID", OleDbType.Integer).Value = siteId;

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            DataSet ds = dac.Search(cmd);
            if (ds != null)
            {
                DataTable table = ds.Tables[0];
                Dictionary<string, DateTime> cmdBasicIdDic = new Dictionary<string, DateTime>();
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // ConvDateTime is called here without the second argument that GetItemList
                    // passes. A duplicate trimmed ID throws on Add.
                    cmdBasicIdDic.Add(AdvanceUtil.ConvString(table.Rows[i]["CMD_BASIC_ID"]).Trim(), AdvanceUtil.ConvDateTime(table.Rows[i]["CMD_INSERT_DAY"]));
                }
                return cmdBasicIdDic;
            }
            return new Dictionary<string, DateTime>();
        }

        /// <summary>
        /// 商品基本テーブルから商品一覧を取得する
        /// </summary>
        /// <returns>商品一覧</returns>
        public Dictionary<string, DtItemData> GetItemList(int siteId)
        {
            // Loads only the ID, insert day, category, group, variation and stock columns.
            // DtItemData properties not in this select keep whatever value a new DtItemData starts
            // with.
            string sql = string.Empty;
            sql += @" SELECT  CMD_BASIC_ID,  CMD_INSERT_DAY,  CMD_CATEGORY_ID,  PRODUCT_GRP_ID,  VARI_DISP,  VARI_H_NAME,  VARI_H_CLM1,  VARI_H_CLM2,  VARI_H_CLM3,  VARI_H_CLM4,  VARI_H_CLM5,  VARI_H_CLM6,  VARI_H_CLM7,  VARI_H_CLM8,  VARI_H_CLM9,  VARI_H_CLM10,  VARI_V_NAME,  VARI_V_CLM1,  VARI_V_CLM2,  VARI_V_CLM3,  VARI_V_CLM4,  VARI_V_CLM5,  VARI_V_CLM6,  VARI_V_CLM7,  VARI_V_CLM8,  VARI_V_CLM9,  VARI_V_CLM10,  STOCK_TOTAL,  STOCK_NUMBER_ALERT  FROM  DT_ITEM  WHERE SITE_ID = ? ";

            OleDbCommand cmd = new OleDbCommand(sql);
            cmd.Parameters.Clear();
            cmd.Parameters.Add("SITE_ID", OleDbType.Integer).Value = siteId;

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            DataSet ds = dac.Search(cmd);
            // The dictionary is created before the null check, so a null DataSet returns an empty
            // dictionary rather than null.
            Dictionary<string, DtItemData> itemList = new Dictionary<string, DtItemData>();

            if (ds != null)
            {
                foreach(DataRow row in ds.Tables[0].Rows)
                {
                    // Creates a new DtItemData for each row, so every dictionary entry is its own
                    // object.
                    DtItemData itemdata = new DtItemData();
                    // Only the ID is trimmed. Variation texts are kept exactly as the database
                    // returns them.
                    itemdata.CmdBasicId = AdvanceUtil.ConvString(row["CMD_BASIC_ID"]).Trim();
                    // DateTime.MinValue is passed as the second argument for the insert day, and
                    // -999 for the integer columns below. -999 is the same value Insert and Update
                    // treat as no value.
                    itemdata.CmdInsertDay = AdvanceUtil.ConvDateTime(row["CMD_INSERT_DAY"], DateTime.MinValue);
                    itemdata.CmdCategoryId = AdvanceUtil.ConvInt(row["CMD_CATEGORY_ID"], -999);
                    itemdata.ProductGrpId = AdvanceUtil.ConvInt(row["PRODUCT_GRP_ID"], -999);
                    itemdata.VariDisp = AdvanceUtil.ConvBoolean(row["VARI_DISP"]);
                    itemdata.VariHName = AdvanceUtil.ConvString(row["VARI_H_NAME"]);
                    itemdata.VariHCLM1 = AdvanceUtil.ConvString(row["VARI_H_CLM1"]);
                    itemdata.VariHCLM2 = AdvanceUtil.ConvString(row["VARI_H_CLM2"]);
                    itemdata.VariHCLM3 = AdvanceUtil.ConvString(row["VARI_H_CLM3"]);
                    itemdata.VariHCLM4 = AdvanceUtil.ConvString(row["VARI_H_CLM4"]);
                    itemdata.VariHCLM5 = AdvanceUtil.ConvString(row["VARI_H_CLM5"]);
                    itemdata.VariHCLM6 = AdvanceUtil.ConvString(row["VARI_H_CLM6"]);
                    itemdata.VariHCLM7 = AdvanceUtil.ConvString(row["VARI_H_CLM7"]);
                    itemdata.VariHCLM8 = AdvanceUtil.ConvString(row["VARI_H_CLM8"]);
                    itemdata.VariHCLM9 = AdvanceUtil.ConvString(row["VARI_H_CLM9"]);
                    itemdata.VariHCLM10 = AdvanceUtil.ConvString(row["VARI_H_CLM10"]);
                    itemdata.VariVName = AdvanceUtil.ConvString(row["VARI_V_NAME"]);
                    itemdata.VariVCLM1 = AdvanceUtil.ConvString(row["VARI_V_CLM1"]);
                    itemdata.VariVCLM2 = AdvanceUtil.ConvString(row["VARI_V_CLM2"]);
                    itemdata.VariVCLM3 = AdvanceUtil.ConvString(row["VARI_V_CLM3"]);
                    itemdata.VariVCLM4 = AdvanceUtil.ConvString(row["VARI_V_CLM4"]);
                    itemdata.VariVCLM5 = AdvanceUtil.ConvString(row["VARI_V_CLM5"]);
                    itemdata.VariVCLM6 = AdvanceUtil.ConvString(row["VARI_V_CLM6"]);
                    itemdata.VariVCLM7 = AdvanceUtil.ConvString(row["VARI_V_CLM7"]);
                    itemdata.VariVCLM8 = AdvanceUtil.ConvString(row["VARI_V_CLM8"]);
                    itemdata.VariVCLM9 = AdvanceUtil.ConvString(row["VARI_V_CLM9"]);
                    itemdata.VariVCLM10 = AdvanceUtil.ConvString(row["VARI_V_CLM10"]);
                    itemdata.StockTotal = AdvanceUtil.ConvInt(row["STOCK_TOTAL"], -999);
                    itemdata.StockNumberAlert = AdvanceUtil.ConvInt(row["STOCK_NUMBER_ALERT"], -999);
                    // Entries are keyed by the trimmed ID, and a duplicate throws on Add.
                    itemList.Add(itemdata.CmdBasicId, itemdata);
                }
            }

            return itemList;
        }

        /// <summary>
        /// 商品基本ID(8桁数字、ゼロパディング)を取得する
        /// </summary>
        private string GetNewCmdBasicId(AdvanceDataAcccessUtil dac, int siteId)
        {
            // Sorts the site's IDs in descending text order, so the first row holds the largest.
            // With fixed-width, zero-padded digit strings, text order equals numeric order, so
            // that row holds the highest number.
            string sql = string.Empty;
            sql += "select CMD_BASIC_ID from DT_ITEM where SITE_ID = ? order by CMD_BASIC_ID desc";
            OleDbCommand cmd = new OleDbCommand(sql);
            cmd.Parameters.Clear();
            cmd.Parameters.Add("SITE_ID", OleDbType.Integer).Value = siteId;

            // Runs on the caller's dac, the same object Insert later uses for the INSERT.
            DataSet ds = dac.Search(cmd);
            if (ds != null)
            {
                DataTable table = ds.Tables[0];
                // The top ID is converted to an integer, with 1 passed as the second argument, and
                // then incremented. For example, a top ID of 00000042 gives 42, then 43, returned
                // as 00000043.
                int cmdBasicId = AdvanceUtil.ConvInt(table.Rows[0]["CMD_BASIC_ID"], 1);
                cmdBasicId++;

                // PadLeft only adds characters and never cuts them. 99999999 plus one becomes
                // 100000000, nine characters, which PadLeft returns unchanged.
                return cmdBasicId.ToString().PadLeft(8, '0');
            }
            else
            { 
                // A null DataSet yields the first ID, 00000001.
                return "1".PadLeft(8, '0');
            }
        }

        /// <summary>
        /// 商品カテゴリIDのオートコンプリート用データを取得する
        /// </summary>
        /// <param name="siteId">サイトID</param>
        /// <returns>オートコンプリート用候補文字列リスト</returns>
        public List<int> GetItemCategory(int siteId)
        {
            // Lists the site's category IDs from DT_ITEM_CATEGORY in ascending order, skipping
            // rows whose name is an empty string.
            string sql = @" SELECT  CMD_CATEGORY_ID  FROM  DT_ITEM_CATEGORY  WHERE SITE_ID = ?  AND CMD_CATEGORY_NAME <> ''  ORDER BY CMD_CATEGORY_ID ASC ";

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            // パラメータの作成
            OleDbCommand cmd = new OleDbCommand(sql);
            // The only parameter is the site ID, bound to the single ? in the query.
            cmd.Parameters.Add("SITE_ID", OleDbType.Integer).Value = siteId;

            DataSet ds = dac.Search(cmd);
            List<int> resultList = new List<int>();
            // A null DataSet and one without tables both give an empty list.
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // ConvInt is called with one argument here, so a NULL ID becomes whatever that
                    // overload returns.
                    resultList.Add(AdvanceUtil.ConvInt(dr["CMD_CATEGORY_ID"]));
                }
            }
            
            return resultList;
        }

        public Dictionary<int, int> GetItemGroup(int siteId)
        {
            // Maps each named product group of the site to the category it belongs to, so a caller
            // can find a group's category from its group ID.
            string sql = @" SELECT  PRODUCT_GRP_ID,  CMD_CATEGORY_ID  FROM DT_ITEM_GROUP  WHERE SITE_ID = ?  AND PRODUCT_GRP_NAME <> ''  ORDER BY PRODUCT_GRP_ID ASC";

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            // パラメータの作成
            OleDbCommand cmd = new OleDbCommand(sql);
            cmd.Parameters.Add("SITE_ID", OleDbType.Integer).Value = siteId;

            DataSet ds = dac.Search(cmd);
            Dictionary<int, int> resultList = new Dictionary<int, int>();
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Group IDs are the keys, so a PRODUCT_GRP_ID repeated for the site throws on
                    // Add.
                    resultList.Add(AdvanceUtil.ConvInt(dr["PRODUCT_GRP_ID"]), AdvanceUtil.ConvInt(dr["CMD_CATEGORY_ID"]));
                }
            }

            return resultList;
        }

        public List<int> GetCarriageTypes(int siteId)
        {
            // Returns the delivery type IDs defined for the site in whatever order the database
            // returns them, since the query has no ORDER BY.
            string sql = @" SELECT  DELI_TYPE_ID  FROM  DT_CARRIAGE_TYPE  WHERE SITE_ID = ?";

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            // パラメータの作成
            OleDbCommand cmd = new OleDbCommand(sql);
            cmd.Parameters.Add("SITE_ID", OleDbType.Integer).Value = siteId;

            DataSet ds = dac.Search(cmd);
            List<int> resultList = new List<int>();
            // A null DataSet or one without tables gives an empty list, never null.
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    resultList.Add(AdvanceUtil.ConvInt(dr["DELI_TYPE_ID"]));
                }
            }

            return resultList;
        }
    }
}
