using System;
using SHARP.Advance.Win.Common;
using System.Data;
using System.Data.OleDb;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// DT_PAGEテーブルの項目クラスです。
    /// </summary>
    public class DtPageOutsideLinkData : AbstractDataClass
    {
        /// <summary>
        /// テーブル名
        /// </summary>
        public const string TABLE_NAME = "DT_PAGE_OUTSIDE_LINK";

        /// <summary>
        /// サイトIDのカラム名
        /// </summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>
        /// ページIDのカラム名
        /// </summary>
        public const string COLUMN_PAGE_ID = "PAGE_ID";
        /// <summary>
        /// 外部リンクパスのカラム名
        /// </summary>
        public const string COLUMN_LINK_AHEAD = "LINK_AHEAD";
        /// <summary>
        /// 別ウインドウで開くのカラム名
        /// </summary>
        public const string COLUMN_WINDOW_OPR = "WINDOW_OPR";


        /// <summary>
        /// サイトIDのDB登録型
        /// </summary>
        public const OleDbType TYPE_SITE_ID = OleDbType.Integer;
        /// <summary>
        /// ページIDのDB登録型
        /// </summary>
        public const OleDbType TYPE_PAGE_ID = OleDbType.Integer;
        /// <summary>
        /// 外部リンクパスのDB登録型
        /// </summary>
        public const OleDbType TYPE_LINK_AHEAD = OleDbType.VarChar;
        /// <summary>
        /// 別ウインドウで開くのDB登録型
        /// </summary>
        public const OleDbType TYPE_WINDOW_OPR = OleDbType.Boolean;

        /// <summary>
        /// サイトID
        /// </summary>
        private int siteId;
        /// <summary>
        /// ページID
        /// </summary>
        private int pageId;
        /// <summary>
        /// 外部リンクパス
        /// </summary>
        private string linkAhead;
        /// <summary>
        /// 別ウインドウで開く
        /// </summary>
        private bool windowOpr;


        /// <summary>
        /// サイトIDフィールドに、値を設定/取得します。<para />
        /// <see cref="Advance.Win.Common.AdvanceProperties.SiteId"/> 現在選択されているサイトID<para />  
        /// </summary>
        public int SiteId
        {
            set { siteId = value; }
            get { return siteId; }
        }

        /// <summary>
        /// ページIDフィールドに、値を設定/取得します。<para />
        /// <see cref="SHARP.Advance.Win.UserInterface.DtPageData.PageId"/> DT_PAGE.PAGE_ID <para />  
        /// </summary>
        public int PageId
        {
            set { pageId = value; }
            get { return pageId; }
        }

        /// <summary>
        /// 外部リンクパスフィールドに、値を設定/取得します。<para />
        /// DT_PAGE.LINK_AHEAD <para />  
        /// </summary>
        public string LinkAhead
        {
            set { linkAhead = value; }
            get { return linkAhead; }
        }

        /// <summary>
        /// 別ウインドウで開くフィールドに、値を設定/取得します。<para />
        /// DT_PAGE.WINDOW_OPR <para />  
        /// </summary>
        public bool WindowOpr
        {
            set { windowOpr = value; }
            get { return windowOpr; }
        }


        /// <summary>
        /// このテーブルのカラムの値に対してデータを設定します。
        /// </summary>
        /// <param name="row">このテーブルの列の値が設定される行</param>
        public override void SetData(DataRow row)
        {
            // Columns are looked up by name, so column order in the row does not matter, but a row
            // without one of these columns makes the DataRow indexer throw. Here SITE_ID is read
            // from the row itself, unlike the string-array overload.
            siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            pageId = AdvanceUtil.ConvInt(row[COLUMN_PAGE_ID]);
            linkAhead = AdvanceUtil.ConvString(row[COLUMN_LINK_AHEAD]);
            windowOpr = AdvanceUtil.ConvBoolean(row[COLUMN_WINDOW_OPR]);
        }

        /// <summary>
        /// このテーブルのカラムの値に対してデータを設定します。
        /// </summary>
        /// <param name="line">このテーブルの列の値が設定される行</param>
        public override void SetData(string[] line)
        {
            // Fields are taken in a fixed order starting at INDEX_DATA_START, one per c++. Three
            // fields are read, so line must hold at least INDEX_DATA_START + 3 entries or indexing
            // throws.
            int c = INDEX_DATA_START; // 1始まりです。

            // The site ID is not part of the line. It always comes from AdvanceProperties.SiteId,
            // so the first line field read is the page ID.
            siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            pageId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            linkAhead = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // The window flag passes false as its fallback, where the other fields pass the
            // NULL_VALUE constants.
            windowOpr = AdvanceUtil.ConvBoolean(line[c++], false);
        }
    }
}
