/*
 * Holds one page's product display settings in plain fields. The constructor sets default values,
 * and SetData overwrites them from a database row. The COLUMN_ constants give the row's column
 * names, and the TYPE_ constants give a matching OleDb type for each: Integer for the int fields,
 * Boolean for the flags and VarChar for the text. P0205Logic.GetItemSaleView creates an instance
 * and calls SetData only when a row exists, so the constructor defaults stand whenever there is no
 * saved row.
 */
using System;
using System.Data;

namespace SHARP.Advance.Win.UserInterface
{
	
	/// <summary>
	/// Every property is a plain get/set over its field with no validation, and SetData is the only
	/// member that fills several fields at once.
	/// </summary>
	public class P0205PageItemSaleView
	{

		/// <summary>
		/// These are the column names SetData uses to index the DataRow. SetData reads all of them
		/// except PAGE_ID, and no column constant exists for siteId or productGrpId.
		/// </summary>
		public const string COLUMN_PAGE_ID = "PAGE_ID";
		public const string COLUMN_NAIL_VIEW = "NAIL_VIEW";
		public const string COLUMN_PAGE_VIEW = "PAGE_VIEW"; 
		public const string COLUMN_IMG_VIEW = "IMG_VIEW";
		public const string COLUMN_HEADER_IMG = "HEADER_IMG"; 
		public const string COLUMN_HEADER_COMMENT = "HEADER_COMMENT"; 
		public const string COLUMN_FOOTER_COMMENT = "FOOTER_COMMENT"; 
		public const string COLUMN_NAME_OF_ARTICLES = "NAME_OF_ARTICLES"; 
		public const string COLUMN_PRICE_TAX = "PRICE_TAX"; 
		public const string COLUMN_SIMPLE_EXPLANATION = "SIMPLE_EXPLANATION"; 
		public const string COLUMN_EXPLANATION = "EXPLANATION"; 
		public const string COLUMN_PUBLISHING_TERM = "PUBLISHING_TERM"; 
		public const string COLUMN_ARBITRARY_ITEM1 = "ARBITRARY_ITEM1"; 
		public const string COLUMN_ARBITRARY_ITEM2 = "ARBITRARY_ITEM2";
		public const string COLUMN_ARBITRARY_ITEM3 = "ARBITRARY_ITEM3";
		public const string COLUMN_ARBITRARY_ITEM4 = "ARBITRARY_ITEM4";
		public const string COLUMN_ARBITRARY_ITEM5 = "ARBITRARY_ITEM5";
		public const string COLUMN_ARBITRARY_ITEM6 = "ARBITRARY_ITEM6";
		public const string COLUMN_ARBITRARY_ITEM7 = "ARBITRARY_ITEM7";
		public const string COLUMN_ARBITRARY_ITEM8 = "ARBITRARY_ITEM8";
		
