using System;
using SHARP.Advance.Win.Common;
using System.Data;
using System.Data.OleDb;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// DT_MODULE_USER_AUTHテーブルの項目クラスです。
    /// </summary>
    public partial class DtModuleUserAuthData : AbstractDataClass
    {
        /// <summary>
        /// テーブル名
        /// </summary>
        public const string TABLE_NAME = "DT_MODULE_USER_AUTH";

        /// <summary>
        /// サイトIDのカラム名
        /// </summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>
        /// モジュールIDのカラム名
        /// </summary>
        public const string COLUMN_MODULE_ID = "MODULE_ID";
        /// <summary>
        /// タイトルのカラム名
        /// </summary>
        public const string COLUMN_TITLE = "TITLE";
        /// <summary>
        /// フォント種類のカラム名
        /// </summary>
        public const string COLUMN_FONT_KIND = "FONT_KIND";
        /// <summary>
        /// サイズ区分のカラム名
        /// </summary>
        public const string COLUMN_SIZE_KIND = "SIZE_KIND";
        /// <summary>
        /// 文字色のカラム名
        /// </summary>
        public const string COLUMN_CHAR_COLOR = "CHAR_COLOR";
        /// <summary>
        /// 背景色のカラム名
        /// </summary>
        public const string COLUMN_BKCOLOR = "BKCOLOR";
        /// <summary>
        /// 背景画像パスのカラム名
        /// </summary>
        public const string COLUMN_BKGRND_IMG_PATH = "BKGRND_IMG_PATH";

        /// <summary>
        /// サイトIDのDB登録型
        /// </summary>
        public const OleDbType TYPE_SITE_ID = OleDbType.Integer;
        /// <summary>
        /// モジュールIDのDB登録型
        /// </summary>
        public const OleDbType TYPE_MODULE_ID = OleDbType.Integer;
        /// <summary>
        /// タイトルのDB登録型
        /// </summary>
        public const OleDbType TYPE_TITLE = OleDbType.VarChar;
        /// <summary>
        /// フォント種類のDB登録型
        /// </summary>
        public const OleDbType TYPE_FONT_KIND = OleDbType.VarChar;
        /// <summary>
        /// サイズ区分のDB登録型
        /// </summary>
        public const OleDbType TYPE_SIZE_KIND = OleDbType.Char;
        /// <summary>
        /// 文字色のDB登録型
        /// </summary>
        public const OleDbType TYPE_CHAR_COLOR = OleDbType.Char;
        /// <summary>
        /// 背景色のDB登録型
        /// </summary>
        public const OleDbType TYPE_BKCOLOR = OleDbType.Char;
        /// <summary>
        /// 背景画像パスのDB登録型
        /// </summary>
        public const OleDbType TYPE_BKGRND_IMG_PATH = OleDbType.VarChar; 


        /// <summary>
        /// サイトID
        /// </summary>
        private int siteId;
        /// <summary>
        /// モジュールID
        /// </summary>
        private int moduleId;
        /// <summary>
        /// タイトル
        /// </summary>
        private string title;
        /// <summary>
        /// フォント種類
        /// </summary>
        private string fontKind;
        /// <summary>
        /// サイズ区分
        /// </summary>
        private string sizeKind;
        /// <summary>
        /// 文字色
        /// </summary>
        private string charColor;
        /// <summary>
        /// 背景色
        /// </summary>
        private string bkcolor;
        /// <summary>
        /// 背景画像パス
        /// </summary>
        private string bkgrndImgPath;

        /// <summary>
        /// サイトIDフィールドに、値を設定/取得します。<para />
        /// <see cref="Advance.Win.Common.AdvanceProperties.SiteId"/> 現在選択されているサイトID<para />  
        /// </summary>
        public int SiteId
        {
            // Plain field access. The constructor already fills this from the current site, and
            // SetData(DataRow) replaces it with the row's value.
            set { siteId = value; }
            get { return siteId; }
        }

        /// <summary>
        /// モジュールIDフィールドに、値を設定/取得します。<para />
        /// <see cref="SHARP.Advance.Win.UserInterface.DtModuleData.ModuleId"/> DT_MODULE.MODULE_ID <para />  
        /// </summary>
        public int ModuleId
        {
            set { moduleId = value; }
            get { return moduleId; }
        }

        /// <summary>
        /// タイトルフィールドに、値を設定/取得します。<para />
        /// DT_MODULE_USER_AUTH.TITLE <para />  
        /// </summary>
        public string Title
        {
            set { title = value; }
            get { return title; }
        }

        /// <summary>
        /// フォント種類フィールドに、値を設定/取得します。<para />
        /// DT_MODULE_USER_AUTH.FONT_KIND <para />  
        /// </summary>
        public string FontKind
        {
            set { fontKind = value; }
            get { return fontKind; }
        }

        /// <summary>
        /// サイズ区分フィールドに、値を設定/取得します。<para />
        /// DT_MODULE_USER_AUTH.SIZE_KIND <para />  
        /// </summary>
        public string SizeKind
        {
            set { sizeKind = value; }
            get { return sizeKind; }
        }

        /// <summary>
        /// 文字色フィールドに、値を設定/取得します。<para />
        /// DT_MODULE_USER_AUTH.CHAR_COLOR <para />  
        /// </summary>
        public string CharColor
        {
            set { charColor = value; }
            get { return charColor; }
        }

        /// <summary>
        /// 背景色フィールドに、値を設定/取得します。<para />
        /// DT_MODULE_USER_AUTH.BKCOLOR <para />  
        /// </summary>
        public string Bkcolor
        {
            set { bkcolor = value; }
            get { return bkcolor; }
        }

        /// <summary>
        /// 背景画像パスフィールドに、値を設定/取得します。<para />
        /// DT_MODULE_USER_AUTH.BKGRND_IMG_PATH <para />  
        /// </summary>
        public string BkgrndImgPath
        {
            set { bkgrndImgPath = value; }
            get { return bkgrndImgPath; }
        }


        /// <summary>
        /// このテーブルのカラムの値に対してデータを設定します。
        /// </summary>
        /// <param name="row">このテーブルの列の値が設定される行</param>
        public override void SetData(DataRow row)
        {
            // Read by column name, so all eight columns must exist in the row. Only the eight
            // column fields are replaced; FontType, FontSize, ForeColor, BackColor and Image keep
            // their current values.
            siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            moduleId = AdvanceUtil.ConvInt(row[COLUMN_MODULE_ID]);
            title = AdvanceUtil.ConvString(row[COLUMN_TITLE]);
            fontKind = AdvanceUtil.ConvString(row[COLUMN_FONT_KIND]);
            sizeKind = AdvanceUtil.ConvString(row[COLUMN_SIZE_KIND]);
            charColor = AdvanceUtil.ConvString(row[COLUMN_CHAR_COLOR]);
            bkcolor = AdvanceUtil.ConvString(row[COLUMN_BKCOLOR]);
            bkgrndImgPath = AdvanceUtil.ConvString(row[COLUMN_BKGRND_IMG_PATH]);
        }

        /// <summary>
        /// このテーブルのカラムの値に対してデータを設定します。
        /// </summary>
        /// <param name="line">このテーブルの列の値が設定される行</param>
        public override void SetData(string[] line)
        {
            // Seven cells are read after INDEX_DATA_START in field order: module ID, title, font
            // kind, size kind, character color, background color, background image path. line
            // needs at least INDEX_DATA_START + 7 entries. A short line throws
            // IndexOutOfRangeException after the earlier fields are already overwritten.
            int c = INDEX_DATA_START; // 1始まりです。

            // Always the current site, the same source the constructor uses. The line carries no
            // site ID and c does not advance here.
            siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            // Replaces the module ID the constructor took from the current module; the line's
            // value wins.
            moduleId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            title = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            fontKind = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            sizeKind = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            charColor = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            bkcolor = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            bkgrndImgPath = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
        }
    }
}
