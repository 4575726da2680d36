/*
 * Builds AdvanceMessageInfo objects from the Msg resource by a linear search on the ID. The two
 * extra overloads start from that lookup, then either fill {n} placeholders or replace the default
 * button.
 */
using System;
using System.Windows.Forms;

namespace SHARP.Advance.Win.Common
{
    /// <summary>
    /// メッセージカタログ（リソース Msg）からメッセージ情報を作成するクラスです。
    /// Msg は1行1メッセージで、ID・ButtonType・IconType・DefaultButton・メッセージをタブで区切ります。
    /// </summary>
    public class AdvanceMessageFactory
    {
        #region 定数
        /// <summary>メッセージ中の改行を表す文字列</summary>
        private const string NEW_LINE = @"\n";
        #endregion

        #region パブリックメソッド
        /// <summary>
        /// メッセージ情報を取得します。
        /// </summary>
        /// <param name="id">メッセージコード</param>
        /// <returns>メッセージ情報</returns>
        public AdvanceMessageInfo GetMessage(string id)
        {
            // Splitting on both CR and LF with empty entries removed handles CRLF and LF line ends
            // alike; the resource is split again on every call, and if an ID repeats, the first
            // matching line wins.
            foreach (string line in Properties.Resources.Msg.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] item = line.Split('\t');
                // A matching line needs at least five tab-separated fields, otherwise the indexing
                // below throws IndexOutOfRangeException.
                if (item[0] == id)
                {
                    AdvanceMessageInfo ami = new AdvanceMessageInfo();
                    ami.Id = id;
                    ami.ButtonType = item[1];
                    ami.IconType = item[2];
                    ami.DefaultButton = item[3];
                    // The two characters backslash and n in the resource text become a real line
                    // break.
                    ami.Message = item[4].Replace(NEW_LINE, Environment.NewLine);
                    return ami;
                }
            }
            // An unknown ID throws instead of returning null, so callers never get an empty
            // message object.
            throw new AdvanceException("メッセージが見つかりません。：" + id);
        }

        /// <summary>
        /// 置換え文字を埋め込んだメッセージ情報を取得します。
        /// </summary>
        /// <param name="id">メッセージコード</param>
        /// <param name="replaceItem">置換え文字（{0}, {1} …）</param>
        /// <returns>メッセージ情報</returns>
        public AdvanceMessageInfo GetMessage(string id, string[] replaceItem)
        {
            AdvanceMessageInfo ami = GetMessage(id);
            // string.Format throws FormatException when the text uses a placeholder beyond the
            // array, e.g. {1} with only one item passed.
            ami.Message = string.Format(ami.Message, replaceItem);
            return ami;
        }

        /// <summary>
        /// デフォルトボタンを指定したメッセージ情報を取得します。
        /// </summary>
        /// <param name="id">メッセージコード</param>
        /// <param name="defaultButton">デフォルトボタン</param>
        /// <returns>メッセージ情報</returns>
        public AdvanceMessageInfo GetMessage(string id, MessageBoxDefaultButton defaultButton)
        {
            AdvanceMessageInfo ami = GetMessage(id);
            // Stores the enum name, e.g. Button2, in the same string field that the resource would
            // fill.
            ami.DefaultButton = defaultButton.ToString();
            return ami;
        }
        #endregion
    }
}
