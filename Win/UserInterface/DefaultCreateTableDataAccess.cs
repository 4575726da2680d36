/*
 * Writes a new site's default configuration into an OLE DB database inside one transaction. The
 * constructor parses an embedded SQL resource into a map from table name to parameterized
 * statement, plus a list that keeps the resource's table order. Insert walks that list in order
 * and binds hard-coded or DefaultConfigData values to each table's statement. It may then build a
 * site template, and it commits only if every step reported success. GetConfigData creates the
 * DefaultConfigData that Insert consumes, using the next site id, and IsSameName reports whether a
 * site name is already stored.
 */
using System;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;
using System.Collections;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// One instance owns one AdvanceDataAcccessUtil, so the transaction that Insert opens and
    /// closes belongs to that helper instance.
    /// </summary>
    public class DefaultCreateTableDataAccess
    {
        /// <summary>
        /// Runs every statement in this class, including BeginTrans, Commit and Rollback, so
        /// Insert's updates share the same transaction handling.
        /// </summary>
        AdvanceDataAcccessUtil _adau;
        /// <summary>
        /// Raw text of the SQL resource, read once in the constructor and then parsed by
        /// CreateSQLTable.
        /// </summary>
        string _fileBody;
        /// <summary>
        /// Maps table name to its statement text; the DT_MODULE entry is also read directly by the
        /// module cases in Insert, so the resource must contain that key.
        /// </summary>
        Hashtable _sqlTable;
        /// <summary>
        /// Table names in resource order. Hashtable enumeration order is unspecified, so Insert
        /// indexes this list, not _sqlTable.Keys, to get a fixed processing order.
        /// </summary>
        ArrayList _tList;

        /// <summary>
        /// Only '\n' splits lines, so each resource line is expected to be
        /// "name&lt;TAB&gt;statement".
        /// </summary>
        char[] _lineSeparators = new char[]{'\n'};
        /// <summary>
        /// Used with a split limit of 2, so only the first tab separates the name and any later
        /// tabs stay inside the statement text.
        /// </summary>
        char[] _itemSeparators = new char[]{'\t'};

        /// <summary>
        /// Parsing runs here, so a badly formed resource fails when the object is constructed,
        /// before any transaction begins.
        /// </summary>
        public DefaultCreateTableDataAccess()
        {
            _adau = new AdvanceDataAcccessUtil();
            // Loads the SQL text from the project's generated resource class; every statement
            // Insert runs comes from this text.
            _fileBody = global::SHARP.Advance.Win.UserInterface.Properties.Resources.SQL;

            // Must run before Insert, which reads _sqlTable and _tList without checking them.
            this.CreateSQLTable();
        }

        /// <summary>
        /// Rebuilds both collections from _fileBody. The pair stays in step because each line adds
        /// one key and one list entry.
        /// </summary>
        private void CreateSQLTable()
        {
            _sqlTable = new Hashtable();
            _tList = new ArrayList();

            // Every element after the split is parsed, including an empty element produced by a
            // trailing newline.
            string[] bodyArray = _fileBody.Split(_lineSeparators);
            for (int i = 0; i < bodyArray.Length; i++)
            {
                // Example: "DT_TAX\tinsert into DT_TAX values (?, ?)" gives ["DT_TAX", "insert
                // into DT_TAX values (?, ?)"]. A line with no tab yields one element, and the next
                // line then throws IndexOutOfRangeException.
                string[] itemArray = bodyArray[i].Split(_itemSeparators, 2);
                // Hashtable.Add throws ArgumentException on a duplicate key, so each table name
                // may appear only once in the resource.
                _sqlTable.Add(itemArray[0], itemArray[1]);
                // The list order set here decides the order Insert uses, which matters for the
                // running module counter in Insert.
                _tList.Add(itemArray[0]);
            }
        }

        /// <summary>
        /// Opens the transaction that EndProc, or the catch block in Insert, later closes.
        /// </summary>
        private void StartProc()
        {
            _adau.BeginTrans();
        }

        /// <summary>
        /// Returns true only when every table's statements report the expected affected-row counts
        /// and any requested template is built. Then the work is committed; on false it is rolled
        /// back. Template exceptions are rolled back and rethrown wrapped in AdvanceException.
        /// </summary>
        public bool Insert(DefaultConfigData dcd)
        {
            // The transaction starts before any statement, so all rows for the site can be
            // committed or rolled back together.
            this.StartProc();

            /**********************************
             * Create Default Config Datas
             *********************************/

            // table name
            string tName = string.Empty;

            // sql statement
            OleDbCommand cmd = null;

            // other sql statement
            OleDbCommand cmd2 = null;

            // update/insert record number
            int num = 0;

            // is result
            bool isResult = true;

            // update number
            int updateNum = 0;
            // updateNum carries over across tables and counts module rows. updateNumAll holds the
            // count from one Update call inside the multi-row loops.
            int updateNumAll = 0;

            // index
            int j = 0;

            // config table
            for (; j < _sqlTable.Keys.Count; j++ )
            {
                // j runs up to the key count but indexes _tList. This works because CreateSQLTable
                // adds to both in step.
                tName = _tList[j].ToString();

                // The multi-row cases below replace this command with a fresh one on each
                // iteration, so parameters from one row never reach the next.
                cmd = new OleDbCommand(_sqlTable[tName].ToString());
                // OLE DB text commands bind parameters by position to the '?' markers, not by
                // name. The order of the Add calls below must match the column order in each
                // resource statement.
                cmd.Parameters.Clear();

                // num is reset for each table because the multi-row cases add to it and compare
                // the total with their own expected row count.
                num = 0;
                updateNumAll = 0;

                // Any table name not listed here goes to the default branch, which binds only
                // SITE_ID.
                switch (tName)
                {
                    case "DT_SERVER":
                        // Site id and save name come from the caller's DefaultConfigData; the
                        // other values are fixed defaults.
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("SITE_NAME", dcd.SiteSaveName));
                        cmd.Parameters.Add(new OleDbParameter("HTML_INIT_FOLDER", "www"));
                        cmd.Parameters.Add(new OleDbParameter("URL", "http://www."));
                        cmd.Parameters.Add(new OleDbParameter("PERL_PATH", "/usr/bin/perl"));
                        cmd.Parameters.Add(new OleDbParameter("SENDMAIL_PATH", "/usr/sbin/sendmail"));
                        cmd.Parameters.Add(new OleDbParameter("SSL_SITE_INIT_FOLDER", "ssl"));
                        cmd.Parameters.Add(new OleDbParameter("SSL_SITE_ADDR", "https://"));
                        // The fixed defaults here and below are static members of
                        // DefaultConfigData.
                        cmd.Parameters.Add(new OleDbParameter("MAX_CAPA_SITE", DefaultConfigData.DT_SERVER_MAX_CAPA_SITE));
                        cmd.Parameters.Add(new OleDbParameter("FOLDER_NAME", dcd.SiteSaveName));
                        // The value returned by Update is treated as a count of affected rows;
                        // zero or a negative value marks the whole run as failed.
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_CART":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        // Boolean settings are passed as CLR bool values and left for the provider
                        // to convert to the column's type.
                        cmd.Parameters.Add(new OleDbParameter("REPORTS_DISP", true));
                        cmd.Parameters.Add(new OleDbParameter("REPORT_COMMENT", "ここに連絡事項が表示されます。"));
                        cmd.Parameters.Add(new OleDbParameter("DISP_ADDR_SEPARATELY", true));
                        cmd.Parameters.Add(new OleDbParameter("ADDR_COMM_SEPARATELY", "お届け先を別にするときは、チェックしてください。"));
                        cmd.Parameters.Add(new OleDbParameter("DELI_ETC_DISP", true));
                        cmd.Parameters.Add(new OleDbParameter("DELI_ETC_COMMENT", "商品の配送等に関してのご希望をご入力ください。"));
                        cmd.Parameters.Add(new OleDbParameter("GUIDE_MAIL_DISP", true));
                        cmd.Parameters.Add(new OleDbParameter("GUIDE_MAIL_COMM", "当サイトのメールマガジンをご希望の方は、チェックしてください。"));
                        // A nonzero int literal binds to the (string, object) constructor, so it
                        // is sent as a value.
                        cmd.Parameters.Add(new OleDbParameter("NEW_ARRIVED_ICON_DISP", 5));
                        cmd.Parameters.Add(new OleDbParameter("NEW_ICON_IMAGE", "img/new.png"));
                        cmd.Parameters.Add(new OleDbParameter("SP_PRICE_ICON", "img/tokka.png"));
                        cmd.Parameters.Add(new OleDbParameter("RECOM_ICON", "img/osusume.png"));
                        cmd.Parameters.Add(new OleDbParameter("CMD_INQUIRY", "送信"));
                        cmd.Parameters.Add(new OleDbParameter("CMD_INQUIRY_ACKNOW", "確認"));
                        cmd.Parameters.Add(new OleDbParameter("CMD_INQUIRY_CANCELL", "キャンセル"));
                        cmd.Parameters.Add(new OleDbParameter("ORDER_BTN", "注文"));
                        cmd.Parameters.Add(new OleDbParameter("ORDER_CONFIRM", "決定"));
                        cmd.Parameters.Add(new OleDbParameter("ORDER_CANCEL", "キャンセル"));
                        cmd.Parameters.Add(new OleDbParameter("TRANS_COMMENT", "ご注文ありがとうございました。"));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_ORDER_MAIL":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("MAIL_SUBJECT", "ご注文確認"));
                        cmd.Parameters.Add(new OleDbParameter("MAIL_HEADER", DefaultConfigData.DT_ORDER_MAIL_MAIL_HEADER));
                        cmd.Parameters.Add(new OleDbParameter("MAIL_FOOTER", DefaultConfigData.DT_ORDER_MAIL_MAIL_FOOTER));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_TAX":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("TAX", "I"));
                        // The decimal literal makes the parameter a decimal value, not a double.
                        cmd.Parameters.Add(new OleDbParameter("TAX_RATE", 5.00m));
                        cmd.Parameters.Add(new OleDbParameter("FRACTION_COMPU_METHOD", "D"));
                        cmd.Parameters.Add(new OleDbParameter("DISP_PRICE", false));
                        cmd.Parameters.Add(new OleDbParameter("MARK_TAX", "表示価格はすべて税込みです。"));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_PASSWORD":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("LIMITING_OPERATION", "P"));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_CARRIAGE":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("CARRIAGE_DISP", true));
                        cmd.Parameters.Add(new OleDbParameter("COMPU_METHOD", "H"));
                        cmd.Parameters.Add(new OleDbParameter("DISTRIBUTOR", "株式会社○○○○"));
                        cmd.Parameters.Add(new OleDbParameter("PERSON_CHARGE", "○○○○"));
                        cmd.Parameters.Add(new OleDbParameter("ADDR", DefaultConfigData.DT_CARRIAGE_ADDR));
                        cmd.Parameters.Add(new OleDbParameter("CONTACT", DefaultConfigData.DT_CARRIAGE_CONTACT));
                        cmd.Parameters.Add(new OleDbParameter("APPLI_METHOD", "ショッピングカート、TEL、FAX、メール"));
                        cmd.Parameters.Add(new OleDbParameter("SALES_PRICE", "商品掲載ページに記載"));
                        cmd.Parameters.Add(new OleDbParameter("MANNER_PAYMENT", DefaultConfigData.DT_CARRIAGE_MANNER_PAYMENT));
                        cmd.Parameters.Add(new OleDbParameter("DELIVERY_TIME", DefaultConfigData.DT_CARRIAGE_DELIVERY_TIME));
                        cmd.Parameters.Add(new OleDbParameter("APPLI_EXP_DATE", DefaultConfigData.DT_CARRIAGE_APPLI_EXP_DATE));
                        cmd.Parameters.Add(new OleDbParameter("LIMIT_QUANTITY", DefaultConfigData.DT_CARRIAGE_LIMIT_QUANTITY));
                        cmd.Parameters.Add(new OleDbParameter("RTN_GOODS_EXCHANGE", DefaultConfigData.DT_CARRIAGE_RTN_GOODS_EXCHANGE));
                        cmd.Parameters.Add(new OleDbParameter("INCIDENTAL_EXPENSES", DefaultConfigData.DT_CARRIAGE_INCIDENTAL_EXPENSES));
                        cmd.Parameters.Add(new OleDbParameter("DOC_REQUEST", DefaultConfigData.DT_CARRIAGE_DOC_REQUEST));
                        cmd.Parameters.Add(new OleDbParameter("TREATMENT_TAX", DefaultConfigData.DT_CARRIAGE_TREATMENT_TAX));
                        cmd.Parameters.Add(new OleDbParameter("CMD_GUARANTEE", DefaultConfigData.DT_CARRIAGE_CMD_GUARANTEE));
                        cmd.Parameters.Add(new OleDbParameter("INQUIRY_WINDOW", DefaultConfigData.DT_CARRIAGE_INQUIRY_WINDOW));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_LAYOUT":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("LAYOUT_PATTERN_ID", DefaultConfigData.DT_LAYOUT_PATTERN_ID));
                        cmd.Parameters.Add(new OleDbParameter("WHOLE_DISP_POSI", "C"));
                        // The cast to object is needed: a literal 0 converts implicitly to any
                        // enum, so without it C# picks the OleDbParameter(string, OleDbType)
                        // overload and no value is set.
                        cmd.Parameters.Add(new OleDbParameter("PAGE_BLANK_LEFT", (object)0));
                        cmd.Parameters.Add(new OleDbParameter("PAGE_BLANK_TOP", (object)0));
                        cmd.Parameters.Add(new OleDbParameter("WHOLE_WIDTH_VALUE", 800));
                        cmd.Parameters.Add(new OleDbParameter("WHOLE_WIDTH_UNIT", "X"));
                        cmd.Parameters.Add(new OleDbParameter("FONT_KIND", "PG"));
                        cmd.Parameters.Add(new OleDbParameter("SIZE_KIND", "-1"));
                        cmd.Parameters.Add(new OleDbParameter("BKGRND_IMG_PROCESS", "L"));
                        cmd.Parameters.Add(new OleDbParameter("EDIT_BKCOLOR", "#FFFFFF"));
                        cmd.Parameters.Add(new OleDbParameter("EDIT_BKGRND_IMG_PROCESS", "L"));
                        cmd.Parameters.Add(new OleDbParameter("CHAR_COLOR", "#000000"));
                        cmd.Parameters.Add(new OleDbParameter("CHAR_CLR_LINK_UNVISIT", "#0000CC"));
                        cmd.Parameters.Add(new OleDbParameter("CHAR_CLR_LINK_SELECT", "#551A8B"));
                        cmd.Parameters.Add(new OleDbParameter("CHAR_CLR_LINK_VISIT", "#551A8B"));
                        cmd.Parameters.Add(new OleDbParameter("LINK_CHAR_UNDER_LINE", "A"));
                        // Sets the process-wide pattern id before this table's update runs. It
                        // stays set even if the transaction is later rolled back.
                        AdvanceProperties.PatternId = DefaultConfigData.DT_LAYOUT_PATTERN_ID.ToString();
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_LAYOUT_HEADER":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("SET_MODE", "0"));
                        cmd.Parameters.Add(new OleDbParameter("HEADER_TEXT", "ここにヘッダーテキストが入ります。"));
                        cmd.Parameters.Add(new OleDbParameter("TEXT_POSITION", "L"));
                        cmd.Parameters.Add(new OleDbParameter("HEADER_HEIGHT", 11));
                        // An empty string is stored, not a database NULL; DT_ITEM_GROUP passes
                        // DBNull.Value when NULL is intended.
                        cmd.Parameters.Add(new OleDbParameter("IMAGE_SETTING", string.Empty));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_LAYOUT_MAIN":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("SET_MODE", "0"));
                        cmd.Parameters.Add(new OleDbParameter("IMAGE_SETTING", "img/zzzsmp_main.png"));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_LAYOUT_WMENU":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("SET_MODE", "0"));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_LAYOUT_HMENU1":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("SET_MODE", "0"));
                        cmd.Parameters.Add(new OleDbParameter("DISP_POSITION", "L"));
                        cmd.Parameters.Add(new OleDbParameter("MODULE_INTERVAL", 10));
                        cmd.Parameters.Add(new OleDbParameter("MENU_WIDTH", 180));
                        cmd.Parameters.Add(new OleDbParameter("MENU_WIDTH_UNIT", "X"));
                        cmd.Parameters.Add(new OleDbParameter("BKCOLOR", "#F1F4F7"));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_LAYOUT_HMENU2":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("SET_MODE", "0"));
                        cmd.Parameters.Add(new OleDbParameter("DISP_POSITION", "L"));
                        cmd.Parameters.Add(new OleDbParameter("MODULE_INTERVAL", 10));
                        cmd.Parameters.Add(new OleDbParameter("MENU_WIDTH", 180));
                        cmd.Parameters.Add(new OleDbParameter("MENU_WIDTH_UNIT", "X"));
                        cmd.Parameters.Add(new OleDbParameter("BKCOLOR", "#F1F4F7"));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_LAYOUT_PARTS":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("DISP_POSITION", "L"));
                        cmd.Parameters.Add(new OleDbParameter("MODULE_INTERVAL", 10));
                        cmd.Parameters.Add(new OleDbParameter("MENU_WIDTH", 440));
                        cmd.Parameters.Add(new OleDbParameter("MENU_WIDTH_UNIT", "X"));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_LAYOUT_FOOTER":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("SET_MODE", "0"));
                        cmd.Parameters.Add(new OleDbParameter("FOOTER_TEXT", "Copyright (c) All Rights Reserved."));
                        cmd.Parameters.Add(new OleDbParameter("DISP_POSITION", "C"));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_PAGE":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        // Same object cast as the layout zero values, so PAGE_ID is sent as the
                        // value 0 and not read as an OleDbType.
                        cmd.Parameters.Add(new OleDbParameter("PAGE_ID", (object)0));
                        cmd.Parameters.Add(new OleDbParameter("PAGE_NAME", "トップページ"));
                        cmd.Parameters.Add(new OleDbParameter("PAGE_KIND", 1));
                        cmd.Parameters.Add(new OleDbParameter("TREE_ADDR", "000000000"));
                        cmd.Parameters.Add(new OleDbParameter("OPENING_FLG", true));
                        cmd.Parameters.Add(new OleDbParameter("TITLE", "トップページ"));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_PAGE_FREE":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("PAGE_ID", (object)0));
                        cmd.Parameters.Add(new OleDbParameter("DIS_NUM_PAGE", 10));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_MODULE_ITEM_LIST":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("MODULE_ID", "1"));
                        cmd.Parameters.Add(new OleDbParameter("CHAR_COLOR", "#000000"));
                        cmd.Parameters.Add(new OleDbParameter("ICON_SETTING", "img/category01.png"));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }

                        /**********************************************
                         * Create Default DT_MODULE table
                         **********************************************/
                        updateNum++;
                        // updateNum has already been incremented, so a failed module-detail insert
                        // still uses up a counter value. The loop then stops at the failure check
                        // after the switch anyway.
                        if (isResult)
                        {
                            // The module-detail table and its DT_MODULE row are written in the
                            // same pass, so a module id never gets a detail row without its
                            // DT_MODULE row unless the second insert fails.
                            cmd2 = new OleDbCommand(_sqlTable["DT_MODULE"].ToString());
                            cmd2.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_ID", "1"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_NAME", "商品一覧"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_TYPE", "D"));
                            // The running counter fills MODULE_STOCK_DISP, so values follow the
                            // resource order of the module tables. Example: if the resource lists
                            // ITEM_LIST, CATEGORY_LINK, PAGE_LINK, PICKUP_ITEM, PROFILE,
                            // SLIDESHOW, USER_AUTH and then DT_MODULE, modules 1, 2, 3, 4, 7, 10
                            // and 12 get 1 to 7, and modules 5 and 6 get 8 and 9.
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_STOCK_DISP", updateNum));
                            cmd2.Parameters.Add(new OleDbParameter("SIDEBAR_DISP", (object)0));
                            cmd2.Parameters.Add(new OleDbParameter("SIDE_KBN", "S"));
                            num = _adau.Update(cmd2);
                            if (num <= 0)
                            {
                                isResult = false;
                            }
                        }

                        break;
                    case "DT_MODULE_CATEGORY_LINK":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("MODULE_ID", "2"));
                        cmd.Parameters.Add(new OleDbParameter("CHAR_COLOR", "#000000"));
                        cmd.Parameters.Add(new OleDbParameter("ICON_SETTING", "img/category01.png"));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        // Same counter step as the other module cases, taken before the success
                        // check.
                        updateNum++;
                        if (isResult)
                        {
                            cmd2 = new OleDbCommand(_sqlTable["DT_MODULE"].ToString());
                            cmd2.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_ID", "2"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_NAME", "カテゴリリンク"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_TYPE", "D"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_STOCK_DISP", updateNum));
                            cmd2.Parameters.Add(new OleDbParameter("SIDEBAR_DISP", (object)0));
                            cmd2.Parameters.Add(new OleDbParameter("SIDE_KBN", "S"));
                            num = _adau.Update(cmd2);
                            if (num <= 0)
                            {
                                isResult = false;
                            }
                        }
                        break;
                    case "DT_MODULE_PAGE_LINK":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("MODULE_ID", "3"));
                        cmd.Parameters.Add(new OleDbParameter("CHAR_COLOR", "#000000"));
                        cmd.Parameters.Add(new OleDbParameter("CATEGORY_ICON", "img/category01.png"));
                        cmd.Parameters.Add(new OleDbParameter("FIRST_ICON_SET", "img/category02.png"));
                        cmd.Parameters.Add(new OleDbParameter("SECOND_ICON_SET", "img/category03.png"));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }

                        /**********************************************
                         * Create Default DT_MODULE table
                         **********************************************/
                        updateNum++;
                        if (isResult)
                        {
                            cmd2 = new OleDbCommand(_sqlTable["DT_MODULE"].ToString());
                            cmd2.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_ID", "3"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_NAME", "ページリンク"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_TYPE", "D"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_STOCK_DISP", updateNum));
                            cmd2.Parameters.Add(new OleDbParameter("SIDEBAR_DISP", (object)0));
                            cmd2.Parameters.Add(new OleDbParameter("SIDE_KBN", "S"));
                            num = _adau.Update(cmd2);
                            if (num <= 0)
                            {
                                isResult = false;
                            }
                        }

                        break;
                    case "DT_MODULE_PICKUP_ITEM":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("MODULE_ID", "4"));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }

                        /**********************************************
                         * Create Default DT_MODULE table
                         **********************************************/
                        updateNum++;
                        if (isResult)
                        {
                            cmd2 = new OleDbCommand(_sqlTable["DT_MODULE"].ToString());
                            cmd2.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_ID", "4"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_NAME", "ピックアップ商品"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_TYPE", "D"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_STOCK_DISP", updateNum));
                            cmd2.Parameters.Add(new OleDbParameter("SIDEBAR_DISP", (object)0));
                            cmd2.Parameters.Add(new OleDbParameter("SIDE_KBN", "S"));
                            num = _adau.Update(cmd2);
                            if (num <= 0)
                            {
                                isResult = false;
                            }
                        }

                        break;
                    case "DT_MODULE_PROFILE":

                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("MODULE_ID", "7"));
                        cmd.Parameters.Add(new OleDbParameter("CHAR_COLOR", "#000000"));
                        cmd.Parameters.Add(new OleDbParameter("IMAGE_SETTING", "img/zzzsmp_company_image.png"));
                        cmd.Parameters.Add(new OleDbParameter("VIEW_COMMENT", "ここにプロフィールテキストが表示されます。"));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }

                        /**********************************************
                         * Create Default DT_MODULE table
                         **********************************************/
                        updateNum++;
                        if (isResult)
                        {
                            cmd2 = new OleDbCommand(_sqlTable["DT_MODULE"].ToString());
                            cmd2.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_ID", "7"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_NAME", "プロフィール"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_TYPE", "D"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_STOCK_DISP", updateNum));
                            cmd2.Parameters.Add(new OleDbParameter("SIDEBAR_DISP", (object)0));
                            cmd2.Parameters.Add(new OleDbParameter("SIDE_KBN", "S"));
                            num = _adau.Update(cmd2);
                            if (num <= 0)
                            {
                                isResult = false;
                            }
                        }

                        break;
                    case "DT_MODULE_SLIDESHOW":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        // The module ids used across these cases are 1, 2, 3, 4, 7, 10, 12 and 13,
                        // plus 5 and 6 in the DT_MODULE case, so no two DT_MODULE rows written
                        // here share an id.
                        cmd.Parameters.Add(new OleDbParameter("MODULE_ID", "10"));
                        cmd.Parameters.Add(new OleDbParameter("CHANGE_INTERVAL", 5));
                        cmd.Parameters.Add(new OleDbParameter("IMAGE_PATH1", "img/01.jpg"));
                        cmd.Parameters.Add(new OleDbParameter("IMAGE_PATH2", "img/02.jpg"));
                        cmd.Parameters.Add(new OleDbParameter("IMAGE_PATH3", "img/03.jpg"));
                        cmd.Parameters.Add(new OleDbParameter("IMAGE_PATH4", "img/04.jpg"));
                        cmd.Parameters.Add(new OleDbParameter("IMAGE_PATH5", "img/05.jpg"));
                        cmd.Parameters.Add(new OleDbParameter("IMAGE_PATH6", "img/06.jpg"));
                        cmd.Parameters.Add(new OleDbParameter("IMAGE_PATH7", "img/07.jpg"));
                        cmd.Parameters.Add(new OleDbParameter("IMAGE_PATH8", "img/08.jpg"));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }

                        // Slideshow takes the next counter value for its DT_MODULE row, like the
                        // other module cases.
                        updateNum++;
                        if (isResult)
                        {
                            cmd2 = new OleDbCommand(_sqlTable["DT_MODULE"].ToString());
                            cmd2.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_ID", "10"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_NAME", "スライドショー"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_TYPE", "D"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_STOCK_DISP", updateNum));
                            cmd2.Parameters.Add(new OleDbParameter("SIDEBAR_DISP", (object)0));
                            cmd2.Parameters.Add(new OleDbParameter("SIDE_KBN", "S"));
                            num = _adau.Update(cmd2);
                            if (num <= 0)
                            {
                                isResult = false;
                            }
                        }

                        break;
                    case "DT_MODULE_USER_AUTH":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("MODULE_ID", "12"));
                        cmd.Parameters.Add(new OleDbParameter(string.Empty, "#000000"));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }

                        // User auth takes the next counter value for its DT_MODULE row, like the
                        // other module cases.
                        updateNum++;
                        if (isResult)
                        {
                            cmd2 = new OleDbCommand(_sqlTable["DT_MODULE"].ToString());
                            cmd2.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_ID", "12"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_NAME", "ユーザー認証"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_TYPE", "D"));
                            cmd2.Parameters.Add(new OleDbParameter("MODULE_STOCK_DISP", updateNum));
                            cmd2.Parameters.Add(new OleDbParameter("SIDEBAR_DISP", (object)0));
                            cmd2.Parameters.Add(new OleDbParameter("SIDE_KBN", "S"));
                            num = _adau.Update(cmd2);
                            if (num <= 0)
                            {
                                isResult = false;
                            }
                        }

                        break;
                    case "DT_MODULE":
                        // DT_MODULE's own resource entry adds the two modules that have no detail
                        // table: iteration 0 writes id 5 and iteration 1 writes id 6.
                        for (int i = 0; i < 2; i++)
                        {
                            // A new command on each iteration keeps the previous iteration's
                            // parameters out of this one.
                            cmd = new OleDbCommand(_sqlTable[tName].ToString());
                            // The counter is incremented before binding, so the two rows get
                            // consecutive values after any module rows written earlier.
                            updateNum++;
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));

                            if (i == 0)
                            {
                                cmd.Parameters.Add(new OleDbParameter("MODULE_ID", "5"));
                                cmd.Parameters.Add(new OleDbParameter("MODULE_NAME", "新着情報"));
                            }
                            else if (i == 1)
                            {
                                cmd.Parameters.Add(new OleDbParameter("MODULE_ID", "6"));
                                cmd.Parameters.Add(new OleDbParameter("MODULE_NAME", "商品検索"));
                            }
                            cmd.Parameters.Add(new OleDbParameter("MODULE_TYPE", "D"));
                            cmd.Parameters.Add(new OleDbParameter("MODULE_STOCK_DISP", updateNum));
                            cmd.Parameters.Add(new OleDbParameter("SIDEBAR_DISP", (object)0));
                            cmd.Parameters.Add(new OleDbParameter("SIDE_KBN", "S"));
                            // Results from the two inserts are added together instead of checked
                            // one by one; the check after the loop needs exactly 2.
                            updateNumAll = _adau.Update(cmd);
                            num += updateNumAll;
                        }
                        // Success requires a total of exactly 2. A total of 2 from one insert
                        // affecting 0 rows and another affecting 2 would still pass.
                        if (num != 2)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_ITEM_GROUP":
                        // Writes DEFAULT_ROWS_DT_ITEM_GROUP placeholder rows numbered from 1; for
                        // example, a count of 3 gives PRODUCT_GRP_ID 1, 2 and 3.
                        for (int i = 0; i < DefaultConfigData.DEFAULT_ROWS_DT_ITEM_GROUP; i++)
                        {
                            cmd = new OleDbCommand(_sqlTable[tName].ToString());
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                            cmd.Parameters.Add(new OleDbParameter("PRODUCT_GRP_ID", i + 1));
                            // Group names start empty and are filled in later.
                            cmd.Parameters.Add(new OleDbParameter("PRODUCT_GRP_NAME", string.Empty));
                            // DBNull.Value sends a database NULL, so a new group is not linked to
                            // any category.
                            cmd.Parameters.Add(new OleDbParameter("CMD_CATEGORY_ID", DBNull.Value));
                            updateNumAll = _adau.Update(cmd);
                            num += updateNumAll;
                        }

                        // The summed affected rows must equal the configured row count exactly.
                        if (num != DefaultConfigData.DEFAULT_ROWS_DT_ITEM_GROUP)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_ITEM_CATEGORY":
                        // Same pattern as item groups: numbered placeholder categories with empty
                        // names, checked against their configured count.
                        for (int i = 0; i < DefaultConfigData.DEFAULT_ROWS_DT_ITEM_CATEGORY; i++)
                        {
                            cmd = new OleDbCommand(_sqlTable[tName].ToString());
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                            cmd.Parameters.Add(new OleDbParameter("CMD_CATEGORY_ID", i + 1));
                            cmd.Parameters.Add(new OleDbParameter("CMD_CATEGORY_NAME", string.Empty));
                            updateNumAll = _adau.Update(cmd);
                            num += updateNumAll;
                        }

                        if (num != DefaultConfigData.DEFAULT_ROWS_DT_ITEM_CATEGORY)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_ITEM_FREE":
                        // Same pattern again for the free item slots, numbered from 1 with empty
                        // names.
                        for (int i = 0; i < DefaultConfigData.DEFAULT_ROWS_DT_ITEM_FREE; i++)
                        {

                            cmd = new OleDbCommand(_sqlTable[tName].ToString());
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_ITEM_ID", i + 1));
                            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_ITEM_NAME", string.Empty));
                            updateNumAll = _adau.Update(cmd);
                            num += updateNumAll;
                        }

                        if (num != DefaultConfigData.DEFAULT_ROWS_DT_ITEM_FREE)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_CART_SETTLE_AGENT":
                        // The settlement-agent data is a jagged array indexed as [field][row], so
                        // each inner array needs at least DEFAULT_DATA_CART_SETTLE_AGENT_ROWS
                        // entries; otherwise an IndexOutOfRangeException stops the run.
                        for (int i = 0; i < DefaultConfigData.DEFAULT_DATA_CART_SETTLE_AGENT_ROWS; i++)
                        {
                            cmd = new OleDbCommand(_sqlTable[tName].ToString());
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                            cmd.Parameters.Add(new OleDbParameter("SETTLE_AGENCY_ID", i + 1));//左から順番に
                            // Field 0 holds the display name. AdvanceUtil converts each stored
                            // object to the parameter's type.
                            cmd.Parameters.Add(new OleDbParameter("SETTLE_AGENCY_NAME", AdvanceUtil.ConvString(dcd.DEFAULT_DT_CART_SETTLE_AGENT[0][i])));
                            // Fields 1 to 6 are flags converted with AdvanceUtil.ConvBoolean:
                            // display, then one per card brand in the order of the following
                            // parameters.
                            cmd.Parameters.Add(new OleDbParameter("DISP", AdvanceUtil.ConvBoolean(dcd.DEFAULT_DT_CART_SETTLE_AGENT[1][i])));
                            // Display order equals the id, so row i + 1 is shown in position i +
                            // 1.
                            cmd.Parameters.Add(new OleDbParameter("ORDER_DISP", i + 1));
                            cmd.Parameters.Add(new OleDbParameter("EXPLANATION", "クレジットの決済手数料については、当方にて負担いたします。"));
                            cmd.Parameters.Add(new OleDbParameter("VISA_DISP", AdvanceUtil.ConvBoolean(dcd.DEFAULT_DT_CART_SETTLE_AGENT[2][i])));
                            cmd.Parameters.Add(new OleDbParameter("MASTER_DISP", AdvanceUtil.ConvBoolean(dcd.DEFAULT_DT_CART_SETTLE_AGENT[3][i])));
                            cmd.Parameters.Add(new OleDbParameter("JCB_DISP", AdvanceUtil.ConvBoolean(dcd.DEFAULT_DT_CART_SETTLE_AGENT[4][i])));
                            cmd.Parameters.Add(new OleDbParameter("AMEX_DISP", AdvanceUtil.ConvBoolean(dcd.DEFAULT_DT_CART_SETTLE_AGENT[5][i])));
                            cmd.Parameters.Add(new OleDbParameter("DINERS_DISP", AdvanceUtil.ConvBoolean(dcd.DEFAULT_DT_CART_SETTLE_AGENT[6][i])));
                            updateNumAll = _adau.Update(cmd);
                            num += updateNumAll;
                        }

                        if (num != DefaultConfigData.DEFAULT_DATA_CART_SETTLE_AGENT_ROWS)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_CART_SETTLE_PROCEDURE":
                        // Uses the same [field][row] layout as the agent data, with four fields:
                        // name, display, arbitrary flag and commission setting.
                        for (int i = 0; i < DefaultConfigData.DEFAULT_DATA_CART_SETTLE_PROCEDURE_ROWS; i++)
                        {
                            cmd = new OleDbCommand(_sqlTable[tName].ToString());
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                            cmd.Parameters.Add(new OleDbParameter("SETTLE_METHOD_ID", i + 1));
                            cmd.Parameters.Add(new OleDbParameter("SETTLE_METHOD_NAME", AdvanceUtil.ConvString(dcd.DEFAULT_DT_CART_SETTLE_PROCEDURE[0][i])));
                            cmd.Parameters.Add(new OleDbParameter("DISP", AdvanceUtil.ConvBoolean(dcd.DEFAULT_DT_CART_SETTLE_PROCEDURE[1][i])));
                            cmd.Parameters.Add(new OleDbParameter("ORDER_DISP", i + 1));
                            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_FLG", AdvanceUtil.ConvBoolean(dcd.DEFAULT_DT_CART_SETTLE_PROCEDURE[2][i])));
                            cmd.Parameters.Add(new OleDbParameter("COMMISSION_SETTING", AdvanceUtil.ConvBoolean(dcd.DEFAULT_DT_CART_SETTLE_PROCEDURE[3][i])));
                            updateNumAll = _adau.Update(cmd);
                            num += updateNumAll;
                        }

                        if (num != DefaultConfigData.DEFAULT_DATA_CART_SETTLE_PROCEDURE_ROWS)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_CART_ORDER":
                        // Uses the same [field][row] layout with six fields, which map in order to
                        // the name and the five flags bound below.
                        for (int i = 0; i < DefaultConfigData.DEFAULT_DATA_CART_ORDER_ROWS; i++)
                        {
                            cmd = new OleDbCommand(_sqlTable[tName].ToString());
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                            cmd.Parameters.Add(new OleDbParameter("ITEM_ID", i + 1));
                            cmd.Parameters.Add(new OleDbParameter("ITEM_NAME", AdvanceUtil.ConvString(dcd.DEFAULT_DT_CART_ORDER[0][i])));
                            cmd.Parameters.Add(new OleDbParameter("PURCHASER_DISP", AdvanceUtil.ConvBoolean(dcd.DEFAULT_DT_CART_ORDER[1][i])));
                            cmd.Parameters.Add(new OleDbParameter("PURCHASER", AdvanceUtil.ConvBoolean(dcd.DEFAULT_DT_CART_ORDER[2][i])));
                            cmd.Parameters.Add(new OleDbParameter("ADDR_DISP_SEPARATELY", AdvanceUtil.ConvBoolean(dcd.DEFAULT_DT_CART_ORDER[3][i])));
                            cmd.Parameters.Add(new OleDbParameter("ADDR_INDISP_SEPARATELY", AdvanceUtil.ConvBoolean(dcd.DEFAULT_DT_CART_ORDER[4][i])));
                            cmd.Parameters.Add(new OleDbParameter("ORDER_DISP", i + 1));
                            cmd.Parameters.Add(new OleDbParameter("ARBITRARY_FLG", AdvanceUtil.ConvBoolean(dcd.DEFAULT_DT_CART_ORDER[5][i])));
                            updateNumAll = _adau.Update(cmd);
                            num += updateNumAll;
                        }

                        if (num != DefaultConfigData.DEFAULT_DATA_CART_ORDER_ROWS)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_MODE_SELECT":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("START_MODE", "A"));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_MODULE_BLOG":
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        cmd.Parameters.Add(new OleDbParameter("MODULE_ID", "13"));
                        cmd.Parameters.Add(new OleDbParameter("TITLE", "ブログ"));
                        cmd.Parameters.Add(new OleDbParameter("BLOG_FLG", false));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                    case "DT_UNITING_JOB_SCHEDULE":
                        // Job ids and sequence numbers are both i + 1, and every job is written
                        // with EXEC_FLG set to true.
                        for (int i = 0; i < DefaultConfigData.DEFAULT_DT_UNITING_JOB_SCHEDULE_ROWS; i++)
                        {
                            cmd = new OleDbCommand(_sqlTable[tName].ToString());
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                            cmd.Parameters.Add(new OleDbParameter("JOB_ID", i + 1));
                            cmd.Parameters.Add(new OleDbParameter("EXEC_FLG", true));
                            cmd.Parameters.Add(new OleDbParameter("SEQ_NO", i + 1));
                            updateNumAll = _adau.Update(cmd);
                            num += updateNumAll;
                        }

                        if (num != DefaultConfigData.DEFAULT_DT_UNITING_JOB_SCHEDULE_ROWS)
                        {
                            isResult = false;
                        }
                        break;
                    // Tables with no special handling get one row bound with only SITE_ID, so
                    // their resource statement must have exactly one placeholder.
                    default:
                        cmd.Parameters.Add(new OleDbParameter("SITE_ID", dcd.SiteId));
                        num = _adau.Update(cmd);
                        if (num <= 0)
                        {
                            isResult = false;
                        }
                        break;
                }

                // error occurs so finish loop
                if (!isResult)
                {
                    // Stops at the first failed table, so later tables are not written. isResult
                    // stays false, which skips the template and makes EndProc roll back.
                    break;
                }
            }

            /******************************************************
             * Create Default Template using each module type
             *****************************************************/

            AdvanceProperties.SiteId = dcd.SiteId.ToString();

            // The site id is published just before template creation and cleared in the finally
            // block, whether creation succeeds or throws.
            try
            {
                // NoneTemplate and any unknown template id add nothing, so the outcome rests on
                // the table inserts alone.
                switch (dcd.TemplateId)
                {
                    case DefaultConfigData.SiteTemplateID.NoneTemplate:
                        break;
                    case DefaultConfigData.SiteTemplateID.Template1:
                        // The template builder gets the same data-access helper, so its statements
                        // run under the transaction opened at the top of Insert.
                        SiteTemplate1 st = new SiteTemplate1(_adau);
                        // The && short-circuits, so CreateTemplate is not called when a table
                        // insert has already failed.
                        isResult = isResult && st.CreateTemplate();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // The transaction is rolled back here because the throw below skips EndProc.
                _adau.Rollback();
                // Wraps the original exception as the inner exception; the finally block still
                // runs first and clears the published site id.
                throw new AdvanceException("テンプレート作成に失敗しました。", e);
            }
            finally
            {
                AdvanceProperties.SiteId = string.Empty;
            }

            // Reached only when no template exception was thrown; it commits or rolls back based
            // on the combined result.
            this.EndProc(isResult);

            return isResult;
        }

        /// <summary>
        /// The closing half of StartProc: a true result commits and a false result rolls back.
        /// </summary>
        private void EndProc(bool isResult)
        {
            if (isResult)
            {
                _adau.Commit();
            }
            else
            {
                _adau.Rollback();
            }
        }

        /// <summary>
        /// Returns true when at least one DT_SERVER row already has this SITE_NAME, whatever the
        /// count, and false when there are none.
        /// </summary>
        public bool IsSameName(string name)
        {
            string sql = string.Empty;
            // The single '?' is filled by position from the one parameter added below.
            sql = "select count(SITE_ID) from DT_SERVER where SITE_NAME = ?";

            OleDbCommand cmd = new OleDbCommand(sql);
            cmd.Parameters.Add(new OleDbParameter("SITE_NAME", name));
            // A null scalar is treated as a database failure, not as zero rows.
            object obj = _adau.GetScalar(cmd);
            int num = -1;

            if (obj != null)
            {
                num = System.Convert.ToInt32(obj);
            }
            else
            {
                // The exception message names this method so the failing query can be found.
                throw new AdvanceException("Database process missing. DefaultCreateTableDataAccess.IsSameName(string)");
            }
            // Example: a count of 0 gives false; a count of 1 or 2 gives true.
            if (num == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Creates the configuration for a new site, using one more than the largest stored
        /// SITE_ID. The name is passed through without any uniqueness check.
        /// </summary>
        public DefaultConfigData GetConfigData(string name)
        {
            // sql statement
            string sql = string.Empty;
            // On an empty table, max returns a database NULL instead of a number.
            sql = "select max(SITE_ID) from DT_SERVER";

            OleDbCommand cmd = new OleDbCommand(sql);
            object obj = _adau.GetScalar(cmd);
            int num = -1;
            // The fallback of 0 is used when the scalar cannot be converted to an int.
            num = AdvanceUtil.ConvInt(obj, 0);
            // Example: a stored maximum of 7 gives new id 8; with the fallback of 0 the first site
            // gets id 1.
            num++;
            // The DefaultConfigData built here carries the id and name that Insert later binds as
            // SITE_ID and as the site and folder names.
            DefaultConfigData ccd = new DefaultConfigData(num, name);

            return ccd;
        }
    }
}
