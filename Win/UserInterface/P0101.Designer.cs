namespace SHARP.Advance.Win.UserInterface
{
    partial class P0101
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P0101));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnArea = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.hicLayout = new SHARP.Advance.Win.UserControls.HelpIcon();
            this.pnlLayout01 = new System.Windows.Forms.Panel();
            this.pcbLayout01 = new System.Windows.Forms.PictureBox();
            this.pnlLayout02 = new System.Windows.Forms.Panel();
            this.pcbLayout02 = new System.Windows.Forms.PictureBox();
            this.pnlLayout03 = new System.Windows.Forms.Panel();
            this.pcbLayout03 = new System.Windows.Forms.PictureBox();
            this.pnlLayout04 = new System.Windows.Forms.Panel();
            this.pcbLayout04 = new System.Windows.Forms.PictureBox();
            this.pnlLayout05 = new System.Windows.Forms.Panel();
            this.pcbLayout05 = new System.Windows.Forms.PictureBox();
            this.pnlLayout06 = new System.Windows.Forms.Panel();
            this.pcbLayout06 = new System.Windows.Forms.PictureBox();
            this.pnlLayout07 = new System.Windows.Forms.Panel();
            this.pcbLayout07 = new System.Windows.Forms.PictureBox();
            this.pnlLayout08 = new System.Windows.Forms.Panel();
            this.pcbLayout08 = new System.Windows.Forms.PictureBox();
            this.pnlLayout16 = new System.Windows.Forms.Panel();
            this.pcbLayout16 = new System.Windows.Forms.PictureBox();
            this.pnlLayout15 = new System.Windows.Forms.Panel();
            this.pcbLayout15 = new System.Windows.Forms.PictureBox();
            this.pnlLayout14 = new System.Windows.Forms.Panel();
            this.pcbLayout14 = new System.Windows.Forms.PictureBox();
            this.pnlLayout13 = new System.Windows.Forms.Panel();
            this.pcbLayout13 = new System.Windows.Forms.PictureBox();
            this.pnlLayout12 = new System.Windows.Forms.Panel();
            this.pcbLayout12 = new System.Windows.Forms.PictureBox();
            this.pnlLayout11 = new System.Windows.Forms.Panel();
            this.pcbLayout11 = new System.Windows.Forms.PictureBox();
            this.pnlLayout10 = new System.Windows.Forms.Panel();
            this.pcbLayout10 = new System.Windows.Forms.PictureBox();
            this.pnlLayout09 = new System.Windows.Forms.Panel();
            this.pcbLayout09 = new System.Windows.Forms.PictureBox();
            this.pnlLayout24 = new System.Windows.Forms.Panel();
            this.pcbLayout24 = new System.Windows.Forms.PictureBox();
            this.pnlLayout23 = new System.Windows.Forms.Panel();
            this.pcbLayout23 = new System.Windows.Forms.PictureBox();
            this.pnlLayout22 = new System.Windows.Forms.Panel();
            this.pcbLayout22 = new System.Windows.Forms.PictureBox();
            this.pnlLayout21 = new System.Windows.Forms.Panel();
            this.pcbLayout21 = new System.Windows.Forms.PictureBox();
            this.pnlLayout20 = new System.Windows.Forms.Panel();
            this.pcbLayout20 = new System.Windows.Forms.PictureBox();
            this.pnlLayout19 = new System.Windows.Forms.Panel();
            this.pcbLayout19 = new System.Windows.Forms.PictureBox();
            this.pnlLayout18 = new System.Windows.Forms.Panel();
            this.pcbLayout18 = new System.Windows.Forms.PictureBox();
            this.pnlLayout17 = new System.Windows.Forms.Panel();
            this.pcbLayout17 = new System.Windows.Forms.PictureBox();
            this.pnlLayout32 = new System.Windows.Forms.Panel();
            this.pcbLayout32 = new System.Windows.Forms.PictureBox();
            this.pnlLayout31 = new System.Windows.Forms.Panel();
            this.pcbLayout31 = new System.Windows.Forms.PictureBox();
            this.pnlLayout30 = new System.Windows.Forms.Panel();
            this.pcbLayout30 = new System.Windows.Forms.PictureBox();
            this.pnlLayout29 = new System.Windows.Forms.Panel();
            this.pcbLayout29 = new System.Windows.Forms.PictureBox();
            this.pnlLayout28 = new System.Windows.Forms.Panel();
            this.pcbLayout28 = new System.Windows.Forms.PictureBox();
            this.pnlLayout27 = new System.Windows.Forms.Panel();
            this.pcbLayout27 = new System.Windows.Forms.PictureBox();
            this.pnlLayout26 = new System.Windows.Forms.Panel();
            this.pcbLayout26 = new System.Windows.Forms.PictureBox();
            this.pnlLayout25 = new System.Windows.Forms.Panel();
            this.pcbLayout25 = new System.Windows.Forms.PictureBox();
            this.pnlLayout40 = new System.Windows.Forms.Panel();
            this.pcbLayout40 = new System.Windows.Forms.PictureBox();
            this.pnlLayout39 = new System.Windows.Forms.Panel();
            this.pcbLayout39 = new System.Windows.Forms.PictureBox();
            this.pnlLayout38 = new System.Windows.Forms.Panel();
            this.pcbLayout38 = new System.Windows.Forms.PictureBox();
            this.pnlLayout37 = new System.Windows.Forms.Panel();
            this.pcbLayout37 = new System.Windows.Forms.PictureBox();
            this.pnlLayout36 = new System.Windows.Forms.Panel();
            this.pcbLayout36 = new System.Windows.Forms.PictureBox();
            this.pnlLayout35 = new System.Windows.Forms.Panel();
            this.pcbLayout35 = new System.Windows.Forms.PictureBox();
            this.pnlLayout34 = new System.Windows.Forms.Panel();
            this.pcbLayout34 = new System.Windows.Forms.PictureBox();
            this.pnlLayout33 = new System.Windows.Forms.Panel();
            this.pcbLayout33 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pcbSample = new System.Windows.Forms.PictureBox();
            this.simpleComment1 = new SHARP.Advance.Win.UserControls.SimpleComment();
            this.pnlLayout01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout01)).BeginInit();
            this.pnlLayout02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout02)).BeginInit();
            this.pnlLayout03.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout03)).BeginInit();
            this.pnlLayout04.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout04)).BeginInit();
            this.pnlLayout05.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout05)).BeginInit();
            this.pnlLayout06.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout06)).BeginInit();
            this.pnlLayout07.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout07)).BeginInit();
            this.pnlLayout08.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout08)).BeginInit();
            this.pnlLayout16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout16)).BeginInit();
            this.pnlLayout15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout15)).BeginInit();
            this.pnlLayout14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout14)).BeginInit();
            this.pnlLayout13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout13)).BeginInit();
            this.pnlLayout12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout12)).BeginInit();
            this.pnlLayout11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout11)).BeginInit();
            this.pnlLayout10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout10)).BeginInit();
            this.pnlLayout09.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout09)).BeginInit();
            this.pnlLayout24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout24)).BeginInit();
            this.pnlLayout23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout23)).BeginInit();
            this.pnlLayout22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout22)).BeginInit();
            this.pnlLayout21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout21)).BeginInit();
            this.pnlLayout20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout20)).BeginInit();
            this.pnlLayout19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout19)).BeginInit();
            this.pnlLayout18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout18)).BeginInit();
            this.pnlLayout17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout17)).BeginInit();
            this.pnlLayout32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout32)).BeginInit();
            this.pnlLayout31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout31)).BeginInit();
            this.pnlLayout30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout30)).BeginInit();
            this.pnlLayout29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout29)).BeginInit();
            this.pnlLayout28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout28)).BeginInit();
            this.pnlLayout27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout27)).BeginInit();
            this.pnlLayout26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout26)).BeginInit();
            this.pnlLayout25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout25)).BeginInit();
            this.pnlLayout40.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout40)).BeginInit();
            this.pnlLayout39.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout39)).BeginInit();
            this.pnlLayout38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout38)).BeginInit();
            this.pnlLayout37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout37)).BeginInit();
            this.pnlLayout36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout36)).BeginInit();
            this.pnlLayout35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout35)).BeginInit();
            this.pnlLayout34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout34)).BeginInit();
            this.pnlLayout33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbSample)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(633, 537);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 27);
            this.btnOK.TabIndex = 44;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(719, 537);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 45;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnArea
            // 
            this.btnArea.Location = new System.Drawing.Point(689, 8);
            this.btnArea.Name = "btnArea";
            this.btnArea.Size = new System.Drawing.Size(110, 27);
            this.btnArea.TabIndex = 2;
            this.btnArea.Text = "エリア別に設定";
            this.btnArea.UseVisualStyleBackColor = true;
            this.btnArea.Click += new System.EventHandler(this.btnArea_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "レイアウトの選択";
            // 
            // hicLayout
            // 
            this.hicLayout.BackColor = System.Drawing.Color.Transparent;
            this.hicLayout.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hicLayout.HelpFilePath = null;
            this.hicLayout.Location = new System.Drawing.Point(118, 14);
            this.hicLayout.Name = "hicLayout";
            this.hicLayout.Size = new System.Drawing.Size(21, 21);
            this.hicLayout.TabIndex = 1;
            // 
            // pnlLayout01
            // 
            this.pnlLayout01.Controls.Add(this.pcbLayout01);
            this.pnlLayout01.Location = new System.Drawing.Point(12, 44);
            this.pnlLayout01.Name = "pnlLayout01";
            this.pnlLayout01.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout01.TabIndex = 3;
            this.pnlLayout01.Tag = "1";
            this.pnlLayout01.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout01.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout01.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout01.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout01
            // 
            this.pcbLayout01.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout01;
            this.pcbLayout01.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout01.Name = "pcbLayout01";
            this.pcbLayout01.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout01.TabIndex = 0;
            this.pcbLayout01.TabStop = false;
            this.pcbLayout01.Tag = "1";
            this.pcbLayout01.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout01.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout01.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout01.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout02
            // 
            this.pnlLayout02.Controls.Add(this.pcbLayout02);
            this.pnlLayout02.Location = new System.Drawing.Point(89, 44);
            this.pnlLayout02.Name = "pnlLayout02";
            this.pnlLayout02.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout02.TabIndex = 4;
            this.pnlLayout02.Tag = "2";
            this.pnlLayout02.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout02.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout02.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout02.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout02
            // 
            this.pcbLayout02.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout02;
            this.pcbLayout02.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout02.Name = "pcbLayout02";
            this.pcbLayout02.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout02.TabIndex = 0;
            this.pcbLayout02.TabStop = false;
            this.pcbLayout02.Tag = "2";
            this.pcbLayout02.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout02.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout02.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout02.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout03
            // 
            this.pnlLayout03.Controls.Add(this.pcbLayout03);
            this.pnlLayout03.Location = new System.Drawing.Point(166, 44);
            this.pnlLayout03.Name = "pnlLayout03";
            this.pnlLayout03.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout03.TabIndex = 5;
            this.pnlLayout03.Tag = "3";
            this.pnlLayout03.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout03.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout03.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout03.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout03
            // 
            this.pcbLayout03.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout03;
            this.pcbLayout03.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout03.Name = "pcbLayout03";
            this.pcbLayout03.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout03.TabIndex = 0;
            this.pcbLayout03.TabStop = false;
            this.pcbLayout03.Tag = "3";
            this.pcbLayout03.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout03.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout03.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout03.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout04
            // 
            this.pnlLayout04.Controls.Add(this.pcbLayout04);
            this.pnlLayout04.Location = new System.Drawing.Point(243, 44);
            this.pnlLayout04.Name = "pnlLayout04";
            this.pnlLayout04.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout04.TabIndex = 6;
            this.pnlLayout04.Tag = "4";
            this.pnlLayout04.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout04.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout04.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout04.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout04
            // 
            this.pcbLayout04.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout04;
            this.pcbLayout04.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout04.Name = "pcbLayout04";
            this.pcbLayout04.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout04.TabIndex = 0;
            this.pcbLayout04.TabStop = false;
            this.pcbLayout04.Tag = "4";
            this.pcbLayout04.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout04.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout04.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout04.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout05
            // 
            this.pnlLayout05.Controls.Add(this.pcbLayout05);
            this.pnlLayout05.Location = new System.Drawing.Point(320, 44);
            this.pnlLayout05.Name = "pnlLayout05";
            this.pnlLayout05.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout05.TabIndex = 7;
            this.pnlLayout05.Tag = "5";
            this.pnlLayout05.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout05.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout05.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout05.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout05
            // 
            this.pcbLayout05.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout05;
            this.pcbLayout05.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout05.Name = "pcbLayout05";
            this.pcbLayout05.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout05.TabIndex = 0;
            this.pcbLayout05.TabStop = false;
            this.pcbLayout05.Tag = "5";
            this.pcbLayout05.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout05.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout05.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout05.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout06
            // 
            this.pnlLayout06.Controls.Add(this.pcbLayout06);
            this.pnlLayout06.Location = new System.Drawing.Point(397, 44);
            this.pnlLayout06.Name = "pnlLayout06";
            this.pnlLayout06.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout06.TabIndex = 8;
            this.pnlLayout06.Tag = "6";
            this.pnlLayout06.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout06.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout06.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout06.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout06
            // 
            this.pcbLayout06.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout06;
            this.pcbLayout06.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout06.Name = "pcbLayout06";
            this.pcbLayout06.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout06.TabIndex = 0;
            this.pcbLayout06.TabStop = false;
            this.pcbLayout06.Tag = "6";
            this.pcbLayout06.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout06.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout06.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout06.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout07
            // 
            this.pnlLayout07.Controls.Add(this.pcbLayout07);
            this.pnlLayout07.Location = new System.Drawing.Point(474, 44);
            this.pnlLayout07.Name = "pnlLayout07";
            this.pnlLayout07.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout07.TabIndex = 9;
            this.pnlLayout07.Tag = "7";
            this.pnlLayout07.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout07.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout07.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout07.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout07
            // 
            this.pcbLayout07.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout07;
            this.pcbLayout07.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout07.Name = "pcbLayout07";
            this.pcbLayout07.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout07.TabIndex = 0;
            this.pcbLayout07.TabStop = false;
            this.pcbLayout07.Tag = "7";
            this.pcbLayout07.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout07.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout07.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout07.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout08
            // 
            this.pnlLayout08.Controls.Add(this.pcbLayout08);
            this.pnlLayout08.Location = new System.Drawing.Point(551, 44);
            this.pnlLayout08.Name = "pnlLayout08";
            this.pnlLayout08.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout08.TabIndex = 10;
            this.pnlLayout08.Tag = "8";
            this.pnlLayout08.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout08.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout08.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout08.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout08
            // 
            this.pcbLayout08.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout08;
            this.pcbLayout08.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout08.Name = "pcbLayout08";
            this.pcbLayout08.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout08.TabIndex = 0;
            this.pcbLayout08.TabStop = false;
            this.pcbLayout08.Tag = "8";
            this.pcbLayout08.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout08.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout08.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout08.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout16
            // 
            this.pnlLayout16.Controls.Add(this.pcbLayout16);
            this.pnlLayout16.Location = new System.Drawing.Point(551, 139);
            this.pnlLayout16.Name = "pnlLayout16";
            this.pnlLayout16.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout16.TabIndex = 19;
            this.pnlLayout16.Tag = "16";
            this.pnlLayout16.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout16.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout16.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout16.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout16
            // 
            this.pcbLayout16.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout16;
            this.pcbLayout16.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout16.Name = "pcbLayout16";
            this.pcbLayout16.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout16.TabIndex = 0;
            this.pcbLayout16.TabStop = false;
            this.pcbLayout16.Tag = "16";
            this.pcbLayout16.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout16.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout16.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout16.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout15
            // 
            this.pnlLayout15.Controls.Add(this.pcbLayout15);
            this.pnlLayout15.Location = new System.Drawing.Point(474, 139);
            this.pnlLayout15.Name = "pnlLayout15";
            this.pnlLayout15.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout15.TabIndex = 18;
            this.pnlLayout15.Tag = "15";
            this.pnlLayout15.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout15.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout15.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout15.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout15
            // 
            this.pcbLayout15.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout15;
            this.pcbLayout15.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout15.Name = "pcbLayout15";
            this.pcbLayout15.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout15.TabIndex = 0;
            this.pcbLayout15.TabStop = false;
            this.pcbLayout15.Tag = "15";
            this.pcbLayout15.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout15.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout15.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout15.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout14
            // 
            this.pnlLayout14.Controls.Add(this.pcbLayout14);
            this.pnlLayout14.Location = new System.Drawing.Point(397, 139);
            this.pnlLayout14.Name = "pnlLayout14";
            this.pnlLayout14.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout14.TabIndex = 17;
            this.pnlLayout14.Tag = "14";
            this.pnlLayout14.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout14.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout14.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout14.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout14
            // 
            this.pcbLayout14.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout14;
            this.pcbLayout14.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout14.Name = "pcbLayout14";
            this.pcbLayout14.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout14.TabIndex = 0;
            this.pcbLayout14.TabStop = false;
            this.pcbLayout14.Tag = "14";
            this.pcbLayout14.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout14.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout14.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout14.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout13
            // 
            this.pnlLayout13.Controls.Add(this.pcbLayout13);
            this.pnlLayout13.Location = new System.Drawing.Point(320, 139);
            this.pnlLayout13.Name = "pnlLayout13";
            this.pnlLayout13.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout13.TabIndex = 16;
            this.pnlLayout13.Tag = "13";
            this.pnlLayout13.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout13.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout13.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout13.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout13
            // 
            this.pcbLayout13.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout13;
            this.pcbLayout13.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout13.Name = "pcbLayout13";
            this.pcbLayout13.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout13.TabIndex = 0;
            this.pcbLayout13.TabStop = false;
            this.pcbLayout13.Tag = "13";
            this.pcbLayout13.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout13.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout13.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout13.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout12
            // 
            this.pnlLayout12.Controls.Add(this.pcbLayout12);
            this.pnlLayout12.Location = new System.Drawing.Point(243, 139);
            this.pnlLayout12.Name = "pnlLayout12";
            this.pnlLayout12.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout12.TabIndex = 15;
            this.pnlLayout12.Tag = "12";
            this.pnlLayout12.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout12.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout12.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout12.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout12
            // 
            this.pcbLayout12.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout12;
            this.pcbLayout12.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout12.Name = "pcbLayout12";
            this.pcbLayout12.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout12.TabIndex = 0;
            this.pcbLayout12.TabStop = false;
            this.pcbLayout12.Tag = "12";
            this.pcbLayout12.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout12.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout12.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout12.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout11
            // 
            this.pnlLayout11.Controls.Add(this.pcbLayout11);
            this.pnlLayout11.Location = new System.Drawing.Point(166, 139);
            this.pnlLayout11.Name = "pnlLayout11";
            this.pnlLayout11.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout11.TabIndex = 14;
            this.pnlLayout11.Tag = "11";
            this.pnlLayout11.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout11.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout11.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout11.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout11
            // 
            this.pcbLayout11.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout11;
            this.pcbLayout11.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout11.Name = "pcbLayout11";
            this.pcbLayout11.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout11.TabIndex = 0;
            this.pcbLayout11.TabStop = false;
            this.pcbLayout11.Tag = "11";
            this.pcbLayout11.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout11.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout11.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout11.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout10
            // 
            this.pnlLayout10.Controls.Add(this.pcbLayout10);
            this.pnlLayout10.Location = new System.Drawing.Point(89, 139);
            this.pnlLayout10.Name = "pnlLayout10";
            this.pnlLayout10.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout10.TabIndex = 13;
            this.pnlLayout10.Tag = "10";
            this.pnlLayout10.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout10.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout10.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout10.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout10
            // 
            this.pcbLayout10.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout10;
            this.pcbLayout10.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout10.Name = "pcbLayout10";
            this.pcbLayout10.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout10.TabIndex = 0;
            this.pcbLayout10.TabStop = false;
            this.pcbLayout10.Tag = "10";
            this.pcbLayout10.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout10.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout10.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout10.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout09
            // 
            this.pnlLayout09.Controls.Add(this.pcbLayout09);
            this.pnlLayout09.Location = new System.Drawing.Point(12, 139);
            this.pnlLayout09.Name = "pnlLayout09";
            this.pnlLayout09.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout09.TabIndex = 12;
            this.pnlLayout09.Tag = "9";
            this.pnlLayout09.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout09.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout09.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout09.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout09
            // 
            this.pcbLayout09.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout09;
            this.pcbLayout09.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout09.Name = "pcbLayout09";
            this.pcbLayout09.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout09.TabIndex = 0;
            this.pcbLayout09.TabStop = false;
            this.pcbLayout09.Tag = "9";
            this.pcbLayout09.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout09.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout09.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout09.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout24
            // 
            this.pnlLayout24.Controls.Add(this.pcbLayout24);
            this.pnlLayout24.Location = new System.Drawing.Point(551, 234);
            this.pnlLayout24.Name = "pnlLayout24";
            this.pnlLayout24.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout24.TabIndex = 27;
            this.pnlLayout24.Tag = "24";
            this.pnlLayout24.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout24.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout24.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout24.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout24
            // 
            this.pcbLayout24.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout24;
            this.pcbLayout24.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout24.Name = "pcbLayout24";
            this.pcbLayout24.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout24.TabIndex = 0;
            this.pcbLayout24.TabStop = false;
            this.pcbLayout24.Tag = "24";
            this.pcbLayout24.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout24.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout24.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout24.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout23
            // 
            this.pnlLayout23.Controls.Add(this.pcbLayout23);
            this.pnlLayout23.Location = new System.Drawing.Point(474, 234);
            this.pnlLayout23.Name = "pnlLayout23";
            this.pnlLayout23.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout23.TabIndex = 26;
            this.pnlLayout23.Tag = "23";
            this.pnlLayout23.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout23.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout23.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout23.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout23
            // 
            this.pcbLayout23.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout23;
            this.pcbLayout23.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout23.Name = "pcbLayout23";
            this.pcbLayout23.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout23.TabIndex = 0;
            this.pcbLayout23.TabStop = false;
            this.pcbLayout23.Tag = "23";
            this.pcbLayout23.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout23.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout23.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout23.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout22
            // 
            this.pnlLayout22.Controls.Add(this.pcbLayout22);
            this.pnlLayout22.Location = new System.Drawing.Point(397, 234);
            this.pnlLayout22.Name = "pnlLayout22";
            this.pnlLayout22.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout22.TabIndex = 25;
            this.pnlLayout22.Tag = "22";
            this.pnlLayout22.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout22.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout22.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout22.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout22
            // 
            this.pcbLayout22.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout22;
            this.pcbLayout22.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout22.Name = "pcbLayout22";
            this.pcbLayout22.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout22.TabIndex = 0;
            this.pcbLayout22.TabStop = false;
            this.pcbLayout22.Tag = "22";
            this.pcbLayout22.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout22.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout22.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout22.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout21
            // 
            this.pnlLayout21.Controls.Add(this.pcbLayout21);
            this.pnlLayout21.Location = new System.Drawing.Point(320, 234);
            this.pnlLayout21.Name = "pnlLayout21";
            this.pnlLayout21.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout21.TabIndex = 24;
            this.pnlLayout21.Tag = "21";
            this.pnlLayout21.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout21.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout21.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout21.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout21
            // 
            this.pcbLayout21.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout21;
            this.pcbLayout21.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout21.Name = "pcbLayout21";
            this.pcbLayout21.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout21.TabIndex = 0;
            this.pcbLayout21.TabStop = false;
            this.pcbLayout21.Tag = "21";
            this.pcbLayout21.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout21.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout21.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout21.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout20
            // 
            this.pnlLayout20.Controls.Add(this.pcbLayout20);
            this.pnlLayout20.Location = new System.Drawing.Point(243, 234);
            this.pnlLayout20.Name = "pnlLayout20";
            this.pnlLayout20.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout20.TabIndex = 23;
            this.pnlLayout20.Tag = "20";
            this.pnlLayout20.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout20.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout20.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout20.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout20
            // 
            this.pcbLayout20.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout20;
            this.pcbLayout20.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout20.Name = "pcbLayout20";
            this.pcbLayout20.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout20.TabIndex = 0;
            this.pcbLayout20.TabStop = false;
            this.pcbLayout20.Tag = "20";
            this.pcbLayout20.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout20.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout20.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout20.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout19
            // 
            this.pnlLayout19.Controls.Add(this.pcbLayout19);
            this.pnlLayout19.Location = new System.Drawing.Point(166, 234);
            this.pnlLayout19.Name = "pnlLayout19";
            this.pnlLayout19.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout19.TabIndex = 22;
            this.pnlLayout19.Tag = "19";
            this.pnlLayout19.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout19.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout19.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout19.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout19
            // 
            this.pcbLayout19.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout19;
            this.pcbLayout19.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout19.Name = "pcbLayout19";
            this.pcbLayout19.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout19.TabIndex = 0;
            this.pcbLayout19.TabStop = false;
            this.pcbLayout19.Tag = "19";
            this.pcbLayout19.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout19.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout19.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout19.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout18
            // 
            this.pnlLayout18.Controls.Add(this.pcbLayout18);
            this.pnlLayout18.Location = new System.Drawing.Point(89, 234);
            this.pnlLayout18.Name = "pnlLayout18";
            this.pnlLayout18.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout18.TabIndex = 21;
            this.pnlLayout18.Tag = "18";
            this.pnlLayout18.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout18.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout18.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout18.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout18
            // 
            this.pcbLayout18.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout18;
            this.pcbLayout18.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout18.Name = "pcbLayout18";
            this.pcbLayout18.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout18.TabIndex = 0;
            this.pcbLayout18.TabStop = false;
            this.pcbLayout18.Tag = "18";
            this.pcbLayout18.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout18.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout18.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout18.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout17
            // 
            this.pnlLayout17.Controls.Add(this.pcbLayout17);
            this.pnlLayout17.Location = new System.Drawing.Point(12, 234);
            this.pnlLayout17.Name = "pnlLayout17";
            this.pnlLayout17.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout17.TabIndex = 20;
            this.pnlLayout17.Tag = "17";
            this.pnlLayout17.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout17.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout17.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout17.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout17
            // 
            this.pcbLayout17.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout17;
            this.pcbLayout17.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout17.Name = "pcbLayout17";
            this.pcbLayout17.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout17.TabIndex = 0;
            this.pcbLayout17.TabStop = false;
            this.pcbLayout17.Tag = "17";
            this.pcbLayout17.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout17.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout17.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout17.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout32
            // 
            this.pnlLayout32.Controls.Add(this.pcbLayout32);
            this.pnlLayout32.Location = new System.Drawing.Point(551, 329);
            this.pnlLayout32.Name = "pnlLayout32";
            this.pnlLayout32.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout32.TabIndex = 35;
            this.pnlLayout32.Tag = "32";
            this.pnlLayout32.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout32.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout32.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout32.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout32
            // 
            this.pcbLayout32.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout32;
            this.pcbLayout32.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout32.Name = "pcbLayout32";
            this.pcbLayout32.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout32.TabIndex = 0;
            this.pcbLayout32.TabStop = false;
            this.pcbLayout32.Tag = "32";
            this.pcbLayout32.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout32.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout32.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout32.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout31
            // 
            this.pnlLayout31.Controls.Add(this.pcbLayout31);
            this.pnlLayout31.Location = new System.Drawing.Point(474, 329);
            this.pnlLayout31.Name = "pnlLayout31";
            this.pnlLayout31.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout31.TabIndex = 34;
            this.pnlLayout31.Tag = "31";
            this.pnlLayout31.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout31.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout31.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout31.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout31
            // 
            this.pcbLayout31.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout31;
            this.pcbLayout31.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout31.Name = "pcbLayout31";
            this.pcbLayout31.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout31.TabIndex = 0;
            this.pcbLayout31.TabStop = false;
            this.pcbLayout31.Tag = "31";
            this.pcbLayout31.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout31.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout31.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout31.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout30
            // 
            this.pnlLayout30.Controls.Add(this.pcbLayout30);
            this.pnlLayout30.Location = new System.Drawing.Point(397, 329);
            this.pnlLayout30.Name = "pnlLayout30";
            this.pnlLayout30.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout30.TabIndex = 33;
            this.pnlLayout30.Tag = "30";
            this.pnlLayout30.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout30.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout30.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout30.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout30
            // 
            this.pcbLayout30.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout30;
            this.pcbLayout30.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout30.Name = "pcbLayout30";
            this.pcbLayout30.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout30.TabIndex = 0;
            this.pcbLayout30.TabStop = false;
            this.pcbLayout30.Tag = "30";
            this.pcbLayout30.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout30.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout30.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout30.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout29
            // 
            this.pnlLayout29.Controls.Add(this.pcbLayout29);
            this.pnlLayout29.Location = new System.Drawing.Point(320, 329);
            this.pnlLayout29.Name = "pnlLayout29";
            this.pnlLayout29.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout29.TabIndex = 32;
            this.pnlLayout29.Tag = "29";
            this.pnlLayout29.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout29.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout29.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout29.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout29
            // 
            this.pcbLayout29.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout29;
            this.pcbLayout29.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout29.Name = "pcbLayout29";
            this.pcbLayout29.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout29.TabIndex = 0;
            this.pcbLayout29.TabStop = false;
            this.pcbLayout29.Tag = "29";
            this.pcbLayout29.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout29.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout29.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout29.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout28
            // 
            this.pnlLayout28.Controls.Add(this.pcbLayout28);
            this.pnlLayout28.Location = new System.Drawing.Point(243, 329);
            this.pnlLayout28.Name = "pnlLayout28";
            this.pnlLayout28.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout28.TabIndex = 31;
            this.pnlLayout28.Tag = "28";
            this.pnlLayout28.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout28.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout28.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout28.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout28
            // 
            this.pcbLayout28.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout28;
            this.pcbLayout28.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout28.Name = "pcbLayout28";
            this.pcbLayout28.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout28.TabIndex = 0;
            this.pcbLayout28.TabStop = false;
            this.pcbLayout28.Tag = "28";
            this.pcbLayout28.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout28.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout28.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout28.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout27
            // 
            this.pnlLayout27.Controls.Add(this.pcbLayout27);
            this.pnlLayout27.Location = new System.Drawing.Point(166, 329);
            this.pnlLayout27.Name = "pnlLayout27";
            this.pnlLayout27.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout27.TabIndex = 30;
            this.pnlLayout27.Tag = "27";
            this.pnlLayout27.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout27.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout27.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout27.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout27
            // 
            this.pcbLayout27.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout27;
            this.pcbLayout27.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout27.Name = "pcbLayout27";
            this.pcbLayout27.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout27.TabIndex = 0;
            this.pcbLayout27.TabStop = false;
            this.pcbLayout27.Tag = "27";
            this.pcbLayout27.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout27.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout27.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout27.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout26
            // 
            this.pnlLayout26.Controls.Add(this.pcbLayout26);
            this.pnlLayout26.Location = new System.Drawing.Point(89, 329);
            this.pnlLayout26.Name = "pnlLayout26";
            this.pnlLayout26.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout26.TabIndex = 29;
            this.pnlLayout26.Tag = "26";
            this.pnlLayout26.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout26.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout26.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout26.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout26
            // 
            this.pcbLayout26.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout26;
            this.pcbLayout26.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout26.Name = "pcbLayout26";
            this.pcbLayout26.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout26.TabIndex = 0;
            this.pcbLayout26.TabStop = false;
            this.pcbLayout26.Tag = "26";
            this.pcbLayout26.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout26.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout26.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout26.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout25
            // 
            this.pnlLayout25.Controls.Add(this.pcbLayout25);
            this.pnlLayout25.Location = new System.Drawing.Point(12, 329);
            this.pnlLayout25.Name = "pnlLayout25";
            this.pnlLayout25.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout25.TabIndex = 28;
            this.pnlLayout25.Tag = "25";
            this.pnlLayout25.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout25.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout25.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout25.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout25
            // 
            this.pcbLayout25.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout25;
            this.pcbLayout25.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout25.Name = "pcbLayout25";
            this.pcbLayout25.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout25.TabIndex = 0;
            this.pcbLayout25.TabStop = false;
            this.pcbLayout25.Tag = "25";
            this.pcbLayout25.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout25.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout25.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout25.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout40
            // 
            this.pnlLayout40.Controls.Add(this.pcbLayout40);
            this.pnlLayout40.Location = new System.Drawing.Point(551, 424);
            this.pnlLayout40.Name = "pnlLayout40";
            this.pnlLayout40.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout40.TabIndex = 43;
            this.pnlLayout40.Tag = "40";
            this.pnlLayout40.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout40.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout40.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout40.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout40
            // 
            this.pcbLayout40.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout40;
            this.pcbLayout40.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout40.Name = "pcbLayout40";
            this.pcbLayout40.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout40.TabIndex = 0;
            this.pcbLayout40.TabStop = false;
            this.pcbLayout40.Tag = "40";
            this.pcbLayout40.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout40.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout40.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout40.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout39
            // 
            this.pnlLayout39.Controls.Add(this.pcbLayout39);
            this.pnlLayout39.Location = new System.Drawing.Point(474, 424);
            this.pnlLayout39.Name = "pnlLayout39";
            this.pnlLayout39.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout39.TabIndex = 42;
            this.pnlLayout39.Tag = "39";
            this.pnlLayout39.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout39.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout39.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout39.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout39
            // 
            this.pcbLayout39.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout39;
            this.pcbLayout39.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout39.Name = "pcbLayout39";
            this.pcbLayout39.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout39.TabIndex = 0;
            this.pcbLayout39.TabStop = false;
            this.pcbLayout39.Tag = "39";
            this.pcbLayout39.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout39.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout39.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout39.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout38
            // 
            this.pnlLayout38.Controls.Add(this.pcbLayout38);
            this.pnlLayout38.Location = new System.Drawing.Point(397, 424);
            this.pnlLayout38.Name = "pnlLayout38";
            this.pnlLayout38.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout38.TabIndex = 41;
            this.pnlLayout38.Tag = "38";
            this.pnlLayout38.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout38.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout38.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout38.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout38
            // 
            this.pcbLayout38.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout38;
            this.pcbLayout38.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout38.Name = "pcbLayout38";
            this.pcbLayout38.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout38.TabIndex = 0;
            this.pcbLayout38.TabStop = false;
            this.pcbLayout38.Tag = "38";
            this.pcbLayout38.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout38.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout38.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout38.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout37
            // 
            this.pnlLayout37.Controls.Add(this.pcbLayout37);
            this.pnlLayout37.Location = new System.Drawing.Point(320, 424);
            this.pnlLayout37.Name = "pnlLayout37";
            this.pnlLayout37.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout37.TabIndex = 40;
            this.pnlLayout37.Tag = "37";
            this.pnlLayout37.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout37.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout37.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout37.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout37
            // 
            this.pcbLayout37.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout37;
            this.pcbLayout37.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout37.Name = "pcbLayout37";
            this.pcbLayout37.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout37.TabIndex = 0;
            this.pcbLayout37.TabStop = false;
            this.pcbLayout37.Tag = "37";
            this.pcbLayout37.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout37.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout37.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout37.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout36
            // 
            this.pnlLayout36.Controls.Add(this.pcbLayout36);
            this.pnlLayout36.Location = new System.Drawing.Point(243, 424);
            this.pnlLayout36.Name = "pnlLayout36";
            this.pnlLayout36.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout36.TabIndex = 39;
            this.pnlLayout36.Tag = "36";
            this.pnlLayout36.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout36.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout36.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout36.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout36
            // 
            this.pcbLayout36.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout36;
            this.pcbLayout36.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout36.Name = "pcbLayout36";
            this.pcbLayout36.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout36.TabIndex = 0;
            this.pcbLayout36.TabStop = false;
            this.pcbLayout36.Tag = "36";
            this.pcbLayout36.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout36.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout36.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout36.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout35
            // 
            this.pnlLayout35.Controls.Add(this.pcbLayout35);
            this.pnlLayout35.Location = new System.Drawing.Point(166, 424);
            this.pnlLayout35.Name = "pnlLayout35";
            this.pnlLayout35.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout35.TabIndex = 38;
            this.pnlLayout35.Tag = "35";
            this.pnlLayout35.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout35.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout35.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout35.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout35
            // 
            this.pcbLayout35.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout35;
            this.pcbLayout35.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout35.Name = "pcbLayout35";
            this.pcbLayout35.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout35.TabIndex = 0;
            this.pcbLayout35.TabStop = false;
            this.pcbLayout35.Tag = "35";
            this.pcbLayout35.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout35.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout35.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout35.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout34
            // 
            this.pnlLayout34.Controls.Add(this.pcbLayout34);
            this.pnlLayout34.Location = new System.Drawing.Point(89, 424);
            this.pnlLayout34.Name = "pnlLayout34";
            this.pnlLayout34.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout34.TabIndex = 37;
            this.pnlLayout34.Tag = "34";
            this.pnlLayout34.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout34.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout34.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout34.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout34
            // 
            this.pcbLayout34.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout34;
            this.pcbLayout34.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout34.Name = "pcbLayout34";
            this.pcbLayout34.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout34.TabIndex = 0;
            this.pcbLayout34.TabStop = false;
            this.pcbLayout34.Tag = "34";
            this.pcbLayout34.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout34.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout34.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout34.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pnlLayout33
            // 
            this.pnlLayout33.Controls.Add(this.pcbLayout33);
            this.pnlLayout33.Location = new System.Drawing.Point(12, 424);
            this.pnlLayout33.Name = "pnlLayout33";
            this.pnlLayout33.Size = new System.Drawing.Size(71, 89);
            this.pnlLayout33.TabIndex = 36;
            this.pnlLayout33.Tag = "33";
            this.pnlLayout33.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pnlLayout33.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pnlLayout33.Click += new System.EventHandler(this.Layout_Click);
            this.pnlLayout33.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // pcbLayout33
            // 
            this.pcbLayout33.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.layout33;
            this.pcbLayout33.Location = new System.Drawing.Point(3, 3);
            this.pcbLayout33.Name = "pcbLayout33";
            this.pcbLayout33.Size = new System.Drawing.Size(65, 83);
            this.pcbLayout33.TabIndex = 0;
            this.pcbLayout33.TabStop = false;
            this.pcbLayout33.Tag = "33";
            this.pcbLayout33.DoubleClick += new System.EventHandler(this.Layout_DoubleClick);
            this.pcbLayout33.MouseLeave += new System.EventHandler(this.ChangeBackColor_MouseLeave);
            this.pcbLayout33.Click += new System.EventHandler(this.Layout_Click);
            this.pcbLayout33.MouseEnter += new System.EventHandler(this.ChangeBackColor_MouseEnter);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(645, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(153, 14);
            this.label2.TabIndex = 11;
            this.label2.Text = "【レイアウトの見方】";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pcbSample
            // 
            this.pcbSample.Image = global::SHARP.Advance.Win.UserInterface.Properties.Resources.sample;
            this.pcbSample.Location = new System.Drawing.Point(648, 61);
            this.pcbSample.Name = "pcbSample";
            this.pcbSample.Size = new System.Drawing.Size(150, 244);
            this.pcbSample.TabIndex = 52;
            this.pcbSample.TabStop = false;
            // 
            // simpleComment1
            // 
            this.simpleComment1.AutoSize = true;
            this.simpleComment1.BackColor = System.Drawing.Color.Transparent;
            this.simpleComment1.Comment = "サイトのレイアウトを選択してください。選択したレイアウトは、設定後も変更できます。";
            this.simpleComment1.CommentFont = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.simpleComment1.CommentForeColor = System.Drawing.SystemColors.ControlText;
            this.simpleComment1.IconAlign = SHARP.Advance.Win.UserControls.SimpleComment.IMAGE_ALIGN.LEFT;
            this.simpleComment1.IconImage = ((System.Drawing.Image)(resources.GetObject("simpleComment1.IconImage")));
            this.simpleComment1.Location = new System.Drawing.Point(10, 539);
            this.simpleComment1.Name = "simpleComment1";
            this.simpleComment1.Size = new System.Drawing.Size(497, 22);
            this.simpleComment1.TabIndex = 53;
            // 
            // P0101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(811, 576);
            this.Controls.Add(this.simpleComment1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pcbSample);
            this.Controls.Add(this.pnlLayout40);
            this.Controls.Add(this.pnlLayout36);
            this.Controls.Add(this.pnlLayout39);
            this.Controls.Add(this.pnlLayout38);
            this.Controls.Add(this.pnlLayout37);
            this.Controls.Add(this.pnlLayout35);
            this.Controls.Add(this.pnlLayout34);
            this.Controls.Add(this.pnlLayout33);
            this.Controls.Add(this.pnlLayout32);
            this.Controls.Add(this.pnlLayout31);
            this.Controls.Add(this.pnlLayout30);
            this.Controls.Add(this.pnlLayout29);
            this.Controls.Add(this.pnlLayout28);
            this.Controls.Add(this.pnlLayout27);
            this.Controls.Add(this.pnlLayout26);
            this.Controls.Add(this.pnlLayout25);
            this.Controls.Add(this.pnlLayout24);
            this.Controls.Add(this.pnlLayout23);
            this.Controls.Add(this.pnlLayout22);
            this.Controls.Add(this.pnlLayout21);
            this.Controls.Add(this.pnlLayout20);
            this.Controls.Add(this.pnlLayout19);
            this.Controls.Add(this.pnlLayout18);
            this.Controls.Add(this.pnlLayout17);
            this.Controls.Add(this.pnlLayout16);
            this.Controls.Add(this.pnlLayout15);
            this.Controls.Add(this.pnlLayout14);
            this.Controls.Add(this.pnlLayout13);
            this.Controls.Add(this.pnlLayout12);
            this.Controls.Add(this.pnlLayout11);
            this.Controls.Add(this.pnlLayout10);
            this.Controls.Add(this.pnlLayout09);
            this.Controls.Add(this.pnlLayout08);
            this.Controls.Add(this.pnlLayout07);
            this.Controls.Add(this.pnlLayout06);
            this.Controls.Add(this.pnlLayout05);
            this.Controls.Add(this.pnlLayout04);
            this.Controls.Add(this.pnlLayout03);
            this.Controls.Add(this.pnlLayout02);
            this.Controls.Add(this.pnlLayout01);
            this.Controls.Add(this.hicLayout);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnArea);
            this.Controls.Add(this.label1);
            this.Name = "P0101";
            this.Text = "レイアウト選択";
            this.Load += new System.EventHandler(this.P0101_Load);
            this.pnlLayout01.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout01)).EndInit();
            this.pnlLayout02.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout02)).EndInit();
            this.pnlLayout03.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout03)).EndInit();
            this.pnlLayout04.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout04)).EndInit();
            this.pnlLayout05.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout05)).EndInit();
            this.pnlLayout06.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout06)).EndInit();
            this.pnlLayout07.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout07)).EndInit();
            this.pnlLayout08.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout08)).EndInit();
            this.pnlLayout16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout16)).EndInit();
            this.pnlLayout15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout15)).EndInit();
            this.pnlLayout14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout14)).EndInit();
            this.pnlLayout13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout13)).EndInit();
            this.pnlLayout12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout12)).EndInit();
            this.pnlLayout11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout11)).EndInit();
            this.pnlLayout10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout10)).EndInit();
            this.pnlLayout09.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout09)).EndInit();
            this.pnlLayout24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout24)).EndInit();
            this.pnlLayout23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout23)).EndInit();
            this.pnlLayout22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout22)).EndInit();
            this.pnlLayout21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout21)).EndInit();
            this.pnlLayout20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout20)).EndInit();
            this.pnlLayout19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout19)).EndInit();
            this.pnlLayout18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout18)).EndInit();
            this.pnlLayout17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout17)).EndInit();
            this.pnlLayout32.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout32)).EndInit();
            this.pnlLayout31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout31)).EndInit();
            this.pnlLayout30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout30)).EndInit();
            this.pnlLayout29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout29)).EndInit();
            this.pnlLayout28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout28)).EndInit();
            this.pnlLayout27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout27)).EndInit();
            this.pnlLayout26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout26)).EndInit();
            this.pnlLayout25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout25)).EndInit();
            this.pnlLayout40.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout40)).EndInit();
            this.pnlLayout39.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout39)).EndInit();
            this.pnlLayout38.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout38)).EndInit();
            this.pnlLayout37.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout37)).EndInit();
            this.pnlLayout36.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout36)).EndInit();
            this.pnlLayout35.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout35)).EndInit();
            this.pnlLayout34.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout34)).EndInit();
            this.pnlLayout33.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLayout33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbSample)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnArea;
        private System.Windows.Forms.Label label1;
        private SHARP.Advance.Win.UserControls.HelpIcon hicLayout;
        private System.Windows.Forms.Panel pnlLayout01;
        private System.Windows.Forms.PictureBox pcbLayout01;
        private System.Windows.Forms.Panel pnlLayout02;
        private System.Windows.Forms.PictureBox pcbLayout02;
        private System.Windows.Forms.Panel pnlLayout03;
        private System.Windows.Forms.PictureBox pcbLayout03;
        private System.Windows.Forms.Panel pnlLayout04;
        private System.Windows.Forms.PictureBox pcbLayout04;
        private System.Windows.Forms.Panel pnlLayout05;
        private System.Windows.Forms.PictureBox pcbLayout05;
        private System.Windows.Forms.Panel pnlLayout06;
        private System.Windows.Forms.PictureBox pcbLayout06;
        private System.Windows.Forms.Panel pnlLayout07;
        private System.Windows.Forms.PictureBox pcbLayout07;
        private System.Windows.Forms.Panel pnlLayout08;
        private System.Windows.Forms.PictureBox pcbLayout08;
        private System.Windows.Forms.Panel pnlLayout16;
        private System.Windows.Forms.PictureBox pcbLayout16;
        private System.Windows.Forms.Panel pnlLayout15;
        private System.Windows.Forms.PictureBox pcbLayout15;
        private System.Windows.Forms.Panel pnlLayout14;
        private System.Windows.Forms.PictureBox pcbLayout14;
        private System.Windows.Forms.Panel pnlLayout13;
        private System.Windows.Forms.PictureBox pcbLayout13;
        private System.Windows.Forms.Panel pnlLayout12;
        private System.Windows.Forms.PictureBox pcbLayout12;
        private System.Windows.Forms.Panel pnlLayout11;
        private System.Windows.Forms.PictureBox pcbLayout11;
        private System.Windows.Forms.Panel pnlLayout10;
        private System.Windows.Forms.PictureBox pcbLayout10;
        private System.Windows.Forms.Panel pnlLayout09;
        private System.Windows.Forms.PictureBox pcbLayout09;
        private System.Windows.Forms.Panel pnlLayout24;
        private System.Windows.Forms.PictureBox pcbLayout24;
        private System.Windows.Forms.Panel pnlLayout23;
        private System.Windows.Forms.PictureBox pcbLayout23;
        private System.Windows.Forms.Panel pnlLayout22;
        private System.Windows.Forms.PictureBox pcbLayout22;
        private System.Windows.Forms.Panel pnlLayout21;
        private System.Windows.Forms.PictureBox pcbLayout21;
        private System.Windows.Forms.Panel pnlLayout20;
        private System.Windows.Forms.PictureBox pcbLayout20;
        private System.Windows.Forms.Panel pnlLayout19;
        private System.Windows.Forms.PictureBox pcbLayout19;
        private System.Windows.Forms.Panel pnlLayout18;
        private System.Windows.Forms.PictureBox pcbLayout18;
        private System.Windows.Forms.Panel pnlLayout17;
        private System.Windows.Forms.PictureBox pcbLayout17;
        private System.Windows.Forms.Panel pnlLayout32;
        private System.Windows.Forms.PictureBox pcbLayout32;
        private System.Windows.Forms.Panel pnlLayout31;
        private System.Windows.Forms.PictureBox pcbLayout31;
        private System.Windows.Forms.Panel pnlLayout30;
        private System.Windows.Forms.PictureBox pcbLayout30;
        private System.Windows.Forms.Panel pnlLayout29;
        private System.Windows.Forms.PictureBox pcbLayout29;
        private System.Windows.Forms.Panel pnlLayout28;
        private System.Windows.Forms.PictureBox pcbLayout28;
        private System.Windows.Forms.Panel pnlLayout27;
        private System.Windows.Forms.PictureBox pcbLayout27;
        private System.Windows.Forms.Panel pnlLayout26;
        private System.Windows.Forms.PictureBox pcbLayout26;
        private System.Windows.Forms.Panel pnlLayout25;
        private System.Windows.Forms.PictureBox pcbLayout25;
        private System.Windows.Forms.Panel pnlLayout40;
        private System.Windows.Forms.PictureBox pcbLayout40;
        private System.Windows.Forms.Panel pnlLayout39;
        private System.Windows.Forms.PictureBox pcbLayout39;
        private System.Windows.Forms.Panel pnlLayout38;
        private System.Windows.Forms.PictureBox pcbLayout38;
        private System.Windows.Forms.Panel pnlLayout37;
        private System.Windows.Forms.PictureBox pcbLayout37;
        private System.Windows.Forms.Panel pnlLayout36;
        private System.Windows.Forms.PictureBox pcbLayout36;
        private System.Windows.Forms.Panel pnlLayout35;
        private System.Windows.Forms.PictureBox pcbLayout35;
        private System.Windows.Forms.Panel pnlLayout34;
        private System.Windows.Forms.PictureBox pcbLayout34;
        private System.Windows.Forms.Panel pnlLayout33;
        private System.Windows.Forms.PictureBox pcbLayout33;
        private System.Windows.Forms.PictureBox pcbSample;
        private System.Windows.Forms.Label label2;
        private SHARP.Advance.Win.UserControls.SimpleComment simpleComment1;
    }
}
