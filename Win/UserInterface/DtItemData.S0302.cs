/*
 * Holds one product row as a mutable object; this part of the partial class uses backing fields
 * for the variation, stock, price, image and recommendation values that are declared in another
 * part. The constructor gives each field it assigns a defined starting value: empty strings,
 * zeros, false or DateTime.MinValue. That lets a row be filled in piece by piece without null
 * checks. The public properties here expose the ten horizontal and ten vertical variation column
 * labels, the two variation counts and two update flags. Nothing in this part validates values set
 * through them.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// 基本情報Row
    /// </summary>
    public partial class DtItemData
    {
        /// <summary>
        /// A public const, so code that uses it is compiled with the value 76 built in; changing it
        /// means rebuilding those callers too.
        /// </summary>
        public const int COLUMN_NUMBER = 76;

        /// <summary>
        /// Starts as true because the parameterless constructor sets it that way; this part only
        /// stores it and exposes it through the property.
        /// </summary>
        private bool _isUpdate;
        public bool IsUpdate
        {
            get { return _isUpdate; }
            set { _isUpdate = value; }
        }

        /// <summary>
        /// The horizontal and vertical variation counts, both reset to 0 by the constructor; the
        /// setters store any int exactly as given, with no link to how many of the ten label slots
        /// are filled.
        /// </summary>
        private int _variHCnt;
        private int _variVCnt;

        /// <summary>
        /// Not assigned in the constructor, so it starts at the bool default of false, unlike
        /// _isUpdate, which starts at true.
        /// </summary>
        private bool _isUpdateRecorde;

        /// <summary>
        /// The ten horizontal label properties pass straight through to variHClm1 to variHClm10;
        /// after construction each one reads as an empty string, not null, until a caller assigns
        /// something else.
        /// </summary>
        public string VariHCLM1
        {
            get { return variHClm1; }
            set { variHClm1 = value; }
        }
        public string VariHCLM2
        {
            get { return variHClm2; }
            set { variHClm2 = value; }
        }
        public string VariHCLM3
        {
            get { return variHClm3; }
            set { variHClm3 = value; }
        }
        public string VariHCLM4
        {
            get { return variHClm4; }
            set { variHClm4 = value; }
        }
        public string VariHCLM5
        {
            get { return variHClm5; }
            set { variHClm5 = value; }
        }
        public string VariHCLM6
        {
            get { return variHClm6; }
            set { variHClm6 = value; }
        }
        public string VariHCLM7
        {
            get { return variHClm7; }
            set { variHClm7 = value; }
        }
        public string VariHCLM8
        {
            get { return variHClm8; }
            set { variHClm8 = value; }
        }
        public string VariHCLM9
        {
            get { return variHClm9; }
            set { variHClm9 = value; }
        }
        public string VariHCLM10
        {
            get { return variHClm10; }
            set { variHClm10 = value; }
        }
        /// <summary>
        /// Same pass-through pattern for the vertical labels variVClm1 to variVClm10, which also
        /// start as empty strings.
        /// </summary>
        public string VariVCLM1
        {
            get { return variVClm1; }
            set { variVClm1 = value; }
        }
        public string VariVCLM2
        {
            get { return variVClm2; }
            set { variVClm2 = value; }
        }
        public string VariVCLM3
        {
            get { return variVClm3; }
            set { variVClm3 = value; }
        }
        public string VariVCLM4
        {
            get { return variVClm4; }
            set { variVClm4 = value; }
        }
        public string VariVCLM5
        {
            get { return variVClm5; }
            set { variVClm5 = value; }
        }
        public string VariVCLM6
        {
            get { return variVClm6; }
            set { variVClm6 = value; }
        }
        public string VariVCLM7
        {
            get { return variVClm7; }
            set { variVClm7 = value; }
        }
        public string VariVCLM8
        {
            get { return variVClm8; }
            set { variVClm8 = value; }
        }
        public string VariVCLM9
        {
            get { return variVClm9; }
            set { variVClm9 = value; }
        }
        public string VariVCLM10
        {
            get { return variVClm10; }
            set { variVClm10 = value; }
        }

        /// <summary>
        /// Setting VariHCnt or VariVCnt neither clears nor fills any label property, so callers
        /// must keep the counts and labels consistent themselves.
        /// </summary>
        public int VariHCnt
        {
            get { return _variHCnt; }
            set { _variHCnt = value; }
        }
        public int VariVCnt
        {
            get { return _variVCnt; }
            set { _variVCnt = value; }
        }

        public bool IsUpdateRecorde
        {
            get { return _isUpdateRecorde; }
            set { _isUpdateRecorde = value; }
        }

        /// <summary>
        /// CSV取り込みの為の初期化
        /// </summary>
        public DtItemData()
        {
            this._isUpdate = true;
            // The site identifier comes from the shared AdvanceProperties.SiteId, converted with
            // AdvanceUtil.ConvInt, so each new row belongs to the current site rather than
            // starting at 0.
            this.siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            this.cmdBasicId = string.Empty;
            // DateTime.MinValue is the unset value for this date and for the sales and publishing
            // period dates below, giving a non-nullable DateTime a recognisable empty state.
            this.cmdInsertDay = DateTime.MinValue;
            this.cmdCategoryId = 0;
            this.productGrpId = 0;
            this.nameArticles = string.Empty;
            this.nameKana = string.Empty;
            this.cmdFinding = string.Empty;
            this.explanation = string.Empty;
            this.cmdKeyword = string.Empty;
            // Money fields start at 0.00M; the M suffix keeps them decimal, so later price
            // arithmetic avoids binary floating-point rounding.
            this.price = 0.00M;
            this.includingTaxPrice = 0.00M;
            this.variDisp = false;
            this.variHName = string.Empty;
            this.variHClm1 = string.Empty;
            this.variHClm2 = string.Empty;
            this.variHClm3 = string.Empty;
            this.variHClm4 = string.Empty;
            this.variHClm5 = string.Empty;
            this.variHClm6 = string.Empty;
            this.variHClm7 = string.Empty;
            this.variHClm8 = string.Empty;
            this.variHClm9 = string.Empty;
            this.variHClm10 = string.Empty;
            this.variVName = string.Empty;
            this.variVClm1 = string.Empty;
            this.variVClm2 = string.Empty;
            this.variVClm3 = string.Empty;
            this.variVClm4 = string.Empty;
            this.variVClm5 = string.Empty;
            this.variVClm6 = string.Empty;
            this.variVClm7 = string.Empty;
            this.variVClm8 = string.Empty;
            this.variVClm9 = string.Empty;
            this.variVClm10 = string.Empty;
            this.stockSettingFlg = false;
            this.stockAmountDisp = false;
            this.stockTotal = 0;
            this.stockNumberAlert = 0;
            this.processOutStock = false;
            this.commentOutStock = string.Empty;
            this.newArrivedFlg = false;
            this.deliTypeId = 0;
            this.spPriceFlag = false;
            this.moneySpPrice = 0.00M;
            this.moneySpPriceTax = 0.00M;
            this.maxOrderReceipts = 0;
            this.salesBeginning = DateTime.MinValue;
            this.salesTerm = DateTime.MinValue;
            this.publishingBeginning = DateTime.MinValue;
            this.publishingEnd = DateTime.MinValue;
            this.arbitraryItem1 = string.Empty;
            this.arbitraryItem2 = string.Empty;
            this.arbitraryItem3 = string.Empty;
            this.arbitraryItem4 = string.Empty;
            this.arbitraryItem5 = string.Empty;
            this.arbitraryItem6 = string.Empty;
            this.arbitraryItem7 = string.Empty;
            this.arbitraryItem8 = string.Empty;
            this.cmdImageUriMain = string.Empty;
            this.cmdImageSizeMain = 0;
            this.cmdImageUnitMain = string.Empty;
            this.cmdImageUriSub1 = string.Empty;
            this.cmdImageSizeSub1 = 0;
            this.cmdImageUnitSub1 = string.Empty;
            this.cmdImageUriSub2 = string.Empty;
            this.cmdImageSizeSub2 = 0;
            this.cmdImageUnitSub2 = string.Empty;
            this.cmdImageUriNail = string.Empty;
            this.cmdImageSizeNail = 0;
            this.cmdImageUnitNail = string.Empty;
            this.recomCmdId1 = string.Empty;
            this.recomCmdId2 = string.Empty;
            this.recomCmdId3 = string.Empty;
            this.recomFlg = false;
            this.recomDegree = 0;
            this.reviewDisp = false;
            this.openingToPublic = false;
            // The counts are reset last, after every label has been emptied, so a fresh row
            // reports zero variations and has all twenty labels blank.
            this._variHCnt = 0;
            this._variVCnt = 0;
        }
    }
}
