/*
 * Backs a pop-up form for creating or editing one product record. A caller must first call
 * InitAddMode or InitModifyMode, which set the mode and the product ID. P0311_Load then reads the
 * tax data, fills the category, carriage and recommendation combo boxes, and labels the free-input
 * fields. In add mode it fills in defaults; in modify mode it copies a P0311Data record into the
 * controls and loads the reviews and the per-variation stock and alert arrays. Those arrays are
 * sized from the number of variation axis entries (_vcnt rows by _hcnt columns) and are shared
 * with the variation grid code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using SHARP.Advance.Win.Common;
using SHARP.Advance.Win.UserControls;
using System.Reflection;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// 商品情報画面クラスです。
    /// </summary>
    public partial class P0311 : BasePopUpForm
    {
        /// <summary>
        /// Logger for this form, created in the constructor for the form's own type; P0311_Load
        /// uses it to record any exception before showing the generic error dialog.
        /// </summary>
        private Logging log;
        #region 定数

        /// <summary>
        /// デフォルトサイズ(画像なし)の定数です。
        /// </summary>
        private const Int32 DEFAULT_NO_IMAGESIZE = 0;
        /// <summary>
        /// デフォルトサイズ(画像あり)の定数です。
        /// </summary>
        private const Int32 DEFAULT_IMAGESIZE = 100;

        /// <summary>
        /// レビューIDのカラムNo.です。(ゼロオリジン)
        /// </summary>
        private const Int32 REVIEWID_CLMNUMBER = 0;
        /// <summary>
        /// 削除予定セルのカラムNo.です。(ゼロオリジン)
        /// </summary>
        private const Int32 REVIEWDELETEFLG_CLMNUMBER = 1;
        /// <summary>
        /// 名前のカラムNo.です。(ゼロオリジン)
        /// </summary>
        private const Int32 REVIEWUSERNAME_CLMNUMBER = 2;
        /// <summary>
        /// 件名のカラムNo.です。(ゼロオリジン)
        /// </summary>
        private const Int32 REVIEWTITLE_CLMNUMBER = 3;
        /// <summary>
        /// 内容のカラムNo.です。(ゼロオリジン)
        /// </summary>
        private const Int32 REVIEWNAIYOU_CLMNUMBER = 4;
        /// <summary>
        /// 行状態のカラムNo.です。(ゼロオリジン)
        /// </summary>
        private const Int32 REVIEWROWSTATE_CLMNUMBER = 5;

        /// <summary>
        /// 系列のカラムNo.です。(ゼロオリジン)
        /// </summary>
        private const Int32 KEIRETSU_CLMNUMBER = 1;

        /// <summary>
        /// ヘッダーに表示する文言の定数です。
        /// </summary>
        private const String HEADERBYHEADER = " ";

        /// <summary>
        /// 在庫数のデフォルト値の定数です。
        /// </summary>
        private const Int32 DEFAULT_ZAIKOSUU = 0;

        /// <summary>
        /// アラートの在庫数のデフォルト値の定数です。
        /// </summary>
        private const Int32 DEFAULT_ZAIKOSUUALERT = 0;

        #endregion

        #region フィールド

        /// <summary>
        /// 対象の商品基本ID。
        /// </summary>
        private String _targettingCommodityBasicID;
        /// <summary>
        /// モード
        /// </summary>
        private P0311OperationMode _mode = P0311OperationMode.ModeUndefined;
        /// <summary>
        /// 消費税データ。
        /// </summary>
        private P0311Tax _taxData;
        /// <summary>
        /// レビュー削除IDリスト。
        /// </summary>
        private List<Int32> _deleteReviewIDList = new List<int>();

        /// <summary>
        /// バリエーション水平のデータ数
        /// </summary>
        private Int32 _hcnt;
        /// <summary>
        /// バリエーション垂直のデータ数
        /// </summary>
        private Int32 _vcnt;

        /// <summary>
        /// 在庫数入力エリアの配列
        /// </summary>
        private Int32[,] _vharray;

        /// <summary>
        /// アラート在庫数入力エリアの配列
        /// </summary>
        private Int32[,] _vharrayAlert;

        /// <summary>
        /// 画像ツールチップ。
        /// </summary>
        private ImageToolTip imgToolTip = new ImageToolTip();

        /// <summary>
        /// 変更不可考慮のセル内容変更フラグ
        /// </summary>
        private bool cellUpdateFlg = false;

        /// <summary>
        /// レビューリストのINSERT実施フラグ。
        /// </summary>
        private bool isReviewInsert = false;

        /// <summary>
        /// ダイアログ表示実施フラグ
        /// </summary>
        private bool blnDispDialog = false;

        /// <summary>
        /// 日付の最大値。<para />
        /// テーブル期間的の最大値は9999-12-31ですが、DateTimeの最大値は9999-12-31 23:59:59.9999999なので、
        /// 寸止める。
        /// </summary>
        private static readonly DateTime MAX_DATETIME = new DateTime(9999, 12, 31, 23, 59, 59, 998);

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region コントロール定義

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblCmdBasicID;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbItemCategory;
        private System.Windows.Forms.Button btnPickupSetting;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txbNameArticles;
        private System.Windows.Forms.Button btnSaveSetting;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcItemInfo;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txbCmdFinding;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txbExplanation;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txbCmdKeyword;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox grpArbitrary;
        private System.Windows.Forms.Label lblArbitrary8;
        private System.Windows.Forms.Label lblArbitrary7;
        private System.Windows.Forms.Label lblArbitrary6;
        private System.Windows.Forms.Label lblArbitrary5;
        private System.Windows.Forms.Label lblArbitrary4;
        private System.Windows.Forms.Label lblArbitrary3;
        private System.Windows.Forms.Label lblArbitrary2;
        private System.Windows.Forms.Label lblArbitrary1;
        private System.Windows.Forms.TextBox txbArbitrary8;
        private System.Windows.Forms.TextBox txbArbitrary7;
        private System.Windows.Forms.TextBox txbArbitrary6;
        private System.Windows.Forms.TextBox txbArbitrary5;
        private System.Windows.Forms.TextBox txbArbitrary4;
        private System.Windows.Forms.TextBox txbArbitrary3;
        private System.Windows.Forms.TextBox txbArbitrary2;
        private System.Windows.Forms.TextBox txbArbitrary1;
        private System.Windows.Forms.ComboBox cmbCarriageType;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.RadioButton rdbSpPriceFlagNashi;
        private System.Windows.Forms.RadioButton rdbSpPriceFlagAri;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.RadioButton rdbRecomFlgNashi;
        private System.Windows.Forms.RadioButton rdbRecomFlgAri;
        private System.Windows.Forms.ComboBox cmbRecomDegree;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.RadioButton rdbStockAmountDispNashi;
        private System.Windows.Forms.RadioButton rdbStockAmountDispAri;
        private System.Windows.Forms.RadioButton rdbStockSettingFlgNashi;
        private System.Windows.Forms.RadioButton rdbStockSettingFlgAri;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.RadioButton rdbProcessOutStockNashi;
        private System.Windows.Forms.RadioButton rdbProcessOutStockAri;
        private System.Windows.Forms.TextBox txbCommentOutStock;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cmbItemGroup;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.RadioButton rdbOpeningToPublicShinai;
        private System.Windows.Forms.RadioButton rdbOpeningToPublicSuru;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label lblOpeningToPublic;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uccPublishingEnd;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uccPublishingBeginning;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uccSalesTerm;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uccSalesBeginning;
        private System.Windows.Forms.RadioButton rdbNewArrivedFlgNashi;
        private System.Windows.Forms.RadioButton rdbNewArrivedFlgAri;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// Gets its picture through LoadImage in modify mode, and an image tooltip at the end of
        /// P0311_Load, once any image is already in place.
        /// </summary>
        private System.Windows.Forms.PictureBox pcbImageMain;
        private System.Windows.Forms.PictureBox pcbImageThumbNail;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.PictureBox pcbImageSub2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.PictureBox pcbImageSub1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btnGazouwoSubeteClear;
        private System.Windows.Forms.Button btnImageThumbNailChange;
        private System.Windows.Forms.Button btnImageSub2Change;
        private System.Windows.Forms.Button btnImageSub1Change;
        private System.Windows.Forms.Button btnImageMainChange;
        private System.Windows.Forms.Label label49;
        /// <summary>
        /// Shows the recommended thumbnail size only after LoadItemProcess; in add mode, or when
        /// the thumbnail unit is neither "X" nor "P", its designer text stays.
        /// </summary>
        private System.Windows.Forms.Label lblImageSizeNail;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.RadioButton rdbReviewDispSuru;
        private System.Windows.Forms.RadioButton rdbReviewDispShinai;
        private System.Windows.Forms.TextBox txbTitle;
        private System.Windows.Forms.TextBox txbUserName;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txbNaiyou;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Button btnRegistReview;
        private System.Windows.Forms.Button btnReviewAllSelect;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox txbVariHName;
        private System.Windows.Forms.RadioButton rdbVariDispSuru;
        private System.Windows.Forms.RadioButton rdbVariDispShinai;
        private System.Windows.Forms.Label VariationHyouji;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox txbVariVName;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Button btnIkkatsuNyuryoku;
        private System.Windows.Forms.Label lblXYAxis;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label70;
        /// <summary>
        /// Tax-included price shown next to unePrice; LoadItemProcess computes it from the loaded
        /// price and _taxData and leaves it empty whenever the price is empty.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneZeikomiPrice;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unePrice;
        private System.Windows.Forms.TextBox txbNameKana;
        /// <summary>
        /// Special price; a negative stored value is shown as empty, and the tax-included field
        /// below follows the same rule.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMoneySpPrice;
        private System.Windows.Forms.Button btnReviewAllLift;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uccCmdInsertDay;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMaxOrderReceipts;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneStockNumberAlert;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneStockTotal;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneZaikosuuAlert;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneZaikosuu;
        /// <summary>
        /// Width box for an image; WidthValue accepts null, which LoadItemProcess uses for a
        /// negative stored size, and WidthUnit is copied from the record unchanged.
        /// </summary>
        private WidthBox wdbImageSub2;
        private WidthBox wdbImageSub1;
        private WidthBox wdbImageMain;
        private Panel panel1;
        private Panel pnlProcessOutStock;
        private Panel pnlStockAmountDisp;
        private UltraGrid ugdReview;
        /// <summary>
        /// Review data source that P0311Logic.LoadItemReview fills in modify mode; it is not loaded
        /// in add mode.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsReview;
        private UltraGrid ugdZaikosuuAlert;
        private UltraGrid ugdVerticalAxis;
        private UltraGrid ugdHorizonAxis;
        private OpenFileDialog ofdImageSelect;
        /// <summary>
        /// Vertical-axis variation labels, held in column KEIRETSU_CLMNUMBER; LoadItemProcess
        /// writes rows 0 to 9, so this source needs at least ten rows.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsVertical;
        /// <summary>
        /// Horizontal-axis variation labels, indexed the same way as udsVertical; SetItemNew fills
        /// only rows 0 to 2.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsHorizon;
        private UltraGrid ugdZaikosuu;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMoneySpZeikomiPrice;
        private Panel panel2;
        /// <summary>
        /// Bundled product ID; LoadItemProcess sets Text to null rather than an empty string when
        /// the stored ID is null or empty.
        /// </summary>
        private UltraMaskedEdit txbRecomCmdID1;
        private UltraMaskedEdit txbRecomCmdID3;
        private UltraMaskedEdit txbRecomCmdID2;
        private Button btnApply;
        private SimpleComment simpleComment1;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public P0311()
        {
            // The designer controls must exist before anything else in the form touches them, so
            // this call comes first.
            InitializeComponent();
            // The logger is keyed to the declaring type of this constructor, which is P0311.
            log = new Logging(MethodBase.GetCurrentMethod().DeclaringType);
        }

        /// <summary>
        /// 商品登録モードで初期化します。
        /// </summary>
        public void InitAddMode()
        {
            // Sets the mode before the form loads so that P0311_Load takes the add branch; the new
            // ID comes from P0311Logic.GetNewID and is later shown in lblCmdBasicID by SetItemNew.
            this._mode = P0311OperationMode.ModeAdd;
            this._targettingCommodityBasicID = P0311Logic.GetNewID();
        }

        /// <summary>
        /// 商品編集モードで初期化します。
        /// </summary>
        /// <param name="cmdid">商品基本ID</param>
        public void InitModifyMode(String cmdid)
        {
            // The ID is stored as given, with no check here; LoadItemProcess later uses it to
            // fetch the record, the reviews and the variation stock.
            this._mode = P0311OperationMode.ModeModify;
            this._targettingCommodityBasicID = cmdid;
        }

        #endregion

        #region コントロールイベント

        /// <summary>
        /// P0311のロードイベントの実装メソッドです。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void P0311_Load(Object sender, EventArgs e)
        {
            // Any exception from the steps below is logged and reported as an unknown error. The
            // form is not closed, so the controls keep whatever had been filled in before the
            // failure.
            try
            {
                // モードが指定されていない。
                if (this._mode == P0311OperationMode.ModeUndefined)
                {
                    // Reached when the form is shown without a prior InitAddMode or InitModifyMode
                    // call; the catch below turns it into the generic error dialog.
                    throw new Exception("InitAddMode or InitModifyMode method is not called.");
                }

                // Stays false for the whole load and becomes true only on the last line, so it
                // remains false if any step throws. Tax data and the combo items are loaded before
                // the mode branch because LoadItemProcess uses _taxData for tax-included prices
                // and picks combo items by scanning Items.
                blnDispDialog = false;

                // 税情報の読み込み
                this._taxData = P0311Logic.LoadTaxData();

                // コンボボックスの設定
                // 商品カテゴリ
                P0311Logic.LoadItemCategories(this.cmbItemCategory);
                // 運賃種類
                P0311Logic.LoadCarriageTypes(this.cmbCarriageType);
                // 推薦度
                P0311Logic.LoadRecomDegrees(this.cmbRecomDegree);

                //フリー項目のラベル読込み
                SetArbitraryItems();

                // 商品登録モードのとき
                if (this._mode == P0311OperationMode.ModeAdd)
                {
                    // 新規商品
                    this.SetItemNew();
                    
                    // 表示カラム*行の表示
                    DisplayArray(); 
                }
                    // 商品編集モードのとき
                else if (this._mode == P0311OperationMode.ModeModify)
                {                
                    // 商品情報の読み込み
                    this.LoadItemProcess();

                    // レビューリストの読み込み
                    P0311Logic.LoadItemReview(this._targettingCommodityBasicID, this.udsReview);
                    
                    //バリエーションの読み込み
                    P0311Logic.LoadItemVariation(this._vharray, this._hcnt, this._vcnt, this._targettingCommodityBasicID); 

                    //アラート在庫数の読み込み
                    P0311Logic.LoadItemVariationAlert(this._vharrayAlert, this._hcnt, this._vcnt, this._targettingCommodityBasicID); 

                    // 表示カラム*行の表示
                    DisplayArray();

                    // Set only in modify mode after the reviews are loaded; in add mode it keeps
                    // its initial false.
                    isReviewInsert = true;
                }                

                // Tooltips are attached after the mode branch, so in modify mode the pictures
                // loaded by LoadItemProcess are already in the boxes.
                imgToolTip.SetToolTip(this.pcbImageMain);
                imgToolTip.SetToolTip(this.pcbImageSub1);
                imgToolTip.SetToolTip(this.pcbImageSub2);
                imgToolTip.SetToolTip(this.pcbImageThumbNail);

                // Runs after the variation labels and counts are in place for both modes.
                SetXYText();

                // Marks the end of a successful load; it is skipped when an exception reaches the
                // catch.
                blnDispDialog = true;
            }
            catch (Exception ex)
            {
                // The full exception goes to the log, while the user sees only the generic
                // message.
                this.log.Error(ex);
                AdvanceMessageBox msg = new AdvanceMessageBox();
                msg.ShowUnKnownError();
            }
        }

        /// <summary>
        /// フリー項目のラベル読込み
        /// </summary>
        private void SetArbitraryItems()
        {
            // Indexes 0 to 7 are read below, so the returned array must have at least eight
            // entries; a shorter array throws, and P0311_Load's catch handles it.
            String[] arbitrary = P0311Logic.LoadArbitraryItem();

            // Each label shows its configured free-item name, even when that name is empty.
            this.lblArbitrary1.Text = arbitrary[0];
            this.lblArbitrary2.Text = arbitrary[1];
            this.lblArbitrary3.Text = arbitrary[2];
            this.lblArbitrary4.Text = arbitrary[3];
            this.lblArbitrary5.Text = arbitrary[4];
            this.lblArbitrary6.Text = arbitrary[5];
            this.lblArbitrary7.Text = arbitrary[6];
            this.lblArbitrary8.Text = arbitrary[7];
            // A free item whose name is exactly String.Empty gets a disabled text box. A null name
            // does not equal String.Empty, so its box stays enabled. The same rule repeats for
            // items 2 to 8.
            if (arbitrary[0] == String.Empty)
            {
                this.txbArbitrary1.Enabled = false;
            }
            if (arbitrary[1] == String.Empty)
            {
                this.txbArbitrary2.Enabled = false;
            }
            if (arbitrary[2] == String.Empty)
            {
                this.txbArbitrary3.Enabled = false;
            }
            if (arbitrary[3] == String.Empty)
            {
                this.txbArbitrary4.Enabled = false;
            }
            if (arbitrary[4] == String.Empty)
            {
                this.txbArbitrary5.Enabled = false;
            }
            if (arbitrary[5] == String.Empty)
            {
                this.txbArbitrary6.Enabled = false;
            }
            if (arbitrary[6] == String.Empty)
            {
                this.txbArbitrary7.Enabled = false;
            }
            if (arbitrary[7] == String.Empty)
            {
                this.txbArbitrary8.Enabled = false;
            }
        }

        /// <summary>
        /// 新規商品を設定します。
        /// </summary>
        private void SetItemNew()
        {
            // 商品基本ID
            this.lblCmdBasicID.Text = this._targettingCommodityBasicID;
            // 商品登録日時
            this.uccCmdInsertDay.Value = DateTime.Today;

            // 公開チェック状態
            this.rdbOpeningToPublicSuru.Checked = true;

            // 特別価格フラグ
            this.rdbSpPriceFlagNashi.Checked = true;

            // 新着フラグ
            this.rdbNewArrivedFlgNashi.Checked = true;

            // New products start selling and being listed today, with an open end at MAX_DATETIME,
            // which stops just short of DateTime's own maximum.
            this.uccSalesBeginning.Value = DateTime.Today;
            this.uccSalesTerm.Value = MAX_DATETIME;
            this.uccPublishingBeginning.Value = DateTime.Today;
            this.uccPublishingEnd.Value = MAX_DATETIME;

            // 推薦フラグ
            this.rdbRecomFlgNashi.Checked = true;

            // 在庫管理フラグ
            this.rdbStockSettingFlgNashi.Checked = true;

            // 在庫数表示
            this.rdbStockAmountDispNashi.Checked = true;

            // 在庫切れの場合購入可否
            this.rdbProcessOutStockNashi.Checked = true;

            // レビュー表示
            this.rdbReviewDispShinai.Checked = true;

            // バリエーション表示
            this.rdbVariDispShinai.Checked = true;

            //  画像サイズの単位
            this.wdbImageMain.WidthValue = DEFAULT_NO_IMAGESIZE;
            // New images start at size DEFAULT_NO_IMAGESIZE with unit "X"; the two sub-images
            // below get the same pair.
            this.wdbImageMain.WidthUnit = "X";

            this.wdbImageSub1.WidthValue = DEFAULT_NO_IMAGESIZE;
            this.wdbImageSub1.WidthUnit = "X";

            this.wdbImageSub2.WidthValue = DEFAULT_NO_IMAGESIZE;
            this.wdbImageSub2.WidthUnit = "X";

            //バリエーション
            txbVariHName.Text = "色";
            // Three sample horizontal labels; the data source must already have at least three
            // rows, and these rows line up with _hcnt = 3 below.
            udsHorizon.Rows[0][KEIRETSU_CLMNUMBER] = "赤";
            udsHorizon.Rows[1][KEIRETSU_CLMNUMBER] = "青";
            udsHorizon.Rows[2][KEIRETSU_CLMNUMBER] = "黄";

            txbVariVName.Text = "サイズ";
            // Three sample vertical labels, which line up with _vcnt = 3 below.
            udsVertical.Rows[0][KEIRETSU_CLMNUMBER] = "Sサイズ";
            udsVertical.Rows[1][KEIRETSU_CLMNUMBER] = "Mサイズ";
            udsVertical.Rows[2][KEIRETSU_CLMNUMBER] = "Lサイズ";

            // Called after both axis names and labels are set, so it can see the default values.
            SetLabelXYAxis();

            // The counts must match the three sample entries on each axis, because the stock
            // arrays below are sized from them and DisplayArray runs next in P0311_Load.
            this._hcnt = 3;
            this._vcnt = 3;

            // Both stock arrays are vertical by horizontal, the same order LoadItemProcess uses; a
            // new int array starts all zero, so every variation begins with zero stock and zero
            // alert.
            this._vharray = new int[3, 3];
            this._vharrayAlert = new int[3, 3];

            this._vharray.Initialize();
            this._vharrayAlert.Initialize();

            //最大注文金額
            this.uneMaxOrderReceipts.Value = 9990;

        }

        /// <summary>
        /// 商品情報を画面に読み込みます。
        /// </summary>
        private void LoadItemProcess()
        {
            // Fetches the whole record for the current product ID; every control below is filled
            // from this single object.
            P0311Data data = P0311Logic.LoadItemData(this._targettingCommodityBasicID);

            #region 商品データのセット
            
            // 商品基本ID
            this.lblCmdBasicID.Text = this._targettingCommodityBasicID;
            // 商品登録日時
            this.uccCmdInsertDay.Value = data.CmdInsertDay;

            // 商品カテゴリ
            for (Int32 i = 0; i < this.cmbItemCategory.Items.Count; i++)
            {
                // Blank placeholder items are skipped before the cast to P0311ItemCategory. The
                // first matching CategoryID wins; if none matches, SelectedIndex is left as it
                // was.
                if (this.cmbItemCategory.Items[i].ToString() != String.Empty
                    && ((P0311ItemCategory)this.cmbItemCategory.Items[i]).CategoryID == data.CmdCategoryID)
                {
                    this.cmbItemCategory.SelectedIndex = i;
                    break;
                }
            }
            // 商品系列
            for (Int32 i = 0; i < this.cmbItemGroup.Items.Count; i++)
            {
                // Same search as for the category, matched on ProductGroupID against the group
                // combo box's items.
                if (this.cmbItemGroup.Items[i].ToString() != String.Empty
                    && ((P0311ItemGroup)this.cmbItemGroup.Items[i]).ProductGroupID == data.ProductGrpID)
                {
                    this.cmbItemGroup.SelectedIndex = i;
                    break;
                }
            }

            // 記事タイトル
            this.txbNameArticles.Text = data.NameArticles;
            // 記事かな
            this.txbNameKana.Text = data.NameKana;
            // 見出し
            this.txbCmdFinding.Text = data.CmdFinding;
            // 説明文
            this.txbExplanation.Text = data.Explanation;

            // キーワード
            this.txbCmdKeyword.Text = data.CmdKeyword;

            // 価格
            if (data.Price < 0)
            {
                // A negative stored price means no price; both the price and the tax-included
                // field are then left empty. For example, a price of -1 clears both, while 1000
                // shows 1000 and the result of ComputeIncludeTaxPrice.
                this.unePrice.Value = null;
            }
            else
            {
                this.unePrice.Value = data.Price;
            }

            // 税込価格
            if (data.Price < 0)
            {
                this.uneZeikomiPrice.Value = null;
            }
            else
            {
                // Computed from the stored price on each load rather than read from the record.
                this.uneZeikomiPrice.Value = P0311Logic.ComputeIncludeTaxPrice(data.Price, this._taxData);
            }

            // バリエーション表示
            RDBSetCheck(data.VariDisp, this.rdbVariDispSuru, this.rdbVariDispShinai);

            // バリエーション表示の水平軸名称
            this.txbVariHName.Text = data.VariHName;

            // バリエーション水平軸
            for (int i = 0; i < 10; i++)
            {
                // All ten label slots are copied, including empty ones, so VariHClmZeroOri must
                // hold at least ten entries.
                this.udsHorizon.Rows[i][KEIRETSU_CLMNUMBER] = data.VariHClmZeroOri[i];
            }
            // _hcnt becomes one past the last non-empty slot, so gaps count toward the total. For
            // "赤", "", "黄" followed by empties, it becomes 3; if all ten are empty, it stays 0. A
            // null slot is not equal to string.Empty, so it counts as filled.
            this._hcnt = 0;
            for (int i = 0; i < 10; i++)
            {
                if (data.VariHClmZeroOri[i] != string.Empty)
                {
                    this._hcnt = i + 1;
                }
            }

            // バリエーション表示の垂直軸名称
            this.txbVariVName.Text = data.VariVName;

            // バリエーション垂直軸
            for (int i = 0; i < 10; i++)
            {
                // Same copying as for the horizontal axis, ten slots from VariVClmZeroOri.
                this.udsVertical.Rows[i][KEIRETSU_CLMNUMBER] = data.VariVClmZeroOri[i];
            }
            // Same last-non-empty rule as _hcnt, applied to the vertical labels.
            this._vcnt = 0;
            for (int i = 0; i < 10; i++)
            {
                if (data.VariVClmZeroOri[i] != string.Empty)
                {
                    this._vcnt = i + 1;
                }
            }
            // Sized vertical count by horizontal count. When either axis is empty, one dimension
            // has length zero. P0311_Load then passes these arrays to LoadItemVariation and
            // LoadItemVariationAlert together with _hcnt and _vcnt.
            this._vharray = new int[this._vcnt, this._hcnt];
            this._vharrayAlert = new int[this._vcnt, this._hcnt];
            
            // 在庫管理フラグ
            RDBSetCheck(data.StockSettingFlg, this.rdbStockSettingFlgAri, this.rdbStockSettingFlgNashi);

            // 在庫数表示
            RDBSetCheck(data.StockAmountDisp, this.rdbStockAmountDispAri, this.rdbStockAmountDispNashi);
            
            // 在庫合計数
            if (data.StockTotal < 0)
            {    
                // A negative stock total is shown as empty; the stock alert below follows the same
                // rule.
                this.uneStockTotal.Value = null;
            }
            else
            {
                this.uneStockTotal.Value = data.StockTotal;
            }
            // 在庫数alert
            if (data.StockNumberAlert < 0)
            {
                this.uneStockNumberAlert.Value = null;
            }
            else
            {
                this.uneStockNumberAlert.Value = data.StockNumberAlert;
            }
            
            // 在庫管理Flgとバリエーション表示の入力制御処理
            if (this.rdbVariDispShinai.Checked && this.rdbStockSettingFlgAri.Checked)
            {
                // The total and alert fields are editable only when variation display is off and
                // stock management is on, as set by the RDBSetCheck calls above; any other
                // combination disables both.
                this.uneStockTotal.Enabled = true;
                this.uneStockNumberAlert.Enabled = true;
            }
            else
            {
                this.uneStockTotal.Enabled = false;
                this.uneStockNumberAlert.Enabled = false;
            }
            
            // 在庫切れ時の処理
            RDBSetCheck(data.ProcessOutStock, this.rdbProcessOutStockAri, this.rdbProcessOutStockNashi);
            // The out-of-stock comment is copied whether or not out-of-stock handling is enabled.
            this.txbCommentOutStock.Text = data.CommentOutStock;

            // 新着フラグ
            RDBSetCheck(data.NewArrivedFlg, this.rdbNewArrivedFlgAri, this.rdbNewArrivedFlgNashi);

            // 運賃種類
            for (Int32 i = 0; i < this.cmbCarriageType.Items.Count; i++)
            {
                // Unlike the category and group searches, this loop skips null items instead of
                // items with an empty ToString.
                if (this.cmbCarriageType.Items[i] != null
                    && ((P0311CarriageType)this.cmbCarriageType.Items[i]).DeliTypeID == data.DeliTypeID)
                {
                    this.cmbCarriageType.SelectedIndex = i;
                    break;
                }
            }

            // 特別価格フラグ
            RDBSetCheck(data.SpPriceFlag, this.rdbSpPriceFlagAri, this.rdbSpPriceFlagNashi);

            // 特別価格
            if (data.MoneySpPrice < 0)
            {
                // Same negative-means-empty rule as the normal price, and it applies to both
                // special-price fields.
                this.uneMoneySpPrice.Value = null;
            }
            else
            {
                this.uneMoneySpPrice.Value = data.MoneySpPrice;
            }

            // 特別価格(税込み)
            if (data.MoneySpPrice < 0)
            {
                this.uneMoneySpZeikomiPrice.Value = null;
            }
            else
            {
                this.uneMoneySpZeikomiPrice.Value =
                    P0311Logic.ComputeIncludeTaxPrice(data.MoneySpPrice, this._taxData);
            }

            // 最大注文金額
            if (data.MaxOrderReceipts < 0)
            {
                // A negative maximum order amount is shown as empty; add mode uses 9990 instead.
                this.uneMaxOrderReceipts.Value = null;
            }
            else
            {
                this.uneMaxOrderReceipts.Value = data.MaxOrderReceipts;
            }

            // 販売開始日時
            if (data.SalesBeginning == DateTime.MinValue)
            {
                // DateTime.MinValue marks an unset date and clears the calendar; the other three
                // dates below use the same rule.
                this.uccSalesBeginning.Value = null;
            }
            else
            {
                this.uccSalesBeginning.Value = data.SalesBeginning;
            }

            // 販売終了日時
            if (data.SalesTerm == DateTime.MinValue)
            {
                this.uccSalesTerm.Value = null;
            }
            else
            {
                this.uccSalesTerm.Value = data.SalesTerm;
            }

            // 掲載開始日時
            if (data.PublishingBeginning == DateTime.MinValue)
            {
                this.uccPublishingBeginning.Value = null;
            }
            else
            {
                this.uccPublishingBeginning.Value = data.PublishingBeginning;
            }

            // 掲載終了日時
            if (data.PublishingEnd == DateTime.MinValue)
            {
                this.uccPublishingEnd.Value = null;
            }
            else
            {
                this.uccPublishingEnd.Value = data.PublishingEnd;
            }

            // フリー項目1～8
            this.txbArbitrary1.Text = data.ArbitraryItem1;
            this.txbArbitrary2.Text = data.ArbitraryItem2;
            this.txbArbitrary3.Text = data.ArbitraryItem3;
            this.txbArbitrary4.Text = data.ArbitraryItem4;
            this.txbArbitrary5.Text = data.ArbitraryItem5;
            this.txbArbitrary6.Text = data.ArbitraryItem6;
            this.txbArbitrary7.Text = data.ArbitraryItem7;
            this.txbArbitrary8.Text = data.ArbitraryItem8;

            // 画像メイン
            LoadImage(data.CmdImageUriMain, this.pcbImageMain);
            // A negative stored width clears the width box, but the unit is copied either way; the
            // two sub-images below repeat this.
            if (data.CmdImageSizeMain < 0)
            {
                this.wdbImageMain.WidthValue = null;
            }
            else
            {
                this.wdbImageMain.WidthValue = data.CmdImageSizeMain;
            }
            this.wdbImageMain.WidthUnit = data.CmdImageUnitMain;

            // 画像サブ1
            LoadImage(data.CmdImageUriSub1, this.pcbImageSub1);
            if (data.CmdImageSizeSub1 < 0)
            {
                this.wdbImageSub1.WidthValue = null;
            }
            else
            {
                this.wdbImageSub1.WidthValue = data.CmdImageSizeSub1;
            }
            this.wdbImageSub1.WidthUnit = data.CmdImageUnitSub1;

            // 画像サブ2
            LoadImage(data.CmdImageUriSub2, this.pcbImageSub2);
            if (data.CmdImageSizeSub2 < 0)
            {
                this.wdbImageSub2.WidthValue = null;
            }
            else
            {
                this.wdbImageSub2.WidthValue = data.CmdImageSizeSub2;
            }
            this.wdbImageSub2.WidthUnit = data.CmdImageUnitSub2;

            // 画像:サムネイル
            LoadImage(data.CmdImageUriNail, this.pcbImageThumbNail);
            // The thumbnail size is only displayed, never edited. Unit "X" reads as pixels and "P"
            // as percent, so a size of 100 with unit "X" gives "100×100ピクセル"; any other unit
            // leaves the label unchanged.
            if (data.CmdImageUnitNail == "X")
            {
                this.lblImageSizeNail.Text = "表示サイズ　　設定値固定　　推奨サイズ　　" + data.CmdImageSizeNail
                    + "×" + data.CmdImageSizeNail + "ピクセル";
            }
            else if (data.CmdImageUnitNail == "P")
            {
                this.lblImageSizeNail.Text = "表示サイズ　　設定値固定　　推奨サイズ　　" + data.CmdImageSizeNail
                    + "×" + data.CmdImageSizeNail + "%";
            }

            // 同梱ID1
            if (String.IsNullOrEmpty(data.RecomCmdID1))
            {
                // Empty or null IDs clear the masked box by setting Text to null; the same applies
                // to IDs 2 and 3.
                this.txbRecomCmdID1.Text = null;
            }
            else
            {
                this.txbRecomCmdID1.Text = data.RecomCmdID1;
            }
            // 同梱ID2
            if (String.IsNullOrEmpty(data.RecomCmdID2))
            {
                this.txbRecomCmdID2.Text = null;
            }
            else
            {
                this.txbRecomCmdID2.Text = data.RecomCmdID2;
            }
            // 同梱ID3
            if (String.IsNullOrEmpty(data.RecomCmdID3))
            {
                this.txbRecomCmdID3.Text = null;
            }
            else
            {
                this.txbRecomCmdID3.Text = data.RecomCmdID3;
            }

            // 推薦フラグ
            RDBSetCheck(data.RecomFlg, this.rdbRecomFlgAri, this.rdbRecomFlgNashi);

            // 推薦度
            for (Int32 i = 0; i < this.cmbRecomDegree.Items.Count; i++)
            {
                // Selects the first recommendation degree whose RecomDegreeID matches; with no
                // match, the selection is left unchanged.
                if (this.cmbRecomDegree.Items[i] != null
                    && ((P0311RecomDegree)this.cmbRecomDegree.Items[i]).RecomDegreeID == data.RecomDegree)
                {
                    this.cmbRecomDegree.SelectedIndex = i;
                    break;
                }
            }

            // レビュー表示
            RDBSetCheck(data.ReviewDisp, this.rdbReviewDispSuru, this.rdbReviewDispShinai);

            // 公開
            RDBSetCheck(data.OpeningToPublic, this.rdbOpeningToPublicSuru, this.rdbOpeningToPublicShinai);

            #endregion

        }

        /// <summary>
        /// ラジオボタンをチェックします。
        /// </summary>
        /// <param name="flg">チェックフラグ</param>
        /// <param name="rdb1">一つ目のラジオボタン</param>
        /// <param name="rdb2">2つ目のラジオボタン</param>
        private static void RDBSetCheck(Boolean flg,
            RadioButton rdb1, RadioButton rdb2)
        {
            // Checks the first button when flg is true and the second otherwise. It never sets
            // Checked to false, so clearing the other button relies on both buttons being in the
            // same radio group.
            if (flg)
            {
                rdb1.Checked = true;
            }
            else
            {
                rdb2.Checked = true;
            }
        }

        #endregion
    }
}
