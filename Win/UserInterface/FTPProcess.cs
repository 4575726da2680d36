/*
 * Transfers and manages directory trees between the local disk and an FTP server through one
 * PowerTCP Ftp component created in the constructor and shared by every command. The server scans
 * (GetServerDirectoryFileDesc and GetServerDirectoryFileAsc) change the working directory with
 * DoCwd, fetch a listing, pass each entry through IsAllow and IsExclude, and recurse; the local
 * scans do the same with System.IO. The results then drive DoMkdirAll, DoStore, DoRetr,
 * DoDeleteAll, DoRmdir and DoChmod. Shared state across calls includes the allow and exclude
 * filters, the regex-keyed permission tables, the retry count, the running byte totals and the
 * cancel flag that DoAbortProcess sets. User-facing messages go out through the FtpMessageLog
 * event and details go to the injected Logging instance, while Release or Dispose frees the
 * component.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Dart.PowerTCP.SecureFtp;
using SHARP.Advance.Win.Common;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// FTPのプロセス処理
    /// </summary>
    public class FTPProcess : IDisposable
    {
        /// <summary>
        /// Number of extra attempts made after a failed first transfer or listing, so by default an
        /// operation is tried up to four times in total.
        /// </summary>
        public const int DEFAULT_RETRY_COUNT = 3;										// デフォルトリトライ回数
        private const int FTP_SERVER_PORT = 21;										// FTPのコントロールポート
        private const int FTP_TIMEOUT = 30000;										// FTPのタイムアウト値
        /// <summary>
        /// Refreshed from the server after every successful DoCwd, so it holds the server's own
        /// form of the working directory rather than the argument passed in.
        /// </summary>
        private string currentDirectory = string.Empty;										// カレントディレクトリ
        /// <summary>
        /// Shared by every command and setting; Release disposes it and sets it to null.
        /// </summary>
        private Ftp ftpTransfer = null;										// FTPハンドラ
        /// <summary>
        /// Every caller in this class checks it by exact string equality; a listed path is skipped
        /// by DoRmdir and DoDelete and, in the server scans, stops descent into that directory.
        /// </summary>
        private List<string> excludePath = new List<string>();							// 処理除外ディレクトリを保持するコレクション																		
        /// <summary>
        /// Each entry is a regular expression that IsAllow searches for anywhere in a full server
        /// path; while the list is empty every non-empty path passes.
        /// </summary>
        private List<string> allowPath = new List<string>();							// 処理対象ディレクトリを保持するコレクション																		
        /// <summary>
        /// GetDirectoryPermission treats each entry's ServerFullPath as a regular expression and
        /// returns the Permission of the first entry that matches.
        /// </summary>
        private P0902List dir_permission = new P0902List();							// ディレクトリパーミッション(更新対象)																		
        private P0902List file_permission = new P0902List();							// ファイルパーミッション(更新対象)																		
        /// <summary>
        /// DoRmdir and DoDelete add a path here when the server rejects the command with a
        /// ProtocolException, and then still report success.
        /// </summary>
        private List<string> error_delete = new List<string>();							// 削除エラー発生ディレクトリ																		
        private List<string> error_files = new List<string>();							// ファイルエラー																			
        /// <summary>
        /// Kept in lower case without a leading dot, because GetTransferMode strips the dot and
        /// lowercases the extension before looking it up.
        /// </summary>
        private static readonly List<string> BINARY_EXTENSION = new List<string>(new string[] { "jpg", "jpeg", "png", "gif", "bmp", "tiff", "psd", "doc", "xls", "ppt", "docx", "xlsx", "pptx", "pdf", "rdf", "mpg", "wmv", "avi", "mov", "amc", "mp3", "wav", "swf", "lzh", "zip", "rar" });// バイナリ転送対象ファイル定義		
        /// <summary>
        /// Zero or a negative value disables retries, because each retry loop starts at 1 and runs
        /// while the counter is at most retryCount.
        /// </summary>
        private int retryCount = DEFAULT_RETRY_COUNT;// ログイン要求をリトライする回数
        /// <summary>
        /// Raised by AddLog with the progress and error text meant for the user.
        /// </summary>
        public event FtpEventHandler FtpMessageLog;										// FTPログイベント
        private Logging _log;												// ロガーEL1：0
        private string ftpServer;												// サーバー名（入力欄）
        private string ftpUseerId;												// ユーザー名（入力欄）
        private string ftpPassword;												// パスワード（入力欄）
        /// <summary>
        /// Each total grows by FtpFile.Count after a successful transfer, and nothing in this class
        /// resets it, so both totals accumulate for the life of the object.
        /// </summary>
        private long uploadSize = 0;													// アップロードサイズ
        private long downloadSize = 0;													// ダウンロードサイズ
        /// <summary>
        /// Set by DoAbortProcess and checked at the top of every server scan.
        /// </summary>
        private bool cancelFlg = false;
        /* ---------------------------------------------------------------
            Public Method
        *----------------------------------------------------------------*/
        /// <summary>
        /// FTPのリトライ回数を取得または設定します。
        /// </summary>
        public int RetryCount
        {
            get { return this.retryCount; }
            // The new value takes effect on the next transfer or listing, since each retry loop
            // reads retryCount on every pass.
            set { this.retryCount = value; }
        }

        /// <summary>
        /// Uploadしたバイト数
        /// </summary>
        public long UploadSize
        {
            get { return uploadSize; }
        }
        /// <summary>
        /// Downloadしたバイト数
        /// </summary>
        public long DownloadSize
        {
            get { return downloadSize; }
        }

        /// <summary>
        /// 処理キャンセル
        /// </summary>
        public bool CancelFlg
        {
            get { return cancelFlg; }
            // Nothing in this class clears the flag, so after DoAbortProcess the scans return
            // false at once until it is set back to false here.
            set { cancelFlg = value; }
        }


        /// <summary>
        /// 処理状態
        /// </summary>
        public bool Connected
        {
            get
            {
                // Reports false rather than throwing once Release has disposed the component and
                // set it to null.
                if ((ftpTransfer!=null)){
                    return ftpTransfer.Connected;
                }
                return false;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="server">サーバー名（入力欄）</param>
        /// <param name="username">ユーザー名（入力欄）</param>
        /// <param name="password">パスワード（入力欄）</param>
        public FTPProcess(string server, string username, string password, Logging logging)
        {
            // パラメータ
            this.ftpServer = server;
            this.ftpUseerId = username;
            this.ftpPassword = password;

            // FTP初期化
            this.ftpTransfer = new Ftp();
            // These settings are applied once and are shared by every later command. DoStore and
            // DoRetr overwrite FileType for each transfer, so the ASCII type set below lasts only
            // until the first transfer.
            this.ftpTransfer.ServerPort = FTP_SERVER_PORT;
            this.ftpTransfer.Timeout = FTP_TIMEOUT;
            this.ftpTransfer.Passive = true;
            this.ftpTransfer.DoEvents = true;

            // 初期ファイルタイプ
            this.ftpTransfer.FileType = FileType.Ascii;
            // With this store type, uploads replace an existing server file of the same name.
            ftpTransfer.StoreType = StoreType.Replace;
            ftpTransfer.Restart = false;
            ftpTransfer.MaxTransferRate = 0;
            //
            _log = logging;

            // Only the server name and credentials are handed to the component; the constructor
            // opens no connection.
            ftpTransfer.Server = this.ftpServer;
            ftpTransfer.Username = this.ftpUseerId;
            ftpTransfer.Password = this.ftpPassword;

            // Starts with empty filters, error lists and permission tables. The logging argument
            // must not be null, because the next line uses it.
            this.Clear();
            _log.Debug("FTP Process Start");
        }
        /// <summary>
        /// 配列のクリア
        /// </summary>
        public void Clear()
        {
            // Filters and results are emptied together, so a caller that wants to keep its allow
            // or exclude paths after Clear or Release must add them again.
            if (excludePath != null) excludePath.Clear();
            if (allowPath != null) allowPath.Clear();
            if (error_delete != null) error_delete.Clear();
            if (error_files != null) error_files.Clear();
            if (dir_permission != null) dir_permission.Clear();
            if (file_permission != null) file_permission.Clear();
        }
        /// <summary>
        /// リソースの開放を行います
        /// </summary>
        public void Release()
        {
            try
            {
                // Clear runs before disposal, and an exception from either step is logged rather
                // than passed to the caller.
                this.Clear();
                if (this.ftpTransfer != null)
                {
                    ftpTransfer.Dispose();
                    // Setting the field to null makes a second Release skip disposal and makes
                    // Connected report false.
                    ftpTransfer = null;
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex.Message);
            }
        }
        /// <summary>
        /// イベントハンドラの設定を行います。
        /// </summary>
        /// <param name="e">FTPの接続状態が変更
        ///           されたときに発生する</param>
        public void SetEventHandlerFtpConnectedChanged(EventHandler e)
        {
            // These setters attach the handler directly to the component, so they must be called
            // before Release removes it.
            this.ftpTransfer.ConnectedChanged += e;
        }
        /// <summary>
        /// イベントハンドラの設定を行います。
        /// </summary>
        /// <param name="e">FTP通信が実行されたに発生する</param>
        public void SetEventHandlerFtpTrace(SegmentEventHandler e)
        {
            this.ftpTransfer.Trace += e;
        }
        /// <summary>
        /// イベントハンドラの設定を行います。
        /// </summary>
        /// <param name="e">FTP通信の進捗状態が変更されると
        ///           きに発生する</param>
        public void SetEventHandlerProgress(FtpProgressEventHandler e)
        {
            this.ftpTransfer.Progress += e;
        }
        /// <summary>
        /// FTPログの割り込み設定を行います。
        /// </summary>
        /// <param name="e">割り込みイベント</param>
        public void SetEventHandlerFtpMessageLog(FtpEventHandler e)
        {
            // Has the same effect as subscribing to FtpMessageLog directly.
            this.FtpMessageLog += e;
        }
        /// <summary>
        /// ログ出力
        /// </summary>
        /// <param name="entryLog"></param>
        private void AddLog(string entryLog)
        {
            // With no subscriber the message is dropped; detailed errors still reach the logger
            // through the separate _log calls.
            if (this.FtpMessageLog != null)
            {
                this.FtpMessageLog(this, new FtpEventArgs(entryLog));
            }

        }

        /// <summary>
        /// エラー表示
        /// </summary>
        /// <param name="ex"></param>
        private void ShowErrorMsg(Exception ex)
        {
            if (ex != null)
            {
                // When ex is null only the logging is skipped; the message box is still shown.
                _log.Error(ex.Message);
            }
            // 警告メッセージを表示
            AdvanceMessageBox msg = new AdvanceMessageBox();
            msg.ShowUnKnownError(this);
        }
        /// <summary>
        /// 接続確認
        /// </summary>
        /// <returns></returns>
        public bool DoNoop()
        {
            try
            {
                // Sends NOOP. Any exception, whether from the network or from an error reply, is
                // reported to the user as a failed connection and returns false.
                Invoke invoke = this.ftpTransfer.Invoke(FtpCommand.Noop);
            }
            catch (Exception ex)
            {
                _log.Error(ex.Message);
                AddLog("接続に失敗しました。" + Environment.NewLine + "接続先、ユーザーID、パスワードを確認してください。");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 属性を設定する
        /// </summary>
        /// <param name="path">サーバ側のパス</param>
        /// <param name="permission">属性</param>
        /// <returns>true : OK false : NG</returns>
        public bool DoChmod(string path, string permission)
        {
            try
            {
                // A null or empty permission sends no command and counts as success, so the empty
                // result of GetDirectoryPermission or GetFilePermission can be passed straight in.
                if (string.IsNullOrEmpty(permission))
                {
                    //属性指定がない場合読みだし権限のみ
                    return true;
                }
                //属性の設定
                string command = string.Format("SITE CHMOD {0} {1}", permission, path);
                // Sent raw through Quote. For permission "755" and path "/www/a.html" the server
                // receives "SITE CHMOD 755 /www/a.html". The reply text is not inspected, so only
                // an exception makes this method return false.
                this.ftpTransfer.Invoke(FtpCommand.Quote, command);
            }
            catch (Exception ex)
            {
                _log.Error(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// マスクを設定する
        /// </summary>
        /// <param name="mask">マスク</param>
        /// <returns>true : OK false : NG</returns>
        public bool DoUmask(string mask)
        {
            try
            {
            }
            catch (Exception ex)
            {
                _log.Error(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// カレントディレクトリを変更する
        /// </summary>
        /// <param name="dir">変更対象ディレクトリ</param>
        /// <returns>true : sucess false : NG</returns>
        public bool DoCwd(string dir)
        {
            try
            {
                // Any failure returns false without logging. Callers use this as an existence
                // test: DoMkdir creates the directory when this fails, and the scans skip the
                // path.
                this.ftpTransfer.Invoke(FtpCommand.ChangeWorkingDirectory, dir);
                // Updated only after a successful change, so a failed DoCwd leaves the previous
                // value in place.
                currentDirectory = this.ftpTransfer.GetDirectory();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// ディレクトリを作成する。
        /// 既に存在しているディレクトリもCWDコマンドの返信がErrだったらNG扱いになる
        /// </summary>
        /// <param name="dir">ディレクトリ</param>
        /// <returns>true : OK false : NG</returns>
        public bool DoMkdir(string dir)
        {
            try
            {
                // A successful CWD means the directory already exists, so no MKD is sent. It also
                // moves the server working directory into that directory, whereas after a new MKD
                // the working directory does not change.
                if (!this.DoCwd(dir))
                {
                    // An error reply here, for example when a parent directory does not exist yet,
                    // makes the method return false.
                    this.ftpTransfer.Invoke(FtpCommand.MakeDirectory, dir);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// ディレクトリを削除する
        /// </summary>
        /// <param name="path">ディレクトリ</param>
        /// <returns>true : OK false : NG</returns>
        public bool DoRmdir(string path)
        {
            try
            {
                // Paths outside the allow patterns, or in the exclude list, are skipped but
                // reported as success, so a batch keeps going.
                if (!this.IsAllow(path))
                {
                    return true;
                }
                if (this.IsExclude(path, false))
                {
                    return true;
                }
                this.ftpTransfer.Invoke(FtpCommand.RemoveDirectory, path);
            }
            catch (ProtocolException pe)
            {
                // A server error reply is recorded in error_delete and the method still returns
                // true, so one rejected removal does not stop a batch. Only other exceptions, such
                // as connection failures, return false.
                _log.Error(pe.Message);
                AddLog("ディレクトリの削除に失敗しました。:" + path);
                this.error_delete.Add(path);
            }
            catch (Exception ex)
            {
                _log.Error(ex.Message);
                AddLog("ディレクトリの削除に失敗しました。:" + path);
                return false;
            }
            return true;
        }

        /// <summary>
        /// ファイルを削除する
        /// </summary>
        /// <param name="path">ファイル</param>
        /// <returns>true : OK false : NG</returns>
        public bool DoDelete(string path)
        {
            try
            {
                // Uses the same filtering and the same error split as DoRmdir.
                if (!this.IsAllow(path))
                {
                    return true;
                }
                if (this.IsExclude(path, false))
                {
                    return true;
                }
                // The returned array is not used; only an exception changes the outcome.
                FtpFile[] ret = this.ftpTransfer.Delete(path, false, false);
            }
            catch (ProtocolException pe)
            {
                // As in DoRmdir, an error reply is collected in error_delete and still counts as
                // success.
                _log.Error(pe.Message);
                AddLog("ファイルの削除に失敗しました。:" + path);
                this.error_delete.Add(path);
            }
            catch (Exception ex)
            {
                _log.Error(ex.Message);
                AddLog("ファイルの削除に失敗しました。:" + path);
                return false;
            }
            return true;
        }

        /// <summary>
        /// ファイルを格納する
        /// </summary>
        /// <param name="localFilePath">ローカル側ファイル</param>
        /// <param name="serverFilePath">サーバ側ファイル</param>
        /// <returns>true : OK false : NG</returns>
        public bool DoStore(string localFilePath, string serverFilePath, P0902List.TRANSFER_MODE transfer_mode)
        {
            FtpFile ret = null;
            try
            {
                // FileType is set on the shared component before every transfer, because the
                // previous call may have left the other mode in place.
                if (transfer_mode == P0902List.TRANSFER_MODE.BINARY)
                {
                    this.ftpTransfer.FileType = FileType.Binary;
                }
                else
                {
                    this.ftpTransfer.FileType = FileType.Ascii;
                }
                // A failure here, or while setting FileType, falls through to the retry loop
                // below.
                ret = this.ftpTransfer.Put(localFilePath, serverFilePath);
            }
            catch (Exception ex)
            {
                _log.Debug(ex.Message);
                AddLog("upload error! retry start : " + localFilePath);

                // bRetryFlag stays true unless a retry succeeds. With retryCount 3 the upload is
                // attempted at most four times: the first attempt plus retries 1, 2 and 3.
                bool bRetryFlag = true;
                int iRetryNo = 1;

                while (iRetryNo <= retryCount)
                {
                    try
                    {
                        ret = this.ftpTransfer.Put(localFilePath, serverFilePath);
                        bRetryFlag = false;
                        break;
                    }
                    catch (Exception ex2)
                    {
                        _log.Debug(ex2.Message);
                        if (iRetryNo <= retryCount)
                        {
                            AddLog("retry (" + iRetryNo.ToString() + ") error. continue ");
                        }
                    }
                    iRetryNo = iRetryNo + 1;
                }

                // Every retry failed, so uploadSize stays unchanged and false is returned.
                if (bRetryFlag)
                {
                    AddLog("upload retry error. " + localFilePath);
                    return false;
                }
            }

            // Reached only after the first attempt or a retry has succeeded, so ret holds the
            // completed FtpFile and its Count is added to the running total.
            uploadSize += ret.Count;
            return true;
        }

        /// <summary>
        /// ファイルを取得する
        /// </summary>
        /// <param name="serverFilePath">サーバ側ファイル</param>
        /// <param name="localFilePath">ローカル側ファイル</param>
        /// <returns>true : OK false : NG</returns>
        public bool DoRetr(string serverFilePath, string localFilePath, P0902List.TRANSFER_MODE transfer_mode)
        {
            FtpFile ret = null;
            try
            {
                // Works like DoStore but in the download direction, using the same mode switch and
                // the same retry count.
                if (transfer_mode == P0902List.TRANSFER_MODE.BINARY)
                {
                    this.ftpTransfer.FileType = FileType.Binary;
                }
                else
                {
                    this.ftpTransfer.FileType = FileType.Ascii;
                }
                ret = this.ftpTransfer.Get(serverFilePath, localFilePath);
            }
            catch (Exception ex)
            {
                _log.Debug(ex.Message);
                AddLog("download error! retry start : " + serverFilePath);

                bool bRetryFlag = true;
                int iRetryNo = 1;

                while (iRetryNo <= retryCount)
                {
                    try
                    {
                        ret = this.ftpTransfer.Get(serverFilePath, localFilePath);
                        bRetryFlag = false;
                        break;
                    }
                    catch (Exception ex2)
                    {
                        _log.Debug(ex2.Message);
                        if (iRetryNo <= retryCount)
                        {
                            AddLog("retry (" + iRetryNo.ToString() + ") error. continue ");
                        }
                    }
                    iRetryNo = iRetryNo + 1;
                }

                // Every retry failed, so downloadSize stays unchanged and false is returned.
                if (bRetryFlag)
                {
                    AddLog("download retry error. " + serverFilePath);
                    return false;
                }
            }
            // downloadSize grows only after a successful Get.
            downloadSize += ret.Count;
            return true;
        }

        /// <summary>
        /// ディレクトリ作成
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool DoMkdirAll(P0902List list)
        {
            // Entries are handled in list order, and the loop stops at the first directory DoMkdir
            // cannot create, leaving later entries untouched. Each call issues a single MKD, and
            // the parent-first order that GetServerDirectoryFileAsc produces never asks for a
            // child before its parent.
            foreach (P0902Data data in list)
            {
                if (!this.DoMkdir(data.ServerFullPath))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// ファイル・ディレクトリを削除する
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool DoDeleteAll(P0902List list)
        {
            // Filtered paths and protocol errors both return true from DoDelete, so only an
            // unexpected exception ends the loop early.
            foreach (P0902Data data in list)
            {
                if (!this.DoDelete(data.ServerFullPath))
                {
                    return false;
                }
            }
            return true;
        }

        #region ftp commands

        /// <summary>
        /// セッションを切断します。
        /// </summary>
        public void DoClose()
        {
            try
            {
                // Nothing is sent when the session is not connected. A running transfer is aborted
                // first, so Close is not issued in the middle of a data transfer.
                if (this.ftpTransfer.Connected)
                {
                    if (this.ftpTransfer.Busy)
                    {
                        this.ftpTransfer.AbortTransfer();
                    }

                    this.ftpTransfer.Close(); 
                }

            }
            catch (Exception ex)
            {
                // Errors during close are logged at debug level only and never reach the caller.
                _log.Debug(ex.Message);
            }

        }

        public void DoAbortProcess()
        {
            try
            {
                // The flag is set before the abort, so the scans stop descending even if aborting
                // the transfer throws.
                cancelFlg = true;
                if (ftpTransfer.Busy)
                {
                    this.ftpTransfer.AbortTransfer();
                }
            }
            catch (Exception ex)
            {
                _log.Debug(ex.Message);
            }
        }

        /// <summary>
        /// サーバー側のディレクトリ、ファイル情報を取得する
        /// </summary>
        /// <param name="path">サーバ側のパス</param>
        /// <param name="dir">ディレクトリ</param>
        /// <param name="file">ファイル</param>
        /// <returns>true : sucess false : NG</returns>
        public bool GetServerDirectoryFileDesc(string path, P0902List dir, P0902List file)
        {
            // Walks the server tree from path, adding directories to dir and files to file. Each
            // subdirectory is scanned before it is added, so dir ends up with children ahead of
            // their parents.
            Listing list = null;
            // Checked on every recursive call, so after an abort the scan stops at the next
            // directory it enters.
            if (this.cancelFlg)
            {
                return false;
            }

            try
            {
                // A path that cannot be entered is treated as empty: nothing is added and the
                // result is true.
                if (!DoCwd(path))
                {
                    return true;
                }

                // UNIXのファイルリストを取得する
                try
                {
                    // The empty path lists the working directory that DoCwd has just set. The
                    // listing is retried up to retryCount extra times; if every attempt fails, the
                    // AdvanceException is caught below, its message goes to AddLog, and the method
                    // returns false.
                    list = this.ftpTransfer.List("", true);
                }
                catch (Exception ex)
                {
                    _log.Debug(ex.Message);
                    bool bRetryFlag = true;
                    int iRetryNo = 1;
                    while (iRetryNo <= retryCount)
                    {
                        try
                        {
                            list = this.ftpTransfer.List("", true);
                            bRetryFlag = false;
                            break;
                        }
                        catch (Exception ex2)
                        {
                            _log.Debug(ex2.Message);
                        }
                        iRetryNo = iRetryNo + 1;
                    }
                    if (bRetryFlag)
                    {
                        throw new AdvanceException("サイトのファイル一覧取得に失敗しました。");
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Debug(ex.Message);
                AddLog(ex.Message);
                return false;
            }

            // listをループして、下記の２つの処理を行います。
            if (list.Format != ListingFormat.Username)
            {
                // The same listing is walked twice: first the subdirectories, then the files of
                // this directory.
                string fullpath = string.Empty;
                P0902Data data;
                foreach (ListEntry entry in list)
                {
                    // The . and .. entries are skipped so that the scan does not loop back into
                    // the same directory or climb into the parent.
                    if ((entry.Type == EntryType.Directory)
                        && (entry.Name != ".")
                        && (entry.Name != ".."))
                    {
                        // Paths are built from the path argument rather than the server working
                        // directory, because the recursive call below changes that directory.
                        fullpath = path + "/" + entry.Name;
                        // A directory that is not allowed or is excluded is skipped together with
                        // everything below it.
                        if (!this.IsAllow(fullpath))
                        {
                            continue;
                        }
                        if (this.IsExclude(fullpath, false))
                        {
                            continue;
                        }
                        // The result is ignored, so a subdirectory that fails still gets its own
                        // entry and the loop continues. The recursion leaves the server working
                        // directory inside the subtree, which does not affect this loop because it
                        // reads the listing already fetched.
                        GetServerDirectoryFileDesc(fullpath, dir, file);

                        data = new P0902Data();
                        data.Name = entry.Name;
                        data.ServerFullPath = fullpath;
                        data.Type = entry.Type;
                        data.FileSize = entry.Size;
                        // Permission holds the three octal digits from ConvertPermissionsString.
                        // LastUpdate falls back to the current time when the listing date cannot
                        // be parsed.
                        data.Permission = ConvertPermissionsString(entry.Permissions);
                        data.LastUpdate = ConvertDateString(entry.TimeStamp);
                        dir.Add(data);
                    }
                }
                foreach (ListEntry entry in list)
                {
                    // Symbolic links are recorded as files and are not followed.
                    if ((entry.Type == EntryType.File)
                        || (entry.Type == EntryType.Symlink))
                    {
                        fullpath = path + "/" + entry.Name;
                        if (!this.IsAllow(fullpath))
                        {
                            continue;
                        }
                        if (this.IsExclude(fullpath, false))
                        {
                            continue;
                        }
                        data = new P0902Data();
                        data.Name = entry.Name;
                        data.ServerFullPath = fullpath;
                        data.Type = entry.Type;
                        data.FileSize = entry.Size;
                        data.Permission = ConvertPermissionsString(entry.Permissions);
                        data.LastUpdate = ConvertDateString(entry.TimeStamp);
                        // Only files get a TransferMode; it is chosen from the extension and can
                        // later be passed to DoStore or DoRetr.
                        data.TransferMode = GetTransferMode(Path.GetExtension(entry.Name));
                        file.Add(data);
                    }
                }
            }
            else
            {
                if (list.ToString() != string.Empty)
                {
                    _log.Error(list.ToString());
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// サーバー側のディレクトリ、ファイル情報を取得する
        /// </summary>
        /// <param name="path">サーバ側のパス</param>
        /// <param name="dir">ディレクトリ</param>
        /// <param name="file">ファイル</param>
        /// <returns>true : sucess false : NG</returns>
        public bool GetServerDirectoryFileAsc(string path, P0902List dir, P0902List file)
        {
            // Performs the same walk as GetServerDirectoryFileDesc, but collects the files first
            // and adds each directory before scanning its subtree. As a result, dir lists parents
            // ahead of children, the order DoMkdirAll walks.
            Listing list = null;
            if (this.cancelFlg)
            {
                return false;
            }

            try
            {
                if (!DoCwd(path))
                {
                    return true;
                }

                // UNIXのファイルリストを取得する
                try
                {
                    list = this.ftpTransfer.List("", true);
                }
                catch (Exception ex)
                {
                    // Unlike the Desc variant, listing failures here are logged at Error level.
                    _log.Error(ex.Message);
                    bool bRetryFlag = true;
                    int iRetryNo = 1;
                    while (iRetryNo <= retryCount)
                    {
                        try
                        {
                            list = this.ftpTransfer.List("", true);
                            bRetryFlag = false;
                            break;
                        }
                        catch (Exception ex2)
                        {
                            _log.Error(ex2.Message);
                        }
                        iRetryNo = iRetryNo + 1;
                    }
                    if (bRetryFlag)
                    {
                        throw new AdvanceException("サイトのファイル一覧取得に失敗しました。");
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Debug(ex.Message);
                AddLog(ex.Message);
                return false;
            }

            // listをループして、下記の２つの処理を行います。
            if (list.Format != ListingFormat.Username)
            {
                string fullpath = string.Empty;
                P0902Data data;
                foreach (ListEntry entry in list)
                {
                    if ((entry.Type == EntryType.File)
                        || (entry.Type == EntryType.Symlink))
                    {
                        fullpath = path + "/" + entry.Name;
                        if (!this.IsAllow(fullpath))
                        {
                            continue;
                        }
                        if (this.IsExclude(fullpath, false))
                        {
                            continue;
                        }
                        data = new P0902Data();
                        data.Name = entry.Name;
                        data.ServerFullPath = fullpath;
                        data.Type = entry.Type;
                        data.FileSize = entry.Size;
                        data.Permission = ConvertPermissionsString(entry.Permissions);
                        data.LastUpdate = ConvertDateString(entry.TimeStamp);
                        data.TransferMode = GetTransferMode(Path.GetExtension(entry.Name));
                        file.Add(data);
                    }
                }
                foreach (ListEntry entry in list)
                {
                    if ((entry.Type == EntryType.Directory)
                        && (entry.Name != ".")
                        && (entry.Name != ".."))
                    {
                        fullpath = path + "/" + entry.Name;
                        if (!this.IsAllow(fullpath))
                        {
                            continue;
                        }
                        if (this.IsExclude(fullpath, false))
                        {
                            continue;
                        }

                        data = new P0902Data();
                        data.Name = entry.Name;
                        data.ServerFullPath = fullpath;
                        data.Type = entry.Type;
                        data.FileSize = entry.Size;
                        data.Permission = ConvertPermissionsString(entry.Permissions);
                        data.LastUpdate = ConvertDateString(entry.TimeStamp);
                        dir.Add(data);

                        // Recursing after the Add is what makes the order parent-first; the result
                        // is ignored, as in the Desc variant.
                        GetServerDirectoryFileAsc(fullpath, dir, file);
                    }
                }
            }
            else
            {
                // A listing reported in Username format is not parsed: its text, if any, is logged
                // and the scan fails.
                if (list.ToString() != string.Empty)
                {
                    _log.Error(list.ToString());
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// FTPサーバの属性文字列をDecimalに変える
        /// </summary>
        /// <param name="entry"></param>
        /// <returns></returns>
        public static string ConvertPermissionsString(string entry)
        {
            // Turns an ls-style mode string into three octal digits. For "-rwxr-xr-x" the leading
            // type character is dropped, then each group of three scores r=4, w=2 and x=1, giving
            // 7, 5 and 5, which are returned as "755".
            int temp;
            string val;
            // Null or empty input returns an empty string, which DoChmod treats as no change.
            if (string.IsNullOrEmpty(entry))
            {
                return string.Empty;
            }
            //属性を記載して行く
            val = string.Empty;

            //先頭のデータがセットされているのでそこは削除する。
            entry = entry.Substring(1, entry.Length - 1);

            //属性をDecimalに変換する
            for (int i = 0; i < 3; i++)
            {
                temp = 0;
                // Only the letters r, w and x count, and any other character in a slot, such as -,
                // s or t, adds nothing. Input shorter than ten characters makes Substring throw,
                // and this method does not catch it.
                if (entry.Substring(i * 3 + 0, 1) == "r")
                {
                    temp += 4;
                }
                if (entry.Substring(i * 3 + 1, 1) == "w")
                {
                    temp += 2;
                }
                if (entry.Substring(i * 3 + 2, 1) == "x")
                {
                    temp += 1;
                }
                // Digits are appended in owner, group and other order.
                val += temp.ToString();
            }
            return val;
        }

        /// <summary>
        /// ディレクトリ文字列から日付を取得
        /// MMM DD YYYY.hh:mm
        /// </summary>
        /// <param name="RawData"></param>
        /// <returns></returns>
        public static DateTime ConvertDateString(string RawData)
        {
            // Parses the date fields of an ls-style listing entry. A parse failure or a missing
            // third field returns the current time instead of throwing.
            DateTime val;
            string[] DateArray;
            string DateString;

            if (string.IsNullOrEmpty(RawData))
            {
                // Null or empty input also yields the current time, so callers always receive a
                // value.
                return System.DateTime.Now;
            }
            // Collapsing double spaces first keeps the padding before a one-digit day, as in "Mar
            // 3", from producing an empty field at index 1.
            try
            {
                // スペース２つ -> １つ
                RawData = RawData.Replace("  ", " ");

                // スペースで分割、３列あるはず
                DateArray = RawData.Split(' ');

                // A colon in the third field means the entry shows a time instead of a year. For
                // "Mar 3 10:30" the current year is inserted, and if the result lies in the future
                // it is moved back 365 days.
                if (DateArray[2].IndexOf(":") != -1)
                {
                    //当年 Month Day Time
                    DateString = System.DateTime.Now.Year.ToString();
                    // Convert.ToDateTime parses with the current culture, so when the month
                    // abbreviation is not readable in that culture the catch below returns the
                    // current time.
                    val = System.Convert.ToDateTime(DateArray[0] + " " + DateArray[1] + " "
                                                  + DateString + " " + DateArray[2]);

                    //現在時刻を超えた場合前年にする
                    if (val > System.DateTime.Now) val = val.Subtract(new TimeSpan(365, 0, 0, 0));
                }
                else
                {
                    //Month Day Year
                    //前に時間を追加し戻り値を編集する。
                    DateString = DateArray[2];
                    // An entry that shows only a year has no time of day, so noon is used: "Mar 3"
                    // plus the year field becomes that date at 12:00.
                    DateArray[2] = "12:00";
                    val = System.Convert.ToDateTime(DateArray[0] + " " + DateArray[1] + " "
                                                  + DateString + " " + DateArray[2]);
                }
            }
            catch
            {
                val = System.DateTime.Now;
            }
            return val;
        }

        #endregion
        /// <summary>
        /// 対象外ディレクトリを登録する。
        /// </summary>
        /// <param name="path"></param>
        public void AddExcludePath(string path)
        {
            // Matching is by exact string, so each entry must equal the full server path the scans
            // build, that is path + "/" + entry name.
            this.excludePath.Add(path);
        }

        public void ClearExcludePath()
        {
            this.excludePath.Clear();
        }

        /// <summary>
        /// 除外パス
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool IsExclude(string value, bool pattern_macht)
        {
            // Null or empty values, and an empty exclude list, never count as excluded.
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            if (this.excludePath.Count <= 0)
            {
                return false;
            }
            if (pattern_macht)
            {
                foreach (string data in this.excludePath)
                {
                    // With pattern_macht set, an entry excludes every value that starts with it;
                    // every caller in this class passes false.
                    if (data == value.Substring(0, data.Length))
                    {
                        return true;
                    }
                }
            }
            else
            {
                // Otherwise only an exact, case-sensitive match counts.
                if (this.excludePath.IndexOf(value) >= 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 操作対象を追加する
        /// </summary>
        /// <param name="path"></param>
        public void AddAllowPath(string path)
        {
            // Entries are regular expressions rather than plain paths, so a character such as .
            // matches any character unless it is escaped.
            this.allowPath.Add(path);
        }
        /// <summary>
        /// 操作対象をクリアする。
        /// </summary>
        public void ClearAllowPath()
        {
            this.allowPath.Clear();
        }

        /// <summary>
        /// 対象ディレクトリ
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool IsAllow(string value)
        {
            // Null or empty paths are never allowed.
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            // With no patterns registered, every non-empty path is allowed.
            if (this.allowPath.Count <= 0)
            {
                return true;
            }
            foreach (string data in this.allowPath)
            {
                // Regex.IsMatch searches anywhere in the value, so the pattern "/www" also matches
                // "/www2/x" unless it is anchored, for example as "^/www/".
                if (Regex.IsMatch(value, data))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 指定されたディレクトリのパーミッションを返します。
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public string GetDirectoryPermission(string path)
        {
            //パスを含んでいる文字列を検索する
            foreach (P0902Data data in this.dir_permission)
            {
                // Each stored ServerFullPath is the pattern and path is the input, so the first
                // stored entry that matches wins, and a broad pattern stored earlier hides more
                // specific ones stored after it.
                if (Regex.IsMatch(path, data.ServerFullPath, RegexOptions.Compiled))
                {
                    return data.Permission;
                }
            }
            // With no match an empty string is returned, which DoChmod treats as no change.
            return string.Empty;
        }
        /// <summary>
        /// 指定されたファイルのパーミッションを返します。
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public string GetFilePermission(string path)
        {
            //パスを含んでいる文字列を検索する
            foreach (P0902Data data in this.file_permission)
            {
                if (Regex.IsMatch(path, data.ServerFullPath, RegexOptions.Compiled))
                {
                    return data.Permission;
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// ディレクトリのパーミッションを追加します。
        /// </summary>
        /// <param name="path">Regex可能</param>
        /// <param name="permission">3桁のパーミッション。変更なしは０</param>
        public void AddDirPermission(string path, string permission)
        {
            this.dir_permission.Add(path, permission);
        }
        /// <summary>
        /// ファイルのパーミッションを追加します。
        /// </summary>
        /// <param name="path">Regex可能</param>
        /// <param name="permission">3桁のパーミッション。変更なしは０</param>
        public void AddFilePermission(string path, string permission)
        {
            this.file_permission.Add(path, permission);
        }
        /// <summary>
        /// ディレクトリのパーミッションをクリアします。
        /// </summary>
        public void ClearDirPermission()
        {
            this.dir_permission.Clear();
        }
        /// <summary>
        /// ファイルのパーミッションをクリアします。
        /// </summary>
        public void ClearFilePermission()
        {
            this.file_permission.Clear();
        }
        /// <summary>
        /// 拡張子からバイナリか否か判定する
        /// </summary>
        /// <param name="extension"></param>
        /// <returns></returns>
        public static P0902List.TRANSFER_MODE GetTransferMode(string extension)
        {
            string ext;
            // A null or empty extension, as for a file name without a dot, gives ASCII.
            if (string.IsNullOrEmpty(extension))
            {
                return P0902List.TRANSFER_MODE.ASCII;
            }
            ext = extension;
            // Accepts the extension with or without its dot, since Path.GetExtension and
            // FileInfo.Extension include it. ".JPG" becomes "jpg", which is found in
            // BINARY_EXTENSION and gives BINARY; ".txt" is not listed and gives ASCII.
            if (extension.StartsWith("."))
            {
                ext = extension.Substring(1);
            }
            //配列中に存在していたらバイナリ
            if (BINARY_EXTENSION.IndexOf(ext.ToLower()) < 0)
            {
                return P0902List.TRANSFER_MODE.ASCII;
            }
            return P0902List.TRANSFER_MODE.BINARY;
        }

        /// <summary>
        /// ローカルのファイル情報を取得
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static P0902Data GetLocalFileData(string path)
        {
            // Only the local fields are filled; ServerFullPath and Permission are left unset.
            P0902Data data = new P0902Data();
            FileInfo fs = new FileInfo(path);
            data.LocalFullPath = fs.FullName;
            data.Name = fs.Name;
            data.Type = EntryType.File;
            data.FileSize = fs.Length;
            data.LastUpdate = fs.LastWriteTime;
            data.TransferMode = GetTransferMode(fs.Extension);
            return data;
        }

        /// <summary>
        /// ローカルのディレクトリ情報を取得
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static P0902Data GetLocalDirectoryData(string path)
        {
            // Directories get size 0 and no TransferMode.
            P0902Data data = new P0902Data();
            DirectoryInfo fs = new DirectoryInfo(path);
            data.LocalFullPath = fs.FullName;
            data.Name = fs.Name;
            data.Type = EntryType.Directory;
            data.FileSize = 0;
            data.LastUpdate = fs.LastWriteTime;
            return data;
        }

        /// <summary>
        /// 指定パス以下のローカルのディレクトリ、ファイル情報を取得する
        /// </summary>
        /// <param name="path"></param>
        /// <param name="localFileSize"></param>
        /// <param name="dir"></param>
        /// <param name="file"></param>
        public static void GetLocalDirectoryFile(string path, ref long localFileSize, P0902List dir, P0902List file)
        {
            // A missing path returns at once, leaving the lists and localFileSize unchanged.
            if (!Directory.Exists(path))
            {
                return;
            }
            // The files of a directory are added before its subdirectories, and each subdirectory
            // is added before its contents are scanned, so dir is parent-first, as in
            // GetServerDirectoryFileAsc.
            string[] files = Directory.GetFiles(path);
            foreach (string filename in files)
            {
                P0902Data data = GetLocalFileData(filename);
                // localFileSize is passed by ref, so it sums over the whole tree across recursive
                // calls. Files of 100 and 250 bytes here plus a 50-byte file in a subdirectory
                // leave it 400 larger.
                localFileSize += data.FileSize;
                file.Add(data);
            }

            files = Directory.GetDirectories(path);
            foreach (string filename in files)
            {
                dir.Add(GetLocalDirectoryData(filename));
                // This variant applies no exclusion filter.
                GetLocalDirectoryFile(filename, ref localFileSize, dir, file);
            }
        }

        /// <summary>
        /// 対象外以下のローカルのディレクトリ、ファイル情報を取得する
        /// </summary>
        /// <param name="path"></param>
        /// <param name="localFileSize"></param>
        /// <param name="dir"></param>
        /// <param name="file"></param>
        public static void GetLocalDirectoryFileDesc(string path, ref long localFileSize, P0902List dir, P0902List file, List<string> excludeDir)
        {
            // A missing path returns at once, leaving the lists and localFileSize unchanged.
            if (!Directory.Exists(path))
            {
                return;
            }

            //サブディレクトリから設定する
            string[] dirs = Directory.GetDirectories(path);
            // Subdirectories are handled first, and each is added only after its own subtree, so
            // dir is child-first, as in GetServerDirectoryFileDesc.
            foreach (string dirname in dirs)
            {
                bool foundFlg = false;
                if (excludeDir != null)
                {
                    foreach (string pattern in excludeDir)
                    {
                        // Each pattern is a regular expression searched anywhere in the full local
                        // directory path; a match skips that directory and everything below it. A
                        // null excludeDir excludes nothing.
                        if (Regex.IsMatch(dirname, pattern))
                        {
                            foundFlg = true;
                            break;
                        }
                    }
                }
                if (!foundFlg)
                {
                    GetLocalDirectoryFileDesc(dirname, ref localFileSize, dir, file, excludeDir);
                    dir.Add(GetLocalDirectoryData(dirname));
                }
            }
            // The files of this directory come after every entry from its subdirectories.
            string[] files = Directory.GetFiles(path);
            foreach (string filename in files)
            {
                P0902Data data = GetLocalFileData(filename);
                localFileSize += data.FileSize;
                file.Add(data);
            }

        }

        /// <summary>
        /// As an explicit interface implementation, Dispose is reachable only through an
        /// IDisposable reference, such as a using statement; other callers use Release.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.Release();
        }
    }

    /// <summary>
    /// FTPログウインドウが始まるイベント
    /// </summary>
    public delegate void FtpEventHandler(object sender, FtpEventArgs e);
}
