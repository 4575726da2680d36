/*
 * Upgrades the application management data to 1.10.0. It first writes the new version number into
 * the two version rows keyed by DT_VERSION_ORDER_ID_DB and DT_VERSION_ORDER_ID_SITEMAKE. It then
 * adds missing rows to DT_UNITING_JOB_SCHEDULE_PATTERN and rewrites one row's TASK_ID. Update runs
 * these steps in a fixed order through the shared dac and returns false at the first step that
 * fails. Each insert first counts rows with the same job ID and step number and is skipped when
 * one exists, so a repeated run adds no duplicates.
 */
using System;
using System.Data.OleDb;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// アプリケーション管理テーブル用の
    /// バージョンアップ(ターゲットツール対応)1.9.4 -> 1.10.0
    /// </summary>
    internal class AppUpdate_1_10_00 : AppUpdateBase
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
        public const int RELEASE_VERSION = 0;
        /// <summary>
        /// Build番号(予備)
        /// </summary>
        public const int BUILD_VERSION = 0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataAccess">ADO.Netアクセスユーティリティクラスのインスタンス</param>
        public AppUpdate_1_10_00(Common.AdvanceDataAcccessUtil dataAccess) : base(dataAccess) { }

        /// <summary>
        /// バージョンアップ処理
        /// </summary>
        public override bool Update()
        {
            // アプリケーション管理テーブルのバージョン番号更新
            if (!UpdateVersion(dac, DT_VERSION_ORDER_ID_DB, MAJOR_VERSION, MINOR_VERSION, RELEASE_VERSION))
            {
                // Later steps are not run once the first version write fails, and nothing here
                // undoes earlier steps.
                return false;
            }

            // The same version number is written a second time under the
            // DT_VERSION_ORDER_ID_SITEMAKE key.
            if (!UpdateVersion(dac, DT_VERSION_ORDER_ID_SITEMAKE, MAJOR_VERSION, MINOR_VERSION, RELEASE_VERSION))
            {
                return false;
            }

            // ------------------------------------
            // DT_UNITING_JOB_SCHEDULE_PATTERN
            // ------------------------------------

            //  DT_UNITING_JOB_SCHEDULE_PATTERN insert
            if (!InsertUnitingJobSchedulePattern(dac, MINOR_VERSION, 44))
            {
                return false;
            }

            // Each call adds its (job ID, step number) pair only if missing; the call above passes
            // MINOR_VERSION as the job ID, so it handles job 10, step 44.
            if (!InsertUnitingJobSchedulePattern(dac, 36, 4))
            {
                return false;
            }

            if (!InsertUnitingJobSchedulePattern(dac, 40, 44))
            {
                return false;
            }

            if (!InsertUnitingJobSchedulePattern(dac, 48, 25))
            {
                return false;
            }

            if (!InsertUnitingJobSchedulePattern(dac, 51, 25))
            {
                return false;
            }

            //  DT_UNITING_JOB_SCHEDULE_PATTERN update
            if (!UpdateUnitingJobSchedulePattern(dac, 48, 33))
            {
                // Fails when no row exists for job 48, step 33, since none of the inserts above
                // adds that pair.
                return false;
            }

            // Reached only when every version write, insert and update reported success.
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

        /// <summary>
        /// バージョン1.10.0で修正されたDDLに含まれるINSERT文を実行する
        /// </summary>
        /// <param name="dac">ADO.Netアクセスユーティリティクラスのインスタンス</param>
        /// <param name="jobId">ジョブID</param>
        /// <param name="stepno">ステップ番号</param>
        /// <returns>true:成功 false:失敗</returns>
        private bool InsertUnitingJobSchedulePattern(Common.AdvanceDataAcccessUtil dac, int jobId, int stepno)
        {
            // A non-zero count means the row already exists, so the insert is skipped and the
            // method still returns true, which lets the upgrade run again.
            if (GetDtUnitingJobSchedulePattern(jobId, stepno) == 0)
            {
                // OleDb binds ? placeholders by position, so the six parameters below must be
                // added in the same order as this column list.
                string insertTable1 = "" +
                    " INSERT INTO " +
                    "DT_UNITING_JOB_SCHEDULE_PATTERN " +
                    " ( " +
                    "JOB_ID, " +
                    "STEP_NO, " +
                    "TASK_ID, " +
                    "RELATIVE_PATH, " +
                    "FILE_NAME, " +
                    "SEQ_NO " +
                    ") " +
                    "VALUES " +
                    "(?,?,?,?,?,?)";
            
                OleDbCommand cmd1 = new OleDbCommand(insertTable1);
                cmd1.Parameters.Add(new OleDbParameter("JOB_ID", jobId));
                cmd1.Parameters.Add(new OleDbParameter("STEP_NO", stepno));
                // TASK_ID and SEQ_NO both take the step number, so step 44 gives TASK_ID 44 and
                // SEQ_NO 44.
                cmd1.Parameters.Add(new OleDbParameter("TASK_ID", stepno));
                cmd1.Parameters.Add(new OleDbParameter("RELATIVE_PATH", @"make\uniting\perl\"));
                // Builds the script name from the step number, so step 25 gives "step25.pl".
                cmd1.Parameters.Add(new OleDbParameter("FILE_NAME", "step" + stepno + ".pl"));
                cmd1.Parameters.Add(new OleDbParameter("SEQ_NO", stepno));

                // The returned count is the number of affected rows, and it must be exactly one.
                int count = dac.Update(cmd1);
                if (count <= 0 || count > 1)
                {
                    // 更新件数が0以下or1より大きくなったら処理を終了する
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 対象キーのDT_UNITING_JOB_SCHEDULE_PATTERNの件数を取得する
        /// </summary>
        /// <param name="jobId">ジョブID</param>
        /// <param name="stepno">ステップ番号</param>
        /// <returns>取得した件数</returns>
        private int GetDtUnitingJobSchedulePattern(int jobId, int stepno)
        {
            string sql = "" +
                "SELECT " +
                "   COUNT(JOB_ID) AS COUNT_JOB " +
                "FROM " +
                "    DT_UNITING_JOB_SCHEDULE_PATTERN " +
                "WHERE " +
                "   JOB_ID = ? " +
                "AND " +
                "     STEP_NO = ?";
            
            // The count is read through a newly created AdvanceDataAcccessUtil, not through the
            // dac passed to the other methods.
            Common.AdvanceDataAcccessUtil dauSearch = new Common.AdvanceDataAcccessUtil();
            OleDbCommand cmd = new OleDbCommand(sql);
            cmd.Parameters.Add(new OleDbParameter("JOB_ID", jobId));
            cmd.Parameters.Add(new OleDbParameter("STEP_NO", stepno));

            // Rows[0][0] is COUNT_JOB from the single aggregate row; Convert.ToInt16 narrows it to
            // a short, which throws OverflowException for counts above 32767.
            return System.Convert.ToInt16(dauSearch.Search(cmd).Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// バージョン1.10.0で修正されたDDLに含まれるUPDATE文を実行する
        /// </summary>
        /// <param name="dac">ADO.Netアクセスユーティリティクラスのインスタンス</param>
        /// <param name="jobId">ジョブID</param>
        /// <param name="stepno">ステップ番号</param>
        /// <returns>true:成功 false:失敗</returns>
        private bool UpdateUnitingJobSchedulePattern(Common.AdvanceDataAcccessUtil dac, int jobId, int stepno)
        {
            // Sets TASK_ID to the step number for one job and step row, so (48, 33) sets TASK_ID
            // to 33.
            string updateTable1 = "" +
                " UPDATE " +
                " DT_UNITING_JOB_SCHEDULE_PATTERN " +
                " SET " +
                " TASK_ID = ? " +
                " WHERE JOB_ID = ? " +
                " AND STEP_NO = ? ";
            
            OleDbCommand cmd1 = new OleDbCommand(updateTable1);
            // Added in placeholder order, which is TASK_ID, then JOB_ID, then STEP_NO.
            cmd1.Parameters.Add(new OleDbParameter("TASK_ID", stepno));
            cmd1.Parameters.Add(new OleDbParameter("JOB_ID", jobId));
            cmd1.Parameters.Add(new OleDbParameter("STEP_NO", stepno));
 
            // Zero matches and more than one match both return false, so the target row must
            // already exist and be unique.
            int count = dac.Update(cmd1);
            if (count <= 0 || count > 1)
            {
                // 更新件数が0以下or1より大きくなったら処理を終了する
                return false;
            }
            

            return true;
        }
    }
}
