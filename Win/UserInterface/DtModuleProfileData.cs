/*
 * Holds one record of the module-profile table in typed fields and fills them from either a
 * database row or a split CSV line. SetData(DataRow) looks each value up by its COLUMN_ name.
 * SetData(String[]) walks the array by position from INDEX_DATA_START, in the order its
 * assignments appear, so that order is the CSV layout. On the CSV path the site id comes from
 * AdvanceProperties, and only the profile values come from the array.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlTypes;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
	/// <summary>
	/// DT_MODULE_PROFILE
	/// </summary>
	public class DtModuleProfileData : AbstractDataClass
	{
		#region contant definition
		/// <summary>
		/// Column names used as keys by SetData(DataRow); changing a string here changes which
		/// DataRow column is read.
		/// </summary>
		public const String TABLE_NAME = "DT_MODULE_PROFILE";
		public const String COLUMN_SITE_ID = "SITE_ID";
		public const String COLUMN_MODULE_ID = "MODULE_ID";
		public const String COLUMN_FONT_KIND = "FONT_KIND";
		public const String COLUMN_SIZE_KIND = "SIZE_KIND";
		public const String COLUMN_CHAR_COLOR = "CHAR_COLOR";
		public const String COLUMN_BKCOLOR = "BKCOLOR";
		public const String COLUMN_IMAGE_SETTING = "IMAGE_SETTING";
		public const String COLUMN_PAGE_ID = "PAGE_ID";
		public const String COLUMN_VIEW_COMMENT = "VIEW_COMMENT";

		/// <summary>
		/// Each TYPE_ constant gives the OleDbType of the COLUMN_ constant with the same suffix.
		/// The fields below hold the .NET counterpart: int for Integer, string for Char or VarChar.
		/// </summary>
		public const OleDbType TYPE_SITE_ID = OleDbType.Integer;
		public const OleDbType TYPE_MODULE_ID = OleDbType.Integer;
		public const OleDbType TYPE_FONT_KIND = OleDbType.VarChar;
		public const OleDbType TYPE_SIZE_KIND = OleDbType.Char;
		public const OleDbType TYPE_CHAR_COLOR = OleDbType.Char;
		public const OleDbType TYPE_BKCOLOR = OleDbType.Char;
		public const OleDbType TYPE_IMAGE_SETTING = OleDbType.VarChar;
		public const OleDbType TYPE_PAGE_ID = OleDbType.Integer;
		public const OleDbType TYPE_VIEW_COMMENT = OleDbType.VarChar;		
		
		#endregion

		#region "members"
		private int siteId;
		private int moduleId;
		private string fontKind;
		private string sizeKind;
		private string charColor;
		private string bkcolor;
		private string imageSetting;
		private int pageId;
		private string viewComment;

		#endregion 

		#region "properties"
		public int SiteId
		{
			get { return this.siteId; }
			set { this.siteId = value; }
		}
		public int ModuleId
		{
			get { return this.moduleId; }
			set { this.moduleId = value; }
		}
		public string FontKind
		{
			get { return this.fontKind; }
			set { this.fontKind = value; }
		}
		public string SizeKind
		{
			get { return this.sizeKind; }
			set { this.sizeKind = value; }
		}
		public string CharColor
		{
			get { return this.charColor; }
			set { this.charColor = value; }
		}
		public string Bkcolor
		{
			get { return this.bkcolor; }
			set { this.bkcolor = value; }
		}
		public string ImageSetting
		{
			get { return this.imageSetting; }
			set { this.imageSetting = value; }
		}
		public int PageId
		{
			get { return this.pageId; }
			set { this.pageId = value; }
		}
		public string ViewComment
		{
			get { return this.viewComment; }
			set { this.viewComment = value; }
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
			// Values are read by name, so column order in the row does not matter, but a row
			// lacking any of these nine columns makes the DataRow indexer throw.
			siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
			moduleId = AdvanceUtil.ConvInt(row[COLUMN_MODULE_ID]);
			fontKind = AdvanceUtil.ConvString(row[COLUMN_FONT_KIND]);
			sizeKind = AdvanceUtil.ConvString(row[COLUMN_SIZE_KIND]);
			charColor = AdvanceUtil.ConvString(row[COLUMN_CHAR_COLOR]);
			bkcolor = AdvanceUtil.ConvString(row[COLUMN_BKCOLOR]);
			imageSetting = AdvanceUtil.ConvString(row[COLUMN_IMAGE_SETTING]);
			pageId = AdvanceUtil.ConvInt(row[COLUMN_PAGE_ID]);
			viewComment = AdvanceUtil.ConvString(row[COLUMN_VIEW_COMMENT]);
		}
		/* ========================================
		 * SetData(Array) 
		 * ----------------------------------------
		 * 引数のArray（CsvReaderの要素）の値をデータクラスに設定する
		 =========================================*/
		public override void SetData(String[] line)
		{
			// c is the next array slot, and each c++ reads line[c] before advancing. With
			// INDEX_DATA_START at k, the eight values come from line[k] through line[k+7], so the
			// array must hold at least k+8 entries.
			int c = INDEX_DATA_START;
			
			// The site id comes from the application setting, not the line, so no slot is used for
			// it and the first value read is the module id.
			siteId= AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
			// Integer fields pass NULL_VALUE_INT as the second argument and string fields pass
			// NULL_VALUE_STRING, unlike the one-argument calls in the DataRow path.
			moduleId= AdvanceUtil.ConvInt(line[c++],AbstractDataClass.NULL_VALUE_INT);
			fontKind= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			sizeKind= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			charColor= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			bkcolor= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			imageSetting= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
			pageId= AdvanceUtil.ConvInt(line[c++],AbstractDataClass.NULL_VALUE_INT);
			viewComment= AdvanceUtil.ConvString(line[c++],AbstractDataClass.NULL_VALUE_STRING);
		}
		#endregion
	}
}
