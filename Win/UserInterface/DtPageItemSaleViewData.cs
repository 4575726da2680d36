/*
 * Holds one row of the DT_PAGE_ITEM_SALE_VIEW table: page-level display switches for an item-sale
 * view, plus a header image and header and footer comment text. Each column has a paired
 * physical-name constant and OleDbType constant, so query or parameter code can read both from
 * here. SetData(DataRow) fills every field by looking each column up by name and converting it
 * through AdvanceUtil. SetData(string[]) fills the same fields by position instead. It skips the
 * first element, takes the site ID from AdvanceProperties.SiteId, and passes NULL_VALUE_INT,
 * NULL_VALUE_STRING or false as a second argument to each conversion. The properties store and
 * return their fields with no checks.
 */
using System;
using SHARP.Advance.Win.Common;
using SHARP.Advance.Win.UserInterface;
using System.Data.OleDb;
using System.Data;

namespace SHARP.Advance.Win.UserInterface
{
	/// <summary>
	/// DtPageItemSaleViewData のデータクラス
	/// </summary>
	public class DtPageItemSaleViewData : AbstractDataClass
	{
		// テーブル物理名
		public const string TABLE_NAME = "DT_PAGE_ITEM_SALE_VIEW";
		// カラム(サイトID)の物理名
		public const string COLUMN_SITE_ID = "SITE_ID";
		// カラム(ページID)の物理名
		public const string COLUMN_PAGE_ID = "PAGE_ID";
		// カラム(ネイル表示有無)の物理名
		public const string COLUMN_NAIL_VIEW = "NAIL_VIEW";
		// カラム(記事タイトル表示有無)の物理名
		public const string COLUMN_PAGE_VIEW = "PAGE_VIEW";
		// カラム(代表画像表示有無)の物理名
		public const string COLUMN_IMG_VIEW = "IMG_VIEW";
		// カラム(ヘッダー画像)の物理名
		public const string COLUMN_HEADER_IMG = "HEADER_IMG";
		// カラム(ヘッダーコメント)の物理名
		public const string COLUMN_HEADER_COMMENT = "HEADER_COMMENT";
		// カラム(フッターコメント)の物理名
		public const string COLUMN_FOOTER_COMMENT = "FOOTER_COMMENT";
		// カラム(商品名表示有無)の物理名
		public const string COLUMN_NAME_OF_ARTICLES = "NAME_OF_ARTICLES";
		// カラム(価格、税込価格表示有無)の物理名
		public const string COLUMN_PRICE_TAX = "PRICE_TAX";
		// カラム(簡易説明表示有無)の物理名
		public const string COLUMN_SIMPLE_EXPLANATION = "SIMPLE_EXPLANATION";
		// カラム(詳細表示有無)の物理名
		public const string COLUMN_EXPLANATION = "EXPLANATION";
		// カラム(掲載期間表示有無)の物理名
		public const string COLUMN_PUBLISHING_TERM = "PUBLISHING_TERM";
		// カラム(項目1(商品コード、作成日等任意で指定可能))の物理名
		public const string COLUMN_ARBITRARY_ITEM1 = "ARBITRARY_ITEM1";
		// カラム(項目2(商品コード、作成日等任意で指定可能))の物理名
		public const string COLUMN_ARBITRARY_ITEM2 = "ARBITRARY_ITEM2";
		// カラム(項目3(商品コード、作成日等任意で指定可能))の物理名
		public const string COLUMN_ARBITRARY_ITEM3 = "ARBITRARY_ITEM3";
		// カラム(項目4(商品コード、作成日等任意で指定可能))の物理名
		public const string COLUMN_ARBITRARY_ITEM4 = "ARBITRARY_ITEM4";
		// カラム(項目5(商品コード、作成日等任意で指定可能))の物理名
		public const string COLUMN_ARBITRARY_ITEM5 = "ARBITRARY_ITEM5";
		// カラム(項目6(商品コード、作成日等任意で指定可能))の物理名
		public const string COLUMN_ARBITRARY_ITEM6 = "ARBITRARY_ITEM6";
		// カラム(項目7(商品コード、作成日等任意で指定可能))の物理名
		public const string COLUMN_ARBITRARY_ITEM7 = "ARBITRARY_ITEM7";
		// カラム(項目8(商品コード、作成日等任意で指定可能))の物理名
		public const string COLUMN_ARBITRARY_ITEM8 = "ARBITRARY_ITEM8";

