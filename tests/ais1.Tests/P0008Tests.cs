/*
 * Drives the new-site dialog P0008 from the main window M0001 and checks the rows written for each
 * site. OpenMain shows M0001 on an empty database, and OpenP0008 or CreateSite then opens P0008
 * from the new-site menu handler and fills it in. SiteTables and SiteRows read every table the new
 * site should fill, so the tests can check seeding and compare two sites. Each test starts from
 * TestDb.Fresh, so site IDs begin at 1, and disposes the main window in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SHARP.Advance.Win.Common;
using SHARP.Advance.Win.UserInterface;
using Xunit;

namespace ais1.Tests
{
    /// <summary>P0008 新規作成（サイトの初期データとテンプレート1）</summary>
    public class P0008Tests
    {
        /// <summary>初期データ（Resources.SQL）とテンプレートが行を入れるテーブル</summary>
        private static IEnumerable<string> SiteTables()
        {
            // Each resource line gives one table name, the text before its first tab, and the
            // twelve named tables that template 1 fills are added after them.
            return SHARP.Advance.Win.UserInterface.Properties.Resources.SQL.Split('\n').Select(l => l.Split('\t')[0])
                .Concat(new[] { "DT_CARRIAGE_TYPE", "DT_ITEM", "DT_ITEM_VARIATION", "DT_PAGE_INQUIRY", "DT_PAGE_ITEM_SALE", "DT_PAGE_ITEM_SALE_VIEW",
                                "DT_PAGE_ITEM_INQUIRY", "DT_PAGE_ITEM_INQUIRY_VIEW", "DT_PARTS", "DT_PARTS_INQUIRY", "DT_PARTS_ITEM", "DT_PARTS_ITEM_INQUIRY" });
        }

        /// <summary>M0001 の新規作成メニューで P0008 を開き、開いたら onDialog を呼ぶ（メッセージボックスは記録して閉じる）</summary>
        private static List<Shown> OpenP0008(M0001 main, Action<P0008, TextBox> onDialog)
        {
            // The second argument runs for each form shown during the menu call, and only a P0008
            // form gets onDialog; the returned list is what the tests compare against expected
            // message texts.
            return Ui.Run(() => Ui.Call(main, "mnuNewSite_Click", null, EventArgs.Empty), f =>
            {
                P0008 dialog = f as P0008;
                if (dialog != null)
                {
                    // BeginInvoke queues onDialog on the dialog's message loop, so it runs after
                    // the dialog is shown rather than inside the shown-form callback.
                    dialog.BeginInvoke((Action)(() => onDialog(dialog, Ui.Field<TextBox>(dialog, "txtSiteSaveName"))));
                }
            });
        }

        /// <summary>サイト名を入れて OK を押す</summary>
        private static List<Shown> CreateSite(M0001 main, string name)
        {
            return OpenP0008(main, (dialog, txt) =>
            {
                txt.Text = name;
                dialog.AcceptButton.PerformClick();
            });
        }

        /// <summary>そのサイトの全テーブルの行（テーブル名と値を並べた文字列）</summary>
        private static List<string> SiteRows(int siteId)
        {
            // Each row becomes "table:value|value|…" with its SITE_ID included, and the list is
            // sorted, so two reads of the same site compare equal whatever order the queries
            // return rows in.
            return SiteTables().SelectMany(t => TestDb.Query("SELECT * FROM " + t + " WHERE SITE_ID = " + siteId).Rows.Cast<DataRow>()
                .Select(r => t + ":" + string.Join("|", r.ItemArray.Select(Convert.ToString)))).OrderBy(s => s).ToList();
        }

        /// <summary>M0001 を開く（サイトが無いときに開く新規作成はキャンセルする）</summary>
        private static M0001 OpenMain()
        {
            // The main window is built before it is shown, so the callback can watch for forms
            // opened during Show.
            M0001 main = new M0001(false);
            // Any P0008 that appears while the window is shown is closed, so each test opens the
            // new-site dialog itself.
            Ui.Run(() => main.Show(), f => { if (f is P0008) f.Close(); });
            return main;
        }

        [Fact]
        public void New_site_seeds_every_table_applies_template_1_and_main_window_shows_it()
        {
            TestDb.Fresh();
            M0001 main = OpenMain();
            try
            {
                // No message boxes may appear while the site is created.
                Assert.Empty(CreateSite(main, "テスト店"));

                // The folder name is expected to equal the site name.
                Assert.Equal(1L, TestDb.Scalar("SELECT SITE_ID FROM DT_SERVER WHERE SITE_NAME = 'テスト店' AND FOLDER_NAME = 'テスト店'"));
                foreach (string table in SiteTables())
                {
                    // The table name is passed as the failure message, so a failed check names the
                    // table that got no rows.
                    Assert.True(Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM " + table + " WHERE SITE_ID = 1")) > 0, table);
                }
                Assert.Equal(100L, TestDb.Scalar("SELECT COUNT(*) FROM DT_UNITING_JOB_SCHEDULE WHERE SITE_ID = 1 AND EXEC_FLG"));
                Assert.Equal(80L, TestDb.Scalar("SELECT COUNT(*) FROM DT_ITEM_CATEGORY WHERE SITE_ID = 1"));
                // 0 の値も入る（トップページのID、余白）
                Assert.Equal("トップページ", TestDb.Scalar("SELECT PAGE_NAME FROM DT_PAGE WHERE SITE_ID = 1 AND PAGE_ID = 0 AND TREE_ADDR = '000000000'"));
                // A stored zero must come back as 0, not as null.
                Assert.Equal(0L, TestDb.Scalar("SELECT PAGE_BLANK_LEFT FROM DT_LAYOUT WHERE SITE_ID = 1"));

                // テンプレート1：ページ、モジュール、商品、スタイルシート
                Assert.Equal(8L, TestDb.Scalar("SELECT COUNT(*) FROM DT_PAGE WHERE SITE_ID = 1"));
                // Each menu link target is joined into one string, so the five targets are checked
                // in order.
                Assert.Equal("0,1,3,2,5", TestDb.Scalar("SELECT PAGE_LINK_AHEAD1 || ',' || PAGE_LINK_AHEAD2 || ',' || PAGE_LINK_AHEAD3 || ',' || PAGE_LINK_AHEAD4 || ',' || PAGE_LINK_AHEAD5 FROM DT_LAYOUT_WMENU WHERE SITE_ID = 1"));
                Assert.Equal(6L, TestDb.Scalar("SELECT COUNT(*) FROM DT_MODULE WHERE SITE_ID = 1 AND SIDE_KBN = 'L'"));
                Assert.Equal("キッチン雑貨", TestDb.Scalar("SELECT C.CMD_CATEGORY_NAME FROM DT_ITEM I JOIN DT_ITEM_CATEGORY C ON C.SITE_ID = I.SITE_ID AND C.CMD_CATEGORY_ID = I.CMD_CATEGORY_ID WHERE I.SITE_ID = 1 AND I.CMD_BASIC_ID = '00000001'"));
                Assert.Equal(4L, TestDb.Scalar("SELECT COUNT(*) FROM DT_PARTS_ITEM P JOIN DT_ITEM I ON I.SITE_ID = P.SITE_ID AND I.CMD_BASIC_ID = P.CMD_BASIC_ID WHERE P.SITE_ID = 1 AND P.PAGE_ID = 3"));
                Assert.Contains("ナチュラルテイスト", (string)TestDb.Scalar("SELECT STYLE_SHEET FROM DT_STYLE_SHEET WHERE SITE_ID = 1"));
                Assert.Contains("\n", (string)TestDb.Scalar("SELECT PART_DOC FROM DT_PARTS WHERE SITE_ID = 1 AND PARTS_ID = 1"));

                // M0001 が新しいサイトを開き、ページツリーを出す
                Assert.Equal("テスト店", Ui.Field<ComboBox>(main, "cmbSite").Text);
                // The selected site ID is held as a string.
                Assert.Equal("1", AdvanceProperties.SiteId);
                Assert.True(Directory.Exists(AdvanceProperties.SitePath));
                // The root node is the top page, and the six names below are its direct children
                // in display order.
                TreeNode root = Ui.Field<TreeView>(main, "tvSiteMap").Nodes[0];
                Assert.Equal(new[] { "ショップについて", "ご利用ガイド", "商品一覧", "商品のお問い合わせ", "お問い合わせ", "会社概要" },
                             root.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // The sixth child carries the one nested page.
                Assert.Equal("特定商取引法に基づく表記", root.Nodes[5].Nodes[0].Text);
                // The grid's blank new-row line is excluded from the count.
                Assert.Equal(4, Ui.Field<DataGridView>(main, "dgvParts").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            }
            finally
            {
                // Disposal is in finally, so a failed assert does not leave the main window open
                // for the next test.
                main.Dispose();
            }
        }

        [Fact]
        public void Second_site_gets_its_own_id_and_rows_and_leaves_the_first_untouched()
        {
            TestDb.Fresh();
            M0001 main = OpenMain();
            try
            {
                CreateSite(main, "テスト店");
                // Site 1 is read in full before the second site exists, to show later that
                // creating site 2 changes none of it.
                List<string> first = SiteRows(1);

                Assert.Empty(CreateSite(main, "二号店"));

                Assert.Equal(2L, TestDb.Scalar("SELECT SITE_ID FROM DT_SERVER WHERE SITE_NAME = '二号店'"));
                Assert.Equal(first, SiteRows(1));
                // Site 2's rows differ from site 1's at least by SITE_ID, so only their number is
                // compared.
                Assert.Equal(first.Count, SiteRows(2).Count);
                Assert.Equal("二号店", Ui.Field<ComboBox>(main, "cmbSite").Text);
                Assert.Equal("2", AdvanceProperties.SiteId);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void Same_name_shows_W016_and_empty_name_shows_W003_and_nothing_is_created()
        {
            TestDb.Fresh();
            // 1つ目は P0008 と同じ呼び方でロジックから作る
            TestDb.NewSite();
            List<string> rows = SiteRows(1);

            M0001 main = OpenMain();
            try
            {
                // The first OK uses a name that already exists and the second a blank one; neither
                // closes the dialog, so it is closed explicitly.
                var shown = OpenP0008(main, (dialog, txt) =>
                {
                    txt.Text = "テスト店";
                    dialog.AcceptButton.PerformClick();
                    txt.Text = "  ";
                    dialog.AcceptButton.PerformClick();
                    dialog.Close();
                });

                // Both warnings must appear in this order, the second with a newline before its
                // detail text.
                Assert.Equal(new[] { Ui.Msg("W016"), Ui.Msg("W003", "サイト名", Environment.NewLine + "・必ず入力してください。") }, shown.Select(s => s.Text));
                Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM DT_SERVER"));
                Assert.Equal(rows, SiteRows(1));
                // No pages exist for any other site ID, so the failed attempts left no partial
                // site.
                Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM DT_PAGE WHERE SITE_ID <> 1"));
            }
            finally
            {
                main.Dispose();
            }
        }
    }
}
