/*
 * Shows a message dialog for a message code. The code is resolved by an AdvanceMessageFactory into
 * an AdvanceMessageInfo, whose string settings for buttons, icon and default button are mapped
 * onto Windows Forms enums before MessageBox.Show is called. Every public Show overload and both
 * unknown-error helpers go through CreateMessageBox, which returns the user's DialogResult.
 * Unrecognised setting strings fall back to an OK button, the Information icon and Button1 as the
 * default.
 */
using System.Windows.Forms;

namespace SHARP.Advance.Win.Common
{
    /// <summary>
    /// メッセージボックスクラス
    /// </summary>
    public class AdvanceMessageBox
    {
        /// <summary>
        /// Created once per instance in the constructor and used by every Show overload to look up
        /// message text and settings by code.
        /// </summary>
        private AdvanceMessageFactory factory;

        /// <summary>
        /// Message code shown by both ShowUnKnownError overloads.
        /// </summary>
        private const string ERROR_E004 = "E004";

        /// <summary>
        /// AdvanceMessageBoxクラスのコンストラクタ
        /// </summary>
        public AdvanceMessageBox()
        {
            this.factory = new AdvanceMessageFactory();
        }

        /// <summary>
        /// Showメソッドのオーバーロード
        /// </summary>
        /// <param name="id">メッセージコード</param>
        /// <returns>戻り値</returns>
        public DialogResult Show(string id)
        {
            AdvanceMessageInfo ami = factory.GetMessage(id);
            return this.CreateMessageBox(ami);
        }

        /// <summary>
        /// Showメソッドのオーバーロード
        /// </summary>
        /// <param name="id">メッセージコード</param>
        /// <param name="replaceItem">置換え文字</param>
        /// <returns>戻り値</returns>
        public DialogResult Show(string id, params string[] replaceItem)
        {
            // The replacement strings are passed to the factory, which builds the final text. A
            // call with only the id binds to the single-argument overload instead, so this path is
            // used only when extra strings are given.
            AdvanceMessageInfo ami = factory.GetMessage(id, replaceItem);
            return this.CreateMessageBox(ami);
        }

        /// <summary>
        /// Showメソッドのオーバーロード
        /// </summary>
        /// <param name="id">メッセージコード</param>
        /// <param name="defaultButton">デフォルトボタン</param>
        /// <returns>戻り値</returns>
        public DialogResult Show(string id, MessageBoxDefaultButton defaultButton)
        {
            // The default button goes through the factory rather than straight to MessageBox, so
            // it affects the dialog only through the info's DefaultButton string, which
            // CreateMessageBox maps back to the enum.
            AdvanceMessageInfo ami = factory.GetMessage(id, defaultButton);
            return this.CreateMessageBox(ami);
        }

        /// <summary>
        /// ExceptionHandlingの表示
        /// </summary>
        /// <returns>戻り値</returns>
        public DialogResult ShowUnKnownError()
        {
            return this.Show(ERROR_E004);
        }

        /// <summary>
        /// ExceptionHandlingの表示
        /// </summary>
        /// <param name="obj">引数なしのオーバーライド用</param>
        /// <returns>戻り値</returns>
        public DialogResult ShowUnKnownError(object obj)
        {
            // Shows the same E004 message as the parameterless overload; the argument does not
            // change the result.
            return this.Show(ERROR_E004);
        }

        /// <summary>
        /// メッセージボックスを表示する
        /// </summary>
        /// <param name="ami">AdvanceMessageInfo</param>
        /// <returns>戻り値</returns>
        private DialogResult CreateMessageBox(AdvanceMessageInfo ami)
        {
            //メッセージボックスの内容生成
            string strMessage = ami.Message;
            //メッセージボックスのタイトル生成
            string strTitle = "アイスワン";
            MessageBoxButtons btnType;
            // Strings are matched exactly and case-sensitively; for example "ok" or an empty
            // string falls through to the default OK button.
            switch (ami.ButtonType)
            {
                case "OK":
                    btnType = MessageBoxButtons.OK;
                    break;
                case "OKCancel":
                    btnType = MessageBoxButtons.OKCancel;
                    break;
                // A YesNo message is shown with OK and Cancel buttons; the result is translated
                // back to Yes or No after the dialog closes.
                case "YesNo":
                    btnType = MessageBoxButtons.OKCancel;
                    break;
                case "YesNoCancel":
                    btnType = MessageBoxButtons.YesNoCancel;
                    break;
                default:
                    btnType = MessageBoxButtons.OK;
                    break;
            }

            MessageBoxIcon iconType;
            // Unknown or empty icon strings fall back to Information.
            switch (ami.IconType)
            {
                case "Error":
                    iconType = MessageBoxIcon.Error;
                    break;
                case "Information":
                    iconType = MessageBoxIcon.Information;
                    break;
                case "Question":
                    iconType = MessageBoxIcon.Question;
                    break;
                case "Warning":
                    iconType = MessageBoxIcon.Warning;
                    break;
                default:
                    iconType = MessageBoxIcon.Information;
                    break;
            }

            MessageBoxDefaultButton defaultButton;

            // Any other value, including the empty string of a freshly constructed
            // AdvanceMessageInfo, selects Button1.
            switch (ami.DefaultButton)
            {
                case "Button1":
                    defaultButton = MessageBoxDefaultButton.Button1;
                    break;
                case "Button2":
                    defaultButton = MessageBoxDefaultButton.Button2;
                    break;
                case "Button3":
                    defaultButton = MessageBoxDefaultButton.Button3;
                    break;
                default:
                    defaultButton = MessageBoxDefaultButton.Button1;
                    break;
            }
            // メッセージボックスを表示する
            DialogResult dr = MessageBox.Show(strMessage, strTitle, btnType, iconType, defaultButton);
            // For YesNo, OK becomes Yes and Cancel becomes No, so callers compare against Yes/No
            // even though the dialog showed OK/Cancel; closing with Esc returns Cancel and
            // therefore No.
            if (ami.ButtonType == "YesNo")
            {
                switch (dr)
                {
                    case DialogResult.OK:
                        dr = DialogResult.Yes;
                        break;
                    case DialogResult.Cancel:
                        dr = DialogResult.No;
                        break;
                }
            }
            return dr;
        }
    }
}
