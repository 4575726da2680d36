/*
 * Marks scheduled jobs for execution through the caller's AdvanceDataAcccessUtil. Schedule looks
 * up the JOB_IDs tied to a screen and function in DT_UNITING_JOB_CONTROL, then sets EXEC_FLG to
 * TRUE for each of them in DT_UNITING_JOB_SCHEDULE for the current site. ScheduleAll sets the flag
 * to a given value, either for one site or for every row. Each public method ends its work on the
 * same dac with Commit, or on an exception with Rollback followed by rethrowing.
 */
using System;
using System.Data.OleDb;
using System.Data;

namespace SHARP.Advance.Win.Common
{
    /// <summary>
    ///ジョブスケジュール登録クラス
    /// </summary>
    public class JobSchedule
    {
        #region UPDATE
        /// <summary>
        /// ジョブスケジュールの更新を行う
        /// </summary>
        /// <param name="dispId">画面ID</param>
        /// <param name="dac">AdvanceDataAcccessUtil</param>
        public void Schedule(string dispId, AdvanceDataAcccessUtil dac)
        {
            // Uses function ID "00" when none is given.
            Schedule(dispId, "00", dac);
        }

        /// <summary>
        /// ジョブスケジュールの更新を行う
        /// </summary>
        /// <param name="dispId">画面ID</param>
        /// <param name="functionId">機能ID</param>
        /// <param name="dac">AdvanceDataAcccessUtil</param>
        public void Schedule(string dispId, string functionId, AdvanceDataAcccessUtil dac)
        {
            try
            {
                // If no control row matches, jobId is empty, no UPDATE runs, and the commit still
                // happens.
                int[] jobId = GetJobId(dispId, functionId, dac);
                UpdateDtUnitingJobSchedule(jobId, dac);

                dac.Commit();
            }
            catch (Exception e)
            {
                // A failure in the lookup, in any update or in the commit itself rolls back, then
                // rethrows the same exception object.
                dac.Rollback();
                throw e;
            }
        }

        /// <summary>
        /// ジョブスケジュールの実行スイッチを全て切り替える
        /// </summary>
        /// <param name="siteId">サイトID</param>
        /// <param name="execFlg">実行スイッチ</param>
        /// <param name="dac">AdvanceDataAcccessUtil</param>
        public void ScheduleAll(string siteId, bool execFlg, AdvanceDataAcccessUtil dac)
        {
            try
            {
                UpdateDtUnitingJobScheduleAll(siteId,execFlg, dac);

                dac.Commit();
            }
            catch (Exception e)
            {
                dac.Rollback();
                throw e;
            }
        }

        /// <summary>
        /// ジョブスケジュールの実行スイッチを全て切り替える
        /// </summary>
        /// <param name="execFlg">実行スイッチ</param>
        /// <param name="dac">AdvanceDataAcccessUtil</param>
        public void ScheduleAll(bool execFlg, AdvanceDataAcccessUtil dac)
        {
            try
            {
                // This overload has no site condition, so it changes the flag on every row of
                // DT_UNITING_JOB_SCHEDULE.
                UpdateDtUnitingJobScheduleAll(execFlg, dac);

                dac.Commit();
            }
            catch (Exception e)
            {
                dac.Rollback();
                throw e;
            }
        }
        #endregion

        #region private


