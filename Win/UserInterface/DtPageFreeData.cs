/*
 * Holds one record of the DT_PAGE_FREE table: site and page numbers, a BKCOLOR string, a
 * BKGRND_IMG_PATH string, an integer DIS_NUM_PAGE, and the PAGE_TURNING_NEXT and PAGE_TURNING_LAST
 * strings. The DataRow overload of SetData copies each column by name. The string-array overload
 * reads six consecutive elements from INDEX_DATA_START and takes the site number from
 * AdvanceProperties.SiteId. The positional order matches the column constants after SITE_ID, so
 * reordering either one changes which input element lands in which field.
 */
using System;
using System.Data;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// The properties only pass values to and from their fields. Nothing here ties PageId to an
    /// existing page or limits DisNumPage.
    /// </summary>
    public class DtPageFreeData : AbstractDataClass
    {
        #region テーブル名
        /// <summary>テーブル名</summary>
        public const string TABLE_NAME = "DT_PAGE_FREE";
        #endregion

        #region カラム名
        /// <summary>カラム名Site Id</summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>カラム名Page Id</summary>
        public const string COLUMN_PAGE_ID = "PAGE_ID";
        /// <summary>カラム名Bkcolor</summary>
        public const string COLUMN_BKCOLOR = "BKCOLOR";
        /// <summary>カラム名Bkgrnd Img Path</summary>
        public const string COLUMN_BKGRND_IMG_PATH = "BKGRND_IMG_PATH";
        /// <summary>カラム名Dis Num Page</summary>
        public const string COLUMN_DIS_NUM_PAGE = "DIS_NUM_PAGE";
        /// <summary>カラム名Page Turning Next</summary>
        public const string COLUMN_PAGE_TURNING_NEXT = "PAGE_TURNING_NEXT";
        /// <summary>カラム名Page Turning Last</summary>
        public const string COLUMN_PAGE_TURNING_LAST = "PAGE_TURNING_LAST";
        #endregion

        #region フィールドタイプ
        /// <summary>フィールドタイプSite Id</summary>
        public const OleDbType TYPE_SITE_ID = OleDbType.Integer;
        /// <summary>フィールドタイプPage Id</summary>
        public const OleDbType TYPE_PAGE_ID = OleDbType.Integer;
        /// <summary>フィールドタイプBkcolor</summary>
        public const OleDbType TYPE_BKCOLOR = OleDbType.Char;
        /// <summary>フィールドタイプBkgrnd Img Path</summary>
        public const OleDbType TYPE_BKGRND_IMG_PATH = OleDbType.VarChar;
        /// <summary>フィールドタイプDis Num Page</summary>
        public const OleDbType TYPE_DIS_NUM_PAGE = OleDbType.Integer;
        /// <summary>フィールドタイプPage Turning Next</summary>
        public const OleDbType TYPE_PAGE_TURNING_NEXT = OleDbType.VarChar;
        /// <summary>フィールドタイプPage Turning Last</summary>
        public const OleDbType TYPE_PAGE_TURNING_LAST = OleDbType.VarChar;
        #endregion

        #region 変数宣言
        /// <summary>Site Id</summary>
	    private int siteId;
        /// <summary>Page Id</summary>
	    private int pageId;
        /// <summary>Bkcolor</summary>
	    private string bkcolor;
        /// <summary>Bkgrnd Img Path</summary>
	    private string bkgrndImgPath;
        /// <summary>Dis Num Page</summary>
	    private int disNumPage;
        /// <summary>Page Turning Next</summary>
	    private string pageTurningNext;
        /// <summary>Page Turning Last</summary>
	    private string pageTurningLast;
        #endregion

        #region プロパティ
        public int SiteId
        {
	        get { return siteId; }
	        set { siteId = value; }
        }

        public int PageId
        {
	        get { return pageId; }
	        set { pageId = value; }
        }

        public string Bkcolor
        {
	        get { return bkcolor; }
	        set { bkcolor = value; }
        }

        public string BkgrndImgPath
        {
	        get { return bkgrndImgPath; }
	        set { bkgrndImgPath = value; }
        }

        public int DisNumPage
        {
	        get { return disNumPage; }
	        set { disNumPage = value; }
        }

        public string PageTurningNext
        {
	        get { return pageTurningNext; }
	        set { pageTurningNext = value; }
        }

        public string PageTurningLast
        {
	        get { return pageTurningLast; }
	        set { pageTurningLast = value; }
        }

        #endregion
        /// <summary>
        /// DataRowをセットする。
        /// </summary>
        /// <param name="row">DataRow</param>
        public override void SetData(System.Data.DataRow row)
        {
            // Each column is looked up by name, and a missing column throws before the remaining
            // fields are assigned.
            siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            pageId = AdvanceUtil.ConvInt(row[COLUMN_PAGE_ID]);
            // BKCOLOR is declared as a Char column but is stored as a string through ConvString,
            // just like the VarChar columns.
            bkcolor = AdvanceUtil.ConvString(row[COLUMN_BKCOLOR]);
            bkgrndImgPath = AdvanceUtil.ConvString(row[COLUMN_BKGRND_IMG_PATH]);
            disNumPage = AdvanceUtil.ConvInt(row[COLUMN_DIS_NUM_PAGE]);
            pageTurningNext = AdvanceUtil.ConvString(row[COLUMN_PAGE_TURNING_NEXT]);
            pageTurningLast = AdvanceUtil.ConvString(row[COLUMN_PAGE_TURNING_LAST]);
        }
        /// <summary>
        /// Stringの配列をセットする。
        /// </summary>
        /// <param name="line">Stringの配列</param>
        public override void SetData(string[] line)
        {
            // The cursor starts at the inherited INDEX_DATA_START, and every line[c++] reads one
            // element and then moves one place right.
            int c = INDEX_DATA_START;
            // The site number is taken from AdvanceProperties.SiteId instead of the array, so no
            // element is spent on it.
            siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            // With INDEX_DATA_START = s, pageId is line[s], bkcolor is line[s+1], bkgrndImgPath is
            // line[s+2], disNumPage is line[s+3], and the two page-turning values are line[s+4]
            // and line[s+5].
            pageId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            bkcolor = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            bkgrndImgPath = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            disNumPage = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            pageTurningNext = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // The array needs at least s+6 elements. A shorter one throws IndexOutOfRangeException
            // after the earlier fields have already been overwritten.
            pageTurningLast = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
        }
    }
}
