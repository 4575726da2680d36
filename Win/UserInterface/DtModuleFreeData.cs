using System.Data;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;

/// <summary>
/// フリーディスクリプションモジュールテーブルデータを保持するクラス
/// </summary>
namespace SHARP.Advance.Win.UserInterface {
	/// <summary>
	/// フリーディスクリプションモジュールテーブル
	/// </summary>
	public class DtModuleFreeData : AbstractDataClass {

		#region [定数宣言部]

		/// <summary>
		/// テーブル名
		/// </summary>
		public const string TABLE_NAME = "DT_MODULE_FREE";

		/// <summary>
		/// サイトID
		/// </summary>
		public const string COLUMN_SITE_ID = "SITE_ID";

		/// <summary>
		/// モジュールID
		/// </summary>
		public const string COLUMN_MODULE_ID = "MODULE_ID";

		/// <summary>
		/// ユーザー定義ヘッダー
		/// </summary>
		public const string COLUMN_HTML = "HTML";

		// 型定数
		/// <summary>
		/// サイトID型
		/// </summary>
		public const OleDbType TYPE_SITE_ID = OleDbType.Integer;
		/// <summary>
		/// モジュールID型
		/// </summary>
		public const OleDbType TYPE_MODULE_ID = OleDbType.Integer;
		/// <summary>
		/// ユーザー定義ヘッダー型
		/// </summary>
		public const OleDbType TYPE_HTML = OleDbType.VarChar;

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
			get { return siteId; }
			set { siteId = value; }
		}

		/// <summary>
		/// フリーディスクリプションモジュールID
		/// </summary>
		private int moduleId;

		/// <summary>
		/// フリーディスクリプションモジュールID プロパティ
		/// </summary>
		public int ModuleId {
			get { return moduleId; }
			set { moduleId = value; }
		}

		/// <summary>
		/// ユーザー定義ヘッダー
		/// </summary>
		private string html;

		/// <summary>
		/// ユーザー定義ヘッダー プロパティ
		/// </summary>
		public string Html {
			get { return html; }
			set { html = value; }
		}

		#endregion

		/// <summary>
		/// データを詰め込むメソッド
		/// </summary>
		/// <param name="row">DataRow</param>
		public override void SetData(DataRow row) {

			// Columns are read by name, so a table without SITE_ID, MODULE_ID or HTML throws
			// ArgumentException. Here the site ID comes from the row itself, whereas the
			// string-array overload uses the current site.
			siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
			moduleId = AdvanceUtil.ConvInt(row[COLUMN_MODULE_ID]);
			// The whole HTML column is taken as one string. Its declared type is TYPE_HTML
			// (VarChar).
			html = AdvanceUtil.ConvString(row[COLUMN_HTML]);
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
			// フリーディスクリプションモジュールID
			moduleId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
			// ユーザー定義ヘッダー
			html = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
		}
	}
}
