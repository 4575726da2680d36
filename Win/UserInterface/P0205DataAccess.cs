/*
 * Reads and updates per-page display settings for product sales through OLE DB. SelectItemFree and
 * SelectItemSaleView each build a parameterized query and run it on their own
 * AdvanceDataAcccessUtil, while UpdateItemSaleView runs on the caller's instance so it joins the
 * caller's transaction. All three use positional "?" markers, so parameters must be added in the
 * same order as the markers appear, whatever names they are given.
 */
using System;
using System.Data;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
	/// <summary>
	/// 商品販売用表示項目設定画面のデータアクセスクラス
	/// </summary>
	public class P0205DataAccess
	{
		public P0205DataAccess()
		{
		}

		#region 任意項目マスタ取得

		/// <summary>
		/// 任意項目マスタ（DT_ITEM_FREE）を取得する
		/// </summary>
		/// <param name="siteId">サイトID</param>
		/// <returns>任意項目マスタ</returns>
		public DataSet SelectItemFree(int siteId)
		{
			// Rows come ordered by ARBITRARY_ITEM_ID so callers get the free items in ID order; a
			// site with no rows gives no rows back.
			string sql = string.Empty;
			sql += "SELECT SITE_ID, ARBITRARY_ITEM_ID, ARBITRARY_ITEM_NAME";
			sql += " FROM DT_ITEM_FREE";
			sql += " WHERE SITE_ID = ?";
			sql += " ORDER BY ARBITRARY_ITEM_ID";

			OleDbCommand cmd = new OleDbCommand(sql);
			// The cast to object selects the (name, value) constructor, so siteId is bound as the
			// parameter value and not read as an OleDbType.
			cmd.Parameters.Add(new OleDbParameter("SITE_ID", (object)siteId));

			AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
			return dac.Search(cmd);
		}

		#endregion

		#region 商品販売用表示項目取得

		/// <summary>
		/// 商品販売用表示項目（DT_PAGE_ITEM_SALE_VIEW）を取得する
		/// </summary>
		/// <param name="siteId">サイトID</param>
		/// <param name="pageId">ページID</param>
		/// <returns>商品販売用表示項目</returns>
		public DataSet SelectItemSaleView(int siteId, int pageId)
		{
			string sql = string.Empty;
			// SELECT * returns every column of the rows for the given site and page; if none
			// match, no rows come back.
			sql += "SELECT * FROM DT_PAGE_ITEM_SALE_VIEW";
			sql += " WHERE SITE_ID = ?";
			sql += " AND PAGE_ID = ?";

			OleDbCommand cmd = new OleDbCommand(sql);
			cmd.Parameters.Add(new OleDbParameter("SITE_ID", (object)siteId));
			// OLE DB binds by position, so this parameter fills the second "?" (PAGE_ID)
			// regardless of the name passed.
			cmd.Parameters.Add(new OleDbParameter(P0205PageItemSaleView.COLUMN_PAGE_ID, (object)pageId));

			AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
			return dac.Search(cmd);
		}

		#endregion

		#region 商品販売用表示項目更新

		/// <summary>
		/// 商品販売用表示項目（DT_PAGE_ITEM_SALE_VIEW）を更新する
		/// </summary>
		/// <param name="dac">トランザクション中のデータアクセスユーティリティ</param>
		/// <param name="siteId">サイトID</param>
		/// <param name="pageId">ページID</param>
		/// <param name="data">商品販売用表示項目</param>
		/// <returns>更新件数</returns>
		public int UpdateItemSaleView(AdvanceDataAcccessUtil dac, int siteId, int pageId, P0205PageItemSaleView data)
		{
			// Only an existing row is changed: if no row matches the site and page, nothing is
			// inserted and the returned count is 0.
			string sql = string.Empty;
			sql += "UPDATE DT_PAGE_ITEM_SALE_VIEW SET";
			sql += " NAIL_VIEW = ?,";
			sql += " PAGE_VIEW = ?,";
			sql += " IMG_VIEW = ?,";
			sql += " HEADER_IMG = ?,";
			sql += " HEADER_COMMENT = ?,";
			sql += " FOOTER_COMMENT = ?,";
			sql += " NAME_OF_ARTICLES = ?,";
			sql += " PRICE_TAX = ?,";
			sql += " SIMPLE_EXPLANATION = ?,";
			sql += " EXPLANATION = ?,";
			sql += " PUBLISHING_TERM = ?,";
			sql += " ARBITRARY_ITEM1 = ?,";
			sql += " ARBITRARY_ITEM2 = ?,";
			sql += " ARBITRARY_ITEM3 = ?,";
			sql += " ARBITRARY_ITEM4 = ?,";
			sql += " ARBITRARY_ITEM5 = ?,";
			sql += " ARBITRARY_ITEM6 = ?,";
			sql += " ARBITRARY_ITEM7 = ?,";
			sql += " ARBITRARY_ITEM8 = ?";
			sql += " WHERE SITE_ID = ?";
			sql += " AND PAGE_ID = ?";

			// The 21 parameters follow the markers: 19 SET values from NAIL_VIEW to
			// ARBITRARY_ITEM8, then SITE_ID and PAGE_ID for the WHERE. Moving a column in the SQL
			// means moving its Add call to match, or values land in the wrong columns.
			OleDbCommand cmd = new OleDbCommand(sql);
			// Each SET parameter takes its name and OleDbType from the constants in
			// P0205PageItemSaleView and its value from the matching property of data.
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_NAIL_VIEW, P0205PageItemSaleView.TYPE_NAIL_VIEW).Value = data.NailView;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_PAGE_VIEW, P0205PageItemSaleView.TYPE_PAGE_VIEW).Value = data.PageView;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_IMG_VIEW, P0205PageItemSaleView.TYPE_IMG_VIEW).Value = data.ImgView;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_HEADER_IMG, P0205PageItemSaleView.TYPE_HEADER_IMG).Value = data.HeaderImg;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_HEADER_COMMENT, P0205PageItemSaleView.TYPE_HEADER_COMMENT).Value = data.HeaderComment;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_FOOTER_COMMENT, P0205PageItemSaleView.TYPE_FOOTER_COMMENT).Value = data.FooterComment;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_NAME_OF_ARTICLES, P0205PageItemSaleView.TYPE_NAME_OF_ARTICLES).Value = data.NameOfArticles;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_PRICE_TAX, P0205PageItemSaleView.TYPE_PRICE_TAX).Value = data.PriceTax;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_SIMPLE_EXPLANATION, P0205PageItemSaleView.TYPE_SIMPLE_EXPLANATION).Value = data.SimpleExplanation;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_EXPLANATION, P0205PageItemSaleView.TYPE_EXPLANATION).Value = data.Explanation;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_PUBLISHING_TERM, P0205PageItemSaleView.TYPE_PUBLISHING_TERM).Value = data.PublishingTerm;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_ARBITRARY_ITEM1, P0205PageItemSaleView.TYPE_ARBITRARY_ITEM1).Value = data.ArbitraryItem1;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_ARBITRARY_ITEM2, P0205PageItemSaleView.TYPE_ARBITRARY_ITEM2).Value = data.ArbitraryItem2;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_ARBITRARY_ITEM3, P0205PageItemSaleView.TYPE_ARBITRARY_ITEM3).Value = data.ArbitraryItem3;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_ARBITRARY_ITEM4, P0205PageItemSaleView.TYPE_ARBITRARY_ITEM4).Value = data.ArbitraryItem4;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_ARBITRARY_ITEM5, P0205PageItemSaleView.TYPE_ARBITRARY_ITEM5).Value = data.ArbitraryItem5;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_ARBITRARY_ITEM6, P0205PageItemSaleView.TYPE_ARBITRARY_ITEM6).Value = data.ArbitraryItem6;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_ARBITRARY_ITEM7, P0205PageItemSaleView.TYPE_ARBITRARY_ITEM7).Value = data.ArbitraryItem7;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_ARBITRARY_ITEM8, P0205PageItemSaleView.TYPE_ARBITRARY_ITEM8).Value = data.ArbitraryItem8;
			// SITE_ID has no constant in P0205PageItemSaleView, so its name and OleDbType.Integer
			// are given inline.
			cmd.Parameters.Add("SITE_ID", OleDbType.Integer).Value = siteId;
			cmd.Parameters.Add(P0205PageItemSaleView.COLUMN_PAGE_ID, P0205PageItemSaleView.TYPE_PAGE_ID).Value = pageId;

			// The caller owns dac, so committing or rolling back this update is left to it.
			return dac.Update(cmd);
		}

		#endregion
	}
}
