/*
 * Brings the database up to the application's schema level. VersionUp reads the stored version
 * through GetDbVersion, lists the AppUpdateBase steps oldest first, all sharing one data-access
 * object, and runs each step whose version is above the stored one inside a single transaction. A
 * database newer than the last step is refused before the transaction starts. A step that returns
 * false or throws rolls the whole pass back, and the outcome comes back as a VersionUpResult.
 */
using System;
using System.Data;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;
using SHARP.Advance.Win.UserInterface;

namespace ClickAIS_Advance.Common.Version
{
    /// <summary>
    /// データベースのバージョンアップを制御するクラスです。
    /// DT_VERSION のバージョンより新しいバージョンアップクラスを古い順にすべて実行します。
    /// </summary>
    public class VersionUpControl
    {
        #region 列挙型
        /// <summary>
        /// バージョンアップの結果
        /// </summary>
        public enum VersionUpResult
        {
            /// <summary>バージョンアップなし</summary>
            UPDATE_NONE,
            /// <summary>バージョンアップ成功</summary>
            UPDATE_OK,
            /// <summary>DBのバージョンがアプリケーションより大きい</summary>
            UPDATE_ERROR_DB_VERSION_BIG,
            /// <summary>バージョンアップ失敗</summary>
            UPDATE_ERROR
        }
        #endregion

        #region プライベート変数定義
        /// <summary>ログ出力を行うクラスです</summary>
        private Logging _log;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="log">ログ出力クラス</param>
        public VersionUpControl(Logging log)
        {
            _log = log;
        }
        #endregion

        #region パブリックメソッド
        /// <summary>
        /// バージョンアップを実行します。
        /// </summary>
        /// <returns>バージョンアップの結果</returns>
        public VersionUpResult VersionUp()
        {
            // One dac serves GetDbVersion and every step, so the steps work through the same
            // object whose transaction is opened below.
            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            long dbVersion = GetDbVersion(dac);

            // バージョンアップクラス（古い順）
            AppUpdateBase[] updates = new AppUpdateBase[]
            {
                new AppUpdate_1_10_00(dac),
                new AppUpdate_1_10_01(dac),
                new AppUpdate_1_20_00(dac),
                new AppUpdate_1_20_01(dac),
                new AppUpdate_1_20_02(dac)
            };

            // DBの方が新しい場合
            if (dbVersion > Convert.ToInt64(updates[updates.Length - 1].GetVersion()))
            {
                // Only the last entry is checked, which relies on the array staying oldest first;
                // no transaction is open yet, so nothing needs undoing here.
                _log.Error("DBのバージョンがアプリケーションより大きい：" + dbVersion);
                return VersionUpResult.UPDATE_ERROR_DB_VERSION_BIG;
            }

            // Stays UPDATE_NONE when no step is newer than the database, in which case an empty
            // transaction is still begun and committed.
            VersionUpResult result = VersionUpResult.UPDATE_NONE;
            dac.BeginTrans();
            try
            {
                foreach (AppUpdateBase update in updates)
                {
                    // A step whose number equals the stored version counts as already applied and
                    // is skipped.
                    if (Convert.ToInt64(update.GetVersion()) <= dbVersion)
                    {
                        continue;
                    }
                    _log.Info("バージョンアップ：" + update.GetType().Name);
                    if (!update.Update())
                    {
                        _log.Error("バージョンアップに失敗しました：" + update.GetType().Name);
                        // Later steps are not run, and the steps already run in this pass are
                        // undone together by this rollback.
                        dac.Rollback();
                        return VersionUpResult.UPDATE_ERROR;
                    }
                    result = VersionUpResult.UPDATE_OK;
                }
                dac.Commit();
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                // Catches exceptions from a step or from Commit; GetDbVersion runs before this
                // try, so its errors reach the caller instead of becoming UPDATE_ERROR.
                dac.Rollback();
                return VersionUpResult.UPDATE_ERROR;
            }
            return result;
        }
        #endregion

        #region プライベートメソッド
        /// <summary>
        /// DT_VERSION のバージョンを GetVersion() と同じ形式の数値で取得します。
        /// </summary>
        private long GetDbVersion(AdvanceDataAcccessUtil dac)
        {
            string sql = "SELECT MAJOR_VERSION, MINOR_VERSION, RELEASE_VERSION FROM DT_VERSION WHERE ORDER_ID = ?";
            OleDbCommand cmd = new OleDbCommand(sql);
            cmd.Parameters.Add(new OleDbParameter("ORDER_ID", (object)AppUpdateBase.DT_VERSION_ORDER_ID_DB));
            DataRow row = dac.Search(cmd).Tables[0].Rows[0];

            // Major is left unpadded, minor and release are padded to four digits, and four zeros
            // follow: major 1, minor 20, release 2 gives 1002000020000. Rows[0] throws if no
            // DT_VERSION row has the requested ORDER_ID.
            return Convert.ToInt64(Convert.ToInt32(row[0]).ToString("0") + Convert.ToInt32(row[1]).ToString("0000") +
                                   Convert.ToInt32(row[2]).ToString("0000") + "0000");
        }
        #endregion
    }
}
