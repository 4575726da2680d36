/*
 * Deletes and inserts a product's rows in DT_ITEM_VARIATION for the current site taken from
 * AdvanceProperties.SiteId. Both methods use the AdvanceDataAcccessUtil the caller passes in
 * rather than creating their own. Each runs its statement through that object's Update method and
 * treats an affected-row count above zero as success.
 */
using System.Data.OleDb;

using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// バリエーション基本情報DataAccessクラス
    /// </summary>
    public class DtItemVariationDataAccess
    {
        /// <summary>
        /// バリエーション削除
        /// </summary>
        /// <param name="dac">データアクセス</param>
        /// <param name="targettingCommodityBasicID">商品番号</param>
        /// <returns>true:成功、false:失敗</returns>
        public bool DeleteItemVariation(AdvanceDataAcccessUtil dac, string targettingCommodityBasicID)
        {
            //DELETE
            string queryUpdate =
            "DELETE FROM DT_ITEM_VARIATION " +
            "WHERE SITE_ID = ? " +
            "AND CMD_BASIC_ID = ?" +
            "";
            // OleDb fills "?" placeholders in the order the parameters are added, so SITE_ID has
            // to be added before CMD_BASIC_ID to match the WHERE clause.
            OleDbCommand commandUp = new OleDbCommand(queryUpdate);

            //SITE_ID
            commandUp.Parameters.Add("SITE_ID", OleDbType.Integer).Value = AdvanceProperties.SiteId;

            //CMD_BASIC_ID
            commandUp.Parameters.Add("CMD_BASIC_ID", OleDbType.Char).Value = targettingCommodityBasicID;

            //更新数を取得
            int updateCount = dac.Update(commandUp);

            // False only means no row was deleted; a product with no variation rows for the site
            // also produces false.
            if (updateCount > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// バリエーション基本情報を登録
        /// </summary>
        /// <param name="dac">データアクセス</param>
        /// <param name="targettingCommodityBasicID">商品番号</param>
        /// <param name="virticalNo">縦軸No</param>
        /// <param name="horizonCnt">横軸数</param>
        /// <param name="alertFlg">アラートフラグ</param>
        /// <returns>true:正常、false:異常</returns>
        public bool InsertItemVariation(AdvanceDataAcccessUtil dac, string targettingCommodityBasicID, int virticalNo, int horizonCnt, bool alertFlg)
        {
            //INSERT
            string queryUpdate =
            " INSERT INTO DT_ITEM_VARIATION " +
            " ( SITE_ID," +
            "CMD_BASIC_ID," +
            "ALERT_FLG," +
            "V_GROUP_NO," +
            "H_GROUP1," + "H_GROUP2," + "H_GROUP3," + "H_GROUP4," + "H_GROUP5," + "H_GROUP6," + "H_GROUP7," + "H_GROUP8," + "H_GROUP9,H_GROUP10 " +
            " ) VALUES ( " +
            " ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? " +
            " ) ";
            // The fourteen parameters below are added in the same order as the INSERT column list;
            // because OleDb binds by position, reordering any Add call would put values in the
            // wrong columns.
            OleDbCommand commandUp = new OleDbCommand(queryUpdate);
            //SITE_ID
            commandUp.Parameters.Add("SITE_ID", OleDbType.Integer).Value = AdvanceProperties.SiteId;

            //CMD_BASIC_ID
            commandUp.Parameters.Add("CMD_BASIC_ID", OleDbType.Char).Value = targettingCommodityBasicID;

            //ALERT_FLG
            commandUp.Parameters.Add("ALERT_FLG", OleDbType.Boolean).Value = alertFlg;
           
            //V_GROUP_NO
            commandUp.Parameters.Add("V_GROUP_NO", OleDbType.Integer).Value = virticalNo;
            
            //H_GROUP1～H_GROUP10
            for (int i = 0; i < 10; i++)
            {
                // Slots up to horizonCnt get 0 and the rest get database NULL. With horizonCnt 3,
                // H_GROUP1 to H_GROUP3 are 0 and H_GROUP4 to H_GROUP10 are NULL; 0 or less makes
                // all ten NULL, and 10 or more makes all ten 0.
                if (i + 1 <= horizonCnt)
                {
                    commandUp.Parameters.Add("H_GROUP" + (i + 1).ToString(), OleDbType.Integer).Value = 0;
                }
                else
                {
                    commandUp.Parameters.Add("H_GROUP" + (i + 1).ToString(), OleDbType.Integer).Value = System.DBNull.Value;
                }
            }

            // The same Update call used for the delete runs the insert; its return value is the
            // number of inserted rows.
            int insertCount = dac.Update(commandUp);

            if (insertCount > 0)
            {
                return true;
            }

            return false;
        }
    }
}
