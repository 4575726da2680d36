/*
 * Tests the product CSV import from start to finish. Each test resets the database and builds a
 * site with Site, then builds rows with Line and VariationLine and writes them into a temporary
 * Shift_JIS file through Csv. Import runs S0302Logic.Import and captures the log from a multiline
 * TextBox. Results are checked through the count dictionary (formatted by Counts), the DT_ITEM
 * rows read back by Items, related tables and the log text. The site already holds items 00000001
 * to 00000004, so imported rows are read with Skip(4) or index 4 and up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SHARP.Advance.Win.Common;
using SHARP.Advance.Win.UserInterface;
using Xunit;

namespace ais1.Tests
{
    /// <summary>
    /// S0302 商品情報インポート。P0008 と同じ手順で作ったサイト（テンプレート1：商品 00000001～00000004、
    /// カテゴリ1～3、関連商品グループ1～3、配送タイプ1・2）へ、Shift_JIS の CSV を S0302Logic.Import で取り込む。
    /// </summary>
    public class S0302Tests : IDisposable
    {
        /// <summary>
        /// Csv records every temporary path here so that Dispose can delete it. xUnit makes a new
        /// instance for each test, so the list holds only that test's files.
        /// </summary>
        private readonly List<string> files = new List<string>();

        public void Dispose()
        {
            // xUnit calls this after each test on the instance it created for that test.
            files.ForEach(File.Delete);
        }

        /// <summary>サイトを作り、外税8%（端数処理 method）にして、ジョブスケジュールの実行フラグを落とす</summary>
        private static void Site(string method = "D")
        {
            // The order matters: Fresh resets the database, and NewSite then adds site 1 with its
            // template items, categories and delivery types.
            TestDb.Fresh();
            TestDb.NewSite();
            // Sets outside tax at 8% with the given rounding method. The default "D" gives the
            // truncated prices the first test expects (1007 → 1087.56 → 1087). The theory test
            // passes "R" and "U" instead.
            TestDb.Exec("UPDATE DT_TAX SET TAX = 'O', TAX_RATE = 8, FRACTION_COMPU_METHOD = '" + method + "'");
            // All schedule flags are cleared first, so the first test sees only the jobs the
            // import flags (51 and 53).
            TestDb.Exec("UPDATE DT_UNITING_JOB_SCHEDULE SET EXEC_FLG = 0");
        }

        /// <summary>CSVの1行（76項目、MstCommon.CsvItemColumnNo の位置。0列目はサイトID）</summary>
        private static string[] Line(string id, string day, int category, string name, string kana, string price)
        {
            // A new string array holds nulls. Csv calls Replace on every field, which would throw
            // on null, so each slot becomes an empty string.
            string[] f = new string[76].Select(x => string.Empty).ToArray();
            // Column 0 carries site ID 1, the SITE_ID that Items filters on.
            f[0] = "1";
            f[(int)MstCommon.CsvItemColumnNo.CmdBasicId] = id;
            f[(int)MstCommon.CsvItemColumnNo.CmdInsertDay] = day;
            f[(int)MstCommon.CsvItemColumnNo.CmdCategoryId] = category.ToString();
            // The same number is used for both category and product group. The first test expects
            // CMD_CATEGORY_ID to equal it.
            f[(int)MstCommon.CsvItemColumnNo.ProductGrpId] = category.ToString();
            f[(int)MstCommon.CsvItemColumnNo.NameArticles] = name;
            f[(int)MstCommon.CsvItemColumnNo.NameKana] = kana;
            // The comma and double quotes check that CSV quoting survives the round trip. The
            // first test expects this exact text back in EXPLANATION.
            f[(int)MstCommon.CsvItemColumnNo.Explanation] = "説明, \"引用\" あり";
            f[(int)MstCommon.CsvItemColumnNo.Price] = price;
            // Delivery type 1 exists in the template site.
            f[(int)MstCommon.CsvItemColumnNo.DeliTypeId] = "1";
            return f;
        }

        /// <summary>2×2 のバリエーション（横：白・黒、縦：S・M）付きの行</summary>
        private static string[] VariationLine(string id, string day, string name)
        {
            // Uses category 2 and price 1980, which becomes 2138 with tax (1980 × 1.08 = 2138.4,
            // truncated).
            string[] f = Line(id, day, 2, name, "リネンノフキン", "1980");
            f[(int)MstCommon.CsvItemColumnNo.VariDisp] = "True";
            f[(int)MstCommon.CsvItemColumnNo.VariHName] = "色";
            f[(int)MstCommon.CsvItemColumnNo.VariHCLM1] = "白";
            f[(int)MstCommon.CsvItemColumnNo.VariHCLM2] = "黒";
            f[(int)MstCommon.CsvItemColumnNo.VariVName] = "サイズ";
            f[(int)MstCommon.CsvItemColumnNo.VariVCLM1] = "S";
            f[(int)MstCommon.CsvItemColumnNo.VariVCLM2] = "M";
            // A stock total of 5 is given, yet the first test expects STOCK_TOTAL 0 and an info
            // log line, because variation display is on.
            f[(int)MstCommon.CsvItemColumnNo.StockTotal] = "5";
            return f;
        }

        /// <summary>見出し行と lines を Shift_JIS の CSV に書く（項目はすべて "" で囲む）</summary>
        private string Csv(params string[][] lines)
        {
            // A GUID in the name keeps files from different tests and runs apart.
            string path = Path.Combine(Path.GetTempPath(), "s0302-" + Guid.NewGuid().ToString("N") + ".csv");
            files.Add(path);
            // The first row holds 76 header names, 項目0 to 項目75. The tests expect the all count to
            // match only the data rows, e.g. 3 for three lines.
            IEnumerable<string> rows = new[] { string.Join(",", Enumerable.Range(0, 76).Select(i => "項目" + i)) }
                .Concat(lines.Select(l => string.Join(",", l.Select(v => "\"" + v.Replace("\"", "\"\"") + "\""))));
            // Rows are joined with CRLF and end with a trailing CRLF.
            File.WriteAllText(path, string.Join("\r\n", rows) + "\r\n", Encoding.GetEncoding("shift_jis"));
            return path;
        }

        /// <summary>画面と同じく、ログ用の複数行テキストボックスを LogList に渡して取り込む</summary>
        private static Dictionary<string, int> Import(string path, int mode, out string log)
        {
            // The import writes its log into this TextBox through LogList, the same way the screen
            // does. The using block disposes the control once the text has been read.
            using (TextBox txt = new TextBox { Multiline = true })
            {
                Dictionary<string, int> result = new S0302Logic().Import(path, mode, new LogList(txt));
                // The text is read only after Import returns, so it holds the whole log, including
                // the closing totals.
                log = txt.Text;
                return result;
            }
        }

        private static string Counts(Dictionary<string, int> r)
        {
            // Looks up the keys all, proc, error and skip. If one is missing from the result, the
            // indexer throws KeyNotFoundException.
            return string.Format("all {0} proc {1} error {2} skip {3}", r["all"], r["proc"], r["error"], r["skip"]);
        }

        /// <summary>DT_ITEM の行（ID 順、値を | でつないだもの）</summary>
        private static List<string> Items(string columns)
        {
            // Ordering by CMD_BASIC_ID puts the template items 00000001 to 00000004 first.
            // Convert.ToString turns DBNull into an empty string, so null columns show as nothing
            // between pipes, e.g. 白|黒||サイズ|S|M|.
            return TestDb.Query("SELECT " + columns + " FROM DT_ITEM WHERE SITE_ID = 1 ORDER BY CMD_BASIC_ID").Rows.Cast<DataRow>()
                .Select(r => string.Join("|", r.ItemArray.Select(Convert.ToString))).ToList();
        }

        /// <summary>
        /// Builds three rows: 101 is plain with category 1, 102 is the variation row with category
        /// 2, and 103 is plain with category 3. Separate dates let the mode 1 test give each row
        /// its own insert day, and suffix changes the names so an overwrite is visible.
        /// </summary>
        private string ThreeItems(string dayA = "2024/04/01", string dayB = "2024/04/01", string dayC = "2024/04/01", string suffix = "")
        {
            return Csv(Line("101", dayA, 1, "木の皿" + suffix, "キノサラ", "1007"),
                       VariationLine("102", dayB, "リネンのふきん" + suffix),
                       Line("103", dayC, 3, "はちみつ" + suffix, "ハチミツ", "500"));
        }

        [Fact]
        public void Import_ThreeNewItems_Mode0_ItemsTaxPricesVariationsLogAndJobSchedule()
        {
            Site();
            string csv = ThreeItems();

            string log;
            // Mode 0 inserts new IDs only. IDs such as 101 are stored zero-padded as 00000101.
            Dictionary<string, int> result = Import(csv, S0302Logic.IMPORT_MODE_NONE_OVERWRITE, out log);

            Assert.Equal("all 3 proc 3 error 0 skip 0", Counts(result));
            // 税込価格：外税8%の切り捨て（1007→1087.56→1087、1980→2138.4→2138、500→540）
            Assert.Equal(new[] { "00000101|木の皿|キノサラ|説明, \"引用\" あり|1007|1087|False|0|1",
                                 "00000102|リネンのふきん|リネンノフキン|説明, \"引用\" あり|1980|2138|True|0|2",
                                 "00000103|はちみつ|ハチミツ|説明, \"引用\" あり|500|540|False|0|3" },
                Items("CMD_BASIC_ID, NAME_ARTICLES, NAME_KANA, EXPLANATION, PRICE, INCLUDING_TAX_PRICE, VARI_DISP, STOCK_TOTAL, CMD_CATEGORY_ID").Skip(4));
            // Index 5 is item 00000102, after the four template items and 101. The empty fields
            // are the unused third columns, which are null.
            Assert.Equal("白|黒||サイズ|S|M|", Items("VARI_H_CLM1, VARI_H_CLM2, VARI_H_CLM3, VARI_V_NAME, VARI_V_CLM1, VARI_V_CLM2, VARI_V_CLM3")[5]);
            // Ordered by ALERT_FLG and then V_GROUP_NO. The expected rows show V_GROUP_NO 0 to 2
            // under each flag value, with H_GROUP1 and H_GROUP2 at 0 and H_GROUP3 null.
            Assert.Equal(new[] { "False|0|0|0|", "False|1|0|0|", "False|2|0|0|", "True|0|0|0|", "True|1|0|0|", "True|2|0|0|" },
                TestDb.Query("SELECT ALERT_FLG, V_GROUP_NO, H_GROUP1, H_GROUP2, H_GROUP3 FROM DT_ITEM_VARIATION WHERE CMD_BASIC_ID = '00000102' ORDER BY ALERT_FLG, V_GROUP_NO")
                    .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(Convert.ToString))));
            for (int i = 1; i <= 3; i++)
            {
                // Builds 1件目 to 3件目, one success line for each data row.
                Assert.Contains(i + "件目のデータをインポートしました。", log);
            }
            Assert.Contains("[情報] バリエーション表示が有効になっているため、在庫総数・在庫数アラートには0が設定されます。", log);
            // Replacing Environment.NewLine with CRLF makes the expected tail match whatever
            // newline the platform uses.
            Assert.EndsWith("総件数：3件\r\nインポートした件数：3件\r\nエラーが発生した件数：0件\r\nスキップした件数：0件\r\n", log.Replace(Environment.NewLine, "\r\n"));
            // In SQLite a bare EXEC_FLG is true when nonzero. Site cleared every flag, so 51,53
            // are exactly the jobs the import set.
            Assert.Equal("51,53", TestDb.Scalar("SELECT group_concat(JOB_ID) FROM DT_UNITING_JOB_SCHEDULE WHERE SITE_ID = 1 AND EXEC_FLG"));
            // A mode 0 import of new IDs writes no backup rows.
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM DT_ITEM_BACKUP"));
        }

        [Fact]
        public void Import_SameFile_Mode0Skips_Mode2Overwrites_Mode1OnlyNewerInsertDay()
        {
            Site();
            string log;
            // The first import inserts 101 to 103 so that the later imports meet existing rows.
            Import(ThreeItems(), S0302Logic.IMPORT_MODE_NONE_OVERWRITE, out log);

            // Re-importing the same IDs in mode 0 skips all three.
            Assert.Equal("all 3 proc 0 error 0 skip 3", Counts(Import(ThreeItems(), S0302Logic.IMPORT_MODE_NONE_OVERWRITE, out log)));
            Assert.Contains("3件目のデータは既に存在するのでスキップしました。", log);

            // 登録済みのバリエーション商品の在庫総数は（P0311 が各バリエーションの合計を入れるので）上書きしない
            TestDb.Exec("UPDATE DT_ITEM SET STOCK_TOTAL = 7, STOCK_NUMBER_ALERT = 2 WHERE CMD_BASIC_ID = '00000102'");
            // Mode 2 overwrites all three rows with names ending in 2. Just before this, the stock
            // fields of 102 were set to 7 and 2 directly, and the next assert expects them kept
            // while the plain items show 0.
            Assert.Equal("all 3 proc 3 error 0 skip 0", Counts(Import(ThreeItems(suffix: "2"), S0302Logic.IMPORT_MODE_ALL_OVERWRITE, out log)));
            Assert.Equal(new[] { "木の皿2|0|0", "リネンのふきん2|7|2", "はちみつ2|0|0" }, Items("NAME_ARTICLES, STOCK_TOTAL, STOCK_NUMBER_ALERT").Skip(4));
            Assert.Contains("[情報] 既に登録済みの商品データがバリエーション表示有効となっているため、在庫総数・在庫数アラートは更新されません。", log);

            // Row 101 carries 2024/05/01, newer than the stored 2024/04/01, so it is imported. Row
            // 102 has the same day and is skipped, and row 103 is older and also skipped. An equal
            // date therefore counts as not newer, which gives proc 1 and skip 2.
            string csv = ThreeItems("2024/05/01", "2024/04/01", "2024/03/01", "3");
            Assert.Equal("all 3 proc 1 error 0 skip 2", Counts(Import(csv, S0302Logic.IMPORT_MODE_NEW_DATE_OVERWRITE, out log)));
            // strftime compares only the date part of CMD_INSERT_DAY.
            Assert.Equal(new[] { "木の皿3|2024-05-01", "リネンのふきん2|2024-04-01", "はちみつ2|2024-04-01" },
                Items("NAME_ARTICLES, strftime('%Y-%m-%d', CMD_INSERT_DAY)").Skip(4));
            Assert.Contains("2件目のデータは対象のデータより古いデータの為、スキップしました。", log);
        }

        [Fact]
        public void Import_BadPriceAnd75Fields_ThoseLinesLogged_GoodLineIn_OtherItemsAsTheyWere()
        {
            Site();
            // Takes a snapshot of every column of the template items so the test can show that
            // failed lines leave them untouched.
            List<string> before = Items("*");
            // The price 12a has a non-digit and should be rejected.
            string[] badPrice = Line("105", "2024/04/01", 1, "値札違い", "ネフダチガイ", "12a");
            // Take(75) drops the last field, leaving the row one short of 76.
            string[] short75 = Line("106", "2024/04/01", 1, "項目不足", "コウモクブソク", "100").Take(75).ToArray();

            string log;
            Dictionary<string, int> result = Import(Csv(Line("104", "2024/04/01", 1, "木の匙", "キノサジ", "800"), badPrice, short75),
                S0302Logic.IMPORT_MODE_NONE_OVERWRITE, out log);

            // The good row 104 is imported, and both bad rows count as errors rather than skips.
            Assert.Equal("all 3 proc 1 error 2 skip 0", Counts(result));
            Assert.Contains("2件目のデータを解析中...\r\n[エラー] 価格（税抜）に数字以外の文字を含んでいます。\r\n3件目", log.Replace(Environment.NewLine, "\r\n"));
            Assert.Contains("3件目のデータを解析中...\r\n[エラー] データ項目数が多い、または少ないです。\r\n", log.Replace(Environment.NewLine, "\r\n"));
            // The first four rows must equal the snapshot in every column.
            Assert.Equal(before, Items("*").Take(4));
            // Items 105 and 106 must be absent, and 104 present.
            Assert.Equal(new[] { "00000001", "00000002", "00000003", "00000004", "00000104" }, Items("CMD_BASIC_ID"));
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM DT_ITEM_BACKUP"));
        }

        [Fact]
        public void Import_JobScheduleFails_AllRolledBack_CountsAllErrors_ItemsAsTheyWere()
        {
            Site();
            List<string> before = Items("*");
            // ジョブスケジュールの更新で失敗させる（JobSchedule.Schedule が自分でロールバックしてから投げ直す）
            TestDb.Exec("CREATE TRIGGER fail BEFORE UPDATE ON DT_UNITING_JOB_SCHEDULE BEGIN SELECT RAISE(ABORT, 'locked'); END");

            string log;
            // A trigger on DT_UNITING_JOB_SCHEDULE aborts any update, so the import fails at the
            // schedule step, after its rows were written.
            Dictionary<string, int> result = Import(ThreeItems(), S0302Logic.IMPORT_MODE_NONE_OVERWRITE, out log);

            // All three rows count as errors and DT_ITEM must equal the snapshot, so the item rows
            // written earlier in this import are undone.
            Assert.Equal("all 3 proc 0 error 3 skip 0", Counts(result));
            Assert.Contains("アプリケーションエラーが発生しました。", log);
            Assert.Equal(before, Items("*"));
            // The variation rows of 102 must be gone as well as the item row.
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM DT_ITEM_VARIATION WHERE CMD_BASIC_ID = '00000102'"));
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM DT_ITEM_BACKUP"));
        }

        /// <summary>
        /// Rounding "R" takes 1087.56 to 1088 and 1081.08 to 1081. Rounding up "U" takes them to
        /// 1088 and 1082.
        /// </summary>
        [Theory]
        [InlineData("R", "1088|1081")]
        [InlineData("U", "1088|1082")]
        public void Import_TaxRoundOffAndRoundUp_ToWholeYen(string method, string prices)
        {
            Site(method);
            string[] line = Line("101", "2024/04/01", 1, "木の皿", "キノサラ", "1007");
            // Turning the special price on with 1001 also exercises the taxed special price,
            // MONEY_SP_PRICE_TAX.
            line[(int)MstCommon.CsvItemColumnNo.SpPriceFlag] = "True";
            line[(int)MstCommon.CsvItemColumnNo.MoneySpPrice] = "1001";

            string log;
            Import(Csv(line), S0302Logic.IMPORT_MODE_NONE_OVERWRITE, out log);

            // 1007×1.08＝1087.56、1001×1.08＝1081.08
            Assert.Equal(prices, Items("INCLUDING_TAX_PRICE, MONEY_SP_PRICE_TAX")[4]);
        }

        [Fact]
        public void Import_LineWithoutItemId_GetsNextId()
        {
            Site();
            string log;
            // Both the item ID and the insert day are left empty.
            Assert.Equal("all 1 proc 1 error 0 skip 0", Counts(Import(Csv(Line("", "", 3, "新茶", "シンチャ", "1200")), S0302Logic.IMPORT_MODE_NONE_OVERWRITE, out log)));
            // The ID is the next after the template's highest (00000004 → 00000005), and the
            // insert day defaults to today.
            Assert.Equal("00000005|新茶|" + DateTime.Today.ToString("yyyy-MM-dd"), Items("CMD_BASIC_ID, NAME_ARTICLES, strftime('%Y-%m-%d', CMD_INSERT_DAY)")[4]);
        }
    }
}
