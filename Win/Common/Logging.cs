/*
 * Appends one line per call to ais1.log in the AdvanceProperties.AppPath folder, carrying a
 * timestamp, a level and the type name given to the constructor. Every instance shares one static
 * lock, so threads in this process never interleave partial lines.
 */
using System;
using System.IO;

namespace SHARP.Advance.Win.Common
{
    /// <summary>
    /// ログ出力を行うクラスです。
    /// プログラムと同じフォルダのログファイルへ、時刻・レベル・型名を付けて1行ずつ書き込みます。
    /// </summary>
    public class Logging
    {
        #region 定数
        /// <summary>ログファイル名</summary>
        private const string LOG_FILE_NAME = "ais1.log";
        #endregion

        #region プライベート変数定義
        /// <summary>書き込みを直列化するためのロック</summary>
        private static readonly object _lock = new object();
        /// <summary>出力元の型名</summary>
        private string _typeName;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">出力元の型</param>
        public Logging(Type type)
        {
            // A null type gives an empty name instead of throwing, which leaves two spaces before
            // the dash in each line.
            _typeName = type == null ? string.Empty : type.FullName;
        }
        #endregion

        #region パブリックメソッド
        /// <summary>デバッグログを出力します。</summary>
        public void Debug(string message)
        {
            Write("DEBUG", message);
        }

        /// <summary>情報ログを出力します。</summary>
        public void Info(string message)
        {
            Write("INFO", message);
        }

        /// <summary>エラーログを出力します。</summary>
        public void Error(string message)
        {
            Write("ERROR", message);
        }

        /// <summary>例外をエラーログに出力します。</summary>
        public void Error(Exception ex)
        {
            // Exception.ToString includes the stack trace, so one entry may span several lines of
            // the file.
            Write("ERROR", ex.ToString());
        }

        /// <summary>致命的エラーログを出力します。</summary>
        public void Fatal(string message)
        {
            Write("FATAL", message);
        }
        #endregion

        #region プライベートメソッド
        /// <summary>
        /// ログファイルへ1行書き込みます。
        /// </summary>
        private void Write(string level, string message)
        {
            // The timestamp is local time with millisecond precision.
            string line = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + " " + level + " " + _typeName + " - " + message;
            lock (_lock)
            {
                // The file is opened, appended and closed on every call; a write error throws out
                // of the logging call itself, including calls made inside catch blocks.
                File.AppendAllText(Path.Combine(AdvanceProperties.AppPath, LOG_FILE_NAME), line + Environment.NewLine);
            }
        }
        #endregion
    }
}
