/*
 * Upgrades the application management data from 1.10.0 to 1.10.1. It writes the new version number
 * into the two version rows keyed by DT_VERSION_ORDER_ID_DB and DT_VERSION_ORDER_ID_SITEMAKE and
 * changes no other table. Update returns false as soon as either write fails. GetVersion packs the
 * four constants into one digit string.
 */
using System.Data.OleDb;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// アプリケーション管理テーブル用の
    /// バージョンアップ(NAMC短縮ワード更新対応)1.10.0 -> 1.10.1
    /// </summary>
    public class AppUpdate_1_10_01 : AppUpdateBase
    {
        /// <summary>
        /// Major番号
        /// </summary>
        public const int MAJOR_VERSION = 1;
        /// <summary>
        /// Minor番号
        /// </summary>
        public const int MINOR_VERSION = 10;
        /// <summary>
        /// Release番号
        /// </summary>
        public const int RELEASE_VERSION = 1;
        /// <summary>
        /// Build番号(予備)
        /// </summary>
        public const int BUILD_VERSION = 0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataAccess">ADO.Netアクセスユーティリティクラスのインスタンス</param>
        public AppUpdate_1_10_01(Common.AdvanceDataAcccessUtil dataAccess) : base(dataAccess) { }

        /// <summary>
        /// バージョンアップ処理
        /// </summary>
        public override bool Update()
        {
            // アプリケーション管理テーブルのバージョン番号更新
            if (!UpdateVersion(dac, DT_VERSION_ORDER_ID_DB, MAJOR_VERSION, MINOR_VERSION, RELEASE_VERSION))
            {
                // The second version row is not written when the first write fails.
                return false;
            }

            if (!UpdateVersion(dac, DT_VERSION_ORDER_ID_SITEMAKE, MAJOR_VERSION, MINOR_VERSION, RELEASE_VERSION))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// バージョン番号取得
        /// </summary>
        /// <returns>アプリのバージョン番号</returns>
        public override string GetVersion()
        {
            return MAJOR_VERSION.ToString("0") + MINOR_VERSION.ToString("0000") +
                           RELEASE_VERSION.ToString("0000") + BUILD_VERSION.ToString("0000");
        }
    }
}
