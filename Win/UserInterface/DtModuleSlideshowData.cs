/*
 * Holds one DT_MODULE_SLIDESHOW record: the site and module IDs, a title, a change interval and
 * eight separate image path slots. It is filled by either of two AbstractDataClass.SetData
 * overrides. The DataRow overload looks up each value by its COLUMN_ constant. The string-array
 * overload walks a template line from INDEX_DATA_START in a fixed order and takes the site ID from
 * AdvanceProperties.SiteId. Both convert values through AdvanceUtil.ConvInt or ConvString, and the
 * properties are plain accessors over the fields.
 */
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// テーブル：DT_MODULE_SLIDESHOW（モジュールスライドショー）のデータクラス
    /// </summary>
    public class DtModuleSlideshowData : AbstractDataClass
    {
        #region カラム名
        /// <summary>カラム名（サイトID）</summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>カラム名（モジュールID）</summary>
        public const string COLUMN_MODULE_ID = "MODULE_ID";
        /// <summary>カラム名（タイトル）</summary>
        public const string COLUMN_SHOW_TITLE = "SHOW_TITLE";
        /// <summary>カラム名（切替間隔）</summary>
        public const string COLUMN_CHANGE_INTERVAL = "CHANGE_INTERVAL";
        /// <summary>カラム名（画像1）</summary>
        public const string COLUMN_IMAGE_PATH1 = "IMAGE_PATH1";
        /// <summary>カラム名（画像2）</summary>
        public const string COLUMN_IMAGE_PATH2 = "IMAGE_PATH2";
        /// <summary>カラム名（画像3）</summary>
        public const string COLUMN_IMAGE_PATH3 = "IMAGE_PATH3";
        /// <summary>カラム名（画像4）</summary>
        public const string COLUMN_IMAGE_PATH4 = "IMAGE_PATH4";
        /// <summary>カラム名（画像5）</summary>
        public const string COLUMN_IMAGE_PATH5 = "IMAGE_PATH5";
        /// <summary>カラム名（画像6）</summary>
        public const string COLUMN_IMAGE_PATH6 = "IMAGE_PATH6";
        /// <summary>カラム名（画像7）</summary>
        public const string COLUMN_IMAGE_PATH7 = "IMAGE_PATH7";
        /// <summary>カラム名（画像8）</summary>
        public const string COLUMN_IMAGE_PATH8 = "IMAGE_PATH8";
        #endregion

        #region 変数宣言
        /// <summary>サイトID</summary>
        private int siteId;
        /// <summary>モジュールID</summary>
        private int moduleId;
        /// <summary>タイトル</summary>
        private string showTitle;
        /// <summary>切替間隔</summary>
        private int changeInterval;
        /// <summary>画像1</summary>
        private string imagePath1;
        /// <summary>画像2</summary>
        private string imagePath2;
        /// <summary>画像3</summary>
        private string imagePath3;
        /// <summary>画像4</summary>
        private string imagePath4;
        /// <summary>画像5</summary>
        private string imagePath5;
        /// <summary>画像6</summary>
        private string imagePath6;
        /// <summary>画像7</summary>
        private string imagePath7;
        /// <summary>画像8</summary>
        private string imagePath8;
        #endregion

        #region プロパティ
        /// <summary>サイトID</summary>
        public int SiteId
        {
            get { return siteId; }
            set { siteId = value; }
        }
        /// <summary>モジュールID</summary>
        public int ModuleId
        {
            get { return moduleId; }
            set { moduleId = value; }
        }
        /// <summary>タイトル</summary>
        public string ShowTitle
        {
            get { return showTitle; }
            set { showTitle = value; }
        }
        /// <summary>切替間隔</summary>
        public int ChangeInterval
        {
            get { return changeInterval; }
            set { changeInterval = value; }
        }
        /// <summary>画像1</summary>
        public string ImagePath1
        {
            // Like the other properties, the image path setters store the value as given, without
            // the AdvanceUtil conversion that SetData applies.
            get { return imagePath1; }
            set { imagePath1 = value; }
        }
        /// <summary>画像2</summary>
        public string ImagePath2
        {
            get { return imagePath2; }
            set { imagePath2 = value; }
        }
        /// <summary>画像3</summary>
        public string ImagePath3
        {
            get { return imagePath3; }
            set { imagePath3 = value; }
        }
        /// <summary>画像4</summary>
        public string ImagePath4
        {
            get { return imagePath4; }
            set { imagePath4 = value; }
        }
        /// <summary>画像5</summary>
        public string ImagePath5
        {
            get { return imagePath5; }
            set { imagePath5 = value; }
        }
        /// <summary>画像6</summary>
        public string ImagePath6
        {
            get { return imagePath6; }
            set { imagePath6 = value; }
        }
        /// <summary>画像7</summary>
        public string ImagePath7
        {
            get { return imagePath7; }
            set { imagePath7 = value; }
        }
        /// <summary>画像8</summary>
        public string ImagePath8
        {
            get { return imagePath8; }
            set { imagePath8 = value; }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// DataRowをセットする。
        /// </summary>
        /// <param name="row">DataRow</param>
        public override void SetData(System.Data.DataRow row)
        {
            // DataRow's string indexer throws ArgumentException for a missing column, so the
            // source query must select all twelve COLUMN_ names. The site ID is read from the row
            // here, unlike the template overload.
            siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            moduleId = AdvanceUtil.ConvInt(row[COLUMN_MODULE_ID]);
            showTitle = AdvanceUtil.ConvString(row[COLUMN_SHOW_TITLE]);
            changeInterval = AdvanceUtil.ConvInt(row[COLUMN_CHANGE_INTERVAL]);
            // Each image slot is read by its own column name, so an empty IMAGE_PATH2 leaves
            // imagePath3 through imagePath8 in their own slots rather than shifting them down.
            imagePath1 = AdvanceUtil.ConvString(row[COLUMN_IMAGE_PATH1]);
            imagePath2 = AdvanceUtil.ConvString(row[COLUMN_IMAGE_PATH2]);
            imagePath3 = AdvanceUtil.ConvString(row[COLUMN_IMAGE_PATH3]);
            imagePath4 = AdvanceUtil.ConvString(row[COLUMN_IMAGE_PATH4]);
            imagePath5 = AdvanceUtil.ConvString(row[COLUMN_IMAGE_PATH5]);
            imagePath6 = AdvanceUtil.ConvString(row[COLUMN_IMAGE_PATH6]);
            imagePath7 = AdvanceUtil.ConvString(row[COLUMN_IMAGE_PATH7]);
            imagePath8 = AdvanceUtil.ConvString(row[COLUMN_IMAGE_PATH8]);
        }

        /// <summary>
        /// Stringの配列（テンプレートの1行）をセットする。サイトIDは現在のサイト。
        /// </summary>
        /// <param name="line">Stringの配列</param>
        public override void SetData(string[] line)
        {
            // c is a cursor that each read uses and then advances, so the line must list moduleId,
            // showTitle, changeInterval and then images 1 to 8 in that order. That is eleven
            // slots, INDEX_DATA_START through INDEX_DATA_START + 10, so a line with fewer than
            // INDEX_DATA_START + 11 entries throws IndexOutOfRangeException.
            int c = INDEX_DATA_START;
            // The template line has no site ID column, so the record belongs to whichever site
            // AdvanceProperties.SiteId names when SetData is called.
            siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            moduleId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            showTitle = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            changeInterval = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            // The image paths start three slots after INDEX_DATA_START: imagePath1 is
            // line[INDEX_DATA_START + 3] and imagePath8 is line[INDEX_DATA_START + 10]. Inserting
            // a field before them would shift every image by one.
            imagePath1 = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            imagePath2 = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            imagePath3 = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            imagePath4 = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            imagePath5 = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            imagePath6 = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            imagePath7 = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // This is the last read and leaves c at INDEX_DATA_START + 11; any further entries in
            // the line are ignored.
            imagePath8 = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
        }
        #endregion
    }
}
