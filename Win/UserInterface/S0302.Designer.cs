namespace SHARP.Advance.Win.UserInterface
{
    partial class S0302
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
            this.btnClose = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.grpMode = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.rdoAllOverwrite = new System.Windows.Forms.RadioButton();
            this.rdoNewDateOverwrite = new System.Windows.Forms.RadioButton();
            this.rdoNoneOverwrite = new System.Windows.Forms.RadioButton();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.grpMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(440, 420);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 27);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(440, 80);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(80, 27);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "インポート";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(440, 10);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(80, 23);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "参照...";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // grpMode
            // 
            this.grpMode.Controls.Add(this.rdoNoneOverwrite);
            this.grpMode.Controls.Add(this.rdoNewDateOverwrite);
            this.grpMode.Controls.Add(this.rdoAllOverwrite);
            this.grpMode.Location = new System.Drawing.Point(12, 40);
            this.grpMode.Name = "grpMode";
            this.grpMode.Size = new System.Drawing.Size(420, 95);
            this.grpMode.TabIndex = 3;
            this.grpMode.TabStop = false;
            this.grpMode.Text = "登録済みの商品";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "CSVファイル";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(12, 145);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 14);
            this.lblCount.TabIndex = 5;
            // 
            // rdoAllOverwrite
            // 
            this.rdoAllOverwrite.AutoSize = true;
            this.rdoAllOverwrite.Location = new System.Drawing.Point(12, 66);
            this.rdoAllOverwrite.Name = "rdoAllOverwrite";
            this.rdoAllOverwrite.Size = new System.Drawing.Size(130, 18);
            this.rdoAllOverwrite.TabIndex = 2;
            this.rdoAllOverwrite.Text = "すべて上書きする";
            this.rdoAllOverwrite.UseVisualStyleBackColor = true;
            // 
            // rdoNewDateOverwrite
            // 
            this.rdoNewDateOverwrite.AutoSize = true;
            this.rdoNewDateOverwrite.Location = new System.Drawing.Point(12, 43);
            this.rdoNewDateOverwrite.Name = "rdoNewDateOverwrite";
            this.rdoNewDateOverwrite.Size = new System.Drawing.Size(260, 18);
            this.rdoNewDateOverwrite.TabIndex = 1;
            this.rdoNewDateOverwrite.Text = "商品登録日が新しいときだけ上書きする";
            this.rdoNewDateOverwrite.UseVisualStyleBackColor = true;
            // 
            // rdoNoneOverwrite
            // 
            this.rdoNoneOverwrite.AutoSize = true;
            this.rdoNoneOverwrite.Checked = true;
            this.rdoNoneOverwrite.Location = new System.Drawing.Point(12, 20);
            this.rdoNoneOverwrite.Name = "rdoNoneOverwrite";
            this.rdoNoneOverwrite.Size = new System.Drawing.Size(130, 18);
            this.rdoNoneOverwrite.TabIndex = 0;
            this.rdoNoneOverwrite.TabStop = true;
            this.rdoNoneOverwrite.Text = "上書きしない";
            this.rdoNoneOverwrite.UseVisualStyleBackColor = true;
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(110, 12);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(322, 21);
            this.txtFilePath.TabIndex = 1;
            // 
            // txtLog
            // 
            this.txtLog.Location = new System.Drawing.Point(12, 170);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLog.Size = new System.Drawing.Size(508, 240);
            this.txtLog.TabIndex = 6;
            // 
            // S0302
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(532, 458);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.grpMode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.txtLog);
            this.Name = "S0302";
            this.Text = "商品情報インポート";
            this.grpMode.ResumeLayout(false);
            this.grpMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.GroupBox grpMode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.RadioButton rdoAllOverwrite;
        private System.Windows.Forms.RadioButton rdoNewDateOverwrite;
        private System.Windows.Forms.RadioButton rdoNoneOverwrite;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.TextBox txtLog;
    }
}
