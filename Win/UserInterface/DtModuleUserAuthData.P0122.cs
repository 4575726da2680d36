/*
 * Holds the display settings of one DT_MODULE_USER_AUTH row as strings: font kind, font size, text
 * color, background color and background image path. A new instance already carries the configured
 * site and module ids. That lets it serve directly as the lookup key for
 * DtModuleUserAuthDataAccess.GetModuleData, which then fills the setting fields in place. The same
 * object is later passed to DtModuleUserAuthDataAccess.Update to write the settings back.
 */
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// クラス名：DtModuleUserAuthData
    /// <p>クラス概要：DT_MODULE_USER_AUTHテーブルデータクラス<br />
    /// </p>
    /// </summary>
    public partial class DtModuleUserAuthData
    {
        #region ==================== メンバ変数 =============
        /// <summary>
        /// 字体
        /// </summary>
        private string _fontType;

        /// <summary>
        /// サイズ
        /// </summary>
        private string _fontSize;

        /// <summary>
        /// 文字色
        /// </summary>
        private string _foreColor;

        /// <summary>
        /// 背景色
        /// </summary>
        private string _backColor;

        /// <summary>
        /// 背景画像
        /// </summary>
        private string _image;
        #endregion

        #region //==================== プロパティ =============

        /// <summary>
        /// 字体のget/setアクセス
        /// </summary>
        public string FontType
        {
            get { return _fontType; }
            set { _fontType = value; }
        }

        /// <summary>
        /// サイズのget/setアクセス
        /// </summary>
        public string FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; }
        }

        /// <summary>
        /// 文字色のget/setアクセス
        /// </summary>
        public string ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; }
        }

        /// <summary>
        /// 背景色のget/setアクセス
        /// </summary>
        public string BackColor
        {
            get { return _backColor; }
            set { _backColor = value; }
        }

        /// <summary>
        /// 背景画像のget/setアクセス
        /// </summary>
        public string Image
        {
            get { return _image; }
            set { _image = value; }
        }

        #endregion

        #region //==================== コンストラクタ =============

        /// <summary>
        /// DtModuleUserAuthDataコンストラクタ<br />
        /// <p>コンストラクタの概要。<br />
        /// メンバ変数の初期化処理。<br />
        /// </p>
        /// </summary>
        public DtModuleUserAuthData()
        {
            // Site and module ids come from application-wide properties, converted with
            // AdvanceUtil.ConvInt. They become the SITE_ID and MODULE_ID parameters whenever this
            // object is read or written.
            siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            moduleId = AdvanceUtil.ConvInt(AdvanceProperties.ModuleId);
            title = string.Empty;
            // Every setting starts as an empty string rather than null, so a fresh object holds
            // empty text until GetModuleData or a caller assigns real values.
            _fontType = string.Empty;
            _fontSize = string.Empty;
            _foreColor = string.Empty;
            _backColor = string.Empty;
            _image = string.Empty;
        }
        #endregion
    }
}
