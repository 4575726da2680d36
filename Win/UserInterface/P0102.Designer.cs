namespace SHARP.Advance.Win.UserInterface
{
    partial class P0102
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
            this.label1 = new System.Windows.Forms.Label();
            this.pnlHMenu1 = new System.Windows.Forms.Panel();
            this.rdbHMenu1Right = new System.Windows.Forms.RadioButton();
            this.rdbHMenu1Left = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlHMenu2 = new System.Windows.Forms.Panel();
            this.rdbHMenu2Right = new System.Windows.Forms.RadioButton();
            this.rdbHMenu2Left = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlHMenu1.SuspendLayout();
            this.pnlHMenu2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "エリアの表示位置";
            // 
            // pnlHMenu1
            // 
            this.pnlHMenu1.Controls.Add(this.rdbHMenu1Right);
            this.pnlHMenu1.Controls.Add(this.rdbHMenu1Left);
            this.pnlHMenu1.Controls.Add(this.label2);
            this.pnlHMenu1.Location = new System.Drawing.Point(12, 40);
            this.pnlHMenu1.Name = "pnlHMenu1";
            this.pnlHMenu1.Size = new System.Drawing.Size(300, 25);
            this.pnlHMenu1.TabIndex = 1;
            // 
            // rdbHMenu1Right
            // 
            this.rdbHMenu1Right.AutoSize = true;
            this.rdbHMenu1Right.Location = new System.Drawing.Point(180, 3);
            this.rdbHMenu1Right.Name = "rdbHMenu1Right";
            this.rdbHMenu1Right.Size = new System.Drawing.Size(40, 18);
            this.rdbHMenu1Right.TabIndex = 2;
            this.rdbHMenu1Right.Text = "右";
            this.rdbHMenu1Right.UseVisualStyleBackColor = true;
            // 
            // rdbHMenu1Left
            // 
            this.rdbHMenu1Left.AutoSize = true;
            this.rdbHMenu1Left.Checked = true;
            this.rdbHMenu1Left.Location = new System.Drawing.Point(130, 3);
            this.rdbHMenu1Left.Name = "rdbHMenu1Left";
            this.rdbHMenu1Left.Size = new System.Drawing.Size(40, 18);
            this.rdbHMenu1Left.TabIndex = 1;
            this.rdbHMenu1Left.TabStop = true;
            this.rdbHMenu1Left.Text = "左";
            this.rdbHMenu1Left.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "縦メニュー1";
            // 
            // pnlHMenu2
            // 
            this.pnlHMenu2.Controls.Add(this.rdbHMenu2Right);
            this.pnlHMenu2.Controls.Add(this.rdbHMenu2Left);
            this.pnlHMenu2.Controls.Add(this.label3);
            this.pnlHMenu2.Location = new System.Drawing.Point(12, 68);
            this.pnlHMenu2.Name = "pnlHMenu2";
            this.pnlHMenu2.Size = new System.Drawing.Size(300, 25);
            this.pnlHMenu2.TabIndex = 2;
            // 
            // rdbHMenu2Right
            // 
            this.rdbHMenu2Right.AutoSize = true;
            this.rdbHMenu2Right.Location = new System.Drawing.Point(180, 3);
            this.rdbHMenu2Right.Name = "rdbHMenu2Right";
            this.rdbHMenu2Right.Size = new System.Drawing.Size(40, 18);
            this.rdbHMenu2Right.TabIndex = 2;
            this.rdbHMenu2Right.Text = "右";
            this.rdbHMenu2Right.UseVisualStyleBackColor = true;
            // 
            // rdbHMenu2Left
            // 
            this.rdbHMenu2Left.AutoSize = true;
            this.rdbHMenu2Left.Checked = true;
            this.rdbHMenu2Left.Location = new System.Drawing.Point(130, 3);
            this.rdbHMenu2Left.Name = "rdbHMenu2Left";
            this.rdbHMenu2Left.Size = new System.Drawing.Size(40, 18);
            this.rdbHMenu2Left.TabIndex = 1;
            this.rdbHMenu2Left.TabStop = true;
            this.rdbHMenu2Left.Text = "左";
            this.rdbHMenu2Left.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "縦メニュー2";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(146, 108);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 27);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(232, 108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // P0102
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 147);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pnlHMenu2);
            this.Controls.Add(this.pnlHMenu1);
            this.Controls.Add(this.label1);
            this.Name = "P0102";
            this.Text = "エリア別設定";
            this.Load += new System.EventHandler(this.P0102_Load);
            this.pnlHMenu1.ResumeLayout(false);
            this.pnlHMenu1.PerformLayout();
            this.pnlHMenu2.ResumeLayout(false);
            this.pnlHMenu2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlHMenu1;
        private System.Windows.Forms.RadioButton rdbHMenu1Right;
        private System.Windows.Forms.RadioButton rdbHMenu1Left;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlHMenu2;
        private System.Windows.Forms.RadioButton rdbHMenu2Right;
        private System.Windows.Forms.RadioButton rdbHMenu2Left;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
