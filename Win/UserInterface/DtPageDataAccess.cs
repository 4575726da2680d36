/*
 * Reads all pages of one site from an OLE DB database and writes back one page's authentication
 * flag. GetPageInfoList builds a parameterized query joining DT_PAGE to DT_PAGE_OUTSIDE_LINK, runs
 * it through the instance's own AdvanceDataAcccessUtil and maps each row into a DtPageData,
 * ordered by tree address. UpdateAuthFlg takes the connection utility from the caller and reports
 * success by the affected row count.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using MCDB = Microsoft.Win32;

using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// P0122(サイトマップ設定)
    /// データアクセスクラス
    /// </summary>
    class DtPageDataAccess
    {
        #region 変数の宣言
        // DB接続用
        private AdvanceDataAcccessUtil _adau = null;
        #endregion 変数の宣言

        #region コンストラクタ
        /// <summary>
        /// DtPageDataAccessクラスのデフォルトコンストラクタ
        /// </summary>
        /// <param name="mode">AdvanceDataAcccessUtilのインスタンスを生成するかどうか</param>
        public DtPageDataAccess(bool mode)
        {
            // mode decides whether this instance creates its own connection utility.
            // GetPageInfoList reads through _adau, so it needs an instance built with true, while
            // UpdateAuthFlg uses only the utility passed in.
            if (mode == true)
            {
                _adau = new AdvanceDataAcccessUtil();
            }
            else
            {
                _adau = null;
            }
        }
        #endregion コンストラクタ

        /// <summary>
        /// 全ページ情報を格納したリストを取得する
        /// </summary>
        /// <param name="siteId">サイトID</param>
        /// <returns>ページ情報を格納したList</returns>
        public List<DtPageData> GetPageInfoList(int siteId)
        {
            // SQL文
            string sqlCmd = string.Empty;

            // SQL文の動的作成(全ページ取得)
            sqlCmd += "SELECT ";
            sqlCmd += "DT_PAGE.SITE_ID, ";
            sqlCmd += "DT_PAGE.PAGE_ID, ";
            sqlCmd += "DT_PAGE.PAGE_NAME, ";
            sqlCmd += "IIF( DT_PAGE.PAGE_KIND = " + Const.PAGE_KIND_LINK + ", DT_PAGE_OUTSIDE_LINK.LINK_AHEAD, DT_PAGE.URL1 ) AS URL1, ";
            sqlCmd += "DT_PAGE.TREE_ADDR, ";
            sqlCmd += "DT_PAGE.ATTESTATION_FLG ";
            // The left join keeps every page of the site even when it has no matching outside-link
            // row; the link columns are then null.
            sqlCmd += "FROM (DT_PAGE LEFT JOIN DT_PAGE_OUTSIDE_LINK ON ";
            sqlCmd += "DT_PAGE.SITE_ID = DT_PAGE_OUTSIDE_LINK.SITE_ID ";
            sqlCmd += "AND DT_PAGE.PAGE_ID = DT_PAGE_OUTSIDE_LINK.PAGE_ID) ";
            sqlCmd += " WHERE DT_PAGE.SITE_ID = ? ";
            sqlCmd += " AND DT_PAGE.PAGE_KIND <> ? ";
            // Ordering by tree address fixes the order of the returned list.
            sqlCmd += " ORDER BY DT_PAGE.TREE_ADDR";
            OleDbCommand dbCommand = new OleDbCommand(sqlCmd);
            dbCommand.Parameters.Clear();
            // OLE DB binds the ? placeholders by position, not by name, so these Add calls must
            // stay in WHERE-clause order: site id first, then page kind.
            dbCommand.Parameters.Add(new OleDbParameter("SITE_ID", siteId));
            dbCommand.Parameters.Add(new OleDbParameter("PAGE_KIND", Const.PAGE_KIND_LINK));

            // SQL実行
            DataSet dsTmp = _adau.Search(dbCommand);
            // A null data set and an empty first table both yield an empty list, so callers never
            // receive null from this method.
            if (dsTmp != null)
            {
                DataTable dtTmp = dsTmp.Tables[0];
                if (dtTmp.Rows.Count == 0)
                {
                    // 該当データなし
                    return new List<DtPageData>();
                }
                else
                {
                    List<DtPageData> encList = new List<DtPageData>();
                    for (int i = 0; i < dtTmp.Rows.Count; i++)
                    {
                        DtPageData pdt = new DtPageData();
                        // Each row becomes one DtPageData, with column values passed through the
                        // AdvanceUtil conversion helpers.
                        pdt.SiteId = SHARP.Advance.Win.Common.AdvanceUtil.ConvInt(dtTmp.Rows[i]["SITE_ID"]);
                        pdt.PageId = SHARP.Advance.Win.Common.AdvanceUtil.ConvInt(dtTmp.Rows[i]["PAGE_ID"]);
                        pdt.PageName = SHARP.Advance.Win.Common.AdvanceUtil.ConvString(dtTmp.Rows[i]["PAGE_NAME"]);
                        pdt.Url = SHARP.Advance.Win.Common.AdvanceUtil.ConvString(dtTmp.Rows[i]["URL1"]);
                        pdt.TreeAddress = SHARP.Advance.Win.Common.AdvanceUtil.ConvString(dtTmp.Rows[i]["TREE_ADDR"]);
                        pdt.AuthFlg = SHARP.Advance.Win.Common.AdvanceUtil.ConvBoolean(dtTmp.Rows[i]["ATTESTATION_FLG"], false);
                        encList.Add(pdt);
                    }
                    return encList;
                }
            }
            else
            {
                return new List<DtPageData>();
            }
        }

        /// <summary>
        /// ページマスタの認証フラグを更新する。
        /// </summary>
        /// <param name="dac">DB接続</param>
        /// <param name="dpd">ページ情報</param>
        /// <returns>true：成功、false：失敗</returns>
        public bool UpdateAuthFlg(AdvanceDataAcccessUtil dac, DtPageData dpd)
        {
            // 更新用SQL文
            string sqlCmd = string.Empty;
            sqlCmd += "update DT_PAGE set ";
            sqlCmd += " ATTESTATION_FLG = ? ";
            sqlCmd += " where SITE_ID = ? and PAGE_ID = ?";
            OleDbCommand dbCommand = new OleDbCommand(sqlCmd);
            dbCommand.Parameters.Clear();

            // Positional binding again: the flag, then the site id, then the page id, matching the
            // order of the ? marks in the SET and WHERE parts.
            dbCommand.Parameters.Add(new OleDbParameter("ATTESTATION_FLG", dpd.AuthFlg));
            dbCommand.Parameters.Add(new OleDbParameter("SITE_ID", dpd.SiteId));
            dbCommand.Parameters.Add(new OleDbParameter("PAGE_ID", dpd.PageId));

            // SQL実行
            int mCnt = dac.Update(dbCommand);
            // The count is the number of rows changed. Zero, for example when no page has this
            // site and page id, is reported as failure.
            if (mCnt > 0)
            {
                // 更新成功
                return true;
            }
            else
            {
                // 更新失敗
                return false;
            }
        }
    }
}
