/*
 * Holds one record of the DT_PARTS_ITEM table: site, parts and page numbers, a CMD_BASIC_ID string
 * and an integer MAIN_ARTICLE_DISP. The DataRow overload of SetData reads each column by name. The
 * string-array overload reads four consecutive elements from INDEX_DATA_START and takes the site
 * number from AdvanceProperties.SiteId. The array order follows the column constants after
 * SITE_ID.
 */
using System;
using System.Data;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    public class DtPartsItemData : AbstractDataClass
    {
        #region テーブル名
        /// <summary>テーブル名</summary>
        public const string TABLE_NAME = "DT_PARTS_ITEM";
        #endregion

        #region カラム名
        /// <summary>カラム名Site Id</summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>カラム名Parts Id</summary>
        public const string COLUMN_PARTS_ID = "PARTS_ID";
        /// <summary>カラム名Page Id</summary>
        public const string COLUMN_PAGE_ID = "PAGE_ID";
        /// <summary>カラム名Cmd Basic Id</summary>
        public const string COLUMN_CMD_BASIC_ID = "CMD_BASIC_ID";
        /// <summary>カラム名Main Article Disp</summary>
        public const string COLUMN_MAIN_ARTICLE_DISP = "MAIN_ARTICLE_DISP";
        #endregion

        #region フィールドタイプ
        /// <summary>フィールドタイプSite Id</summary>
        public const OleDbType TYPE_SITE_ID = OleDbType.Integer;
        /// <summary>フィールドタイプParts Id</summary>
        public const OleDbType TYPE_PARTS_ID = OleDbType.Integer;
        /// <summary>フィールドタイプPage Id</summary>
        public const OleDbType TYPE_PAGE_ID = OleDbType.Integer;
        /// <summary>フィールドタイプCmd Basic Id</summary>
        public const OleDbType TYPE_CMD_BASIC_ID = OleDbType.Char;
        /// <summary>フィールドタイプMain Article Disp</summary>
        public const OleDbType TYPE_MAIN_ARTICLE_DISP = OleDbType.Integer;
        #endregion

        #region 変数宣言
        /// <summary>Site Id</summary>
	    private int siteId;
        /// <summary>Parts Id</summary>
	    private int partsId;
        /// <summary>Page Id</summary>
	    private int pageId;
        /// <summary>Cmd Basic Id</summary>
	    private string cmdBasicId;
        /// <summary>Main Article Disp</summary>
	    private int mainArticleDisp;
        #endregion

        #region プロパティ
        public int SiteId
        {
	        get { return siteId; }
	        set { siteId = value; }
        }

        public int PartsId
        {
	        get { return partsId; }
	        set { partsId = value; }
        }

        public int PageId
        {
	        get { return pageId; }
	        set { pageId = value; }
        }

        public string CmdBasicId
        {
	        get { return cmdBasicId; }
	        set { cmdBasicId = value; }
        }

        public int MainArticleDisp
        {
	        get { return mainArticleDisp; }
	        set { mainArticleDisp = value; }
        }

        #endregion
        /// <summary>
        /// DataRowをセットする。
        /// </summary>
        /// <param name="row">DataRow</param>
        public override void SetData(System.Data.DataRow row)
        {
            // Each column is looked up by name, and a missing one throws before the later fields
            // are assigned.
            siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            partsId = AdvanceUtil.ConvInt(row[COLUMN_PARTS_ID]);
            pageId = AdvanceUtil.ConvInt(row[COLUMN_PAGE_ID]);
            // CMD_BASIC_ID is a Char column, kept as a string through ConvString.
            cmdBasicId = AdvanceUtil.ConvString(row[COLUMN_CMD_BASIC_ID]);
            mainArticleDisp = AdvanceUtil.ConvInt(row[COLUMN_MAIN_ARTICLE_DISP]);
        }
        /// <summary>
        /// Stringの配列をセットする。
        /// </summary>
        /// <param name="line">Stringの配列</param>
        public override void SetData(string[] line)
        {
            // The cursor starts at the inherited INDEX_DATA_START and moves one element per read.
            int c = INDEX_DATA_START;
            // The site number comes from AdvanceProperties.SiteId, not the array, so every record
            // loaded this way belongs to the current site.
            siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            // With INDEX_DATA_START = s, partsId is line[s], pageId is line[s+1], cmdBasicId is
            // line[s+2] and mainArticleDisp is line[s+3].
            partsId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            pageId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            cmdBasicId = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // The array needs at least s+4 elements. A shorter one throws IndexOutOfRangeException
            // after the first three fields have been overwritten.
            mainArticleDisp = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
        }
    }
}
