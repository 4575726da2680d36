// Stand-in for Dart.PowerTCP.SecureFtp (the PowerTCP FTP client component, not served by any registry).
// Only the types and members FTPProcess and P0902List use; the FTP work is handed on to FluentFTP.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FluentFTP;
using FluentFTP.Exceptions;

namespace Dart.PowerTCP.SecureFtp
{
    #region 列挙型
    /// <summary>Invoke で送るFTPコマンド</summary>
    public enum FtpCommand
    {
        ChangeWorkingDirectory,
        MakeDirectory,
        Noop,
        /// <summary>引数の文字列をそのまま送る</summary>
        Quote,
        RemoveDirectory
    }

    /// <summary>転送の型</summary>
    public enum FileType
    {
        Ascii,
        Binary
    }

    /// <summary>格納の仕方（Replace：上書き）</summary>
    public enum StoreType
    {
        Replace
    }

    /// <summary>一覧の項目の種類</summary>
    public enum EntryType
    {
        File,
        Directory,
        Symlink
    }

    /// <summary>一覧の形式（Unix：LIST の一覧、Username：名前だけの一覧）</summary>
    public enum ListingFormat
    {
        Unix,
        Username
    }
    #endregion

    #region デリゲート・イベント引数
    /// <summary>通信の記録のイベント</summary>
    public delegate void SegmentEventHandler(object sender, SegmentEventArgs e);

    /// <summary>転送の進捗のイベント</summary>
    public delegate void FtpProgressEventHandler(object sender, FtpProgressEventArgs e);

    /// <summary>通信の記録（1行）</summary>
    public class SegmentEventArgs : EventArgs
    {
        private string segment;

        internal SegmentEventArgs(string segment)
        {
            this.segment = segment;
        }

        public override string ToString()
        {
            return segment;
        }
    }

    /// <summary>転送の進捗</summary>
    public class FtpProgressEventArgs : EventArgs
    {
        internal FtpProgressEventArgs(long count, long length)
        {
            Count = count;
            Length = length;
        }

        /// <summary>転送したバイト数</summary>
        public long Count { get; private set; }

        /// <summary>ファイルのバイト数（不明は -1）</summary>
        public long Length { get; private set; }
    }
    #endregion

    /// <summary>サーバが否定応答を返したときの例外</summary>
    public class ProtocolException : Exception
    {
        public ProtocolException(string message) : base(message)
        {
        }
    }

    /// <summary>コマンドの応答</summary>
    public class Invoke
    {
        private string reply;

        internal Invoke(string reply)
        {
            this.reply = reply;
        }

        public override string ToString()
        {
            return reply;
        }
    }

    /// <summary>転送したファイル</summary>
    public class FtpFile
    {
        internal FtpFile(long count)
        {
            Count = count;
        }

        /// <summary>転送したバイト数</summary>
        public long Count { get; private set; }
    }

    /// <summary>サーバのディレクトリ一覧</summary>
    public class Listing : List<ListEntry>
    {
        private string text;

        internal Listing(ListingFormat format, string text)
        {
            Format = format;
            this.text = text;
        }

        public ListingFormat Format { get; private set; }

        /// <summary>サーバが返した一覧のテキスト</summary>
        public override string ToString()
        {
            return text;
        }
    }

    /// <summary>一覧の1項目</summary>
    public class ListEntry
    {
        internal ListEntry(FtpListItem item)
        {
            Type = item.Type == FtpObjectType.Directory ? EntryType.Directory
                 : item.Type == FtpObjectType.Link ? EntryType.Symlink : EntryType.File;
            Name = item.Name;
            Size = item.Size;
            Permissions = item.RawPermissions;
            TimeStamp = Regex.Match(item.Input, @"[A-Z][a-z]{2} +\d{1,2} +(\d{1,2}:\d{2}|\d{4})").Value;
        }

        public EntryType Type { get; private set; }

        public string Name { get; private set; }

        public long Size { get; private set; }

        /// <summary>属性（例 "-rw-r--r--"）</summary>
        public string Permissions { get; private set; }

