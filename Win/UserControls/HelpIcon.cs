/*
 * Small bordered "?" label that fills the control; clicking it hands HelpFilePath to
 * Process.Start, which opens the path with the program the shell associates with it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SHARP.Advance.Win.UserControls
{
    /// <summary>
    /// ヘルプアイコンです。クリックするとヘルプファイルを開きます。
    /// </summary>
    public class HelpIcon : UserControl
    {
        #region フィールド
        /// <summary>「？」の表示</summary>
        private Label lblIcon;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HelpIcon()
        {
            this.lblIcon = new Label();
            this.lblIcon.Dock = DockStyle.Fill;
            this.lblIcon.BorderStyle = BorderStyle.FixedSingle;
            this.lblIcon.ForeColor = Color.RoyalBlue;
            this.lblIcon.Text = "?";
            this.lblIcon.TextAlign = ContentAlignment.MiddleCenter;
            this.lblIcon.Cursor = Cursors.Hand;
            // The handler sits on the label, which covers the whole control, so clicks arrive
            // there and not on the UserControl itself.
            this.lblIcon.Click += new EventHandler(this.lblIcon_Click);
            this.Controls.Add(this.lblIcon);
        }
        #endregion

        #region プロパティ
        /// <summary>ヘルプファイルのパス</summary>
        public string HelpFilePath { get; set; }
        #endregion

        #region イベント
        /// <summary>
        /// アイコンのクリックでヘルプファイルを開きます。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void lblIcon_Click(object sender, EventArgs e)
        {
            // A null or empty path makes the click do nothing; a path that cannot be opened makes
            // Process.Start throw, and nothing here catches it.
            if (!string.IsNullOrEmpty(this.HelpFilePath))
            {
                Process.Start(this.HelpFilePath);
            }
        }
        #endregion
    }
}