		// カラム(サイトID)のデータ型
		public const OleDbType TYPE_SITE_ID = OleDbType.Integer;
		// カラム(ページID)のデータ型
		public const OleDbType TYPE_PAGE_ID = OleDbType.Integer;
		// カラム(ネイル表示有無)のデータ型
		public const OleDbType TYPE_NAIL_VIEW = OleDbType.Integer;
		// カラム(記事タイトル表示有無)のデータ型
		public const OleDbType TYPE_PAGE_VIEW = OleDbType.Boolean;
		// カラム(代表画像表示有無)のデータ型
		public const OleDbType TYPE_IMG_VIEW = OleDbType.Boolean;
		// カラム(ヘッダー画像)のデータ型
		public const OleDbType TYPE_HEADER_IMG = OleDbType.VarChar;
		// カラム(ヘッダーコメント)のデータ型
		public const OleDbType TYPE_HEADER_COMMENT = OleDbType.VarChar;
		// カラム(フッターコメント)のデータ型
		public const OleDbType TYPE_FOOTER_COMMENT = OleDbType.VarChar;
		// カラム(商品名表示有無)のデータ型
		public const OleDbType TYPE_NAME_OF_ARTICLES = OleDbType.Boolean;
		// カラム(価格、税込価格表示有無)のデータ型
		public const OleDbType TYPE_PRICE_TAX = OleDbType.Boolean;
		// カラム(簡易説明表示有無)のデータ型
		public const OleDbType TYPE_SIMPLE_EXPLANATION = OleDbType.Boolean;
		// カラム(詳細表示有無)のデータ型
		public const OleDbType TYPE_EXPLANATION = OleDbType.Boolean;
		// カラム(掲載期間表示有無)のデータ型
		public const OleDbType TYPE_PUBLISHING_TERM = OleDbType.Boolean;
		// カラム(項目1(商品コード、作成日等任意で指定可能))のデータ型
		public const OleDbType TYPE_ARBITRARY_ITEM1 = OleDbType.Boolean;
		// カラム(項目2(商品コード、作成日等任意で指定可能))のデータ型
		public const OleDbType TYPE_ARBITRARY_ITEM2 = OleDbType.Boolean;
		// カラム(項目3(商品コード、作成日等任意で指定可能))のデータ型
		public const OleDbType TYPE_ARBITRARY_ITEM3 = OleDbType.Boolean;
		// カラム(項目4(商品コード、作成日等任意で指定可能))のデータ型
		public const OleDbType TYPE_ARBITRARY_ITEM4 = OleDbType.Boolean;
		// カラム(項目5(商品コード、作成日等任意で指定可能))のデータ型
		public const OleDbType TYPE_ARBITRARY_ITEM5 = OleDbType.Boolean;
		// カラム(項目6(商品コード、作成日等任意で指定可能))のデータ型
		public const OleDbType TYPE_ARBITRARY_ITEM6 = OleDbType.Boolean;
		// カラム(項目7(商品コード、作成日等任意で指定可能))のデータ型
		public const OleDbType TYPE_ARBITRARY_ITEM7 = OleDbType.Boolean;
		// カラム(項目8(商品コード、作成日等任意で指定可能))のデータ型
		public const OleDbType TYPE_ARBITRARY_ITEM8 = OleDbType.Boolean;

		// サイトID
		private int siteId;
		// ページID
		private int pageId;
		// ネイル表示有無
		private int nailView;
		// 記事タイトル表示有無
		private bool pageView;
		// 代表画像表示有無
		private bool imgView;
		// ヘッダー画像
		private string headerImg;
		// ヘッダーコメント
		private string headerComment;
		// フッターコメント
		private string footerComment;
		// 商品名表示有無
		private bool nameOfArticles;
		// 価格、税込価格表示有無
		private bool priceTax;
		// 簡易説明表示有無
		private bool simpleExplanation;
		// 詳細表示有無
		private bool explanation;
		// 掲載期間表示有無
		private bool publishingTerm;
		// 項目1(商品コード、作成日等任意で指定可能)
		private bool arbitraryItem1;
		// 項目2(商品コード、作成日等任意で指定可能)
		private bool arbitraryItem2;
		// 項目3(商品コード、作成日等任意で指定可能)
		private bool arbitraryItem3;
		// 項目4(商品コード、作成日等任意で指定可能)
		private bool arbitraryItem4;
		// 項目5(商品コード、作成日等任意で指定可能)
		private bool arbitraryItem5;
		// 項目6(商品コード、作成日等任意で指定可能)
		private bool arbitraryItem6;
		// 項目7(商品コード、作成日等任意で指定可能)
		private bool arbitraryItem7;
		// 項目8(商品コード、作成日等任意で指定可能)
		private bool arbitraryItem8;


