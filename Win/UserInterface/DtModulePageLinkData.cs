/*
 * Holds one DT_MODULE_PAGE_LINK record in ten fields and fills them from one of two sources: a
 * DataRow read by column name, or a string array read by position. The COLUMN_ constants name the
 * columns used by the DataRow path. The TYPE_ constants give the OleDb type of each column, for
 * code that builds parameters. The string-array path does not read the site ID from the array. It
 * takes the ID from AdvanceProperties.SiteId, so records loaded that way belong to whichever site
 * is selected at that moment. The properties read and write the same fields that both SetData
 * methods overwrite.
 */
using System;
using SHARP.Advance.Win.Common;
using System.Data;
using System.Data.OleDb;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// DT_MODULE_PAGE_LINKテーブルの項目クラスです。
    /// </summary>
    public class DtModulePageLinkData : AbstractDataClass
    {
        /// <summary>
        /// テーブル名
        /// </summary>
        public const string TABLE_NAME = "DT_MODULE_PAGE_LINK";

        /// <summary>
        /// サイトIDのカラム名
        /// </summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>
        /// モジュールIDのカラム名
        /// </summary>
        public const string COLUMN_MODULE_ID = "MODULE_ID";
        /// <summary>
        /// 表示機能設定のカラム名
        /// </summary>
        public const string COLUMN_DISP_SETTING = "DISP_SETTING";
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
        /// カテゴリアイコンのカラム名
        /// </summary>
        public const string COLUMN_CATEGORY_ICON = "CATEGORY_ICON";
        /// <summary>
        /// アイコン①メニュー名のカラム名
        /// </summary>
        public const string COLUMN_FIRST_ICON_SET = "FIRST_ICON_SET";
        /// <summary>
        /// アイコン②メニュー名のカラム名
        /// </summary>
        public const string COLUMN_SECOND_ICON_SET = "SECOND_ICON_SET";

        /// <summary>
        /// サイトIDのDB登録型
        /// </summary>
        public const OleDbType TYPE_SITE_ID = OleDbType.Integer;
        /// <summary>
        /// モジュールIDのDB登録型
        /// </summary>
        public const OleDbType TYPE_MODULE_ID = OleDbType.Integer;
        /// <summary>
        /// 表示機能設定のDB登録型
        /// </summary>
        public const OleDbType TYPE_DISP_SETTING = OleDbType.Char;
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
        /// カテゴリアイコンのDB登録型
        /// </summary>
        public const OleDbType TYPE_CATEGORY_ICON = OleDbType.VarChar;
        /// <summary>
        /// アイコン①メニュー名のDB登録型
        /// </summary>
        public const OleDbType TYPE_FIRST_ICON_SET = OleDbType.VarChar;
        /// <summary>
        /// アイコン②メニュー名のDB登録型
        /// </summary>
        public const OleDbType TYPE_SECOND_ICON_SET = OleDbType.VarChar;

       /// <summary>
        /// サイトID
        /// </summary>
        private int siteId;
        /// <summary>
        /// モジュールID
        /// </summary>
        private int moduleId;
        /// <summary>
        /// 表示機能設定
        /// </summary>
        private string dispSetting;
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
        /// カテゴリアイコン
        /// </summary>
        private string categoryIcon;
        /// <summary>
        /// アイコン①メニュー名
        /// </summary>
        private string firstIconSet;
        /// <summary>
        /// アイコン②メニュー名
        /// </summary>
        private string secondIconSet;

        /// <summary>
        /// サイトIDフィールドに、値を設定/取得します。<para />
        /// <see cref="Advance.Win.Common.AdvanceProperties.SiteId"/> 現在選択されているサイトID<para />  
        /// </summary>
        public int SiteId
        {
            // Any int is stored as given, including zero and negative values. The next SetData
            // call overwrites it.
            set { siteId = value; }
            get { return siteId; }
        }

        /// <summary>
        /// モジュールIDフィールドに、値を設定/取得します。<para />
        /// <see cref="SHARP.Advance.Win.UserInterface.DtModuleData.ModuleId"/> DT_MODULE_PAGE_LINK.MODULE_ID <para />  
        /// </summary>
        public int ModuleId
        {
            // No check is made here that this ID exists as a module. The value is stored
            // unchanged.
            set { moduleId = value; }
            get { return moduleId; }
        }

        /// <summary>
        /// 表示機能設定フィールドに、値を設定/取得します。<para />
        /// DT_MODULE_PAGE_LINK.DISP_SETTING <para />  
        /// </summary>
        public string DispSetting
        {
            // The string is kept as given, with no length check against the fixed-length Char type
            // declared for this column in TYPE_DISP_SETTING.
            set { dispSetting = value; }
            get { return dispSetting; }
        }

        /// <summary>
        /// フォント種類フィールドに、値を設定/取得します。<para />
        /// DT_MODULE_PAGE_LINK.FONT_KIND <para />  
        /// </summary>
        public string FontKind
        {
            set { fontKind = value; }
            get { return fontKind; }
        }

        /// <summary>
        /// サイズ区分フィールドに、値を設定/取得します。<para />
        /// DT_MODULE_PAGE_LINK.SIZE_KIND <para />  
        /// </summary>
        public string SizeKind
        {
            set { sizeKind = value; }
            get { return sizeKind; }
        }

        /// <summary>
        /// 文字色フィールドに、値を設定/取得します。<para />
        /// DT_MODULE_PAGE_LINK.CHAR_COLOR <para />  
        /// </summary>
        public string CharColor
        {
            set { charColor = value; }
            get { return charColor; }
        }

        /// <summary>
        /// 背景色フィールドに、値を設定/取得します。<para />
        /// DT_MODULE_PAGE_LINK.BKCOLOR <para />  
        /// </summary>
        public string Bkcolor
        {
            set { bkcolor = value; }
            get { return bkcolor; }
        }

        /// <summary>
        /// カテゴリアイコンフィールドに、値を設定/取得します。<para />
        /// DT_MODULE_PAGE_LINK.CATEGORY_ICON <para />  
        /// </summary>
        public string CategoryIcon
        {
            set { categoryIcon = value; }
            get { return categoryIcon; }
        }

        /// <summary>
        /// アイコン①メニュー名フィールドに、値を設定/取得します。<para />
        /// DT_MODULE_PAGE_LINK.FIRST_ICON_SET <para /> 
        /// </summary>
        public string FirstIconSet
        {
            // FirstIconSet and SecondIconSet are separate fields. Setting one leaves the other
            // unchanged.
            set { firstIconSet = value; }
            get { return firstIconSet; }
        }

        /// <summary>
        /// アイコン②メニュー名フィールドに、値を設定/取得します。<para />
        /// DT_MODULE_PAGE_LINK.SECOND_ICON_SET <para />  
        /// </summary>
        public string SecondIconSet
        {
            set { secondIconSet = value; }
            get { return secondIconSet; }
        }


        /// <summary>
        /// このテーブルのカラムの値に対してデータを設定します。
        /// </summary>
        /// <param name="row">このテーブルの列の値が設定される行</param>
        public override void SetData(DataRow row)
        {
            // Each column is looked up by name, so the row's table must contain all ten COLUMN_
            // names. A missing column makes the DataRow indexer throw ArgumentException at that
            // line, and the fields assigned before it keep their new values.
            siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            moduleId = AdvanceUtil.ConvInt(row[COLUMN_MODULE_ID]);
            // The eight string columns all go through ConvString. ConvInt is used only for the two
            // key columns, matching their Integer TYPE_ constants.
            dispSetting = AdvanceUtil.ConvString(row[COLUMN_DISP_SETTING]);
            fontKind = AdvanceUtil.ConvString(row[COLUMN_FONT_KIND]);
            sizeKind = AdvanceUtil.ConvString(row[COLUMN_SIZE_KIND]);
            charColor = AdvanceUtil.ConvString(row[COLUMN_CHAR_COLOR]);
            bkcolor = AdvanceUtil.ConvString(row[COLUMN_BKCOLOR]);
            categoryIcon = AdvanceUtil.ConvString(row[COLUMN_CATEGORY_ICON]);
            firstIconSet = AdvanceUtil.ConvString(row[COLUMN_FIRST_ICON_SET]);
            secondIconSet = AdvanceUtil.ConvString(row[COLUMN_SECOND_ICON_SET]);
        }

        /// <summary>
        /// このテーブルのカラムの値に対してデータを設定します。
        /// </summary>
        /// <param name="line">このテーブルの列の値が設定される行</param>
        public override void SetData(string[] line)
        {
            int c = INDEX_DATA_START; // 1始まりです。

            // The site ID is not taken from the array. It comes from the currently selected site,
            // so the first array cell read, at index c, is the module ID.
            siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            // c++ reads the cell and then advances, so the nine values sit in consecutive cells
            // from INDEX_DATA_START in this order: module ID, display setting, font kind, size
            // kind, text color, background color, category icon, first icon set, second icon set.
            // If INDEX_DATA_START is 1, moduleId comes from line[1] and secondIconSet from
            // line[9]. The array then needs at least ten cells, and a shorter one throws
            // IndexOutOfRangeException partway through, after some fields have been replaced.
            moduleId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            // Each string cell is passed to the conversion with NULL_VALUE_STRING as a second
            // argument, and the integer cell above is passed with NULL_VALUE_INT.
            dispSetting = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            fontKind = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            sizeKind = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            charColor = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            bkcolor = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            categoryIcon = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            firstIconSet = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // This final c++ leaves c one past the last cell read. Because c is a local, nothing
            // carries over to the next call.
            secondIconSet = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
        }
    }

}
