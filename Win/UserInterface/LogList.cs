/*
 * Writes log messages into a TextBox given at construction, one line per message, and can empty it
 * on request. Any failure raised by the control is rethrown as AdvanceException, carrying the
 * original exception text.
 */
using System;
using System.Windows.Forms;

using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// ログリストクラス
    /// </summary>
    public class LogList
    {
        #region -- フィールド --
        /// <summary>テキストボックス</summary>
        private TextBox _txt;
        #endregion

        #region -- コンストラクタ --
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="txt">テキストボックス</param>
        public LogList(TextBox txt)
        {
            this._txt = txt;
        }
        #endregion

        #region -- パブリックメソッド --
        /// <summary>
        /// ログの追加
        /// </summary>
        /// <param name="msg">メッセージ</param>
        public void Add(string msg)
        {
            try
            {
                msg += System.Environment.NewLine;

                // A disposed text box, for example one on a closed form, makes Add do nothing
                // instead of throwing.
                if (this._txt.IsDisposed == false)
                {
                    // If the new line would push the text past MaxLength, the whole log is wiped
                    // first rather than trimmed, so only the newest message remains.
                    if (this._txt.Text.Length + msg.Length > this._txt.MaxLength)
                    {
                        this._txt.Text = string.Empty;
                    }

                    // Places the caret at the end of the existing text, where AppendText then adds
                    // the message.
                    this._txt.SelectionStart = this._txt.Text.Length;
                    this._txt.AppendText(msg);
                }
            }
            catch (Exception ex)
            {
                throw new AdvanceException(ex.ToString());
            }
        }

        /// <summary>
        /// ログのクリア
        /// </summary>
        public void Clear()
        {
            try
            {
                this._txt.Clear();
            }
            catch (Exception ex)
            {
                throw new AdvanceException(ex.ToString());
            }
        }
        #endregion
    }
}
