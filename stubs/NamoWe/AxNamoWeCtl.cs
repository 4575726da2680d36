// Stand-in for the Namo ActiveSquare HTML editor ActiveX (AxNAMOWECTL4Lib.AxNamoWeCtl), which can't be had here.
// A multi-line TextBox that holds the HTML text. Local files are the src/href links to a file: URL or a rooted
// path, and, once a file has been opened, the relative links (read against that file's folder).
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AxNAMOWECTL4Lib
{
    /// <summary>HTMLエディタ（HTMLのテキストを持つ）</summary>
    public class AxNamoWeCtl : TextBox
    {
        /// <summary>リンク（src/href）の値</summary>
        private static readonly Regex LinkPattern = new Regex(@"(\s(?:src|href)\s*=\s*)(""[^""]*""|'[^']*'|[^\s>]+)", RegexOptions.IgnoreCase);
        /// <summary>file以外のスキーム（http: mailto: など）</summary>
        private static readonly Regex SchemePattern = new Regex(@"^[a-z][a-z0-9+.\-]+:", RegexOptions.IgnoreCase);

        /// <summary>開いたファイルのフォルダ（相対リンクの基点）</summary>
        private string baseFolder;

        public AxNamoWeCtl()
        {
            this.Multiline = true;
            this.ScrollBars = ScrollBars.Both;
        }

        /// <summary>設定ファイルのURL</summary>
        public string InitFileURL { get; set; }

        /// <summary>編集中のHTML</summary>
        public string Value
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>設定ファイルを読み込む（この部品に設定項目は無いので、読めることを確かめるだけ。無ければ例外）</summary>
        public void LoadInitFile()
        {
            File.ReadAllText(this.InitFileURL);
        }

        /// <summary>変更ありの印を付ける／外す</summary>
        public void SetDirty(int dirty)
        {
            this.Modified = dirty != 0;
        }

        /// <summary>ファイルのHTMLを読み込む</summary>
        public void OpenFile(string fileName)
        {
            this.Value = File.ReadAllText(fileName);
            this.baseFolder = Path.GetDirectoryName(fileName);
        }

        /// <summary>ローカルファイルへのリンクを url + ファイル名 に変える</summary>
        public void ChangeLocalFileURL(string url)
        {
            this.Value = LinkPattern.Replace(this.Value, m =>
            {
                string quoted = m.Groups[2].Value;
                string quote = quoted.StartsWith("\"") || quoted.StartsWith("'") ? quoted.Substring(0, 1) : string.Empty;
                string link = quoted.Trim('"', '\'');
                if (!this.IsLocalFile(link))
                {
                    return m.Value;
                }
                string name = link.Substring(link.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
                return m.Groups[1].Value + quote + url + name + quote;
            });
        }

        /// <summary>リンクがローカルファイルを指しているか</summary>
        private bool IsLocalFile(string link)
        {
            if (link.Length == 0 || link.StartsWith("#"))
            {
                return false;
            }
            if (link.StartsWith("file:", StringComparison.OrdinalIgnoreCase) || link.StartsWith("/") || link.StartsWith("\\") || Regex.IsMatch(link, @"^[a-zA-Z]:"))
            {
                return true;
            }
            return !SchemePattern.IsMatch(link) && this.baseFolder != null;
        }
    }
}