		/// <summary>
		/// These OleDb types pair with the COLUMN_ names by suffix, and each matches the C# type of
		/// the field it mirrors. NAIL_VIEW is Integer because nailView holds a number rather than
		/// an on/off flag.
		/// </summary>
		public const System.Data.OleDb.OleDbType TYPE_PAGE_ID = System.Data.OleDb.OleDbType.Integer;
		public const System.Data.OleDb.OleDbType TYPE_NAIL_VIEW = System.Data.OleDb.OleDbType.Integer;
		public const System.Data.OleDb.OleDbType TYPE_PAGE_VIEW = System.Data.OleDb.OleDbType.Boolean;
		public const System.Data.OleDb.OleDbType TYPE_IMG_VIEW = System.Data.OleDb.OleDbType.Boolean;
		public const System.Data.OleDb.OleDbType TYPE_HEADER_IMG = System.Data.OleDb.OleDbType.VarChar;
		public const System.Data.OleDb.OleDbType TYPE_HEADER_COMMENT = System.Data.OleDb.OleDbType.VarChar;
		public const System.Data.OleDb.OleDbType TYPE_FOOTER_COMMENT = System.Data.OleDb.OleDbType.VarChar;
		public const System.Data.OleDb.OleDbType TYPE_NAME_OF_ARTICLES = System.Data.OleDb.OleDbType.Boolean;
		public const System.Data.OleDb.OleDbType TYPE_PRICE_TAX = System.Data.OleDb.OleDbType.Boolean;
		public const System.Data.OleDb.OleDbType TYPE_SIMPLE_EXPLANATION = System.Data.OleDb.OleDbType.Boolean;
		public const System.Data.OleDb.OleDbType TYPE_EXPLANATION = System.Data.OleDb.OleDbType.Boolean;
		public const System.Data.OleDb.OleDbType TYPE_PUBLISHING_TERM = System.Data.OleDb.OleDbType.Boolean;
		public const System.Data.OleDb.OleDbType TYPE_ARBITRARY_ITEM1 = System.Data.OleDb.OleDbType.Boolean;
		public const System.Data.OleDb.OleDbType TYPE_ARBITRARY_ITEM2 = System.Data.OleDb.OleDbType.Boolean;
		public const System.Data.OleDb.OleDbType TYPE_ARBITRARY_ITEM3 = System.Data.OleDb.OleDbType.Boolean;
		public const System.Data.OleDb.OleDbType TYPE_ARBITRARY_ITEM4 = System.Data.OleDb.OleDbType.Boolean;
		public const System.Data.OleDb.OleDbType TYPE_ARBITRARY_ITEM5 = System.Data.OleDb.OleDbType.Boolean;
		public const System.Data.OleDb.OleDbType TYPE_ARBITRARY_ITEM6 = System.Data.OleDb.OleDbType.Boolean;
		public const System.Data.OleDb.OleDbType TYPE_ARBITRARY_ITEM7 = System.Data.OleDb.OleDbType.Boolean;
		public const System.Data.OleDb.OleDbType TYPE_ARBITRARY_ITEM8 = System.Data.OleDb.OleDbType.Boolean;

		#region
		/// <summary>
		/// Neither the constructor nor SetData assigns siteId, pageId or productGrpId, so they stay
		/// at 0 until set through their properties.
		/// </summary>
		private int siteId;
		private int pageId;
		private int nailView;
		private bool pageView;
		private bool imgView;
		private int productGrpId;
		private string headerImg;
		private string headerComment;
		private string footerComment;
		private bool nameOfArticles;
		private bool priceTax;
		private bool simpleExplanation;
		private bool explanation;
		private bool publishingTerm;
		private bool arbitraryItem1;
		private bool arbitraryItem2;
		private bool arbitraryItem3;
		private bool arbitraryItem4;
		private bool arbitraryItem5;
		private bool arbitraryItem6;
		private bool arbitraryItem7;
		private bool arbitraryItem8;
		#endregion



		#region  Property
		public int  SiteId					
		{							
			set { this.siteId = value; }
			get { return siteId; }	
		}
		/// <summary>
		/// SetData skips the PAGE_ID column, so a loaded instance does not carry the page it came
		/// from unless a caller sets this.
		/// </summary>
		public int PageId				
		{							
			set { this.pageId = value; }
			get { return pageId; }	
		}
		/// <summary>
		/// ネイルのオンオフを表示するかどうか  
		/// 1：する2.しない
		/// </summary>
		public int NailView				
		{							
			// Any int is stored as given, and the summary's 1 and 2 are not enforced here. The
			// constructor starts this value at 1.
			set { this.nailView = value; }
			get { return nailView; }	
		}

		/// <summary>
		/// ページ番号を表示するかどうか
		/// </summary>
		public bool PageView				
		{							
			set { this.pageView = value; }
			get { return pageView; }	
		}

		/// <summary>
		/// 画像枠を表示するかどうか
		/// </summary>
		public bool ImgView				
		{							
			set { this.imgView = value; }
			get { return imgView; }	
		}

