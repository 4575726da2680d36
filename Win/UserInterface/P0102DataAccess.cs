/*
 * Builds and runs the SQL for the area settings screen: a read and a write of DISP_POSITION keyed
 * by SITE_ID in a vertical-menu table the caller names, and a write of LAYOUT_PATTERN_ID in
 * DT_LAYOUT. Reads open their own AdvanceDataAcccessUtil, while writes run on the one the caller
 * passes in, so the caller decides the transaction.
 */
using System.Data;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
	/// <summary>
	/// エリア別設定画面のデータアクセスを行うクラスです。
	/// </summary>
	class P0102DataAccess
	{
		/// <summary>縦メニュー1</summary>
		public const string TABLE_HMENU1 = "DT_LAYOUT_HMENU1";
		/// <summary>縦メニュー2</summary>
		public const string TABLE_HMENU2 = "DT_LAYOUT_HMENU2";

		/// <summary>
		/// 縦メニューの表示位置を取得します。
		/// </summary>
		/// <param name="siteId">サイトID</param>
		/// <param name="table">縦メニューのテーブル名</param>
		/// <returns>表示位置（L：左　R：右）</returns>
		public string SelectDispPosition(int siteId, string table)
		{
			string sql = string.Empty;
			// OLE DB parameters carry only values, so the table name is concatenated and must be a
			// real table name such as the two constants above.
			sql += "select DISP_POSITION from " + table;
			sql += " where SITE_ID = ?";
			OleDbCommand comSearch = new OleDbCommand(sql);
			// The cast to object selects the value overload of OleDbParameter instead of the one
			// taking an OleDbType.
			comSearch.Parameters.Add(new OleDbParameter("SITE_ID", (object)siteId));
			AdvanceDataAcccessUtil adau = new AdvanceDataAcccessUtil();
			return AdvanceUtil.ConvString(adau.GetScalar(comSearch));
		}

		/// <summary>
		/// 縦メニューの表示位置を更新します。
		/// </summary>
		/// <param name="dac">データアクセスクラス</param>
		/// <param name="siteId">サイトID</param>
		/// <param name="table">縦メニューのテーブル名</param>
		/// <param name="dispPosition">表示位置（L：左　R：右）</param>
		public void UpdateDispPosition(AdvanceDataAcccessUtil dac, int siteId, string table, string dispPosition)
		{
			string sql = string.Empty;
			sql += "update " + table + " set ";
			sql += " DISP_POSITION = ? ";
			sql += " where SITE_ID = ?";
			OleDbCommand comUpdate = new OleDbCommand(sql);
			// OLE DB binds ? markers by position, so DISP_POSITION must be added before SITE_ID to
			// match the SQL text.
			comUpdate.Parameters.Add(new OleDbParameter("DISP_POSITION", dispPosition));
			comUpdate.Parameters.Add(new OleDbParameter("SITE_ID", (object)siteId));
			dac.Update(comUpdate);
		}

		/// <summary>
		/// レイアウトパターンIDを更新します。
		/// </summary>
		/// <param name="dac">データアクセスクラス</param>
		/// <param name="siteId">サイトID</param>
		/// <param name="patternId">レイアウトパターンID</param>
		public void UpdateLayoutPatternId(AdvanceDataAcccessUtil dac, int siteId, string patternId)
		{
			string sql = string.Empty;
			sql += "update DT_LAYOUT set ";
			sql += " LAYOUT_PATTERN_ID = ? ";
			sql += " where SITE_ID = ?";
			OleDbCommand comUpdate = new OleDbCommand(sql);
			// Added in the order of the ? markers: pattern ID first, then SITE_ID.
			comUpdate.Parameters.Add(new OleDbParameter("LAYOUT_PATTERN_ID", patternId));
			comUpdate.Parameters.Add(new OleDbParameter("SITE_ID", (object)siteId));
			dac.Update(comUpdate);
		}
	}
}
