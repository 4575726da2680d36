/*
 * Holds one row of the DT_PARTS_ITEM_INQUIRY table: integer site, parts and page IDs, a
 * CMD_BASIC_ID text value and an integer MAIN_ARTICLE_DISP value. SetData fills all five fields
 * either from a DataRow by column name or from a split CSV line by position, and each COLUMN_ and
 * TYPE_ pair gives a column's name and OleDbType.
 */
using System;
using System.Data.OleDb;
using System.Data;
using SHARP.Advance.Win.Common;


namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// テーブル：DT_PARTS_ITEM_INQUIRYのデータクラス
    /// 
    /// </summary>
    public class DtPartsItemInquiryData : AbstractDataClass
    {

        /// <summary>
        /// テーブル名
        /// </summary>
        public const string TABLE_NAME = "DT_PARTS_ITEM_INQUIRY";

        /// <summary>
        /// 列名：SITE_ID
        /// </summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>
        /// 型：SITE_ID
        /// </summary>
        public const OleDbType TYPE_SITE_ID = OleDbType.Integer;


        /// <summary>
        /// 列名：PARTS_ID
        /// </summary>
        public const string COLUMN_PARTS_ID = "PARTS_ID";
        /// <summary>
        /// 型：PARTS_ID
        /// </summary>
        public const OleDbType TYPE_PARTS_ID = OleDbType.Integer;


        /// <summary>
        /// 列名：PAGE_ID
        /// </summary>
        public const string COLUMN_PAGE_ID = "PAGE_ID";
        /// <summary>
        /// 型：PAGE_ID
        /// </summary>
        public const OleDbType TYPE_PAGE_ID = OleDbType.Integer;


        /// <summary>
        /// 列名：CMD_BASIC_ID
        /// </summary>
        public const string COLUMN_CMD_BASIC_ID = "CMD_BASIC_ID";
        /// <summary>
        /// 型：CMD_BASIC_ID
        /// </summary>
        public const OleDbType TYPE_CMD_BASIC_ID = OleDbType.Char;


        /// <summary>
        /// 列名：MAIN_ARTICLE_DISP
        /// </summary>
        public const string COLUMN_MAIN_ARTICLE_DISP = "MAIN_ARTICLE_DISP";
        /// <summary>
        /// 型：MAIN_ARTICLE_DISP
        /// </summary>
        public const OleDbType TYPE_MAIN_ARTICLE_DISP = OleDbType.Integer;


        /// <summary>
        /// After the site ID, the fields follow the CSV cell order; the site ID itself is not read
        /// from the line by the CSV overload.
        /// </summary>
        private int siteId;
        private int partsId;
        private int pageId;
        private string cmdBasicId;
        /// <summary>
        /// MAIN_ARTICLE_DISP is an Integer column held as an int, so it keeps whatever number
        /// SetData or the setter stores.
        /// </summary>
        private int mainArticleDisp;


        /// <summary>
        /// SiteID プロパティ
        /// サイト
        /// </summary>
        public int SiteId
        {
            get { return this.siteId; }
            set { this.siteId = value; }
        }


        /// <summary>
        /// PartsID プロパティ
        /// 
        /// </summary>
        public int PartsId
        {
            get { return this.partsId; }
            set { this.partsId = value; }
        }


        /// <summary>
        /// PageID プロパティ
        /// ページＩＤ
        /// </summary>
        public int PageId
        {
            get { return this.pageId; }
            set { this.pageId = value; }
        }


        /// <summary>
        /// CmdBasicID プロパティ
        /// 固定表示枠ＩＤ
        /// </summary>
        public string CmdBasicId
        {
            get { return this.cmdBasicId; }
            set { this.cmdBasicId = value; }
        }


        /// <summary>
        /// MainArticleDisp プロパティ
        /// 
        /// </summary>
        public int MainArticleDisp
        {
            get { return this.mainArticleDisp; }
            set { this.mainArticleDisp = value; }
        }



        /// <summary>
        /// 行の値をClassに格納します。
        /// </summary>
        /// <param name="row">読み込む行データ</param>
        public override void SetData(DataRow row)
        {
            // Each column is looked up by name; a missing one makes the DataRow indexer throw
            // ArgumentException after any earlier fields were already set.
            this.siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            this.partsId = AdvanceUtil.ConvInt(row[COLUMN_PARTS_ID]);
            this.pageId = AdvanceUtil.ConvInt(row[COLUMN_PAGE_ID]);
            this.cmdBasicId = AdvanceUtil.ConvString(row[COLUMN_CMD_BASIC_ID]);
            this.mainArticleDisp = AdvanceUtil.ConvInt(row[COLUMN_MAIN_ARTICLE_DISP]);
        }


        /// <summary>
        /// 行の値をClassに格納します。
        /// </summary>
        /// <param name="line">読み込むcsvの行データ</param>
        public override void SetData(String[] line)
        {
            int c = INDEX_DATA_START; //１（システム管理用）を読み飛ばす 
            // The site ID comes from AdvanceProperties.SiteId, so every object loaded from a CSV
            // gets the same site ID whatever the line holds.
            this.siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            // Each c++ reads the current cell and then advances: the parts ID is at
            // INDEX_DATA_START, the page ID at +1, CMD_BASIC_ID at +2 and MAIN_ARTICLE_DISP at +3.
            this.partsId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            this.pageId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            this.cmdBasicId = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // The integer cells pass NULL_VALUE_INT and the text cell NULL_VALUE_STRING as the
            // second argument; a line with fewer than INDEX_DATA_START + 4 cells makes the indexer
            // throw IndexOutOfRangeException.
            this.mainArticleDisp = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
        }
    }
}
