/*
 * Loads a site's consumption tax settings from DT_TAX into a DtTaxData object. DtTaxDataAccess
 * creates one AdvanceDataAcccessUtil in its constructor and reuses it for every lookup. GetTaxInfo
 * reads the first matching row, falls back to fixed defaults when there is none, and throws when
 * the query returns no DataSet. DtTaxData also turns the percentage rate into a multiplier for
 * price calculations.
 */
using System.Data;
using System.Windows.Forms;

using SHARP.Advance.Win.Common;
using System.Data.OleDb;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// 消費税設定Row
    /// </summary>
    internal class DtTaxData
    {
        private string _tax;
        private decimal _taxRate;
        private string _fractionCompuMethod;

        /// <summary>消費税設定</summary>
        public string Tax
        {
            get { return _tax; }
            set { _tax = value; }
        }

        /// <summary>消費税率</summary>
        public decimal TaxRate
        {
            get { return _taxRate; }
            set { _taxRate = value; }
        }

        /// <summary>計算用消費税率(税率が0%の場合は1とする)</summary>
        public decimal TaxRateForCalc
        {
            get
            {
                if (_taxRate != 0)
                {
                    // TaxRate is a percentage turned into a multiplier: a rate of 5 gives 1 +
                    // 5/100 = 1.05 and a rate of 8 gives 1.08; decimal arithmetic keeps these
                    // values exact.
                    return (decimal)1.0 + (_taxRate / (decimal)100.0);
                }
                else
                {
                    // A zero rate returns 1, the same value the formula would give, so a price
                    // multiplied by it is unchanged.
                    return 1;
                }
            }
        }

        /// <summary>端数処理方法</summary>
        public string FractionCompuMethod
        {
            get { return _fractionCompuMethod; }
            set { _fractionCompuMethod = value; }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public DtTaxData()
        {
            this._tax = string.Empty;
            this._taxRate = 0;
            this._fractionCompuMethod = string.Empty;
        }
    }

    /// <summary>
    /// 消費税設定DataAccessクラス
    /// </summary>
    internal class DtTaxDataAccess
    {
        /// <summary>
        /// データ操作部品インスタンス
        /// </summary>
        private AdvanceDataAcccessUtil _dac;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public DtTaxDataAccess()
        {
            // データアクセス
            this._dac = new AdvanceDataAcccessUtil();
        }

        /// <summary>
        /// 消費税情報取得
        /// </summary>
        /// <param name="siteId">サイトID</param>
        /// <returns>税金情報</returns>
        public DtTaxData GetTaxInfo(int siteId)
        {
            //消費税情報取得
            string querySelect = string.Empty;
            querySelect += "select TAX, TAX_RATE, FRACTION_COMPU_METHOD from DT_TAX where SITE_ID = ?";

            //SELECT文作成完了
            OleDbCommand commandSe = new OleDbCommand(querySelect);
            // Parameters are added positionally, so the single SITE_ID value fills the only "?" in
            // the query.
            commandSe.Parameters.Clear();
            commandSe.Parameters.Add("SITE_ID", OleDbType.Integer).Value = siteId;

            DataSet ds = this._dac.Search(commandSe);

            if (ds != null)
            {
                // Only the first table is read, and only its first row is used; any further rows
                // for the same site are ignored.
                DataTable resultTable = ds.Tables[0];

                if (resultTable.Rows.Count > 0)
                {
                    DtTaxData rdata = new DtTaxData();

                    //税情報
                    rdata.Tax = AdvanceUtil.ConvString(resultTable.Rows[0]["TAX"]);

                    //税率
                    rdata.TaxRate = AdvanceUtil.ConvDecimal(resultTable.Rows[0]["TAX_RATE"]);

                    //端数処理方法
                    rdata.FractionCompuMethod = AdvanceUtil.ConvString(resultTable.Rows[0]["FRACTION_COMPU_METHOD"]);

                    return rdata;
                }
                else
                {
                    //既定値・税率5%
                    DtTaxData rdata = new DtTaxData();
                    // When the site has no row, a populated default object is returned instead of
                    // null, so callers can use the result without a null check.
                    rdata.Tax = "I";
                    rdata.TaxRate = 5.00M;
                    rdata.FractionCompuMethod = "D";

                    return rdata;
                }
            }
            else
            {
                // A null DataSet from Search is reported as an AdvanceException rather than
                // returned as a null or default result.
                throw new AdvanceException("database missing. : DtTaxDataAccess.GetTaxInfo(int)");
            }
        }
    }
}
