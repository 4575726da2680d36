/*
 * Holds one page record from the page table in typed fields and fills them from a DataRow or from
 * a split CSV line. The record covers a name, kind, URL, tree address, three flags, title, outline
 * and ten keyword slots. SetData(DataRow) reads each value by column name. SetData(String[]) reads
 * by position from INDEX_DATA_START in the order of its assignments, so that order is the CSV
 * column layout. On the CSV path the site id comes from AdvanceProperties instead of the line.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlTypes;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
	/// <summary>
	/// DT_PAGE
	/// </summary>
	public partial class DtPageData : AbstractDataClass
	{
		#region contant definition
		/// <summary>
		/// Keys for SetData(DataRow); each string must match the column name the DataRow carries,
		/// or the lookup fails.
		/// </summary>
		public const String TABLE_NAME = "DT_PAGE";
		public const String COLUMN_SITE_ID = "SITE_ID";
		public const String COLUMN_PAGE_ID = "PAGE_ID";
		public const String COLUMN_PAGE_NAME = "PAGE_NAME";
		public const String COLUMN_PAGE_KIND = "PAGE_KIND";
		public const String COLUMN_URL1 = "URL1";
		public const String COLUMN_TREE_ADDR = "TREE_ADDR";
		public const String COLUMN_OPENING_FLG = "OPENING_FLG";
		public const String COLUMN_SITE_INFO_INHERIT_FLG = "SITE_INFO_INHERIT_FLG";
		public const String COLUMN_TITLE = "TITLE";
		public const String COLUMN_OUTLINE_OF_PAGE = "OUTLINE_OF_PAGE";
		public const String COLUMN_KEYWORD1 = "KEYWORD1";
		public const String COLUMN_KEYWORD2 = "KEYWORD2";
		public const String COLUMN_KEYWORD3 = "KEYWORD3";
		public const String COLUMN_KEYWORD4 = "KEYWORD4";
		public const String COLUMN_KEYWORD5 = "KEYWORD5";
		public const String COLUMN_KEYWORD6 = "KEYWORD6";
		public const String COLUMN_KEYWORD7 = "KEYWORD7";
		public const String COLUMN_KEYWORD8 = "KEYWORD8";
		public const String COLUMN_KEYWORD9 = "KEYWORD9";
		public const String COLUMN_KEYWORD10 = "KEYWORD10";
		public const String COLUMN_ATTESTATION_FLG = "ATTESTATION_FLG";

		/// <summary>
		/// OleDbType for the column with the same suffix. The Boolean columns back the bool fields,
		/// Integer columns the int fields, and Char or VarChar columns the string fields.
		/// </summary>
		public const OleDbType TYPE_SITE_ID = OleDbType.Integer;
		public const OleDbType TYPE_PAGE_ID = OleDbType.Integer;
		public const OleDbType TYPE_PAGE_NAME = OleDbType.VarChar;
		public const OleDbType TYPE_PAGE_KIND = OleDbType.Integer;
		public const OleDbType TYPE_URL1 = OleDbType.VarChar;
		public const OleDbType TYPE_TREE_ADDR = OleDbType.Char;
		public const OleDbType TYPE_OPENING_FLG = OleDbType.Boolean;
		public const OleDbType TYPE_SITE_INFO_INHERIT_FLG = OleDbType.Boolean;
		public const OleDbType TYPE_TITLE = OleDbType.VarChar;
		public const OleDbType TYPE_OUTLINE_OF_PAGE = OleDbType.VarChar;
		public const OleDbType TYPE_KEYWORD1 = OleDbType.VarChar;
		public const OleDbType TYPE_KEYWORD2 = OleDbType.VarChar;
		public const OleDbType TYPE_KEYWORD3 = OleDbType.VarChar;
		public const OleDbType TYPE_KEYWORD4 = OleDbType.VarChar;
		public const OleDbType TYPE_KEYWORD5 = OleDbType.VarChar;
		public const OleDbType TYPE_KEYWORD6 = OleDbType.VarChar;
		public const OleDbType TYPE_KEYWORD7 = OleDbType.VarChar;
		public const OleDbType TYPE_KEYWORD8 = OleDbType.VarChar;
		public const OleDbType TYPE_KEYWORD9 = OleDbType.VarChar;
		public const OleDbType TYPE_KEYWORD10 = OleDbType.VarChar;
		public const OleDbType TYPE_ATTESTATION_FLG = OleDbType.Boolean;		
		
		#endregion

		#region "members"
		/// <summary>
		/// Backing fields for the properties below, one per column. Both SetData overloads assign
		/// every one of them on each call, so nothing from an earlier call survives.
		/// </summary>
		private int siteId;
		private int pageId;
		private string pageName;
		private int pageKind;
		private string url1;
		private string treeAddr;
		private bool openingFlg;
		private bool siteInfoInheritFlg;
		private string title;
		private string outlineOfPage;
		private string keyword1;
		private string keyword2;
		private string keyword3;
		private string keyword4;
		private string keyword5;
		private string keyword6;
		private string keyword7;
		private string keyword8;
		private string keyword9;
		private string keyword10;
		private bool attestationFlg;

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
		public string PageName
		{
			get { return this.pageName; }
			set { this.pageName = value; }
		}
		public int PageKind
		{
			get { return this.pageKind; }
			set { this.pageKind = value; }
		}
		public string Url1
		{
			get { return this.url1; }
			set { this.url1 = value; }
		}
		public string TreeAddr
		{
			get { return this.treeAddr; }
			set { this.treeAddr = value; }
		}
		public bool OpeningFlg
		{
			get { return this.openingFlg; }
			set { this.openingFlg = value; }
		}
		public bool SiteInfoInheritFlg
		{
			get { return this.siteInfoInheritFlg; }
			set { this.siteInfoInheritFlg = value; }
		}
		public string Title
		{
			get { return this.title; }
			set { this.title = value; }
		}
		public string OutlineOfPage
		{
			get { return this.outlineOfPage; }
			set { this.outlineOfPage = value; }
		}
		public string Keyword1
		{
			get { return this.keyword1; }
			set { this.keyword1 = value; }
		}
		public string Keyword2
		{
			get { return this.keyword2; }
			set { this.keyword2 = value; }
		}
		public string Keyword3
		{
			get { return this.keyword3; }
			set { this.keyword3 = value; }
		}
		public string Keyword4
		{
			get { return this.keyword4; }
			set { this.keyword4 = value; }
		}
		public string Keyword5
		{
			get { return this.keyword5; }
			set { this.keyword5 = value; }
		}
		public string Keyword6
		{
			get { return this.keyword6; }
			set { this.keyword6 = value; }
		}
		public string Keyword7
		{
			get { return this.keyword7; }
			set { this.keyword7 = value; }
		}
		public string Keyword8
		{
			get { return this.keyword8; }
			set { this.keyword8 = value; }
		}
		public string Keyword9
		{
			get { return this.keyword9; }
			set { this.keyword9 = value; }
		}
		public string Keyword10
		{
			get { return this.keyword10; }
			set { this.keyword10 = value; }
		}
		public bool AttestationFlg
		{
			get { return this.attestationFlg; }
			set { this.attestationFlg = value; }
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
			// Values are read by column name, so the row's column order is irrelevant, but all 21
			// named columns must exist or the DataRow indexer throws.
			siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
			pageId = AdvanceUtil.ConvInt(row[COLUMN_PAGE_ID]);
			pageName = AdvanceUtil.ConvString(row[COLUMN_PAGE_NAME]);
			pageKind = AdvanceUtil.ConvInt(row[COLUMN_PAGE_KIND]);
			url1 = AdvanceUtil.ConvString(row[COLUMN_URL1]);
			treeAddr = AdvanceUtil.ConvString(row[COLUMN_TREE_ADDR]);
			// The three flag columns are converted with ConvBoolean into bool fields; every other
			// column goes through ConvInt or ConvString.
			openingFlg = AdvanceUtil.ConvBoolean(row[COLUMN_OPENING_FLG]);
			siteInfoInheritFlg = AdvanceUtil.ConvBoolean(row[COLUMN_SITE_INFO_INHERIT_FLG]);
			title = AdvanceUtil.ConvString(row[COLUMN_TITLE]);
			outlineOfPage = AdvanceUtil.ConvString(row[COLUMN_OUTLINE_OF_PAGE]);
			keyword1 = AdvanceUtil.ConvString(row[COLUMN_KEYWORD1]);
			keyword2 = AdvanceUtil.ConvString(row[COLUMN_KEYWORD2]);
			keyword3 = AdvanceUtil.ConvString(row[COLUMN_KEYWORD3]);
			keyword4 = AdvanceUtil.ConvString(row[COLUMN_KEYWORD4]);
			keyword5 = AdvanceUtil.ConvString(row[COLUMN_KEYWORD5]);
			keyword6 = AdvanceUtil.ConvString(row[COLUMN_KEYWORD6]);
			keyword7 = AdvanceUtil.ConvString(row[COLUMN_KEYWORD7]);
			keyword8 = AdvanceUtil.ConvString(row[COLUMN_KEYWORD8]);
			keyword9 = AdvanceUtil.ConvString(row[COLUMN_KEYWORD9]);
			keyword10 = AdvanceUtil.ConvString(row[COLUMN_KEYWORD10]);
			attestationFlg = AdvanceUtil.ConvBoolean(row[COLUMN_ATTESTATION_FLG]);
		}
		/* ========================================
		 * SetData(Array) 
		 * ----------------------------------------
		 * 引数のArray（CsvReaderの要素）の値をデータクラスに設定する
		 =========================================*/
		public override void SetData(String[] line)
		{
			// Positional cursor: each c++ reads line[c] and then advances. With INDEX_DATA_START
			// at k, pageId is line[k], pageName is line[k+1] and the three flags are line[k+5],
			// line[k+6] and line[k+19]. The array therefore needs at least k+20 entries.
			int c = INDEX_DATA_START;
			
			// The site id is not part of the CSV line; it comes from the application setting, so
			// no slot is used and the first value read is the page id.
			siteId= AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
			// Inserting, removing or reordering any of these assignments shifts every later field
			// onto a different CSV column, so this order must match the file layout exactly.
			pageId= AdvanceUtil.ConvInt(line[c++],AbstractDataClass.NULL_VALUE_INT);
			pageName= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			pageKind= AdvanceUtil.ConvInt(line[c++],AbstractDataClass.NULL_VALUE_INT);
			url1= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			treeAddr= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			// Flag fields pass false as the second argument, where int and string fields pass
			// NULL_VALUE_INT and NULL_VALUE_STRING.
			openingFlg= AdvanceUtil.ConvBoolean(line[c++],false);
			siteInfoInheritFlg= AdvanceUtil.ConvBoolean(line[c++],false);
			title= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			outlineOfPage= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			// The ten keyword columns sit side by side in the line, in slots k+9 through k+18
			// counted from INDEX_DATA_START.
			keyword1= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			keyword2= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			keyword3= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			keyword4= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			keyword5= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			keyword6= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			keyword7= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			keyword8= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			keyword9= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			keyword10= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			// This is the last value read, from the twentieth slot after INDEX_DATA_START. A
			// shorter line fails with an index-out-of-range exception here or earlier.
			attestationFlg= AdvanceUtil.ConvBoolean(line[c++],false);
		}
		#endregion
	}
}
