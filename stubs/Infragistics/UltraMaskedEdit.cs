// Stand-in for Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit (Text, GetText(MaskMode)) and MaskMode,
// over the WinForms MaskedTextBox.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    /// <summary>GetText で何を含めるか</summary>
    public enum MaskMode
    {
        /// <summary>入力文字だけ</summary>
        Raw,
        /// <summary>入力文字とリテラル</summary>
        IncludeLiterals,
        /// <summary>入力文字とプロンプト文字</summary>
        IncludePromptChars,
        /// <summary>入力文字とリテラルとプロンプト文字</summary>
        IncludeBoth,
        /// <summary>入力文字とリテラル。未入力の位置は空白</summary>
        IncludeLiteralsWithPadding
    }

    /// <summary>マスク付き入力欄（WinForms の MaskedTextBox の上に置く）</summary>
    public class UltraMaskedEdit : MaskedTextBox
    {
        /// <summary>指定の形で文字列を得る</summary>
        /// <param name="maskMode">含めるもの</param>
        public string GetText(MaskMode maskMode)
        {
            MaskedTextProvider provider = this.MaskedTextProvider;
            if (provider == null)
            {
                return this.Text;
            }
            bool padding = maskMode == MaskMode.IncludeLiteralsWithPadding;
            bool prompt = padding || maskMode == MaskMode.IncludePromptChars || maskMode == MaskMode.IncludeBoth;
            bool literals = maskMode != MaskMode.Raw && maskMode != MaskMode.IncludePromptChars;
            char[] text = provider.ToString(true, prompt, literals, 0, provider.Length).ToCharArray();
            if (padding)
            {
                // 未入力の位置（プロンプト文字）を空白にする
                for (int i = 0; i < text.Length; i++)
                {
                    if (provider.IsAvailablePosition(i))
                    {
                        text[i] = ' ';
                    }
                }
            }
            return new string(text);
        }
    }
}
