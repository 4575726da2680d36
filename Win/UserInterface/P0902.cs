/*
 * Uploads everything under the site folder (AdvanceProperties.SitePath) over FTP to the server,
 * user and remote folder typed into the form, and writes progress to a read-only log box. A click
 * on send builds an FTPProcess and runs Send, which checks the connection, lists local folders and
 * files, creates the remote folders, stores each file and then sets permissions. While Send runs,
 * _ftp holds the live process, so the cancel button aborts the transfer instead of closing the
 * form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Dart.PowerTCP.SecureFtp;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// サイト送信画面のクラスです。
    /// サイトフォルダ（AdvanceProperties.SitePath）以下をFTPでサーバへ送信します。
    /// </summary>
    public partial class P0902 : BasePopUpForm
    {
        #region private定数

        /// <summary>ディレクトリのパーミッション</summary>
        private const string DIR_PERMISSION = "755";

        /// <summary>ファイルのパーミッション</summary>
        private const string FILE_PERMISSION = "644";

        #endregion

        #region private変数

        /// <summary>送信中のFTPプロセス</summary>
        private FTPProcess _ftp;

        /// <summary>ログクラス。</summary>
        private Logging _log;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// サイト送信画面のコンストラクタです。
        /// </summary>
        public P0902()
        {
            InitializeComponent();
            // CancelButton にすると DialogResult.Cancel になり送信後に閉じるので戻す（閉じるのは btnCancel_Click）
            this.btnCancel.DialogResult = DialogResult.None;

            // The logger is tagged with this class's type and is passed into each FTPProcess, so
            // its errors and the form's go to the same log.
            _log = new Logging(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        }

        #endregion

        #region コントロールイベント

        /// <summary>
        /// 「送信」ボタンのクリックイベントです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Server and user id are trimmed but the password is used exactly as typed, since
                // spaces can be part of it. The using block disposes the process after Send
                // returns or throws.
                using (FTPProcess ftp = new FTPProcess(this.txtServer.Text.Trim(), this.txtUserId.Text.Trim(), this.txtPassword.Text, _log))
                {
                    Send(ftp);
                }
            }
            catch (Exception ex)
            {
                // Any exception from connecting or sending ends up here and is logged before the
                // generic error box is shown.
                _log.Error(ex);

                //エラーメッセージボックス表示
                AdvanceMessageBox msg = new AdvanceMessageBox();
                msg.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 「キャンセル」ボタンのクリックイベントです。
        /// 送信中なら送信を中止し、そうでなければ画面を閉じます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // _ftp is non-null only between the start of Send and its finally block, so the same
            // button means abort during a send and close otherwise.
            if (_ftp != null)
            {
                _ftp.DoAbortProcess();
                return;
            }
            this.Close();
        }

        /// <summary>
        /// FTPログのイベントです。
        /// </summary>
        private void ftp_FtpMessageLog(object sender, FtpEventArgs e)
        {
            AddLog(e.Message);
        }

        /// <summary>
        /// 転送の進捗のイベントです。
        /// </summary>
        private void ftp_Progress(object sender, FtpProgressEventArgs e)
        {
            // Count is written before Length, for example "  2048 / 10240 バイト".
            AddLog(string.Format("  {0} / {1} バイト", e.Count, e.Length));
        }

        #endregion

        #region privateメソッド

        /// <summary>
        /// サイトフォルダ以下を送信します。
        /// ディレクトリを作成し、ファイルを格納してから、パーミッションを設定します。
        /// </summary>
        /// <param name="ftp">FTPプロセス</param>
        /// <returns>true : OK false : NG</returns>
        private bool Send(FTPProcess ftp)
        {
            // Publishing the process lets btnCancel_Click reach it, and disabling send stops a
            // second upload from starting on top of this one.
            _ftp = ftp;
            this.btnSend.Enabled = false;
            try
            {
                ftp.SetEventHandlerFtpMessageLog(new FtpEventHandler(ftp_FtpMessageLog));
                ftp.SetEventHandlerProgress(new FtpProgressEventHandler(ftp_Progress));

                // 接続確認
                AddLog("接続しています。" + this.txtServer.Text);
                if (!ftp.DoNoop())
                {
                    return false;
                }

                // ローカルのディレクトリ、ファイル
                long localFileSize = 0;
                P0902List dir = new P0902List();
                P0902List file = new P0902List();
                // Fills dir and file with the local entries under the site folder and adds up
                // their sizes into localFileSize for the summary line.
                FTPProcess.GetLocalDirectoryFile(AdvanceProperties.SitePath, ref localFileSize, dir, file);

                // サーバ側のパス（送信先フォルダ＋サイトフォルダからの相対パス）
                string root = this.txtRemoteDir.Text.Trim().TrimEnd('/');
                // TrimEnd('/') above turns a folder such as "/www/" into "/www", so exactly one
                // slash is added before each relative path.
                string sitePath = new DirectoryInfo(AdvanceProperties.SitePath).FullName;
                foreach (P0902Data data in dir)
                {
                    // The server path is root, a slash, and the local path with its first
                    // sitePath.Length characters removed and backslashes turned into forward
                    // slashes.
                    data.ServerFullPath = root + "/" + data.LocalFullPath.Substring(sitePath.Length).Replace('\\', '/');
                }
                foreach (P0902Data data in file)
                {
                    data.ServerFullPath = root + "/" + data.LocalFullPath.Substring(sitePath.Length).Replace('\\', '/');
                }
                // Registers the constant permissions under the pattern ".*"; the chmod step later
                // asks ftp for each path's permission.
                ftp.AddDirPermission(".*", DIR_PERMISSION);
                ftp.AddFilePermission(".*", FILE_PERMISSION);

                // ディレクトリ作成（DoMkdir は既にあるディレクトリへ移るので、1つごとに接続し直し、ログインしたフォルダから作る）
                bool made = ftp.DoMkdir(root + "/");
                foreach (P0902Data data in dir)
                {
                    ftp.DoClose();
                    // Because of &&, once one folder fails, DoMkdir is skipped for every later
                    // folder, but the connection is still closed on each pass.
                    made = made && ftp.DoMkdir(data.ServerFullPath);
                }
                ftp.DoClose();
                if (!made)
                {
                    AddLog("ディレクトリの作成に失敗しました。");
                    return false;
                }

                // ファイル格納
                AddLog(string.Format("{0} ファイル（{1} バイト）を送信します。", file.Count, localFileSize));
                foreach (P0902Data data in file)
                {
                    // Cancellation is checked only between files, so a file already being stored
                    // finishes first.
                    if (ftp.CancelFlg)
                    {
                        AddLog("送信を中止しました。");
                        return false;
                    }
                    AddLog(data.ServerFullPath);
                    if (!ftp.DoStore(data.LocalFullPath, data.ServerFullPath, FTPProcess.GetTransferMode(Path.GetExtension(data.Name))))
                    {
                        return false;
                    }
                }

                // パーミッション設定
                foreach (P0902Data data in dir)
                {
                    // A failed chmod is only logged; the upload still counts as complete and Send
                    // returns true.
                    if (!ftp.DoChmod(data.ServerFullPath, ftp.GetDirectoryPermission(data.ServerFullPath)))
                    {
                        AddLog("パーミッションの設定に失敗しました。:" + data.ServerFullPath);
                    }
                }
                foreach (P0902Data data in file)
                {
                    if (!ftp.DoChmod(data.ServerFullPath, ftp.GetFilePermission(data.ServerFullPath)))
                    {
                        AddLog("パーミッションの設定に失敗しました。:" + data.ServerFullPath);
                    }
                }

                AddLog(string.Format("送信が完了しました。（{0} バイト）", ftp.UploadSize));
                return true;
            }
            finally
            {
                // Runs on every return and on exceptions, closing the connection, clearing _ftp so
                // cancel closes the form again, and re-enabling send.
                ftp.DoClose();
                _ftp = null;
                this.btnSend.Enabled = true;
            }
        }

        /// <summary>
        /// ログ欄に1行追加します。
        /// </summary>
        /// <param name="entryLog">ログの文言</param>
        private void AddLog(string entryLog)
        {
            this.txtLog.AppendText(entryLog + Environment.NewLine);
        }

        #endregion
    }
}
