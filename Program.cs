/*
 * Starts the desktop application in a fixed order: a named mutex blocks a second running copy,
 * then the Perl version check and AppVersionUp must both pass, and only then is the M0001 form
 * run. AppVersionUp records a database-version condition in a static flag that Main hands to the
 * form, so it has to finish before Application.Run.
 */
using System;
using System.Windows.Forms;
using ClickAIS_Advance.Common.Version;
using SHARP.Advance.Win.Common;
using SHARP.Advance.Win.UserInterface;

static class Program
{
    static bool isDBVersionBig = false;
    /// <summary>
    /// Held in a static field so the mutex object stays referenced for the whole process, including
    /// while the form runs.
    /// </summary>
    static System.Threading.Mutex mutex;

    /// <summary>
    /// アプリケーションのメイン エントリ ポイントです。
    /// </summary>
    [STAThread]
    static void Main()
    {
        // プロセス起動
        mutex = new System.Threading.Mutex(false, "アイスワン");
        // A zero timeout makes WaitOne return at once; false means another process already owns a
        // mutex with this name.
        if (!mutex.WaitOne(0, false))
        {
            // アプリケーションが多重起動されていた場合
            AdvanceMessageBox bx = new AdvanceMessageBox();
            bx.Show("W035");

            // 終了
            return;
        }

        // Perlバージョンチェック
        if (!AdvanceUtil.IsPerlVersion())
        {
            // ver判定処理で判定できなかった場合(無い・0以下)
            AdvanceMessageBox msgBox = new AdvanceMessageBox();
            msgBox.Show("E009", new string[] { "5.8.8.820" });
            return;
        }

        // アプリケーションバージョンアップ
        if (!AppVersionUp())
        {
            // Exceptionが発生した場合、終了する
            return;
        }

        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new M0001(isDBVersionBig));
    }

    /// <summary>
    /// アプリケーションのバージョンアップ
    /// </summary>
    /// <returns>処理を続行する場合true</returns>
    static bool AppVersionUp()
    {
        //ログ作成モジュール
        var logger = new Logging(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        logger.Info("----------------------------------------------------------------------");

        try
        {
            AdvanceMessageBox msgBox = new AdvanceMessageBox();

            //バージョンアップを実行
            VersionUpControl vc = new VersionUpControl(logger);

            // UPDATE_NONE, UPDATE_OK and the big-database case all let startup continue. Only
            // UPDATE_ERROR or an exception stops it, and any result not listed here also falls
            // through to true.
            switch (vc.VersionUp())
            {
                // 何もないとき
                case VersionUpControl.VersionUpResult.UPDATE_NONE:
                    break;
                case VersionUpControl.VersionUpResult.UPDATE_OK:
                    break;
                // DBが大きいとき
                case VersionUpControl.VersionUpResult.UPDATE_ERROR_DB_VERSION_BIG:
                    // 起動時にメッセージを表示
                    msgBox.Show("E012");
                    isDBVersionBig = true;

                    break;
                case VersionUpControl.VersionUpResult.UPDATE_ERROR:
                    msgBox.Show("E013");
                    return false;
            }
        }
        catch (Exception e)
        {
            logger.Error(e);

            //予期せぬエラーが発生
            AdvanceMessageBox msgBox = new AdvanceMessageBox();
            msgBox.ShowUnKnownError();

            return false;
        }
        return true;
    }
}
