using System;
using System.Data.OleDb;
using System.Windows.Forms;

using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// 基本情報Row
    /// </summary>
    public class DtItemData
    {
        public const int COLUMN_NUMBER = 76;

        private bool _isUpdate;
        public bool IsUpdate
        {
            get { return _isUpdate; }
            set { _isUpdate = value; }
        }

        private int _siteId;
        private string _cmdBasicId;
        private DateTime _cmdInsertDay;
        private int _cmdCategoryId;
        private int _productGrpId;
        private string _nameArticles;
        private string _nameKana;
        private string _cmdFinding;
        private string _explanation;
        private string _cmdKeyword;
        private decimal _price;
        private decimal _includingTaxPrice;
        private bool _variDisp;
        private string _variHName;
        private string _variHCLM1;
        private string _variHCLM2;
        private string _variHCLM3;
        private string _variHCLM4;
        private string _variHCLM5;
        private string _variHCLM6;
        private string _variHCLM7;
        private string _variHCLM8;
        private string _variHCLM9;
        private string _variHCLM10;
        private string _variVName;
        private string _variVCLM1;
        private string _variVCLM2;
        private string _variVCLM3;
        private string _variVCLM4;
        private string _variVCLM5;
        private string _variVCLM6;
        private string _variVCLM7;
        private string _variVCLM8;
        private string _variVCLM9;
        private string _variVCLM10;
        private bool _stockSettingFlg;
        private bool _stockAmountDisp;
        private int _stockTotal;
        private int _stockNumberAlert;
        private bool _processOutStock;
        private string _commentOutStock;
        private bool _newArrivedFlg;
        private int _deliTypeId;
        private bool _spPriceFlag;
        private decimal _moneySpPrice;
        private decimal _moneySpPriceTax;
        private int _maxOrderReceipts;
        private DateTime _salesBeginning;
        private DateTime _salesTerm;
        private DateTime _publishingBeginning;
        private DateTime _publishingEnd;
        private string _arbitraryItem1;
        private string _arbitraryItem2;
        private string _arbitraryItem3;
        private string _arbitraryItem4;
        private string _arbitraryItem5;
        private string _arbitraryItem6;
        private string _arbitraryItem7;
        private string _arbitraryItem8;
        private string _cmdImageUriMain;
        private int _cmdImageSizeMain;
        private string _cmdImageUnitMain;
        private string _cmdImageUriSub1;
        private int _cmdImageSizeSub1;
        private string _cmdImageUnitSub1;
        private string _cmdImageUriSub2;
        private int _cmdImageSizeSub2;
        private string _cmdImageUnitSub2;
        private string _cmdImageUriNail;
        private int _cmdImageSizeNail;
        private string _cmdImageUnitNail;
        private string _recomCmdId1;
        private string _recomCmdId2;
        private string _recomCmdId3;
        private bool _recomFlg;
        private int _recomDegree;
        private bool _reviewDisp;
        private bool _openingToPublic;
        private int _variHCnt;
        private int _variVCnt;

        private bool _isUpdateRecorde;

        public int SiteId
        {
            get { return _siteId; }
            set { _siteId = value; }
        }

        public string CmdBasicId
        {
            get { return _cmdBasicId; }
            set { _cmdBasicId = value; }
        }
        public DateTime CmdInsertDay
        {
            get { return _cmdInsertDay; }
            set { _cmdInsertDay = value; }
        }
        public int CmdCategoryId
        {
            get { return _cmdCategoryId; }
            set { _cmdCategoryId = value; }
        }
        public int ProductGrpId
        {
            get { return _productGrpId; }
            set { _productGrpId = value; }
        }
        public string NameArticles
        {
            get { return _nameArticles; }
            set { _nameArticles = value; }
        }
        public string NameKana
        {
            get { return _nameKana; }
            set { _nameKana = value; }
        }
        public string CmdFinding
        {
            get { return _cmdFinding; }
            set { _cmdFinding = value; }
        }
        public string Explanation
        {
            get { return _explanation; }
            set { _explanation = value; }
        }
        public string CmdKeyword
        {
            get { return _cmdKeyword; }
            set { _cmdKeyword = value; }
        }
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }
        public decimal IncludingTaxPrice
        {
            get { return _includingTaxPrice; }
            set { _includingTaxPrice = value; }
        }

        public bool VariDisp
        {
            get { return _variDisp; }
            set { _variDisp = value; }
        }
        public string VariHName
        {
            get { return _variHName; }
            set { _variHName = value; }
        }
        public string VariHCLM1
        {
            get { return _variHCLM1; }
            set { _variHCLM1 = value; }
        }
        public string VariHCLM2
        {
            get { return _variHCLM2; }
            set { _variHCLM2 = value; }
        }
        public string VariHCLM3
        {
            get { return _variHCLM3; }
            set { _variHCLM3 = value; }
        }
        public string VariHCLM4
        {
            get { return _variHCLM4; }
            set { _variHCLM4 = value; }
        }
        public string VariHCLM5
        {
            get { return _variHCLM5; }
            set { _variHCLM5 = value; }
        }
        public string VariHCLM6
        {
            get { return _variHCLM6; }
            set { _variHCLM6 = value; }
        }
        public string VariHCLM7
        {
            get { return _variHCLM7; }
            set { _variHCLM7 = value; }
        }
        public string VariHCLM8
        {
            get { return _variHCLM8; }
            set { _variHCLM8 = value; }
        }
        public string VariHCLM9
        {
            get { return _variHCLM9; }
            set { _variHCLM9 = value; }
        }
        public string VariHCLM10
        {
            get { return _variHCLM10; }
            set { _variHCLM10 = value; }
        }
        public string VariVName
        {
            get { return _variVName; }
            set { _variVName = value; }
        }
        public string VariVCLM1
        {
            get { return _variVCLM1; }
            set { _variVCLM1 = value; }
        }
        public string VariVCLM2
        {
            get { return _variVCLM2; }
            set { _variVCLM2 = value; }
        }
        public string VariVCLM3
        {
            get { return _variVCLM3; }
            set { _variVCLM3 = value; }
        }
        public string VariVCLM4
        {
            get { return _variVCLM4; }
            set { _variVCLM4 = value; }
        }
        public string VariVCLM5
        {
            get { return _variVCLM5; }
            set { _variVCLM5 = value; }
        }
        public string VariVCLM6
        {
            get { return _variVCLM6; }
            set { _variVCLM6 = value; }
        }
        public string VariVCLM7
        {
            get { return _variVCLM7; }
            set { _variVCLM7 = value; }
        }
        public string VariVCLM8
        {
            get { return _variVCLM8; }
            set { _variVCLM8 = value; }
        }
        public string VariVCLM9
        {
            get { return _variVCLM9; }
            set { _variVCLM9 = value; }
        }
        public string VariVCLM10
        {
            get { return _variVCLM10; }
            set { _variVCLM10 = value; }
        }

        public bool StockSettingFlg
        {
            get { return _stockSettingFlg; }
            set { _stockSettingFlg = value; }
        }
        public bool StockAmountDisp
        {
            get { return _stockAmountDisp; }
            set { _stockAmountDisp = value; }
        }
        public int StockTotal
        {
            get { return _stockTotal; }
            set { _stockTotal = value; }
        }
        public int StockNumberAlert
        {
            get { return _stockNumberAlert; }
            set { _stockNumberAlert = value; }
        }
        public bool ProcessOutStock
        {
            get { return _processOutStock; }
            set { _processOutStock = value; }
        }
        public string CommentOutStock
        {
            get { return _commentOutStock; }
            set { _commentOutStock = value; }
        }
        public bool NewArrivedFlg
        {
            get { return _newArrivedFlg; }
            set { _newArrivedFlg = value; }
        }
        public int DeliTypeId
        {
            get { return _deliTypeId; }
            set { _deliTypeId = value; }
        }
        public bool SpPriceFlag
        {
            get { return _spPriceFlag; }
            set { _spPriceFlag = value; }
        }
        public decimal MoneySpPrice
        {
            get { return _moneySpPrice; }
            set { _moneySpPrice = value; }
        }
        public decimal MoneySpPriceTax
        {
            get { return _moneySpPriceTax; }
            set { _moneySpPriceTax = value; }
        }
        public int MaxOrderReceipts
        {
            get { return _maxOrderReceipts; }
            set { _maxOrderReceipts = value; }
        }
        public DateTime SalesBeginning
        {
            get { return _salesBeginning; }
            set { _salesBeginning = value; }
        }
        public DateTime SalesTerm
        {
            get { return _salesTerm; }
            set { _salesTerm = value; }
        }
        public DateTime PublishingBeginning
        {
            get { return _publishingBeginning; }
            set { _publishingBeginning = value; }
        }
        public DateTime PublishingEnd
        {
            get { return _publishingEnd; }
            set { _publishingEnd = value; }
        }
        public string ArbitraryItem1
        {
            get { return _arbitraryItem1; }
            set { _arbitraryItem1 = value; }
        }
        public string ArbitraryItem2
        {
            get { return _arbitraryItem2; }
            set { _arbitraryItem2 = value; }
        }
        public string ArbitraryItem3
        {
            get { return _arbitraryItem3; }
            set { _arbitraryItem3 = value; }
        }
        public string ArbitraryItem4
        {
            get { return _arbitraryItem4; }
            set { _arbitraryItem4 = value; }
        }
        public string ArbitraryItem5
        {
            get { return _arbitraryItem5; }
            set { _arbitraryItem5 = value; }
        }
        public string ArbitraryItem6
        {
            get { return _arbitraryItem6; }
            set { _arbitraryItem6 = value; }
        }
        public string ArbitraryItem7
        {
            get { return _arbitraryItem7; }
            set { _arbitraryItem7 = value; }
        }
        public string ArbitraryItem8
        {
            get { return _arbitraryItem8; }
            set { _arbitraryItem8 = value; }
        }
        public string CmdImageUriMain
        {
            get { return _cmdImageUriMain; }
            set { _cmdImageUriMain = value; }
        }
        public int CmdImageSizeMain
        {
            get { return _cmdImageSizeMain; }
            set { _cmdImageSizeMain = value; }
        }
        public string CmdImageUnitMain
        {
            get { return _cmdImageUnitMain; }
            set { _cmdImageUnitMain = value; }
        }
        public string CmdImageUriSub1
        {
            get { return _cmdImageUriSub1; }
            set { _cmdImageUriSub1 = value; }
        }
        public int CmdImageSizeSub1
        {
            get { return _cmdImageSizeSub1; }
            set { _cmdImageSizeSub1 = value; }
        }
        public string CmdImageUnitSub1
        {
            get { return _cmdImageUnitSub1; }
            set { _cmdImageUnitSub1 = value; }
        }
        public string CmdImageUriSub2
        {
            get { return _cmdImageUriSub2; }
            set { _cmdImageUriSub2 = value; }
        }
        public int CmdImageSizeSub2
        {
            get { return _cmdImageSizeSub2; }
            set { _cmdImageSizeSub2 = value; }
        }
        public string CmdImageUnitSub2
        {
            get { return _cmdImageUnitSub2; }
            set { _cmdImageUnitSub2 = value; }
        }
        public string CmdImageUriNail
        {
            get { return _cmdImageUriNail; }
            set { _cmdImageUriNail = value; }
        }
        public int CmdImageSizeNail
        {
            get { return _cmdImageSizeNail; }
            set { _cmdImageSizeNail = value; }
        }
        public string CmdImageUnitNail
        {
            get { return _cmdImageUnitNail; }
            set { _cmdImageUnitNail = value; }
        }
        public string RecomCmdId1
        {
            get { return _recomCmdId1; }
            set { _recomCmdId1 = value; }
        }
        public string RecomCmdId2
        {
            get { return _recomCmdId2; }
            set { _recomCmdId2 = value; }
        }
        public string RecomCmdId3
        {
            get { return _recomCmdId3; }
            set { _recomCmdId3 = value; }
        }
        public bool RecomFlg
        {
            get { return _recomFlg; }
            set { _recomFlg = value; }
        }
        public int RecomDegree
        {
            get { return _recomDegree; }
            set { _recomDegree = value; }
        }
        public bool ReviewDisp
        {
            get { return _reviewDisp; }
            set { _reviewDisp = value; }
        }
        public bool OpeningToPublic
        {
            get { return _openingToPublic; }
            set { _openingToPublic = value; }
        }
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
            this._siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            this._cmdBasicId = string.Empty;
            this._cmdInsertDay = DateTime.MinValue;
            this._cmdCategoryId = 0;
            this._productGrpId = 0;
            this._nameArticles = string.Empty;
            this._nameKana = string.Empty;
            this._cmdFinding = string.Empty;
            this._explanation = string.Empty;
            this._cmdKeyword = string.Empty;
            this._price = 0.00M;
            this._includingTaxPrice = 0.00M;
            this._variDisp = false;
            this._variHName = string.Empty;
            this._variHCLM1 = string.Empty;
            this._variHCLM2 = string.Empty;
            this._variHCLM3 = string.Empty;
            this._variHCLM4 = string.Empty;
            this._variHCLM5 = string.Empty;
            this._variHCLM6 = string.Empty;
            this._variHCLM7 = string.Empty;
            this._variHCLM8 = string.Empty;
            this._variHCLM9 = string.Empty;
            this._variHCLM10 = string.Empty;
            this._variVName = string.Empty;
            this._variVCLM1 = string.Empty;
            this._variVCLM2 = string.Empty;
            this._variVCLM3 = string.Empty;
            this._variVCLM4 = string.Empty;
            this._variVCLM5 = string.Empty;
            this._variVCLM6 = string.Empty;
            this._variVCLM7 = string.Empty;
            this._variVCLM8 = string.Empty;
            this._variVCLM9 = string.Empty;
            this._variVCLM10 = string.Empty;
            this._stockSettingFlg = false;
            this._stockAmountDisp = false;
            this._stockTotal = 0;
            this._stockNumberAlert = 0;
            this._processOutStock = false;
            this._commentOutStock = string.Empty;
            this._newArrivedFlg = false;
            this._deliTypeId = 0;
            this._spPriceFlag = false;
            this._moneySpPrice = 0.00M;
            this._moneySpPriceTax = 0.00M;
            this._maxOrderReceipts = 0;
            this._salesBeginning = DateTime.MinValue;
            this._salesTerm = DateTime.MinValue;
            this._publishingBeginning = DateTime.MinValue;
            this._publishingEnd = DateTime.MinValue;
            this._arbitraryItem1 = string.Empty;
            this._arbitraryItem2 = string.Empty;
            this._arbitraryItem3 = string.Empty;
            this._arbitraryItem4 = string.Empty;
            this._arbitraryItem5 = string.Empty;
            this._arbitraryItem6 = string.Empty;
            this._arbitraryItem7 = string.Empty;
            this._arbitraryItem8 = string.Empty;
            this._cmdImageUriMain = string.Empty;
            this._cmdImageSizeMain = 0;
            this._cmdImageUnitMain = string.Empty;
            this._cmdImageUriSub1 = string.Empty;
            this._cmdImageSizeSub1 = 0;
            this._cmdImageUnitSub1 = string.Empty;
            this._cmdImageUriSub2 = string.Empty;
            this._cmdImageSizeSub2 = 0;
            this._cmdImageUnitSub2 = string.Empty;
            this._cmdImageUriNail = string.Empty;
            this._cmdImageSizeNail = 0;
            this._cmdImageUnitNail = string.Empty;
            this._recomCmdId1 = string.Empty;
            this._recomCmdId2 = string.Empty;
            this._recomCmdId3 = string.Empty;
            this._recomFlg = false;
            this._recomDegree = 0;
            this._reviewDisp = false;
            this._openingToPublic = false;
            this._variHCnt = 0;
            this._variVCnt = 0;
        }
    }
}