		/// <summary>
		/// This value has no column constant and no TYPE_ constant, and SetData never reads it.
		/// </summary>
		public int ProductGrpId				
		{							
			set { this.productGrpId = value; }
			get { return productGrpId; }	
		}

		/// <summary>
		/// 商品上の灰色帯画像ファイル名
		/// </summary>
		public string HeaderImg				
		{							
			// The constructor starts the three text fields at String.Empty, so they are empty
			// rather than null on a fresh instance. After SetData they hold whatever ConvString
			// returns.
			set { this.headerImg = value; }
			get { return headerImg; }	
		}

		/// <summary>
		/// ヘッダーコメント
		/// </summary>
		public string HeaderComment				
		{							
			set { this.headerComment = value; }
			get { return headerComment; }	
		}

		/// <summary>
		/// 右下に入るコメント
		/// </summary>
		public string FooterComment				
		{							
			set { this.footerComment = value; }
			get { return footerComment; }	
		}

		/// <summary>
		/// 商品名を表示するかどうか
		/// </summary>
		public bool NameOfArticles				
		{							
			set { this.nameOfArticles = value; }
			get { return nameOfArticles; }	
		}

		/// <summary>
		/// 価格・消費税を表示するか
		/// </summary>
		public bool PriceTax				
		{							
			set { this.priceTax = value; }
			get { return priceTax; }	
		}

		/// <summary>
		/// 簡易説明文を表示するか
		/// </summary>
		public bool SimpleExplanation				
		{							
			set { this.simpleExplanation = value; }
			get { return simpleExplanation; }	
		}

		/// <summary>
		/// 説明文を表示するか
		/// </summary>
		public bool Explanation				
		{							
			set { this.explanation = value; }
			get { return explanation; }	
		}

		/// <summary>
		/// 掲載期間を表示するか
		/// </summary>
		public bool PublishingTerm				
		{							
			set { this.publishingTerm = value; }
			get { return publishingTerm; }	
		}

		/// <summary>
		/// 任意項目１
		/// </summary>
		public bool ArbitraryItem1				
		{							
			// ArbitraryItem1 to ArbitraryItem8 are eight independent flags. Each has its own
			// column and Boolean type, and all of them start false.
			set { this.arbitraryItem1 = value; }
			get { return arbitraryItem1; }	
		}

		/// <summary>
		/// 任意項目２
		/// </summary>
		public bool ArbitraryItem2				
		{							
			set { this.arbitraryItem2 = value; }
			get { return arbitraryItem2; }	
		}

		/// <summary>
		/// 任意項目３
		/// </summary>
		public bool ArbitraryItem3				
		{							
			set { this.arbitraryItem3 = value; }
			get { return arbitraryItem3; }	
		}

		/// <summary>
		/// 任意項目４
		/// </summary>
		public bool ArbitraryItem4				
		{							
			set { this.arbitraryItem4 = value; }
			get { return arbitraryItem4; }	
		}

		/// <summary>
		/// 任意項目５
		/// </summary>
		public bool ArbitraryItem5				
		{							
			set { this.arbitraryItem5 = value; }
			get { return arbitraryItem5; }	
		}

		/// <summary>
		/// 任意項目６
		/// </summary>
		public bool ArbitraryItem6				
		{							
			set { this.arbitraryItem6 = value; }
			get { return arbitraryItem6; }	
		}

		/// <summary>
		/// 任意項目７
		/// </summary>
		public bool ArbitraryItem7				
		{							
			set { this.arbitraryItem7 = value; }
			get { return arbitraryItem7; }	
		}

		/// <summary>
		/// 任意項目８
		/// </summary>
		public bool ArbitraryItem8				
		{							
			set { this.arbitraryItem8 = value; }
			get { return arbitraryItem8; }	
		}
		#endregion

