/*
 * Renumbers a site's module menu: InitMenu reads the site's DT_MODULE rows sorted by MODULE_ID,
 * gives them display positions 1, 2, 3 and so on, then writes each row back with those positions.
 * Every module is also set to sidebar display 0 and side "S". Reads go through the instance's own
 * _adau, while writes go through the dac the caller passes in.
 */
using System.Collections;
using System.Data;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
	/// <summary>
	/// モジュール情報画面のデータアクセスを行うクラスです。
	/// </summary>
	class DtModuleDataAccess
	{
		/// <summary>
		/// Used only for the select in GetCurrentModuleData; updates use the caller's data access
		/// object instead.
		/// </summary>
		private AdvanceDataAcccessUtil _adau;

		/// <summary>
		/// DtModuleDataAccessのインスタンスを初期化を行います。
		/// </summary>
		public DtModuleDataAccess()
		{
			_adau = new AdvanceDataAcccessUtil();
		}

		/// <summary>
		/// 初期化メニューを作成します。
		/// </summary>
		/// <param name="siteId">サイトID</param>
		/// <param name="dac">データアクセスクラス</param>
		public void InitMenu(int siteId, AdvanceDataAcccessUtil dac)
		{
			// The full list is read before any row is updated, so the numbering is based on the
			// rows as they stood before the reset.
			Update(GetCurrentModuleData(siteId), dac);
		}

		/// <summary>
		/// 送信された「サイトID」をキーに、メニューを作成する為に必要なデータのリストを作成して返します。
		/// </summary>
		/// <param name="siteId">サイトID</param>
		/// <returns>メニュー作成データのリスト</returns>
		private ArrayList GetCurrentModuleData(int siteId)
		{
			string sql = string.Empty;
			sql += "select SITE_ID, MODULE_ID from DT_MODULE";
			sql += " where SITE_ID = ?";
			sql += " order by MODULE_ID";
			OleDbCommand comSearch = new OleDbCommand(sql);
			// OleDb binds "?" placeholders by position, not by name.
			comSearch.Parameters.Add(new OleDbParameter("SITE_ID", (object)siteId));
			System.Data.DataSet ds = _adau.Search(comSearch);
			System.Data.DataTable dt = ds.Tables[0];
			ArrayList rtnList = new ArrayList();

			if (dt.Rows.Count > 0)
			{
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					InitMenuData initmenudata = new InitMenuData();
					initmenudata.SiteId			= int.Parse(System.Convert.ToString(dt.Rows[i]["SITE_ID"]));
					initmenudata.ModuleId		= int.Parse(System.Convert.ToString(dt.Rows[i]["MODULE_ID"]));
					// Position follows the MODULE_ID sort: for module IDs 3, 7 and 9, the
					// positions are 1, 2 and 3.
					initmenudata.ModuleStockDisp= i + 1;
					rtnList.Add(initmenudata);
				}
				return rtnList;
			}
			else
			{
				return rtnList;
			}
		}

		/// <summary>
		/// SQL文を作成してデータベースを更新します。
		/// </summary>
		/// <param name="al">カレントモジュールリスト</param>
		/// <param name="dac">データアクセスクラス</param>
		private void Update(ArrayList al, AdvanceDataAcccessUtil dac)
		{
			int resUpdate = 0;

			string sql = string.Empty;
			sql += "update DT_MODULE set ";
			sql += " MODULE_STOCK_DISP = ?, ";
			sql += " SIDEBAR_DISP = ?, ";
			sql += " SIDE_KBN = ? ";
			sql += " where SITE_ID = ? ";
			sql += " and MODULE_ID = ?";

			// If the site has no modules, nothing is updated.
			if (al.Count > 0)
			{
				for (int i = 0; i < al.Count; i++)
				{
					OleDbCommand comUpdate = new OleDbCommand(sql);
					comUpdate.Parameters.Clear();
					InitMenuData initMenuData = (InitMenuData)al[i];

					// These parameters are added in the same order as the placeholders in sql,
					// because binding is positional.
					comUpdate.Parameters.Add(new OleDbParameter("MODULE_STOCK_DISP", initMenuData.ModuleStockDisp));
					comUpdate.Parameters.Add(new OleDbParameter("SIDEBAR_DISP", (object)0));
					comUpdate.Parameters.Add(new OleDbParameter("SIDE_KBN", "S"));
					comUpdate.Parameters.Add(new OleDbParameter("SITE_ID", initMenuData.SiteId));
					comUpdate.Parameters.Add(new OleDbParameter("MODULE_ID", initMenuData.ModuleId));
					resUpdate += dac.Update(comUpdate);
				}
			}
		}
	}
}
