/*
 * Searches, counts, inserts, updates and deletes DT_USER rows of one site through OleDb commands
 * with positional "?" placeholders. GetUserInfo and CanAddUserInfo use the instance's own
 * accessor, so they need mode true. Insert, Update and Delete receive the accessor from their
 * caller and work on a mode-false instance, as P0122Logic.Save uses them. USER_ID is written as
 * the Encoding.Unicode bytes of the id in a Binary parameter, and GetUserInfo decodes it with the
 * same encoding; both sides must keep that encoding for keys to match. GetUserInfo builds its SQL
 * text and its parameter list in two switches over the same category, which must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;

using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// クラス名：DtUserDataAccess
    /// <p>クラス概要：DT_USERテーブルデータアクセスクラス<br />
    /// </p>
    /// </summary>
    internal class DtUserDataAccess
    {
        #region ==================== メンバフィールド =============

        ///<summary>[検索条件] すべて</summary>
        private const int CATEGORY_ALL = 0;

        ///<summary>[検索条件] ユーザーＩＤ</summary>
        private const int CATEGORY_USER_ID = 1;

        ///<summary>[検索条件] 氏名</summary>
        private const int CATEGORY_USER_NAME = 2;

        /// <summary>[最大登録可能ユーザー数]</summary>
        private const int MAX_USER_NUMBER = 100000;

        /// <summary>アドバンスデータアクセスユーティリティ</summary>
        private AdvanceDataAcccessUtil _adau;
        #endregion

        #region <<<--------- コンストラクタ -->>>
        /// <summary>
        /// DtUserDataAccessコンストラクタ<br />
        /// <p>コンストラクタの概要。<br />
        /// アドバンスデータアクセスユーティリティのインスタンスを生成する</p>
        /// </summary>
        /// <param name="mode">
        /// 新規アドバンスデータアクセスユーティリティ生成するか、指定されたデータアクセスを利用するかの区別
        /// <item>true  :新規生成する</item>
        /// <item>false :指定されたデータアクセスを使用する</item>
        /// </param>
        public DtUserDataAccess(bool mode)
        {
            // Mode false leaves _adau null. GetUserInfo and CanAddUserInfo then fail at their
            // _adau call, while Insert, Update and Delete still work because they use the accessor
            // passed in.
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
        /// ユーザー情報取得処理
        /// </summary>
        /// <param name="category">検索条件</param>
        /// <param name="siteId">サイトＩＤ</param>
        /// <param name="cond">検索値</param>
        /// <returns>DT_USERデータ</returns>
        public List<DtUserData> GetUserInfo(int category, int siteId, string cond)
        {
            // SQL文
            string sql = string.Empty;
            // Every search is restricted to one site; the switches below can only narrow the
            // result further.
            sql += "select SITE_ID, USER_ID, USER_PASSWORD, USER_NAME, INSERT_DAY, REMARKS ";
            sql += " from DT_USER ";
            sql += " where SITE_ID = ? ";

            // 検索条件
            switch (category)
            {
                // CATEGORY_ALL and any unknown category code add no filter, so all users of the
                // site are returned.
                case CATEGORY_ALL:
                    break;
                case CATEGORY_USER_ID:
                    // An empty search value adds no filter even when a category is chosen. A null
                    // cond would throw here, because Equals is called on it.
                    if (!cond.Equals(string.Empty))
                    {
                        // Only the placeholder is added here. The second switch must add the
                        // matching parameter under exactly the same conditions, or the placeholder
                        // and parameter counts differ.
                        sql += " and USER_ID like ? ";
                    }
                    break;
                case CATEGORY_USER_NAME:
                    if (!cond.Equals(string.Empty))
                    {
                        sql += " and USER_NAME like ? ";
                    }
                    break;
                default:
                    break;
            }

            // order by
            sql += " order by USER_ID";

            // OLE DBコマンドへセット
            OleDbCommand odc = new OleDbCommand(sql);

            // パラメータクリア
            odc.Parameters.Clear();

            // SITE_ID is added first because it fills the first "?" in the WHERE clause; any LIKE
            // parameter follows it.
            odc.Parameters.Add(new OleDbParameter("SITE_ID", siteId));

            // 検索条件
            switch (category)
            {
                case CATEGORY_ALL:
                    break;
                case CATEGORY_USER_ID:
                    if (!cond.Equals(string.Empty))
                    {
                        // The value is wrapped in % on both sides to match anywhere in the column:
                        // cond "ab" becomes "%ab%", which matches "xaby". Any % or _ typed into
                        // cond also acts as a wildcard.
                        odc.Parameters.Add(new OleDbParameter("USER_ID", "%" + cond + "%"));
                    }
                    break;
                case CATEGORY_USER_NAME:
                    if (!cond.Equals(string.Empty))
                    {
                        odc.Parameters.Add(new OleDbParameter("USER_NAME", "%" + cond + "%"));
                    }
                    break;
                default:
                    break;
            }

            // データセット
            System.Data.DataSet ds = _adau.Search(odc);

            // A null DataSet yields an empty list rather than an exception, so callers cannot tell
            // a failed search from no matches.
            if (ds != null)
            {
                System.Data.DataTable dt = ds.Tables[0];

                // 存在しない場合
                if (dt.Rows.Count == 0)
                {
                    return new List<DtUserData>();
                }
                // データが存在した場合
                else
                {
                    // リストに戻す
                    List<DtUserData> dudList = new List<DtUserData>();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DtUserData dud = new DtUserData();
                        dud.SiteId = AdvanceUtil.ConvInt(dt.Rows[i]["SITE_ID"]);
                        // USER_ID is read as a byte array and decoded as UTF-16 little-endian; for
                        // example, the bytes 61 00 62 00 give "ab". Trim then removes leading and
                        // trailing whitespace.
                        dud.UserId = System.Text.Encoding.Unicode.GetString((byte[])dt.Rows[i]["USER_ID"]).Trim();
                        dud.UserName = AdvanceUtil.ConvString(dt.Rows[i]["USER_NAME"]);
                        dud.UserPassWord = AdvanceUtil.ConvString(dt.Rows[i]["USER_PASSWORD"]);
                        // The date is converted to DateTime and back to text in the current
                        // culture's format, the same form the constructor's default uses.
                        dud.InsertDay = AdvanceUtil.ConvDateTime(dt.Rows[i]["INSERT_DAY"]).ToString();
                        dud.Remark = AdvanceUtil.ConvString(dt.Rows[i]["REMARKS"]);

                        dudList.Add(dud);
                    }
                    return dudList;
                }
            }
            else
            {
                return new List<DtUserData>();
            }
        }

        /// <summary>
        /// ユーザー情報最大登録可能数チェック処理
        /// </summary>
        /// <param name="siteId">サイトＩＤ</param>
        /// <returns>
        /// チェック結果
        /// <item>true  :登録可能</item>
        /// <item>false :登録不可</item>
        /// </returns>
        public bool CanAddUserInfo(int siteId)
        {
            // SQL文
            string sql = string.Empty;
            // Counts the users already stored for the site; CanAddUserInfo compares this count
            // with MAX_USER_NUMBER.
            sql += "select count(USER_ID) from DT_USER where SITE_ID = ?";

            // OLE DBコマンドへセット
            OleDbCommand odc = new OleDbCommand(sql);

            // パラメータクリア
            odc.Parameters.Clear();
            // パラメータ
            odc.Parameters.Add(new OleDbParameter("siteId", siteId));

            // 検索
            object obj = _adau.GetScalar(odc);
            // A DBNull count is treated as room to add. Otherwise a count of 99999 allows another
            // user, while 100000 or more returns false.
            if (!obj.Equals(System.DBNull.Value))
            {
                // 条件満たさない場合
                if (AdvanceUtil.ConvInt(obj) >= MAX_USER_NUMBER)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // データが無い場合は登録可能
                return true;
            }
        }

        /// <summary>
        /// ユーザー情報の新規登録処理
        /// </summary>
        /// <param name="dac">アドバンスデータアクセスユーティリティ</param>
        /// <param name="dud">DT_USERデータクラス</param>
        /// <returns>
        /// 登録結果
        /// <item>true  :正常</item>
        /// <item>false :異常</item>
        /// </returns>
        public bool Insert(AdvanceDataAcccessUtil dac, DtUserData dud)
        {
            // SQL文
            string sql = string.Empty;
            // All six columns are inserted, and the parameters below follow the same column order
            // as the placeholders.
            sql += "insert into DT_USER ( SITE_ID, USER_ID, USER_PASSWORD, USER_NAME, INSERT_DAY, REMARKS ) ";
            sql += " values ( ?, ?, ?, ?, ?, ? )";

            // OLE DBコマンドへセット
            OleDbCommand odc = new OleDbCommand(sql);

            // パラメータクリア
            odc.Parameters.Clear();
            // パラメータ
            odc.Parameters.Add(new OleDbParameter("SITE_ID", dud.SiteId));	// サイトＩＤ
            // The user id is stored as Encoding.Unicode bytes, so "ab" becomes 61 00 62 00, the
            // same form GetUserInfo decodes.
            odc.Parameters.Add("USER_ID", System.Data.OleDb.OleDbType.Binary).Value = Encoding.Unicode.GetBytes(dud.UserId); // ユーザーＩＤ
            odc.Parameters.Add(new OleDbParameter("USER_PASSWORD", dud.UserPassWord));       // パスワード
            odc.Parameters.Add(new OleDbParameter("USER_NAME", dud.UserName));               // 氏名
            // InsertDay is text but is sent through a DBDate parameter, so the provider must be
            // able to convert it to a date.
            odc.Parameters.Add("INSERT_DAY", System.Data.OleDb.OleDbType.DBDate).Value = dud.InsertDay; // 登録日
            odc.Parameters.Add(new OleDbParameter("REMARKS", dud.Remark));                   // 備考

            // 登録
            int i = dac.Update(odc);
            // 正常
            if (i > 0)
            {
                // True when at least one row was inserted; P0122Logic.Save stops at the first
                // false.
                return true;
            }
            // 異常
            else
            {
                return false;
            }
        }

        /// <summary>
        /// ユーザー情報の更新処理
        /// </summary>
        /// <param name="dac">アドバンスデータアクセスユーティリティ</param>
        /// <param name="dud">DT_USERデータクラス</param>
        /// <returns>
        /// 更新結果
        /// <item>true  :正常</item>
        /// <item>false :異常</item>
        /// </returns>
        public bool Update(AdvanceDataAcccessUtil dac, DtUserData dud)
        {
            // SQL文
            string sql = string.Empty;
            // Changes the password, name, registration day and remarks. Site and user id form the
            // key and cannot be changed through this method.
            sql += "update DT_USER set ";
            sql += " USER_PASSWORD = ?, ";
            sql += " USER_NAME = ?, ";
            sql += " INSERT_DAY = ?, ";
            sql += " REMARKS = ? ";
            sql += " where SITE_ID = ? and USER_ID = ?";

            // OLE DBコマンドへセット
            OleDbCommand odc = new OleDbCommand(sql);

            // パラメータクリア
            odc.Parameters.Clear();
            // パラメータ
            odc.Parameters.Add(new OleDbParameter("USER_PASSWORD", dud.UserPassWord));       // パスワード
            odc.Parameters.Add(new OleDbParameter("USER_NAME", dud.UserName));               // 氏名
            odc.Parameters.Add("INSERT_DAY", System.Data.OleDb.OleDbType.DBDate).Value = dud.InsertDay; // 登録日
            odc.Parameters.Add(new OleDbParameter("REMARKS", dud.Remark));                   // 備考
            // The key parameters come after the four SET values, matching the order of the
            // placeholders in the WHERE clause.
            odc.Parameters.Add(new OleDbParameter("SITE_ID", dud.SiteId));	                 // サイトＩＤ
            odc.Parameters.Add("USER_ID", System.Data.OleDb.OleDbType.Binary).Value = Encoding.Unicode.GetBytes(dud.UserId);

            // 登録
            int i = dac.Update(odc);
            // 正常
            if (i > 0)
            {
                // If no user matches the site and encoded id, zero rows change and the method
                // returns false.
                return true;
            }
            // 異常
            else
            {
                return false;
            }
        }

        /// <summary>
        /// ユーザー情報の削除処理
        /// </summary>
        /// <param name="dac">アドバンスデータアクセスユーティリティ</param>
        /// <param name="dud">DT_USERデータクラス</param>
        /// <returns>
        /// 更新結果
        /// <item>true  :正常</item>
        /// <item>false :異常</item>
        /// </returns>
        public bool Delete(AdvanceDataAcccessUtil dac, DtUserData dud)
        {
            // SQL文
            string sql = string.Empty;
            // Deletes by the same key as Update, with the user id in the same binary form.
            sql += "delete from DT_USER where SITE_ID = ? and USER_ID = ?";

            // OLE DBコマンドへセット
            OleDbCommand odc = new OleDbCommand(sql);

            // パラメータクリア
            odc.Parameters.Clear();
            // パラメータ
            odc.Parameters.Add(new OleDbParameter("SITE_ID", dud.SiteId));	                 // サイトＩＤ
            odc.Parameters.Add("USER_ID", System.Data.OleDb.OleDbType.Binary).Value = Encoding.Unicode.GetBytes(dud.UserId);

            // 登録
            int i = dac.Update(odc);
            // 正常
            if (i > 0)
            {
                // False when no row matched, for example when the user was already deleted.
                return true;
            }
            // 異常
            else
            {
                return false;
            }
        }
        #endregion
    }
}