        /// <summary>更新日時（一覧のままの文字列。例 "Jan 05 12:34"、"Jan 05 2010"）</summary>
        public string TimeStamp { get; private set; }
    }

    /// <summary>
    /// FTPクライアント。最初のコマンドで Server に接続してログインする。
    /// 否定応答は ProtocolException になる。
    /// </summary>
    public class Ftp : Component
    {
        #region プライベート変数
        private FtpClient client;
        private bool abort;
        #endregion

        #region プロパティ
        public string Server { get; set; }

        public int ServerPort { get; set; } = 21;

        public string Username { get; set; }

        public string Password { get; set; }

        /// <summary>タイムアウト（ミリ秒）</summary>
        public int Timeout { get; set; }

        public bool Passive { get; set; }

        /// <summary>転送中に画面のメッセージを処理するか</summary>
        public bool DoEvents { get; set; }

        public FileType FileType { get; set; }

        /// <summary>
        /// Nothing in this stub reads StoreType; Put chooses between overwriting and resuming from
        /// Restart alone, unlike PowerTCP, where StoreType selects how Put stores the file.
        /// </summary>
        public StoreType StoreType { get; set; }

        /// <summary>途中から再開するか</summary>
        public bool Restart { get; set; }

        /// <summary>最大転送速度（バイト/秒、0 は無制限）</summary>
        public int MaxTransferRate { get; set; }

        public bool Connected
        {
            get { return client != null && client.IsConnected; }
        }

        /// <summary>コマンドまたは転送の最中か</summary>
        public bool Busy { get; private set; }
        #endregion

        #region イベント
        public event EventHandler ConnectedChanged;

        public event SegmentEventHandler Trace;

        public event FtpProgressEventHandler Progress;
        #endregion

        #region パブリックメソッド
        /// <summary>コマンドを送る</summary>
        public Invoke Invoke(FtpCommand command, string parameters = null)
        {
            string line;
            switch (command)
            {
                case FtpCommand.ChangeWorkingDirectory: line = "CWD " + parameters; break;
                case FtpCommand.MakeDirectory: line = "MKD " + parameters; break;
                case FtpCommand.RemoveDirectory: line = "RMD " + parameters; break;
                case FtpCommand.Noop: line = "NOOP"; break;
                default: line = parameters; break;
            }
            FtpReply reply = Run(() => client.Execute(line));
            if (!reply.Success)
            {
                throw new ProtocolException(reply.Code + " " + reply.Message);
            }
            return new Invoke(reply.Code + " " + reply.Message);
        }

        /// <summary>カレントディレクトリ</summary>
        public string GetDirectory()
        {
            return Run(() => client.GetWorkingDirectory());
        }

        /// <summary>ファイルを格納する（FileType の型で）</summary>
        public FtpFile Put(string localFileName, string remoteFileName)
        {
            return Run(() =>
            {
                client.Config.UploadDataType = FileType == FileType.Binary ? FtpDataType.Binary : FtpDataType.ASCII;
                FtpStatus status = client.UploadFile(localFileName, remoteFileName, Restart ? FtpRemoteExists.Resume : FtpRemoteExists.Overwrite,
                    false, FtpVerify.None, OnProgress(new FileInfo(localFileName).Length));
                if (status == FtpStatus.Failed)
                {
                    throw new ProtocolException("STOR " + remoteFileName);
                }
                return new FtpFile(new FileInfo(localFileName).Length);
            });
        }

        /// <summary>ファイルを取得する（FileType の型で）</summary>
        public FtpFile Get(string remoteFileName, string localFileName)
        {
            return Run(() =>
            {
                client.Config.DownloadDataType = FileType == FileType.Binary ? FtpDataType.Binary : FtpDataType.ASCII;
                FtpStatus status = client.DownloadFile(localFileName, remoteFileName, Restart ? FtpLocalExists.Resume : FtpLocalExists.Overwrite,
                    FtpVerify.None, OnProgress(client.GetFileSize(remoteFileName)));
                if (status == FtpStatus.Failed)
                {
                    throw new ProtocolException("RETR " + remoteFileName);
                }
                return new FtpFile(new FileInfo(localFileName).Length);
            });
        }

