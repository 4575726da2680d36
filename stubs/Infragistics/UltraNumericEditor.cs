// Stand-in for Infragistics.Win.UltraWinEditors.UltraNumericEditor (Value that may be null, ValueChanged),
// over the WinForms TextBox (NumericUpDown can't hold "no value").
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// 数値入力欄（WinForms の TextBox の上に置く）。Value は空なら null、入力された数値は decimal。
    /// </summary>
    public class UltraNumericEditor : TextBox
    {
        private object value;
        private bool showing;

        /// <summary>コンストラクタ</summary>
        public UltraNumericEditor()
        {
            this.TextAlign = HorizontalAlignment.Right;
        }

        /// <summary>値が変わった（入力でもコードからでも）</summary>
        public event EventHandler ValueChanged;

        /// <summary>値（空は null。書いた値がそのまま読める）</summary>
        public object Value
        {
            get { return this.value; }
            set
            {
                this.SetValue(value is DBNull ? null : value);
                this.ShowValue();
            }
        }

        /// <summary>入力された文字を数値として値にする（数値でなければ値は変えない）</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (this.showing)
            {
                return;
            }
            decimal number;
            if (this.Text.Trim().Length == 0)
            {
                this.SetValue(null);
            }
            else if (decimal.TryParse(this.Text, out number))
            {
                this.SetValue(number);
            }
        }

        /// <summary>離れるときに値どおりの表示に戻す</summary>
        protected override void OnLeave(EventArgs e)
        {
            this.ShowValue();
            base.OnLeave(e);
        }

        private void SetValue(object newValue)
        {
            if (object.Equals(this.value, newValue))
            {
                return;
            }
            this.value = newValue;
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, EventArgs.Empty);
            }
        }

        private void ShowValue()
        {
            this.showing = true;
            this.Text = this.value == null ? string.Empty : Convert.ToString(this.value);
            this.showing = false;
        }
    }
}
