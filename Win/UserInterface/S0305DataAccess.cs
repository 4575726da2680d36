/*
 * Reads and saves the shipping-cost settings of the current site, always scoping each statement by
 * AdvanceProperties.SiteId. The load methods build a parameterized SELECT, run it through
 * AdvanceDataAcccessUtil.Search and return the first table of the result. SaveSetting takes its
 * data and the data-access object from the caller and runs its statements through that object in a
 * fixed order: the site's DT_CARRIAGE settings, then deletes of removed delivery types, then full
 * rewrites of existing types, then inserts of new types. New type IDs come from the site's current
 * maximum ID after the deletes, and each one is written back into the caller's grid row.
 * LoadItemInfo lists the items whose DELI_TYPE_ID points at a given delivery type.
 */
using System.Data;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    using System;

    /// <summary>
    /// 運送費用で使用するDataAcccessクラス
    /// </summary>
    internal class S0305DataAccess
    {
        /// <summary>
        /// 運送料金分類情報の取得
        /// </summary>
        /// <returns>運送料金分類情報(第26項～27項)</returns>
        public static DataTable LoadCarriageType()
        {
            // The column order is DELI_TYPE_ID, DELI_TYPE_NAME, CARRIAGE_TYPE, CARRIAGE_UNIFORM,
            // forty-seven CARRIAGE_ prefecture columns, then EXPLANATION, which is positions 0 to
            // 51. SaveSetting reads UltraSource rows by the same positions, so reordering this
            // list means changing the indexes there too. ORDER BY DELI_TYPE_ID returns the types
            // in the order their IDs were assigned.
            string cmdText = "SELECT DELI_TYPE_ID,DELI_TYPE_NAME,CARRIAGE_TYPE,CARRIAGE_UNIFORM,CARRIAGE_HOKKAIDO,CARRIAGE_AOMORI,CARRIAGE_IWATE,CARRIAGE_AKITA,CARRIAGE_YAMAGATA,CARRIAGE_MIYAGI,CARRIAGE_FUKUSHIMA,CARRIAGE_IBARAGI,CARRIAGE_TOCHIGI,CARRIAGE_YAMANASHI,CARRIAGE_GUMMA,CARRIAGE_TOKYO,CARRIAGE_KANAGAWA,CARRIAGE_CHIBA,CARRIAGE_SAITAMA,CARRIAGE_NAGANO,CARRIAGE_NIIGATA,CARRIAGE_ISHIKAWA,CARRIAGE_FUKUI,CARRIAGE_TOYAMA,CARRIAGE_SHIZUOKA,CARRIAGE_AICHI,CARRIAGE_GIFU,CARRIAGE_MIE,CARRIAGE_HYOGO,CARRIAGE_OSAKA,CARRIAGE_KYOTO,CARRIAGE_SHIGA,CARRIAGE_NARA,CARRIAGE_WAKAYAMA,CARRIAGE_OKAYAMA,CARRIAGE_TOTTORI,CARRIAGE_HIROSHIMA,CARRIAGE_SHIMANE,CARRIAGE_YAMAGUCHI,CARRIAGE_KAGAWA,CARRIAGE_TOKUSHIMA,CARRIAGE_EHIME,CARRIAGE_KOCHI,CARRIAGE_FUKUOKA,CARRIAGE_OITA,CARRIAGE_MIYAZAKI,CARRIAGE_SAGA,CARRIAGE_NAGASAKI,CARRIAGE_KUMAMOTO,CARRIAGE_KAGOSHIMA,CARRIAGE_OKINAWA,EXPLANATION FROM DT_CARRIAGE_TYPE WHERE SITE_ID = ? ORDER BY DELI_TYPE_ID ASC";
            // A new data-access object is created for every read, so the load methods hold no
            // state between calls.
            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            // The "?" placeholders are bound by position under OleDb; the name given to each
            // OleDbParameter is only a label.
            OleDbCommand command = new OleDbCommand(cmdText);
            // The single placeholder limits the result to the current site's rows.
            command.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            // The query result is taken from the first table of the returned DataSet.
            DataSet ds = dac.Search(command);
            return ds.Tables[0];
        }

        /// <summary>
        /// 運送費用情報の取得
        /// </summary>
        /// <returns>運送費用情報(第24項～25項)</returns>
        public static DataTable LoadCarriage()
        {
            // The select list has the same 22 columns, in the same order, that SaveSetting writes
            // back with its UPDATE of DT_CARRIAGE. Nothing but the site ID selects the row, so
            // every DT_CARRIAGE row of the site is returned.
            string cmdText = "SELECT CARRIAGE_DISP,COMPU_METHOD,FREE_SHIPPING_SET,DISTRIBUTOR,PERSON_CHARGE,ADDR,CONTACT,OTH_SALES_SUB,APPLI_METHOD,SALES_PRICE,MANNER_PAYMENT,DELIVERY_TIME,APPLI_EXP_DATE,LIMIT_QUANTITY,OTH_SALES_TERMS,RTN_GOODS_EXCHANGE,INCIDENTAL_EXPENSES,DOC_REQUEST,TREATMENT_TAX,CMD_GUARANTEE,INQUIRY_WINDOW,OTH_OTHERS FROM DT_CARRIAGE WHERE SITE_ID = ?";

            // This follows the same pattern as LoadCarriageType: a fresh data-access object, one
            // site parameter, and the first table returned.
            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            OleDbCommand command = new OleDbCommand(cmdText);
            // The site ID binds to the only placeholder, in the WHERE clause.
            command.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            DataSet ds = dac.Search(command);
            // The caller gets the whole table and reads the settings from its rows.
            return ds.Tables[0];
        }

        /// <summary>
        /// 保存 運送費用
        /// </summary>
        /// <param name="s0305data">運送費用データ</param>
        /// <param name="dac">DataAcccess</param>
        public static void SaveSetting(S0305Data s0305data, AdvanceDataAcccessUtil dac)
        {
            // The statement has 23 placeholders: the 22 settings in select-list order, then
            // SITE_ID. Parameters must be added in exactly this sequence, because OleDb matches
            // them to "?" by position and not by name. The WHERE clause uses only the site ID, so
            // every DT_CARRIAGE row for the site receives these values.
            string upd = "UPDATE DT_CARRIAGE SET CARRIAGE_DISP = ?,COMPU_METHOD = ?,FREE_SHIPPING_SET = ?,DISTRIBUTOR = ?,PERSON_CHARGE = ?,ADDR = ?,CONTACT = ?,OTH_SALES_SUB = ?,APPLI_METHOD = ?,SALES_PRICE = ?,MANNER_PAYMENT = ?,DELIVERY_TIME = ?,APPLI_EXP_DATE = ?,LIMIT_QUANTITY = ?,OTH_SALES_TERMS = ?,RTN_GOODS_EXCHANGE = ?,INCIDENTAL_EXPENSES = ?,DOC_REQUEST = ?,TREATMENT_TAX = ?,CMD_GUARANTEE = ?,INQUIRY_WINDOW = ?,OTH_OTHERS = ? WHERE SITE_ID = ?";

            // The statements in this method all go through the dac passed in by the caller, not a
            // new one.
            OleDbCommand updCommand = new OleDbCommand(upd);
            // CarriageDispSuru fills the first placeholder, CARRIAGE_DISP.
            updCommand.Parameters.Add(new OleDbParameter("CARRIAGE_DISP", s0305data.CarriageDispSuru));
            // The calculation method is stored as a one-letter code. The flags are checked in
            // order, so if more than one is set, "H" wins over "T" and "T" wins over "C".
            if (s0305data.CompuMethodHighest)
            {
                updCommand.Parameters.Add(new OleDbParameter("COMPU_METHOD", "H"));
            }
            else if (s0305data.CompuMethodAddForType)
            {
                updCommand.Parameters.Add(new OleDbParameter("COMPU_METHOD", "T"));
            }
            else if (s0305data.CompuMethodAddForCommo)
            {
                updCommand.Parameters.Add(new OleDbParameter("COMPU_METHOD", "C"));
            }
            // -999 is the value that stands for an unset free-shipping threshold, and it is stored
            // as NULL. For example, -999 writes DBNull and 5000 writes 5000.
            if (s0305data.DelivFreeSetting == -999)
            {
                // DBNull.Value is what OleDb needs to send SQL NULL. A plain C# null is not used
                // here.
                updCommand.Parameters.Add(new OleDbParameter("FREE_SHIPPING_SET", System.DBNull.Value));
            }
            else
            {
                updCommand.Parameters.Add(new OleDbParameter("FREE_SHIPPING_SET", s0305data.DelivFreeSetting));
            }

            // The remaining settings from DISTRIBUTOR to OTH_OTHERS are copied straight from the
            // data object. Their order matches the SET list.
            updCommand.Parameters.Add(new OleDbParameter("DISTRIBUTOR", s0305data.Distributor));
            updCommand.Parameters.Add(new OleDbParameter("PERSON_CHARGE", s0305data.PersonCharge));
            updCommand.Parameters.Add(new OleDbParameter("ADDR", s0305data.Addr));
            updCommand.Parameters.Add(new OleDbParameter("CONTACT", s0305data.Contact));
            updCommand.Parameters.Add(new OleDbParameter("OTH_SALES_SUB", s0305data.OthSalesSub));
            updCommand.Parameters.Add(new OleDbParameter("APPLI_METHOD", s0305data.AppliMethod));
            updCommand.Parameters.Add(new OleDbParameter("SALES_PRICE", s0305data.SalesPrice));
            updCommand.Parameters.Add(new OleDbParameter("MANNER_PAYMENT", s0305data.MannerPayment));
            updCommand.Parameters.Add(new OleDbParameter("DELIVERY_TIME", s0305data.DeliveryTime));
            updCommand.Parameters.Add(new OleDbParameter("APPLI_EXP_DATE", s0305data.AppliExpDate));
            updCommand.Parameters.Add(new OleDbParameter("LIMIT_QUANTITY", s0305data.LimitQuantity));
            updCommand.Parameters.Add(new OleDbParameter("OTH_SALES_TERMS", s0305data.OthSalesTerms));
            updCommand.Parameters.Add(new OleDbParameter("RTN_GOODS_EXCHANGE", s0305data.RtnGoodsExchange));
            updCommand.Parameters.Add(new OleDbParameter("INCIDENTAL_EXPENSES", s0305data.IncidentalExpenses));
            updCommand.Parameters.Add(new OleDbParameter("DOC_REQUEST", s0305data.DocRequest));
            updCommand.Parameters.Add(new OleDbParameter("TREATMENT_TAX", s0305data.TreatmentTax));
            updCommand.Parameters.Add(new OleDbParameter("CMD_GUARANTEE", s0305data.CmdGuarantee));
            updCommand.Parameters.Add(new OleDbParameter("INQUIRY_WINDOW", s0305data.InquiryWindow));
            updCommand.Parameters.Add(new OleDbParameter("OTH_OTHERS", s0305data.OthOthers));
            // SITE_ID is added last because its placeholder is the last one, in the WHERE clause.
            updCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));

            // The settings row is written first, before any change to the delivery types.
            dac.Update(updCommand);

            // 削除
            for (int i = 0; i < s0305data.DelList.Count; i++)
            {
                // Each ID in DelList removes one delivery type row of this site. An ID with no
                // matching row deletes nothing. The deletes run before the MAX(DELI_TYPE_ID) query
                // below, so if the highest ID was deleted it can be given out again. For example,
                // with IDs 1, 2 and 3 and 3 deleted, the next new row receives 3.
                string command = "DELETE FROM DT_CARRIAGE_TYPE WHERE SITE_ID = ? AND DELI_TYPE_ID = ?";
                OleDbCommand updCmd = new OleDbCommand(command);
                updCmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
                // DelList holds delivery type IDs, and each one is bound to the second
                // placeholder.
                updCmd.Parameters.Add(new OleDbParameter("DELI_TYPE_ID", s0305data.DelList[i]));

                // Each delete runs as its own statement through the same dac.
                dac.Update(updCmd);
            }

            // 更新
            for (int i = 0; i < s0305data.UltraSource.Rows.Count; i++)
            {
                // Column 54 of each grid row holds a state marker. Only rows marked "READ" are
                // rewritten here, and only rows marked "ADD" are inserted further down. A null or
                // DBNull marker converts to an empty string, so such a row is neither updated nor
                // inserted. Every READ row is rewritten in full whether or not its values changed.
                if (Convert.ToString(s0305data.UltraSource.Rows[i][54]) == "READ")
                {
                    // The statement has 53 placeholders: 51 SET values (name, type, uniform
                    // charge, 47 prefectures, explanation), then SITE_ID and DELI_TYPE_ID for the
                    // WHERE clause.
                    var dtupd = "UPDATE DT_CARRIAGE_TYPE SET DELI_TYPE_NAME = ?,CARRIAGE_TYPE = ?,CARRIAGE_UNIFORM = ?,CARRIAGE_HOKKAIDO = ?,CARRIAGE_AOMORI = ?,CARRIAGE_IWATE = ?,CARRIAGE_AKITA = ?,CARRIAGE_YAMAGATA = ?,CARRIAGE_MIYAGI = ?,CARRIAGE_FUKUSHIMA = ?,CARRIAGE_IBARAGI = ?,CARRIAGE_TOCHIGI = ?,CARRIAGE_YAMANASHI = ?,CARRIAGE_GUMMA = ?,CARRIAGE_TOKYO = ?,CARRIAGE_KANAGAWA = ?,CARRIAGE_CHIBA = ?,CARRIAGE_SAITAMA = ?,CARRIAGE_NAGANO = ?,CARRIAGE_NIIGATA = ?,CARRIAGE_ISHIKAWA = ?,CARRIAGE_FUKUI = ?,CARRIAGE_TOYAMA = ?,CARRIAGE_SHIZUOKA = ?,CARRIAGE_AICHI = ?,CARRIAGE_GIFU = ?,CARRIAGE_MIE = ?,CARRIAGE_HYOGO = ?,CARRIAGE_OSAKA = ?,CARRIAGE_KYOTO = ?,CARRIAGE_SHIGA = ?,CARRIAGE_NARA = ?,CARRIAGE_WAKAYAMA = ?,CARRIAGE_OKAYAMA = ?,CARRIAGE_TOTTORI = ?,CARRIAGE_HIROSHIMA = ?,CARRIAGE_SHIMANE = ?,CARRIAGE_YAMAGUCHI = ?,CARRIAGE_KAGAWA = ?,CARRIAGE_TOKUSHIMA = ?,CARRIAGE_EHIME = ?,CARRIAGE_KOCHI = ?,CARRIAGE_FUKUOKA = ?,CARRIAGE_OITA = ?,CARRIAGE_MIYAZAKI = ?,CARRIAGE_SAGA = ?,CARRIAGE_NAGASAKI = ?,CARRIAGE_KUMAMOTO = ?,CARRIAGE_KAGOSHIMA = ?,CARRIAGE_OKINAWA = ?,EXPLANATION  = ? WHERE SITE_ID = ? AND DELI_TYPE_ID = ?";

                    // A new command is built for each row, so no parameters carry over from one
                    // row to the next.
                    OleDbCommand dtupdCommand = new OleDbCommand(dtupd);
                    // Grid columns 1 to 51 are bound in order to the 51 SET placeholders. Column n
                    // fills placeholder n.
                    dtupdCommand.Parameters.Add(new OleDbParameter("DELI_TYPE_NAME", s0305data.UltraSource.Rows[i][1]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_TYPE", s0305data.UltraSource.Rows[i][2]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_UNIFORM", s0305data.UltraSource.Rows[i][3]));
                    // Columns 4 to 50 are the per-prefecture charges, in the same order as the
                    // SELECT in LoadCarriageType.
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_HOKKAIDO", s0305data.UltraSource.Rows[i][4]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_AOMORI", s0305data.UltraSource.Rows[i][5]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_IWATE", s0305data.UltraSource.Rows[i][6]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_AKITA", s0305data.UltraSource.Rows[i][7]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_YAMAGATA", s0305data.UltraSource.Rows[i][8]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_MIYAGI", s0305data.UltraSource.Rows[i][9]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_FUKUSHIMA", s0305data.UltraSource.Rows[i][10]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_IBARAGI", s0305data.UltraSource.Rows[i][11]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_TOCHIGI", s0305data.UltraSource.Rows[i][12]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_YAMANASHI", s0305data.UltraSource.Rows[i][13]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_GUMMA", s0305data.UltraSource.Rows[i][14]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_TOKYO", s0305data.UltraSource.Rows[i][15]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_KANAGAWA", s0305data.UltraSource.Rows[i][16]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_CHIBA", s0305data.UltraSource.Rows[i][17]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_SAITAMA", s0305data.UltraSource.Rows[i][18]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_NAGANO", s0305data.UltraSource.Rows[i][19]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_NIIGATA", s0305data.UltraSource.Rows[i][20]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_ISHIKAWA", s0305data.UltraSource.Rows[i][21]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_FUKUI", s0305data.UltraSource.Rows[i][22]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_TOYAMA", s0305data.UltraSource.Rows[i][23]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_SHIZUOKA", s0305data.UltraSource.Rows[i][24]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_AICHI", s0305data.UltraSource.Rows[i][25]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_GIFU", s0305data.UltraSource.Rows[i][26]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_MIE", s0305data.UltraSource.Rows[i][27]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_HYOGO", s0305data.UltraSource.Rows[i][28]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_OSAKA", s0305data.UltraSource.Rows[i][29]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_KYOTO", s0305data.UltraSource.Rows[i][30]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_SHIGA", s0305data.UltraSource.Rows[i][31]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_NARA", s0305data.UltraSource.Rows[i][32]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_WAKAYAMA", s0305data.UltraSource.Rows[i][33]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_OKAYAMA", s0305data.UltraSource.Rows[i][34]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_TOTTORI", s0305data.UltraSource.Rows[i][35]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_HIROSHIMA", s0305data.UltraSource.Rows[i][36]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_SHIMANE", s0305data.UltraSource.Rows[i][37]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_YAMAGUCHI", s0305data.UltraSource.Rows[i][38]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_KAGAWA", s0305data.UltraSource.Rows[i][39]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_TOKUSHIMA", s0305data.UltraSource.Rows[i][40]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_EHIME", s0305data.UltraSource.Rows[i][41]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_KOCHI", s0305data.UltraSource.Rows[i][42]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_FUKUOKA", s0305data.UltraSource.Rows[i][43]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_OITA", s0305data.UltraSource.Rows[i][44]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_MIYAZAKI", s0305data.UltraSource.Rows[i][45]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_SAGA", s0305data.UltraSource.Rows[i][46]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_NAGASAKI", s0305data.UltraSource.Rows[i][47]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_KUMAMOTO", s0305data.UltraSource.Rows[i][48]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_KAGOSHIMA", s0305data.UltraSource.Rows[i][49]));
                    dtupdCommand.Parameters.Add(new OleDbParameter("CARRIAGE_OKINAWA", s0305data.UltraSource.Rows[i][50]));
                    // Column 51 holds the explanation, the last SET value.
                    dtupdCommand.Parameters.Add(new OleDbParameter("EXPLANATION", s0305data.UltraSource.Rows[i][51]));
                    // SITE_ID comes after all the SET values to match the first WHERE placeholder.
                    dtupdCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
                    // The row's key sits in grid column 0 but is bound last, because DELI_TYPE_ID
                    // is the final placeholder in the WHERE clause.
                    dtupdCommand.Parameters.Add(new OleDbParameter("DELI_TYPE_ID", s0305data.UltraSource.Rows[i][0]));

                    // If the row's ID no longer exists for this site, the UPDATE matches no row.
                    dac.Update(dtupdCommand);
                }
            }

            // 登録
            string strSelMaxId = "SELECT MAX(DELI_TYPE_ID) AS MAXID FROM DT_CARRIAGE_TYPE WHERE SITE_ID = ?";
            // The current highest ID is read after the deletes and updates, so new rows are
            // numbered from what remains in the table.
            OleDbCommand cmdSelMaxId = new OleDbCommand(strSelMaxId);
            cmdSelMaxId.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            // GetScalar returns the MAX value. MAX over no rows gives DBNull.
            object maxIdObj = dac.GetScalar(cmdSelMaxId);
            int maxId;
            // When the site has no delivery types yet, the maximum counts as 0, so the first new
            // ID is 1.
            if (maxIdObj is DBNull)
            {
                maxId = 0;
            }
            else
            {
                // Otherwise the maximum is converted to int. For example, 7 gives 7, and the first
                // new row gets 8.
                maxId = Convert.ToInt32(maxIdObj);
            }

            int id = maxId + 1;

            // A second pass over the same rows handles only the rows marked "ADD".
            for (int i = 0; i < s0305data.UltraSource.Rows.Count; i++)
            {
                // Only rows marked "ADD" are inserted. Their column 0 is replaced with a new ID,
                // whatever value it held before.
                if (Convert.ToString(s0305data.UltraSource.Rows[i][54]) == "ADD")
                {
                    // The INSERT lists 53 columns: DELI_TYPE_ID, the same 51 value columns as the
                    // UPDATE, and SITE_ID, with one placeholder for each.
                    string insert = "INSERT INTO DT_CARRIAGE_TYPE(DELI_TYPE_ID,DELI_TYPE_NAME,CARRIAGE_TYPE,CARRIAGE_UNIFORM,CARRIAGE_HOKKAIDO,CARRIAGE_AOMORI,CARRIAGE_IWATE,CARRIAGE_AKITA,CARRIAGE_YAMAGATA,CARRIAGE_MIYAGI,CARRIAGE_FUKUSHIMA,CARRIAGE_IBARAGI,CARRIAGE_TOCHIGI,CARRIAGE_YAMANASHI,CARRIAGE_GUMMA,CARRIAGE_TOKYO,CARRIAGE_KANAGAWA,CARRIAGE_CHIBA,CARRIAGE_SAITAMA,CARRIAGE_NAGANO,CARRIAGE_NIIGATA,CARRIAGE_ISHIKAWA,CARRIAGE_FUKUI,CARRIAGE_TOYAMA,CARRIAGE_SHIZUOKA,CARRIAGE_AICHI,CARRIAGE_GIFU,CARRIAGE_MIE,CARRIAGE_HYOGO,CARRIAGE_OSAKA,CARRIAGE_KYOTO,CARRIAGE_SHIGA,CARRIAGE_NARA,CARRIAGE_WAKAYAMA,CARRIAGE_OKAYAMA,CARRIAGE_TOTTORI,CARRIAGE_HIROSHIMA,CARRIAGE_SHIMANE,CARRIAGE_YAMAGUCHI,CARRIAGE_KAGAWA,CARRIAGE_TOKUSHIMA,CARRIAGE_EHIME,CARRIAGE_KOCHI,CARRIAGE_FUKUOKA,CARRIAGE_OITA,CARRIAGE_MIYAZAKI,CARRIAGE_SAGA,CARRIAGE_NAGASAKI,CARRIAGE_KUMAMOTO,CARRIAGE_KAGOSHIMA,CARRIAGE_OKINAWA,EXPLANATION,SITE_ID ) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

                    OleDbCommand insCommand = new OleDbCommand(insert);
                    // The ID is bound first because DELI_TYPE_ID is the first column in the INSERT
                    // list.
                    insCommand.Parameters.Add(new OleDbParameter("DELI_TYPE_ID", id));
                    // The assigned ID is written back into grid column 0, so after saving the
                    // caller's row holds the key that was stored.
                    s0305data.UltraSource.Rows[i][0] = id;
                    // id only advances for inserted rows, so new IDs are consecutive. For example,
                    // with a maximum of 7 and ADD rows at positions 2, 5 and 6, those rows get 8,
                    // 9 and 10.
                    id++;
                    // Columns 1 to 51 follow in the same positional mapping as the UPDATE above.
                    insCommand.Parameters.Add(new OleDbParameter("DELI_TYPE_NAME", s0305data.UltraSource.Rows[i][1]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_TYPE", s0305data.UltraSource.Rows[i][2]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_UNIFORM", s0305data.UltraSource.Rows[i][3]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_HOKKAIDO", s0305data.UltraSource.Rows[i][4]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_AOMORI", s0305data.UltraSource.Rows[i][5]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_IWATE", s0305data.UltraSource.Rows[i][6]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_AKITA", s0305data.UltraSource.Rows[i][7]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_YAMAGATA", s0305data.UltraSource.Rows[i][8]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_MIYAGI", s0305data.UltraSource.Rows[i][9]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_FUKUSHIMA", s0305data.UltraSource.Rows[i][10]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_IBARAGI", s0305data.UltraSource.Rows[i][11]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_TOCHIGI", s0305data.UltraSource.Rows[i][12]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_YAMANASHI", s0305data.UltraSource.Rows[i][13]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_GUMMA", s0305data.UltraSource.Rows[i][14]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_TOKYO", s0305data.UltraSource.Rows[i][15]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_KANAGAWA", s0305data.UltraSource.Rows[i][16]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_CHIBA", s0305data.UltraSource.Rows[i][17]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_SAITAMA", s0305data.UltraSource.Rows[i][18]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_NAGANO", s0305data.UltraSource.Rows[i][19]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_NIIGATA", s0305data.UltraSource.Rows[i][20]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_ISHIKAWA", s0305data.UltraSource.Rows[i][21]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_FUKUI", s0305data.UltraSource.Rows[i][22]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_TOYAMA", s0305data.UltraSource.Rows[i][23]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_SHIZUOKA", s0305data.UltraSource.Rows[i][24]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_AICHI", s0305data.UltraSource.Rows[i][25]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_GIFU", s0305data.UltraSource.Rows[i][26]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_MIE", s0305data.UltraSource.Rows[i][27]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_HYOGO", s0305data.UltraSource.Rows[i][28]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_OSAKA", s0305data.UltraSource.Rows[i][29]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_KYOTO", s0305data.UltraSource.Rows[i][30]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_SHIGA", s0305data.UltraSource.Rows[i][31]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_NARA", s0305data.UltraSource.Rows[i][32]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_WAKAYAMA", s0305data.UltraSource.Rows[i][33]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_OKAYAMA", s0305data.UltraSource.Rows[i][34]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_TOTTORI", s0305data.UltraSource.Rows[i][35]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_HIROSHIMA", s0305data.UltraSource.Rows[i][36]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_SHIMANE", s0305data.UltraSource.Rows[i][37]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_YAMAGUCHI", s0305data.UltraSource.Rows[i][38]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_KAGAWA", s0305data.UltraSource.Rows[i][39]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_TOKUSHIMA", s0305data.UltraSource.Rows[i][40]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_EHIME", s0305data.UltraSource.Rows[i][41]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_KOCHI", s0305data.UltraSource.Rows[i][42]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_FUKUOKA", s0305data.UltraSource.Rows[i][43]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_OITA", s0305data.UltraSource.Rows[i][44]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_MIYAZAKI", s0305data.UltraSource.Rows[i][45]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_SAGA", s0305data.UltraSource.Rows[i][46]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_NAGASAKI", s0305data.UltraSource.Rows[i][47]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_KUMAMOTO", s0305data.UltraSource.Rows[i][48]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_KAGOSHIMA", s0305data.UltraSource.Rows[i][49]));
                    insCommand.Parameters.Add(new OleDbParameter("CARRIAGE_OKINAWA", s0305data.UltraSource.Rows[i][50]));
                    insCommand.Parameters.Add(new OleDbParameter("EXPLANATION", s0305data.UltraSource.Rows[i][51]));
                    // SITE_ID matches the last column in the INSERT list.
                    insCommand.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));

                    // The insert also goes through dac.Update, which runs each non-query statement
                    // in this method.
                    dac.Update(insCommand);
                }
            }
        }

        /// <summary>
        /// 共通単品引当（商品情報マスタ） の取得
        /// </summary>
        /// <param name="id">配送条件ID</param>
        /// <returns>共通単品引当</returns>
        public static DataTable LoadItemInfo(int id)
        {
            // The query returns CMD_BASIC_ID for every item of this site that refers to the given
            // delivery type. An empty table means no item of the site uses that type.
            string cmdText = "SELECT CMD_BASIC_ID FROM  DT_ITEM WHERE SITE_ID = ? AND   DELI_TYPE_ID = ?";

            // Like the other loads, this uses its own data-access object rather than a
            // caller-supplied one.
            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            OleDbCommand command = new OleDbCommand(cmdText);
            command.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            // The id parameter is bound after the site ID, matching the placeholder order in the
            // WHERE clause.
            command.Parameters.Add(new OleDbParameter("DELI_TYPE_ID", id));
            DataSet ds = dac.Search(command);
            // The caller receives the first table of the result, with one CMD_BASIC_ID per
            // matching item.
            return ds.Tables[0];
        }
    }
}
