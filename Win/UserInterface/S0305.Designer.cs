namespace SHARP.Advance.Win.UserInterface
{
    partial class S0305
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.ugdCarriageType = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udsCarriageType = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grpCarriageDisp = new System.Windows.Forms.GroupBox();
            this.rdoCarriageDispSuru = new System.Windows.Forms.RadioButton();
            this.rdoCarriageDispShinai = new System.Windows.Forms.RadioButton();
            this.grpCompuMethod = new System.Windows.Forms.GroupBox();
            this.rdoCompuMethodHighest = new System.Windows.Forms.RadioButton();
            this.rdoCompuMethodAddForType = new System.Windows.Forms.RadioButton();
            this.rdoCompuMethodAddForCommo = new System.Windows.Forms.RadioButton();
            this.lblFreeShipping = new System.Windows.Forms.Label();
            this.uneFreeShipping = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblFreeShippingYen = new System.Windows.Forms.Label();
            this.lblDistributor = new System.Windows.Forms.Label();
            this.txtDistributor = new System.Windows.Forms.TextBox();
            this.lblPersonCharge = new System.Windows.Forms.Label();
            this.txtPersonCharge = new System.Windows.Forms.TextBox();
            this.lblAddr = new System.Windows.Forms.Label();
            this.txtAddr = new System.Windows.Forms.TextBox();
            this.lblContact = new System.Windows.Forms.Label();
            this.txtContact = new System.Windows.Forms.TextBox();
            this.lblOthSalesSub = new System.Windows.Forms.Label();
            this.txtOthSalesSub = new System.Windows.Forms.TextBox();
            this.lblAppliMethod = new System.Windows.Forms.Label();
            this.txtAppliMethod = new System.Windows.Forms.TextBox();
            this.lblSalesPrice = new System.Windows.Forms.Label();
            this.txtSalesPrice = new System.Windows.Forms.TextBox();
            this.lblMannerPayment = new System.Windows.Forms.Label();
            this.txtMannerPayment = new System.Windows.Forms.TextBox();
            this.lblDeliveryTime = new System.Windows.Forms.Label();
            this.txtDeliveryTime = new System.Windows.Forms.TextBox();
            this.lblAppliExpDate = new System.Windows.Forms.Label();
            this.txtAppliExpDate = new System.Windows.Forms.TextBox();
            this.lblLimitQuantity = new System.Windows.Forms.Label();
            this.txtLimitQuantity = new System.Windows.Forms.TextBox();
            this.lblOthSalesTerms = new System.Windows.Forms.Label();
            this.txtOthSalesTerms = new System.Windows.Forms.TextBox();
            this.lblRtnGoodsExchange = new System.Windows.Forms.Label();
            this.txtRtnGoodsExchange = new System.Windows.Forms.TextBox();
            this.lblIncidentalExpenses = new System.Windows.Forms.Label();
            this.txtIncidentalExpenses = new System.Windows.Forms.TextBox();
            this.lblDocRequest = new System.Windows.Forms.Label();
            this.txtDocRequest = new System.Windows.Forms.TextBox();
            this.lblTreatmentTax = new System.Windows.Forms.Label();
            this.txtTreatmentTax = new System.Windows.Forms.TextBox();
            this.lblCmdGuarantee = new System.Windows.Forms.Label();
            this.txtCmdGuarantee = new System.Windows.Forms.TextBox();
            this.lblInquiryWindow = new System.Windows.Forms.Label();
            this.txtInquiryWindow = new System.Windows.Forms.TextBox();
            this.lblOthOthers = new System.Windows.Forms.Label();
            this.txtOthOthers = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ugdCarriageType)).BeginInit();
            this.grpCarriageDisp.SuspendLayout();
            this.grpCompuMethod.SuspendLayout();
            this.SuspendLayout();
            // 
            // ugdCarriageType
            // 
            this.ugdCarriageType.Location = new System.Drawing.Point(12, 12);
            this.ugdCarriageType.Name = "ugdCarriageType";
            this.ugdCarriageType.Size = new System.Drawing.Size(960, 220);
            this.ugdCarriageType.TabIndex = 0;
            this.ugdCarriageType.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugdCarriageType_ClickCellButton);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 238);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 27);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grpCarriageDisp
            // 
            this.grpCarriageDisp.Controls.Add(this.rdoCarriageDispSuru);
            this.grpCarriageDisp.Controls.Add(this.rdoCarriageDispShinai);
            this.grpCarriageDisp.Location = new System.Drawing.Point(12, 272);
            this.grpCarriageDisp.Name = "grpCarriageDisp";
            this.grpCarriageDisp.Size = new System.Drawing.Size(200, 48);
            this.grpCarriageDisp.TabIndex = 2;
            this.grpCarriageDisp.TabStop = false;
            this.grpCarriageDisp.Text = "送料の表示";
            // 
            // rdoCarriageDispSuru
            // 
            this.rdoCarriageDispSuru.AutoSize = true;
            this.rdoCarriageDispSuru.Location = new System.Drawing.Point(15, 20);
            this.rdoCarriageDispSuru.Name = "rdoCarriageDispSuru";
            this.rdoCarriageDispSuru.Size = new System.Drawing.Size(52, 16);
            this.rdoCarriageDispSuru.TabIndex = 3;
            this.rdoCarriageDispSuru.TabStop = true;
            this.rdoCarriageDispSuru.Text = "する";
            this.rdoCarriageDispSuru.UseVisualStyleBackColor = true;
            // 
            // rdoCarriageDispShinai
            // 
            this.rdoCarriageDispShinai.AutoSize = true;
            this.rdoCarriageDispShinai.Location = new System.Drawing.Point(100, 20);
            this.rdoCarriageDispShinai.Name = "rdoCarriageDispShinai";
            this.rdoCarriageDispShinai.Size = new System.Drawing.Size(66, 16);
            this.rdoCarriageDispShinai.TabIndex = 4;
            this.rdoCarriageDispShinai.TabStop = true;
            this.rdoCarriageDispShinai.Text = "しない";
            this.rdoCarriageDispShinai.UseVisualStyleBackColor = true;
            // 
            // grpCompuMethod
            // 
            this.grpCompuMethod.Controls.Add(this.rdoCompuMethodHighest);
            this.grpCompuMethod.Controls.Add(this.rdoCompuMethodAddForType);
            this.grpCompuMethod.Controls.Add(this.rdoCompuMethodAddForCommo);
            this.grpCompuMethod.Location = new System.Drawing.Point(224, 272);
            this.grpCompuMethod.Name = "grpCompuMethod";
            this.grpCompuMethod.Size = new System.Drawing.Size(480, 48);
            this.grpCompuMethod.TabIndex = 5;
            this.grpCompuMethod.TabStop = false;
            this.grpCompuMethod.Text = "送料の計算方法";
            // 
            // rdoCompuMethodHighest
            // 
            this.rdoCompuMethodHighest.AutoSize = true;
            this.rdoCompuMethodHighest.Location = new System.Drawing.Point(15, 20);
            this.rdoCompuMethodHighest.Name = "rdoCompuMethodHighest";
            this.rdoCompuMethodHighest.Size = new System.Drawing.Size(122, 16);
            this.rdoCompuMethodHighest.TabIndex = 6;
            this.rdoCompuMethodHighest.TabStop = true;
            this.rdoCompuMethodHighest.Text = "いずれか高い方";
            this.rdoCompuMethodHighest.UseVisualStyleBackColor = true;
            // 
            // rdoCompuMethodAddForType
            // 
            this.rdoCompuMethodAddForType.AutoSize = true;
            this.rdoCompuMethodAddForType.Location = new System.Drawing.Point(170, 20);
            this.rdoCompuMethodAddForType.Name = "rdoCompuMethodAddForType";
            this.rdoCompuMethodAddForType.Size = new System.Drawing.Size(136, 16);
            this.rdoCompuMethodAddForType.TabIndex = 7;
            this.rdoCompuMethodAddForType.TabStop = true;
            this.rdoCompuMethodAddForType.Text = "タイプ別にプラス";
            this.rdoCompuMethodAddForType.UseVisualStyleBackColor = true;
            // 
            // rdoCompuMethodAddForCommo
            // 
            this.rdoCompuMethodAddForCommo.AutoSize = true;
            this.rdoCompuMethodAddForCommo.Location = new System.Drawing.Point(330, 20);
            this.rdoCompuMethodAddForCommo.Name = "rdoCompuMethodAddForCommo";
            this.rdoCompuMethodAddForCommo.Size = new System.Drawing.Size(122, 16);
            this.rdoCompuMethodAddForCommo.TabIndex = 8;
            this.rdoCompuMethodAddForCommo.TabStop = true;
            this.rdoCompuMethodAddForCommo.Text = "商品別にプラス";
            this.rdoCompuMethodAddForCommo.UseVisualStyleBackColor = true;
            // 
            // lblFreeShipping
            // 
            this.lblFreeShipping.AutoSize = true;
            this.lblFreeShipping.Location = new System.Drawing.Point(716, 292);
            this.lblFreeShipping.Name = "lblFreeShipping";
            this.lblFreeShipping.Size = new System.Drawing.Size(98, 12);
            this.lblFreeShipping.TabIndex = 9;
            this.lblFreeShipping.Text = "送料無料の条件";
            // 
            // uneFreeShipping
            // 
            this.uneFreeShipping.Location = new System.Drawing.Point(820, 289);
            this.uneFreeShipping.MaxLength = 8;
            this.uneFreeShipping.Name = "uneFreeShipping";
            this.uneFreeShipping.Size = new System.Drawing.Size(90, 19);
            this.uneFreeShipping.TabIndex = 10;
            // 
            // lblFreeShippingYen
            // 
            this.lblFreeShippingYen.AutoSize = true;
            this.lblFreeShippingYen.Location = new System.Drawing.Point(915, 292);
            this.lblFreeShippingYen.Name = "lblFreeShippingYen";
            this.lblFreeShippingYen.Size = new System.Drawing.Size(42, 12);
            this.lblFreeShippingYen.TabIndex = 11;
            this.lblFreeShippingYen.Text = "円以上";
            // 
            // lblDistributor
            // 
            this.lblDistributor.AutoSize = true;
            this.lblDistributor.Location = new System.Drawing.Point(12, 335);
            this.lblDistributor.Name = "lblDistributor";
            this.lblDistributor.Size = new System.Drawing.Size(56, 12);
            this.lblDistributor.TabIndex = 12;
            this.lblDistributor.Text = "販売業者";
            // 
            // txtDistributor
            // 
            this.txtDistributor.Location = new System.Drawing.Point(137, 332);
            this.txtDistributor.MaxLength = 255;
            this.txtDistributor.Name = "txtDistributor";
            this.txtDistributor.Size = new System.Drawing.Size(350, 19);
            this.txtDistributor.TabIndex = 13;
            // 
            // lblPersonCharge
            // 
            this.lblPersonCharge.AutoSize = true;
            this.lblPersonCharge.Location = new System.Drawing.Point(12, 375);
            this.lblPersonCharge.Name = "lblPersonCharge";
            this.lblPersonCharge.Size = new System.Drawing.Size(42, 12);
            this.lblPersonCharge.TabIndex = 14;
            this.lblPersonCharge.Text = "担当者";
            // 
            // txtPersonCharge
            // 
            this.txtPersonCharge.Location = new System.Drawing.Point(137, 372);
            this.txtPersonCharge.MaxLength = 255;
            this.txtPersonCharge.Name = "txtPersonCharge";
            this.txtPersonCharge.Size = new System.Drawing.Size(350, 19);
            this.txtPersonCharge.TabIndex = 15;
            // 
            // lblAddr
            // 
            this.lblAddr.AutoSize = true;
            this.lblAddr.Location = new System.Drawing.Point(12, 415);
            this.lblAddr.Name = "lblAddr";
            this.lblAddr.Size = new System.Drawing.Size(28, 12);
            this.lblAddr.TabIndex = 16;
            this.lblAddr.Text = "住所";
            // 
            // txtAddr
            // 
            this.txtAddr.Location = new System.Drawing.Point(137, 412);
            this.txtAddr.Multiline = true;
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAddr.Size = new System.Drawing.Size(350, 34);
            this.txtAddr.TabIndex = 17;
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Location = new System.Drawing.Point(12, 455);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(42, 12);
            this.lblContact.TabIndex = 18;
            this.lblContact.Text = "連絡先";
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(137, 452);
            this.txtContact.Multiline = true;
            this.txtContact.Name = "txtContact";
            this.txtContact.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContact.Size = new System.Drawing.Size(350, 34);
            this.txtContact.TabIndex = 19;
            // 
            // lblOthSalesSub
            // 
            this.lblOthSalesSub.AutoSize = true;
            this.lblOthSalesSub.Location = new System.Drawing.Point(12, 495);
            this.lblOthSalesSub.Name = "lblOthSalesSub";
            this.lblOthSalesSub.Size = new System.Drawing.Size(84, 12);
            this.lblOthSalesSub.TabIndex = 20;
            this.lblOthSalesSub.Text = "他販売店条件";
            // 
            // txtOthSalesSub
            // 
            this.txtOthSalesSub.Location = new System.Drawing.Point(137, 492);
            this.txtOthSalesSub.Multiline = true;
            this.txtOthSalesSub.Name = "txtOthSalesSub";
            this.txtOthSalesSub.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOthSalesSub.Size = new System.Drawing.Size(350, 34);
            this.txtOthSalesSub.TabIndex = 21;
            // 
            // lblAppliMethod
            // 
            this.lblAppliMethod.AutoSize = true;
            this.lblAppliMethod.Location = new System.Drawing.Point(12, 535);
            this.lblAppliMethod.Name = "lblAppliMethod";
            this.lblAppliMethod.Size = new System.Drawing.Size(56, 12);
            this.lblAppliMethod.TabIndex = 22;
            this.lblAppliMethod.Text = "申込方法";
            // 
            // txtAppliMethod
            // 
            this.txtAppliMethod.Location = new System.Drawing.Point(137, 532);
            this.txtAppliMethod.MaxLength = 255;
            this.txtAppliMethod.Name = "txtAppliMethod";
            this.txtAppliMethod.Size = new System.Drawing.Size(350, 19);
            this.txtAppliMethod.TabIndex = 23;
            // 
            // lblSalesPrice
            // 
            this.lblSalesPrice.AutoSize = true;
            this.lblSalesPrice.Location = new System.Drawing.Point(12, 575);
            this.lblSalesPrice.Name = "lblSalesPrice";
            this.lblSalesPrice.Size = new System.Drawing.Size(56, 12);
            this.lblSalesPrice.TabIndex = 24;
            this.lblSalesPrice.Text = "販売価格";
            // 
            // txtSalesPrice
            // 
            this.txtSalesPrice.Location = new System.Drawing.Point(137, 572);
            this.txtSalesPrice.MaxLength = 255;
            this.txtSalesPrice.Name = "txtSalesPrice";
            this.txtSalesPrice.Size = new System.Drawing.Size(350, 19);
            this.txtSalesPrice.TabIndex = 25;
            // 
            // lblMannerPayment
            // 
            this.lblMannerPayment.AutoSize = true;
            this.lblMannerPayment.Location = new System.Drawing.Point(12, 615);
            this.lblMannerPayment.Name = "lblMannerPayment";
            this.lblMannerPayment.Size = new System.Drawing.Size(70, 12);
            this.lblMannerPayment.TabIndex = 26;
            this.lblMannerPayment.Text = "支払い方法";
            // 
            // txtMannerPayment
            // 
            this.txtMannerPayment.Location = new System.Drawing.Point(137, 612);
            this.txtMannerPayment.Multiline = true;
            this.txtMannerPayment.Name = "txtMannerPayment";
            this.txtMannerPayment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMannerPayment.Size = new System.Drawing.Size(350, 34);
            this.txtMannerPayment.TabIndex = 27;
            // 
            // lblDeliveryTime
            // 
            this.lblDeliveryTime.AutoSize = true;
            this.lblDeliveryTime.Location = new System.Drawing.Point(12, 655);
            this.lblDeliveryTime.Name = "lblDeliveryTime";
            this.lblDeliveryTime.Size = new System.Drawing.Size(70, 12);
            this.lblDeliveryTime.TabIndex = 28;
            this.lblDeliveryTime.Text = "引渡し時期";
            // 
            // txtDeliveryTime
            // 
            this.txtDeliveryTime.Location = new System.Drawing.Point(137, 652);
            this.txtDeliveryTime.Multiline = true;
            this.txtDeliveryTime.Name = "txtDeliveryTime";
            this.txtDeliveryTime.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDeliveryTime.Size = new System.Drawing.Size(350, 34);
            this.txtDeliveryTime.TabIndex = 29;
            // 
            // lblAppliExpDate
            // 
            this.lblAppliExpDate.AutoSize = true;
            this.lblAppliExpDate.Location = new System.Drawing.Point(12, 695);
            this.lblAppliExpDate.Name = "lblAppliExpDate";
            this.lblAppliExpDate.Size = new System.Drawing.Size(84, 12);
            this.lblAppliExpDate.TabIndex = 30;
            this.lblAppliExpDate.Text = "申込有効期限";
            // 
            // txtAppliExpDate
            // 
            this.txtAppliExpDate.Location = new System.Drawing.Point(137, 692);
            this.txtAppliExpDate.Multiline = true;
            this.txtAppliExpDate.Name = "txtAppliExpDate";
            this.txtAppliExpDate.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAppliExpDate.Size = new System.Drawing.Size(350, 34);
            this.txtAppliExpDate.TabIndex = 31;
            // 
            // lblLimitQuantity
            // 
            this.lblLimitQuantity.AutoSize = true;
            this.lblLimitQuantity.Location = new System.Drawing.Point(497, 335);
            this.lblLimitQuantity.Name = "lblLimitQuantity";
            this.lblLimitQuantity.Size = new System.Drawing.Size(98, 12);
            this.lblLimitQuantity.TabIndex = 32;
            this.lblLimitQuantity.Text = "販売数量の制限";
            // 
            // txtLimitQuantity
            // 
            this.txtLimitQuantity.Location = new System.Drawing.Point(622, 332);
            this.txtLimitQuantity.Multiline = true;
            this.txtLimitQuantity.Name = "txtLimitQuantity";
            this.txtLimitQuantity.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLimitQuantity.Size = new System.Drawing.Size(350, 34);
            this.txtLimitQuantity.TabIndex = 33;
            // 
            // lblOthSalesTerms
            // 
            this.lblOthSalesTerms.AutoSize = true;
            this.lblOthSalesTerms.Location = new System.Drawing.Point(497, 375);
            this.lblOthSalesTerms.Name = "lblOthSalesTerms";
            this.lblOthSalesTerms.Size = new System.Drawing.Size(70, 12);
            this.lblOthSalesTerms.TabIndex = 34;
            this.lblOthSalesTerms.Text = "その他条件";
            // 
            // txtOthSalesTerms
            // 
            this.txtOthSalesTerms.Location = new System.Drawing.Point(622, 372);
            this.txtOthSalesTerms.Multiline = true;
            this.txtOthSalesTerms.Name = "txtOthSalesTerms";
            this.txtOthSalesTerms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOthSalesTerms.Size = new System.Drawing.Size(350, 34);
            this.txtOthSalesTerms.TabIndex = 35;
            // 
            // lblRtnGoodsExchange
            // 
            this.lblRtnGoodsExchange.AutoSize = true;
            this.lblRtnGoodsExchange.Location = new System.Drawing.Point(497, 415);
            this.lblRtnGoodsExchange.Name = "lblRtnGoodsExchange";
            this.lblRtnGoodsExchange.Size = new System.Drawing.Size(70, 12);
            this.lblRtnGoodsExchange.TabIndex = 36;
            this.lblRtnGoodsExchange.Text = "返品・交換";
            // 
            // txtRtnGoodsExchange
            // 
            this.txtRtnGoodsExchange.Location = new System.Drawing.Point(622, 412);
            this.txtRtnGoodsExchange.Multiline = true;
            this.txtRtnGoodsExchange.Name = "txtRtnGoodsExchange";
            this.txtRtnGoodsExchange.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRtnGoodsExchange.Size = new System.Drawing.Size(350, 34);
            this.txtRtnGoodsExchange.TabIndex = 37;
            // 
            // lblIncidentalExpenses
            // 
            this.lblIncidentalExpenses.AutoSize = true;
            this.lblIncidentalExpenses.Location = new System.Drawing.Point(497, 455);
            this.lblIncidentalExpenses.Name = "lblIncidentalExpenses";
            this.lblIncidentalExpenses.Size = new System.Drawing.Size(126, 12);
            this.lblIncidentalExpenses.TabIndex = 38;
            this.lblIncidentalExpenses.Text = "商品代金以外の料金";
            // 
            // txtIncidentalExpenses
            // 
            this.txtIncidentalExpenses.Location = new System.Drawing.Point(622, 452);
            this.txtIncidentalExpenses.Multiline = true;
            this.txtIncidentalExpenses.Name = "txtIncidentalExpenses";
            this.txtIncidentalExpenses.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtIncidentalExpenses.Size = new System.Drawing.Size(350, 34);
            this.txtIncidentalExpenses.TabIndex = 39;
            // 
            // lblDocRequest
            // 
            this.lblDocRequest.AutoSize = true;
            this.lblDocRequest.Location = new System.Drawing.Point(497, 495);
            this.lblDocRequest.Name = "lblDocRequest";
            this.lblDocRequest.Size = new System.Drawing.Size(56, 12);
            this.lblDocRequest.TabIndex = 40;
            this.lblDocRequest.Text = "資料請求";
            // 
            // txtDocRequest
            // 
            this.txtDocRequest.Location = new System.Drawing.Point(622, 492);
            this.txtDocRequest.Multiline = true;
            this.txtDocRequest.Name = "txtDocRequest";
            this.txtDocRequest.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDocRequest.Size = new System.Drawing.Size(350, 34);
            this.txtDocRequest.TabIndex = 41;
            // 
            // lblTreatmentTax
            // 
            this.lblTreatmentTax.AutoSize = true;
            this.lblTreatmentTax.Location = new System.Drawing.Point(497, 535);
            this.lblTreatmentTax.Name = "lblTreatmentTax";
            this.lblTreatmentTax.Size = new System.Drawing.Size(42, 12);
            this.lblTreatmentTax.TabIndex = 42;
            this.lblTreatmentTax.Text = "消費税";
            // 
            // txtTreatmentTax
            // 
            this.txtTreatmentTax.Location = new System.Drawing.Point(622, 532);
            this.txtTreatmentTax.Multiline = true;
            this.txtTreatmentTax.Name = "txtTreatmentTax";
            this.txtTreatmentTax.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTreatmentTax.Size = new System.Drawing.Size(350, 34);
            this.txtTreatmentTax.TabIndex = 43;
            // 
            // lblCmdGuarantee
            // 
            this.lblCmdGuarantee.AutoSize = true;
            this.lblCmdGuarantee.Location = new System.Drawing.Point(497, 575);
            this.lblCmdGuarantee.Name = "lblCmdGuarantee";
            this.lblCmdGuarantee.Size = new System.Drawing.Size(70, 12);
            this.lblCmdGuarantee.TabIndex = 44;
            this.lblCmdGuarantee.Text = "商品の保証";
            // 
            // txtCmdGuarantee
            // 
            this.txtCmdGuarantee.Location = new System.Drawing.Point(622, 572);
            this.txtCmdGuarantee.Multiline = true;
            this.txtCmdGuarantee.Name = "txtCmdGuarantee";
            this.txtCmdGuarantee.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCmdGuarantee.Size = new System.Drawing.Size(350, 34);
            this.txtCmdGuarantee.TabIndex = 45;
            // 
            // lblInquiryWindow
            // 
            this.lblInquiryWindow.AutoSize = true;
            this.lblInquiryWindow.Location = new System.Drawing.Point(497, 615);
            this.lblInquiryWindow.Name = "lblInquiryWindow";
            this.lblInquiryWindow.Size = new System.Drawing.Size(98, 12);
            this.lblInquiryWindow.TabIndex = 46;
            this.lblInquiryWindow.Text = "問い合わせ窓口";
            // 
            // txtInquiryWindow
            // 
            this.txtInquiryWindow.Location = new System.Drawing.Point(622, 612);
            this.txtInquiryWindow.Multiline = true;
            this.txtInquiryWindow.Name = "txtInquiryWindow";
            this.txtInquiryWindow.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInquiryWindow.Size = new System.Drawing.Size(350, 34);
            this.txtInquiryWindow.TabIndex = 47;
            // 
            // lblOthOthers
            // 
            this.lblOthOthers.AutoSize = true;
            this.lblOthOthers.Location = new System.Drawing.Point(497, 655);
            this.lblOthOthers.Name = "lblOthOthers";
            this.lblOthOthers.Size = new System.Drawing.Size(42, 12);
            this.lblOthOthers.TabIndex = 48;
            this.lblOthOthers.Text = "その他";
            // 
            // txtOthOthers
            // 
            this.txtOthOthers.Location = new System.Drawing.Point(622, 652);
            this.txtOthOthers.Multiline = true;
            this.txtOthOthers.Name = "txtOthOthers";
            this.txtOthOthers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOthOthers.Size = new System.Drawing.Size(350, 34);
            this.txtOthOthers.TabIndex = 49;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(806, 740);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 27);
            this.btnSave.TabIndex = 50;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(892, 740);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 27);
            this.btnClose.TabIndex = 51;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // S0305
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 779);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtOthOthers);
            this.Controls.Add(this.lblOthOthers);
            this.Controls.Add(this.txtInquiryWindow);
            this.Controls.Add(this.lblInquiryWindow);
            this.Controls.Add(this.txtCmdGuarantee);
            this.Controls.Add(this.lblCmdGuarantee);
            this.Controls.Add(this.txtTreatmentTax);
            this.Controls.Add(this.lblTreatmentTax);
            this.Controls.Add(this.txtDocRequest);
            this.Controls.Add(this.lblDocRequest);
            this.Controls.Add(this.txtIncidentalExpenses);
            this.Controls.Add(this.lblIncidentalExpenses);
            this.Controls.Add(this.txtRtnGoodsExchange);
            this.Controls.Add(this.lblRtnGoodsExchange);
            this.Controls.Add(this.txtOthSalesTerms);
            this.Controls.Add(this.lblOthSalesTerms);
            this.Controls.Add(this.txtLimitQuantity);
            this.Controls.Add(this.lblLimitQuantity);
            this.Controls.Add(this.txtAppliExpDate);
            this.Controls.Add(this.lblAppliExpDate);
            this.Controls.Add(this.txtDeliveryTime);
            this.Controls.Add(this.lblDeliveryTime);
            this.Controls.Add(this.txtMannerPayment);
            this.Controls.Add(this.lblMannerPayment);
            this.Controls.Add(this.txtSalesPrice);
            this.Controls.Add(this.lblSalesPrice);
            this.Controls.Add(this.txtAppliMethod);
            this.Controls.Add(this.lblAppliMethod);
            this.Controls.Add(this.txtOthSalesSub);
            this.Controls.Add(this.lblOthSalesSub);
            this.Controls.Add(this.txtContact);
            this.Controls.Add(this.lblContact);
            this.Controls.Add(this.txtAddr);
            this.Controls.Add(this.lblAddr);
            this.Controls.Add(this.txtPersonCharge);
            this.Controls.Add(this.lblPersonCharge);
            this.Controls.Add(this.txtDistributor);
            this.Controls.Add(this.lblDistributor);
            this.Controls.Add(this.lblFreeShippingYen);
            this.Controls.Add(this.uneFreeShipping);
            this.Controls.Add(this.lblFreeShipping);
            this.Controls.Add(this.grpCompuMethod);
            this.Controls.Add(this.grpCarriageDisp);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.ugdCarriageType);
            this.Name = "S0305";
            this.Text = "送料計算パターン";
            this.Load += new System.EventHandler(this.S0305_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ugdCarriageType)).EndInit();
            this.grpCarriageDisp.ResumeLayout(false);
            this.grpCarriageDisp.PerformLayout();
            this.grpCompuMethod.ResumeLayout(false);
            this.grpCompuMethod.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ugdCarriageType;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsCarriageType;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.GroupBox grpCarriageDisp;
        private System.Windows.Forms.RadioButton rdoCarriageDispSuru;
        private System.Windows.Forms.RadioButton rdoCarriageDispShinai;
        private System.Windows.Forms.GroupBox grpCompuMethod;
        private System.Windows.Forms.RadioButton rdoCompuMethodHighest;
        private System.Windows.Forms.RadioButton rdoCompuMethodAddForType;
        private System.Windows.Forms.RadioButton rdoCompuMethodAddForCommo;
        private System.Windows.Forms.Label lblFreeShipping;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneFreeShipping;
        private System.Windows.Forms.Label lblFreeShippingYen;
        private System.Windows.Forms.Label lblDistributor;
        private System.Windows.Forms.TextBox txtDistributor;
        private System.Windows.Forms.Label lblPersonCharge;
        private System.Windows.Forms.TextBox txtPersonCharge;
        private System.Windows.Forms.Label lblAddr;
        private System.Windows.Forms.TextBox txtAddr;
        private System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.TextBox txtContact;
        private System.Windows.Forms.Label lblOthSalesSub;
        private System.Windows.Forms.TextBox txtOthSalesSub;
        private System.Windows.Forms.Label lblAppliMethod;
        private System.Windows.Forms.TextBox txtAppliMethod;
        private System.Windows.Forms.Label lblSalesPrice;
        private System.Windows.Forms.TextBox txtSalesPrice;
        private System.Windows.Forms.Label lblMannerPayment;
        private System.Windows.Forms.TextBox txtMannerPayment;
        private System.Windows.Forms.Label lblDeliveryTime;
        private System.Windows.Forms.TextBox txtDeliveryTime;
        private System.Windows.Forms.Label lblAppliExpDate;
        private System.Windows.Forms.TextBox txtAppliExpDate;
        private System.Windows.Forms.Label lblLimitQuantity;
        private System.Windows.Forms.TextBox txtLimitQuantity;
        private System.Windows.Forms.Label lblOthSalesTerms;
        private System.Windows.Forms.TextBox txtOthSalesTerms;
        private System.Windows.Forms.Label lblRtnGoodsExchange;
        private System.Windows.Forms.TextBox txtRtnGoodsExchange;
        private System.Windows.Forms.Label lblIncidentalExpenses;
        private System.Windows.Forms.TextBox txtIncidentalExpenses;
        private System.Windows.Forms.Label lblDocRequest;
        private System.Windows.Forms.TextBox txtDocRequest;
        private System.Windows.Forms.Label lblTreatmentTax;
        private System.Windows.Forms.TextBox txtTreatmentTax;
        private System.Windows.Forms.Label lblCmdGuarantee;
        private System.Windows.Forms.TextBox txtCmdGuarantee;
        private System.Windows.Forms.Label lblInquiryWindow;
        private System.Windows.Forms.TextBox txtInquiryWindow;
        private System.Windows.Forms.Label lblOthOthers;
        private System.Windows.Forms.TextBox txtOthOthers;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
