/*
 * Places an icon PictureBox and an auto-sized Label side by side, in the order chosen by
 * IconAlign, and centres the shorter one vertically against the taller. Setters that can change a
 * child's size or the order call PerformLayout, so OnLayout repositions both children. The
 * control's own size is never changed here.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SHARP.Advance.Win.UserControls
{
    /// <summary>
    /// アイコン付きの一行コメントです。
    /// </summary>
    public class SimpleComment : UserControl
    {
        #region 列挙型
        /// <summary>
        /// アイコンの位置
        /// </summary>
        public enum IMAGE_ALIGN
        {
            /// <summary>コメントの左</summary>
            LEFT,
            /// <summary>コメントの右</summary>
            RIGHT
        }
        #endregion

        #region フィールド
        /// <summary>アイコン</summary>
        private PictureBox pcbIcon;
        /// <summary>コメント</summary>
        private Label lblComment;
        /// <summary>アイコンの位置</summary>
        private IMAGE_ALIGN iconAlign = IMAGE_ALIGN.LEFT;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SimpleComment()
        {
            this.pcbIcon = new PictureBox();
            // AutoSize makes the box follow the image size, which OnLayout reads for width and
            // height.
            this.pcbIcon.SizeMode = PictureBoxSizeMode.AutoSize;
            this.lblComment = new Label();
            // AutoSize makes the label follow its text and font, so the Comment and CommentFont
            // setters change its size.
            this.lblComment.AutoSize = true;
            this.Controls.Add(this.pcbIcon);
            this.Controls.Add(this.lblComment);
        }
        #endregion

        #region プロパティ
        /// <summary>コメント</summary>
        public string Comment
        {
            get { return this.lblComment.Text; }
            // New text changes the label's width, so the layout is redone at once.
            set { this.lblComment.Text = value; this.PerformLayout(); }
        }

        /// <summary>コメントのフォント</summary>
        public Font CommentFont
        {
            get { return this.lblComment.Font; }
            set { this.lblComment.Font = value; this.PerformLayout(); }
        }

        /// <summary>コメントの文字色</summary>
        public Color CommentForeColor
        {
            get { return this.lblComment.ForeColor; }
            // A colour change alters no size, so no relayout is requested.
            set { this.lblComment.ForeColor = value; }
        }

        /// <summary>アイコン</summary>
        public Image IconImage
        {
            get { return this.pcbIcon.Image; }
            // A new image resizes the AutoSize box, so the children are positioned again.
            set { this.pcbIcon.Image = value; this.PerformLayout(); }
        }

        /// <summary>アイコンの位置</summary>
        public IMAGE_ALIGN IconAlign
        {
            get { return this.iconAlign; }
            set { this.iconAlign = value; this.PerformLayout(); }
        }
        #endregion

        #region レイアウト
        /// <summary>
        /// アイコンとコメントを横に並べます。
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnLayout(LayoutEventArgs e)
        {
            // With a 16-pixel icon and a 13-pixel label, height is 16; the icon sits at y 0 and
            // the label at (16 - 13) / 2 = 1, rounded down by integer division.
            int height = System.Math.Max(this.pcbIcon.Height, this.lblComment.Height);
            Control first = this.iconAlign == IMAGE_ALIGN.LEFT ? (Control)this.pcbIcon : this.lblComment;
            Control second = this.iconAlign == IMAGE_ALIGN.LEFT ? (Control)this.lblComment : this.pcbIcon;
            first.Location = new Point(0, (height - first.Height) / 2);
            // The second control starts 3 pixels after the first one's width, e.g. a 16-wide icon
            // on the left puts the label at x 19.
            second.Location = new Point(first.Width + 3, (height - second.Height) / 2);
            base.OnLayout(e);
        }
        #endregion
    }
}
