/*
 * Holds one row of the DT_PAGE_ITEM_INQUIRY_VIEW table: site and page IDs, an integer NAIL_VIEW
 * value, three text columns for a header image path and header and footer comments, and fifteen
 * Boolean flags. The flags are named after a page view, an image view, the article name, the
 * tax-included price, a short explanation, an explanation, a publishing term and eight arbitrary
 * items. SetData fills every field either from a DataRow by column name or from a split CSV line
 * by position. The COLUMN_ and TYPE_ constants pair each column name with its OleDbType, and the
 * properties store and return the fields without checks.
 */
using System;
using System.Data;
using SHARP.Advance.Win.Common;
using System.Data.OleDb;


namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// テーブル：DT_PAGE_ITEM_INQUIRY_VIEWのデータクラス
    /// 
    /// </summary>
    public class DtPageItemInquiryViewData : AbstractDataClass
    {

        /// <summary>
        /// テーブル名
        /// </summary>
        public const string TABLE_NAME = "DT_PAGE_ITEM_INQUIRY_VIEW";

        /// <summary>
        /// 列名：SITE_ID
        /// </summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>
        /// 型：SITE_ID
        /// </summary>
        public const OleDbType TYPE_SITE_ID = OleDbType.Integer;


        /// <summary>
        /// 列名：PAGE_ID
        /// </summary>
        public const string COLUMN_PAGE_ID = "PAGE_ID";
        /// <summary>
        /// 型：PAGE_ID
        /// </summary>
        public const OleDbType TYPE_PAGE_ID = OleDbType.Integer;


        /// <summary>
        /// 列名：NAIL_VIEW
        /// </summary>
        public const string COLUMN_NAIL_VIEW = "NAIL_VIEW";
        /// <summary>
        /// 型：NAIL_VIEW
        /// </summary>
        public const OleDbType TYPE_NAIL_VIEW = OleDbType.Integer;


        /// <summary>
        /// 列名：PAGE_VIEW
        /// </summary>
        public const string COLUMN_PAGE_VIEW = "PAGE_VIEW";
        /// <summary>
        /// 型：PAGE_VIEW
        /// </summary>
        public const OleDbType TYPE_PAGE_VIEW = OleDbType.Boolean;


        /// <summary>
        /// 列名：IMG_VIEW
        /// </summary>
        public const string COLUMN_IMG_VIEW = "IMG_VIEW";
        /// <summary>
        /// 型：IMG_VIEW
        /// </summary>
        public const OleDbType TYPE_IMG_VIEW = OleDbType.Boolean;


        /// <summary>
        /// 列名：HEADER_IMG
        /// </summary>
        public const string COLUMN_HEADER_IMG = "HEADER_IMG";
        /// <summary>
        /// 型：HEADER_IMG
        /// </summary>
        public const OleDbType TYPE_HEADER_IMG = OleDbType.VarChar;


        /// <summary>
        /// 列名：HEADER_COMMENT
        /// </summary>
        public const string COLUMN_HEADER_COMMENT = "HEADER_COMMENT";
        /// <summary>
        /// 型：HEADER_COMMENT
        /// </summary>
        public const OleDbType TYPE_HEADER_COMMENT = OleDbType.VarChar;


        /// <summary>
        /// 列名：FOOTER_COMMENT
        /// </summary>
        public const string COLUMN_FOOTER_COMMENT = "FOOTER_COMMENT";
        /// <summary>
        /// 型：FOOTER_COMMENT
        /// </summary>
        public const OleDbType TYPE_FOOTER_COMMENT = OleDbType.VarChar;


        /// <summary>
        /// 列名：NAME_OF_ARTICLES
        /// </summary>
        public const string COLUMN_NAME_OF_ARTICLES = "NAME_OF_ARTICLES";
        /// <summary>
        /// 型：NAME_OF_ARTICLES
        /// </summary>
        public const OleDbType TYPE_NAME_OF_ARTICLES = OleDbType.Boolean;


        /// <summary>
        /// 列名：PRICE_TAX
        /// </summary>
        public const string COLUMN_PRICE_TAX = "PRICE_TAX";
        /// <summary>
        /// 型：PRICE_TAX
        /// </summary>
        public const OleDbType TYPE_PRICE_TAX = OleDbType.Boolean;


        /// <summary>
        /// 列名：SIMPLE_EXPLANATION
        /// </summary>
        public const string COLUMN_SIMPLE_EXPLANATION = "SIMPLE_EXPLANATION";
        /// <summary>
        /// 型：SIMPLE_EXPLANATION
        /// </summary>
        public const OleDbType TYPE_SIMPLE_EXPLANATION = OleDbType.Boolean;


        /// <summary>
        /// 列名：EXPLANATION
        /// </summary>
        public const string COLUMN_EXPLANATION = "EXPLANATION";
        /// <summary>
        /// 型：EXPLANATION
        /// </summary>
        public const OleDbType TYPE_EXPLANATION = OleDbType.Boolean;


        /// <summary>
        /// 列名：PUBLISHING_TERM
        /// </summary>
        public const string COLUMN_PUBLISHING_TERM = "PUBLISHING_TERM";
        /// <summary>
        /// 型：PUBLISHING_TERM
        /// </summary>
        public const OleDbType TYPE_PUBLISHING_TERM = OleDbType.Boolean;


        /// <summary>
        /// 列名：ARBITRARY_ITEM1
        /// </summary>
        public const string COLUMN_ARBITRARY_ITEM1 = "ARBITRARY_ITEM1";
        /// <summary>
        /// 型：ARBITRARY_ITEM1
        /// </summary>
        public const OleDbType TYPE_ARBITRARY_ITEM1 = OleDbType.Boolean;


        /// <summary>
        /// 列名：ARBITRARY_ITEM2
        /// </summary>
        public const string COLUMN_ARBITRARY_ITEM2 = "ARBITRARY_ITEM2";
        /// <summary>
        /// 型：ARBITRARY_ITEM2
        /// </summary>
        public const OleDbType TYPE_ARBITRARY_ITEM2 = OleDbType.Boolean;


        /// <summary>
        /// 列名：ARBITRARY_ITEM3
        /// </summary>
        public const string COLUMN_ARBITRARY_ITEM3 = "ARBITRARY_ITEM3";
        /// <summary>
        /// 型：ARBITRARY_ITEM3
        /// </summary>
        public const OleDbType TYPE_ARBITRARY_ITEM3 = OleDbType.Boolean;


        /// <summary>
        /// 列名：ARBITRARY_ITEM4
        /// </summary>
        public const string COLUMN_ARBITRARY_ITEM4 = "ARBITRARY_ITEM4";
        /// <summary>
        /// 型：ARBITRARY_ITEM4
        /// </summary>
        public const OleDbType TYPE_ARBITRARY_ITEM4 = OleDbType.Boolean;


        /// <summary>
        /// 列名：ARBITRARY_ITEM5
        /// </summary>
        public const string COLUMN_ARBITRARY_ITEM5 = "ARBITRARY_ITEM5";
        /// <summary>
        /// 型：ARBITRARY_ITEM5
        /// </summary>
        public const OleDbType TYPE_ARBITRARY_ITEM5 = OleDbType.Boolean;


        /// <summary>
        /// 列名：ARBITRARY_ITEM6
        /// </summary>
        public const string COLUMN_ARBITRARY_ITEM6 = "ARBITRARY_ITEM6";
        /// <summary>
        /// 型：ARBITRARY_ITEM6
        /// </summary>
        public const OleDbType TYPE_ARBITRARY_ITEM6 = OleDbType.Boolean;


        /// <summary>
        /// 列名：ARBITRARY_ITEM7
        /// </summary>
        public const string COLUMN_ARBITRARY_ITEM7 = "ARBITRARY_ITEM7";
        /// <summary>
        /// 型：ARBITRARY_ITEM7
        /// </summary>
        public const OleDbType TYPE_ARBITRARY_ITEM7 = OleDbType.Boolean;


        /// <summary>
        /// 列名：ARBITRARY_ITEM8
        /// </summary>
        public const string COLUMN_ARBITRARY_ITEM8 = "ARBITRARY_ITEM8";
        /// <summary>
        /// 型：ARBITRARY_ITEM8
        /// </summary>
        public const OleDbType TYPE_ARBITRARY_ITEM8 = OleDbType.Boolean;


        /// <summary>
        /// Field order follows the order in which the CSV overload of SetData reads its cells, so
        /// this list also maps cell positions after INDEX_DATA_START.
        /// </summary>
        private int siteId;
        private int pageId;
        /// <summary>
        /// NAIL_VIEW is declared as OleDbType.Integer and held as an int even though the columns
        /// around it are Boolean, so both overloads convert it with ConvInt rather than
        /// ConvBoolean.
        /// </summary>
        private int nailView;
        /// <summary>
        /// Boolean fields default to false in C#, so an object that has not been through SetData
        /// reports every flag as off.
        /// </summary>
        private bool pageView;
        private bool imgView;
        /// <summary>
        /// The three text fields stay null until SetData or a setter assigns them.
        /// </summary>
        private string headerImg;
        private string headerComment;
        private string footerComment;
        /// <summary>
        /// Five flags for fixed item attributes, read from the CSV in this order right after the
        /// three text cells.
        /// </summary>
        private bool nameOfArticles;
        private bool priceTax;
        private bool simpleExplanation;
        private bool explanation;
        private bool publishingTerm;
        /// <summary>
        /// The eight arbitrary-item flags come last both in the column list and in the CSV layout,
        /// from ARBITRARY_ITEM1 up to ARBITRARY_ITEM8.
        /// </summary>
        private bool arbitraryItem1;
        private bool arbitraryItem2;
        private bool arbitraryItem3;
        private bool arbitraryItem4;
        private bool arbitraryItem5;
        private bool arbitraryItem6;
        private bool arbitraryItem7;
        private bool arbitraryItem8;


        /// <summary>
        /// SiteID プロパティ
        /// サイト
        /// </summary>
        public int SiteId
        {
            get { return this.siteId; }
            set { this.siteId = value; }
        }


        /// <summary>
        /// PageID プロパティ
        /// ページＩＤ
        /// </summary>
        public int PageId
        {
            get { return this.pageId; }
            set { this.pageId = value; }
        }


        /// <summary>
        /// NailView プロパティ
        /// 品名、説明文、公開期間の表示位置（上／下）
        /// </summary>
        public int NailView
        {
            // The value is returned as stored; nothing here limits it to particular numbers, so
            // any integer given by a setter or by SetData is kept.
            get { return this.nailView; }
            set { this.nailView = value; }
        }


        /// <summary>
        /// PageView プロパティ
        /// 詳細情報の利用
        /// </summary>
        public bool PageView
        {
            // Flags can be changed through their setters after loading; this class has no code
            // that writes them back to the table or the CSV.
            get { return this.pageView; }
            set { this.pageView = value; }
        }


        /// <summary>
        /// ImgView プロパティ
        /// 画像リンクの利用
        /// </summary>
        public bool ImgView
        {
            get { return this.imgView; }
            set { this.imgView = value; }
        }


        /// <summary>
        /// HeaderImg プロパティ
        /// ヘッダ画像パス
        /// </summary>
        public string HeaderImg
        {
            get { return this.headerImg; }
            set { this.headerImg = value; }
        }


        /// <summary>
        /// HeaderComment プロパティ
        /// ヘッダコメント
        /// </summary>
        public string HeaderComment
        {
            get { return this.headerComment; }
            set { this.headerComment = value; }
        }


        /// <summary>
        /// FooterComment プロパティ
        /// フッタコメント
        /// </summary>
        public string FooterComment
        {
            get { return this.footerComment; }
            set { this.footerComment = value; }
        }


        /// <summary>
        /// NameOfArticles プロパティ
        /// 品名
        /// </summary>
        public bool NameOfArticles
        {
            get { return this.nameOfArticles; }
            set { this.nameOfArticles = value; }
        }


        /// <summary>
        /// PriceTax プロパティ
        /// 価格（税込）
        /// </summary>
        public bool PriceTax
        {
            get { return this.priceTax; }
            set { this.priceTax = value; }
        }


        /// <summary>
        /// SimpleExplanation プロパティ
        /// 簡単な説明
        /// </summary>
        public bool SimpleExplanation
        {
            get { return this.simpleExplanation; }
            set { this.simpleExplanation = value; }
        }


        /// <summary>
        /// Explanation プロパティ
        /// 説明文
        /// </summary>
        public bool Explanation
        {
            get { return this.explanation; }
            set { this.explanation = value; }
        }


        /// <summary>
        /// PublishingTerm プロパティ
        /// 公開期間
        /// </summary>
        public bool PublishingTerm
        {
            get { return this.publishingTerm; }
            set { this.publishingTerm = value; }
        }


        /// <summary>
        /// ArbitraryItem1 プロパティ
        /// 項目１
        /// </summary>
        public bool ArbitraryItem1
        {
            get { return this.arbitraryItem1; }
            set { this.arbitraryItem1 = value; }
        }


        /// <summary>
        /// ArbitraryItem2 プロパティ
        /// 項目２
        /// </summary>
        public bool ArbitraryItem2
        {
            get { return this.arbitraryItem2; }
            set { this.arbitraryItem2 = value; }
        }


        /// <summary>
        /// ArbitraryItem3 プロパティ
        /// 項目３
        /// </summary>
        public bool ArbitraryItem3
        {
            get { return this.arbitraryItem3; }
            set { this.arbitraryItem3 = value; }
        }


        /// <summary>
        /// ArbitraryItem4 プロパティ
        /// 項目４
        /// </summary>
        public bool ArbitraryItem4
        {
            get { return this.arbitraryItem4; }
            set { this.arbitraryItem4 = value; }
        }


        /// <summary>
        /// ArbitraryItem5 プロパティ
        /// 項目５
        /// </summary>
        public bool ArbitraryItem5
        {
            get { return this.arbitraryItem5; }
            set { this.arbitraryItem5 = value; }
        }


        /// <summary>
        /// ArbitraryItem6 プロパティ
        /// 項目６
        /// </summary>
        public bool ArbitraryItem6
        {
            get { return this.arbitraryItem6; }
            set { this.arbitraryItem6 = value; }
        }


        /// <summary>
        /// ArbitraryItem7 プロパティ
        /// 項目７
        /// </summary>
        public bool ArbitraryItem7
        {
            get { return this.arbitraryItem7; }
            set { this.arbitraryItem7 = value; }
        }


        /// <summary>
        /// ArbitraryItem8 プロパティ
        /// 項目８
        /// </summary>
        public bool ArbitraryItem8
        {
            // ArbitraryItem8 is the last flag; a further item would need its own column constant,
            // type constant, field, property, a line in each SetData overload and a CSV cell after
            // +19.
            get { return this.arbitraryItem8; }
            set { this.arbitraryItem8 = value; }
        }



        /// <summary>
        /// 行の値をClassに格納します。
        /// </summary>
        /// <param name="row">読み込む行データ</param>
        public override void SetData(DataRow row)
        {
            // Reads all twenty-one columns by name, so their order in the row does not matter, but
            // any missing column makes the DataRow indexer throw ArgumentException, leaving fields
            // before it already overwritten and fields after it unchanged.
            this.siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            this.pageId = AdvanceUtil.ConvInt(row[COLUMN_PAGE_ID]);
            this.nailView = AdvanceUtil.ConvInt(row[COLUMN_NAIL_VIEW]);
            // Boolean columns go through ConvBoolean with just the cell value, while the CSV
            // overload adds false as a second argument.
            this.pageView = AdvanceUtil.ConvBoolean(row[COLUMN_PAGE_VIEW]);
            this.imgView = AdvanceUtil.ConvBoolean(row[COLUMN_IMG_VIEW]);
            // The header image path and the two comments are the only text columns in this table
            // and are converted with ConvString.
            this.headerImg = AdvanceUtil.ConvString(row[COLUMN_HEADER_IMG]);
            this.headerComment = AdvanceUtil.ConvString(row[COLUMN_HEADER_COMMENT]);
            this.footerComment = AdvanceUtil.ConvString(row[COLUMN_FOOTER_COMMENT]);
            this.nameOfArticles = AdvanceUtil.ConvBoolean(row[COLUMN_NAME_OF_ARTICLES]);
            this.priceTax = AdvanceUtil.ConvBoolean(row[COLUMN_PRICE_TAX]);
            this.simpleExplanation = AdvanceUtil.ConvBoolean(row[COLUMN_SIMPLE_EXPLANATION]);
            this.explanation = AdvanceUtil.ConvBoolean(row[COLUMN_EXPLANATION]);
            this.publishingTerm = AdvanceUtil.ConvBoolean(row[COLUMN_PUBLISHING_TERM]);
            // The arbitrary-item flags are read exactly like the fixed flags above; only the
            // column names differ.
            this.arbitraryItem1 = AdvanceUtil.ConvBoolean(row[COLUMN_ARBITRARY_ITEM1]);
            this.arbitraryItem2 = AdvanceUtil.ConvBoolean(row[COLUMN_ARBITRARY_ITEM2]);
            this.arbitraryItem3 = AdvanceUtil.ConvBoolean(row[COLUMN_ARBITRARY_ITEM3]);
            this.arbitraryItem4 = AdvanceUtil.ConvBoolean(row[COLUMN_ARBITRARY_ITEM4]);
            this.arbitraryItem5 = AdvanceUtil.ConvBoolean(row[COLUMN_ARBITRARY_ITEM5]);
            this.arbitraryItem6 = AdvanceUtil.ConvBoolean(row[COLUMN_ARBITRARY_ITEM6]);
            this.arbitraryItem7 = AdvanceUtil.ConvBoolean(row[COLUMN_ARBITRARY_ITEM7]);
            // Unlike the CSV overload, this overload takes the site ID from the row itself, so
            // rows of different sites keep their own site IDs.
            this.arbitraryItem8 = AdvanceUtil.ConvBoolean(row[COLUMN_ARBITRARY_ITEM8]);
        }


        /// <summary>
        /// 行の値をClassに格納します。
        /// </summary>
        /// <param name="line">読み込むcsvの行データ</param>
        public override void SetData(String[] line)
        {
            int c = INDEX_DATA_START; //１（システム管理用）を読み飛ばす 
            // The site ID is taken from AdvanceProperties.SiteId instead of the line, so every
            // object loaded from a CSV gets the same site ID.
            this.siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            // Cells are read with post-increment, so c always names the next unread cell: the page
            // ID is at INDEX_DATA_START and NAIL_VIEW at +1, both with NULL_VALUE_INT as the
            // second argument.
            this.pageId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            this.nailView = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            // The page-view and image-view flags sit at +2 and +3 and pass false as the second
            // argument of ConvBoolean.
            this.pageView = AdvanceUtil.ConvBoolean(line[c++], false);
            this.imgView = AdvanceUtil.ConvBoolean(line[c++], false);
            // The header image path, header comment and footer comment occupy +4 to +6 and pass
            // NULL_VALUE_STRING as the second argument.
            this.headerImg = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            this.headerComment = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            this.footerComment = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // The five attribute flags follow at +7 to +11, in the same order as their fields;
            // because positions are fixed, inserting a cell anywhere in the layout shifts every
            // assignment after it.
            this.nameOfArticles = AdvanceUtil.ConvBoolean(line[c++], false);
            this.priceTax = AdvanceUtil.ConvBoolean(line[c++], false);
            this.simpleExplanation = AdvanceUtil.ConvBoolean(line[c++], false);
            this.explanation = AdvanceUtil.ConvBoolean(line[c++], false);
            this.publishingTerm = AdvanceUtil.ConvBoolean(line[c++], false);
            // ARBITRARY_ITEM1 is at +12, so item n sits at INDEX_DATA_START + 11 + n; for example
            // item 5 is read from INDEX_DATA_START + 16.
            this.arbitraryItem1 = AdvanceUtil.ConvBoolean(line[c++], false);
            this.arbitraryItem2 = AdvanceUtil.ConvBoolean(line[c++], false);
            this.arbitraryItem3 = AdvanceUtil.ConvBoolean(line[c++], false);
            this.arbitraryItem4 = AdvanceUtil.ConvBoolean(line[c++], false);
            this.arbitraryItem5 = AdvanceUtil.ConvBoolean(line[c++], false);
            this.arbitraryItem6 = AdvanceUtil.ConvBoolean(line[c++], false);
            this.arbitraryItem7 = AdvanceUtil.ConvBoolean(line[c++], false);
            // ARBITRARY_ITEM8 at +19 is the last cell read, so a line needs at least
            // INDEX_DATA_START + 20 cells or the indexer throws IndexOutOfRangeException partway
            // through, after the earlier fields have already been replaced.
            this.arbitraryItem8 = AdvanceUtil.ConvBoolean(line[c++], false);
        }
    }
}
