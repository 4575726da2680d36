/*
 * Holds one row of DT_ITEM_FREE, the free item ID and its name, filled by SetData from a DataRow
 * such as those SelectItemFree returns.
 */
using System;
using System.Data;

namespace SHARP.Advance.Win.UserInterface
{
	/// <summary>
	/// 商品販売用表示項目設定画面の任意項目（DT_ITEM_FREE の1行）
	/// </summary>
	public class P0205ItemFree
	{
		public const string COLUMN_ARBITRARY_ITEM_ID = "ARBITRARY_ITEM_ID";
		public const string COLUMN_ARBITRARY_ITEM_NAME = "ARBITRARY_ITEM_NAME";

		#region
		private int arbitraryItemId;
		private string arbitraryItemName;
		#endregion

		#region  Property
		/// <summary>
		/// 任意項目ID（1～8）
		/// </summary>
		public int ArbitraryItemId
		{
			set { this.arbitraryItemId = value; }
			get { return arbitraryItemId; }
		}

		/// <summary>
		/// 任意項目名（未設定は空文字）
		/// </summary>
		public string ArbitraryItemName
		{
			set { this.arbitraryItemName = value; }
			get { return arbitraryItemName; }
		}
		#endregion

		public P0205ItemFree()
		{
			// A new instance starts with ID 0 and an empty name until SetData overwrites both.
			arbitraryItemId = 0;
			arbitraryItemName = String.Empty;
		}

		/// <summary>
		/// 任意項目をデータ行から読み込む
		/// </summary>
		/// <param name="row">DT_ITEM_FREE の行</param>
		public void SetData(DataRow row)
		{
			// The row must contain both columns, since the DataRow indexer throws on a missing
			// column name; values are converted by AdvanceUtil.ConvInt and ConvString.
			this.arbitraryItemId = Common.AdvanceUtil.ConvInt(row[COLUMN_ARBITRARY_ITEM_ID]);
			this.arbitraryItemName = Common.AdvanceUtil.ConvString(row[COLUMN_ARBITRARY_ITEM_NAME]);
		}
	}
}