		/// <summary>
		/// サイトID
		/// </summary>
		/// <returns></returns>
		public int SiteId
		{
			// After SetData(string[]), this holds AdvanceProperties.SiteId rather than any value
			// from the imported line, so imported rows are tied to the current site. The setter
			// can still overwrite it later.
			get
			{
				return this.siteId;
			}
			set
			{
				this.siteId = value;
			}
		}
		/// <summary>
		/// ページID
		/// </summary>
		/// <returns></returns>
		public int PageId
		{
			// Filled from element 1 of a string-array line or from the PAGE_ID column of a
			// DataRow. The setter stores any int with no range check.
			get
			{
				return this.pageId;
			}
			set
			{
				this.pageId = value;
			}
		}
		/// <summary>
		/// ネイル表示有無
		/// </summary>
		/// <returns></returns>
		public int NailView
		{
			// Unlike the other display switches, this one is an int rather than a bool, matching
			// TYPE_NAIL_VIEW being OleDbType.Integer, so it can hold more than two states. Both
			// SetData overloads read it with ConvInt.
			get
			{
				return this.nailView;
			}
			set
			{
				this.nailView = value;
			}
		}
		/// <summary>
		/// 記事タイトル表示有無
		/// </summary>
		/// <returns></returns>
		public bool PageView
		{
			get
			{
				return this.pageView;
			}
			set
			{
				this.pageView = value;
			}
		}
		/// <summary>
		/// 代表画像表示有無
		/// </summary>
		/// <returns></returns>
		public bool ImgView
		{
			get
			{
				return this.imgView;
			}
			set
			{
				this.imgView = value;
			}
		}
		/// <summary>
		/// ヘッダー画像
		/// </summary>
		/// <returns></returns>
		public string HeaderImg
		{
			// Header image, header comment and footer comment are the only text fields. They are
			// stored exactly as ConvString returns them, and nothing here trims them or checks
			// their length.
			get
			{
				return this.headerImg;
			}
			set
			{
				this.headerImg = value;
			}
		}
		/// <summary>
		/// ヘッダーコメント
		/// </summary>
		/// <returns></returns>
		public string HeaderComment
		{
			get
			{
				return this.headerComment;
			}
			set
			{
				this.headerComment = value;
			}
		}
		/// <summary>
		/// フッターコメント
		/// </summary>
		/// <returns></returns>
		public string FooterComment
		{
			get
			{
				return this.footerComment;
			}
			set
			{
				this.footerComment = value;
			}
		}
		/// <summary>
		/// 商品名表示有無
		/// </summary>
		/// <returns></returns>
		public bool NameOfArticles
		{
			get
			{
				return this.nameOfArticles;
			}
			set
			{
				this.nameOfArticles = value;
			}
		}
		/// <summary>
		/// 価格、税込価格表示有無
		/// </summary>
		/// <returns></returns>
		public bool PriceTax
		{
			get
			{
				return this.priceTax;
			}
			set
			{
				this.priceTax = value;
			}
		}
		/// <summary>
		/// 簡易説明表示有無
		/// </summary>
		/// <returns></returns>
		public bool SimpleExplanation
		{
			get
			{
				return this.simpleExplanation;
			}
			set
			{
				this.simpleExplanation = value;
			}
		}
		/// <summary>
		/// 詳細表示有無
		/// </summary>
		/// <returns></returns>
		public bool Explanation
		{
			get
			{
				return this.explanation;
			}
			set
			{
				this.explanation = value;
			}
		}
		/// <summary>
		/// 掲載期間表示有無
		/// </summary>
		/// <returns></returns>
		public bool PublishingTerm
		{
			get
			{
				return this.publishingTerm;
			}
			set
			{
				this.publishingTerm = value;
			}
		}
		/// <summary>
		/// 項目1(商品コード、作成日等任意で指定可能)
		/// </summary>
		/// <returns></returns>
		public bool ArbitraryItem1
		{
			// The eight arbitrary item flags follow one pattern: a name constant, a type constant,
			// a field, a property, and one read in each SetData overload. Adding or removing one
			// means changing all five places and keeping the string-array read at the matching
			// position, or every later column shifts.
			get
			{
				return this.arbitraryItem1;
			}
			set
			{
				this.arbitraryItem1 = value;
			}
		}
		/// <summary>
		/// 項目2(商品コード、作成日等任意で指定可能)
		/// </summary>
		/// <returns></returns>
		public bool ArbitraryItem2
		{
			get
			{
				return this.arbitraryItem2;
			}
			set
			{
				this.arbitraryItem2 = value;
			}
		}
		/// <summary>
		/// 項目3(商品コード、作成日等任意で指定可能)
		/// </summary>
		/// <returns></returns>
		public bool ArbitraryItem3
		{
			get
			{
				return this.arbitraryItem3;
			}
			set
			{
				this.arbitraryItem3 = value;
			}
		}
		/// <summary>
		/// 項目4(商品コード、作成日等任意で指定可能)
		/// </summary>
		/// <returns></returns>
		public bool ArbitraryItem4
		{
			get
			{
				return this.arbitraryItem4;
			}
			set
			{
				this.arbitraryItem4 = value;
			}
		}
		/// <summary>
		/// 項目5(商品コード、作成日等任意で指定可能)
		/// </summary>
		/// <returns></returns>
		public bool ArbitraryItem5
		{
			get
			{
				return this.arbitraryItem5;
			}
			set
			{
				this.arbitraryItem5 = value;
			}
		}
		/// <summary>
		/// 項目6(商品コード、作成日等任意で指定可能)
		/// </summary>
		/// <returns></returns>
		public bool ArbitraryItem6
		{
			get
			{
				return this.arbitraryItem6;
			}
			set
			{
				this.arbitraryItem6 = value;
			}
		}
		/// <summary>
		/// 項目7(商品コード、作成日等任意で指定可能)
		/// </summary>
		/// <returns></returns>
		public bool ArbitraryItem7
		{
			get
			{
				return this.arbitraryItem7;
			}
			set
			{
				this.arbitraryItem7 = value;
			}
		}
		/// <summary>
		/// 項目8(商品コード、作成日等任意で指定可能)
		/// </summary>
		/// <returns></returns>
		public bool ArbitraryItem8
		{
			get
			{
				return this.arbitraryItem8;
			}
			set
			{
				// Setters have no side effects and do not mark the object as changed, so callers
				// must write the values back themselves.
				this.arbitraryItem8 = value;
			}
		}


