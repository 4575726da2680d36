/*
 * Reads and writes the pickup-item row of one module for the current site, taking SITE_ID from
 * AdvanceProperties.SiteId on every call. Each method creates its own AdvanceDataAcccessUtil and
 * never begins a transaction. Writing is an update-then-insert: the insert runs only when the
 * update reports no changed rows.
 */
using System.Data;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// P0116 DBアクセス
    /// </summary>
    /// <remarks>ピックアップ商品モジュール(DT_MODULE_PICKUP_ITEM)の読み書きを行うクラス</remarks>
    internal class P0116DataAccess
    {
        /// <summary>
        /// モジュール名とピックアップ中の商品(ID、品名)を読み込む
        /// </summary>
        /// <param name="moduleId">モジュールID</param>
        /// <returns>MODULE_NAME、CMD_BASIC_ID、NAME_ARTICLES(モジュールが無ければ0行)</returns>
        internal static DataTable ReadPickupItem(string moduleId)
        {
            // Both joins are LEFT JOINs from DT_MODULE, so the module row comes back even with no
            // pickup row or with an item ID missing from DT_ITEM; the parentheses make the first
            // join be evaluated before the second.
            string commandText = "SELECT M.MODULE_NAME, P.CMD_BASIC_ID, I.NAME_ARTICLES FROM (DT_MODULE M LEFT JOIN DT_MODULE_PICKUP_ITEM P ON M.SITE_ID = P.SITE_ID AND M.MODULE_ID = P.MODULE_ID) LEFT JOIN DT_ITEM I ON P.SITE_ID = I.SITE_ID AND P.CMD_BASIC_ID = I.CMD_BASIC_ID WHERE M.SITE_ID = ? AND M.MODULE_ID = ?";

            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            OleDbCommand cmd = new OleDbCommand(commandText);
            // Added in the order of the ? markers: SITE_ID, then MODULE_ID.
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            cmd.Parameters.Add(new OleDbParameter("MODULE_ID", moduleId));
            return dac.Search(cmd).Tables[0];
        }

        /// <summary>
        /// ピックアップ商品を設定する(モジュールの行が無ければ追加する)
        /// </summary>
        /// <param name="moduleId">モジュールID</param>
        /// <param name="cmdBasicId">商品ID</param>
        internal static void WritePickupItem(string moduleId, string cmdBasicId)
        {
            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            OleDbCommand cmd = new OleDbCommand("UPDATE DT_MODULE_PICKUP_ITEM SET CMD_BASIC_ID = ? WHERE SITE_ID = ? AND MODULE_ID = ?");
            cmd.Parameters.Add(new OleDbParameter("CMD_BASIC_ID", cmdBasicId));
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            cmd.Parameters.Add(new OleDbParameter("MODULE_ID", moduleId));
            // The return of Update is taken as the changed-row count; zero means this site and
            // module have no row yet.
            if (dac.Update(cmd) > 0)
            {
                return;
            }

            // A new command is needed because the INSERT puts its ? markers in a different order,
            // SITE_ID, MODULE_ID, CMD_BASIC_ID, than the UPDATE, which binds CMD_BASIC_ID first.
            cmd = new OleDbCommand("INSERT INTO DT_MODULE_PICKUP_ITEM (SITE_ID, MODULE_ID, CMD_BASIC_ID) VALUES (?, ?, ?)");
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
            cmd.Parameters.Add(new OleDbParameter("MODULE_ID", moduleId));
            cmd.Parameters.Add(new OleDbParameter("CMD_BASIC_ID", cmdBasicId));
            dac.Update(cmd);
        }
    }
}
