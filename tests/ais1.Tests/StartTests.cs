/*
 * Tests start-up and shared infrastructure. Start invokes the nonpublic Program.Main by reflection
 * inside Ui.Run, closes the new-site form P0008 and the main form M0001 when they appear so that
 * Main returns, and returns the message boxes shown. WithPath changes PATH around a test to
 * control which perl is found. Other tests call VersionUpControl, AdvanceDataAcccessUtil and
 * AdvanceMessageBox directly against a fresh database. One test starts ais1.exe as a separate
 * process under mono so that a second start meets its lock.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClickAIS_Advance.Common.Version;
using SHARP.Advance.Win.Common;
using SHARP.Advance.Win.UserInterface;
using Xunit;

namespace ais1.Tests
{
    /// <summary>起動（Program.Main）・DBバージョンアップ・データアクセス・メッセージ</summary>
    public class StartTests
    {
        /// <summary>Program.Main を呼ぶ（M0001 が開いたら閉じる）</summary>
        private static System.Collections.Generic.List<Shown> Start(Action<Form> onMain = null, Action<Form> onNewSite = null)
        {
            // Program is found by name, with no namespace, in the assembly that holds M0001.
            Type program = typeof(M0001).Assembly.GetType("Program");
            // isDBVersionBig is static and would keep its value between tests in one process, so
            // it is reset before each Main.
            program.GetField("isDBVersionBig", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
            // Main takes no arguments here, so the second argument to Invoke is null.
            return Ui.Run(() => program.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null),
                          f =>
                          {
                              // The callback runs for each form Ui.Run sees. Closing the form lets
                              // Main go on, and the optional action runs first so a test can
                              // record that the form appeared.
                              if (f is P0008) { if (onNewSite != null) onNewSite(f); f.Close(); }
                              if (f is M0001) { if (onMain != null) onMain(f); f.Close(); }
                          });
        }

        [Fact]
        public void Start_runs_version_up_and_opens_main_window()
        {
            TestDb.Fresh();
            M0001 main = null;
            bool newSite = false;
            // Start must show no message box and must open both P0008 and M0001.
            Assert.Empty(Start(f => main = (M0001)f, f => newSite = true));
            Assert.NotNull(main);
            // サイトが無いので新規作成（P0008）から始まる
            Assert.True(newSite);
            // The version-up must have brought DT_VERSION to 1.20.2.
            Assert.Equal(2L, TestDb.Scalar("SELECT COUNT(*) FROM DT_VERSION WHERE MAJOR_VERSION = 1 AND MINOR_VERSION = 20 AND RELEASE_VERSION = 2"));
        }

        [Fact]
        public void Start_without_perl_shows_E009_and_ends()
        {
            // The lambda ignores the current PATH, so no perl can be found anywhere.
            WithPath(path => "/nonexistent", () =>
            {
                bool opened = false;
                var shown = Start(f => opened = true);
                Assert.Equal(Ui.Msg("E009", "5.8.8.820"), Assert.Single(shown).Text);
                Assert.False(opened);
            });
        }

        /// <summary>PATH を path（今の PATH から作る）にして action を呼び、元に戻す</summary>
        private static void WithPath(Func<string, string> path, Action action)
        {
            // PATH is process-wide, so it is restored in finally even when an assertion inside the
            // action throws.
            string old = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", path(old));
            try
            {
                action();
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", old);
            }
        }

        [Fact]
        public void Start_accepts_the_banner_of_perl_5_12_and_later()
        {
            // A fake perl.exe is written as a shell script that prints a banner in the 5.12 style.
            // The test needs a Unix-like host, where chmod works and the script can run.
            string dir = Path.Combine(Path.GetTempPath(), "perl512");
            Directory.CreateDirectory(dir);
            string exe = Path.Combine(dir, "perl.exe");
            File.WriteAllText(exe, "#!/bin/sh\necho 'This is perl 5, version 12, subversion 3 (v5.12.3) built for MSWin32-x64-multi-thread'\necho 'Binary build 1204 [294330] provided by ActiveState'\n");
            Process.Start("chmod", "+x " + exe).WaitForExit();
            // The directory is put at the front of PATH with the Unix separator ':', so the fake
            // perl is found first.
            WithPath(path => dir + ":" + path, () =>
            {
                TestDb.Fresh();
                bool opened = false;
                // No message appears and the main window opens, so this banner format is accepted.
                Assert.Empty(Start(f => opened = true));
                Assert.True(opened);
            });
        }

        [Fact]
        public void Second_start_shows_W035_and_ends()
        {
            TestDb.Fresh();
            // このプロセスが前のテストで取ったロックを外す（POSIXのロックはそのファイルのどれかを閉じると外れる）
            File.Open(Path.Combine(Path.GetTempPath(), "アイスワン.lock"), FileMode.OpenOrCreate).Close();
            // The first process's log is watched for growth, with its size noted before it starts.
            string log = Path.Combine(AdvanceProperties.AppPath, "ais1.log");
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            // Starts a real second instance in the application directory so that it takes the
            // lock.
            Process first = Process.Start(new ProcessStartInfo("mono", "ais1.exe") { WorkingDirectory = AdvanceProperties.AppPath, UseShellExecute = false });
            try
            {
                // 1つ目がロックを取り、バージョンアップを始めるまで待つ
                for (int i = 0; i < 300 && (!File.Exists(log) || new FileInfo(log).Length == before); i++) Thread.Sleep(100);
                // The wait before this runs up to 300 × 100 ms, or 30 seconds. The first process
                // must still be alive, or the lock check below would prove nothing.
                Assert.False(first.HasExited);

                bool opened = false;
                // This in-process start should meet the lock, show only W035, and never open the
                // main form.
                var shown = Start(f => opened = true);
                Assert.Equal(Ui.Msg("W035"), Assert.Single(shown).Text);
                Assert.False(opened);
            }
            finally
            {
                // Killing the process in finally makes sure the lock holder does not outlive the
                // test.
                first.Kill();
                first.WaitForExit();
            }
        }

        [Fact]
        public void Version_up_runs_the_five_steps_once()
        {
            TestDb.Fresh();
            VersionUpControl vc = new VersionUpControl(new Logging(GetType()));
            // A fresh database needs an upgrade, so the first run reports UPDATE_OK.
            Assert.Equal(VersionUpControl.VersionUpResult.UPDATE_OK, vc.VersionUp());

            Assert.Equal(2L, TestDb.Scalar("SELECT COUNT(*) FROM DT_VERSION WHERE MAJOR_VERSION = 1 AND MINOR_VERSION = 20 AND RELEASE_VERSION = 2"));
            // Each row becomes a string such as 53-33-33, made of JOB_ID, STEP_NO and TASK_ID.
            string patterns = "SELECT JOB_ID || '-' || STEP_NO || '-' || TASK_ID FROM DT_UNITING_JOB_SCHEDULE_PATTERN ORDER BY JOB_ID, STEP_NO";
            var rows = TestDb.Query(patterns).Rows.Cast<DataRow>().Select(r => (string)r[0]).ToList();
            // Each of these pattern rows must exist after the version-up.
            foreach (string added in new[] { "10-44-44", "36-4-4", "40-44-44", "48-25-25", "51-25-25", "48-33-33", "53-33-33", "53-34-34", "53-35-35", "53-36-36", "53-39-39" })
            {
                Assert.Contains(added, rows);
            }

            // 2回目は何もしない
            Assert.Equal(VersionUpControl.VersionUpResult.UPDATE_NONE, vc.VersionUp());
            // The second run must report UPDATE_NONE and leave the pattern table exactly as it
            // was.
            Assert.Equal(rows, TestDb.Query(patterns).Rows.Cast<DataRow>().Select(r => (string)r[0]).ToList());
        }

        [Fact]
        public void Version_up_step_failure_rolls_back_everything()
        {
            TestDb.Fresh();
            // 1.10.0 が更新する行が無いと、その手順は失敗する
            TestDb.Exec("DELETE FROM DT_UNITING_JOB_SCHEDULE_PATTERN WHERE JOB_ID = 48 AND STEP_NO = 33");
            // The row count is taken after the deletion, to compare against after the failure.
            long patterns = (long)TestDb.Scalar("SELECT COUNT(*) FROM DT_UNITING_JOB_SCHEDULE_PATTERN");

            // The failing step makes the whole run report UPDATE_ERROR.
            Assert.Equal(VersionUpControl.VersionUpResult.UPDATE_ERROR, new VersionUpControl(new Logging(GetType())).VersionUp());
            // DT_VERSION stays at 1.9.4 and the pattern count is unchanged, so the steps that ran
            // before the failure were undone too.
            Assert.Equal(2L, TestDb.Scalar("SELECT COUNT(*) FROM DT_VERSION WHERE MAJOR_VERSION = 1 AND MINOR_VERSION = 9 AND RELEASE_VERSION = 4"));
            Assert.Equal(patterns, TestDb.Scalar("SELECT COUNT(*) FROM DT_UNITING_JOB_SCHEDULE_PATTERN"));
        }

        [Fact]
        public void Newer_database_shows_E012_and_still_opens()
        {
            TestDb.Fresh();
            // Sets every DT_VERSION row to 1.21.0, newer than the 1.20.2 that the version-up
            // reaches.
            TestDb.Exec("UPDATE DT_VERSION SET MAJOR_VERSION = 1, MINOR_VERSION = 21, RELEASE_VERSION = 0");
            bool opened = false;
            var shown = Start(f => opened = true);
            Assert.Equal(Ui.Msg("E012"), Assert.Single(shown).Text);
            Assert.True(opened);
            // The newer version is kept, not lowered to 1.20.2.
            Assert.Equal(21L, TestDb.Scalar("SELECT MINOR_VERSION FROM DT_VERSION WHERE ORDER_ID = 0"));
        }

        [Fact]
        public void Data_access_searches_updates_and_commits_or_rolls_back()
        {
            TestDb.Fresh();
            // dynamic lets the test call the class's members by name. The class name is used as
            // spelled.
            dynamic dac = new AdvanceDataAcccessUtil();
            string insert = "INSERT INTO DT_UNITING_JOB_SCHEDULE_PATTERN (JOB_ID, STEP_NO, TASK_ID, RELATIVE_PATH, FILE_NAME, SEQ_NO) VALUES (?,?,?,?,?,?)";
            object[] values = { 999, 1, 1, @"make\uniting\perl\", "step1.pl", 1 };
            // One count command is built here and reused across both transactions.
            dynamic count = TestDb.Command("SELECT COUNT(*) FROM DT_UNITING_JOB_SCHEDULE_PATTERN WHERE JOB_ID = ?", 999);

            dac.BeginTrans();
            // Update returns the number of rows affected, here 1.
            Assert.Equal(1, dac.Update(TestDb.Command(insert, values)));
            // Inside the open transaction the uncommitted row is already visible.
            Assert.Equal(1L, Convert.ToInt64(dac.GetScalar(count)));
            dac.Rollback();
            // After Rollback the inserted row is gone.
            Assert.Equal(0L, Convert.ToInt64(dac.GetScalar(count)));

            dac.BeginTrans();
            dac.Update(TestDb.Command(insert, values));
            dac.Commit();
            // Search returns a DataSet, and the count is in its first table.
            DataTable dt = dac.Search(count).Tables[0];
            Assert.Equal(1L, Convert.ToInt64(dt.Rows[0][0]));
            // The backslashes in RELATIVE_PATH must be stored unchanged.
            Assert.Equal(@"make\uniting\perl\", TestDb.Scalar("SELECT RELATIVE_PATH FROM DT_UNITING_JOB_SCHEDULE_PATTERN WHERE JOB_ID = 999"));

            // Bad SQL must surface as AdvanceException from both Search and Update.
            Assert.Throws<AdvanceException>(() => dac.Search(TestDb.Command("SELECT NO_SUCH_COLUMN FROM DT_VERSION")));
            Assert.Throws<AdvanceException>(() => dac.Update(TestDb.Command("UPDATE NO_SUCH_TABLE SET X = 1")));
        }

        [Fact]
        public void Message_box_shows_catalogue_text_buttons_icon_and_items()
        {
            AdvanceMessageBox box = new AdvanceMessageBox();
            DialogResult result = DialogResult.None;
            var shown = Ui.Run(() =>
            {
                // W003 takes the field name and a detail line. The expected text joins them as
                // サイト名の入力内容に誤りがあります。 followed by the detail.
                box.Show("W003", "サイト名", Environment.NewLine + "・必ず入力してください。");
                box.ShowUnKnownError();
                // Q026 is shown with the second button as default, and its result is kept for the
                // check below.
                result = box.Show("Q026", MessageBoxDefaultButton.Button2);
            });
            Assert.Equal(3, shown.Count);
            Assert.Equal("サイト名の入力内容に誤りがあります。" + Environment.NewLine + "・必ず入力してください。", shown[0].Text);
            Assert.Equal("Warning", shown[0].Icon);
            Assert.Equal(MessageBoxButtons.OK, shown[0].Buttons);
            Assert.Equal("Error", shown[1].Icon);
            // ShowUnKnownError shows an error-icon box whose text begins with the fixed sentence.
            Assert.StartsWith("予期せぬエラーが発生しました。", shown[1].Text);
            // YesNo は OK/Cancel で出し、OK を Yes として返す
            Assert.Equal(MessageBoxButtons.OKCancel, shown[2].Buttons);
            Assert.Equal(MessageBoxDefaultButton.Button2, shown[2].Default);
            Assert.Equal(DialogResult.Yes, result);
        }
    }
}
