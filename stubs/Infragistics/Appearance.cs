// Stand-in for Infragistics.Win.Appearance, HAlign and GradientStyle: the look that a control or a grid column takes on.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>文字の横位置</summary>
    public enum HAlign
    {
        /// <summary>既定</summary>
        Default,
        /// <summary>左寄せ</summary>
        Left,
        /// <summary>中央</summary>
        Center,
        /// <summary>右寄せ</summary>
        Right
    }

    /// <summary>背景のグラデーション</summary>
    public enum GradientStyle
    {
        /// <summary>既定</summary>
        Default,
        /// <summary>横方向</summary>
        Horizontal
    }

    /// <summary>
    /// 外観（色・文字位置）。値が変わると持ち主（グリッドの列など）がそれを WinForms のスタイルに移す。
    /// </summary>
    public class Appearance
    {
        private Color backColor;
        private Color backColor2;
        private GradientStyle backGradientStyle;
        private HAlign textHAlign;

        /// <summary>値が変わったときに持ち主へ知らせる</summary>
        internal event EventHandler Changed;

        /// <summary>背景色</summary>
        public Color BackColor
        {
            get { return this.backColor; }
            set { this.backColor = value; this.OnChanged(); }
        }

        /// <summary>グラデーションの終わりの色（WinForms では描かない）</summary>
        public Color BackColor2
        {
            get { return this.backColor2; }
            set { this.backColor2 = value; this.OnChanged(); }
        }

        /// <summary>グラデーションの向き（WinForms では描かない）</summary>
        public GradientStyle BackGradientStyle
        {
            get { return this.backGradientStyle; }
            set { this.backGradientStyle = value; this.OnChanged(); }
        }

        /// <summary>文字の横位置</summary>
        public HAlign TextHAlign
        {
            get { return this.textHAlign; }
            set { this.textHAlign = value; this.OnChanged(); }
        }

        private void OnChanged()
        {
            if (this.Changed != null)
            {
                this.Changed(this, EventArgs.Empty);
            }
        }
    }
}
