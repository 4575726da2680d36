/*
 * Holds one DT_MODULE record as seven typed fields, filled by either of two overrides of
 * AbstractDataClass.SetData. One reads a System.Data.DataRow by column name, using the COLUMN_
 * constants; the other reads one template line already split into strings. The template path reads
 * consecutive array slots starting at INDEX_DATA_START and takes the site ID from
 * AdvanceProperties.SiteId instead of from the line. Each value is converted through
 * AdvanceUtil.ConvInt or ConvString, and the properties expose the fields with plain get and set
 * and no checks.
 */
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// テーブル：DT_MODULE（モジュール）のデータクラス
    /// </summary>
    public class DtModuleData : AbstractDataClass
    {
        #region カラム名
        /// <summary>カラム名（サイトID）</summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>カラム名（モジュールID）</summary>
        public const string COLUMN_MODULE_ID = "MODULE_ID";
        /// <summary>カラム名（モジュール名）</summary>
        public const string COLUMN_MODULE_NAME = "MODULE_NAME";
        /// <summary>カラム名（モジュール種別）</summary>
        public const string COLUMN_MODULE_TYPE = "MODULE_TYPE";
        /// <summary>カラム名（候補の表示順）</summary>
        public const string COLUMN_MODULE_STOCK_DISP = "MODULE_STOCK_DISP";
        /// <summary>カラム名（サイドバーの表示順）</summary>
        public const string COLUMN_SIDEBAR_DISP = "SIDEBAR_DISP";
        /// <summary>カラム名（配置場所）</summary>
        public const string COLUMN_SIDE_KBN = "SIDE_KBN";
        #endregion

        #region 変数宣言
        /// <summary>サイトID</summary>
        private int siteId;
        /// <summary>モジュールID</summary>
        private int moduleId;
        /// <summary>モジュール名</summary>
        private string moduleName;
        /// <summary>モジュール種別</summary>
        private string moduleType;
        /// <summary>候補の表示順</summary>
        private int moduleStockDisp;
        /// <summary>サイドバーの表示順</summary>
        private int sidebarDisp;
        /// <summary>配置場所</summary>
        private string sideKbn;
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
        /// <summary>モジュール名</summary>
        public string ModuleName
        {
            get { return moduleName; }
            set { moduleName = value; }
        }
        /// <summary>モジュール種別</summary>
        public string ModuleType
        {
            get { return moduleType; }
            set { moduleType = value; }
        }
        /// <summary>候補の表示順</summary>
        public int ModuleStockDisp
        {
            get { return moduleStockDisp; }
            set { moduleStockDisp = value; }
        }
        /// <summary>サイドバーの表示順</summary>
        public int SidebarDisp
        {
            get { return sidebarDisp; }
            set { sidebarDisp = value; }
        }
        /// <summary>配置場所</summary>
        public string SideKbn
        {
            get { return sideKbn; }
            set { sideKbn = value; }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// DataRowをセットする。
        /// </summary>
        /// <param name="row">DataRow</param>
        public override void SetData(System.Data.DataRow row)
        {
            // DataRow's string indexer throws ArgumentException when a column is absent, so the
            // query that produced the row must select all seven COLUMN_ names. The site ID comes
            // from the row here, unlike the template overload.
            siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            moduleId = AdvanceUtil.ConvInt(row[COLUMN_MODULE_ID]);
            moduleName = AdvanceUtil.ConvString(row[COLUMN_MODULE_NAME]);
            moduleType = AdvanceUtil.ConvString(row[COLUMN_MODULE_TYPE]);
            moduleStockDisp = AdvanceUtil.ConvInt(row[COLUMN_MODULE_STOCK_DISP]);
            sidebarDisp = AdvanceUtil.ConvInt(row[COLUMN_SIDEBAR_DISP]);
            sideKbn = AdvanceUtil.ConvString(row[COLUMN_SIDE_KBN]);
        }

        /// <summary>
        /// Stringの配列（テンプレートの1行）をセットする。サイトIDは現在のサイト。
        /// </summary>
        /// <param name="line">Stringの配列</param>
        public override void SetData(string[] line)
        {
            // c is a cursor into the line: each read uses it and then advances it, so the six
            // fields must appear in exactly this order. moduleId is at line[INDEX_DATA_START] and
            // sideKbn at line[INDEX_DATA_START + 5]; a shorter array throws
            // IndexOutOfRangeException.
            int c = INDEX_DATA_START;
            // The template line carries no site ID, so the record is stamped with whichever site
            // AdvanceProperties.SiteId holds when SetData runs; loading the same template under
            // another current site gives a different siteId.
            siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            moduleId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            moduleName = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            moduleType = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            moduleStockDisp = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            sidebarDisp = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            sideKbn = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
        }
        #endregion
    }
}
