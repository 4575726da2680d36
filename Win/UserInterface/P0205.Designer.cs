namespace SHARP.Advance.Win.UserInterface
{
    partial class P0205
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P0205));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label14 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rdbThumbnailSmall = new System.Windows.Forms.RadioButton();
            this.rdbThumbnailMiddle = new System.Windows.Forms.RadioButton();
            this.rdbThumbnailLarge = new System.Windows.Forms.RadioButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label19 = new System.Windows.Forms.Label();
            this.fpbHeaderImage = new SHARP.Advance.Win.UserControls.FilePathButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdbPageSearchUnAvailable = new System.Windows.Forms.RadioButton();
            this.rdbPageSearchAvailable = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txbFooterComment = new System.Windows.Forms.TextBox();
            this.txbHeaderComment = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdbInitialImageUnAvailable = new System.Windows.Forms.RadioButton();
            this.rdbInitialImageAvailable = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ckbAll = new System.Windows.Forms.CheckBox();
            this.ckbArbitraryItem8 = new System.Windows.Forms.CheckBox();
            this.ckbArbitraryItem7 = new System.Windows.Forms.CheckBox();
            this.ckbArbitraryItem6 = new System.Windows.Forms.CheckBox();
            this.ckbArbitraryItem5 = new System.Windows.Forms.CheckBox();
            this.ckbArbitraryItem4 = new System.Windows.Forms.CheckBox();
            this.ckbArbitraryItem3 = new System.Windows.Forms.CheckBox();
            this.ckbArbitraryItem2 = new System.Windows.Forms.CheckBox();
            this.ckbArbitraryItem1 = new System.Windows.Forms.CheckBox();
            this.ckbPublishingTerm = new System.Windows.Forms.CheckBox();
            this.ckbExplanation = new System.Windows.Forms.CheckBox();
            this.ckbSimpleExplanation = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnItemFreeMaster = new System.Windows.Forms.Button();
            this.rdbThumbnailSmallNum = new System.Windows.Forms.RadioButton();
            this.rdbThumbnailMiddleNum = new System.Windows.Forms.RadioButton();
            this.rdbThumbnailLargeNum = new System.Windows.Forms.RadioButton();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.btnSetting = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.utcItemSaleViewSetting = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.simpleComment1 = new SHARP.Advance.Win.UserControls.SimpleComment();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utcItemSaleViewSetting)).BeginInit();
            this.utcItemSaleViewSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.label14);
            this.ultraTabPageControl1.Controls.Add(this.label3);
            this.ultraTabPageControl1.Controls.Add(this.label13);
            this.ultraTabPageControl1.Controls.Add(this.label12);
            this.ultraTabPageControl1.Controls.Add(this.label11);
            this.ultraTabPageControl1.Controls.Add(this.label10);
            this.ultraTabPageControl1.Controls.Add(this.label2);
            this.ultraTabPageControl1.Controls.Add(this.pictureBox3);
            this.ultraTabPageControl1.Controls.Add(this.pictureBox2);
            this.ultraTabPageControl1.Controls.Add(this.pictureBox1);
            this.ultraTabPageControl1.Controls.Add(this.rdbThumbnailSmall);
            this.ultraTabPageControl1.Controls.Add(this.rdbThumbnailMiddle);
            this.ultraTabPageControl1.Controls.Add(this.rdbThumbnailLarge);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(557, 615);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(205, 534);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(249, 42);
            this.label14.TabIndex = 113;
            this.label14.Text = "説明文は写真の右側に表示されるため、\r\n項目設定２での文字数によっては、ページ\r\n全体の幅が設定より広がる場合があります。";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(268, 419);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(186, 28);
            this.label3.TabIndex = 112;
            this.label3.Text = "サムネイル大・中の場合は写真の\r\n下に説明文が表示されます。";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(19, 543);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 42);
            this.label13.TabIndex = 111;
            this.label13.Text = "最大縦65px\r\n×\r\n最大横65px";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(19, 387);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 42);
            this.label12.TabIndex = 110;
            this.label12.Text = "最大縦130px\r\n×\r\n最大横130px";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(19, 91);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0, 14);
            this.label11.TabIndex = 102;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 42);
            this.label10.TabIndex = 101;
            this.label10.Text = "最大縦300px\r\n×\r\n最大横300px";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(238, 14);
            this.label2.TabIndex = 100;
            this.label2.Text = "サムネイルサイズを以下からお選びください。";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.sample_65;
            this.pictureBox3.Location = new System.Drawing.Point(118, 522);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(67, 67);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 99;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.sample_130;
            this.pictureBox2.Location = new System.Drawing.Point(118, 366);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(132, 132);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 97;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.sample_300;
            this.pictureBox1.Location = new System.Drawing.Point(118, 40);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(302, 302);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 98;
            this.pictureBox1.TabStop = false;
            // 
            // rdbThumbnailSmall
            // 
            this.rdbThumbnailSmall.AutoSize = true;
            this.rdbThumbnailSmall.Location = new System.Drawing.Point(19, 522);
            this.rdbThumbnailSmall.Name = "rdbThumbnailSmall";
            this.rdbThumbnailSmall.Size = new System.Drawing.Size(93, 18);
            this.rdbThumbnailSmall.TabIndex = 2;
            this.rdbThumbnailSmall.Text = "サムネイル小";
            this.rdbThumbnailSmall.UseVisualStyleBackColor = true;
            this.rdbThumbnailSmall.CheckedChanged += new System.EventHandler(this.ThumbnailSize_CheckedChanged);
            // 
            // rdbThumbnailMiddle
            // 
            this.rdbThumbnailMiddle.AutoSize = true;
            this.rdbThumbnailMiddle.Location = new System.Drawing.Point(19, 366);
            this.rdbThumbnailMiddle.Name = "rdbThumbnailMiddle";
            this.rdbThumbnailMiddle.Size = new System.Drawing.Size(93, 18);
            this.rdbThumbnailMiddle.TabIndex = 1;
            this.rdbThumbnailMiddle.Text = "サムネイル中";
            this.rdbThumbnailMiddle.UseVisualStyleBackColor = true;
            this.rdbThumbnailMiddle.CheckedChanged += new System.EventHandler(this.ThumbnailSize_CheckedChanged);
            // 
            // rdbThumbnailLarge
            // 
            this.rdbThumbnailLarge.AutoSize = true;
            this.rdbThumbnailLarge.Checked = true;
            this.rdbThumbnailLarge.Location = new System.Drawing.Point(19, 40);
            this.rdbThumbnailLarge.Name = "rdbThumbnailLarge";
            this.rdbThumbnailLarge.Size = new System.Drawing.Size(93, 18);
            this.rdbThumbnailLarge.TabIndex = 0;
            this.rdbThumbnailLarge.TabStop = true;
            this.rdbThumbnailLarge.Text = "サムネイル大";
            this.rdbThumbnailLarge.UseVisualStyleBackColor = true;
            this.rdbThumbnailLarge.CheckedChanged += new System.EventHandler(this.ThumbnailSize_CheckedChanged);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.label19);
            this.ultraTabPageControl2.Controls.Add(this.fpbHeaderImage);
            this.ultraTabPageControl2.Controls.Add(this.panel2);
            this.ultraTabPageControl2.Controls.Add(this.txbFooterComment);
            this.ultraTabPageControl2.Controls.Add(this.txbHeaderComment);
            this.ultraTabPageControl2.Controls.Add(this.label6);
            this.ultraTabPageControl2.Controls.Add(this.label5);
            this.ultraTabPageControl2.Controls.Add(this.label4);
            this.ultraTabPageControl2.Controls.Add(this.panel3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(557, 615);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 15);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(325, 14);
            this.label19.TabIndex = 8;
            this.label19.Text = "商品販売ページに表示するヘッダー・フッターを設定します。";
            // 
            // fpbHeaderImage
            // 
            this.fpbHeaderImage.BackColor = System.Drawing.Color.Transparent;
            this.fpbHeaderImage.FilePath = "./img/image.jpg";
            this.fpbHeaderImage.FileTypeText = "画像パス";
            this.fpbHeaderImage.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.fpbHeaderImage.Location = new System.Drawing.Point(192, 93);
            this.fpbHeaderImage.Name = "fpbHeaderImage";
            this.fpbHeaderImage.PreviewControl = null;
            this.fpbHeaderImage.ShowClearButton = true;
            this.fpbHeaderImage.ShowPathText = true;
            this.fpbHeaderImage.Size = new System.Drawing.Size(237, 23);
            this.fpbHeaderImage.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdbPageSearchUnAvailable);
            this.panel2.Controls.Add(this.rdbPageSearchAvailable);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(10, 38);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(511, 25);
            this.panel2.TabIndex = 0;
            // 
            // rdbPageSearchUnAvailable
            // 
            this.rdbPageSearchUnAvailable.AutoSize = true;
            this.rdbPageSearchUnAvailable.Location = new System.Drawing.Point(233, 3);
            this.rdbPageSearchUnAvailable.Name = "rdbPageSearchUnAvailable";
            this.rdbPageSearchUnAvailable.Size = new System.Drawing.Size(47, 18);
            this.rdbPageSearchUnAvailable.TabIndex = 2;
            this.rdbPageSearchUnAvailable.Text = "なし";
            this.rdbPageSearchUnAvailable.UseVisualStyleBackColor = true;
            // 
            // rdbPageSearchAvailable
            // 
            this.rdbPageSearchAvailable.AutoSize = true;
            this.rdbPageSearchAvailable.Checked = true;
            this.rdbPageSearchAvailable.Location = new System.Drawing.Point(182, 3);
            this.rdbPageSearchAvailable.Name = "rdbPageSearchAvailable";
            this.rdbPageSearchAvailable.Size = new System.Drawing.Size(45, 18);
            this.rdbPageSearchAvailable.TabIndex = 1;
            this.rdbPageSearchAvailable.TabStop = true;
            this.rdbPageSearchAvailable.Text = "あり";
            this.rdbPageSearchAvailable.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "ページ内検索枠の設定";
            // 
            // txbFooterComment
            // 
            this.txbFooterComment.Location = new System.Drawing.Point(18, 360);
            this.txbFooterComment.MaxLength = 512;
            this.txbFooterComment.Multiline = true;
            this.txbFooterComment.Name = "txbFooterComment";
            this.txbFooterComment.Size = new System.Drawing.Size(514, 196);
            this.txbFooterComment.TabIndex = 7;
            // 
            // txbHeaderComment
            // 
            this.txbHeaderComment.Location = new System.Drawing.Point(18, 136);
            this.txbHeaderComment.MaxLength = 512;
            this.txbHeaderComment.Multiline = true;
            this.txbHeaderComment.Name = "txbHeaderComment";
            this.txbHeaderComment.Size = new System.Drawing.Size(514, 196);
            this.txbHeaderComment.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 343);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 14);
            this.label6.TabIndex = 6;
            this.label6.Text = "フッターコメント";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "ヘッダーコメント";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 14);
            this.label4.TabIndex = 2;
            this.label4.Text = "ヘッダーイメージ";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdbInitialImageUnAvailable);
            this.panel3.Controls.Add(this.rdbInitialImageAvailable);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Location = new System.Drawing.Point(10, 62);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(511, 25);
            this.panel3.TabIndex = 1;
            // 
            // rdbInitialImageUnAvailable
            // 
            this.rdbInitialImageUnAvailable.AutoSize = true;
            this.rdbInitialImageUnAvailable.Location = new System.Drawing.Point(233, 4);
            this.rdbInitialImageUnAvailable.Name = "rdbInitialImageUnAvailable";
            this.rdbInitialImageUnAvailable.Size = new System.Drawing.Size(58, 18);
            this.rdbInitialImageUnAvailable.TabIndex = 2;
            this.rdbInitialImageUnAvailable.Text = "しない";
            this.rdbInitialImageUnAvailable.UseVisualStyleBackColor = true;
            // 
            // rdbInitialImageAvailable
            // 
            this.rdbInitialImageAvailable.AutoSize = true;
            this.rdbInitialImageAvailable.Checked = true;
            this.rdbInitialImageAvailable.Location = new System.Drawing.Point(182, 4);
            this.rdbInitialImageAvailable.Name = "rdbInitialImageAvailable";
            this.rdbInitialImageAvailable.Size = new System.Drawing.Size(48, 18);
            this.rdbInitialImageAvailable.TabIndex = 1;
            this.rdbInitialImageAvailable.TabStop = true;
            this.rdbInitialImageAvailable.Text = "する";
            this.rdbInitialImageAvailable.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(102, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "画像の初期表示";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.label15);
            this.ultraTabPageControl3.Controls.Add(this.label20);
            this.ultraTabPageControl3.Controls.Add(this.panel1);
            this.ultraTabPageControl3.Controls.Add(this.btnItemFreeMaster);
            this.ultraTabPageControl3.Controls.Add(this.rdbThumbnailSmallNum);
            this.ultraTabPageControl3.Controls.Add(this.rdbThumbnailMiddleNum);
            this.ultraTabPageControl3.Controls.Add(this.rdbThumbnailLargeNum);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(557, 615);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 436);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(284, 28);
            this.label15.TabIndex = 6;
            this.label15.Text = "選択した項目数によっては、幅が広がってしまうため\r\nページ全体の幅が広がってしまう場合があります。";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(15, 15);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(268, 14);
            this.label20.TabIndex = 5;
            this.label20.Text = "商品販売ページに表示する項目を設定します。";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ckbAll);
            this.panel1.Controls.Add(this.ckbArbitraryItem8);
            this.panel1.Controls.Add(this.ckbArbitraryItem7);
            this.panel1.Controls.Add(this.ckbArbitraryItem6);
            this.panel1.Controls.Add(this.ckbArbitraryItem5);
            this.panel1.Controls.Add(this.ckbArbitraryItem4);
            this.panel1.Controls.Add(this.ckbArbitraryItem3);
            this.panel1.Controls.Add(this.ckbArbitraryItem2);
            this.panel1.Controls.Add(this.ckbArbitraryItem1);
            this.panel1.Controls.Add(this.ckbPublishingTerm);
            this.panel1.Controls.Add(this.ckbExplanation);
            this.panel1.Controls.Add(this.ckbSimpleExplanation);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(19, 169);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(314, 254);
            this.panel1.TabIndex = 4;
            // 
            // ckbAll
            // 
            this.ckbAll.AutoSize = true;
            this.ckbAll.Location = new System.Drawing.Point(15, 13);
            this.ckbAll.Name = "ckbAll";
            this.ckbAll.Size = new System.Drawing.Size(60, 18);
            this.ckbAll.TabIndex = 0;
            this.ckbAll.Text = "すべて";
            this.ckbAll.UseVisualStyleBackColor = true;
            this.ckbAll.CheckedChanged += new System.EventHandler(this.ckbAll_CheckedChanged);
            // 
            // ckbArbitraryItem8
            // 
            this.ckbArbitraryItem8.AutoEllipsis = true;
            this.ckbArbitraryItem8.Location = new System.Drawing.Point(142, 217);
            this.ckbArbitraryItem8.Name = "ckbArbitraryItem8";
            this.ckbArbitraryItem8.Size = new System.Drawing.Size(165, 18);
            this.ckbArbitraryItem8.TabIndex = 13;
            this.ckbArbitraryItem8.Text = "未設定";
            this.ckbArbitraryItem8.UseVisualStyleBackColor = true;
            this.ckbArbitraryItem8.CheckedChanged += new System.EventHandler(this.ViewItem_CheckedChanged);
            // 
            // ckbArbitraryItem7
            // 
            this.ckbArbitraryItem7.AutoEllipsis = true;
            this.ckbArbitraryItem7.Location = new System.Drawing.Point(142, 193);
            this.ckbArbitraryItem7.Name = "ckbArbitraryItem7";
            this.ckbArbitraryItem7.Size = new System.Drawing.Size(165, 18);
            this.ckbArbitraryItem7.TabIndex = 12;
            this.ckbArbitraryItem7.Text = "ギフトラッピング";
            this.ckbArbitraryItem7.UseVisualStyleBackColor = true;
            this.ckbArbitraryItem7.CheckedChanged += new System.EventHandler(this.ViewItem_CheckedChanged);
            // 
            // ckbArbitraryItem6
            // 
            this.ckbArbitraryItem6.AutoEllipsis = true;
            this.ckbArbitraryItem6.Location = new System.Drawing.Point(142, 169);
            this.ckbArbitraryItem6.Name = "ckbArbitraryItem6";
            this.ckbArbitraryItem6.Size = new System.Drawing.Size(165, 18);
            this.ckbArbitraryItem6.TabIndex = 11;
            this.ckbArbitraryItem6.Text = "サイズ";
            this.ckbArbitraryItem6.UseVisualStyleBackColor = true;
            this.ckbArbitraryItem6.CheckedChanged += new System.EventHandler(this.ViewItem_CheckedChanged);
            // 
            // ckbArbitraryItem5
            // 
            this.ckbArbitraryItem5.AutoEllipsis = true;
            this.ckbArbitraryItem5.Location = new System.Drawing.Point(142, 145);
            this.ckbArbitraryItem5.Name = "ckbArbitraryItem5";
            this.ckbArbitraryItem5.Size = new System.Drawing.Size(165, 18);
            this.ckbArbitraryItem5.TabIndex = 10;
            this.ckbArbitraryItem5.Text = "色";
            this.ckbArbitraryItem5.UseVisualStyleBackColor = true;
            this.ckbArbitraryItem5.CheckedChanged += new System.EventHandler(this.ViewItem_CheckedChanged);
            // 
            // ckbArbitraryItem4
            // 
            this.ckbArbitraryItem4.AutoEllipsis = true;
            this.ckbArbitraryItem4.Location = new System.Drawing.Point(142, 121);
            this.ckbArbitraryItem4.Name = "ckbArbitraryItem4";
            this.ckbArbitraryItem4.Size = new System.Drawing.Size(165, 18);
            this.ckbArbitraryItem4.TabIndex = 9;
            this.ckbArbitraryItem4.Text = "単位";
            this.ckbArbitraryItem4.UseVisualStyleBackColor = true;
            this.ckbArbitraryItem4.CheckedChanged += new System.EventHandler(this.ViewItem_CheckedChanged);
            // 
            // ckbArbitraryItem3
            // 
            this.ckbArbitraryItem3.AutoEllipsis = true;
            this.ckbArbitraryItem3.Location = new System.Drawing.Point(142, 97);
            this.ckbArbitraryItem3.Name = "ckbArbitraryItem3";
            this.ckbArbitraryItem3.Size = new System.Drawing.Size(165, 18);
            this.ckbArbitraryItem3.TabIndex = 8;
            this.ckbArbitraryItem3.Text = "重量";
            this.ckbArbitraryItem3.UseVisualStyleBackColor = true;
            this.ckbArbitraryItem3.CheckedChanged += new System.EventHandler(this.ViewItem_CheckedChanged);
            // 
            // ckbArbitraryItem2
            // 
            this.ckbArbitraryItem2.AutoEllipsis = true;
            this.ckbArbitraryItem2.Location = new System.Drawing.Point(142, 73);
            this.ckbArbitraryItem2.Name = "ckbArbitraryItem2";
            this.ckbArbitraryItem2.Size = new System.Drawing.Size(165, 18);
            this.ckbArbitraryItem2.TabIndex = 7;
            this.ckbArbitraryItem2.Text = "参考価格";
            this.ckbArbitraryItem2.UseVisualStyleBackColor = true;
            this.ckbArbitraryItem2.CheckedChanged += new System.EventHandler(this.ViewItem_CheckedChanged);
            // 
            // ckbArbitraryItem1
            // 
            this.ckbArbitraryItem1.AutoEllipsis = true;
            this.ckbArbitraryItem1.Location = new System.Drawing.Point(142, 49);
            this.ckbArbitraryItem1.Name = "ckbArbitraryItem1";
            this.ckbArbitraryItem1.Size = new System.Drawing.Size(165, 18);
            this.ckbArbitraryItem1.TabIndex = 6;
            this.ckbArbitraryItem1.Text = "商品型番";
            this.ckbArbitraryItem1.UseVisualStyleBackColor = true;
            this.ckbArbitraryItem1.CheckedChanged += new System.EventHandler(this.ViewItem_CheckedChanged);
            // 
            // ckbPublishingTerm
            // 
            this.ckbPublishingTerm.AutoSize = true;
            this.ckbPublishingTerm.Enabled = false;
            this.ckbPublishingTerm.Location = new System.Drawing.Point(15, 145);
            this.ckbPublishingTerm.Name = "ckbPublishingTerm";
            this.ckbPublishingTerm.Size = new System.Drawing.Size(82, 18);
            this.ckbPublishingTerm.TabIndex = 5;
            this.ckbPublishingTerm.Text = "掲載期間";
            this.ckbPublishingTerm.UseVisualStyleBackColor = true;
            this.ckbPublishingTerm.Visible = false;
            this.ckbPublishingTerm.CheckedChanged += new System.EventHandler(this.ViewItem_CheckedChanged);
            // 
            // ckbExplanation
            // 
            this.ckbExplanation.AutoSize = true;
            this.ckbExplanation.Enabled = false;
            this.ckbExplanation.Location = new System.Drawing.Point(15, 121);
            this.ckbExplanation.Name = "ckbExplanation";
            this.ckbExplanation.Size = new System.Drawing.Size(54, 18);
            this.ckbExplanation.TabIndex = 4;
            this.ckbExplanation.Text = "説明";
            this.ckbExplanation.UseVisualStyleBackColor = true;
            this.ckbExplanation.Visible = false;
            this.ckbExplanation.CheckedChanged += new System.EventHandler(this.ViewItem_CheckedChanged);
            // 
            // ckbSimpleExplanation
            // 
            this.ckbSimpleExplanation.AutoSize = true;
            this.ckbSimpleExplanation.Location = new System.Drawing.Point(15, 97);
            this.ckbSimpleExplanation.Name = "ckbSimpleExplanation";
            this.ckbSimpleExplanation.Size = new System.Drawing.Size(82, 18);
            this.ckbSimpleExplanation.TabIndex = 3;
            this.ckbSimpleExplanation.Text = "簡易説明";
            this.ckbSimpleExplanation.UseVisualStyleBackColor = true;
            this.ckbSimpleExplanation.CheckedChanged += new System.EventHandler(this.ViewItem_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 14);
            this.label8.TabIndex = 2;
            this.label8.Text = "※ 価格";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 14);
            this.label7.TabIndex = 1;
            this.label7.Text = "※ 品名";
            // 
            // btnItemFreeMaster
            // 
            this.btnItemFreeMaster.Location = new System.Drawing.Point(219, 136);
            this.btnItemFreeMaster.Name = "btnItemFreeMaster";
            this.btnItemFreeMaster.Size = new System.Drawing.Size(114, 27);
            this.btnItemFreeMaster.TabIndex = 3;
            this.btnItemFreeMaster.Text = "任意項目マスタ";
            this.btnItemFreeMaster.UseVisualStyleBackColor = true;
            this.btnItemFreeMaster.Click += new System.EventHandler(this.btnItemFreeMaster_Click);
            // 
            // rdbThumbnailSmallNum
            // 
            this.rdbThumbnailSmallNum.AutoSize = true;
            this.rdbThumbnailSmallNum.Enabled = false;
            this.rdbThumbnailSmallNum.Location = new System.Drawing.Point(19, 90);
            this.rdbThumbnailSmallNum.Name = "rdbThumbnailSmallNum";
            this.rdbThumbnailSmallNum.Size = new System.Drawing.Size(263, 18);
            this.rdbThumbnailSmallNum.TabIndex = 2;
            this.rdbThumbnailSmallNum.Text = "サムネイル小  １つ～最大５つまで選択可能";
            this.rdbThumbnailSmallNum.UseVisualStyleBackColor = true;
            // 
            // rdbThumbnailMiddleNum
            // 
            this.rdbThumbnailMiddleNum.AutoSize = true;
            this.rdbThumbnailMiddleNum.Enabled = false;
            this.rdbThumbnailMiddleNum.Location = new System.Drawing.Point(19, 66);
            this.rdbThumbnailMiddleNum.Name = "rdbThumbnailMiddleNum";
            this.rdbThumbnailMiddleNum.Size = new System.Drawing.Size(263, 18);
            this.rdbThumbnailMiddleNum.TabIndex = 1;
            this.rdbThumbnailMiddleNum.Text = "サムネイル中  １つ～最大３つまで選択可能";
            this.rdbThumbnailMiddleNum.UseVisualStyleBackColor = true;
            // 
            // rdbThumbnailLargeNum
            // 
            this.rdbThumbnailLargeNum.AutoSize = true;
            this.rdbThumbnailLargeNum.Checked = true;
            this.rdbThumbnailLargeNum.Location = new System.Drawing.Point(19, 42);
            this.rdbThumbnailLargeNum.Name = "rdbThumbnailLargeNum";
            this.rdbThumbnailLargeNum.Size = new System.Drawing.Size(217, 18);
            this.rdbThumbnailLargeNum.TabIndex = 0;
            this.rdbThumbnailLargeNum.TabStop = true;
            this.rdbThumbnailLargeNum.Text = "サムネイル大  １つ～全て選択可能";
            this.rdbThumbnailLargeNum.UseVisualStyleBackColor = true;
            // 
            // ultraTabControl1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraTabControl1.Appearance = appearance1;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(200, 100);
            this.ultraTabControl1.TabIndex = 0;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(196, 77);
            // 
            // btnSetting
            // 
            this.btnSetting.Location = new System.Drawing.Point(401, 659);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(80, 27);
            this.btnSetting.TabIndex = 1;
            this.btnSetting.Text = "設定保存";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(487, 659);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // utcItemSaleViewSetting
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.utcItemSaleViewSetting.Appearance = appearance2;
            this.utcItemSaleViewSetting.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utcItemSaleViewSetting.Controls.Add(this.ultraTabPageControl1);
            this.utcItemSaleViewSetting.Controls.Add(this.ultraTabPageControl2);
            this.utcItemSaleViewSetting.Controls.Add(this.ultraTabPageControl3);
            this.utcItemSaleViewSetting.Location = new System.Drawing.Point(8, 12);
            this.utcItemSaleViewSetting.Name = "utcItemSaleViewSetting";
            this.utcItemSaleViewSetting.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utcItemSaleViewSetting.Size = new System.Drawing.Size(561, 641);
            this.utcItemSaleViewSetting.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "サムネイルサイズ選択";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "表示項目設定１";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "表示項目設定２";
            this.utcItemSaleViewSetting.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(557, 615);
            // 
            // simpleComment1
            // 
            this.simpleComment1.AutoSize = true;
            this.simpleComment1.BackColor = System.Drawing.Color.Transparent;
            this.simpleComment1.Comment = "商品販売用表示項目を設定します。";
            this.simpleComment1.CommentFont = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.simpleComment1.CommentForeColor = System.Drawing.SystemColors.ControlText;
            this.simpleComment1.IconAlign = SHARP.Advance.Win.UserControls.SimpleComment.IMAGE_ALIGN.LEFT;
            this.simpleComment1.IconImage = ((System.Drawing.Image)(resources.GetObject("simpleComment1.IconImage")));
            this.simpleComment1.Location = new System.Drawing.Point(10, 661);
            this.simpleComment1.Name = "simpleComment1";
            this.simpleComment1.Size = new System.Drawing.Size(245, 22);
            this.simpleComment1.TabIndex = 3;
            // 
            // P0205
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(579, 698);
            this.Controls.Add(this.simpleComment1);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.utcItemSaleViewSetting);
            this.Name = "P0205";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品販売用表示項目設定";
            this.Load += new System.EventHandler(this.P0205_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utcItemSaleViewSetting)).EndInit();
            this.utcItemSaleViewSetting.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Button btnCancel;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcItemSaleViewSetting;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.RadioButton rdbThumbnailSmall;
        private System.Windows.Forms.RadioButton rdbThumbnailMiddle;
        private System.Windows.Forms.RadioButton rdbThumbnailLarge;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private SHARP.Advance.Win.UserControls.FilePathButton fpbHeaderImage;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdbPageSearchUnAvailable;
        private System.Windows.Forms.RadioButton rdbPageSearchAvailable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbFooterComment;
        private System.Windows.Forms.TextBox txbHeaderComment;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdbInitialImageUnAvailable;
        private System.Windows.Forms.RadioButton rdbInitialImageAvailable;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox ckbAll;
        private System.Windows.Forms.CheckBox ckbArbitraryItem8;
        private System.Windows.Forms.CheckBox ckbArbitraryItem7;
        private System.Windows.Forms.CheckBox ckbArbitraryItem6;
        private System.Windows.Forms.CheckBox ckbArbitraryItem5;
        private System.Windows.Forms.CheckBox ckbArbitraryItem4;
        private System.Windows.Forms.CheckBox ckbArbitraryItem3;
        private System.Windows.Forms.CheckBox ckbArbitraryItem2;
        private System.Windows.Forms.CheckBox ckbArbitraryItem1;
        private System.Windows.Forms.CheckBox ckbPublishingTerm;
        private System.Windows.Forms.CheckBox ckbExplanation;
        private System.Windows.Forms.CheckBox ckbSimpleExplanation;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnItemFreeMaster;
        private System.Windows.Forms.RadioButton rdbThumbnailSmallNum;
        private System.Windows.Forms.RadioButton rdbThumbnailMiddleNum;
        private System.Windows.Forms.RadioButton rdbThumbnailLargeNum;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private SHARP.Advance.Win.UserControls.SimpleComment simpleComment1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
    }
}