        /// <summary>ファイルを1つ削除する（FTPProcess は recursive、wildcards を false で呼ぶ）</summary>
        public FtpFile[] Delete(string remoteFileSpec, bool recursive, bool wildcards)
        {
            return Run(() =>
            {
                client.DeleteFile(remoteFileSpec);
                return new FtpFile[] { new FtpFile(0) };
            });
        }

        /// <summary>一覧を取得する（空文字はカレントディレクトリ。full が false なら名前だけ）</summary>
        public Listing List(string remoteFileSpec, bool full)
        {
            return Run(() =>
            {
                string path = remoteFileSpec == string.Empty ? client.GetWorkingDirectory() : remoteFileSpec;
                if (!full)
                {
                    return new Listing(ListingFormat.Username, string.Join(Environment.NewLine, client.GetNameListing(path)));
                }
                FtpListItem[] items = client.GetListing(path, FtpListOption.ForceList);
                Listing listing = new Listing(ListingFormat.Unix, string.Join(Environment.NewLine, Array.ConvertAll(items, i => i.Input)));
                foreach (FtpListItem item in items)
                {
                    listing.Add(new ListEntry(item));
                }
                return listing;
            });
        }

        /// <summary>転送を中止する</summary>
        public void AbortTransfer()
        {
            abort = true;
        }

        /// <summary>切断する</summary>
        public void Close()
        {
            client.Disconnect();
            if (ConnectedChanged != null)
            {
                ConnectedChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        #region プライベートメソッド
        /// <summary>接続してから work を行う。否定応答は ProtocolException にする</summary>
        private T Run<T>(Func<T> work)
        {
            if (!Connected)
            {
                Connect();
            }
            Busy = true;
            try
            {
                return work();
            }
            catch (FtpCommandException ex)
            {
                throw new ProtocolException(ex.CompletionCode + " " + ex.Message);
            }
            finally
            {
                Busy = false;
            }
        }

        /// <summary>接続してログインする</summary>
        private void Connect()
        {
            if (client != null)
            {
                client.Dispose();
            }
            client = new FtpClient(Server, new NetworkCredential(Username, Password), ServerPort);
            client.LegacyLogger = (level, message) =>
            {
                if (Trace != null)
                {
                    Trace(this, new SegmentEventArgs(message));
                }
            };
            client.Config.ConnectTimeout = Timeout;
            client.Config.ReadTimeout = Timeout;
            client.Config.DataConnectionConnectTimeout = Timeout;
            client.Config.DataConnectionReadTimeout = Timeout;
            client.Config.DataConnectionType = Passive ? FtpDataConnectionType.AutoPassive : FtpDataConnectionType.AutoActive;
            // FluentFTP takes the limit in KiB per second, so the bytes-per-second value is
            // divided by 1024 with truncation: 51200 gives 50, and any rate from 1 to 1023 gives
            // 0, which FluentFTP treats as no limit, whereas PowerTCP would still cap the rate.
            client.Config.UploadRateLimit = (uint)(MaxTransferRate / 1024);
            client.Config.DownloadRateLimit = (uint)(MaxTransferRate / 1024);
            client.Connect();
            if (ConnectedChanged != null)
            {
                ConnectedChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>転送の進捗を Progress で知らせ、AbortTransfer されていれば転送を止める</summary>
        private Action<FtpProgress> OnProgress(long length)
        {
            abort = false;
            return p =>
            {
                if (Progress != null)
                {
                    Progress(this, new FtpProgressEventArgs(p.TransferredBytes, length));
                }
                if (DoEvents)
                {
                    Application.DoEvents();
                }
                if (abort)
                {
                    throw new OperationCanceledException();
                }
            };
        }
        #endregion

        #region 破棄
        protected override void Dispose(bool disposing)
        {
            if (disposing && client != null)
            {
                client.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
