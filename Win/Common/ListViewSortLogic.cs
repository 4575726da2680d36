/*
 * Orders ListView rows for ListView sorting by comparing the text of one sub-item column, read as
 * a string, an integer, a file size with its unit suffix removed, or a date. Setting Column to the
 * column already sorted reverses the order, so a column-click handler can set Column and re-sort.
 * An optional per-column mode array overrides Mode when Compare runs, and any exception during a
 * comparison makes the pair compare equal.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace SHARP.Advance.Win.Common
{
	/// <summary>
	/// ListView列でソートを実装するために用いるクラスです。
	/// </summary>
	public class ListViewSortLogic : IComparer
	{
		/// <summary>
		/// 文字列と数値の比較モードを表す列挙型です。
		/// </summary>
		public enum ComparerMode
		{
			/// <summary>
			/// 比較を行いません。
			/// </summary>
			None,
			/// <summary>
			/// 文字列として比較を行います。
			/// </summary>
			String,
			/// <summary>
			/// 数値として比較を行います(整数)。
			/// </summary>
			Integer,
			/// <summary>
			/// 数値として比較を行います(小数を含む)。※xx KB
			/// </summary>
			FileSize,
			/// <summary>
			/// DateTimeとして比較を行います。
			/// </summary>
			DateTime
		};

		private int _column;
		private SortOrder _order;
		private ComparerMode _mode;
		private ComparerMode[] _columnModes;
		/// <summary>
		/// Text removed from file size cells before they are parsed as decimals.
		/// </summary>
		private string _fileSizeSuffix = "KB";
		/// <summary>
		/// ソート対象の列のインデックスを取得・設定します。
		/// </summary>
		public int Column
		{
			get {
				return _column;
			}
			set {
				// 同じ列がクリックされた際にソート順を逆にする
				if( _column == value ) {
					if( _order == SortOrder.Ascending ) {
						_order = SortOrder.Descending;
					}
					else if( _order == SortOrder.Descending ) {
						_order = SortOrder.Ascending;
					}
				}
				_column = value;
			}
		}
		/// <summary>
		/// ソートの順序を取得・設定します。
		/// </summary>
		public SortOrder Order
		{
			get {
				return _order;
			}
			set {
				_order = value;
			}
		}
		/// <summary>
		/// 比較モードを取得・設定します。
		/// </summary>
		public ComparerMode Mode
		{
			get {
				return _mode;
			}
			set {
				_mode = value;
			}
		}
		/// <summary>
		/// 各列の比較モードが異なる場合に各列の比較モードを設定します。
		/// </summary>
		public ComparerMode[] ColumnModes
		{
			set
			{
				_columnModes = value;
			}
		}
		/// <summary>
		/// ファイルサイズの単位の接尾辞を設定します。
		/// </summary>
		public string FileSizeSuffix
		{
			set
			{
				_fileSizeSuffix = value;
			}
		}

		/// <summary>
		/// ソートの列、順序、比較モードを指定してListViewSortLogicクラスのインスタンスを初期化します。
		/// </summary>
		/// <param name="col">ソートの列</param>
		/// <param name="ord">ソートの順序</param>
		/// <param name="cmod">比較モード</param>
		public ListViewSortLogic( int col, SortOrder ord, ComparerMode cmod )
		{
			_column = col;
			_order = ord;
			_mode = cmod;
		}
		public ListViewSortLogic()
		{
			_column = 0;
			_order = SortOrder.Ascending;
			_mode = ComparerMode.String;
		}

		/// <summary>
		/// 設定されたモードと列、オーダーに応じるリスト内の二つのアイテムを比較します。
		/// </summary>
		public int Compare( object x, object y ) {
			int c = 0;

			try {
				ListViewItem lViewX, lViewY;

				lViewX = (ListViewItem)x;
				lViewY = (ListViewItem)y;
				// The per-column mode is written into _mode, so Mode afterwards reports the last
				// compared column's mode; columns beyond the array keep whatever _mode already
				// holds.
				if (_columnModes != null && _columnModes.Length > _column) {
					_mode = _columnModes[_column];
				}

				switch( _mode ) {
					case ComparerMode.None:
						c = 0;
						break;
					case ComparerMode.String:
						c = String.Compare( lViewX.SubItems[_column].Text, lViewY.SubItems[_column].Text );
						break;
					case ComparerMode.Integer:
						// The result is the difference of the two parsed values, and its sign
						// gives the order.
						c = AdvanceUtil.ConvInt(lViewX.SubItems[_column].Text.Trim(), 0) - AdvanceUtil.ConvInt(lViewY.SubItems[_column].Text.Trim(), 0);
						break;
					case ComparerMode.FileSize:
						string strX, strY;
						// For example, "12.5 KB" with the default suffix becomes "12.5".
						strX = lViewX.SubItems[_column].Text.Replace(_fileSizeSuffix, string.Empty).Trim();
						strY = lViewY.SubItems[_column].Text.Replace(_fileSizeSuffix, string.Empty).Trim();
						decimal fileSizeDiff = AdvanceUtil.ConvDecimal(strX,0) - AdvanceUtil.ConvDecimal(strY, 0);
						// The decimal difference is reduced to -1, 0 or 1 because Compare must
						// return an int.
						if( fileSizeDiff < 0 ) {
							c = -1;
						} else if( fileSizeDiff == 0 ) {
							c = 0;
						} else {
							c = 1;
						}
						break;
					case ComparerMode.DateTime:
						c = DateTime.Compare( AdvanceUtil.ConvDateTime(lViewX.SubItems[_column].Text.Trim(), DateTime.MinValue),
							AdvanceUtil.ConvDateTime(lViewY.SubItems[_column].Text.Trim(), DateTime.MinValue));
						break;
				}

				// Direction is applied after the mode comparison, and SortOrder.None makes every
				// pair equal.
				if( _order == SortOrder.Descending ) {
					c = -c;
				}
				else if( _order == SortOrder.None ) {
					c = 0;
				}
			}
			catch {
				// A failed cast or a missing sub-item makes the pair equal instead of throwing out
				// of the sort.
				c = 0;
			}

			return c;
		}
	}
}
