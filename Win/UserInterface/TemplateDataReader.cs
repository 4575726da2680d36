/*
 * Turns tab-separated template text into records, each a string array whose first field is the
 * table name. ReadLines makes one record per line, and ReadRecord makes the whole text one record
 * so that its fields may contain line breaks. GetData picks the records of one table out of a list
 * built by either method.
 */
using System.Collections.Generic;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// テンプレートデータ（タブ区切りのテキスト）を読むクラス
    /// </summary>
    /// <remarks>
    /// 1レコードは「テーブル名[TAB]項目1[TAB]項目2…」で、項目はサイトIDを除いたテーブルの列順。
    /// </remarks>
    public class TemplateDataReader
    {
        #region 定数
        /// <summary>レコードの区切り</summary>
        private static readonly char[] LINE_SEPARATORS = new char[] { '\n' };
        /// <summary>項目の区切り</summary>
        private static readonly char[] ITEM_SEPARATORS = new char[] { '\t' };
        #endregion

        #region メソッド
        /// <summary>テキストを1行1レコードとして読む（空の行は読み飛ばす）
        /// </summary>
        /// <param name="text">テンプレートデータのテキスト</param>
        /// <returns>レコードのリスト</returns>
        public List<string[]> ReadLines(string text)
        {
            List<string[]> data = new List<string[]>();
            foreach (string line in text.Split(LINE_SEPARATORS))
            {
                // Splitting on '\n' alone leaves the '\r' of CRLF text, and trimming it lets both
                // line endings work. For example, "T\ta\r\n\r\nU\tb" gives [T,a] and [U,b] with
                // the blank line dropped, while a line of only spaces is kept.
                string record = line.TrimEnd('\r');
                if (record.Length > 0)
                {
                    data.Add(record.Split(ITEM_SEPARATORS));
                }
            }
            return data;
        }

        /// <summary>テキスト全体を1レコードとして読む（項目に改行を含むデータ用）
        /// </summary>
        /// <param name="text">テンプレートデータのテキスト</param>
        /// <returns>レコード</returns>
        public string[] ReadRecord(string text)
        {
            // Nothing is trimmed, so a trailing newline stays in the last field; "T\tx\ny" gives
            // ["T", "x\ny"].
            return text.Split(ITEM_SEPARATORS);
        }

        /// <summary>指定したテーブルのレコードを取り出す（テーブル名は完全一致）
        /// </summary>
        /// <param name="templateData">テンプレートデータ</param>
        /// <param name="tableName">テーブル名</param>
        /// <returns>そのテーブルのレコードのリスト</returns>
        public List<string[]> GetData(List<string[]> templateData, string tableName)
        {
            List<string[]> extractedData = new List<string[]>();
            foreach (string[] line in templateData)
            {
                // Split always returns at least one element, so line[0] exists; matching is exact
                // and case-sensitive, records keep their input order, and no match gives an empty
                // list.
                if (line[0] == tableName)
                {
                    extractedData.Add(line);
                }
            }
            return extractedData;
        }
        #endregion
    }
}
