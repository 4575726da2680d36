/*
 * Loads and saves the product display settings for the current site and page by converting
 * AdvanceProperties.SiteId and PageId with ConvInt and passing them to P0205DataAccess.
 * GetItemSaleView turns the first result row into a P0205PageItemSaleView, and SetItemSaleView
 * writes an instance back through the data access object the caller supplies.
 */
using System;
using System.Data;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
	/// <summary>
	/// 商品表示欄設定ロジッククラス
	/// </summary>
	public class P0205Logic
	{
		public P0205Logic()
		{
		}

		/// <summary>
		/// 商品欄に表示する品目情報を取得する
		/// </summary>
		public DataSet GetItemFree()
		{
			P0205DataAccess dac = new P0205DataAccess();
			DataSet ds;

			ds = dac.SelectItemFree(Common.AdvanceUtil.ConvInt(Common.AdvanceProperties.SiteId));
		
			return ds;
		}

		/// <summary>
		/// 商品設定情報を取得する
		/// </summary>
		public P0205PageItemSaleView GetItemSaleView()
		{
			P0205DataAccess dac = new P0205DataAccess();
			DataSet ds;

			ds = dac.SelectItemSaleView(Common.AdvanceUtil.ConvInt(Common.AdvanceProperties.SiteId), Common.AdvanceUtil.ConvInt(Common.AdvanceProperties.PageId));
			P0205PageItemSaleView item = new P0205PageItemSaleView();
			// With a null DataSet or no rows in the first table, the new object keeps its
			// constructor defaults, so a P0205PageItemSaleView is returned either way.
			if (!(ds == null || ds.Tables[0].Rows.Count <= 0))
			{
				item.SetData(ds.Tables[0].Rows[0]);
			}

			return item;
		}

		/// <summary>
		/// 商品設定情報を設定する
		/// </summary>
		public void SetItemSaleView(P0205PageItemSaleView itemSaleView, AdvanceDataAcccessUtil dac)
		{
			P0205DataAccess dataAccess = new P0205DataAccess();

			dataAccess.UpdateItemSaleView(dac, Common.AdvanceUtil.ConvInt(Common.AdvanceProperties.SiteId), Common.AdvanceUtil.ConvInt(Common.AdvanceProperties.PageId), itemSaleView);
		}
	}
}
