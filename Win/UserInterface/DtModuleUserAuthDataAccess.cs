/*
 * Reads and updates the single DT_MODULE_USER_AUTH row selected by site id and module id.
 * GetModuleData runs on the instance's own AdvanceDataAcccessUtil, so it needs an instance built
 * with mode true. Update takes the accessor from its caller instead, so it works on an instance
 * built with mode false; P0122Logic.Save uses it this way to share one accessor. Both commands use
 * positional "?" placeholders, so the order of the Parameters.Add calls must match the order of
 * the placeholders in the SQL text.
 */
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// クラス名：DtModuleUserAuthDataAccess
    /// <p>クラス概要：DT_MODULE_USER_AUTHテーブルデータアクセスクラス<br />
    /// </p>
    /// </summary>
    internal class DtModuleUserAuthDataAccess
    {
        #region ==================== メンバフィールド =============

        /// <summary>アドバンスデータアクセスコンポーネント</summary>
        private AdvanceDataAcccessUtil _adau;
        #endregion
        
        #region <<<--------- コンストラクタ -->>>

        /// <summary>
        /// DtModuleUserAuthDataAccessコンストラクタ<br />
        /// <p>コンストラクタの概要。<br />
        /// メンバー変数の設定処理を行なう。</p>
        /// </summary>
        /// <param name="mode">
        /// 新規アドバンスデータアクセスユーティリティ生成するか、指定されたデータアクセスを利用するかの区別
        /// <item>true  :新規生成する</item>
        /// <item>false :指定されたデータアクセスを使用する</item>
        /// </param>
        public DtModuleUserAuthDataAccess(bool mode)
        {
            // With mode true the object owns a new accessor for GetModuleData. With mode false
            // _adau stays null, so only Update, which receives its accessor as an argument, can be
            // used; GetModuleData would throw at _adau.Search.
            if (mode)
            {
                _adau = new AdvanceDataAcccessUtil();
            }
            else
            {
                _adau = null;
            }
        }
        #endregion

        #region ==================== 機能/メソッド =============

        /// <summary>
        /// モジュールデータ取得処理
        /// </summary>
        /// <param name="dmuad">DT_MODULE_USER_AUTHデータクラス</param>
        /// <returns>DT_MODULE_USER_AUTHデータクラス</returns>
        public DtModuleUserAuthData GetModuleData(DtModuleUserAuthData dmuad)
        {
            // SQL文
            string sql = string.Empty;
            // Column names differ from the property names they fill: FONT_KIND goes to FontType,
            // SIZE_KIND to FontSize, CHAR_COLOR to ForeColor, BKCOLOR to BackColor and
            // BKGRND_IMG_PATH to Image.
            sql += "select TITLE, FONT_KIND, SIZE_KIND, CHAR_COLOR, BKCOLOR, BKGRND_IMG_PATH";
            sql += " from DT_MODULE_USER_AUTH ";
            sql += " where SITE_ID = ? and MODULE_ID = ?";

            // OLE DBコマンドへセット
            System.Data.OleDb.OleDbCommand odc = new System.Data.OleDb.OleDbCommand(sql);

            // パラメータクリア
            odc.Parameters.Clear();
            // パラメータ
            odc.Parameters.Add(new System.Data.OleDb.OleDbParameter("SITE_ID", dmuad.SiteId)); // サイトＩＤ
            // OleDb binds "?" placeholders by position, not by parameter name, so SITE_ID must be
            // added before MODULE_ID to match the WHERE clause.
            odc.Parameters.Add(new System.Data.OleDb.OleDbParameter("MODULE_ID", dmuad.ModuleId)); // モジュールＩＤ

            // 検索処理
            System.Data.DataSet ds = _adau.Search(odc);

            // A null DataSet is treated as missing data and ends in AdvanceException. A non-null
            // set is read at Rows[0] without a count check, so an empty result table throws an
            // index exception instead.
            if (ds != null)
            {
                // データをセットする
                System.Data.DataRow dr = ds.Tables[0].Rows[0];
                // Only the first row is read. The values are copied into the object that was
                // passed in, and that same instance is returned, so the caller's reference already
                // holds them.
                dmuad.Title = AdvanceUtil.ConvString(dr["TITLE"]);          // タイトル
                dmuad.FontType = AdvanceUtil.ConvString(dr["FONT_KIND"]);   // 字体
                dmuad.FontSize = AdvanceUtil.ConvString(dr["SIZE_KIND"]);   // サイズ
                dmuad.ForeColor = AdvanceUtil.ConvString(dr["CHAR_COLOR"]); // 文字色
                dmuad.BackColor = AdvanceUtil.ConvString(dr["BKCOLOR"]); // 背景色
                dmuad.Image = AdvanceUtil.ConvString(dr["BKGRND_IMG_PATH"]); // 背景画像

                return dmuad;
            }
            else
            {
                //データが存在しない
                throw new AdvanceException("database missing. : DtModuleUserAuthDataAccess.GetModuleData(DtModuleUserAuthData)");
            }
        }

        /// <summary>
        /// モジュールデータ更新処理
        /// </summary>
        /// <param name="dac">アドバンスデータアクセスユーティリティ</param>
        /// <param name="dmuad">DT_MODULE_USER_AUTHデータクラス</param>
        /// <returns>
        /// 更新結果
        /// <item>true　：更新成功</item>
        /// <item>false ：更新失敗</item>
        /// </returns>
        public bool Update(AdvanceDataAcccessUtil dac, DtModuleUserAuthData dmuad)
        {
            // SQL文
            string sql = string.Empty;
            // Updates all six setting columns in one statement; the key columns appear only in the
            // WHERE clause, so this method cannot change them.
            sql += "update DT_MODULE_USER_AUTH set ";
            sql += " TITLE = ?, ";
            sql += " FONT_KIND = ?, ";
            sql += " SIZE_KIND = ?, ";
            sql += " CHAR_COLOR = ?, ";
            sql += " BKCOLOR = ?, ";
            sql += " BKGRND_IMG_PATH = ? ";
            sql += " where SITE_ID = ? and MODULE_ID = ?";

            // OLE DBコマンドへセット
            System.Data.OleDb.OleDbCommand odc = new System.Data.OleDb.OleDbCommand(sql);

            // パラメータクリア
            odc.Parameters.Clear();
            // パラメータ
            odc.Parameters.Add(new System.Data.OleDb.OleDbParameter("TITLE", dmuad.Title)); // タイトル
            // Parameters are added in placeholder order: the six SET values first, then SITE_ID
            // and MODULE_ID for the WHERE clause.
            odc.Parameters.Add(new System.Data.OleDb.OleDbParameter("FONT_KIND", dmuad.FontType)); // 字体
            odc.Parameters.Add(new System.Data.OleDb.OleDbParameter("SIZE_KIND", dmuad.FontSize)); // サイズ
            odc.Parameters.Add(new System.Data.OleDb.OleDbParameter("CHAR_COLOR", dmuad.ForeColor)); // 文字色
            odc.Parameters.Add(new System.Data.OleDb.OleDbParameter("BKCOLOR", dmuad.BackColor)); // 背景色
            odc.Parameters.Add(new System.Data.OleDb.OleDbParameter("BKGRND_IMG_PATH", dmuad.Image)); // 背景画像
            odc.Parameters.Add(new System.Data.OleDb.OleDbParameter("SITE_ID", dmuad.SiteId)); // サイトＩＤ
            odc.Parameters.Add(new System.Data.OleDb.OleDbParameter("MODULE_ID", dmuad.ModuleId)); // モジュールＩＤ

            // 更新処理
            int i = dac.Update(odc);

            // 更新が正常に行われた場合
            if (i > 0)
            {
                // Success means at least one row changed. If no row matches the site and module
                // ids, Update returns 0 rows, this method returns false, and P0122Logic.Save turns
                // that into an AdvanceException.
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
