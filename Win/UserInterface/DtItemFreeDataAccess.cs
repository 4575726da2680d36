/*
 * Reads the names of a site's free items, ordered by ARBITRARY_ITEM_ID, and reduces them to
 * exactly eight flags, one per slot. A flag is true where the name is non-empty, so callers can
 * tell which free items are in use.
 */
using System.Collections.Generic;
using System.Data;

using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// 基本情報（フリー項目名）を管理するDataAccessクラスです。
    /// </summary>
    public class DtItemFreeDataAccess
    {
        /// <summary>
        /// フリー項目情報を取得
        /// </summary>
        /// <param name="site_id">サイトID</param>
        /// <returns>８個のブール型リスト</returns>
        public List<bool> GetItemFree(int site_id)
        {
            string query = " SELECT " +
            " ARBITRARY_ITEM_NAME " +
            " FROM " +
            " DT_ITEM_FREE " +
            " WHERE SITE_ID = ? " +
            " ORDER BY " +
            " ARBITRARY_ITEM_ID ";

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();

            //SELECT文作成完了
            System.Data.OleDb.OleDbCommand commandSe = new System.Data.OleDb.OleDbCommand(query);

            // OleDb binds "?" placeholders by position, so this single parameter fills the SITE_ID
            // condition whatever name it is given.
            commandSe.Parameters.Add("SITE_ID", System.Data.OleDb.OleDbType.Integer).Value = site_id;

            DataSet ds = dac.Search(commandSe);

            List<bool> rdata = new List<bool>();

            int i = 0;

            if (ds != null && ds.Tables.Count > 0)
            {
                // The result is padded or cut to eight entries: rows beyond the eighth are ignored
                // and missing rows give false. For names "A", "", "B" the list is true, false,
                // true, then five false.
                for (i = 0; i <= 7; i++)
                {
                    if (i <= ds.Tables[0].Rows.Count - 1)
                    {
                        string result = AdvanceUtil.ConvString(ds.Tables[0].Rows[i]["ARBITRARY_ITEM_NAME"]);

                        if (result != string.Empty)
                        {
                            rdata.Add(true);
                        }
                        else
                        {
                            rdata.Add(false);
                        }
                    }
                    else
                    {
                        rdata.Add(false);
                    }
                }
            }
            else
            {
                // Even with no result set at all, callers get eight false values and never an
                // empty list.
                for (i = 0; i <= 7; i++)
                {
                    rdata.Add(false);
                }
            }
            return rdata;
        }
    }
}
