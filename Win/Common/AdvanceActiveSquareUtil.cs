/*
 * Converts HTML held in an AxNamoWeCtl editor control between a local form and a site form, and
 * also sets up the editor, resets it on close and checks its links. In the local form, files sit
 * under SitePath's local\img and local\doc folders; in the site form they are relative img/ and
 * doc/ paths. SetActiveSquareData loads site HTML into the editor and rewrites it to local form,
 * ConvertSiteBase returns a site-form copy of the editor's content, and GetHtmlValue converts a
 * string on a throwaway form. Each conversion calls ChangeLocalFileURL with the #DIR#/ prefix,
 * then rewrites #DIR#/ image references to an img folder and the rest to a doc folder, then
 * rewrites href values. Paths come from AdvanceProperties, so SitePath output depends on
 * SiteFolderName being set.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using SHARP.Advance.Win.Common.Properties;
using AxNAMOWECTL4Lib;

namespace SHARP.Advance.Win.Common
{
	/// <summary>アクティブスクエアの基本的な責務を行います</summary>
	public class AdvanceActiveSquareUtil
	{
        /// <summary>pathを置換するためのダミーpath#DIR#/</summary>
        private const string REPLACE_DUMMY_DIR = @"#DIR#/";
        /// <summary>メッセージID</summary>
        private const string MESSAGE_ID_W065 = "W065";

        /// <summary>アクティブスクエアの初期化を行う</summary>
        /// <param name="as">Eidtor</param>
        public static void InitializeHtmlEditor(AxNamoWeCtl as6)
        {
            // InitFileURL is pointed at ais1as.env in the application base directory and loaded.
            // Any failure, such as a missing file, is swallowed, and the editor keeps whatever
            // settings it already had.
            try
            {
                // System配下にあるか確認する
                string fullpath = AdvanceProperties.AppPath;
                // The backslash is added only when missing, so the file name is never glued onto
                // the last folder name.
                if (!fullpath.EndsWith(@"\"))
                {
                    fullpath += @"\";
                }

                as6.InitFileURL = fullpath + "ais1as.env"; 

                as6.LoadInitFile();
            }
            catch
            {
                //見つからなくても問題ないといわれている。
            }
        }

        /// <summary>
        /// Sets the process current directory back to the application base directory and ignores
        /// any failure. IsAllowLocalFilePath resolves relative links against the current directory,
        /// so this decides where those links land.
        /// </summary>
        public static void CloseHtmlEditor(AxNamoWeCtl as6)
        {
            try 
            {
                // ドキュメントファイルのあるディレクトリにカレントを戻す(プレビュー後)
                Directory.SetCurrentDirectory(AdvanceProperties.AppPath);
            }
            catch
            {
            }
        }

        /// <summary>
        /// ドキュメントファイルの取得を行う。
        /// ファイルパスは考慮しない。
        /// </summary>
        /// <param name="as">Editor</param>
        public static void SetTemplateFile(AxNamoWeCtl as6)
        {
            // アクティブスクエアの初期化
            // アクティブスクエアの作成物(テンプレートファイル(template.htm))を取得する

            // template.htm
            try
            {
                // 「template.htm」
                string fullpath = AdvanceProperties.AppPath;
                if (!fullpath.EndsWith(@"\"))
                {
                    fullpath += @"\";
                }

                // If template.htm exists, the dirty flag is set to 0 and the file is opened. If it
                // does not exist, warning W065 is shown and the editor content becomes a single
                // space.
                if (File.Exists(fullpath + "template.htm"))
                {
                    as6.SetDirty(0);
                    as6.OpenFile(fullpath + "template.htm");
                }
                else
                {
                    //見つからなかったらメッセージを出してはいるが、ファイルがなくても問題なし
                    AdvanceMessageBox message = new AdvanceMessageBox();
                    message.Show(MESSAGE_ID_W065);
                    as6.Value = " ";
                }
            }
            catch
            {
                //見つからなかったらメッセージを出す
                AdvanceMessageBox message = new AdvanceMessageBox();
                // Any exception from the existence check or the open ends the same way as a
                // missing file: W065 is shown and the value becomes a single space.
                message.Show(MESSAGE_ID_W065);
                as6.Value = " ";
            }
        }

        /// <summary>
        /// ローカル実体データからサイト実体データへ変換を行う
        /// </summary>
        /// <param name="as">Editor</param>
        /// <returns></returns>
        public static string ConvertSiteBase(AxNamoWeCtl as6)
        {
            // Empty content returns an empty string before SuspendLayout is called. A single
            // space, as left by SetTemplateFile, is not empty and goes through the full
            // conversion.
            if (as6.Value.Equals(string.Empty))
            {
                return string.Empty;
            }

            // Layout stays suspended while Value is read, changed and restored. The ResumeLayout
            // call at the end of the method pairs with this one.
            as6.SuspendLayout();

            // 取得した値を保存しておく
            string backupValue = as6.Value;

            // 保存用不要コードの削除
            as6.ChangeLocalFileURL(REPLACE_DUMMY_DIR);

            // 変換後の値を取得する
            string sitedata = as6.Value;


            // ローカルフォルダを置き換える
            as6.Value = backupValue;

            // 正規表現用
            string startString = @"(";
            // The pattern scans the Value read after ChangeLocalFileURL, while the editor is given
            // back the saved value. The editor therefore keeps its content, and only the returned
            // string is rewritten. The pattern needs one or more #DIR#/ prefixes, then letters,
            // digits, symbols or punctuation, and must end in jpg, jpeg, gif or png, ignoring
            // case.
            string localString = @"(" + REPLACE_DUMMY_DIR + @")" + @"+" + @"[\d\w\p{S}\p{P}]+";
            string endString = string.Empty;
            endString += @"(";
            endString += @"jpg";
            endString += @"|";
            endString += @"jpeg";
            endString += @"|";
            endString += @"gif";
            endString += @"|";
            endString += @"png";
            endString += @")";
            string endString2 = @")";

            // The assembled pattern is ((#DIR#/)+[\d\w\p{S}\p{P}]+(jpg|jpeg|gif|png)). Quotes and
            // = count as punctuation, so a match runs greedily to the last image extension before
            // any whitespace.
            string imgReg = startString + localString + endString + endString2;

            //「img」src
            // src タグのfileをローカル【/】からサイト【img/】に変換
            // src タグのfile://localhost/\ → ローカル【#DIR#/】→サイト【img/】に変換
            Regex imgTag = new Regex(imgReg, RegexOptions.IgnoreCase | RegexOptions.Compiled);
            // Matches are enumerated over the string as it stood here, so reassigning sitedata
            // inside the loop does not change which matches follow.
            Match imgTagMatch = imgTag.Match(sitedata);
            string imgurl = string.Empty;
            while (imgTagMatch.Success)
            {
                // For example, #DIR#/top.png becomes img/top.png. Replace swaps every copy of the
                // matched text, so a repeated reference is rewritten on its first match and later
                // identical matches change nothing.
                imgurl = imgTagMatch.Value.Replace(REPLACE_DUMMY_DIR, @"img/");
                //file://localhost/path → img/path
                sitedata = sitedata.Replace(imgTagMatch.Value, imgurl);

                imgTagMatch = imgTagMatch.NextMatch();
            }


            sitedata = sitedata.Replace(REPLACE_DUMMY_DIR, @"doc/");

            // href="file:///d:/スペースパス/spacer.gif"
            sitedata = ReplaceHRefString_LocalToSite(sitedata);

            as6.ResumeLayout();

            return sitedata;
        }

        /// <summary>
        /// アクティブスクエアのdataセットを行う
        /// </summary>
        /// <param name="as">Editor</param>
        /// <param name="data"></param>
        public static void SetActiveSquareData(AxNamoWeCtl as6, string data)
        {
            as6.SuspendLayout();

            // dataをアクティブにセットする
            as6.Value = data;

            // 保存用不要コードの削除
            as6.ChangeLocalFileURL(REPLACE_DUMMY_DIR);

            // 正規表現用
            string startString = @"(";
            string localString = @"(" + REPLACE_DUMMY_DIR + @")" + @"+" + @"[\d\w\p{S}\p{P}]+";
            string endString = string.Empty;
            endString += @"(";
            endString += @"jpg";
            endString += @"|";
            endString += @"jpeg";
            endString += @"|";
            endString += @"gif";
            endString += @"|";
            endString += @"png";
            endString += @")";
            string endString2 = @")";

            string imgReg = startString + localString + endString + endString2;

            //「img」src
            // src タグのfileをローカル【/】からサイト【img/】に変換
            Regex imgTag = new Regex(imgReg, RegexOptions.IgnoreCase | RegexOptions.Compiled);
            // Matches come from the Value snapshot taken here. Each iteration writes the whole
            // Value back into the editor, while the loop keeps walking the original snapshot.
            Match imgTagMatch = imgTag.Match(as6.Value);
            string imgurl = string.Empty;
            while (imgTagMatch.Success)
            {   
                // 「src="#DIR#/img/zzzsmp_map.png"」
                // →「src="local/img/zzzsmp_map.png"」
                imgurl = imgTagMatch.Value.Replace(REPLACE_DUMMY_DIR, AdvanceProperties.SitePath + @"local/img/");
                // With SitePath C:\App\site\s1\, #DIR#/a.png becomes
                // C:\App\site\s1\local/img/a.png, with backslashes from SitePath and forward
                // slashes from the suffix.
                as6.Value = as6.Value.Replace(imgTagMatch.Value, imgurl);
                imgTagMatch = imgTagMatch.NextMatch();
            }

            // 「#DIR#/doc/」を「local/doc/」に変換
            as6.Value = as6.Value.Replace(REPLACE_DUMMY_DIR, AdvanceProperties.SitePath + @"local/doc/");


            // S→Lにオブジェクト置換を行う
            // href="..."パスを変換する
            as6.Value = ReplaceHRefString_SiteToLocal(as6.Value);

            as6.ResumeLayout();
        }

        public static string GetHtmlValue(string data)
        {
            ActiveSquareForm asForm = new ActiveSquareForm();
            AxNamoWeCtl as6 = asForm.axNamoWeCtl1;

            as6.SuspendLayout();

            // dataをアクティブにセットする
            as6.Value = data;

            // 保存用不要コードの削除
            as6.ChangeLocalFileURL(REPLACE_DUMMY_DIR);

            // 正規表現用
            string startString = @"(";
            string localString = @"(" + REPLACE_DUMMY_DIR + @")" + @"+" + @"[\d\w\p{S}\p{P}]+";
            string endString = string.Empty;
            endString += @"(";
            endString += @"jpg";
            endString += @"|";
            endString += @"jpeg";
            endString += @"|";
            endString += @"gif";
            endString += @"|";
            endString += @"png";
            endString += @")";
            string endString2 = @")";

            string imgReg = startString + localString + endString + endString2;

            //「img」src
            // src タグのfileをローカル【/】からサイト【img/】に変換
            Regex imgTag = new Regex(imgReg, RegexOptions.IgnoreCase | RegexOptions.Compiled);
            Match imgTagMatch = imgTag.Match(as6.Value);
            string imgurl = string.Empty;
            while (imgTagMatch.Success)
            {
                // 「src="#DIR#/img/zzzsmp_map.png"」
                // →「src="local/img/zzzsmp_map.png"」
                imgurl = imgTagMatch.Value.Replace(REPLACE_DUMMY_DIR, AdvanceProperties.SitePath + @"local/img/");
                as6.Value = as6.Value.Replace(imgTagMatch.Value, imgurl);
                imgTagMatch = imgTagMatch.NextMatch();
            }

            // 「#DIR#/doc/」を「local/doc/」に変換
            string value = as6.Value.Replace(REPLACE_DUMMY_DIR, AdvanceProperties.SitePath + @"local/doc/");


            // L→Sにオブジェクト置換を行う
            // href="..."パスを変換する
            value = ReplaceHRefString_LocalToSite(value);

            as6.ResumeLayout();
            // The temporary form is disposed only after the result has been copied out of its
            // editor.
            asForm.Dispose();
            return value;
        }

        /// <summary>src="..."置換パスの変更</summary>
        /// <param name="localStringData"></param>
        /// <returns></returns>
        private static string ReplaceHRefString_LocalToSite(string localStringData)
        {
            string htmlBase = localStringData;

            //name\\.(jpg|jpeg|gif|png)
            string stringPattern1 = @"\." + @"(jpg|jpeg|gif|png)";

            //(href=)(("file:///..{1}(:|\|)/任意文字")|(file:///..{1}(:|\|)/任意文字("|>|\s)))
            string hrefPattern = @"\s" + @"href=" + @"((" + @"""" + @"file:///" + @".{1}" + @"(:|\|)" + @"/" + @"[^(""|>)]*" + @"""" + @")|(" + @"file:///" + @".{1}" + @"(:|\|)" + @"/" + @"[^(""|>|\s)]*" + @"(" + @"""" + @"|" + @">" + @"|\s)))";

            Regex regHrefPattern = new Regex(hrefPattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
            Match matchURLPattern = regHrefPattern.Match(htmlBase);

            string localString = string.Empty;

            while (matchURLPattern.Success)
            {
                // img-src置換を行う「src="...."」を置換を行う
                // "file:///d:/xxxx/img/zzzz.png"
                // → "local/img/zzzz.png"
                int start_http = matchURLPattern.Value.IndexOf("file:///", System.StringComparison.CurrentCultureIgnoreCase);
                string urlChar1 = string.Empty;
                if (start_http >= 0)
                {
                    // 「"」の取得
                    if (start_http == 0)
                    {
                        urlChar1 = matchURLPattern.Value.Substring(0, 1);
                    }
                    else
                    {
                        urlChar1 = matchURLPattern.Value.Substring(0, start_http);
                    }
                    // フォルダ名が絡むので置換（今回はもう決まったフォルダ img / doc のため、file://の最後から拡張子最後までを置換対象とする）

                    // ファイルのあるフォルダがimg/docか判定する為に必要なデータ取得
                    int last_slash = matchURLPattern.Value.LastIndexOf('/');
                    string nameCopy = string.Empty;
                    if (last_slash >= 0)
                    {
                        // nameCopy is the text after the last slash, including the closing
                        // delimiter. A value that ends in a slash leaves nameCopy empty.
                        if (matchURLPattern.Value.Length - 1 > last_slash)
                        {
                            nameCopy = matchURLPattern.Value.Substring(last_slash + 1, matchURLPattern.Value.Length - last_slash - 1);
                        }
                    }

                    // どちらのフォルダに属するかで分ける
                    string img_doc_dir = "doc";
                    if (!string.IsNullOrEmpty(nameCopy))
                    {
                        // The extension test is unanchored and ignores case: any .jpg, .jpeg, .gif
                        // or .png in the name selects img, and anything else, including an empty
                        // name, stays doc.
                        if (Regex.IsMatch(nameCopy, stringPattern1, RegexOptions.IgnoreCase))
                        {
                            img_doc_dir = "img";
                        }
                    }

                    localString = urlChar1 + img_doc_dir + @"/" + nameCopy;
                    htmlBase = htmlBase.Replace(matchURLPattern.Value, localString);
                }

                matchURLPattern = matchURLPattern.NextMatch();
            }

            return htmlBase;
        }
        /// <summary>href="..."置換パスの変更</summary>
        /// <param name="SiteStringData"></param>
        /// <returns></returns>
        private static string ReplaceHRefString_SiteToLocal(string SiteStringData)
        {
            string htmlBase = SiteStringData;

            //name\\.(jpg|jpeg|gif|png)
            string stringPattern1 = @"\." + @"(jpg|jpeg|gif|png)";

            // ローカルファイルパスの取得
            Uri uri = new Uri(AdvanceProperties.SitePath);
            string Path = uri.AbsoluteUri + @"local/";

            //(href=)(("(img|doc)/任意文字")|((img|doc)/任意文字("|>|\s)))
            string hrefPattern = @"\s" + @"href=" + @"((" + @"""" + @"(img|doc)" + @"/" + @"[^(""|>)]*" + @"""" + @")|(" + @"(img|doc)" + @"/" + @"[^(""|>|\s)]*" + @"(" + @"""" + @"|" + @">" + @"|\s)))";

            // This has the same shape as the local-to-site pattern, except that the quoted or
            // unquoted value must start with img/ or doc/.
            Regex regHrefPattern = new Regex(hrefPattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
            Match matchURLPattern = regHrefPattern.Match(htmlBase);

            string localString = string.Empty;
            while (matchURLPattern.Success)
            {
                // img-src置換を行う「src="...."」を置換を行う
                //  "img/xxxx/zzzz.png"
                // →"file:///d:/xxxx/local/img/zzzz.png"

                // http絡みだったらここから違うので判定
                int start_http = matchURLPattern.Value.IndexOf(@"img/");
                // urlChar1 becomes the text before the first img/, or before doc/ when there is no
                // img/.
                if (start_http < 0)
                {
                    start_http = matchURLPattern.Value.IndexOf(@"doc/");
                }

                string urlChar1 = string.Empty;
                if (start_http >= 0)
                {
                    // 「"」の取得
                    if (start_http == 0)
                    {
                        urlChar1 = matchURLPattern.Value.Substring(0, 1);
                    }
                    else
                    {
                        urlChar1 = matchURLPattern.Value.Substring(0, start_http);
                    }

                    // フォルダ名が絡むので置換（今回はもう決まったフォルダ img / doc のため、file://の最後から拡張子最後までを置換対象とする）
                    // ファイルのあるフォルダがimg/docか判定する為に必要なデータ取得
                    int last_slash = matchURLPattern.Value.LastIndexOf('/');
                    string nameCopy = string.Empty;
                    if (last_slash >= 0)
                    {
                        if  (matchURLPattern.Value.Length - 1 > last_slash)
                        {
                            nameCopy = matchURLPattern.Value.Substring(last_slash + 1, matchURLPattern.Value.Length - last_slash -1);
                        }
                    }

                    // どちらのフォルダに属するかで分ける
                    string img_doc_dir = "doc";
                    if (!string.IsNullOrEmpty(nameCopy))
                    {
                        if (Regex.IsMatch(nameCopy, stringPattern1, RegexOptions.IgnoreCase))
                        {
                            img_doc_dir = "img";
                        }
                    }
                    
                    // 配置置換
                    localString = urlChar1 + Path + img_doc_dir + @"/" + nameCopy;
                    htmlBase = htmlBase.Replace(matchURLPattern.Value, localString);
                }
                matchURLPattern = matchURLPattern.NextMatch();
            }

            return htmlBase;
        }

        /// <summary>
        /// アクティブ内のリンクがローカルパス配下を見ようとしていないか確認する
        /// </summary>
        /// <returns></returns>
        public static bool IsAllowLocalFilePath(AxNamoWeCtl as6)
        {
            // Returns false at the first link that resolves to a local file outside the site's
            // local\img\ and local\doc\ folders. Otherwise it returns true, including for content
            // with no links.
            string htmlValue = as6.Value;
            // 編集中のイメージがリソースフォルダ外に存在した場合のチェックを行う
            string ThisPath = System.IO.Directory.GetCurrentDirectory();
            if (!ThisPath.EndsWith("\\"))
            {
                ThisPath += "\\";
            }
            // The trailing backslash makes the current directory act as a folder base, so a
            // relative link such as ./a.png resolves inside it instead of replacing its last
            // segment.
            Uri ThisUri = new Uri(ThisPath);

            string OKPath = AdvanceProperties.SitePath + "local\\img\\";
            Uri OkUri = new Uri(OKPath);
            // AbsolutePath gives the URI path form, for example /C:/App/site/s1/local/img/ for
            // C:\App\site\s1\local\img\. That form can be compared with each link's Uri path.
            string OKPath1 = OkUri.AbsolutePath;

            string OKPath2 = AdvanceProperties.SitePath + "local\\doc\\";
            Uri OkUri2 = new Uri(OKPath2);
            string OKPath3 = OkUri2.AbsolutePath;

            // Values that already carry an http or file scheme are parsed as absolute URIs. All
            // other values are resolved against ThisUri.
            string UrlPattern = @"(http|file):///?[^""<>/ ]+";
            Regex regUrl = new Regex(UrlPattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);

            string HrefPattern = "<.+?[=( *)|=(\"|')|=( *\"|')](?<url>(http://|file:///[a-zA-Z](:|\\|)|\\.{1,2}(/|\\\\))[^'\"<>]+)[^>]*?>";
            Regex regExp = new Regex(HrefPattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
            Match match = regExp.Match(htmlValue);

            while (match.Success)
            {
                // A link that cannot be turned into a Uri throws inside this block. The exception
                // is swallowed and the link is skipped.
                try
                {
                    Uri uri;

                    string s = match.Groups["url"].Value;

                    if (regUrl.IsMatch(s))
                    {
                        uri = new Uri(s);
                    }
                    else
                    {
                        uri = new Uri(ThisUri, s);
                    }

                    // Only loopback file URIs are checked, and other URIs such as http links are
                    // left alone. A path passes if it contains either allowed path anywhere,
                    // compared ordinally while ignoring case.
                    if (uri.IsFile && uri.IsLoopback)
                    {
                        if (uri.AbsolutePath.IndexOf(OKPath1, System.StringComparison.OrdinalIgnoreCase) < 0 && uri.AbsolutePath.IndexOf(OKPath3, System.StringComparison.OrdinalIgnoreCase) < 0)
                        {
                            return false;
                        }
                    }

                }
                catch { }

                match = match.NextMatch();
            }

            return true;
        }
        
    }
}
