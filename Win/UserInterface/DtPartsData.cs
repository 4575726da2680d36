using System.Data;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;

/// <summary>
/// パーツテーブルデータを保持するクラス
/// </summary>
namespace SHARP.Advance.Win.UserInterface {
	/// <summary>
	/// タイトルパーツテーブル
	/// </summary>
	public class DtPartsData : AbstractDataClass {

		#region [定数宣言部]

		/// <summary>
		/// テーブル名
		/// </summary>
		public const string TABLE_NAME = "DT_PARTS";

		/// <summary>
		/// サイトID
		/// </summary>
		public const string COLUMN_SITE_ID = "SITE_ID";

		/// <summary>
		/// パーツID
		/// </summary>
		public const string COLUMN_PARTS_ID = "PARTS_ID";

		/// <summary>
		/// ページID
		/// </summary>
		public const string COLUMN_PAGE_ID = "PAGE_ID";

		/// <summary>
		/// パーツ名称
		/// </summary>
		public const string COLUMN_PARTS_NAME = "PARTS_NAME";

		/// <summary>
		/// 在庫表示
		/// </summary>
		public const string COLUMN_PARTS_STOCK_DISP = "PARTS_STOCK_DISP";

		/// <summary>
		/// 見出し表示
		/// </summary>
		public const string COLUMN_MAIN_ARTICLE_DISP = "MAIN_ARTICLE_DISP";

		/// <summary>
		/// 表示内容
		/// </summary>
		public const string COLUMN_PART_DOC = "PART_DOC";

		// 型定数
		/// <summary>
		/// サイトID型
		/// </summary>
		public const OleDbType TYPE_SITE_ID = OleDbType.Integer;
		/// <summary>
		/// パーツID型
		/// </summary>
		public const OleDbType TYPE_PARTS_ID = OleDbType.Integer;
		/// <summary>
		/// ページID型
		/// </summary>
		public const OleDbType TYPE_PAGE_ID = OleDbType.Integer;
		/// <summary>
		/// パーツ名称型
		/// </summary>
		public const OleDbType TYPE_PARTS_NAME = OleDbType.VarChar;
		/// <summary>
		/// 在庫表示型
		/// </summary>
		public const OleDbType TYPE_PARTS_STOCK_DISP = OleDbType.Integer;
		/// <summary>
		/// 見出し表示型
		/// </summary>
		public const OleDbType TYPE_MAIN_ARTICLE_DISP = OleDbType.Integer;
		/// <summary>
		/// 表示内容型
		/// </summary>
		public const OleDbType TYPE_PART_DOC = OleDbType.VarChar;

		#endregion

		#region [プロパティ]

		/// <summary>
		/// サイトID
		/// </summary>
		private int siteId;

		/// <summary>
		/// サイトID プロパティ
		/// </summary>
		public int SiteId {
			// When filled from a download line, this holds the current AdvanceProperties.SiteId
			// and not a value from the file. When filled from a DataRow, it holds the row's
			// SITE_ID.
			get { return siteId; }
			set { siteId = value; }
		}

		/// <summary>
		/// パーツID
		/// </summary>
		private int partsId;

		/// <summary>
		/// パーツID プロパティ
		/// </summary>
		public int PartsId {
			get { return partsId; }
			set { partsId = value; }
		}

		/// <summary>
		/// ページID
		/// </summary>
		private int pageId;

		/// <summary>
		/// ページID プロパティ
		/// </summary>
		public int PageId {
			get { return pageId; }
			set { pageId = value; }
		}

		/// <summary>
		/// パーツ名称
		/// </summary>
		private string partsName;

		/// <summary>
		/// パーツ名称 プロパティ
		/// </summary>
		public string PartsName {
			get { return partsName; }
			set { partsName = value; }
		}

		/// <summary>
		/// 在庫表示
		/// </summary>
		private int partsStockDisp;

		/// <summary>
		/// 在庫表示 プロパティ
		/// </summary>
		public int PartsStockDisp {
			get { return partsStockDisp; }
			set { partsStockDisp = value; }
		}

		/// <summary>
		/// 見出し表示
		/// </summary>
		private int mainArticleDisp;

		/// <summary>
		/// 見出し表示 プロパティ
		/// </summary>
		public int MainArticleDisp {
			get { return mainArticleDisp; }
			set { mainArticleDisp = value; }
		}

		/// <summary>
		/// 表示内容
		/// </summary>
		private string partDoc;

		/// <summary>
		/// 表示内容 プロパティ
		/// </summary>
		public string PartDoc {
			get { return partDoc; }
			set { partDoc = value; }
		}

		#endregion

		/// <summary>
		/// データを詰め込むメソッド
		/// </summary>
		/// <param name="row">DataRow</param>
		public override void SetData(DataRow row) {

			// Columns are looked up by name, so a row lacking any of these seven columns makes the
			// DataRow indexer throw. The string-array overload reads the same fields by position
			// instead, in the order parts ID, page ID, name, stock display, heading display,
			// display content. It takes the site ID from AdvanceProperties rather than from the
			// line. It needs at least INDEX_DATA_START + 6 entries.
			siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
			partsId = AdvanceUtil.ConvInt(row[COLUMN_PARTS_ID]);
			pageId = AdvanceUtil.ConvInt(row[COLUMN_PAGE_ID]);
			partsName = AdvanceUtil.ConvString(row[COLUMN_PARTS_NAME]);
			// Both display settings are ints, matching their OleDbType.Integer constants, not
			// bools. Code that compares them must use int values.
			partsStockDisp = AdvanceUtil.ConvInt(row[COLUMN_PARTS_STOCK_DISP]);
			mainArticleDisp = AdvanceUtil.ConvInt(row[COLUMN_MAIN_ARTICLE_DISP]);
			partDoc = AdvanceUtil.ConvString(row[COLUMN_PART_DOC]);
		}

		/// <summary>
		/// ダウンロードファイルのデータ行をセットする
		/// </summary>
		/// <param name="line">line[0]は処理コードが入っている</param>
		public override void SetData(string[] line) {

			// 項目カウント
			int c = INDEX_DATA_START;

			// サイトID
			siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
			// パーツID
			partsId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
			// ページID
			pageId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
			// パーツ名称
			partsName = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
			// 在庫表示
			partsStockDisp = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
			// 見出し表示
			mainArticleDisp = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
			// 表示内容
			partDoc = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
		}
	}
}
