/*
 * Holds one record of the page-item inquiry table in typed fields and fills them from a DataRow or
 * from a split CSV line. Four fields are int, including the two ids, and the rest are strings.
 * SetData(DataRow) reads each value by column name. SetData(String[]) reads by position from
 * INDEX_DATA_START in the order of its assignments, which is therefore the CSV column layout. On
 * the CSV path the site id comes from AdvanceProperties, not from the line, and every conversion
 * is ConvInt or ConvString because the class has no bool field.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlTypes;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
	/// <summary>
	/// DT_PAGE_ITEM_INQUIRY
	/// </summary>
	public class DtPageItemInquiryData : AbstractDataClass
	{
		#region contant definition
		/// <summary>
		/// Keys for SetData(DataRow). Each string, including the spelling RECIEVE_MAIL, is used as
		/// written for the lookup, so changing it changes which column is read.
		/// </summary>
		public const String TABLE_NAME = "DT_PAGE_ITEM_INQUIRY";
		public const String COLUMN_SITE_ID = "SITE_ID";
		public const String COLUMN_PAGE_ID = "PAGE_ID";
		public const String COLUMN_PAGE_BGCOLOR = "PAGE_BGCOLOR";
		public const String COLUMN_PAGE_BACKGROUND_FILE = "PAGE_BACKGROUND_FILE";
		public const String COLUMN_COM_NUM_PAGE = "COM_NUM_PAGE";
		public const String COLUMN_CMD_ITEM_FRM_THICK = "CMD_ITEM_FRM_THICK";
		public const String COLUMN_CMD_ITEM_FRM_CLR = "CMD_ITEM_FRM_CLR";
		public const String COLUMN_BKCOLOR_BRAND_NAME = "BKCOLOR_BRAND_NAME";
		public const String COLUMN_BKCOLOR_CMD_ITEM_FRM = "BKCOLOR_CMD_ITEM_FRM";
		public const String COLUMN_PAGE_TURNING_NEXT = "PAGE_TURNING_NEXT";
		public const String COLUMN_PAGE_TURNING_LAST = "PAGE_TURNING_LAST";
		public const String COLUMN_RECIEVE_MAIL = "RECIEVE_MAIL";
		public const String COLUMN_MAIL_SUBJECT = "MAIL_SUBJECT";
		public const String COLUMN_MAIL_HEADER = "MAIL_HEADER";
		public const String COLUMN_MAIL_FOOTER = "MAIL_FOOTER";
		public const String COLUMN_COMMENT1 = "COMMENT1";

		/// <summary>
		/// OleDbType for the column with the same suffix. The four Integer columns back the int
		/// fields, and each Char or VarChar column backs a string field.
		/// </summary>
		public const OleDbType TYPE_SITE_ID = OleDbType.Integer;
		public const OleDbType TYPE_PAGE_ID = OleDbType.Integer;
		public const OleDbType TYPE_PAGE_BGCOLOR = OleDbType.Char;
		public const OleDbType TYPE_PAGE_BACKGROUND_FILE = OleDbType.VarChar;
		public const OleDbType TYPE_COM_NUM_PAGE = OleDbType.Integer;
		public const OleDbType TYPE_CMD_ITEM_FRM_THICK = OleDbType.Integer;
		public const OleDbType TYPE_CMD_ITEM_FRM_CLR = OleDbType.Char;
		public const OleDbType TYPE_BKCOLOR_BRAND_NAME = OleDbType.Char;
		public const OleDbType TYPE_BKCOLOR_CMD_ITEM_FRM = OleDbType.Char;
		public const OleDbType TYPE_PAGE_TURNING_NEXT = OleDbType.VarChar;
		public const OleDbType TYPE_PAGE_TURNING_LAST = OleDbType.VarChar;
		public const OleDbType TYPE_RECIEVE_MAIL = OleDbType.VarChar;
		public const OleDbType TYPE_MAIL_SUBJECT = OleDbType.VarChar;
		public const OleDbType TYPE_MAIL_HEADER = OleDbType.VarChar;
		public const OleDbType TYPE_MAIL_FOOTER = OleDbType.VarChar;
		public const OleDbType TYPE_COMMENT1 = OleDbType.VarChar;		
		
		#endregion

		#region "members"
		/// <summary>
		/// Backing fields, one per column. Both SetData overloads assign all sixteen on each call.
		/// </summary>
		private int siteId;
		private int pageId;
		private string	pageBgcolor;
		private string	pageBackgroundFile;
		private int comNumPage;
		private int cmdItemFrmThick;
		private string	cmdItemFrmClr;
		private string	bkcolorBrandName;
		private string	bkcolorCmdItemFrm;
		private string	pageTurningNext;
		private string	pageTurningLast;
		private string	recieveMail;
		private string	mailSubject;
		private string	mailHeader;
		private string	mailFooter;
		private string	comment1;

		#endregion 

		#region "properties"
		public int SiteId
		{
			get { return this.siteId; }
			set { this.siteId = value; }
		}
		public int PageId
		{
			get { return this.pageId; }
			set { this.pageId = value; }
		}
		public string PageBgcolor
		{
			get { return this.pageBgcolor; }
			set { this.pageBgcolor = value; }
		}
		public string PageBackgroundFile
		{
			get { return this.pageBackgroundFile; }
			set { this.pageBackgroundFile = value; }
		}
		public int ComNumPage
		{
			get { return this.comNumPage; }
			set { this.comNumPage = value; }
		}
		public int CmdItemFrmThick
		{
			get { return this.cmdItemFrmThick; }
			set { this.cmdItemFrmThick = value; }
		}
		public string CmdItemFrmClr
		{
			get { return this.cmdItemFrmClr; }
			set { this.cmdItemFrmClr = value; }
		}
		public string BkcolorBrandName
		{
			get { return this.bkcolorBrandName; }
			set { this.bkcolorBrandName = value; }
		}
		public string BkcolorCmdItemFrm
		{
			get { return this.bkcolorCmdItemFrm; }
			set { this.bkcolorCmdItemFrm = value; }
		}
		public string PageTurningNext
		{
			get { return this.pageTurningNext; }
			set { this.pageTurningNext = value; }
		}
		public string PageTurningLast
		{
			get { return this.pageTurningLast; }
			set { this.pageTurningLast = value; }
		}
		public string RecieveMail
		{
			get { return this.recieveMail; }
			set { this.recieveMail = value; }
		}
		public string MailSubject
		{
			get { return this.mailSubject; }
			set { this.mailSubject = value; }
		}
		public string MailHeader
		{
			get { return this.mailHeader; }
			set { this.mailHeader = value; }
		}
		public string MailFooter
		{
			get { return this.mailFooter; }
			set { this.mailFooter = value; }
		}
		public string Comment1
		{
			get { return this.comment1; }
			set { this.comment1 = value; }
		}
		#endregion
		#region "method"
		/* ========================================
		 * SetData(DataRow) 
		 * ----------------------------------------
		 * DataRowの値をデータクラスに設定する
		 =========================================*/
		public override void SetData(DataRow row)
		{
			// Values are read by name, so the row's column order does not matter, but all sixteen
			// named columns must be present or the DataRow indexer throws.
			siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
			pageId = AdvanceUtil.ConvInt(row[COLUMN_PAGE_ID]);
			pageBgcolor = AdvanceUtil.ConvString(row[COLUMN_PAGE_BGCOLOR]);
			pageBackgroundFile = AdvanceUtil.ConvString(row[COLUMN_PAGE_BACKGROUND_FILE]);
			// Two of the non-key columns are integers converted with ConvInt; the other twelve go
			// through ConvString.
			comNumPage = AdvanceUtil.ConvInt(row[COLUMN_COM_NUM_PAGE]);
			cmdItemFrmThick = AdvanceUtil.ConvInt(row[COLUMN_CMD_ITEM_FRM_THICK]);
			cmdItemFrmClr = AdvanceUtil.ConvString(row[COLUMN_CMD_ITEM_FRM_CLR]);
			bkcolorBrandName = AdvanceUtil.ConvString(row[COLUMN_BKCOLOR_BRAND_NAME]);
			bkcolorCmdItemFrm = AdvanceUtil.ConvString(row[COLUMN_BKCOLOR_CMD_ITEM_FRM]);
			pageTurningNext = AdvanceUtil.ConvString(row[COLUMN_PAGE_TURNING_NEXT]);
			pageTurningLast = AdvanceUtil.ConvString(row[COLUMN_PAGE_TURNING_LAST]);
			recieveMail = AdvanceUtil.ConvString(row[COLUMN_RECIEVE_MAIL]);
			mailSubject = AdvanceUtil.ConvString(row[COLUMN_MAIL_SUBJECT]);
			mailHeader = AdvanceUtil.ConvString(row[COLUMN_MAIL_HEADER]);
			mailFooter = AdvanceUtil.ConvString(row[COLUMN_MAIL_FOOTER]);
			comment1 = AdvanceUtil.ConvString(row[COLUMN_COMMENT1]);
		}
		/* ========================================
		 * SetData(Array) 
		 * ----------------------------------------
		 * 引数のArray（CsvReaderの要素）の値をデータクラスに設定する
		 =========================================*/
		public override void SetData(String[] line)
		{
			// c++ reads line[c] before advancing. With INDEX_DATA_START at k, pageId is line[k],
			// comNumPage is line[k+3], cmdItemFrmThick is line[k+4] and comment1 is line[k+14], so
			// a line needs at least k+15 entries.
			int c = INDEX_DATA_START;
			
			// No slot is used for the site id, which comes from the application setting, so the
			// CSV values start at the page id.
			siteId= AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
			// Integer fields pass NULL_VALUE_INT as the second argument and string fields pass
			// NULL_VALUE_STRING. A new column must be added here at its position in the file, or
			// every later field reads its neighbour's value.
			pageId= AdvanceUtil.ConvInt(line[c++],AbstractDataClass.NULL_VALUE_INT);
			pageBgcolor= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			pageBackgroundFile= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			comNumPage= AdvanceUtil.ConvInt(line[c++],AbstractDataClass.NULL_VALUE_INT);
			cmdItemFrmThick= AdvanceUtil.ConvInt(line[c++],AbstractDataClass.NULL_VALUE_INT);
			cmdItemFrmClr= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			bkcolorBrandName= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			bkcolorCmdItemFrm= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			pageTurningNext= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			pageTurningLast= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			recieveMail= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			mailSubject= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			mailHeader= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			mailFooter= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			// This is the fifteenth and last value taken from the line; any entries after
			// line[k+14] are not read.
			comment1= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
		}
		#endregion
	}
}
