/*
 * Static helpers for the Windows client. They cover regular-expression and list checks on user
 * input, and a perl version check that runs perl.exe and parses its version banner. They also
 * maintain the default images in the site's local img folder, page DataTable rows, and convert
 * between server paths, local file paths and site-relative URIs. The value converters first turn
 * null, DBNull and the empty string into null through ConvDBNullToNull. Their one-argument forms
 * wrap conversion errors in AdvanceException, while the forms that take a fallback return it
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO;
using System.Diagnostics;
using System.Data;

namespace SHARP.Advance.Win.Common
{
    public class AdvanceUtil
    {
        /// <summary>
        /// These two names form the sys\setup part of the folder that CopyNewDefaultImageToMySite
        /// copies new default images from.
        /// </summary>
        private const string FOLDER_NAME_SYS = "sys";
        private const string FOLDER_NAME_SETUP = "setup";

        #region メール形式チェック

        /// <summary>
        /// メールの書式を検証する。
        /// </summary>
        /// <param name="strIn">メールアドレス</param>
        /// <returns>true : 正しい / false : 誤り</returns>
        public static bool IsValidEmail(string strIn)
        {
            // Accepts word characters, dots and hyphens before the @. After it comes either a
            // bracketed prefix of three dotted one-to-three-digit groups or one or more
            // dot-terminated labels. It ends in two to four letters or one to three digits, with
            // an optional closing bracket. A null argument makes Regex.IsMatch throw
            // ArgumentNullException.
            return Regex.IsMatch(strIn, 
                                 @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
        }
        #endregion

        #region パスワード形式チェック
        /// <summary>
        /// パスワードの書式を検証する。
        /// </summary>
        /// <param name="strIn">パスワード</param>
        /// <returns>true : 正しい / false : 誤り</returns> 
        public static bool IsValidPassword(string strIn)
        {
            // Length is checked first (4 to 16), so the pattern only checks characters: digits,
            // ASCII letters, underscore, @, dot or hyphen. For example "ab_1" passes, "abc" fails
            // on length and "pass word" fails on the space; null and empty return false without
            // throwing.
            if (string.IsNullOrEmpty(strIn) || strIn.Length < 4 || strIn.Length > 16)
            {
                return false;
            }
            return Regex.IsMatch(strIn,
                                 @"^[0-9A-Za-z_\@\.\-]+$");
        }
        #endregion

        #region 利用可能なファイル名チェック

        /// <summary>
        /// 大/小文字のアルファベット、ピリオド、アンダースコア、ハイフン
        /// </summary>
        /// <param name="strIn"></param>
        /// <returns></returns>
        public static bool IsValidFileName(string strIn)
        {
            // The + needs at least one character, so an empty string fails; "my-file.txt" passes,
            // while a name with a space or a non-ASCII letter fails. Null throws.
            return Regex.IsMatch(strIn,
                                 @"^[0-9A-Za-z_\.\-]+$",
                                 RegexOptions.Compiled);
        }

        /// <summary>
        /// jpeg、jpg、png、gifの拡張子を持つか確かめる
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool IsValidImageFileExtension(string fileName)
        {
            try
            {
                // Only the last extension counts, compared in lower case: "Photo.JPG" yields "jpg"
                // and passes, "photo.jpg.zip" yields "zip" and fails, and a name without an
                // extension gives an empty string and fails.
                string ext = Path.GetExtension(fileName).ToLower();
                if (ext.StartsWith("."))
                {
                    ext = ext.Substring(1);
                }

                if (ext == "jpeg" || ext == "jpg" || ext == "png" || ext == "gif")
                {
                    return true;
                }
            }
            catch
            {
            }
            // Reached for any other extension and after any exception above; for a null name
            // Path.GetExtension returns null, ToLower throws, and the result is false.
            return false;
        }
        
        /// <summary>
        /// カンマチェック
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <returns>true(カンマあり) / false(カンマなし)</returns>
        public static bool ContainsComma(string str)
        {
            // True when at least one comma appears anywhere; the + does not change the result.
            // Null throws ArgumentNullException.
            return Regex.IsMatch(str,
                                 @"[\,]+",
                                 RegexOptions.Compiled);
        }

        /// <summary>
        /// SQLエラーチェック
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <returns>true(シングルクォートあり) / false(シングルクォートなし)</returns>
        public static bool ContainsSingleQuote(string str)
        {
            // True when at least one single quote appears anywhere in the string. Null throws
            // ArgumentNullException.
            return Regex.IsMatch(str,
                                 @"[\']+",
                                 RegexOptions.Compiled);
        }

        /// <summary>
        /// 制御文字チェック
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <param name="chkCrLf">改行チェックの有無</param>
        /// <returns>true(制御文字あり) / false(制御文字なし)</returns>
        public static bool ContainsControlChar(string str, bool chkCrLf)
        {
            // With chkCrLf true, any character from 0x00 to 0x1F or DEL (0x7F) counts, including
            // LF and CR. With false, LF (0x0A) and CR (0x0D) are left out of the class, so
            // "a\r\nb" gives false, though it gives true in the other mode. Tab (0x09) counts in
            // both modes.
            if (chkCrLf)
            {
                return Regex.IsMatch(str,
                                     @"[\x00-\x1F\x7F]+",
                                     RegexOptions.Compiled);
            }
            else
            {
                return Regex.IsMatch(str,
                                     @"[\x00-\x09\x0B-\x0C\x0E-\x1F\x7F]+",
                                     RegexOptions.Compiled);
            }
            
        }

        /// <summary>
        /// 制御文字チェック（改行も制御文字とする）
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <returns>true(制御文字あり) / false(制御文字なし)</returns>
        public static bool ContainsControlChar(string str)
        {
            // Treats line breaks as control characters, the stricter of the two modes.
            return ContainsControlChar(str, true);
        }

        public static bool IsValidFullWidthKana(string value)
        {
            // Null and empty count as valid, so this check does not make a value required.
            if (string.IsNullOrEmpty(value))
            {
                return true;
            }
            for (int i = 0; i < value.Length; i++)
            {
                // Each UTF-16 unit is looked up on its own in the allowed list by linear search;
                // one unit outside the list, such as a half-width katakana or a hiragana, fails
                // the whole value at once.
                string c = value.Substring(i, 1);
                if (AllowFullWidthKana.IndexOf(c) < 0)
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Allowed characters: the full-width space, full-width digits, a set of full-width
        /// brackets and symbols, Japanese punctuation and voicing marks, the long-vowel mark, and
        /// full-width katakana including small and voiced forms. The list also includes half-width
        /// ASCII letters and digits, so these pass as well.
        /// </summary>
        private static readonly List<string> AllowFullWidthKana = new List<string>(new string[]{"　",
             "０","１","２","３","４","５","６","７","８","９"
            ,"「","」","（","）","］","［","【","】","｛","｝","＜","＞","＿","＋","－","＝","＊","／","＠","＃","＄","！","％","＆"
            ,"。","、","・","゛","゜","ー"
            ,"ア","イ","ウ","エ","オ","カ","キ","ク","ケ","コ"
            ,"サ","シ","ス","セ","ソ","タ","チ","ツ","テ","ト"
            ,"ナ","ニ","ヌ","ネ","ノ","ハ","ヒ","フ","ヘ","ホ"
            ,"マ","ミ","ム","メ","モ","ヤ","ユ","ヨ","ラ","リ"
            ,"ル","レ","ロ","ワ","ヲ","ン","ヴ","ガ","ギ","グ"
            ,"ゲ","ゴ","ザ","ジ","ズ","ゼ","ゾ","ダ","ヂ","ヅ"
            ,"デ","ド","バ","ビ","ブ","ベ","ボ","パ","ピ","プ"
            ,"ペ","ポ","ァ","ィ","ゥ","ェ","ォ","ッ","ャ","ュ"
            ,"ョ","ヰ","ヱ","ヮ","ヵ","ヶ"
            ,"A","B","C","D","E","F","G","H","I","J","K","L","M","N","O","P","Q","R","S","T","U","V","W","X","Y","Z"
            ,"a","b","c","d","e","f","g","h","i","j","k","l","m","n","o","p","q","r","s","t","u","v","w","x","y","z"
            ,"1","2","3","4","5","6","7","8","9","0"});

        #endregion

        #region 上限金額チェック
        /// <summary>
        /// 上限金額（99,999,999円）を超えているか検証する。
        /// </summary>
        /// <param name="price">金額</param>
        /// <returns>true(上限超え) / false(上限以内)</returns>
        public static bool OverMaxedPrice(double price)
        {
            // The limit is exclusive: 99999999 returns false and 100000000 returns true. NaN
            // compares false and so never counts as over the limit.
            return price > 99999999;
        }
        #endregion

        #region perlバージョンチェック
        /// <summary>
        /// perlのバージョンをチェックする。
        /// </summary>
        /// <returns>true 正常 / false 異常</returns>
        public static bool IsPerlVersion()
        {
            string actVer = string.Empty;
            string stdout = string.Empty;
            string stderr = string.Empty;
            int exitCode = 0;

            // Any exception, including Process.Start failing because perl.exe cannot be found,
            // ends in the catch and returns false.
            try
            {
                // 現在のバージョンを調査
                if (GetPerlVersion(ref stdout, ref stderr, ref exitCode))
                {
                    // stdoutより最新バージョンの文字列を抜く
                    actVer = ExtractPerlVersionString(stdout);
                }
                else
                {
                    // GetPerlVersion reports failure only when reading stderr or waiting for the
                    // process throws.
                    return false;
                }

                // 前提とするバージョン
                string[] verNo = "5.8.8.820".Split('.');
                // An extraction failure gives an empty string, which splits into a single part and
                // then fails the four-part check below.
                string[] actVerNo = actVer.Split('.');

                // Both versions need at least four parts (upper bound 3), and parts after the
                // fourth are ignored; non-numeric parts become 0 through ConvInt with a fallback
                // of 0.
                if ((verNo.GetUpperBound(0) >= 3) && (actVerNo.GetUpperBound(0) >= 3))
                {
                    // 文字列をVersionクラスに置き換え
                    Version chkVer = new Version(ConvInt(verNo[0], 0),
                                                 ConvInt(verNo[1], 0),
                                                 ConvInt(verNo[2], 0),
                                                 ConvInt(verNo[3], 0));
                    Version currentVer = new Version(ConvInt(actVerNo[0], 0),
                                                     ConvInt(actVerNo[1], 0),
                                                     ConvInt(actVerNo[2], 0),
                                                     ConvInt(actVerNo[3], 0));

                    // 前提とするバージョン<=現在のバージョンならtrue
                    if (currentVer.CompareTo(chkVer) >= 0)
                    {
                        return true;
                    }
                }

                return false;

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// perlのバージョン文字列を抜き出す。
        /// </summary>
        /// <param name="stdout">パラメータで指定されたコマンドの標準出力</param>
        /// <returns>抜き出した文字列</returns>
        private static string ExtractPerlVersionString(string stdout)
        {
            string ver = string.Empty;
            string build = string.Empty;

            if (!string.IsNullOrEmpty(stdout))
            {
                string verMsg = "This is perl";
                string verNumber = @"[\d]+[.][\d]+[.][\d]+";
                string compileMsg = " built for MSWin32";

                // Matches one line that starts with "This is perl" and, after the nearest v, has a
                // three-part number such as 5.8.8. That number may be followed by a closing
                // parenthesis and must be followed by " built for MSWin32". Group 2 captures the
                // number, and matching ignores case.
                string verPat = @"^(" + verMsg + @").*?v(" + verNumber + @")\)?(" + compileMsg + @").*$";

                // Splitting on \n leaves any \r at the end of each line; the trailing .* in both
                // patterns absorbs it.
                string[] lines = stdout.Split('\n');

                // バージョン番号、コンパイルオプションを除去
                foreach (string line in lines)
                {
                    Match vm = Regex.Match(line, verPat, RegexOptions.IgnoreCase);
                    if (vm.Success)
                    {
                        ver = vm.Groups[2].Value.Trim();
                        // Only the first matching line is used.
                        break;
                    }
                }

                string buildMsg = "Binary build ";
                string buildNumber = @"[\d]+";
                string buildStrip = "";

                // Matches a line starting with "Binary build " followed by digits; buildStrip is
                // empty and adds nothing to the pattern.
                string buildPat = @"^(" + buildMsg + @")" + buildNumber + buildStrip + @".*$";

                // ビルド番号を除去
                foreach (string line in lines)
                {
                    Match m = Regex.Match(line, buildPat, RegexOptions.IgnoreCase);
                    if (m.Success)
                    {
                        // The matched line is split on spaces and the first all-digit token is
                        // taken: "Binary build 822 [...]" splits into "Binary", "build", "822",
                        // giving 822.
                        string[] mcs = m.Value.Split(' ');
                        foreach (string s in mcs)
                        {
                            if (Regex.IsMatch(s, @"^[\d]+$"))
                            {
                                // ビルド番号を編集
                                build = s.Trim();
                                break;
                            }
                        }
                        break;
                    }
                }
            }

            if (string.IsNullOrEmpty(ver) || string.IsNullOrEmpty(build))
            {
                return string.Empty;
            }

            return ver + @"." + build;
        }

        /// <summary>
        /// perlのバージョンを取得する。
        /// </summary>
        /// <param name="stdout">コマンドの標準出力</param>
        /// <param name="stderr">コマンドの標準エラー</param>
        /// <param name="exitCode">コマンドの終了コード</param>
        /// <returns></returns>
        private static bool GetPerlVersion(ref string stdout, ref string stderr, ref int exitCode)
        {
            ProcessStartInfo psInfo = new ProcessStartInfo();

            // The ref outputs are reset first, so a failure leaves none of the caller's earlier
            // values.
            stdout = string.Empty;
            stderr = string.Empty;
            exitCode = 0;

            // perl.exe has no full path, so it must be found by the system's normal executable
            // search. UseShellExecute must be false for the output streams to be redirected, and
            // CreateNoWindow hides the console.
            psInfo.FileName = @"perl.exe";
            psInfo.Arguments = "-v";
            psInfo.CreateNoWindow = true;
            psInfo.RedirectStandardOutput = true;
            psInfo.RedirectStandardError = true;
            psInfo.UseShellExecute = false;
            psInfo.ErrorDialog = false;

            // If perl.exe cannot be started, Process.Start throws here, outside the try below, and
            // the exception reaches the caller.
            Process process = System.Diagnostics.Process.Start(psInfo);

            // 標準出力・標準エラーを取得
            stdout = process.StandardOutput.ReadToEnd();
            try
            {
                // Standard output has already been read to the end; stderr is read next, then the
                // method waits for exit, because ExitCode can only be read once the process has
                // ended.
                stderr = process.StandardError.ReadToEnd();

                process.WaitForExit();
                exitCode = process.ExitCode;

                // True means the process ran and its output was read, whatever the exit code.
                return true;
            }
            catch (Exception ex)
            {
                // On failure stderr holds the exception's stack trace and exitCode is -1.
                stderr = ex.StackTrace;
                exitCode = -1;
                return false;
            }
            finally
            {
                // Close and Dispose run on both the success and the failure path.
                process.Close();
                process.Dispose();
            }
        }
        #endregion

        #region デフォルト画像の取扱い
        /// <summary>
        /// デフォルト画像のフォルダファイルを読み込み専用にする
        /// </summary>
        public static void SetDefaultImageToReadOnly()
        {
            // SitePath is joined without a separator, so the result is a valid folder only if
            // SitePath ends with one.
            string img_path = AdvanceProperties.SitePath + @"local\img\";
            string[] defaultImages = AdvanceProperties.DefaultImageFile;

            //フォルダがない場合は終了
            if (Directory.Exists(img_path))
            {

                // ファイルが存在する場合はファイルを読み込み専用にする
                foreach (string fileName in defaultImages)
                {
                    // Each name from DefaultImageFile is tried in turn; missing files are skipped,
                    // and nothing at all happens if the img folder is absent.
                    string toPath = img_path + fileName;
                    if (File.Exists(toPath))
                    {
                        // SetAttributes replaces the file's attributes with ReadOnly alone,
                        // clearing others such as Hidden or Archive.
                        File.SetAttributes(toPath, FileAttributes.ReadOnly);
                    }
                }
            }
        }

        /// <summary>
        /// コピー元がある場合は、新しいデフォルト画像を現在使用中のフォルダにコピー
        /// </summary>
        public static void CopyNewDefaultImageToMySite()
        {
            string img_path = AdvanceProperties.SitePath + @"local\img\";
            // The source folder is a sibling of the application folder: for an AppPath of
            // ...\app\bin, the files come from ...\app\sys\setup\local\img\.
            string fromDir = new DirectoryInfo(AdvanceProperties.AppPath).Parent.FullName
                           + @"\" + FOLDER_NAME_SYS + @"\" + FOLDER_NAME_SETUP + @"\local\img\";

            string[] newDefaultImages = AdvanceProperties.NewDefaultImageFile;

            //フォルダがない場合は終了
            if (Directory.Exists(img_path))
            {

                // コピー元が存在し、コピー先に無い場合はファイルをコピーする
                foreach (string fileName in newDefaultImages)
                {
                    string fromPath = fromDir + fileName;
                    string toPath = img_path + fileName;
                    if (File.Exists(fromPath))
                    {
                        // Files already in the site folder are never replaced, so an existing
                        // copy, possibly read-only from an earlier run, is left as it is.
                        if (!File.Exists(toPath))
                        {
                            File.Copy(fromPath, toPath, true);
                        }
                    }
                }

            }
            // Runs even when the site img folder is missing, in which case it does nothing. It
            // marks the DefaultImageFile names read-only, not the NewDefaultImageFile names.
            SetDefaultImageToReadOnly();
        }
        #endregion

        #region DataTableの加工
        /// <summary>
        /// DataTableの加工
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="start">開始行</param>
        /// <param name="dataCount">取得する行数</param>
        /// <returns>DataTable</returns>
        public static DataTable ExtractData(DataTable dt, int start, int dataCount)
        {
            // A null table gives null rather than an empty table.
            if (dt == null)
            {
                return null;
            }

            // Clone copies columns and constraints but no rows, so the result has the same schema
            // and starts empty.
            DataTable conn_dt = dt.Clone();

            // Copies rows from start up to, but not including, start + dataCount, cut off at the
            // table's end; 25 rows with start 20 and dataCount 10 give rows 20 to 24. A start at
            // or past the row count, or a dataCount of 0, gives an empty table. A negative start
            // makes dt.Rows[i] throw.
            for (int i = start; i < start + dataCount && i < dt.Rows.Count; i++)
            {
                // ImportRow copies each row's values and row state into the new table and leaves
                // the source unchanged.
                conn_dt.ImportRow(dt.Rows[i]);
            }

            return conn_dt;
        }
        

        /// <summary>
        /// DataTableの加工
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <param name="start">開始行</param>
        /// <param name="dataCount">取得する行数</param>
        /// <returns>DataTable</returns>
        public static DataTable ExtractData(DataSet ds, int start, int dataCount)
        {
            if (ds == null)
            {
                return null;
            }
            else
            {
                // Only the first table of the DataSet is used; a DataSet with no tables makes
                // Tables[0] throw.
                return ExtractData(ds.Tables[0], start, dataCount);
            }
        }
        #endregion

        #region パスの取扱い

        /// <summary>
        /// サーバパスからユーザマシンパスの生成処理
        /// </summary>
        /// <param name="serverFilePath">サーバパス</param>
        /// <param name="dir">ディレクトリ</param>
        /// <returns>変換後のパス</returns>
        private static string CreateWinPath(string serverFilePath, string dir)
        {
            // Null, empty or whitespace-only paths give an empty string.
            if (string.IsNullOrEmpty(serverFilePath) || (serverFilePath.Trim().Length <= 0))
            {
                return string.Empty;
            }
            string fileName = string.Empty;
            int idx = serverFilePath.LastIndexOf("/");

            // The file name is whatever follows the last '/'. Because the test is idx > 0, a path
            // whose only '/' is its first character is kept whole, slash included.
            if (idx > 0)
            {
                fileName = serverFilePath.Substring(idx + 1);
            }
            else
            {
                fileName = serverFilePath;
            }
            // Example: "upload/2/photo.png" with dir "img" gives SitePath followed by
            // local\img\photo.png; the Replace maps backslashes to the platform separator, which
            // on Windows is a backslash again.
            return (AdvanceProperties.SitePath + @"local\" + dir + @"\" + fileName).Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// ユーザマシンパスからURIの生成処理
        /// </summary>
        /// <param name="localFilePath">ユーザマシンパス</param>
        /// <param name="dir">ディレクトリ</param>
        /// <returns>変換後のURI</returns>
        private static string CreateURI(string localFilePath, string dir)
        {
            if (string.IsNullOrEmpty(localFilePath) || (localFilePath.Trim().Length <= 0))
            {
                return string.Empty;
            }
            string fileName = string.Empty;
            // Both '\' and '/' count as separators here, unlike CreateWinPath, which splits on '/'
            // only.
            int idx = localFilePath.LastIndexOfAny(new char[] { '\\', '/' });

            if (idx > 0)
            {
                fileName = localFilePath.Substring(idx + 1);
            }
            else
            {
                fileName = localFilePath;
            }
            // Only the file name survives: a local path ending in \local\img\photo.png with dir
            // "img" gives "/img/photo.png".
            return "/" + dir + "/" + fileName;
        }

        /// <summary>
        /// サーバ画像パスからユーザマシン画像パスの生成処理
        /// </summary>
        /// <param name="serverFilePath">サーバ画像パス</param>
        /// <returns>ユーザマシン画像パス</returns>
        public static string CreateImgWinPath(string serverFilePath)
        {
            return CreateWinPath(serverFilePath, "img");
        }

        /// <summary>
        /// サーバ文書パスからユーザマシン文書パスの生成処理
        /// </summary>
        /// <param name="serverFilePath">サーバ文書パス</param>
        /// <returns>ユーザマシン文書パス</returns>
        public static string CreateDocWinPath(string serverFilePath)
        {
            return CreateWinPath(serverFilePath, "doc");
        }

        /// <summary>
        /// ユーザマシン画像パスからURIの生成処理
        /// </summary>
        /// <param name="localFilePath">画像ユーザマシン画像パス</param>
        /// <returns>画像URI</returns>
        public static string CreateImgURI(string localFilePath)
        {
            return CreateURI(localFilePath, "img");
        }

        /// <summary>
        /// ユーザマシン文書パスからURIの生成処理
        /// </summary>
        /// <param name="localFilePath">文書ユーザマシン文書パス</param>
        /// <returns>文書URI</returns>
        public static string CreateDocURI(string localFilePath)
        {
            return CreateURI(localFilePath, "doc");
        }

        #endregion

        #region 型チェック
        /// <summary>
        /// 整数型への変換(ConvInt(object data))
        /// </summary>
        /// <param name="data">変換対象</param>
        /// <returns>処理結果</returns>
        public static int ConvInt(object data)
        {
            try
            {
                // Null, DBNull and "" become null, and Convert.ToInt32(null) returns 0, so these
                // give 0 rather than an error. Non-integer text or a value outside the Int32 range
                // throws, and that exception is wrapped in AdvanceException with its full text.
                return Convert.ToInt32(ConvDBNullToNull(data));
            }
            catch (Exception ex)
            {
                throw new AdvanceException(ex.ToString());
            }
        }

        /// <summary>
        /// 整数型への変換(ConvInt(object data, int val))
        /// </summary>
        /// <param name="data">変換対象</param>
        /// <param name="val">取り出し失敗時の値</param>
        /// <returns>処理結果</returns>
        public static int ConvInt(object data, int val)
        {
            try
            {
                // The fallback covers both null, DBNull or "" and any failed conversion:
                // ConvInt("abc", -1) and ConvInt(" ", -1) return -1, while ConvInt("42", -1)
                // returns 42.
                object ob = ConvDBNullToNull(data);
                if (ob == null)
                {
                    return val;
                }
                else
                {
                    return Convert.ToInt32(ob);
                }
            }
            catch
            {
                return val;
            }
        }

        /// <summary>
        /// 小数点型への変換(ConvDecimal(object data))
        /// </summary>
        /// <param name="data">変換対象</param>
        /// <returns>処理結果</returns>
        public static decimal ConvDecimal(object data)
        {
            try
            {
                // Null, DBNull and "" yield 0 because Convert.ToDecimal(null) returns 0; other
                // failures are wrapped in AdvanceException.
                return Convert.ToDecimal(ConvDBNullToNull(data));
            }
            catch (Exception ex)
            {
                throw new AdvanceException(ex.ToString());
            }
        }

        /// <summary>
        /// 小数点型への変換(ConvDecimal(object data, decimal val))
        /// </summary>
        /// <param name="data">変換対象</param>
        /// <param name="val">取り出し失敗時の値</param>
        /// <returns>処理結果</returns>
        public static decimal ConvDecimal(object data, decimal val)
        {
            try
            {
                // Returns val for null, DBNull, "" and any value Convert.ToDecimal rejects.
                object ob = ConvDBNullToNull(data);
                if (ob == null)
                {
                    return val;
                }
                else
                {
                    return Convert.ToDecimal(ob);
                }
            }
            catch
            {
                return val;
            }
        }

        /// <summary>
        /// 論理型への変換(ConvBoolean(object data))
        /// </summary>
        /// <param name="data">変換対象</param>
        /// <returns>処理結果</returns>
        public static bool ConvBoolean(object data)
        {
            try
            {
                // Null, DBNull and "" give false through Convert.ToBoolean(null). Text must read
                // True or False, in any case, so "1" throws and is wrapped, while a numeric 1
                // converts to true.
                return Convert.ToBoolean(ConvDBNullToNull(data));
            }
            catch (Exception ex)
            {
                throw new AdvanceException(ex.ToString());
            }
        }

        /// <summary>
        /// 論理型への変換(ConvBoolean(object data, bool val))
        /// </summary>
        /// <param name="data">変換対象</param>
        /// <param name="val">取り出し失敗時の値</param>
        /// <returns>処理結果</returns>
        public static bool ConvBoolean(object data, bool val)
        {
            try
            {
                // ConvBoolean("yes", false) returns false through the catch, since only True or
                // False text parses.
                object ob = ConvDBNullToNull(data);
                if (ob == null)
                {
                    return val;
                }
                else
                {
                    return Convert.ToBoolean(ob);
                }
            }
            catch
            {
                return val;
            }
        }

        /// <summary>
        /// 日付型への変換(ConvDateTime(object data))
        /// </summary>
        /// <param name="data">変換対象</param>
        /// <returns>処理結果</returns>
        public static DateTime ConvDateTime(object data)
        {
            try
            {
                // Null, DBNull and "" give DateTime.MinValue through Convert.ToDateTime(null);
                // text is parsed with the current culture, and failures are wrapped in
                // AdvanceException.
                return Convert.ToDateTime(ConvDBNullToNull(data));
            }
            catch (Exception ex)
            {
                throw new AdvanceException(ex.ToString());
            }
        }

        /// <summary>
        /// 日付型への変換(ConvDateTime(object data, DateTime val))
        /// </summary>
        /// <param name="data">変換対象</param>
        /// <param name="val">取り出し失敗時の値</param>
        /// <returns>処理結果</returns>
        public static DateTime ConvDateTime(object data, DateTime val)
        {
            try
            {
                // Returns val for null, DBNull, "" and text that does not parse as a date.
                object ob = ConvDBNullToNull(data);
                if (ob == null)
                {
                    return val;
                }
                else
                {
                    return Convert.ToDateTime(ob);
                }
            }
            catch
            {
                return val;
            }
        }

        /// <summary>
        /// 文字列型への変換(ConvString(object data))
        /// </summary>
        /// <param name="data">変換対象</param>
        /// <returns>処理結果</returns>
        public static string ConvString(object data)
        {
            // Unlike the other converters, an empty string is returned as it is; only null and
            // DBNull become string.Empty.
            if (data == null || data == DBNull.Value)
            {
                return string.Empty;
            }
            else
            {
                return data.ToString();
            }
        }

        /// <summary>
        /// 文字列型への変換(ConvString(object data, string val))
        /// </summary>
        /// <param name="data">変換対象</param>
        /// <param name="val">取り出し失敗時の値</param>
        /// <returns>処理結果</returns>
        public static string ConvString(object data, string val)
        {
            // val replaces only null and DBNull; an empty string is returned unchanged.
            if (data == null || data == DBNull.Value)
            {
                return val;
            }
            else
            {
                return data.ToString();
            }
        }

        /// <summary>
        /// DBNull、空欄をNULLに変換(ConvDBNullToNull(object data))
        /// </summary>
        /// <param name="data">変換対象</param>
        /// <returns>処理結果</returns>
        public static object ConvDBNullToNull(object data)
        {
            // Equals(string.Empty) is true only for a zero-length string, so " " passes through
            // and non-strings such as a boxed 0 are never treated as empty. DBNull.Value is a
            // single shared instance, so the reference comparison finds it.
            if (data == null || data == DBNull.Value || data.Equals(string.Empty))
            {
                return null;
            }
            else
            {
                return data;
            }
        }

        /// <summary>
        /// DBNull、空欄をNULLに変換(ConvDBNullToNull(object data, object conv_val))
        /// </summary>
        /// <param name="data">変換対象</param>
        /// <param name="conv_val">取れなかった時の変換値</param>
        /// <returns>処理結果</returns>
        public static object ConvDBNullToNull(object data, object conv_val)
        {
            // Same test as the one-argument form, but returns conv_val in place of null.
            if (data == null || data == DBNull.Value || data.Equals(string.Empty))
            {
                return conv_val;
            }
            else
            {
                return data;
            }
        }
        #endregion
    }
}
