namespace SHARP.Advance.Win.UserInterface
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using SHARP.Advance.Win.Common;

    /// <summary>
    /// 送料計算パターン
    /// </summary>
    internal class S0305Data
    {
        /// <summary>
        /// 送料有無
        /// </summary>
        public bool CarriageDispSuru;
        /// <summary>
        /// 大きさの最大により送料計算
        /// </summary>
        public bool CompuMethodHighest;
        /// <summary>
        /// 梱包形態により送料計算
        /// </summary>
        public bool CompuMethodAddForType;
        /// <summary>
        /// 納入場所により送料計算
        /// </summary>
        public bool CompuMethodAddForCommo;
        /// <summary>
        /// 送料無料の条件
        /// </summary>
        public int DelivFreeSetting;

        /// <summary>
        /// 納入先情報 
        /// </summary>
        /// <summary>
        /// 名称
        /// </summary>
        public string Distributor;
        ///<summary>
        ///担当者
        ///</summary>
        public string PersonCharge;
        ///<summary>
        ///住所
        ///</summary>
        public string Addr;
        ///<summary>
        ///連絡先
        ///</summary>
        public string Contact;
        ///<summary>
        ///他販売店条件
        ///</summary>
        public string OthSalesSub;
        /// <summary>
        /// 申請方法
        /// </summary>
        public string AppliMethod;
        /// <summary>
        /// 販売価格
        /// </summary>
        public string SalesPrice;
        /// <summary>
        /// 支払い方法
        /// </summary>
        public string MannerPayment;
        /// <summary>
        /// 納入期日
        /// </summary>
        public string DeliveryTime;
        /// <summary>
        /// 申請有効期限
        /// </summary>
        public string AppliExpDate;
        /// <summary>
        /// 納入数量制限
        /// </summary>
        public string LimitQuantity;
        /// <summary>
        /// その他条件
        /// </summary>
        public string OthSalesTerms;
        /// <summary>
        /// 返品おれん
        /// </summary>
        public string RtnGoodsExchange;
        /// <summary>
        /// 立替経費
        /// </summary>
        public string IncidentalExpenses;
        /// <summary>
        /// 資料請求
        /// </summary>
        public string DocRequest;
        /// <summary>
        /// 諸費用
        /// </summary>
        public string TreatmentTax;
        /// <summary>
        /// 問合先
        /// </summary>
        public string CmdGuarantee;
        /// <summary>
        /// 申請窓口
        /// </summary>
        public string InquiryWindow;
        ///<summary>
        ///その他（機能別納入条件）
        ///</summary>
        public string OthOthers;

        /// <summary>
        /// 選択リスト
        /// </summary>
        public List<int> DelList;

        /// <summary>
        /// This is the grid's own data source, not a copy. SaveSetting reads cells by position (0
        /// ID, 1 name, 2 type, 3–50 fees, 51 explanation, 54 state) and writes the new ID into
        /// column 0 of each ADD row. The column order set in S0305.InitGrid and those indexes must
        /// change together.
        /// </summary>
        public UltraDataSource UltraSource;
    }
}
