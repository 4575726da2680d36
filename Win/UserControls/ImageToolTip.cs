/*
 * Owner-drawn tooltip that shows the associated PictureBox's current Image at the image's own
 * pixel size. Popup sizes the tip to the image or cancels it, and Draw paints the image into the
 * tip's bounds.
 */
using System.Windows.Forms;

namespace SHARP.Advance.Win.UserControls
{
    /// <summary>
    /// ピクチャボックスの画像を原寸で見せるツールチップです。
    /// </summary>
    public class ImageToolTip : ToolTip
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ImageToolTip()
        {
            // OwnerDraw must be on for the Draw event to fire instead of the default text
            // rendering.
            this.OwnerDraw = true;
            this.Popup += new PopupEventHandler(this.ImageToolTip_Popup);
            this.Draw += new DrawToolTipEventHandler(this.ImageToolTip_Draw);
        }
        #endregion

        #region メソッド
        /// <summary>
        /// ピクチャボックスにツールチップを付けます（文字は描かないので空白を渡す）。
        /// </summary>
        /// <param name="pictureBox">対象のピクチャボックス</param>
        public void SetToolTip(PictureBox pictureBox)
        {
            // ToolTip shows nothing for an empty string, so a single space is passed; it is never
            // drawn, because Draw paints only the image.
            this.SetToolTip(pictureBox, " ");
        }
        #endregion

        #region イベント
        /// <summary>
        /// 表示前：画像の大きさにします。画像が無ければ出しません。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void ImageToolTip_Popup(object sender, PopupEventArgs e)
        {
            PictureBox pictureBox = e.AssociatedControl as PictureBox;
            if (pictureBox == null || pictureBox.Image == null)
            {
                // With no image, the tip is cancelled, so an empty box never shows a blank popup.
                e.Cancel = true;
                return;
            }
            // A 640 by 480 image gives a 640 by 480 tip, however small the PictureBox itself is.
            e.ToolTipSize = pictureBox.Image.Size;
        }

        /// <summary>
        /// 描画：画像を描きます。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void ImageToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            PictureBox pictureBox = e.AssociatedControl as PictureBox;
            if (pictureBox != null && pictureBox.Image != null)
            {
                // The image is checked again because it can change between Popup and Draw.
                e.Graphics.DrawImage(pictureBox.Image, e.Bounds);
            }
        }
        #endregion
    }
}
