/*
 * Holds one record of the DT_STYLE_SHEET table: a site number and a STYLE_SHEET string. SetData
 * fills it either by column name from a DataRow, or from a string array. In the array case the
 * style sheet is read at INDEX_DATA_START and the site number is taken from
 * AdvanceProperties.SiteId.
 */
using System.Data;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    public class DtStyleSheetData : AbstractDataClass
    {
        #region テーブル名
        /// <summary>テーブル名</summary>
        public const string TABLE_NAME = "DT_STYLE_SHEET";
        #endregion

        #region カラム名
        /// <summary>カラム名Site Id</summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>カラム名Style Sheet</summary>
        public const string COLUMN_STYLE_SHEET = "STYLE_SHEET";
        #endregion

        #region フィールドタイプ
        /// <summary>フィールドタイプSite Id</summary>
        public const OleDbType TYPE_SITE_ID = OleDbType.Integer;
        /// <summary>フィールドタイプStyle Sheet</summary>
        public const OleDbType TYPE_STYLE_SHEET = OleDbType.VarChar;
        #endregion

        #region 変数宣言
        /// <summary>Site Id</summary>
	    private int siteId;
        /// <summary>Style Sheet</summary>
	    private string styleSheet;
        #endregion

        #region プロパティ
        public int SiteId
        {
	        get { return siteId; }
	        set { siteId = value; }
        }

        public string StyleSheet
        {
	        get { return styleSheet; }
	        set { styleSheet = value; }
        }

        #endregion
        /// <summary>
        /// DataRowをセットする。
        /// </summary>
        /// <param name="row">DataRow</param>
        public override void SetData(System.Data.DataRow row)
        {
            // Both columns are looked up by name, so a row whose table lacks either of them
            // throws.
            siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            styleSheet = AdvanceUtil.ConvString(row[COLUMN_STYLE_SHEET]);
        }
        /// <summary>
        /// Stringの配列をセットする。
        /// </summary>
        /// <param name="line">Stringの配列</param>
        public override void SetData(string[] line)
        {
            // Only one element is read, at INDEX_DATA_START. The array needs more elements than
            // that index, otherwise indexing throws IndexOutOfRangeException.
            int c = INDEX_DATA_START;
            // The site number is never read from the array; it is always the current
            // AdvanceProperties.SiteId.
            siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            styleSheet = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
        }
    }
}
