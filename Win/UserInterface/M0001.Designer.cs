namespace SHARP.Advance.Win.UserInterface
{
    partial class M0001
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.mnsMain = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewSite = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBackUp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResetJobSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSendSite = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSite = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCarriage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUserAuth = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSaleView = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbSite = new System.Windows.Forms.ComboBox();
            this.tvSiteMap = new System.Windows.Forms.TreeView();
            this.cmbPageKind = new System.Windows.Forms.ComboBox();
            this.txtPageName = new System.Windows.Forms.TextBox();
            this.btnAddPage = new System.Windows.Forms.Button();
            this.btnCopyPage = new System.Windows.Forms.Button();
            this.btnDeletePage = new System.Windows.Forms.Button();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabParts = new System.Windows.Forms.TabPage();
            this.dgvParts = new System.Windows.Forms.DataGridView();
            this.btnDeleteParts = new System.Windows.Forms.Button();
            this.btnSaveParts = new System.Windows.Forms.Button();
            this.tabInquiryParts = new System.Windows.Forms.TabPage();
            this.dgvInquiryParts = new System.Windows.Forms.DataGridView();
            this.btnDeleteInquiryParts = new System.Windows.Forms.Button();
            this.btnSaveInquiryParts = new System.Windows.Forms.Button();
            this.tabModule = new System.Windows.Forms.TabPage();
            this.dgvModule = new System.Windows.Forms.DataGridView();
            this.btnDeleteModule = new System.Windows.Forms.Button();
            this.btnSaveModule = new System.Windows.Forms.Button();
            this.tabImage = new System.Windows.Forms.TabPage();
            this.lvImage = new System.Windows.Forms.ListView();
            this.chImageName = new System.Windows.Forms.ColumnHeader();
            this.chImageSize = new System.Windows.Forms.ColumnHeader();
            this.chImageDate = new System.Windows.Forms.ColumnHeader();
            this.tabDoc = new System.Windows.Forms.TabPage();
            this.tabItem = new System.Windows.Forms.TabPage();
            this.dgvItem = new System.Windows.Forms.DataGridView();
            this.btnModifyItem = new System.Windows.Forms.Button();
            this.lvDoc = new System.Windows.Forms.ListView();
            this.chDocName = new System.Windows.Forms.ColumnHeader();
            this.chDocSize = new System.Windows.Forms.ColumnHeader();
            this.chDocDate = new System.Windows.Forms.ColumnHeader();
            this.mnsMain.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnsMain
            // 
            this.mnsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuItem,
            this.mnuSite});
            this.mnsMain.Location = new System.Drawing.Point(0, 0);
            this.mnsMain.Name = "mnsMain";
            this.mnsMain.Size = new System.Drawing.Size(1000, 24);
            this.mnsMain.TabIndex = 0;
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewSite,
            this.mnuBackUp,
            this.mnuResetJobSchedule,
            this.mnuSendSite,
            this.mnuSeparator1,
            this.mnuExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Text = "ファイル(&F)";
            // 
            // mnuNewSite
            // 
            this.mnuNewSite.Name = "mnuNewSite";
            this.mnuNewSite.Text = "新規作成(&N)...";
            this.mnuNewSite.Click += new System.EventHandler(this.mnuNewSite_Click);
            // 
            // mnuBackUp
            // 
            this.mnuBackUp.Name = "mnuBackUp";
            this.mnuBackUp.Text = "バックアップ(&B)";
            this.mnuBackUp.Click += new System.EventHandler(this.mnuBackUp_Click);
            // 
            // mnuResetJobSchedule
            // 
            this.mnuResetJobSchedule.Name = "mnuResetJobSchedule";
            this.mnuResetJobSchedule.Text = "ジョブスケジュールのリセット(&R)";
            this.mnuResetJobSchedule.Click += new System.EventHandler(this.mnuResetJobSchedule_Click);
            // 
            // mnuSendSite
            // 
            this.mnuSendSite.Name = "mnuSendSite";
            this.mnuSendSite.Text = "サイト送信(&U)...";
            this.mnuSendSite.Click += new System.EventHandler(this.mnuSendSite_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "終了(&X)";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuSeparator1
            // 
            this.mnuSeparator1.Name = "mnuSeparator1";
            // 
            // mnuItem
            // 
            this.mnuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddItem,
            this.mnuImportItem});
            this.mnuItem.Name = "mnuItem";
            this.mnuItem.Text = "商品(&I)";
            // 
            // mnuAddItem
            // 
            this.mnuAddItem.Name = "mnuAddItem";
            this.mnuAddItem.Text = "商品登録(&A)...";
            this.mnuAddItem.Click += new System.EventHandler(this.mnuAddItem_Click);
            // 
            // mnuImportItem
            // 
            this.mnuImportItem.Name = "mnuImportItem";
            this.mnuImportItem.Text = "商品情報インポート(&I)...";
            this.mnuImportItem.Click += new System.EventHandler(this.mnuImportItem_Click);
            // 
            // mnuSite
            // 
            this.mnuSite.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLayout,
            this.mnuItemSaleView,
            this.mnuUserAuth,
            this.mnuCarriage});
            this.mnuSite.Name = "mnuSite";
            this.mnuSite.Text = "サイト設定(&S)";
            // 
            // mnuLayout
            // 
            this.mnuLayout.Name = "mnuLayout";
            this.mnuLayout.Text = "レイアウト選択(&L)...";
            this.mnuLayout.Click += new System.EventHandler(this.mnuLayout_Click);
            // 
            // mnuItemSaleView
            // 
            this.mnuItemSaleView.Name = "mnuItemSaleView";
            this.mnuItemSaleView.Text = "商品販売用表示項目設定(&I)...";
            this.mnuItemSaleView.Click += new System.EventHandler(this.mnuItemSaleView_Click);
            // 
            // mnuUserAuth
            // 
            this.mnuUserAuth.Name = "mnuUserAuth";
            this.mnuUserAuth.Text = "ユーザー認証(&U)...";
            this.mnuUserAuth.Click += new System.EventHandler(this.mnuUserAuth_Click);
            // 
            // mnuCarriage
            // 
            this.mnuCarriage.Name = "mnuCarriage";
            this.mnuCarriage.Text = "送料計算パターン(&C)...";
            this.mnuCarriage.Click += new System.EventHandler(this.mnuCarriage_Click);
            // 
            // cmbSite
            // 
            this.cmbSite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSite.SelectedIndexChanged += new System.EventHandler(this.cmbSite_SelectedIndexChanged);
            this.cmbSite.Location = new System.Drawing.Point(12, 32);
            this.cmbSite.Name = "cmbSite";
            this.cmbSite.Size = new System.Drawing.Size(300, 20);
            this.cmbSite.TabIndex = 1;
            // 
            // tvSiteMap
            // 
            this.tvSiteMap.CheckBoxes = true;
            this.tvSiteMap.HideSelection = false;
            this.tvSiteMap.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvSiteMap_AfterCheck);
            this.tvSiteMap.Location = new System.Drawing.Point(12, 60);
            this.tvSiteMap.Name = "tvSiteMap";
            this.tvSiteMap.Size = new System.Drawing.Size(300, 470);
            this.tvSiteMap.TabIndex = 2;
            // 
            // cmbPageKind
            // 
            this.cmbPageKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageKind.Location = new System.Drawing.Point(12, 540);
            this.cmbPageKind.Name = "cmbPageKind";
            this.cmbPageKind.Size = new System.Drawing.Size(150, 20);
            this.cmbPageKind.TabIndex = 3;
            // 
            // txtPageName
            // 
            this.txtPageName.Location = new System.Drawing.Point(168, 540);
            this.txtPageName.Name = "txtPageName";
            this.txtPageName.Size = new System.Drawing.Size(144, 19);
            this.txtPageName.TabIndex = 4;
            // 
            // btnAddPage
            // 
            this.btnAddPage.Location = new System.Drawing.Point(12, 568);
            this.btnAddPage.Name = "btnAddPage";
            this.btnAddPage.Size = new System.Drawing.Size(96, 24);
            this.btnAddPage.TabIndex = 5;
            this.btnAddPage.Text = "ページ追加";
            this.btnAddPage.UseVisualStyleBackColor = true;
            this.btnAddPage.Click += new System.EventHandler(this.btnAddPage_Click);
            // 
            // btnCopyPage
            // 
            this.btnCopyPage.Location = new System.Drawing.Point(114, 568);
            this.btnCopyPage.Name = "btnCopyPage";
            this.btnCopyPage.Size = new System.Drawing.Size(96, 24);
            this.btnCopyPage.TabIndex = 6;
            this.btnCopyPage.Text = "ページコピー";
            this.btnCopyPage.UseVisualStyleBackColor = true;
            this.btnCopyPage.Click += new System.EventHandler(this.btnCopyPage_Click);
            // 
            // btnDeletePage
            // 
            this.btnDeletePage.Location = new System.Drawing.Point(216, 568);
            this.btnDeletePage.Name = "btnDeletePage";
            this.btnDeletePage.Size = new System.Drawing.Size(96, 24);
            this.btnDeletePage.TabIndex = 7;
            this.btnDeletePage.Text = "ページ削除";
            this.btnDeletePage.UseVisualStyleBackColor = true;
            this.btnDeletePage.Click += new System.EventHandler(this.btnDeletePage_Click);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabParts);
            this.tabMain.Controls.Add(this.tabInquiryParts);
            this.tabMain.Controls.Add(this.tabModule);
            this.tabMain.Controls.Add(this.tabImage);
            this.tabMain.Controls.Add(this.tabDoc);
            this.tabMain.Controls.Add(this.tabItem);
            this.tabMain.Location = new System.Drawing.Point(324, 32);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(664, 560);
            this.tabMain.TabIndex = 8;
            // 
            // tabParts
            // 
            this.tabParts.Controls.Add(this.dgvParts);
            this.tabParts.Controls.Add(this.btnDeleteParts);
            this.tabParts.Controls.Add(this.btnSaveParts);
            this.tabParts.Name = "tabParts";
            this.tabParts.Text = "部品ストック";
            this.tabParts.UseVisualStyleBackColor = true;
            // 
            // dgvParts
            // 
            this.dgvParts.AllowUserToAddRows = false;
            this.dgvParts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvParts.Location = new System.Drawing.Point(6, 6);
            this.dgvParts.Name = "dgvParts";
            this.dgvParts.Size = new System.Drawing.Size(644, 490);
            this.dgvParts.TabIndex = 9;
            // 
            // btnDeleteParts
            // 
            this.btnDeleteParts.Location = new System.Drawing.Point(6, 502);
            this.btnDeleteParts.Name = "btnDeleteParts";
            this.btnDeleteParts.Size = new System.Drawing.Size(96, 24);
            this.btnDeleteParts.TabIndex = 10;
            this.btnDeleteParts.Text = "削除";
            this.btnDeleteParts.UseVisualStyleBackColor = true;
            this.btnDeleteParts.Click += new System.EventHandler(this.btnDeleteParts_Click);
            // 
            // btnSaveParts
            // 
            this.btnSaveParts.Location = new System.Drawing.Point(108, 502);
            this.btnSaveParts.Name = "btnSaveParts";
            this.btnSaveParts.Size = new System.Drawing.Size(96, 24);
            this.btnSaveParts.TabIndex = 11;
            this.btnSaveParts.Text = "保存";
            this.btnSaveParts.UseVisualStyleBackColor = true;
            this.btnSaveParts.Click += new System.EventHandler(this.btnSaveParts_Click);
            // 
            // tabInquiryParts
            // 
            this.tabInquiryParts.Controls.Add(this.dgvInquiryParts);
            this.tabInquiryParts.Controls.Add(this.btnDeleteInquiryParts);
            this.tabInquiryParts.Controls.Add(this.btnSaveInquiryParts);
            this.tabInquiryParts.Name = "tabInquiryParts";
            this.tabInquiryParts.Text = "問い合わせ部品ストック";
            this.tabInquiryParts.UseVisualStyleBackColor = true;
            // 
            // dgvInquiryParts
            // 
            this.dgvInquiryParts.AllowUserToAddRows = false;
            this.dgvInquiryParts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInquiryParts.Location = new System.Drawing.Point(6, 6);
            this.dgvInquiryParts.Name = "dgvInquiryParts";
            this.dgvInquiryParts.Size = new System.Drawing.Size(644, 490);
            this.dgvInquiryParts.TabIndex = 12;
            // 
            // btnDeleteInquiryParts
            // 
            this.btnDeleteInquiryParts.Location = new System.Drawing.Point(6, 502);
            this.btnDeleteInquiryParts.Name = "btnDeleteInquiryParts";
            this.btnDeleteInquiryParts.Size = new System.Drawing.Size(96, 24);
            this.btnDeleteInquiryParts.TabIndex = 13;
            this.btnDeleteInquiryParts.Text = "削除";
            this.btnDeleteInquiryParts.UseVisualStyleBackColor = true;
            this.btnDeleteInquiryParts.Click += new System.EventHandler(this.btnDeleteInquiryParts_Click);
            // 
            // btnSaveInquiryParts
            // 
            this.btnSaveInquiryParts.Location = new System.Drawing.Point(108, 502);
            this.btnSaveInquiryParts.Name = "btnSaveInquiryParts";
            this.btnSaveInquiryParts.Size = new System.Drawing.Size(96, 24);
            this.btnSaveInquiryParts.TabIndex = 14;
            this.btnSaveInquiryParts.Text = "保存";
            this.btnSaveInquiryParts.UseVisualStyleBackColor = true;
            this.btnSaveInquiryParts.Click += new System.EventHandler(this.btnSaveInquiryParts_Click);
            // 
            // tabModule
            // 
            this.tabModule.Controls.Add(this.dgvModule);
            this.tabModule.Controls.Add(this.btnDeleteModule);
            this.tabModule.Controls.Add(this.btnSaveModule);
            this.tabModule.Name = "tabModule";
            this.tabModule.Text = "モジュールストック";
            this.tabModule.UseVisualStyleBackColor = true;
            // 
            // dgvModule
            // 
            this.dgvModule.AllowUserToAddRows = false;
            this.dgvModule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvModule.Location = new System.Drawing.Point(6, 6);
            this.dgvModule.Name = "dgvModule";
            this.dgvModule.Size = new System.Drawing.Size(644, 490);
            this.dgvModule.TabIndex = 15;
            // 
            // btnDeleteModule
            // 
            this.btnDeleteModule.Location = new System.Drawing.Point(6, 502);
            this.btnDeleteModule.Name = "btnDeleteModule";
            this.btnDeleteModule.Size = new System.Drawing.Size(96, 24);
            this.btnDeleteModule.TabIndex = 16;
            this.btnDeleteModule.Text = "削除";
            this.btnDeleteModule.UseVisualStyleBackColor = true;
            this.btnDeleteModule.Click += new System.EventHandler(this.btnDeleteModule_Click);
            // 
            // btnSaveModule
            // 
            this.btnSaveModule.Location = new System.Drawing.Point(108, 502);
            this.btnSaveModule.Name = "btnSaveModule";
            this.btnSaveModule.Size = new System.Drawing.Size(96, 24);
            this.btnSaveModule.TabIndex = 17;
            this.btnSaveModule.Text = "保存";
            this.btnSaveModule.UseVisualStyleBackColor = true;
            this.btnSaveModule.Click += new System.EventHandler(this.btnSaveModule_Click);
            // 
            // tabImage
            // 
            this.tabImage.Controls.Add(this.lvImage);
            this.tabImage.Name = "tabImage";
            this.tabImage.Text = "画像";
            this.tabImage.UseVisualStyleBackColor = true;
            // 
            // lvImage
            // 
            this.lvImage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chImageName,
            this.chImageSize,
            this.chImageDate});
            this.lvImage.FullRowSelect = true;
            this.lvImage.View = System.Windows.Forms.View.Details;
            this.lvImage.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvFile_ColumnClick);
            this.lvImage.Location = new System.Drawing.Point(6, 6);
            this.lvImage.Name = "lvImage";
            this.lvImage.Size = new System.Drawing.Size(644, 520);
            this.lvImage.TabIndex = 18;
            // 
            // chImageName
            // 
            this.chImageName.Text = "名前";
            this.chImageName.Width = 300;
            // 
            // chImageSize
            // 
            this.chImageSize.Text = "サイズ";
            this.chImageSize.Width = 100;
            // 
            // chImageDate
            // 
            this.chImageDate.Text = "更新日時";
            this.chImageDate.Width = 160;
            // 
            // tabDoc
            // 
            this.tabDoc.Controls.Add(this.lvDoc);
            this.tabDoc.Name = "tabDoc";
            this.tabDoc.Text = "文書";
            this.tabDoc.UseVisualStyleBackColor = true;
            // 
            // lvDoc
            // 
            this.lvDoc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDocName,
            this.chDocSize,
            this.chDocDate});
            this.lvDoc.FullRowSelect = true;
            this.lvDoc.View = System.Windows.Forms.View.Details;
            this.lvDoc.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvFile_ColumnClick);
            this.lvDoc.Location = new System.Drawing.Point(6, 6);
            this.lvDoc.Name = "lvDoc";
            this.lvDoc.Size = new System.Drawing.Size(644, 520);
            this.lvDoc.TabIndex = 19;
            // 
            // chDocName
            // 
            this.chDocName.Text = "名前";
            this.chDocName.Width = 300;
            // 
            // chDocSize
            // 
            this.chDocSize.Text = "サイズ";
            this.chDocSize.Width = 100;
            // 
            // chDocDate
            // 
            this.chDocDate.Text = "更新日時";
            this.chDocDate.Width = 160;
            // 
            // tabItem
            // 
            this.tabItem.Controls.Add(this.dgvItem);
            this.tabItem.Controls.Add(this.btnModifyItem);
            this.tabItem.Name = "tabItem";
            this.tabItem.Text = "商品";
            this.tabItem.UseVisualStyleBackColor = true;
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            this.dgvItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItem.Location = new System.Drawing.Point(6, 6);
            this.dgvItem.MultiSelect = false;
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.ReadOnly = true;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.Size = new System.Drawing.Size(644, 490);
            this.dgvItem.TabIndex = 40;
            // 
            // btnModifyItem
            // 
            this.btnModifyItem.Location = new System.Drawing.Point(6, 502);
            this.btnModifyItem.Name = "btnModifyItem";
            this.btnModifyItem.Size = new System.Drawing.Size(96, 24);
            this.btnModifyItem.TabIndex = 41;
            this.btnModifyItem.Text = "修正...";
            this.btnModifyItem.UseVisualStyleBackColor = true;
            this.btnModifyItem.Click += new System.EventHandler(this.btnModifyItem_Click);
            // 
            // M0001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 604);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.btnDeletePage);
            this.Controls.Add(this.btnCopyPage);
            this.Controls.Add(this.btnAddPage);
            this.Controls.Add(this.txtPageName);
            this.Controls.Add(this.cmbPageKind);
            this.Controls.Add(this.tvSiteMap);
            this.Controls.Add(this.cmbSite);
            this.Controls.Add(this.mnsMain);
            this.MainMenuStrip = this.mnsMain;
            this.Name = "M0001";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "アイスワン";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.M0001_FormClosing);
            this.Load += new System.EventHandler(this.M0001_Load);
            this.mnsMain.ResumeLayout(false);
            this.mnsMain.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnsMain;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuNewSite;
        private System.Windows.Forms.ToolStripMenuItem mnuBackUp;
        private System.Windows.Forms.ToolStripMenuItem mnuResetJobSchedule;
        private System.Windows.Forms.ToolStripMenuItem mnuSendSite;
        private System.Windows.Forms.ToolStripSeparator mnuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAddItem;
        private System.Windows.Forms.ToolStripMenuItem mnuImportItem;
        private System.Windows.Forms.TabPage tabItem;
        private System.Windows.Forms.DataGridView dgvItem;
        private System.Windows.Forms.Button btnModifyItem;
        private System.Windows.Forms.ToolStripMenuItem mnuSite;
        private System.Windows.Forms.ToolStripMenuItem mnuCarriage;
        private System.Windows.Forms.ToolStripMenuItem mnuUserAuth;
        private System.Windows.Forms.ToolStripMenuItem mnuLayout;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSaleView;
        private System.Windows.Forms.ComboBox cmbSite;
        private System.Windows.Forms.TreeView tvSiteMap;
        private System.Windows.Forms.ComboBox cmbPageKind;
        private System.Windows.Forms.TextBox txtPageName;
        private System.Windows.Forms.Button btnAddPage;
        private System.Windows.Forms.Button btnCopyPage;
        private System.Windows.Forms.Button btnDeletePage;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabParts;
        private System.Windows.Forms.DataGridView dgvParts;
        private System.Windows.Forms.Button btnDeleteParts;
        private System.Windows.Forms.Button btnSaveParts;
        private System.Windows.Forms.TabPage tabInquiryParts;
        private System.Windows.Forms.DataGridView dgvInquiryParts;
        private System.Windows.Forms.Button btnDeleteInquiryParts;
        private System.Windows.Forms.Button btnSaveInquiryParts;
        private System.Windows.Forms.TabPage tabModule;
        private System.Windows.Forms.DataGridView dgvModule;
        private System.Windows.Forms.Button btnDeleteModule;
        private System.Windows.Forms.Button btnSaveModule;
        private System.Windows.Forms.TabPage tabImage;
        private System.Windows.Forms.ListView lvImage;
        private System.Windows.Forms.ColumnHeader chImageName;
        private System.Windows.Forms.ColumnHeader chImageSize;
        private System.Windows.Forms.ColumnHeader chImageDate;
        private System.Windows.Forms.TabPage tabDoc;
        private System.Windows.Forms.ListView lvDoc;
        private System.Windows.Forms.ColumnHeader chDocName;
        private System.Windows.Forms.ColumnHeader chDocSize;
        private System.Windows.Forms.ColumnHeader chDocDate;
    }
}
