/*
 * Width entry made of a right-aligned text box and a fixed two-item unit list. WidthValue parses
 * the text on every read, and WidthUnit maps the list position to a code through UNITS, so UNITS
 * and the displayed items must stay in the same order.
 */
using System.Windows.Forms;

namespace SHARP.Advance.Win.UserControls
{
    /// <summary>
    /// 表示幅の入力欄です。幅の値と単位（X：ピクセル、P：％）を持ちます。
    /// </summary>
    public class WidthBox : UserControl
    {
        #region 定数
        /// <summary>単位の値（コンボボックスの並び順）</summary>
        private static readonly string[] UNITS = new string[] { "X", "P" };
        #endregion

        #region フィールド
        /// <summary>幅</summary>
        private TextBox txbWidth;
        /// <summary>単位</summary>
        private ComboBox cmbUnit;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WidthBox()
        {
            this.txbWidth = new TextBox();
            this.txbWidth.Dock = DockStyle.Fill;
            this.txbWidth.TextAlign = HorizontalAlignment.Right;
            this.cmbUnit = new ComboBox();
            this.cmbUnit.Dock = DockStyle.Right;
            this.cmbUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUnit.Width = 70;
            // Item 0 (pixels) pairs with UNITS[0] "X" and item 1 (percent) with UNITS[1] "P".
            this.cmbUnit.Items.AddRange(new object[] { "ピクセル", "％" });
            this.Controls.Add(this.txbWidth);
            this.Controls.Add(this.cmbUnit);
        }
        #endregion

        #region プロパティ
        /// <summary>幅（未入力・数値でなければ null）</summary>
        public int? WidthValue
        {
            get
            {
                int width;
                // Text that int.TryParse rejects, such as blank, 12.5 or 12px, reads as null;
                // nothing checks the text while it is typed.
                return int.TryParse(this.txbWidth.Text, out width) ? (int?)width : null;
            }
            // Null clears the box, so reading it back gives null again.
            set { this.txbWidth.Text = value.HasValue ? value.Value.ToString() : string.Empty; }
        }

        /// <summary>単位（X：ピクセル、P：％、未選択は空文字）</summary>
        public string WidthUnit
        {
            get { return this.cmbUnit.SelectedIndex < 0 ? string.Empty : UNITS[this.cmbUnit.SelectedIndex]; }
            // "P" selects index 1; an unknown code or null gives IndexOf -1, which clears the
            // selection, so the getter then returns an empty string.
            set { this.cmbUnit.SelectedIndex = System.Array.IndexOf(UNITS, value); }
        }
        #endregion
    }
}
