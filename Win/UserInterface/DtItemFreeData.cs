/*
 * Holds one record of the DT_ITEM_FREE table: a site number, an item number and an item name.
 * SetData can fill it from either of two sources. The DataRow overload reads each field by column
 * name. The string-array overload reads fields by position starting at the inherited
 * INDEX_DATA_START, and it takes the site number from AdvanceProperties.SiteId rather than from
 * the array. The constants give the table name and, for each column, its name and OleDb type.
 */
using System.Data;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    public class DtItemFreeData : AbstractDataClass
    {
        #region テーブル名
        /// <summary>テーブル名</summary>
        public const string TABLE_NAME = "DT_ITEM_FREE";
        #endregion

        #region カラム名
        /// <summary>カラム名Site Id</summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>カラム名Arbitrary Item Id</summary>
        public const string COLUMN_ARBITRARY_ITEM_ID = "ARBITRARY_ITEM_ID";
        /// <summary>カラム名Arbitrary Item Name</summary>
        public const string COLUMN_ARBITRARY_ITEM_NAME = "ARBITRARY_ITEM_NAME";
        #endregion

        #region フィールドタイプ
        /// <summary>フィールドタイプSite Id</summary>
        public const OleDbType TYPE_SITE_ID = OleDbType.Integer;
        /// <summary>フィールドタイプArbitrary Item Id</summary>
        public const OleDbType TYPE_ARBITRARY_ITEM_ID = OleDbType.Integer;
        /// <summary>フィールドタイプArbitrary Item Name</summary>
        public const OleDbType TYPE_ARBITRARY_ITEM_NAME = OleDbType.VarChar;
        #endregion

        #region 変数宣言
        /// <summary>Site Id</summary>
	    private int siteId;
        /// <summary>Arbitrary Item Id</summary>
	    private int arbitraryItemId;
        /// <summary>Arbitrary Item Name</summary>
	    private string arbitraryItemName;
        #endregion

        #region プロパティ
        public int SiteId
        {
	        get { return siteId; }
	        set { siteId = value; }
        }

        public int ArbitraryItemId
        {
	        get { return arbitraryItemId; }
	        set { arbitraryItemId = value; }
        }

        public string ArbitraryItemName
        {
	        get { return arbitraryItemName; }
	        set { arbitraryItemName = value; }
        }

        #endregion
        /// <summary>
        /// DataRowをセットする。
        /// </summary>
        /// <param name="row">DataRow</param>
        public override void SetData(System.Data.DataRow row)
        {
            // Indexing a DataRow by name throws if its table has no such column. Here AdvanceUtil
            // converts each value with no fallback argument, unlike the string-array overload
            // below.
            siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            arbitraryItemId = AdvanceUtil.ConvInt(row[COLUMN_ARBITRARY_ITEM_ID]);
            arbitraryItemName = AdvanceUtil.ConvString(row[COLUMN_ARBITRARY_ITEM_NAME]);
        }
        /// <summary>
        /// Stringの配列をセットする。
        /// </summary>
        /// <param name="line">Stringの配列</param>
        public override void SetData(string[] line)
        {
            // c is a cursor over the array. Each line[c++] reads one element and then advances, so
            // the order of the reads below fixes the order the fields must have in the input.
            int c = INDEX_DATA_START;
            // The site number is never read from the array, so every record loaded this way gets
            // the current AdvanceProperties.SiteId whatever the input holds.
            siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            // With INDEX_DATA_START = s, the item id is line[s] and the name is line[s+1]. An
            // array shorter than s+2 throws IndexOutOfRangeException.
            arbitraryItemId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            arbitraryItemName = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
        }
    }
}
