/*
 * Holds one record of the DT_ITEM_VARIATION table: a site number, a CMD_BASIC_ID string, an alert
 * flag, a V group number and ten H group numbers kept in separate fields. Both SetData overloads
 * assign all fourteen fields. The DataRow overload reads by column name. The string-array overload
 * reads positionally from INDEX_DATA_START and takes the site number from
 * AdvanceProperties.SiteId. The column-name and OleDb-type constants follow the field order, and
 * the positional reader follows that same order without SITE_ID. Adding or moving a column
 * therefore means changing the constants, the field, the property and both overloads together.
 */
using System;
using System.Data;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// The properties only get and set their backing fields with no checks. A value set through
    /// them stays as given until the next SetData call overwrites it.
    /// </summary>
    public class DtItemVariationData : AbstractDataClass
    {
        #region テーブル名
        /// <summary>テーブル名</summary>
        public const string TABLE_NAME = "DT_ITEM_VARIATION";
        #endregion

        #region カラム名
        /// <summary>カラム名Site Id</summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>カラム名Cmd Basic Id</summary>
        public const string COLUMN_CMD_BASIC_ID = "CMD_BASIC_ID";
        /// <summary>カラム名Alert Flg</summary>
        public const string COLUMN_ALERT_FLG = "ALERT_FLG";
        /// <summary>カラム名V Group No</summary>
        public const string COLUMN_V_GROUP_NO = "V_GROUP_NO";
        /// <summary>カラム名H Group1</summary>
        public const string COLUMN_H_GROUP1 = "H_GROUP1";
        /// <summary>カラム名H Group2</summary>
        public const string COLUMN_H_GROUP2 = "H_GROUP2";
        /// <summary>カラム名H Group3</summary>
        public const string COLUMN_H_GROUP3 = "H_GROUP3";
        /// <summary>カラム名H Group4</summary>
        public const string COLUMN_H_GROUP4 = "H_GROUP4";
        /// <summary>カラム名H Group5</summary>
        public const string COLUMN_H_GROUP5 = "H_GROUP5";
        /// <summary>カラム名H Group6</summary>
        public const string COLUMN_H_GROUP6 = "H_GROUP6";
        /// <summary>カラム名H Group7</summary>
        public const string COLUMN_H_GROUP7 = "H_GROUP7";
        /// <summary>カラム名H Group8</summary>
        public const string COLUMN_H_GROUP8 = "H_GROUP8";
        /// <summary>カラム名H Group9</summary>
        public const string COLUMN_H_GROUP9 = "H_GROUP9";
        /// <summary>カラム名H Group10</summary>
        public const string COLUMN_H_GROUP10 = "H_GROUP10";
        #endregion

        #region フィールドタイプ
        /// <summary>フィールドタイプSite Id</summary>
        public const OleDbType TYPE_SITE_ID = OleDbType.Integer;
        /// <summary>フィールドタイプCmd Basic Id</summary>
        public const OleDbType TYPE_CMD_BASIC_ID = OleDbType.Char;
        /// <summary>フィールドタイプAlert Flg</summary>
        public const OleDbType TYPE_ALERT_FLG = OleDbType.Boolean;
        /// <summary>フィールドタイプV Group No</summary>
        public const OleDbType TYPE_V_GROUP_NO = OleDbType.Integer;
        /// <summary>フィールドタイプH Group1</summary>
        public const OleDbType TYPE_H_GROUP1 = OleDbType.Integer;
        /// <summary>フィールドタイプH Group2</summary>
        public const OleDbType TYPE_H_GROUP2 = OleDbType.Integer;
        /// <summary>フィールドタイプH Group3</summary>
        public const OleDbType TYPE_H_GROUP3 = OleDbType.Integer;
        /// <summary>フィールドタイプH Group4</summary>
        public const OleDbType TYPE_H_GROUP4 = OleDbType.Integer;
        /// <summary>フィールドタイプH Group5</summary>
        public const OleDbType TYPE_H_GROUP5 = OleDbType.Integer;
        /// <summary>フィールドタイプH Group6</summary>
        public const OleDbType TYPE_H_GROUP6 = OleDbType.Integer;
        /// <summary>フィールドタイプH Group7</summary>
        public const OleDbType TYPE_H_GROUP7 = OleDbType.Integer;
        /// <summary>フィールドタイプH Group8</summary>
        public const OleDbType TYPE_H_GROUP8 = OleDbType.Integer;
        /// <summary>フィールドタイプH Group9</summary>
        public const OleDbType TYPE_H_GROUP9 = OleDbType.Integer;
        /// <summary>フィールドタイプH Group10</summary>
        public const OleDbType TYPE_H_GROUP10 = OleDbType.Integer;
        #endregion

        #region 変数宣言
        /// <summary>Site Id</summary>
	    private int siteId;
        /// <summary>Cmd Basic Id</summary>
	    private string cmdBasicId;
        /// <summary>Alert Flg</summary>
	    private bool alertFlg;
        /// <summary>V Group No</summary>
	    private int vGroupNo;
        /// <summary>H Group1</summary>
	    private int hGroup1;
        /// <summary>H Group2</summary>
	    private int hGroup2;
        /// <summary>H Group3</summary>
	    private int hGroup3;
        /// <summary>H Group4</summary>
	    private int hGroup4;
        /// <summary>H Group5</summary>
	    private int hGroup5;
        /// <summary>H Group6</summary>
	    private int hGroup6;
        /// <summary>H Group7</summary>
	    private int hGroup7;
        /// <summary>H Group8</summary>
	    private int hGroup8;
        /// <summary>H Group9</summary>
	    private int hGroup9;
        /// <summary>H Group10</summary>
	    private int hGroup10;
        #endregion

        #region プロパティ
        public int SiteId
        {
	        get { return siteId; }
	        set { siteId = value; }
        }

        public string CmdBasicId
        {
	        get { return cmdBasicId; }
	        set { cmdBasicId = value; }
        }

        public bool AlertFlg
        {
	        get { return alertFlg; }
	        set { alertFlg = value; }
        }

        public int VGroupNo
        {
	        get { return vGroupNo; }
	        set { vGroupNo = value; }
        }

        public int HGroup1
        {
	        get { return hGroup1; }
	        set { hGroup1 = value; }
        }

        public int HGroup2
        {
	        get { return hGroup2; }
	        set { hGroup2 = value; }
        }

        public int HGroup3
        {
	        get { return hGroup3; }
	        set { hGroup3 = value; }
        }

        public int HGroup4
        {
	        get { return hGroup4; }
	        set { hGroup4 = value; }
        }

        public int HGroup5
        {
	        get { return hGroup5; }
	        set { hGroup5 = value; }
        }

        public int HGroup6
        {
	        get { return hGroup6; }
	        set { hGroup6 = value; }
        }

        public int HGroup7
        {
	        get { return hGroup7; }
	        set { hGroup7 = value; }
        }

        public int HGroup8
        {
	        get { return hGroup8; }
	        set { hGroup8 = value; }
        }

        public int HGroup9
        {
	        get { return hGroup9; }
	        set { hGroup9 = value; }
        }

        public int HGroup10
        {
	        get { return hGroup10; }
	        set { hGroup10 = value; }
        }

        #endregion
        /// <summary>
        /// DataRowをセットする。
        /// </summary>
        /// <param name="row">DataRow</param>
        public override void SetData(System.Data.DataRow row)
        {
            // Every column is looked up by name through the row indexer, so a row whose table
            // lacks one of these fourteen columns throws before the later fields are assigned.
            siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            cmdBasicId = AdvanceUtil.ConvString(row[COLUMN_CMD_BASIC_ID]);
            // ALERT_FLG is typed OleDbType.Boolean and is stored in a bool through ConvBoolean,
            // called here with no fallback argument.
            alertFlg = AdvanceUtil.ConvBoolean(row[COLUMN_ALERT_FLG]);
            vGroupNo = AdvanceUtil.ConvInt(row[COLUMN_V_GROUP_NO]);
            // The ten H group columns have no array behind them. Each one is read on its own line,
            // so a new group needs its own name and type constants, field, property and a read in
            // both overloads.
            hGroup1 = AdvanceUtil.ConvInt(row[COLUMN_H_GROUP1]);
            hGroup2 = AdvanceUtil.ConvInt(row[COLUMN_H_GROUP2]);
            hGroup3 = AdvanceUtil.ConvInt(row[COLUMN_H_GROUP3]);
            hGroup4 = AdvanceUtil.ConvInt(row[COLUMN_H_GROUP4]);
            hGroup5 = AdvanceUtil.ConvInt(row[COLUMN_H_GROUP5]);
            hGroup6 = AdvanceUtil.ConvInt(row[COLUMN_H_GROUP6]);
            hGroup7 = AdvanceUtil.ConvInt(row[COLUMN_H_GROUP7]);
            hGroup8 = AdvanceUtil.ConvInt(row[COLUMN_H_GROUP8]);
            hGroup9 = AdvanceUtil.ConvInt(row[COLUMN_H_GROUP9]);
            hGroup10 = AdvanceUtil.ConvInt(row[COLUMN_H_GROUP10]);
        }
        /// <summary>
        /// Stringの配列をセットする。
        /// </summary>
        /// <param name="line">Stringの配列</param>
        public override void SetData(string[] line)
        {
            // The cursor starts at the inherited INDEX_DATA_START. The reads below consume
            // thirteen consecutive elements from there: CMD_BASIC_ID, ALERT_FLG, V_GROUP_NO and
            // H_GROUP1 to H_GROUP10.
            int c = INDEX_DATA_START;
            // The site number comes from AdvanceProperties.SiteId, not from the array, so it uses
            // up no element and the cursor is not advanced.
            siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            // With INDEX_DATA_START = s, cmdBasicId is line[s], alertFlg is line[s+1], vGroupNo is
            // line[s+2], hGroup1 is line[s+3] and each later group is one index further on.
            cmdBasicId = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // The flag is the only field here whose fallback argument is the literal false rather
            // than one of the NULL_VALUE constants.
            alertFlg = AdvanceUtil.ConvBoolean(line[c++], false);
            vGroupNo = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            hGroup1 = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            hGroup2 = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            hGroup3 = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            hGroup4 = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            hGroup5 = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            hGroup6 = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            hGroup7 = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            hGroup8 = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            hGroup9 = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            // This last read uses index s+12, so the array needs at least s+13 elements. A shorter
            // one throws IndexOutOfRangeException, and by then the fields read earlier have
            // already been overwritten.
            hGroup10 = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
        }
    }
}