        /// <summary>
        /// JOB_IDの取得
        /// </summary>
        /// <param name="dispId">画面ID</param>
        /// <param name="functionId">機能ID</param>
        /// <param name="dac">AdvanceDataAcccessUtil</param>
        /// <returns>取得したJOB_ID</returns>
        private int[] GetJobId(string dispId, string functionId, AdvanceDataAcccessUtil dac)
        {
            DataTable dt = this.GetDtUnitingJobControl(dispId, functionId, dac);
            int[] rtn = new int[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Only the first column, JOB_ID, is read; a DBNull value makes Convert.ToInt32
                // throw InvalidCastException, which makes Schedule roll back.
                rtn[i] = Convert.ToInt32(dt.Rows[i][0]);
            }
            return rtn;
        }
        /// <summary>
        /// DT_UNITING_JOB_CONTROLからJOB_IDの取得
        /// </summary>
        /// <param name="dispId">画面ID</param>
        /// <param name="functionId">機能ID</param>
        /// <param name="dac">AdvanceDataAcccessUtil</param>
        /// <returns>取得したJOB_ID</returns>
        private DataTable GetDtUnitingJobControl(string dispId, string functionId, AdvanceDataAcccessUtil dac)
        {
            string sql = "SELECT JOB_ID "
                       +   "FROM  DT_UNITING_JOB_CONTROL "
                       +  "WHERE DISP_ID = ?   "
                       +    "AND FUNCTION_ID = ?";
            OleDbCommand cmd = new OleDbCommand(sql);
            // OleDb binds ? markers by position, not by parameter name, so DISP_ID must be added
            // before FUNCTION_ID to match the SQL.
            cmd.Parameters.Add(new OleDbParameter("DISP_ID", dispId));
            cmd.Parameters.Add(new OleDbParameter("FUNCTION_ID", functionId));
            // Uses the first table returned by Search.
            return dac.Search(cmd).Tables[0];
        }

        /// <summary>
        /// DT_UNITING_JOB_SCHEDULEの更新
        /// </summary>
        /// <param name="jobId">取得したJOB_ID</param>
        /// <param name="dac">AdvanceDataAcccessUtil</param>
        private void UpdateDtUnitingJobSchedule(int[] jobId, AdvanceDataAcccessUtil dac)
        {
            OleDbCommand cmd = new OleDbCommand();
            string sql = "UPDATE DT_UNITING_JOB_SCHEDULE "
                       +   "SET   EXEC_FLG = TRUE "
                       + "WHERE SITE_ID = ? "
                       +   "AND   JOB_ID = ?";
            for (int i = 0; i < jobId.Length; i++)
            {
                //パラメーター初期化
                cmd = new OleDbCommand(sql);
                // Each iteration uses a fresh command, so its parameter list holds only this job's
                // two values; SITE_ID, taken from AdvanceProperties.SiteId, is added first to
                // match the order of the ? markers.
                cmd.Parameters.Add(new OleDbParameter("SITE_ID", AdvanceProperties.SiteId));
                cmd.Parameters.Add(new OleDbParameter("JOB_ID", jobId[i]));

                // One UPDATE per job ID; all of them run before Schedule's single Commit on dac.
                dac.Update(cmd);
            }
        }

        /// <summary>
        /// DT_UNITING_JOB_SCHEDULEの更新
        /// </summary>
        /// <param name="siteId">サイトID</param>
        /// <param name="execFlg">実行スイッチ</param>
        /// <param name="dac">AdvanceDataAcccessUtil</param>
        private void UpdateDtUnitingJobScheduleAll(string siteId, bool execFlg, AdvanceDataAcccessUtil dac)
        {
            OleDbCommand cmd = new OleDbCommand();

            // The flag goes into the SQL as the literal TRUE or FALSE; only these two fixed words
            // can be produced, while the site ID stays a parameter.
            string flg = "TRUE";
            if (execFlg == false)
            {
                flg = "FALSE";
            }

            string sql = "UPDATE DT_UNITING_JOB_SCHEDULE "
                       +   "SET   EXEC_FLG = " + flg
                       + " WHERE SITE_ID = ?";
            cmd = new OleDbCommand(sql);
            cmd.Parameters.Add(new OleDbParameter("SITE_ID", siteId));
            
            dac.Update(cmd);
        }

        /// <summary>
        /// DT_UNITING_JOB_SCHEDULEの更新
        /// </summary>
        /// <param name="execFlg">実行スイッチ</param>
        /// <param name="dac">AdvanceDataAcccessUtil</param>
        private void UpdateDtUnitingJobScheduleAll(bool execFlg, AdvanceDataAcccessUtil dac)
        {
            OleDbCommand cmd = new OleDbCommand();

            // Same TRUE/FALSE literal as above, but the UPDATE has no WHERE clause.
            string flg = "TRUE";
            if (execFlg == false)
            {
                flg = "FALSE";
            }

            string sql = "UPDATE DT_UNITING_JOB_SCHEDULE "
                       +   "SET   EXEC_FLG = " + flg;
            cmd = new OleDbCommand(sql);

            dac.Update(cmd);
        }
        #endregion
    }
}
