// Stand-in for Infragistics.Win.UltraWinProgressBar.UltraProgressBar, over the WinForms ProgressBar.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
    /// <summary>進捗バー（WinForms の ProgressBar の上に置く）</summary>
    public class UltraProgressBar : ProgressBar
    {
        /// <summary>文字を表示するか（ProgressBar は文字を出さない）</summary>
        public bool TextVisible { get; set; }
    }
}
