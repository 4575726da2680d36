using System;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// FTPログイベントの引数
    /// </summary>
    public class FtpEventArgs : EventArgs
    {
        private string message;								// ログの文言

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">ログの文言</param>
        public FtpEventArgs(string message)
        {
            // Stored as passed with no null check, so handlers may get a null Message.
            this.message = message;
        }

        /// <summary>
        /// ログの文言
        /// </summary>
        public string Message
        {
            // Read-only; set only by the constructor.
            get { return message; }
        }
    }
}