		/// <summary>
		/// データインスタンスに指定のデータ行から値を設定する
		/// </summary>
		/// <param name="row">対象となるデータ行</param>
		public override void SetData(DataRow row)
		{

			// 値の設定
			this.siteId = AdvanceUtil.ConvInt( row[COLUMN_SITE_ID] );
			// Each cell is found by column name, so column order in the source table does not
			// matter. Every name constant must exist in the row's table, though, or the DataRow
			// indexer throws ArgumentException before the remaining fields are set.
			this.pageId = AdvanceUtil.ConvInt( row[COLUMN_PAGE_ID] );
			// Read with ConvInt to match NailView's int type. Changing this column to Boolean
			// would require changing this call, the string-array read and the type constant
			// together.
			this.nailView = AdvanceUtil.ConvInt( row[COLUMN_NAIL_VIEW] );
			this.pageView = AdvanceUtil.ConvBoolean( row[COLUMN_PAGE_VIEW] );
			this.imgView = AdvanceUtil.ConvBoolean( row[COLUMN_IMG_VIEW] );
			// The three text columns use ConvString with no second argument here. The string-array
			// overload passes NULL_VALUE_STRING instead.
			this.headerImg = AdvanceUtil.ConvString( row[COLUMN_HEADER_IMG] );
			this.headerComment = AdvanceUtil.ConvString( row[COLUMN_HEADER_COMMENT] );
			this.footerComment = AdvanceUtil.ConvString( row[COLUMN_FOOTER_COMMENT] );
			// From here to the end, every flag goes through ConvBoolean. The order of these lines
			// does not matter, since each one reads its own named column.
			this.nameOfArticles = AdvanceUtil.ConvBoolean( row[COLUMN_NAME_OF_ARTICLES] );
			this.priceTax = AdvanceUtil.ConvBoolean( row[COLUMN_PRICE_TAX] );
			this.simpleExplanation = AdvanceUtil.ConvBoolean( row[COLUMN_SIMPLE_EXPLANATION] );
			this.explanation = AdvanceUtil.ConvBoolean( row[COLUMN_EXPLANATION] );
			this.publishingTerm = AdvanceUtil.ConvBoolean( row[COLUMN_PUBLISHING_TERM] );
			this.arbitraryItem1 = AdvanceUtil.ConvBoolean( row[COLUMN_ARBITRARY_ITEM1] );
			this.arbitraryItem2 = AdvanceUtil.ConvBoolean( row[COLUMN_ARBITRARY_ITEM2] );
			this.arbitraryItem3 = AdvanceUtil.ConvBoolean( row[COLUMN_ARBITRARY_ITEM3] );
			this.arbitraryItem4 = AdvanceUtil.ConvBoolean( row[COLUMN_ARBITRARY_ITEM4] );
			this.arbitraryItem5 = AdvanceUtil.ConvBoolean( row[COLUMN_ARBITRARY_ITEM5] );
			this.arbitraryItem6 = AdvanceUtil.ConvBoolean( row[COLUMN_ARBITRARY_ITEM6] );
			this.arbitraryItem7 = AdvanceUtil.ConvBoolean( row[COLUMN_ARBITRARY_ITEM7] );
			// Arbitrary item 8 is the last column read. A partially filled object can only result
			// from an exception thrown partway through this list.
			this.arbitraryItem8 = AdvanceUtil.ConvBoolean( row[COLUMN_ARBITRARY_ITEM8] );
		}

