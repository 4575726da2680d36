/*
 * Holds one product-category record of the DT_ITEM_CATEGORY table and fills it from either a
 * database DataRow or one template line split into strings. Both SetData overloads overwrite all
 * three fields, so whichever runs last decides the state that the properties return.
 */
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// テーブル：DT_ITEM_CATEGORY（商品カテゴリ）のデータクラス
    /// </summary>
    public class DtItemCategoryData : AbstractDataClass
    {
        #region カラム名
        /// <summary>カラム名（サイトID）</summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>カラム名（商品カテゴリID）</summary>
        public const string COLUMN_CMD_CATEGORY_ID = "CMD_CATEGORY_ID";
        /// <summary>カラム名（商品カテゴリ名）</summary>
        public const string COLUMN_CMD_CATEGORY_NAME = "CMD_CATEGORY_NAME";
        #endregion

        #region 変数宣言
        /// <summary>サイトID</summary>
        private int siteId;
        /// <summary>商品カテゴリID</summary>
        private int cmdCategoryId;
        /// <summary>商品カテゴリ名</summary>
        private string cmdCategoryName;
        #endregion

        #region プロパティ
        /// <summary>サイトID</summary>
        public int SiteId
        {
            get { return siteId; }
            set { siteId = value; }
        }
        /// <summary>商品カテゴリID</summary>
        public int CmdCategoryId
        {
            get { return cmdCategoryId; }
            set { cmdCategoryId = value; }
        }
        /// <summary>商品カテゴリ名</summary>
        public string CmdCategoryName
        {
            get { return cmdCategoryName; }
            set { cmdCategoryName = value; }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// DataRowをセットする。
        /// </summary>
        /// <param name="row">DataRow</param>
        public override void SetData(System.Data.DataRow row)
        {
            // Columns are looked up by the name constants above, so a DataRow without one of them
            // makes the indexer throw, and any fields already assigned keep their new values.
            siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            cmdCategoryId = AdvanceUtil.ConvInt(row[COLUMN_CMD_CATEGORY_ID]);
            cmdCategoryName = AdvanceUtil.ConvString(row[COLUMN_CMD_CATEGORY_NAME]);
        }

        /// <summary>
        /// Stringの配列（テンプレートの1行）をセットする。サイトIDは現在のサイト。
        /// </summary>
        /// <param name="line">Stringの配列</param>
        public override void SetData(string[] line)
        {
            // Columns are read by position from INDEX_DATA_START: with start s, the category ID is
            // line[s] and the name is line[s+1], so the array needs at least s+2 entries.
            int c = INDEX_DATA_START;
            // The site ID does not use up a template position, so c is not advanced here.
            siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            cmdCategoryId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            cmdCategoryName = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
        }
        #endregion
    }
}
