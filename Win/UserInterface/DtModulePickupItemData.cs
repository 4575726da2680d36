/*
 * Holds one row of the DT_MODULE_PICKUP_ITEM table as typed fields: a site ID, a module ID, a
 * CMD_BASIC_ID text value and a DISP_FORM text value. SetData fills all four fields either from a
 * DataRow, finding each column by its COLUMN_ name, or from a split CSV line, reading cells by
 * position. Each TYPE_ constant gives the OleDbType of the column with the same suffix.
 */
using System;
using System.Data;
using SHARP.Advance.Win.Common;
using System.Data.OleDb;


namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// テーブル：DT_MODULE_PICKUP_ITEMのデータクラス
    /// モジュールから取得したデータを管理するテーブル
    /// </summary>
    public class DtModulePickupItemData : AbstractDataClass
    {

        /// <summary>
        /// テーブル名
        /// </summary>
        public const string TABLE_NAME = "DT_MODULE_PICKUP_ITEM";

        /// <summary>
        /// 列名：SITE_ID
        /// </summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>
        /// 型：SITE_ID
        /// </summary>
        public const OleDbType TYPE_SITE_ID = OleDbType.Integer;


        /// <summary>
        /// 列名：MODULE_ID
        /// </summary>
        public const string COLUMN_MODULE_ID = "MODULE_ID";
        /// <summary>
        /// 型：MODULE_ID
        /// </summary>
        public const OleDbType TYPE_MODULE_ID = OleDbType.Integer;


        /// <summary>
        /// 列名：CMD_BASIC_ID
        /// </summary>
        public const string COLUMN_CMD_BASIC_ID = "CMD_BASIC_ID";
        /// <summary>
        /// 型：CMD_BASIC_ID
        /// </summary>
        public const OleDbType TYPE_CMD_BASIC_ID = OleDbType.Char;


        /// <summary>
        /// 列名：DISP_FORM
        /// </summary>
        public const string COLUMN_DISP_FORM = "DISP_FORM";
        /// <summary>
        /// 型：DISP_FORM
        /// </summary>
        public const OleDbType TYPE_DISP_FORM = OleDbType.Char;


        /// <summary>
        /// Both SetData overloads overwrite all four fields on each call, so nothing from an
        /// earlier load survives a reload.
        /// </summary>
        private int siteId;
        private int moduleId;
        private string cmdBasicId;
        private string dispForm;


        /// <summary>
        /// SiteID プロパティ
        /// サイトＩＤ
        /// </summary>
        public int SiteId
        {
            get { return this.siteId; }
            set { this.siteId = value; }
        }


        /// <summary>
        /// ModuleID プロパティ
        /// モジュールＩＤ
        /// </summary>
        public int ModuleId
        {
            get { return this.moduleId; }
            set { this.moduleId = value; }
        }


        /// <summary>
        /// CmdBasicID プロパティ
        /// 展開基本パーツＩＤ
        /// </summary>
        public string CmdBasicId
        {
            get { return this.cmdBasicId; }
            set { this.cmdBasicId = value; }
        }


        /// <summary>
        /// DispForm プロパティ
        /// 表示フラグについて
        /// (DataReference.Module.DISP_FORM)
        /// </summary>
        public string DispForm
        {
            get { return this.dispForm; }
            set { this.dispForm = value; }
        }



        /// <summary>
        /// 行の値をClassに格納します。
        /// </summary>
        /// <param name="row">読み込む行データ</param>
        public override void SetData(DataRow row)
        {
            // Columns are looked up by name, so their order in the row does not matter, but a
            // missing column makes the DataRow indexer throw ArgumentException.
            this.siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            this.moduleId = AdvanceUtil.ConvInt(row[COLUMN_MODULE_ID]);
            this.cmdBasicId = AdvanceUtil.ConvString(row[COLUMN_CMD_BASIC_ID]);
            this.dispForm = AdvanceUtil.ConvString(row[COLUMN_DISP_FORM]);
        }


        /// <summary>
        /// 行の値をClassに格納します。
        /// </summary>
        /// <param name="line">読み込むcsvの行データ</param>
        public override void SetData(String[] line)
        {
            int c = INDEX_DATA_START; //１（システム管理用）を読み飛ばす 
            // The site ID is not read from the line; it is taken from AdvanceProperties.SiteId, so
            // every object loaded this way gets whatever that setting holds at the time of the
            // call.
            this.siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            // Each line[c++] reads the cell at c and then moves c on, so the module ID is at
            // INDEX_DATA_START, CMD_BASIC_ID at +1 and DISP_FORM at +2.
            this.moduleId = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            this.cmdBasicId = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // This is the last cell read, so a line with fewer than INDEX_DATA_START + 3 cells
            // makes the indexer throw IndexOutOfRangeException, and cells after it are ignored.
            this.dispForm = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
        }
    }
}
