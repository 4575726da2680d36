namespace SHARP.Advance.Win.Common
{
    partial class ActiveSquareForm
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
            this.axNamoWeCtl1 = new AxNAMOWECTL4Lib.AxNamoWeCtl();
            this.SuspendLayout();
            // 
            // axNamoWeCtl1
            // 
            this.axNamoWeCtl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axNamoWeCtl1.Location = new System.Drawing.Point(0, 0);
            this.axNamoWeCtl1.Name = "axNamoWeCtl1";
            this.axNamoWeCtl1.Size = new System.Drawing.Size(584, 462);
            this.axNamoWeCtl1.TabIndex = 0;
            // 
            // ActiveSquareForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 462);
            this.Controls.Add(this.axNamoWeCtl1);
            this.Name = "ActiveSquareForm";
            this.Text = "ActiveSquareForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public AxNAMOWECTL4Lib.AxNamoWeCtl axNamoWeCtl1;
    }
}