		/// <summary>
		/// データインスタンスに指定のデータ行から値を設定する
		/// </summary>
		/// <param name="line">対象となるデータ行</param>
		public override void SetData(string[] line)
		{
			// c is a cursor into line, and each line[c++] reads an element and then advances. The
			// order of the assignments below is therefore the column order the input must follow.
			// Trace: element 0 is skipped, element 1 is the page ID, element 2 is the nail view,
			// element 3 is the page title flag, and so on up to element 20 for arbitrary item 8. A
			// line therefore needs at least 21 elements, or the array access throws
			// IndexOutOfRangeException partway through. Extra elements are ignored.
			int c = 0;

			// カラム:サイトID
			// PK項目はSiteTemplete項目を取込時は使用しない
			++c;
			// The ++c above still advances past element 0 even though the site ID is not read from
			// it. Without that step, every later field would read its neighbour's value, for
			// example the page ID would get the nail view.
			this.siteId = AdvanceUtil.ConvInt( AdvanceProperties.SiteId );
			// カラム:ページID
			this.pageId = AdvanceUtil.ConvInt( line[c++], NULL_VALUE_INT );
			// カラム:ネイル表示有無
			this.nailView = AdvanceUtil.ConvInt( line[c++], NULL_VALUE_INT );
			// カラム:記事タイトル表示有無
			this.pageView = AdvanceUtil.ConvBoolean( line[c++], false );
			// カラム:代表画像表示有無
			this.imgView = AdvanceUtil.ConvBoolean( line[c++], false );
			// カラム:ヘッダー画像
			this.headerImg = AdvanceUtil.ConvString( line[c++], NULL_VALUE_STRING );
			// カラム:ヘッダーコメント
			this.headerComment = AdvanceUtil.ConvString( line[c++], NULL_VALUE_STRING );
			// カラム:フッターコメント
			this.footerComment = AdvanceUtil.ConvString( line[c++], NULL_VALUE_STRING );
			// カラム:商品名表示有無
			this.nameOfArticles = AdvanceUtil.ConvBoolean( line[c++], false );
			// カラム:価格、税込価格表示有無
			this.priceTax = AdvanceUtil.ConvBoolean( line[c++], false );
			// カラム:簡易説明表示有無
			this.simpleExplanation = AdvanceUtil.ConvBoolean( line[c++], false );
			// カラム:詳細表示有無
			this.explanation = AdvanceUtil.ConvBoolean( line[c++], false );
			// カラム:掲載期間表示有無
			this.publishingTerm = AdvanceUtil.ConvBoolean( line[c++], false );
			// カラム:項目1(商品コード、作成日等任意で指定可能)
			this.arbitraryItem1 = AdvanceUtil.ConvBoolean( line[c++], false );
			// カラム:項目2(商品コード、作成日等任意で指定可能)
			this.arbitraryItem2 = AdvanceUtil.ConvBoolean( line[c++], false );
			// カラム:項目3(商品コード、作成日等任意で指定可能)
			this.arbitraryItem3 = AdvanceUtil.ConvBoolean( line[c++], false );
			// カラム:項目4(商品コード、作成日等任意で指定可能)
			this.arbitraryItem4 = AdvanceUtil.ConvBoolean( line[c++], false );
			// カラム:項目5(商品コード、作成日等任意で指定可能)
			this.arbitraryItem5 = AdvanceUtil.ConvBoolean( line[c++], false );
			// カラム:項目6(商品コード、作成日等任意で指定可能)
			this.arbitraryItem6 = AdvanceUtil.ConvBoolean( line[c++], false );
			// カラム:項目7(商品コード、作成日等任意で指定可能)
			this.arbitraryItem7 = AdvanceUtil.ConvBoolean( line[c++], false );
			// カラム:項目8(商品コード、作成日等任意で指定可能)
			this.arbitraryItem8 = AdvanceUtil.ConvBoolean( line[c++], false );
		}
	}
}
