// Stand-in for Infragistics.Win.UltraWinSchedule.UltraCalendarCombo (a date Value that may be null), over the WinForms
// DateTimePicker; its check box shows whether there is a date.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>
    /// 日付入力欄（WinForms の DateTimePicker の上に置く）。チェックを外した状態は null。
    /// 書いた値はそのまま読める（DateTimePicker が表せない 9999-12-31 なども）。選び直した日付は時刻なし。
    /// </summary>
    public class UltraCalendarCombo : DateTimePicker
    {
        /// <summary>コードで書いた日付（利用者が日付を選び直したら null）</summary>
        private object value;
        private bool showing;

        /// <summary>コンストラクタ</summary>
        public UltraCalendarCombo()
        {
            this.Format = DateTimePickerFormat.Short;
            this.ShowCheckBox = true;
            this.Checked = false;
        }

        /// <summary>値（DateTime か null）</summary>
        public new object Value
        {
            get
            {
                if (!this.Checked)
                {
                    return null;
                }
                return this.value ?? base.Value.Date;
            }
            set
            {
                this.value = value is DBNull ? null : value;
                this.showing = true;
                if (this.value == null)
                {
                    this.Checked = false;
                }
                else
                {
                    DateTime date = Convert.ToDateTime(this.value);
                    base.Value = date < this.MinDate ? this.MinDate : date > this.MaxDate ? this.MaxDate : date;
                    this.Checked = true;
                }
                this.showing = false;
            }
        }

        /// <summary>利用者が日付を選び直したら、その日付を値にする</summary>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (!this.showing)
            {
                this.value = null;
            }
            base.OnValueChanged(eventargs);
        }
    }
}
