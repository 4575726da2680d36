/*
 * Holds one row of the DT_PAGE_INQUIRY table: a site ID and a page ID as integers plus ten text
 * columns for a background color, a background image path, three inquiry texts, a receiving mail
 * address, a mail subject, header and footer, and a comment. SetData fills every field either from
 * a DataRow, by column name, or from a split CSV line, by position. Each COLUMN_ constant names a
 * column, and the TYPE_ constant with the same suffix gives its OleDbType. The properties only
 * store and return the fields, with no checks.
 */
using System;
using System.Data;
using SHARP.Advance.Win.Common;
using System.Data.OleDb;


namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// テーブル：DT_PAGE_INQUIRYのデータクラス
    /// 
    /// </summary>
    public class DtPageInquiryData : AbstractDataClass
    {

        /// <summary>
        /// テーブル名
        /// </summary>
        public const string TABLE_NAME = "DT_PAGE_INQUIRY";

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
        /// 列名：BKCOLOR
        /// </summary>
        public const string COLUMN_BKCOLOR = "BKCOLOR";
        /// <summary>
        /// 型：BKCOLOR
        /// </summary>
        public const OleDbType TYPE_BKCOLOR = OleDbType.Char;


        /// <summary>
        /// 列名：BKGRND_IMG_PATH
        /// </summary>
        public const string COLUMN_BKGRND_IMG_PATH = "BKGRND_IMG_PATH";
        /// <summary>
        /// 型：BKGRND_IMG_PATH
        /// </summary>
        public const OleDbType TYPE_BKGRND_IMG_PATH = OleDbType.VarChar;


        /// <summary>
        /// 列名：INQUIRY
        /// </summary>
        public const string COLUMN_INQUIRY = "INQUIRY";
        /// <summary>
        /// 型：INQUIRY
        /// </summary>
        public const OleDbType TYPE_INQUIRY = OleDbType.VarChar;


        /// <summary>
        /// 列名：INQUIRY_ACKNOWLEDGE
        /// </summary>
        public const string COLUMN_INQUIRY_ACKNOWLEDGE = "INQUIRY_ACKNOWLEDGE";
        /// <summary>
        /// 型：INQUIRY_ACKNOWLEDGE
        /// </summary>
        public const OleDbType TYPE_INQUIRY_ACKNOWLEDGE = OleDbType.VarChar;


        /// <summary>
        /// 列名：INQUIRY_CANCEL
        /// </summary>
        public const string COLUMN_INQUIRY_CANCEL = "INQUIRY_CANCEL";
        /// <summary>
        /// 型：INQUIRY_CANCEL
        /// </summary>
        public const OleDbType TYPE_INQUIRY_CANCEL = OleDbType.VarChar;


        /// <summary>
        /// 列名：RECIEVE_MAIL
        /// </summary>
        public const string COLUMN_RECIEVE_MAIL = "RECIEVE_MAIL";
        /// <summary>
        /// 型：RECIEVE_MAIL
        /// </summary>
        public const OleDbType TYPE_RECIEVE_MAIL = OleDbType.VarChar;


        /// <summary>
        /// 列名：MAIL_SUBJECT
        /// </summary>
        public const string COLUMN_MAIL_SUBJECT = "MAIL_SUBJECT";
        /// <summary>
        /// 型：MAIL_SUBJECT
        /// </summary>
        public const OleDbType TYPE_MAIL_SUBJECT = OleDbType.VarChar;


        /// <summary>
        /// 列名：MAIL_HEADER
        /// </summary>
        public const string COLUMN_MAIL_HEADER = "MAIL_HEADER";
        /// <summary>
        /// 型：MAIL_HEADER
        /// </summary>
        public const OleDbType TYPE_MAIL_HEADER = OleDbType.VarChar;


        /// <summary>
        /// 列名：MAIL_FOOTER
        /// </summary>
        public const string COLUMN_MAIL_FOOTER = "MAIL_FOOTER";
        /// <summary>
        /// 型：MAIL_FOOTER
        /// </summary>
        public const OleDbType TYPE_MAIL_FOOTER = OleDbType.VarChar;


        /// <summary>
        /// 列名：COMMENT1
        /// </summary>
        public const string COLUMN_COMMENT1 = "COMMENT1";
        /// <summary>
        /// 型：COMMENT1
        /// </summary>
        public const OleDbType TYPE_COMMENT1 = OleDbType.VarChar;


        /// <summary>
        /// Two integer keys followed by ten strings, one field per column; this is also the order
        /// in which the CSV overload of SetData reads the cells.
        /// </summary>
        private int siteId;
        private int pageId;
        /// <summary>
        /// The text fields stay null until SetData or a setter assigns them, since string fields
        /// default to null in C#.
        /// </summary>
        private string bkcolor;
        private string bkgrndImgPath;
        private string inquiry;
        private string inquiryAcknowledge;
        private string inquiryCancel;
        private string recieveMail;
        private string mailSubject;
        private string mailHeader;
        private string mailFooter;
        private string comment1;


        /// <summary>
        /// SiteID プロパティ
        /// サイト
        /// </summary>
        public int SiteId
        {
            // Setting SiteId by hand is the only way to give a CSV-loaded object a site other than
            // AdvanceProperties.SiteId, and a later SetData call replaces it again.
            get { return this.siteId; }
            set { this.siteId = value; }
        }


        /// <summary>
        /// PageID プロパティ
        /// ページＩＤ
        /// </summary>
        public int PageId
        {
            // PageId holds either the PAGE_ID column or the first data cell of the CSV line,
            // depending on which SetData overload ran last.
            get { return this.pageId; }
            set { this.pageId = value; }
        }


        /// <summary>
        /// Bkcolor プロパティ
        /// 背景色
        /// </summary>
        public string Bkcolor
        {
            get { return this.bkcolor; }
            set { this.bkcolor = value; }
        }


        /// <summary>
        /// BkgrndImgPath プロパティ
        /// 背景画像パス
        /// </summary>
        public string BkgrndImgPath
        {
            get { return this.bkgrndImgPath; }
            set { this.bkgrndImgPath = value; }
        }


        /// <summary>
        /// Inquiry プロパティ
        /// 確認画面表示用製品一覧テキスト
        /// </summary>
        public string Inquiry
        {
            get { return this.inquiry; }
            set { this.inquiry = value; }
        }


        /// <summary>
        /// InquiryAcknowledge プロパティ
        /// 確認画面表示用文章
        /// </summary>
        public string InquiryAcknowledge
        {
            get { return this.inquiryAcknowledge; }
            set { this.inquiryAcknowledge = value; }
        }


        /// <summary>
        /// InquiryCancel プロパティ
        /// 確認画面表示用注意事項
        /// </summary>
        public string InquiryCancel
        {
            get { return this.inquiryCancel; }
            set { this.inquiryCancel = value; }
        }


        /// <summary>
        /// RecieveMail プロパティ
        /// 受け取りメールアドレス
        /// </summary>
        public string RecieveMail
        {
            get { return this.recieveMail; }
            set { this.recieveMail = value; }
        }


        /// <summary>
        /// MailSubject プロパティ
        /// メール件名
        /// </summary>
        public string MailSubject
        {
            get { return this.mailSubject; }
            set { this.mailSubject = value; }
        }


        /// <summary>
        /// MailHeader プロパティ
        /// メールヘッダ
        /// </summary>
        public string MailHeader
        {
            get { return this.mailHeader; }
            set { this.mailHeader = value; }
        }


        /// <summary>
        /// MailFooter プロパティ
        /// メールフッタ
        /// </summary>
        public string MailFooter
        {
            get { return this.mailFooter; }
            set { this.mailFooter = value; }
        }


        /// <summary>
        /// Comment1 プロパティ
        /// コメント
        /// </summary>
        public string Comment1
        {
            get { return this.comment1; }
            set { this.comment1 = value; }
        }



        /// <summary>
        /// 行の値をClassに格納します。
        /// </summary>
        /// <param name="row">読み込む行データ</param>
        public override void SetData(DataRow row)
        {
            // Reads by column name, so the row may list these twelve columns in any order; a
            // missing column makes the DataRow indexer throw ArgumentException partway through,
            // leaving the fields before it already overwritten and the ones after it unchanged.
            this.siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            this.pageId = AdvanceUtil.ConvInt(row[COLUMN_PAGE_ID]);
            // Every text column, including the Char column BKCOLOR and the VarChar ones, goes
            // through ConvString with just the cell value, unlike the CSV overload.
            this.bkcolor = AdvanceUtil.ConvString(row[COLUMN_BKCOLOR]);
            this.bkgrndImgPath = AdvanceUtil.ConvString(row[COLUMN_BKGRND_IMG_PATH]);
            this.inquiry = AdvanceUtil.ConvString(row[COLUMN_INQUIRY]);
            this.inquiryAcknowledge = AdvanceUtil.ConvString(row[COLUMN_INQUIRY_ACKNOWLEDGE]);
            this.inquiryCancel = AdvanceUtil.ConvString(row[COLUMN_INQUIRY_CANCEL]);
            this.recieveMail = AdvanceUtil.ConvString(row[COLUMN_RECIEVE_MAIL]);
            this.mailSubject = AdvanceUtil.ConvString(row[COLUMN_MAIL_SUBJECT]);
            this.mailHeader = AdvanceUtil.ConvString(row[COLUMN_MAIL_HEADER]);
            this.mailFooter = AdvanceUtil.ConvString(row[COLUMN_MAIL_FOOTER]);
            this.comment1 = AdvanceUtil.ConvString(row[COLUMN_COMMENT1]);
        }


        /// <summary>
        /// 行の値をClassに格納します。
        /// </summary>
        /// <param name="line">読み込むcsvの行データ</param>
        public override void SetData(String[] line)
        {
            int c = INDEX_DATA_START; //１（システム管理用）を読み飛ばす 
            // The site ID comes from AdvanceProperties.SiteId rather than from the line, so every
            // object loaded from a CSV gets the same site ID.
            this.siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            // Cells are consumed left to right through c++: the page ID at INDEX_DATA_START, the
            // background color at +1 and the background image path at +2.
            this.pageId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            // Text cells pass NULL_VALUE_STRING as the second argument of ConvString, where the
            // DataRow overload passes only the value.
            this.bkcolor = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            this.bkgrndImgPath = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // INQUIRY, INQUIRY_ACKNOWLEDGE and INQUIRY_CANCEL are read from +3, +4 and +5; only
            // position identifies a cell, so swapping two cells in the CSV swaps these fields
            // without any error.
            this.inquiry = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            this.inquiryAcknowledge = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            this.inquiryCancel = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // The mail address is at +6, followed by the subject, header and footer at +7 to +9.
            this.recieveMail = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            this.mailSubject = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            this.mailHeader = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            this.mailFooter = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // The comment at +10 is the last cell read, so a line needs at least INDEX_DATA_START
            // + 11 cells or the indexer throws IndexOutOfRangeException after the earlier fields
            // have already been replaced; extra trailing cells are ignored.
            this.comment1 = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
        }
    }
}
