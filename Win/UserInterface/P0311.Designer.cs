namespace SHARP.Advance.Win.UserInterface
{
    partial class P0311
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCmdBasicID = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.uccCmdInsertDay = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbItemCategory = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cmbItemGroup = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txbNameArticles = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txbNameKana = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.unePrice = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.uneZeikomiPrice = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label70 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbCarriageType = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbOpeningToPublicSuru = new System.Windows.Forms.RadioButton();
            this.rdbOpeningToPublicShinai = new System.Windows.Forms.RadioButton();
            this.lblOpeningToPublic = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txbCmdFinding = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.txbExplanation = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txbCmdKeyword = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.utcItemInfo = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdbSpPriceFlagAri = new System.Windows.Forms.RadioButton();
            this.rdbSpPriceFlagNashi = new System.Windows.Forms.RadioButton();
            this.label24 = new System.Windows.Forms.Label();
            this.uneMoneySpPrice = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label25 = new System.Windows.Forms.Label();
            this.uneMoneySpZeikomiPrice = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label71 = new System.Windows.Forms.Label();
            this.uneMaxOrderReceipts = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.rdbStockSettingFlgAri = new System.Windows.Forms.RadioButton();
            this.rdbStockSettingFlgNashi = new System.Windows.Forms.RadioButton();
            this.label34 = new System.Windows.Forms.Label();
            this.pnlStockAmountDisp = new System.Windows.Forms.Panel();
            this.rdbStockAmountDispAri = new System.Windows.Forms.RadioButton();
            this.rdbStockAmountDispNashi = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.uneStockTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label72 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.uneStockNumberAlert = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label35 = new System.Windows.Forms.Label();
            this.pnlProcessOutStock = new System.Windows.Forms.Panel();
            this.rdbProcessOutStockAri = new System.Windows.Forms.RadioButton();
            this.rdbProcessOutStockNashi = new System.Windows.Forms.RadioButton();
            this.label36 = new System.Windows.Forms.Label();
            this.txbCommentOutStock = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.uccPublishingBeginning = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.label45 = new System.Windows.Forms.Label();
            this.uccPublishingEnd = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.label46 = new System.Windows.Forms.Label();
            this.uccSalesBeginning = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.label47 = new System.Windows.Forms.Label();
            this.uccSalesTerm = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.label48 = new System.Windows.Forms.Label();
            this.rdbNewArrivedFlgAri = new System.Windows.Forms.RadioButton();
            this.rdbNewArrivedFlgNashi = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.rdbRecomFlgAri = new System.Windows.Forms.RadioButton();
            this.rdbRecomFlgNashi = new System.Windows.Forms.RadioButton();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbRecomDegree = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txbRecomCmdID1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txbRecomCmdID2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txbRecomCmdID3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label38 = new System.Windows.Forms.Label();
            this.grpArbitrary = new System.Windows.Forms.GroupBox();
            this.lblArbitrary1 = new System.Windows.Forms.Label();
            this.txbArbitrary1 = new System.Windows.Forms.TextBox();
            this.lblArbitrary2 = new System.Windows.Forms.Label();
            this.txbArbitrary2 = new System.Windows.Forms.TextBox();
            this.lblArbitrary3 = new System.Windows.Forms.Label();
            this.txbArbitrary3 = new System.Windows.Forms.TextBox();
            this.lblArbitrary4 = new System.Windows.Forms.Label();
            this.txbArbitrary4 = new System.Windows.Forms.TextBox();
            this.lblArbitrary5 = new System.Windows.Forms.Label();
            this.txbArbitrary5 = new System.Windows.Forms.TextBox();
            this.lblArbitrary6 = new System.Windows.Forms.Label();
            this.txbArbitrary6 = new System.Windows.Forms.TextBox();
            this.lblArbitrary7 = new System.Windows.Forms.Label();
            this.txbArbitrary7 = new System.Windows.Forms.TextBox();
            this.lblArbitrary8 = new System.Windows.Forms.Label();
            this.txbArbitrary8 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.pcbImageMain = new System.Windows.Forms.PictureBox();
            this.btnImageMainChange = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.wdbImageMain = new SHARP.Advance.Win.UserControls.WidthBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.pcbImageSub1 = new System.Windows.Forms.PictureBox();
            this.btnImageSub1Change = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.wdbImageSub1 = new SHARP.Advance.Win.UserControls.WidthBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.pcbImageSub2 = new System.Windows.Forms.PictureBox();
            this.btnImageSub2Change = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.wdbImageSub2 = new SHARP.Advance.Win.UserControls.WidthBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.pcbImageThumbNail = new System.Windows.Forms.PictureBox();
            this.btnImageThumbNailChange = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.lblImageSizeNail = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.btnGazouwoSubeteClear = new System.Windows.Forms.Button();
            this.label58 = new System.Windows.Forms.Label();
            this.rdbReviewDispSuru = new System.Windows.Forms.RadioButton();
            this.rdbReviewDispShinai = new System.Windows.Forms.RadioButton();
            this.ugdReview = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnReviewAllSelect = new System.Windows.Forms.Button();
            this.btnReviewAllLift = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.label59 = new System.Windows.Forms.Label();
            this.txbUserName = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txbTitle = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txbNaiyou = new System.Windows.Forms.TextBox();
            this.btnRegistReview = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.VariationHyouji = new System.Windows.Forms.Label();
            this.rdbVariDispSuru = new System.Windows.Forms.RadioButton();
            this.rdbVariDispShinai = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txbVariHName = new System.Windows.Forms.TextBox();
            this.ugdHorizonAxis = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label64 = new System.Windows.Forms.Label();
            this.txbVariVName = new System.Windows.Forms.TextBox();
            this.ugdVerticalAxis = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblXYAxis = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.uneZaikosuu = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label66 = new System.Windows.Forms.Label();
            this.uneZaikosuuAlert = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.btnIkkatsuNyuryoku = new System.Windows.Forms.Button();
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugdZaikosuu = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugdZaikosuuAlert = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnPickupSetting = new System.Windows.Forms.Button();
            this.simpleComment1 = new SHARP.Advance.Win.UserControls.SimpleComment();
            this.btnSaveSetting = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.udsReview = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.udsHorizon = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.udsVertical = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ofdImageSelect = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.utcItemInfo)).BeginInit();
            this.utcItemInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            this.ultraTabControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlStockAmountDisp.SuspendLayout();
            this.pnlProcessOutStock.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.grpArbitrary.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.ultraTabSharedControlsPage2.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImageMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImageSub1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImageSub2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImageThumbNail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdReview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdHorizonAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdVerticalAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdZaikosuu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdZaikosuuAlert)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "商品ID";
            // 
            // lblCmdBasicID
            // 
            this.lblCmdBasicID.AutoSize = true;
            this.lblCmdBasicID.Location = new System.Drawing.Point(110, 15);
            this.lblCmdBasicID.Name = "lblCmdBasicID";
            this.lblCmdBasicID.Size = new System.Drawing.Size(0, 12);
            this.lblCmdBasicID.TabIndex = 1;
            this.lblCmdBasicID.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "登録日";
            // 
            // uccCmdInsertDay
            // 
            this.uccCmdInsertDay.Location = new System.Drawing.Point(330, 11);
            this.uccCmdInsertDay.Name = "uccCmdInsertDay";
            this.uccCmdInsertDay.Size = new System.Drawing.Size(130, 20);
            this.uccCmdInsertDay.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "商品カテゴリ";
            // 
            // cmbItemCategory
            // 
            this.cmbItemCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemCategory.Location = new System.Drawing.Point(110, 40);
            this.cmbItemCategory.Name = "cmbItemCategory";
            this.cmbItemCategory.Size = new System.Drawing.Size(130, 20);
            this.cmbItemCategory.TabIndex = 5;
            this.cmbItemCategory.SelectedIndexChanged += new System.EventHandler(this.cmbItemCategory_SelectedIndexChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(250, 43);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(72, 12);
            this.label39.TabIndex = 6;
            this.label39.Text = "商品グループ";
            // 
            // cmbItemGroup
            // 
            this.cmbItemGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemGroup.Location = new System.Drawing.Point(330, 40);
            this.cmbItemGroup.Name = "cmbItemGroup";
            this.cmbItemGroup.Size = new System.Drawing.Size(130, 20);
            this.cmbItemGroup.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "品名";
            // 
            // txbNameArticles
            // 
            this.txbNameArticles.Location = new System.Drawing.Point(110, 68);
            this.txbNameArticles.Name = "txbNameArticles";
            this.txbNameArticles.Size = new System.Drawing.Size(350, 19);
            this.txbNameArticles.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 97);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "カナ名";
            // 
            // txbNameKana
            // 
            this.txbNameKana.Location = new System.Drawing.Point(110, 94);
            this.txbNameKana.Name = "txbNameKana";
            this.txbNameKana.Size = new System.Drawing.Size(350, 19);
            this.txbNameKana.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "価格（税抜）";
            // 
            // unePrice
            // 
            this.unePrice.Location = new System.Drawing.Point(110, 120);
            this.unePrice.Name = "unePrice";
            this.unePrice.Size = new System.Drawing.Size(100, 19);
            this.unePrice.TabIndex = 13;
            this.unePrice.Leave += new System.EventHandler(this.unePrice_Leave);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(214, 123);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(12, 12);
            this.label69.TabIndex = 14;
            this.label69.Text = "円";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(250, 123);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(72, 12);
            this.label68.TabIndex = 15;
            this.label68.Text = "価格（税込）";
            // 
            // uneZeikomiPrice
            // 
            this.uneZeikomiPrice.Location = new System.Drawing.Point(330, 120);
            this.uneZeikomiPrice.Name = "uneZeikomiPrice";
            this.uneZeikomiPrice.ReadOnly = true;
            this.uneZeikomiPrice.Size = new System.Drawing.Size(100, 19);
            this.uneZeikomiPrice.TabIndex = 16;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(434, 123);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(12, 12);
            this.label70.TabIndex = 17;
            this.label70.Text = "円";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 149);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 12);
            this.label22.TabIndex = 18;
            this.label22.Text = "配送タイプ";
            // 
            // cmbCarriageType
            // 
            this.cmbCarriageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCarriageType.Location = new System.Drawing.Point(110, 146);
            this.cmbCarriageType.Name = "cmbCarriageType";
            this.cmbCarriageType.Size = new System.Drawing.Size(200, 20);
            this.cmbCarriageType.TabIndex = 19;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(12, 177);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(24, 12);
            this.label40.TabIndex = 20;
            this.label40.Text = "公開";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdbOpeningToPublicSuru);
            this.panel1.Controls.Add(this.rdbOpeningToPublicShinai);
            this.panel1.Location = new System.Drawing.Point(110, 172);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 24);
            this.panel1.TabIndex = 21;
            // 
            // rdbOpeningToPublicSuru
            // 
            this.rdbOpeningToPublicSuru.AutoSize = true;
            this.rdbOpeningToPublicSuru.Location = new System.Drawing.Point(3, 3);
            this.rdbOpeningToPublicSuru.Name = "rdbOpeningToPublicSuru";
            this.rdbOpeningToPublicSuru.Size = new System.Drawing.Size(60, 17);
            this.rdbOpeningToPublicSuru.TabIndex = 0;
            this.rdbOpeningToPublicSuru.Text = "する";
            // 
            // rdbOpeningToPublicShinai
            // 
            this.rdbOpeningToPublicShinai.AutoSize = true;
            this.rdbOpeningToPublicShinai.Location = new System.Drawing.Point(70, 3);
            this.rdbOpeningToPublicShinai.Name = "rdbOpeningToPublicShinai";
            this.rdbOpeningToPublicShinai.Size = new System.Drawing.Size(60, 17);
            this.rdbOpeningToPublicShinai.TabIndex = 1;
            this.rdbOpeningToPublicShinai.Text = "しない";
            // 
            // lblOpeningToPublic
            // 
            this.lblOpeningToPublic.AutoSize = true;
            this.lblOpeningToPublic.Location = new System.Drawing.Point(270, 177);
            this.lblOpeningToPublic.Name = "lblOpeningToPublic";
            this.lblOpeningToPublic.Size = new System.Drawing.Size(228, 12);
            this.lblOpeningToPublic.TabIndex = 22;
            this.lblOpeningToPublic.Text = "（しないにするとサイトに表示しません）";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(12, 203);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(348, 12);
            this.label41.TabIndex = 23;
            this.label41.Text = "品名・カナ名・カテゴリ・配送タイプは必ず入力してください。";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(490, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 12);
            this.label9.TabIndex = 24;
            this.label9.Text = "＜商品の説明＞";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(490, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 12);
            this.label10.TabIndex = 25;
            this.label10.Text = "商品見出し";
            // 
            // txbCmdFinding
            // 
            this.txbCmdFinding.Location = new System.Drawing.Point(580, 40);
            this.txbCmdFinding.Name = "txbCmdFinding";
            this.txbCmdFinding.Size = new System.Drawing.Size(368, 19);
            this.txbCmdFinding.TabIndex = 26;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(490, 69);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 12);
            this.label11.TabIndex = 27;
            this.label11.Text = "説明";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(490, 87);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(96, 12);
            this.label42.TabIndex = 28;
            this.label42.Text = "（改行できます）";
            // 
            // txbExplanation
            // 
            this.txbExplanation.Location = new System.Drawing.Point(580, 66);
            this.txbExplanation.Multiline = true;
            this.txbExplanation.Name = "txbExplanation";
            this.txbExplanation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txbExplanation.Size = new System.Drawing.Size(368, 80);
            this.txbExplanation.TabIndex = 29;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(490, 155);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 12);
            this.label12.TabIndex = 30;
            this.label12.Text = "キーワード";
            // 
            // txbCmdKeyword
            // 
            this.txbCmdKeyword.Location = new System.Drawing.Point(580, 152);
            this.txbCmdKeyword.Name = "txbCmdKeyword";
            this.txbCmdKeyword.Size = new System.Drawing.Size(368, 19);
            this.txbCmdKeyword.TabIndex = 31;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(580, 175);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(216, 12);
            this.label13.TabIndex = 32;
            this.label13.Text = "（複数のときはスペースで区切ります）";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(490, 203);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(264, 12);
            this.label8.TabIndex = 33;
            this.label8.Text = "任意項目は名前の付いた項目だけ入力できます。";
            // 
            // utcItemInfo
            // 
            this.utcItemInfo.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utcItemInfo.Controls.Add(this.ultraTabPageControl4);
            this.utcItemInfo.Controls.Add(this.ultraTabPageControl5);
            this.utcItemInfo.Controls.Add(this.ultraTabPageControl8);
            this.utcItemInfo.Controls.Add(this.ultraTabPageControl1);
            this.utcItemInfo.Location = new System.Drawing.Point(12, 228);
            this.utcItemInfo.Name = "utcItemInfo";
            this.utcItemInfo.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utcItemInfo.Size = new System.Drawing.Size(936, 420);
            this.utcItemInfo.TabIndex = 34;
            ultraTab1.TabPage = this.ultraTabPageControl4;
            ultraTab1.Text = "商品詳細";
            ultraTab2.TabPage = this.ultraTabPageControl5;
            ultraTab2.Text = "商品画像";
            ultraTab3.TabPage = this.ultraTabPageControl8;
            ultraTab3.Text = "レビュー";
            ultraTab4.TabPage = this.ultraTabPageControl1;
            ultraTab4.Text = "色・サイズ";
            this.utcItemInfo.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.utcItemInfo.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.utcItemInfo_SelectedTabChanging);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(932, 394);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.groupBox2);
            this.ultraTabPageControl4.Controls.Add(this.groupBox3);
            this.ultraTabPageControl4.Controls.Add(this.groupBox5);
            this.ultraTabPageControl4.Controls.Add(this.groupBox4);
            this.ultraTabPageControl4.Controls.Add(this.groupBox6);
            this.ultraTabPageControl4.Controls.Add(this.grpArbitrary);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(1, 22);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(932, 394);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.label26);
            this.ultraTabPageControl5.Controls.Add(this.label50);
            this.ultraTabPageControl5.Controls.Add(this.pcbImageMain);
            this.ultraTabPageControl5.Controls.Add(this.btnImageMainChange);
            this.ultraTabPageControl5.Controls.Add(this.label49);
            this.ultraTabPageControl5.Controls.Add(this.wdbImageMain);
            this.ultraTabPageControl5.Controls.Add(this.label28);
            this.ultraTabPageControl5.Controls.Add(this.label52);
            this.ultraTabPageControl5.Controls.Add(this.pcbImageSub1);
            this.ultraTabPageControl5.Controls.Add(this.btnImageSub1Change);
            this.ultraTabPageControl5.Controls.Add(this.label51);
            this.ultraTabPageControl5.Controls.Add(this.wdbImageSub1);
            this.ultraTabPageControl5.Controls.Add(this.label29);
            this.ultraTabPageControl5.Controls.Add(this.label54);
            this.ultraTabPageControl5.Controls.Add(this.pcbImageSub2);
            this.ultraTabPageControl5.Controls.Add(this.btnImageSub2Change);
            this.ultraTabPageControl5.Controls.Add(this.label53);
            this.ultraTabPageControl5.Controls.Add(this.wdbImageSub2);
            this.ultraTabPageControl5.Controls.Add(this.label30);
            this.ultraTabPageControl5.Controls.Add(this.label56);
            this.ultraTabPageControl5.Controls.Add(this.pcbImageThumbNail);
            this.ultraTabPageControl5.Controls.Add(this.btnImageThumbNailChange);
            this.ultraTabPageControl5.Controls.Add(this.label55);
            this.ultraTabPageControl5.Controls.Add(this.lblImageSizeNail);
            this.ultraTabPageControl5.Controls.Add(this.label27);
            this.ultraTabPageControl5.Controls.Add(this.btnGazouwoSubeteClear);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(1, 22);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(932, 394);
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.label58);
            this.ultraTabPageControl8.Controls.Add(this.rdbReviewDispSuru);
            this.ultraTabPageControl8.Controls.Add(this.rdbReviewDispShinai);
            this.ultraTabPageControl8.Controls.Add(this.ugdReview);
            this.ultraTabPageControl8.Controls.Add(this.btnReviewAllSelect);
            this.ultraTabPageControl8.Controls.Add(this.btnReviewAllLift);
            this.ultraTabPageControl8.Controls.Add(this.btnDelete);
            this.ultraTabPageControl8.Controls.Add(this.label59);
            this.ultraTabPageControl8.Controls.Add(this.txbUserName);
            this.ultraTabPageControl8.Controls.Add(this.label60);
            this.ultraTabPageControl8.Controls.Add(this.txbTitle);
            this.ultraTabPageControl8.Controls.Add(this.label61);
            this.ultraTabPageControl8.Controls.Add(this.txbNaiyou);
            this.ultraTabPageControl8.Controls.Add(this.btnRegistReview);
            this.ultraTabPageControl8.Controls.Add(this.btnApply);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(1, 22);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(932, 394);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.VariationHyouji);
            this.ultraTabPageControl1.Controls.Add(this.rdbVariDispSuru);
            this.ultraTabPageControl1.Controls.Add(this.rdbVariDispShinai);
            this.ultraTabPageControl1.Controls.Add(this.groupBox7);
            this.ultraTabPageControl1.Controls.Add(this.groupBox8);
            this.ultraTabPageControl1.Controls.Add(this.lblXYAxis);
            this.ultraTabPageControl1.Controls.Add(this.label65);
            this.ultraTabPageControl1.Controls.Add(this.uneZaikosuu);
            this.ultraTabPageControl1.Controls.Add(this.label66);
            this.ultraTabPageControl1.Controls.Add(this.uneZaikosuuAlert);
            this.ultraTabPageControl1.Controls.Add(this.btnIkkatsuNyuryoku);
            this.ultraTabPageControl1.Controls.Add(this.ultraTabControl2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 22);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(932, 394);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.uneMoneySpPrice);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.uneMoneySpZeikomiPrice);
            this.groupBox2.Controls.Add(this.label71);
            this.groupBox2.Controls.Add(this.uneMaxOrderReceipts);
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(290, 130);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.Text = "価格";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 23);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(48, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "特別価格";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdbSpPriceFlagAri);
            this.panel2.Controls.Add(this.rdbSpPriceFlagNashi);
            this.panel2.Location = new System.Drawing.Point(120, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(160, 24);
            this.panel2.TabIndex = 1;
            // 
            // rdbSpPriceFlagAri
            // 
            this.rdbSpPriceFlagAri.AutoSize = true;
            this.rdbSpPriceFlagAri.Location = new System.Drawing.Point(3, 3);
            this.rdbSpPriceFlagAri.Name = "rdbSpPriceFlagAri";
            this.rdbSpPriceFlagAri.Size = new System.Drawing.Size(60, 17);
            this.rdbSpPriceFlagAri.TabIndex = 0;
            this.rdbSpPriceFlagAri.Text = "あり";
            // 
            // rdbSpPriceFlagNashi
            // 
            this.rdbSpPriceFlagNashi.AutoSize = true;
            this.rdbSpPriceFlagNashi.Location = new System.Drawing.Point(70, 3);
            this.rdbSpPriceFlagNashi.Name = "rdbSpPriceFlagNashi";
            this.rdbSpPriceFlagNashi.Size = new System.Drawing.Size(60, 17);
            this.rdbSpPriceFlagNashi.TabIndex = 1;
            this.rdbSpPriceFlagNashi.Text = "なし";
            this.rdbSpPriceFlagNashi.CheckedChanged += new System.EventHandler(this.rdbSpPriceFlagNashi_CheckedChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 50);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(96, 12);
            this.label24.TabIndex = 2;
            this.label24.Text = "特別価格（税抜）";
            // 
            // uneMoneySpPrice
            // 
            this.uneMoneySpPrice.Location = new System.Drawing.Point(130, 47);
            this.uneMoneySpPrice.Name = "uneMoneySpPrice";
            this.uneMoneySpPrice.Size = new System.Drawing.Size(100, 19);
            this.uneMoneySpPrice.TabIndex = 3;
            this.uneMoneySpPrice.Leave += new System.EventHandler(this.uneMoneySpPrice_Leave);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 76);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(96, 12);
            this.label25.TabIndex = 4;
            this.label25.Text = "特別価格（税込）";
            // 
            // uneMoneySpZeikomiPrice
            // 
            this.uneMoneySpZeikomiPrice.Location = new System.Drawing.Point(130, 73);
            this.uneMoneySpZeikomiPrice.Name = "uneMoneySpZeikomiPrice";
            this.uneMoneySpZeikomiPrice.ReadOnly = true;
            this.uneMoneySpZeikomiPrice.Size = new System.Drawing.Size(100, 19);
            this.uneMoneySpZeikomiPrice.TabIndex = 5;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(10, 102);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(60, 12);
            this.label71.TabIndex = 6;
            this.label71.Text = "受注上限数";
            // 
            // uneMaxOrderReceipts
            // 
            this.uneMaxOrderReceipts.Location = new System.Drawing.Point(130, 99);
            this.uneMaxOrderReceipts.Name = "uneMaxOrderReceipts";
            this.uneMaxOrderReceipts.Size = new System.Drawing.Size(100, 19);
            this.uneMaxOrderReceipts.TabIndex = 7;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.rdbStockSettingFlgAri);
            this.groupBox3.Controls.Add(this.rdbStockSettingFlgNashi);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.pnlStockAmountDisp);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.uneStockTotal);
            this.groupBox3.Controls.Add(this.label72);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.uneStockNumberAlert);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.pnlProcessOutStock);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.txbCommentOutStock);
            this.groupBox3.Location = new System.Drawing.Point(8, 144);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(290, 240);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.Text = "在庫";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 23);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(48, 12);
            this.label33.TabIndex = 0;
            this.label33.Text = "在庫管理";
            // 
            // rdbStockSettingFlgAri
            // 
            this.rdbStockSettingFlgAri.AutoSize = true;
            this.rdbStockSettingFlgAri.Location = new System.Drawing.Point(123, 21);
            this.rdbStockSettingFlgAri.Name = "rdbStockSettingFlgAri";
            this.rdbStockSettingFlgAri.Size = new System.Drawing.Size(60, 17);
            this.rdbStockSettingFlgAri.TabIndex = 1;
            this.rdbStockSettingFlgAri.Text = "する";
            // 
            // rdbStockSettingFlgNashi
            // 
            this.rdbStockSettingFlgNashi.AutoSize = true;
            this.rdbStockSettingFlgNashi.Location = new System.Drawing.Point(190, 21);
            this.rdbStockSettingFlgNashi.Name = "rdbStockSettingFlgNashi";
            this.rdbStockSettingFlgNashi.Size = new System.Drawing.Size(60, 17);
            this.rdbStockSettingFlgNashi.TabIndex = 2;
            this.rdbStockSettingFlgNashi.Text = "しない";
            this.rdbStockSettingFlgNashi.CheckedChanged += new System.EventHandler(this.rdbStockSettingFlgNashi_CheckedChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 50);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(60, 12);
            this.label34.TabIndex = 3;
            this.label34.Text = "在庫数表示";
            // 
            // pnlStockAmountDisp
            // 
            this.pnlStockAmountDisp.Controls.Add(this.rdbStockAmountDispAri);
            this.pnlStockAmountDisp.Controls.Add(this.rdbStockAmountDispNashi);
            this.pnlStockAmountDisp.Location = new System.Drawing.Point(120, 44);
            this.pnlStockAmountDisp.Name = "pnlStockAmountDisp";
            this.pnlStockAmountDisp.Size = new System.Drawing.Size(165, 24);
            this.pnlStockAmountDisp.TabIndex = 4;
            // 
            // rdbStockAmountDispAri
            // 
            this.rdbStockAmountDispAri.AutoSize = true;
            this.rdbStockAmountDispAri.Location = new System.Drawing.Point(3, 3);
            this.rdbStockAmountDispAri.Name = "rdbStockAmountDispAri";
            this.rdbStockAmountDispAri.Size = new System.Drawing.Size(70, 17);
            this.rdbStockAmountDispAri.TabIndex = 0;
            this.rdbStockAmountDispAri.Text = "表示する";
            // 
            // rdbStockAmountDispNashi
            // 
            this.rdbStockAmountDispNashi.AutoSize = true;
            this.rdbStockAmountDispNashi.Location = new System.Drawing.Point(80, 3);
            this.rdbStockAmountDispNashi.Name = "rdbStockAmountDispNashi";
            this.rdbStockAmountDispNashi.Size = new System.Drawing.Size(80, 17);
            this.rdbStockAmountDispNashi.TabIndex = 1;
            this.rdbStockAmountDispNashi.Text = "表示しない";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 78);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 12);
            this.label14.TabIndex = 5;
            this.label14.Text = "在庫総数";
            // 
            // uneStockTotal
            // 
            this.uneStockTotal.Location = new System.Drawing.Point(130, 75);
            this.uneStockTotal.Name = "uneStockTotal";
            this.uneStockTotal.Size = new System.Drawing.Size(100, 19);
            this.uneStockTotal.TabIndex = 6;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(234, 78);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(12, 12);
            this.label72.TabIndex = 7;
            this.label72.Text = "個";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 104);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 12);
            this.label15.TabIndex = 8;
            this.label15.Text = "在庫数アラート";
            // 
            // uneStockNumberAlert
            // 
            this.uneStockNumberAlert.Location = new System.Drawing.Point(130, 101);
            this.uneStockNumberAlert.Name = "uneStockNumberAlert";
            this.uneStockNumberAlert.Size = new System.Drawing.Size(100, 19);
            this.uneStockNumberAlert.TabIndex = 9;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 132);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(96, 12);
            this.label35.TabIndex = 10;
            this.label35.Text = "在庫切れ時の購入";
            // 
            // pnlProcessOutStock
            // 
            this.pnlProcessOutStock.Controls.Add(this.rdbProcessOutStockAri);
            this.pnlProcessOutStock.Controls.Add(this.rdbProcessOutStockNashi);
            this.pnlProcessOutStock.Location = new System.Drawing.Point(120, 126);
            this.pnlProcessOutStock.Name = "pnlProcessOutStock";
            this.pnlProcessOutStock.Size = new System.Drawing.Size(165, 24);
            this.pnlProcessOutStock.TabIndex = 11;
            // 
            // rdbProcessOutStockAri
            // 
            this.rdbProcessOutStockAri.AutoSize = true;
            this.rdbProcessOutStockAri.Location = new System.Drawing.Point(3, 3);
            this.rdbProcessOutStockAri.Name = "rdbProcessOutStockAri";
            this.rdbProcessOutStockAri.Size = new System.Drawing.Size(70, 17);
            this.rdbProcessOutStockAri.TabIndex = 0;
            this.rdbProcessOutStockAri.Text = "できる";
            // 
            // rdbProcessOutStockNashi
            // 
            this.rdbProcessOutStockNashi.AutoSize = true;
            this.rdbProcessOutStockNashi.Location = new System.Drawing.Point(80, 3);
            this.rdbProcessOutStockNashi.Name = "rdbProcessOutStockNashi";
            this.rdbProcessOutStockNashi.Size = new System.Drawing.Size(80, 17);
            this.rdbProcessOutStockNashi.TabIndex = 1;
            this.rdbProcessOutStockNashi.Text = "できない";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 160);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(120, 12);
            this.label36.TabIndex = 12;
            this.label36.Text = "在庫切れ時のコメント";
            // 
            // txbCommentOutStock
            // 
            this.txbCommentOutStock.Location = new System.Drawing.Point(10, 178);
            this.txbCommentOutStock.Multiline = true;
            this.txbCommentOutStock.Name = "txbCommentOutStock";
            this.txbCommentOutStock.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txbCommentOutStock.Size = new System.Drawing.Size(270, 50);
            this.txbCommentOutStock.TabIndex = 13;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label44);
            this.groupBox5.Controls.Add(this.uccPublishingBeginning);
            this.groupBox5.Controls.Add(this.label45);
            this.groupBox5.Controls.Add(this.uccPublishingEnd);
            this.groupBox5.Controls.Add(this.label46);
            this.groupBox5.Controls.Add(this.uccSalesBeginning);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this.uccSalesTerm);
            this.groupBox5.Controls.Add(this.label48);
            this.groupBox5.Controls.Add(this.rdbNewArrivedFlgAri);
            this.groupBox5.Controls.Add(this.rdbNewArrivedFlgNashi);
            this.groupBox5.Location = new System.Drawing.Point(306, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(340, 110);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.Text = "掲載・販売";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 23);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(48, 12);
            this.label44.TabIndex = 0;
            this.label44.Text = "掲載期間";
            // 
            // uccPublishingBeginning
            // 
            this.uccPublishingBeginning.Location = new System.Drawing.Point(80, 19);
            this.uccPublishingBeginning.Name = "uccPublishingBeginning";
            this.uccPublishingBeginning.Size = new System.Drawing.Size(115, 20);
            this.uccPublishingBeginning.TabIndex = 1;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(200, 23);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(12, 12);
            this.label45.TabIndex = 2;
            this.label45.Text = "～";
            // 
            // uccPublishingEnd
            // 
            this.uccPublishingEnd.Location = new System.Drawing.Point(218, 19);
            this.uccPublishingEnd.Name = "uccPublishingEnd";
            this.uccPublishingEnd.Size = new System.Drawing.Size(115, 20);
            this.uccPublishingEnd.TabIndex = 3;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 51);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(48, 12);
            this.label46.TabIndex = 4;
            this.label46.Text = "販売期間";
            // 
            // uccSalesBeginning
            // 
            this.uccSalesBeginning.Location = new System.Drawing.Point(80, 47);
            this.uccSalesBeginning.Name = "uccSalesBeginning";
            this.uccSalesBeginning.Size = new System.Drawing.Size(115, 20);
            this.uccSalesBeginning.TabIndex = 5;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(200, 51);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(12, 12);
            this.label47.TabIndex = 6;
            this.label47.Text = "～";
            // 
            // uccSalesTerm
            // 
            this.uccSalesTerm.Location = new System.Drawing.Point(218, 47);
            this.uccSalesTerm.Name = "uccSalesTerm";
            this.uccSalesTerm.Size = new System.Drawing.Size(115, 20);
            this.uccSalesTerm.TabIndex = 7;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 81);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(48, 12);
            this.label48.TabIndex = 8;
            this.label48.Text = "新着表示";
            // 
            // rdbNewArrivedFlgAri
            // 
            this.rdbNewArrivedFlgAri.AutoSize = true;
            this.rdbNewArrivedFlgAri.Location = new System.Drawing.Point(80, 79);
            this.rdbNewArrivedFlgAri.Name = "rdbNewArrivedFlgAri";
            this.rdbNewArrivedFlgAri.Size = new System.Drawing.Size(60, 17);
            this.rdbNewArrivedFlgAri.TabIndex = 9;
            this.rdbNewArrivedFlgAri.Text = "する";
            // 
            // rdbNewArrivedFlgNashi
            // 
            this.rdbNewArrivedFlgNashi.AutoSize = true;
            this.rdbNewArrivedFlgNashi.Location = new System.Drawing.Point(150, 79);
            this.rdbNewArrivedFlgNashi.Name = "rdbNewArrivedFlgNashi";
            this.rdbNewArrivedFlgNashi.Size = new System.Drawing.Size(60, 17);
            this.rdbNewArrivedFlgNashi.TabIndex = 10;
            this.rdbNewArrivedFlgNashi.Text = "しない";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.rdbRecomFlgAri);
            this.groupBox4.Controls.Add(this.rdbRecomFlgNashi);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.cmbRecomDegree);
            this.groupBox4.Location = new System.Drawing.Point(306, 124);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(340, 80);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.Text = "おすすめ";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 23);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(48, 12);
            this.label31.TabIndex = 0;
            this.label31.Text = "おすすめ";
            // 
            // rdbRecomFlgAri
            // 
            this.rdbRecomFlgAri.AutoSize = true;
            this.rdbRecomFlgAri.Location = new System.Drawing.Point(80, 21);
            this.rdbRecomFlgAri.Name = "rdbRecomFlgAri";
            this.rdbRecomFlgAri.Size = new System.Drawing.Size(60, 17);
            this.rdbRecomFlgAri.TabIndex = 1;
            this.rdbRecomFlgAri.Text = "する";
            // 
            // rdbRecomFlgNashi
            // 
            this.rdbRecomFlgNashi.AutoSize = true;
            this.rdbRecomFlgNashi.Location = new System.Drawing.Point(150, 21);
            this.rdbRecomFlgNashi.Name = "rdbRecomFlgNashi";
            this.rdbRecomFlgNashi.Size = new System.Drawing.Size(60, 17);
            this.rdbRecomFlgNashi.TabIndex = 2;
            this.rdbRecomFlgNashi.Text = "しない";
            this.rdbRecomFlgNashi.CheckedChanged += new System.EventHandler(this.rdbRecomFlgNashi_CheckedChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 51);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(60, 12);
            this.label32.TabIndex = 3;
            this.label32.Text = "おすすめ度";
            // 
            // cmbRecomDegree
            // 
            this.cmbRecomDegree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecomDegree.Location = new System.Drawing.Point(80, 48);
            this.cmbRecomDegree.Name = "cmbRecomDegree";
            this.cmbRecomDegree.Size = new System.Drawing.Size(100, 20);
            this.cmbRecomDegree.TabIndex = 4;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label37);
            this.groupBox6.Controls.Add(this.txbRecomCmdID1);
            this.groupBox6.Controls.Add(this.txbRecomCmdID2);
            this.groupBox6.Controls.Add(this.txbRecomCmdID3);
            this.groupBox6.Controls.Add(this.label38);
            this.groupBox6.Location = new System.Drawing.Point(306, 210);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(340, 75);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.Text = "関連商品";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 23);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(62, 12);
            this.label37.TabIndex = 0;
            this.label37.Text = "関連商品ID";
            // 
            // txbRecomCmdID1
            // 
            this.txbRecomCmdID1.Location = new System.Drawing.Point(80, 20);
            this.txbRecomCmdID1.Name = "txbRecomCmdID1";
            this.txbRecomCmdID1.Size = new System.Drawing.Size(80, 19);
            this.txbRecomCmdID1.TabIndex = 1;
            // 
            // txbRecomCmdID2
            // 
            this.txbRecomCmdID2.Location = new System.Drawing.Point(166, 20);
            this.txbRecomCmdID2.Name = "txbRecomCmdID2";
            this.txbRecomCmdID2.Size = new System.Drawing.Size(80, 19);
            this.txbRecomCmdID2.TabIndex = 2;
            // 
            // txbRecomCmdID3
            // 
            this.txbRecomCmdID3.Location = new System.Drawing.Point(252, 20);
            this.txbRecomCmdID3.Name = "txbRecomCmdID3";
            this.txbRecomCmdID3.Size = new System.Drawing.Size(80, 19);
            this.txbRecomCmdID3.TabIndex = 3;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(80, 46);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(165, 12);
            this.label38.TabIndex = 4;
            this.label38.Text = "（8桁の商品IDを入力します）";
            // 
            // grpArbitrary
            // 
            this.grpArbitrary.Controls.Add(this.lblArbitrary1);
            this.grpArbitrary.Controls.Add(this.txbArbitrary1);
            this.grpArbitrary.Controls.Add(this.lblArbitrary2);
            this.grpArbitrary.Controls.Add(this.txbArbitrary2);
            this.grpArbitrary.Controls.Add(this.lblArbitrary3);
            this.grpArbitrary.Controls.Add(this.txbArbitrary3);
            this.grpArbitrary.Controls.Add(this.lblArbitrary4);
            this.grpArbitrary.Controls.Add(this.txbArbitrary4);
            this.grpArbitrary.Controls.Add(this.lblArbitrary5);
            this.grpArbitrary.Controls.Add(this.txbArbitrary5);
            this.grpArbitrary.Controls.Add(this.lblArbitrary6);
            this.grpArbitrary.Controls.Add(this.txbArbitrary6);
            this.grpArbitrary.Controls.Add(this.lblArbitrary7);
            this.grpArbitrary.Controls.Add(this.txbArbitrary7);
            this.grpArbitrary.Controls.Add(this.lblArbitrary8);
            this.grpArbitrary.Controls.Add(this.txbArbitrary8);
            this.grpArbitrary.Location = new System.Drawing.Point(654, 8);
            this.grpArbitrary.Name = "grpArbitrary";
            this.grpArbitrary.Size = new System.Drawing.Size(270, 376);
            this.grpArbitrary.TabIndex = 5;
            this.grpArbitrary.Text = "任意項目";
            // 
            // lblArbitrary1
            // 
            this.lblArbitrary1.AutoSize = true;
            this.lblArbitrary1.Location = new System.Drawing.Point(10, 22);
            this.lblArbitrary1.Name = "lblArbitrary1";
            this.lblArbitrary1.Size = new System.Drawing.Size(0, 12);
            this.lblArbitrary1.TabIndex = 0;
            this.lblArbitrary1.Text = "";
            // 
            // txbArbitrary1
            // 
            this.txbArbitrary1.Location = new System.Drawing.Point(10, 38);
            this.txbArbitrary1.Name = "txbArbitrary1";
            this.txbArbitrary1.Size = new System.Drawing.Size(250, 19);
            this.txbArbitrary1.TabIndex = 1;
            // 
            // lblArbitrary2
            // 
            this.lblArbitrary2.AutoSize = true;
            this.lblArbitrary2.Location = new System.Drawing.Point(10, 66);
            this.lblArbitrary2.Name = "lblArbitrary2";
            this.lblArbitrary2.Size = new System.Drawing.Size(0, 12);
            this.lblArbitrary2.TabIndex = 2;
            this.lblArbitrary2.Text = "";
            // 
            // txbArbitrary2
            // 
            this.txbArbitrary2.Location = new System.Drawing.Point(10, 82);
            this.txbArbitrary2.Name = "txbArbitrary2";
            this.txbArbitrary2.Size = new System.Drawing.Size(250, 19);
            this.txbArbitrary2.TabIndex = 3;
            // 
            // lblArbitrary3
            // 
            this.lblArbitrary3.AutoSize = true;
            this.lblArbitrary3.Location = new System.Drawing.Point(10, 110);
            this.lblArbitrary3.Name = "lblArbitrary3";
            this.lblArbitrary3.Size = new System.Drawing.Size(0, 12);
            this.lblArbitrary3.TabIndex = 4;
            this.lblArbitrary3.Text = "";
            // 
            // txbArbitrary3
            // 
            this.txbArbitrary3.Location = new System.Drawing.Point(10, 126);
            this.txbArbitrary3.Name = "txbArbitrary3";
            this.txbArbitrary3.Size = new System.Drawing.Size(250, 19);
            this.txbArbitrary3.TabIndex = 5;
            // 
            // lblArbitrary4
            // 
            this.lblArbitrary4.AutoSize = true;
            this.lblArbitrary4.Location = new System.Drawing.Point(10, 154);
            this.lblArbitrary4.Name = "lblArbitrary4";
            this.lblArbitrary4.Size = new System.Drawing.Size(0, 12);
            this.lblArbitrary4.TabIndex = 6;
            this.lblArbitrary4.Text = "";
            // 
            // txbArbitrary4
            // 
            this.txbArbitrary4.Location = new System.Drawing.Point(10, 170);
            this.txbArbitrary4.Name = "txbArbitrary4";
            this.txbArbitrary4.Size = new System.Drawing.Size(250, 19);
            this.txbArbitrary4.TabIndex = 7;
            // 
            // lblArbitrary5
            // 
            this.lblArbitrary5.AutoSize = true;
            this.lblArbitrary5.Location = new System.Drawing.Point(10, 198);
            this.lblArbitrary5.Name = "lblArbitrary5";
            this.lblArbitrary5.Size = new System.Drawing.Size(0, 12);
            this.lblArbitrary5.TabIndex = 8;
            this.lblArbitrary5.Text = "";
            // 
            // txbArbitrary5
            // 
            this.txbArbitrary5.Location = new System.Drawing.Point(10, 214);
            this.txbArbitrary5.Name = "txbArbitrary5";
            this.txbArbitrary5.Size = new System.Drawing.Size(250, 19);
            this.txbArbitrary5.TabIndex = 9;
            // 
            // lblArbitrary6
            // 
            this.lblArbitrary6.AutoSize = true;
            this.lblArbitrary6.Location = new System.Drawing.Point(10, 242);
            this.lblArbitrary6.Name = "lblArbitrary6";
            this.lblArbitrary6.Size = new System.Drawing.Size(0, 12);
            this.lblArbitrary6.TabIndex = 10;
            this.lblArbitrary6.Text = "";
            // 
            // txbArbitrary6
            // 
            this.txbArbitrary6.Location = new System.Drawing.Point(10, 258);
            this.txbArbitrary6.Name = "txbArbitrary6";
            this.txbArbitrary6.Size = new System.Drawing.Size(250, 19);
            this.txbArbitrary6.TabIndex = 11;
            // 
            // lblArbitrary7
            // 
            this.lblArbitrary7.AutoSize = true;
            this.lblArbitrary7.Location = new System.Drawing.Point(10, 286);
            this.lblArbitrary7.Name = "lblArbitrary7";
            this.lblArbitrary7.Size = new System.Drawing.Size(0, 12);
            this.lblArbitrary7.TabIndex = 12;
            this.lblArbitrary7.Text = "";
            // 
            // txbArbitrary7
            // 
            this.txbArbitrary7.Location = new System.Drawing.Point(10, 302);
            this.txbArbitrary7.Name = "txbArbitrary7";
            this.txbArbitrary7.Size = new System.Drawing.Size(250, 19);
            this.txbArbitrary7.TabIndex = 13;
            // 
            // lblArbitrary8
            // 
            this.lblArbitrary8.AutoSize = true;
            this.lblArbitrary8.Location = new System.Drawing.Point(10, 330);
            this.lblArbitrary8.Name = "lblArbitrary8";
            this.lblArbitrary8.Size = new System.Drawing.Size(0, 12);
            this.lblArbitrary8.TabIndex = 14;
            this.lblArbitrary8.Text = "";
            // 
            // txbArbitrary8
            // 
            this.txbArbitrary8.Location = new System.Drawing.Point(10, 346);
            this.txbArbitrary8.Name = "txbArbitrary8";
            this.txbArbitrary8.Size = new System.Drawing.Size(250, 19);
            this.txbArbitrary8.TabIndex = 15;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 10);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 12);
            this.label26.TabIndex = 0;
            this.label26.Text = "メイン画像";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(10, 26);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(132, 12);
            this.label50.TabIndex = 1;
            this.label50.Text = "商品ページの大きな画像";
            // 
            // pcbImageMain
            // 
            this.pcbImageMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcbImageMain.Location = new System.Drawing.Point(10, 44);
            this.pcbImageMain.Name = "pcbImageMain";
            this.pcbImageMain.Size = new System.Drawing.Size(200, 150);
            this.pcbImageMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbImageMain.TabIndex = 2;
            this.pcbImageMain.TabStop = false;
            // 
            // btnImageMainChange
            // 
            this.btnImageMainChange.Location = new System.Drawing.Point(10, 200);
            this.btnImageMainChange.Name = "btnImageMainChange";
            this.btnImageMainChange.Size = new System.Drawing.Size(80, 23);
            this.btnImageMainChange.TabIndex = 3;
            this.btnImageMainChange.Text = "変更...";
            this.btnImageMainChange.UseVisualStyleBackColor = true;
            this.btnImageMainChange.Click += new System.EventHandler(this.btnImageMainChange_Click);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 234);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(36, 12);
            this.label49.TabIndex = 4;
            this.label49.Text = "表示幅";
            // 
            // wdbImageMain
            // 
            this.wdbImageMain.Location = new System.Drawing.Point(60, 230);
            this.wdbImageMain.Name = "wdbImageMain";
            this.wdbImageMain.Size = new System.Drawing.Size(150, 22);
            this.wdbImageMain.TabIndex = 5;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(240, 10);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(55, 12);
            this.label28.TabIndex = 6;
            this.label28.Text = "サブ画像1";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(240, 26);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(120, 12);
            this.label52.TabIndex = 7;
            this.label52.Text = "商品ページの補足画像";
            // 
            // pcbImageSub1
            // 
            this.pcbImageSub1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcbImageSub1.Location = new System.Drawing.Point(240, 44);
            this.pcbImageSub1.Name = "pcbImageSub1";
            this.pcbImageSub1.Size = new System.Drawing.Size(200, 150);
            this.pcbImageSub1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbImageSub1.TabIndex = 8;
            this.pcbImageSub1.TabStop = false;
            // 
            // btnImageSub1Change
            // 
            this.btnImageSub1Change.Location = new System.Drawing.Point(240, 200);
            this.btnImageSub1Change.Name = "btnImageSub1Change";
            this.btnImageSub1Change.Size = new System.Drawing.Size(80, 23);
            this.btnImageSub1Change.TabIndex = 9;
            this.btnImageSub1Change.Text = "変更...";
            this.btnImageSub1Change.UseVisualStyleBackColor = true;
            this.btnImageSub1Change.Click += new System.EventHandler(this.btnImageSub1Change_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(240, 234);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(36, 12);
            this.label51.TabIndex = 10;
            this.label51.Text = "表示幅";
            // 
            // wdbImageSub1
            // 
            this.wdbImageSub1.Location = new System.Drawing.Point(290, 230);
            this.wdbImageSub1.Name = "wdbImageSub1";
            this.wdbImageSub1.Size = new System.Drawing.Size(150, 22);
            this.wdbImageSub1.TabIndex = 11;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(470, 10);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(55, 12);
            this.label29.TabIndex = 12;
            this.label29.Text = "サブ画像2";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(470, 26);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(120, 12);
            this.label54.TabIndex = 13;
            this.label54.Text = "商品ページの補足画像";
            // 
            // pcbImageSub2
            // 
            this.pcbImageSub2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcbImageSub2.Location = new System.Drawing.Point(470, 44);
            this.pcbImageSub2.Name = "pcbImageSub2";
            this.pcbImageSub2.Size = new System.Drawing.Size(200, 150);
            this.pcbImageSub2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbImageSub2.TabIndex = 14;
            this.pcbImageSub2.TabStop = false;
            // 
            // btnImageSub2Change
            // 
            this.btnImageSub2Change.Location = new System.Drawing.Point(470, 200);
            this.btnImageSub2Change.Name = "btnImageSub2Change";
            this.btnImageSub2Change.Size = new System.Drawing.Size(80, 23);
            this.btnImageSub2Change.TabIndex = 15;
            this.btnImageSub2Change.Text = "変更...";
            this.btnImageSub2Change.UseVisualStyleBackColor = true;
            this.btnImageSub2Change.Click += new System.EventHandler(this.btnImageSub2Change_Click);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(470, 234);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(36, 12);
            this.label53.TabIndex = 16;
            this.label53.Text = "表示幅";
            // 
            // wdbImageSub2
            // 
            this.wdbImageSub2.Location = new System.Drawing.Point(520, 230);
            this.wdbImageSub2.Name = "wdbImageSub2";
            this.wdbImageSub2.Size = new System.Drawing.Size(150, 22);
            this.wdbImageSub2.TabIndex = 17;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(700, 10);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(60, 12);
            this.label30.TabIndex = 18;
            this.label30.Text = "一覧用画像";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(700, 26);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(108, 12);
            this.label56.TabIndex = 19;
            this.label56.Text = "商品一覧に出す画像";
            // 
            // pcbImageThumbNail
            // 
            this.pcbImageThumbNail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcbImageThumbNail.Location = new System.Drawing.Point(700, 44);
            this.pcbImageThumbNail.Name = "pcbImageThumbNail";
            this.pcbImageThumbNail.Size = new System.Drawing.Size(200, 150);
            this.pcbImageThumbNail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbImageThumbNail.TabIndex = 20;
            this.pcbImageThumbNail.TabStop = false;
            // 
            // btnImageThumbNailChange
            // 
            this.btnImageThumbNailChange.Location = new System.Drawing.Point(700, 200);
            this.btnImageThumbNailChange.Name = "btnImageThumbNailChange";
            this.btnImageThumbNailChange.Size = new System.Drawing.Size(80, 23);
            this.btnImageThumbNailChange.TabIndex = 21;
            this.btnImageThumbNailChange.Text = "変更...";
            this.btnImageThumbNailChange.UseVisualStyleBackColor = true;
            this.btnImageThumbNailChange.Click += new System.EventHandler(this.btnImageThumbNailChange_Click);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(700, 234);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(60, 12);
            this.label55.TabIndex = 22;
            this.label55.Text = "表示サイズ";
            // 
            // lblImageSizeNail
            // 
            this.lblImageSizeNail.Location = new System.Drawing.Point(700, 252);
            this.lblImageSizeNail.Name = "lblImageSizeNail";
            this.lblImageSizeNail.Size = new System.Drawing.Size(220, 40);
            this.lblImageSizeNail.TabIndex = 23;
            this.lblImageSizeNail.Text = "表示サイズ　　設定値固定　　推奨サイズ　　300×300ピクセル";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 300);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(610, 12);
            this.label27.TabIndex = 24;
            this.label27.Text = "画像はサイトの画像フォルダ（local\\img）から選びます。画像にマウスを載せると元の大きさで見られます。";
            // 
            // btnGazouwoSubeteClear
            // 
            this.btnGazouwoSubeteClear.Location = new System.Drawing.Point(10, 322);
            this.btnGazouwoSubeteClear.Name = "btnGazouwoSubeteClear";
            this.btnGazouwoSubeteClear.Size = new System.Drawing.Size(140, 23);
            this.btnGazouwoSubeteClear.TabIndex = 25;
            this.btnGazouwoSubeteClear.Text = "画像をすべてクリア";
            this.btnGazouwoSubeteClear.UseVisualStyleBackColor = true;
            this.btnGazouwoSubeteClear.Click += new System.EventHandler(this.btnGazouwoSubeteClear_Click);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(10, 12);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(72, 12);
            this.label58.TabIndex = 0;
            this.label58.Text = "レビュー表示";
            // 
            // rdbReviewDispSuru
            // 
            this.rdbReviewDispSuru.AutoSize = true;
            this.rdbReviewDispSuru.Location = new System.Drawing.Point(100, 10);
            this.rdbReviewDispSuru.Name = "rdbReviewDispSuru";
            this.rdbReviewDispSuru.Size = new System.Drawing.Size(60, 17);
            this.rdbReviewDispSuru.TabIndex = 1;
            this.rdbReviewDispSuru.Text = "する";
            // 
            // rdbReviewDispShinai
            // 
            this.rdbReviewDispShinai.AutoSize = true;
            this.rdbReviewDispShinai.Location = new System.Drawing.Point(170, 10);
            this.rdbReviewDispShinai.Name = "rdbReviewDispShinai";
            this.rdbReviewDispShinai.Size = new System.Drawing.Size(60, 17);
            this.rdbReviewDispShinai.TabIndex = 2;
            this.rdbReviewDispShinai.Text = "しない";
            this.rdbReviewDispShinai.CheckedChanged += new System.EventHandler(this.rdbReviewDispShinai_CheckedChanged);
            // 
            // ugdReview
            // 
            this.ugdReview.DataSource = this.udsReview;
            this.ugdReview.Location = new System.Drawing.Point(10, 40);
            this.ugdReview.Name = "ugdReview";
            this.ugdReview.Size = new System.Drawing.Size(560, 290);
            this.ugdReview.TabIndex = 3;
            this.ugdReview.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugdReview_BeforeRowActivate);
            this.ugdReview.AfterRowActivate += new System.EventHandler(this.ugdReview_AfterRowActivate);
            // 
            // btnReviewAllSelect
            // 
            this.btnReviewAllSelect.Location = new System.Drawing.Point(10, 338);
            this.btnReviewAllSelect.Name = "btnReviewAllSelect";
            this.btnReviewAllSelect.Size = new System.Drawing.Size(90, 23);
            this.btnReviewAllSelect.TabIndex = 4;
            this.btnReviewAllSelect.Text = "すべて選択";
            this.btnReviewAllSelect.UseVisualStyleBackColor = true;
            this.btnReviewAllSelect.Click += new System.EventHandler(this.btnSubeteSentaku_Click);
            // 
            // btnReviewAllLift
            // 
            this.btnReviewAllLift.Location = new System.Drawing.Point(106, 338);
            this.btnReviewAllLift.Name = "btnReviewAllLift";
            this.btnReviewAllLift.Size = new System.Drawing.Size(90, 23);
            this.btnReviewAllLift.TabIndex = 5;
            this.btnReviewAllLift.Text = "すべて解除";
            this.btnReviewAllLift.UseVisualStyleBackColor = true;
            this.btnReviewAllLift.Click += new System.EventHandler(this.btnSubeteKaijo_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(202, 338);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 23);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(590, 43);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(48, 12);
            this.label59.TabIndex = 7;
            this.label59.Text = "ユーザー";
            // 
            // txbUserName
            // 
            this.txbUserName.Location = new System.Drawing.Point(660, 40);
            this.txbUserName.Name = "txbUserName";
            this.txbUserName.Size = new System.Drawing.Size(260, 19);
            this.txbUserName.TabIndex = 8;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(590, 69);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(48, 12);
            this.label60.TabIndex = 9;
            this.label60.Text = "タイトル";
            // 
            // txbTitle
            // 
            this.txbTitle.Location = new System.Drawing.Point(660, 66);
            this.txbTitle.Name = "txbTitle";
            this.txbTitle.Size = new System.Drawing.Size(260, 19);
            this.txbTitle.TabIndex = 10;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(590, 95);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(24, 12);
            this.label61.TabIndex = 11;
            this.label61.Text = "内容";
            // 
            // txbNaiyou
            // 
            this.txbNaiyou.Location = new System.Drawing.Point(660, 92);
            this.txbNaiyou.Multiline = true;
            this.txbNaiyou.Name = "txbNaiyou";
            this.txbNaiyou.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txbNaiyou.Size = new System.Drawing.Size(260, 200);
            this.txbNaiyou.TabIndex = 12;
            // 
            // btnRegistReview
            // 
            this.btnRegistReview.Location = new System.Drawing.Point(660, 300);
            this.btnRegistReview.Name = "btnRegistReview";
            this.btnRegistReview.Size = new System.Drawing.Size(80, 23);
            this.btnRegistReview.TabIndex = 13;
            this.btnRegistReview.Text = "追加";
            this.btnRegistReview.UseVisualStyleBackColor = true;
            this.btnRegistReview.Click += new System.EventHandler(this.btnRegistReview_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(746, 300);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(80, 23);
            this.btnApply.TabIndex = 14;
            this.btnApply.Text = "適用";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // VariationHyouji
            // 
            this.VariationHyouji.AutoSize = true;
            this.VariationHyouji.Location = new System.Drawing.Point(10, 12);
            this.VariationHyouji.Name = "VariationHyouji";
            this.VariationHyouji.Size = new System.Drawing.Size(108, 12);
            this.VariationHyouji.TabIndex = 0;
            this.VariationHyouji.Text = "バリエーション表示";
            // 
            // rdbVariDispSuru
            // 
            this.rdbVariDispSuru.AutoSize = true;
            this.rdbVariDispSuru.Location = new System.Drawing.Point(130, 10);
            this.rdbVariDispSuru.Name = "rdbVariDispSuru";
            this.rdbVariDispSuru.Size = new System.Drawing.Size(60, 17);
            this.rdbVariDispSuru.TabIndex = 1;
            this.rdbVariDispSuru.Text = "する";
            // 
            // rdbVariDispShinai
            // 
            this.rdbVariDispShinai.AutoSize = true;
            this.rdbVariDispShinai.Location = new System.Drawing.Point(200, 10);
            this.rdbVariDispShinai.Name = "rdbVariDispShinai";
            this.rdbVariDispShinai.Size = new System.Drawing.Size(60, 17);
            this.rdbVariDispShinai.TabIndex = 2;
            this.rdbVariDispShinai.Text = "しない";
            this.rdbVariDispShinai.CheckedChanged += new System.EventHandler(this.rdbVariDispShinai_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label63);
            this.groupBox7.Controls.Add(this.txbVariHName);
            this.groupBox7.Controls.Add(this.ugdHorizonAxis);
            this.groupBox7.Location = new System.Drawing.Point(10, 40);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(270, 344);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.Text = "横軸";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(10, 22);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(24, 12);
            this.label63.TabIndex = 0;
            this.label63.Text = "名称";
            // 
            // txbVariHName
            // 
            this.txbVariHName.Location = new System.Drawing.Point(50, 19);
            this.txbVariHName.Name = "txbVariHName";
            this.txbVariHName.Size = new System.Drawing.Size(160, 19);
            this.txbVariHName.TabIndex = 1;
            this.txbVariHName.TextChanged += new System.EventHandler(this.txbVariHName_TextChanged);
            // 
            // ugdHorizonAxis
            // 
            this.ugdHorizonAxis.DataSource = this.udsHorizon;
            this.ugdHorizonAxis.Location = new System.Drawing.Point(10, 46);
            this.ugdHorizonAxis.Name = "ugdHorizonAxis";
            this.ugdHorizonAxis.Size = new System.Drawing.Size(250, 288);
            this.ugdHorizonAxis.TabIndex = 2;
            this.ugdHorizonAxis.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.ugdHorizonAxis_BeforeEnterEditMode);
            this.ugdHorizonAxis.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ugdHorizonAxis_BeforeCellUpdate);
            this.ugdHorizonAxis.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugdHorizonAxis_AfterCellUpdate);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label64);
            this.groupBox8.Controls.Add(this.txbVariVName);
            this.groupBox8.Controls.Add(this.ugdVerticalAxis);
            this.groupBox8.Location = new System.Drawing.Point(288, 40);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(270, 344);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.Text = "縦軸";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(10, 22);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(24, 12);
            this.label64.TabIndex = 0;
            this.label64.Text = "名称";
            // 
            // txbVariVName
            // 
            this.txbVariVName.Location = new System.Drawing.Point(50, 19);
            this.txbVariVName.Name = "txbVariVName";
            this.txbVariVName.Size = new System.Drawing.Size(160, 19);
            this.txbVariVName.TabIndex = 1;
            this.txbVariVName.TextChanged += new System.EventHandler(this.txbVariVName_TextChanged);
            // 
            // ugdVerticalAxis
            // 
            this.ugdVerticalAxis.DataSource = this.udsVertical;
            this.ugdVerticalAxis.Location = new System.Drawing.Point(10, 46);
            this.ugdVerticalAxis.Name = "ugdVerticalAxis";
            this.ugdVerticalAxis.Size = new System.Drawing.Size(250, 288);
            this.ugdVerticalAxis.TabIndex = 2;
            this.ugdVerticalAxis.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.ugdVerticalAxis_BeforeEnterEditMode);
            this.ugdVerticalAxis.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ugdVerticalAxis_BeforeCellUpdate);
            this.ugdVerticalAxis.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugdVerticalAxis_AfterCellUpdate);
            // 
            // lblXYAxis
            // 
            this.lblXYAxis.AutoSize = true;
            this.lblXYAxis.Location = new System.Drawing.Point(570, 14);
            this.lblXYAxis.Name = "lblXYAxis";
            this.lblXYAxis.Size = new System.Drawing.Size(0, 12);
            this.lblXYAxis.TabIndex = 5;
            this.lblXYAxis.Text = "";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(570, 46);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(36, 12);
            this.label65.TabIndex = 6;
            this.label65.Text = "在庫数";
            // 
            // uneZaikosuu
            // 
            this.uneZaikosuu.Location = new System.Drawing.Point(620, 43);
            this.uneZaikosuu.Name = "uneZaikosuu";
            this.uneZaikosuu.Size = new System.Drawing.Size(60, 19);
            this.uneZaikosuu.TabIndex = 7;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(690, 46);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(84, 12);
            this.label66.TabIndex = 8;
            this.label66.Text = "アラート在庫数";
            // 
            // uneZaikosuuAlert
            // 
            this.uneZaikosuuAlert.Location = new System.Drawing.Point(780, 43);
            this.uneZaikosuuAlert.Name = "uneZaikosuuAlert";
            this.uneZaikosuuAlert.Size = new System.Drawing.Size(60, 19);
            this.uneZaikosuuAlert.TabIndex = 9;
            // 
            // btnIkkatsuNyuryoku
            // 
            this.btnIkkatsuNyuryoku.Location = new System.Drawing.Point(846, 41);
            this.btnIkkatsuNyuryoku.Name = "btnIkkatsuNyuryoku";
            this.btnIkkatsuNyuryoku.Size = new System.Drawing.Size(80, 23);
            this.btnIkkatsuNyuryoku.TabIndex = 10;
            this.btnIkkatsuNyuryoku.Text = "一括入力";
            this.btnIkkatsuNyuryoku.UseVisualStyleBackColor = true;
            this.btnIkkatsuNyuryoku.Click += new System.EventHandler(this.btnIkkatsuNyuryoku_Click);
            // 
            // ultraTabControl2
            // 
            this.ultraTabControl2.Controls.Add(this.ultraTabSharedControlsPage2);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl2.Location = new System.Drawing.Point(570, 74);
            this.ultraTabControl2.Name = "ultraTabControl2";
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabControl2.Size = new System.Drawing.Size(352, 310);
            this.ultraTabControl2.TabIndex = 11;
            ultraTab5.TabPage = this.ultraTabPageControl2;
            ultraTab5.Text = "在庫数";
            ultraTab6.TabPage = this.ultraTabPageControl3;
            ultraTab6.Text = "在庫数アラート";
            this.ultraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5,
            ultraTab6});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(348, 284);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugdZaikosuu);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 22);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(348, 284);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ugdZaikosuuAlert);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 22);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(348, 284);
            // 
            // ugdZaikosuu
            // 
            this.ugdZaikosuu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdZaikosuu.Location = new System.Drawing.Point(0, 0);
            this.ugdZaikosuu.Name = "ugdZaikosuu";
            this.ugdZaikosuu.Size = new System.Drawing.Size(348, 284);
            this.ugdZaikosuu.TabIndex = 0;
            this.ugdZaikosuu.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ugdZaikosuu_BeforeCellUpdate);
            this.ugdZaikosuu.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugdZaikosuu_AfterCellUpdate);
            // 
            // ugdZaikosuuAlert
            // 
            this.ugdZaikosuuAlert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdZaikosuuAlert.Location = new System.Drawing.Point(0, 0);
            this.ugdZaikosuuAlert.Name = "ugdZaikosuuAlert";
            this.ugdZaikosuuAlert.Size = new System.Drawing.Size(348, 284);
            this.ugdZaikosuuAlert.TabIndex = 0;
            this.ugdZaikosuuAlert.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ugdZaikosuuAlert_BeforeCellUpdate);
            this.ugdZaikosuuAlert.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugdZaikosuuAlert_AfterCellUpdate);
            // 
            // btnPickupSetting
            // 
            this.btnPickupSetting.Location = new System.Drawing.Point(12, 660);
            this.btnPickupSetting.Name = "btnPickupSetting";
            this.btnPickupSetting.Size = new System.Drawing.Size(140, 27);
            this.btnPickupSetting.TabIndex = 35;
            this.btnPickupSetting.Text = "ピックアップ設定...";
            this.btnPickupSetting.UseVisualStyleBackColor = true;
            this.btnPickupSetting.Click += new System.EventHandler(this.btnPickupSetting_Click);
            // 
            // simpleComment1
            // 
            this.simpleComment1.Comment = "ピックアップ設定は商品を保存してから行います。";
            this.simpleComment1.IconAlign = SHARP.Advance.Win.UserControls.SimpleComment.IMAGE_ALIGN.RIGHT;
            this.simpleComment1.Location = new System.Drawing.Point(160, 652);
            this.simpleComment1.Name = "simpleComment1";
            this.simpleComment1.Size = new System.Drawing.Size(480, 50);
            this.simpleComment1.TabIndex = 36;
            // 
            // btnSaveSetting
            // 
            this.btnSaveSetting.Location = new System.Drawing.Point(772, 660);
            this.btnSaveSetting.Name = "btnSaveSetting";
            this.btnSaveSetting.Size = new System.Drawing.Size(85, 27);
            this.btnSaveSetting.TabIndex = 37;
            this.btnSaveSetting.Text = "保存";
            this.btnSaveSetting.UseVisualStyleBackColor = true;
            this.btnSaveSetting.Click += new System.EventHandler(this.btnSaveSetting_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(863, 660);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 27);
            this.btnCancel.TabIndex = 38;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // udsReview
            // 
            this.udsReview.Band.Columns.Add("ReviewID", typeof(int));
            this.udsReview.Band.Columns.Add("削除", typeof(bool));
            this.udsReview.Band.Columns.Add("ユーザー", typeof(string));
            this.udsReview.Band.Columns.Add("タイトル", typeof(string));
            this.udsReview.Band.Columns.Add("内容", typeof(string));
            this.udsReview.Band.Columns.Add("RowState", typeof(string));
            // 
            // udsHorizon
            // 
            this.udsHorizon.Band.Columns.Add("No", typeof(int));
            this.udsHorizon.Band.Columns.Add("横軸", typeof(string));
            this.udsHorizon.Rows.Add(new object[] {
            1,
            ""});
            this.udsHorizon.Rows.Add(new object[] {
            2,
            ""});
            this.udsHorizon.Rows.Add(new object[] {
            3,
            ""});
            this.udsHorizon.Rows.Add(new object[] {
            4,
            ""});
            this.udsHorizon.Rows.Add(new object[] {
            5,
            ""});
            this.udsHorizon.Rows.Add(new object[] {
            6,
            ""});
            this.udsHorizon.Rows.Add(new object[] {
            7,
            ""});
            this.udsHorizon.Rows.Add(new object[] {
            8,
            ""});
            this.udsHorizon.Rows.Add(new object[] {
            9,
            ""});
            this.udsHorizon.Rows.Add(new object[] {
            10,
            ""});
            // 
            // udsVertical
            // 
            this.udsVertical.Band.Columns.Add("No", typeof(int));
            this.udsVertical.Band.Columns.Add("縦軸", typeof(string));
            this.udsVertical.Rows.Add(new object[] {
            1,
            ""});
            this.udsVertical.Rows.Add(new object[] {
            2,
            ""});
            this.udsVertical.Rows.Add(new object[] {
            3,
            ""});
            this.udsVertical.Rows.Add(new object[] {
            4,
            ""});
            this.udsVertical.Rows.Add(new object[] {
            5,
            ""});
            this.udsVertical.Rows.Add(new object[] {
            6,
            ""});
            this.udsVertical.Rows.Add(new object[] {
            7,
            ""});
            this.udsVertical.Rows.Add(new object[] {
            8,
            ""});
            this.udsVertical.Rows.Add(new object[] {
            9,
            ""});
            this.udsVertical.Rows.Add(new object[] {
            10,
            ""});
            // 
            // ofdImageSelect
            // 
            this.ofdImageSelect.Filter = "画像ファイル (*.jpg;*.jpeg;*.gif;*.png)|*.jpg;*.jpeg;*.gif;*.png";
            this.ofdImageSelect.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdImageSelect_FileOk);
            // 
            // P0311
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(960, 699);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblCmdBasicID);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.uccCmdInsertDay);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbItemCategory);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.cmbItemGroup);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txbNameArticles);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txbNameKana);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.unePrice);
            this.Controls.Add(this.label69);
            this.Controls.Add(this.label68);
            this.Controls.Add(this.uneZeikomiPrice);
            this.Controls.Add(this.label70);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.cmbCarriageType);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblOpeningToPublic);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txbCmdFinding);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.txbExplanation);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txbCmdKeyword);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.utcItemInfo);
            this.Controls.Add(this.btnPickupSetting);
            this.Controls.Add(this.simpleComment1);
            this.Controls.Add(this.btnSaveSetting);
            this.Controls.Add(this.btnCancel);
            this.Name = "P0311";
            this.Text = "商品登録";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P0311_FormClosed);
            this.Load += new System.EventHandler(this.P0311_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utcItemInfo)).EndInit();
            this.utcItemInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
            this.ultraTabControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            this.ultraTabPageControl8.ResumeLayout(false);
            this.ultraTabPageControl8.PerformLayout();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlStockAmountDisp.ResumeLayout(false);
            this.pnlStockAmountDisp.PerformLayout();
            this.pnlProcessOutStock.ResumeLayout(false);
            this.pnlProcessOutStock.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.grpArbitrary.ResumeLayout(false);
            this.grpArbitrary.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ultraTabSharedControlsPage2.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImageMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImageSub1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImageSub2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImageThumbNail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdReview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdHorizonAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdVerticalAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdZaikosuu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdZaikosuuAlert)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
