namespace SHARP.Advance.Win.UserInterface
{
    partial class P0310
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
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txbArbitraryItem1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txbArbitraryItem2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txbArbitraryItem3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txbArbitraryItem4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txbArbitraryItem5 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txbArbitraryItem6 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txbArbitraryItem7 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txbArbitraryItem8 = new System.Windows.Forms.TextBox();
            this.btnSetting = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(305, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "商品の任意項目の名称を設定します（空欄は未使用）。";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "任意項目1";
            // 
            // txbArbitraryItem1
            // 
            this.txbArbitraryItem1.Location = new System.Drawing.Point(100, 42);
            this.txbArbitraryItem1.MaxLength = 255;
            this.txbArbitraryItem1.Name = "txbArbitraryItem1";
            this.txbArbitraryItem1.Size = new System.Drawing.Size(250, 21);
            this.txbArbitraryItem1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "任意項目2";
            // 
            // txbArbitraryItem2
            // 
            this.txbArbitraryItem2.Location = new System.Drawing.Point(100, 70);
            this.txbArbitraryItem2.MaxLength = 255;
            this.txbArbitraryItem2.Name = "txbArbitraryItem2";
            this.txbArbitraryItem2.Size = new System.Drawing.Size(250, 21);
            this.txbArbitraryItem2.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "任意項目3";
            // 
            // txbArbitraryItem3
            // 
            this.txbArbitraryItem3.Location = new System.Drawing.Point(100, 98);
            this.txbArbitraryItem3.MaxLength = 255;
            this.txbArbitraryItem3.Name = "txbArbitraryItem3";
            this.txbArbitraryItem3.Size = new System.Drawing.Size(250, 21);
            this.txbArbitraryItem3.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "任意項目4";
            // 
            // txbArbitraryItem4
            // 
            this.txbArbitraryItem4.Location = new System.Drawing.Point(100, 126);
            this.txbArbitraryItem4.MaxLength = 255;
            this.txbArbitraryItem4.Name = "txbArbitraryItem4";
            this.txbArbitraryItem4.Size = new System.Drawing.Size(250, 21);
            this.txbArbitraryItem4.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 158);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 14);
            this.label5.TabIndex = 9;
            this.label5.Text = "任意項目5";
            // 
            // txbArbitraryItem5
            // 
            this.txbArbitraryItem5.Location = new System.Drawing.Point(100, 154);
            this.txbArbitraryItem5.MaxLength = 255;
            this.txbArbitraryItem5.Name = "txbArbitraryItem5";
            this.txbArbitraryItem5.Size = new System.Drawing.Size(250, 21);
            this.txbArbitraryItem5.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 186);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "任意項目6";
            // 
            // txbArbitraryItem6
            // 
            this.txbArbitraryItem6.Location = new System.Drawing.Point(100, 182);
            this.txbArbitraryItem6.MaxLength = 255;
            this.txbArbitraryItem6.Name = "txbArbitraryItem6";
            this.txbArbitraryItem6.Size = new System.Drawing.Size(250, 21);
            this.txbArbitraryItem6.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 214);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "任意項目7";
            // 
            // txbArbitraryItem7
            // 
            this.txbArbitraryItem7.Location = new System.Drawing.Point(100, 210);
            this.txbArbitraryItem7.MaxLength = 255;
            this.txbArbitraryItem7.Name = "txbArbitraryItem7";
            this.txbArbitraryItem7.Size = new System.Drawing.Size(250, 21);
            this.txbArbitraryItem7.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 242);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 14);
            this.label8.TabIndex = 15;
            this.label8.Text = "任意項目8";
            // 
            // txbArbitraryItem8
            // 
            this.txbArbitraryItem8.Location = new System.Drawing.Point(100, 238);
            this.txbArbitraryItem8.MaxLength = 255;
            this.txbArbitraryItem8.Name = "txbArbitraryItem8";
            this.txbArbitraryItem8.Size = new System.Drawing.Size(250, 21);
            this.txbArbitraryItem8.TabIndex = 16;
            // 
            // btnSetting
            // 
            this.btnSetting.Location = new System.Drawing.Point(184, 272);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(80, 27);
            this.btnSetting.TabIndex = 17;
            this.btnSetting.Text = "登録";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(270, 272);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // P0310
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(364, 311);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.txbArbitraryItem8);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txbArbitraryItem7);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txbArbitraryItem6);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txbArbitraryItem5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txbArbitraryItem4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txbArbitraryItem3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txbArbitraryItem2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txbArbitraryItem1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label9);
            this.Name = "P0310";
            this.Text = "任意項目マスタ";
            this.Load += new System.EventHandler(this.P0310_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbArbitraryItem1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txbArbitraryItem2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txbArbitraryItem3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txbArbitraryItem4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txbArbitraryItem5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txbArbitraryItem6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txbArbitraryItem7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txbArbitraryItem8;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Button btnCancel;
    }
}
