/*
 * Holds one message definition as plain strings: its code, its text, and the names of the button
 * set, icon and default button that AdvanceMessageBox maps onto Windows Forms dialog options.
 */
using System.Windows.Forms;

namespace SHARP.Advance.Win.Common
{
    /// <summary>
    /// AdvanceMessageInfo メッセージ情報クラス
    /// </summary>
    public class AdvanceMessageInfo
    {
        #region 変数
        // メッセージコード
        private string _id;
        // メッセージ
        private string _message;
        // MessageBoxのButtonType
        private string _buttonType;
        // MessageBoxのIconType
        private string _iconType;
        // MessageBoxのDefaultButton
        private string _defaultButton;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// AdvanceMessageInfo コンストラクタ
        /// </summary>
        public AdvanceMessageInfo()
        {
            // All fields start as empty strings rather than null, so a fresh instance shows an
            // empty message with AdvanceMessageBox's fallbacks: OK button, Information icon,
            // Button1 default.
            _id = string.Empty;
            _message = string.Empty;
            _buttonType = string.Empty;
            _iconType = string.Empty;
            _defaultButton = string.Empty;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// プロパティ IDを取得(設定) するメソッド
        /// </summary>
        public string Id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// プロパティ メッセージを取得(設定) するメソッド
        /// </summary>
        public string Message
        {
            get
            {
                return _message;
            }

            set
            {
                _message = value;
            }
        }

        /// <summary>
        /// プロパティ ButtonTypeを取得(設定) するメソッド
        /// </summary>
        public string ButtonType
        {
            // AdvanceMessageBox recognises OK, OKCancel, YesNo and YesNoCancel, matched
            // case-sensitively; the setter accepts any string, including null.
            get
            {
                return _buttonType;
            }

            set
            {
                _buttonType = value;
            }
        }

        /// <summary>
        /// プロパティ IconTypeを取得(設定) するメソッド
        /// </summary>
        public string IconType
        {
            // Recognised values are Error, Information, Question and Warning; anything else is
            // shown as Information.
            get
            {
                return _iconType;
            }

            set
            {
                _iconType = value;
            }
        }

        /// <summary>
        /// プロパティ DefaultButtonを取得(設定) するメソッド
        /// </summary>
        public string DefaultButton
        {
            // Recognised values are Button1, Button2 and Button3; anything else selects Button1.
            get
            {
                return _defaultButton;
            }

            set
            {
                _defaultButton = value;
            }
        }
        #endregion
    }
}
