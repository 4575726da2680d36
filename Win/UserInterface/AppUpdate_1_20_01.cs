/*
 * Moves the database to version 1.20.1 and also defines a small shutdown progress dialog. Update
 * first rewrites the two DT_VERSION rows through the base UpdateVersion, then adds rows for five
 * steps of job 53 to DT_UNITING_JOB_SCHEDULE_PATTERN, skipping any step that is already present so
 * a repeated run adds nothing twice. The first failure anywhere stops the sequence and returns
 * false. CloseBar is a form without a control box whose progress bar runs from 0 to 4 and is
 * driven through BarValue.
 */
using System;
using SHARP.Advance.Win.Common;
using System.Data.OleDb;
using System.Windows.Forms;
using Infragistics.Win.UltraWinProgressBar;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// アイスワンのバージョンアップクラスです。
    /// </summary>
    public class AppUpdate_1_20_01 : AppUpdateBase
    {

        /// <summary>
        /// メジャーバージョン番号
        /// </summary>
        public new const int MAJOR_VERSION = 1;
        /// <summary>
        /// マイナーバージョン番号
        /// </summary>
        public new const int MINOR_VERSION = 20;
        /// <summary>
        /// リリースバージョン番号
        /// </summary>
        public new const int RELEASE_VERSION = 1;
        /// <summary>
        /// ビルドバージョン番号
        /// </summary>
        public new const int BUILD_VERSION = 0;

        /// <summary>
        /// 追加するジョブスケジュールのジョブID
        /// </summary>
        private const int UNITING_JOB_ID = 53;

        //-------------------------------------------------------------
        // コンストラクタ
        //-------------------------------------------------------------
        //
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        /// <param name="dataAccess"></param>
        public AppUpdate_1_20_01(AdvanceDataAcccessUtil dataAccess) : base(dataAccess) { }

        /// <summary>
        /// 以下のバージョン情報に書き換え、ジョブスケジュールを追加します。
        /// 1.20.01
        /// </summary>
        /// <returns></returns>
        public override bool Update()
        {
            // DB側のバージョン情報を書き換えます
            if (UpdateVersion(this.dac, DT_VERSION_ORDER_ID_DB, MAJOR_VERSION, MINOR_VERSION, RELEASE_VERSION) == false)
            {
                // When the DB row does not update exactly one record, neither the SiteMake row nor
                // the schedule rows are touched.
                return false;
            }

            // SiteMake側のバージョン情報を書き換えます
            if (UpdateVersion(this.dac, DT_VERSION_ORDER_ID_SITEMAKE, MAJOR_VERSION, MINOR_VERSION, RELEASE_VERSION) == false)
            {
                return false;
            }

            // ジョブスケジュールのステップを追加します
            int[] steps = new int[] { 33, 34, 35, 36, 39 };
            // Steps are processed in array order; if step 35 fails, steps 33 and 34 stay inserted
            // and the version rows are already rewritten, and a later run skips those two steps
            // through the existence check.
            foreach (int step in steps)
            {
                if (InsertUnitingJobSchedulePattern(this.dac, UNITING_JOB_ID, step) == false)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// このクラスが管理するアイスワンのバージョン番号を返します
        /// </summary>
        /// <returns>バージョン番号</returns>
        public override String GetVersion()
        {

            // "1" + "0020" + "0001" + "0000" gives "1002000010000".
            return MAJOR_VERSION.ToString("0") +
                        MINOR_VERSION.ToString("0000") +
                        RELEASE_VERSION.ToString("0000") +
                        BUILD_VERSION.ToString("0000");
        }

        /// <summary>
        /// ジョブスケジュールパターンが未登録の場合に追加します。
        /// </summary>
        /// <param name="dac"></param>
        /// <param name="jobId"></param>
        /// <param name="stepno"></param>
        /// <returns>正常終了の場合True</returns>
        private bool InsertUnitingJobSchedulePattern(AdvanceDataAcccessUtil dac, int jobId, int stepno)
        {
            // 登録済みの場合は何もしません
            if (GetDtUnitingJobSchedulePattern(jobId, stepno) != 0)
            {
                // An existing row for this job and step counts as success, which keeps repeated
                // runs from inserting duplicates.
                return true;
            }

            // OleDb binds the ? markers by position, so the order of the Add calls below must
            // match the column list.
            string strSQL = " INSERT INTO DT_UNITING_JOB_SCHEDULE_PATTERN " +
                            " ( JOB_ID, STEP_NO, TASK_ID, RELATIVE_PATH, FILE_NAME, SEQ_NO )" +
                            " VALUES (?,?,?,?,?,?)";

            // SQL コマンド
            OleDbCommand dbcom = new OleDbCommand(strSQL);

            // パラメータ
            dbcom.Parameters.Add(new OleDbParameter("JOB_ID", jobId));
            // TASK_ID and SEQ_NO reuse the step number, so step 36 yields TASK_ID 36 and SEQ_NO
            // 36.
            dbcom.Parameters.Add(new OleDbParameter("STEP_NO", stepno));
            dbcom.Parameters.Add(new OleDbParameter("TASK_ID", stepno));
            dbcom.Parameters.Add(new OleDbParameter("RELATIVE_PATH", "make\\uniting\\perl\\"));
            dbcom.Parameters.Add(new OleDbParameter("FILE_NAME", "step" + stepno + ".pl"));
            dbcom.Parameters.Add(new OleDbParameter("SEQ_NO", stepno));

            int res = dac.Update(dbcom);

            // 戻り値が1以外の場合はエラー
            if (res <= 0 || res > 1)
            {
                // Zero rows or more than one row affected counts as failure, the same rule that
                // UpdateVersion uses.
                return false;
            }

            return true;
        }

        /// <summary>
        /// ジョブスケジュールパターンの登録件数を返します。
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="stepno"></param>
        /// <returns>登録件数</returns>
        private int GetDtUnitingJobSchedulePattern(int jobId, int stepno)
        {
            string strSQL = "SELECT    COUNT(JOB_ID) AS COUNT_JOB " +
                            "FROM     DT_UNITING_JOB_SCHEDULE_PATTERN " +
                            "WHERE    JOB_ID = ? " +
                            "AND      STEP_NO = ?";

            // The count query runs on a newly constructed AdvanceDataAcccessUtil, not on the dac
            // passed to InsertUnitingJobSchedulePattern.
            AdvanceDataAcccessUtil searchDac = new AdvanceDataAcccessUtil();

            // SQL コマンド
            OleDbCommand dbcom = new OleDbCommand(strSQL);

            // パラメータ
            dbcom.Parameters.Add(new OleDbParameter("JOB_ID", jobId));
            dbcom.Parameters.Add(new OleDbParameter("STEP_NO", stepno));

            // COUNT returns a single row, so Rows[0][0] is present even when nothing matches
            // (giving 0); Convert.ToInt16 throws OverflowException if the count exceeds 32767.
            return Convert.ToInt16(searchDac.Search(dbcom).Tables[0].Rows[0][0]);
        }
    }

    public class CloseBar : BasePopUpForm
    {
        #region 自動生成部分

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;

        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "アイスワンを終了しています．．．";
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Location = new System.Drawing.Point(15, 31);
            this.ultraProgressBar1.Maximum = 4;
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(314, 23);
            this.ultraProgressBar1.Step = 1;
            this.ultraProgressBar1.TabIndex = 1;
            this.ultraProgressBar1.TextVisible = false;
            // 
            // CloseBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 66);
            this.ControlBox = false;
            this.Controls.Add(this.ultraProgressBar1);
            this.Controls.Add(this.label1);
            this.Name = "CloseBar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "アイスワン";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

		#endregion

        #region フィールド
        int barValue = 0;
        #endregion

        /// <summary>
        /// InitializeComponent has to run before BarValue is set, because the setter writes to
        /// ultraProgressBar1.
        /// </summary>
        public CloseBar()
           : base()
        {

            InitializeComponent();


        }

        public int BarValue
        {

            get
            {
                return this.barValue;
            }
            set
            {
                // Values above the bar's Maximum of 4 are clamped to 4, so setting 7 stores and
                // shows 4; values below 0 are passed to the bar unchanged.
                if (value > 4)
                {
                    barValue = 4;
                }
                else
                {
                    barValue = value;
                }
                // Writing Value on every set keeps the bar's display matching barValue.
                this.ultraProgressBar1.Value = barValue;


            }
        }
    }
}