		/// <summary>
		/// P0205Logic.GetItemSaleView returns these defaults when no row is found: NailView is 1,
		/// PageView, ImgView, NameOfArticles and PriceTax are true, the text properties are empty
		/// and every other flag is false.
		/// </summary>
		public P0205PageItemSaleView()
		{
			nailView = 1;
			pageView = true;
			imgView = true;
			headerImg = String.Empty;
			headerComment = String.Empty;
			footerComment = String.Empty;
			nameOfArticles = true;
			priceTax = true;
			simpleExplanation = false;
			explanation = false;
			publishingTerm = false;
			arbitraryItem1 = false;
			arbitraryItem2 = false;
			arbitraryItem3 = false;
			arbitraryItem4 = false;
			arbitraryItem5 = false;
			arbitraryItem6 = false;
			arbitraryItem7 = false;
			arbitraryItem8 = false;
		}

		/// <summary>
		/// 商品表示欄情報をデータ行から読み込む
		/// </summary>
		/// <param name="row"></param>
		public void SetData(DataRow row)
		{
			// Each column is looked up by name, and the DataRow indexer throws ArgumentException
			// when a name is not in the row's table. A result missing any of these columns
			// therefore fails partway, with the fields assigned before it already overwritten.
			this.nailView = Common.AdvanceUtil.ConvInt(row[COLUMN_NAIL_VIEW]);
			// Flags go through ConvBoolean and the count through ConvInt, so those helpers decide
			// how the stored values are converted.
			this.pageView = Common.AdvanceUtil.ConvBoolean(row[COLUMN_PAGE_VIEW]);
			this.imgView = Common.AdvanceUtil.ConvBoolean(row[COLUMN_IMG_VIEW]);
			this.headerImg = Common.AdvanceUtil.ConvString(row[COLUMN_HEADER_IMG]);
			this.headerComment = Common.AdvanceUtil.ConvString(row[COLUMN_HEADER_COMMENT]);
			this.footerComment = Common.AdvanceUtil.ConvString(row[COLUMN_FOOTER_COMMENT]);
			this.nameOfArticles = Common.AdvanceUtil.ConvBoolean(row[COLUMN_NAME_OF_ARTICLES]);
			this.priceTax = Common.AdvanceUtil.ConvBoolean(row[COLUMN_PRICE_TAX]);
			this.simpleExplanation = Common.AdvanceUtil.ConvBoolean(row[COLUMN_SIMPLE_EXPLANATION]);
			this.explanation = Common.AdvanceUtil.ConvBoolean(row[COLUMN_EXPLANATION]);
			this.publishingTerm = Common.AdvanceUtil.ConvBoolean(row[COLUMN_PUBLISHING_TERM]);
			// The eight optional items are read in order, one column each, into their matching
			// fields.
			this.arbitraryItem1 = Common.AdvanceUtil.ConvBoolean(row[COLUMN_ARBITRARY_ITEM1]);
			this.arbitraryItem2 = Common.AdvanceUtil.ConvBoolean(row[COLUMN_ARBITRARY_ITEM2]);
			this.arbitraryItem3 = Common.AdvanceUtil.ConvBoolean(row[COLUMN_ARBITRARY_ITEM3]);
			this.arbitraryItem4 = Common.AdvanceUtil.ConvBoolean(row[COLUMN_ARBITRARY_ITEM4]);
			this.arbitraryItem5 = Common.AdvanceUtil.ConvBoolean(row[COLUMN_ARBITRARY_ITEM5]);
			this.arbitraryItem6 = Common.AdvanceUtil.ConvBoolean(row[COLUMN_ARBITRARY_ITEM6]);
			this.arbitraryItem7 = Common.AdvanceUtil.ConvBoolean(row[COLUMN_ARBITRARY_ITEM7]);
			// SetData returns nothing and leaves siteId, pageId and productGrpId as they were.
			this.arbitraryItem8 = Common.AdvanceUtil.ConvBoolean(row[COLUMN_ARBITRARY_ITEM8]);
		}
	}
}
