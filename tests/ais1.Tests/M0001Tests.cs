/*
 * Tests of the M0001 main window, each run against a database reset by TestDb.Fresh and a site
 * whose folder is m0001test. The tests share that database, the folder under AppPath/../site and
 * the static AdvanceProperties values, and each test rebuilds them before use. The window is
 * shown, and private controls are reached by name with Ui.Field. Handlers are invoked by name
 * inside Ui.Run, which returns the message boxes shown, so an empty result means the action raised
 * no message. Results are then read back from the tables with TestDb.Scalar and TestDb.Query, or
 * from the controls.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SHARP.Advance.Win.Common;
using SHARP.Advance.Win.UserInterface;
using Xunit;

namespace ais1.Tests
{
    /// <summary>M0001 メイン画面：サイトマップ・ページ操作・ストック・画像と文書・バックアップ・終了</summary>
    public class M0001Tests
    {
        private const string Folder = "m0001test";

        /// <summary>
        /// サイト1（テスト店）を用意してM0001を開く。
        /// ページ：トップ(1)／会社概要(2)の下に地図(3)／お問い合わせ(4、非公開)。メニューエリアのリンク先は 2,3,4。
        /// </summary>
        private static M0001 OpenSite(string moreSql = "")
        {
            // Every call resets the database and then inserts one site with a layout, menu links
            // to pages 2, 3 and 4, and four pages. moreSql is appended to the same batch so a test
            // can add its own rows. TREE_ADDR holds three groups of three digits: 000000000 is the
            // top page, 001000000 and 002000000 are the first and second items under it, and
            // 001001000 is the first item under 001000000, which puts 地図 below 会社概要. OPENING_FLG 0
            // leaves お問い合わせ unpublished.
            TestDb.Fresh();
            TestDb.Exec("INSERT INTO DT_SERVER (SITE_ID, SITE_NAME, FOLDER_NAME) VALUES (1, 'テスト店', '" + Folder + "');" +
                        "INSERT INTO DT_LAYOUT (SITE_ID, LAYOUT_PATTERN_ID) VALUES (1, '12');" +
                        "INSERT INTO DT_LAYOUT_WMENU (SITE_ID, PAGE_LINK_AHEAD1, PAGE_LINK_AHEAD2, PAGE_LINK_AHEAD3) VALUES (1, 2, 3, 4);" +
                        "INSERT INTO DT_PAGE (SITE_ID, PAGE_ID, PAGE_NAME, PAGE_KIND, TREE_ADDR, OPENING_FLG) VALUES " +
                        "(1, 1, 'トップ', 1, '000000000', 1), (1, 2, '会社概要', 3, '001000000', 1), (1, 3, '地図', 2, '001001000', 1), (1, 4, 'お問い合わせ', 4, '002000000', 0);" + moreSql);
            string site = SitePath;
            // The site folder is deleted and recreated with empty local/img and local/doc, so
            // files left by an earlier test or run do not show in the lists.
            if (Directory.Exists(site)) Directory.Delete(site, true);
            Directory.CreateDirectory(Path.Combine(site, "local", "img"));
            Directory.CreateDirectory(Path.Combine(site, "local", "doc"));
            // The window is shown before it is returned, and the tests then read controls that the
            // shown form has filled from the site.
            M0001 m = new M0001(false);
            m.Show();
            return m;
        }

        private static string SitePath
        {
            // Full path of AppPath/../site/m0001test, the same folder name stored in
            // DT_SERVER.FOLDER_NAME.
            get { return Path.GetFullPath(Path.Combine(AdvanceProperties.AppPath, "..", "site", Folder)); }
        }

        private static TreeNode Top(M0001 m)
        {
            // The site map must hold exactly one root node, トップ; Assert.Single fails the test
            // otherwise and returns that node.
            return Assert.Single(Ui.Field<TreeView>(m, "tvSiteMap").Nodes.Cast<TreeNode>());
        }

        private static System.Collections.Generic.List<Shown> Click(M0001 m, string handler)
        {
            // Calls the named private handler with a null sender and empty args and returns the
            // message boxes that Ui.Run collected.
            return Ui.Run(() => Ui.Call(m, handler, null, EventArgs.Empty));
        }

        private static void Close(M0001 m)
        {
            // Closing also goes through Ui.Run so that anything shown while the window closes is
            // collected.
            Ui.Run(() => m.Close());
        }

        [Fact]
        public void Site_map_shows_pages_and_unchecking_hides_the_page_and_compacts_menu_links()
        {
            M0001 m = OpenSite();
            TreeNode top = Top(m);
            Assert.Equal("トップ", top.Text);
            Assert.Equal(new[] { "会社概要", "お問い合わせ" }, top.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("地図", top.Nodes[0].Nodes[0].Text);
            Assert.True(top.Nodes[0].Checked);
            Assert.False(top.Nodes[1].Checked);
            // Opening the site sets the static pattern id from DT_LAYOUT and the folder name from
            // DT_SERVER.
            Assert.Equal("12", AdvanceProperties.PatternId);
            Assert.Equal(Folder, AdvanceProperties.SiteFolderName);

            // Unchecking 地図 (page 3) raises no message and clears its OPENING_FLG. It also removes
            // page 3 from the menu links, and the later link moves up: 2,3,4 becomes 2,4 with the
            // rest empty, which the COALESCE join shows as 2,4,,,.
            Assert.Empty(Ui.Run(() => top.Nodes[0].Nodes[0].Checked = false));
            Assert.Equal(false, TestDb.Scalar("SELECT OPENING_FLG FROM DT_PAGE WHERE PAGE_ID = 3"));
            Assert.Equal("2,4,,,", TestDb.Scalar("SELECT COALESCE(PAGE_LINK_AHEAD1,'') || ',' || COALESCE(PAGE_LINK_AHEAD2,'') || ',' || COALESCE(PAGE_LINK_AHEAD3,'') || ',' || COALESCE(PAGE_LINK_AHEAD4,'') || ',' || COALESCE(PAGE_LINK_AHEAD5,'') FROM DT_LAYOUT_WMENU"));
            // Top is read again so the check sees the tree as it stands after the change.
            Assert.False(Top(m).Nodes[0].Nodes[0].Checked);
            Close(m);
        }

        [Fact]
        public void Pages_of_each_kind_are_added_copied_and_deleted()
        {
            M0001 m = OpenSite();
            TreeView tv = Ui.Field<TreeView>(m, "tvSiteMap");
            // Each kind from 1 to 7 is added with トップ selected and combo index kind - 1, so all
            // seven become top-level items.
            for (int kind = 1; kind <= 7; kind++)
            {
                tv.SelectedNode = tv.Nodes[0];
                Ui.Field<ComboBox>(m, "cmbPageKind").SelectedIndex = kind - 1;
                Ui.Field<TextBox>(m, "txtPageName").Text = "ページ" + kind;
                Assert.Empty(Click(m, "btnAddPage_Click"));
            }
            // 大項目の3番目から順に PAGE_ID 5..11 で追加される
            DataTable pages = TestDb.Query("SELECT PAGE_ID, PAGE_NAME, PAGE_KIND, TREE_ADDR FROM DT_PAGE WHERE PAGE_ID >= 5 ORDER BY PAGE_ID");
            Assert.Equal(7, pages.Rows.Count);
            for (int i = 0; i < 7; i++)
            {
                Assert.Equal("ページ" + (i + 1), pages.Rows[i]["PAGE_NAME"]);
                // Top-level addresses 001 and 002 are taken, so the new pages get PAGE_ID 5 to 11
                // and addresses 003000000 to 009000000. For example, i = 0 gives (0 +
                // 3).ToString("000") = 003.
                Assert.Equal((i + 3).ToString("000") + "000000", pages.Rows[i]["TREE_ADDR"]);
            }
            Func<string, long> count = table => (long)TestDb.Scalar("SELECT COUNT(*) FROM " + table + " WHERE PAGE_ID >= 5");
            // Of the seven new pages, three have a DT_PAGE_FREE row, and each other listed table
            // holds exactly one row for them.
            Assert.Equal(3L, count("DT_PAGE_FREE"));
            Assert.Equal(1L, count("DT_PARTS"));
            Assert.Equal(1L, count("DT_PAGE_INQUIRY"));
            Assert.Equal(1L, count("DT_PAGE_OUTSIDE_LINK"));
            Assert.Equal(1L, count("DT_PAGE_ITEM_SALE"));
            Assert.Equal(1L, count("DT_PAGE_ITEM_SALE_VIEW"));
            Assert.Equal(1L, count("DT_PAGE_ITEM_INQUIRY"));
            Assert.Equal(1L, count("DT_PAGE_ITEM_INQUIRY_VIEW"));
            // The one DT_PARTS row belongs to page 7 (ページ3, kind 3) and is named 会社概要, like the
            // existing kind-3 page.
            Assert.Equal("会社概要", TestDb.Scalar("SELECT PARTS_NAME FROM DT_PARTS WHERE PAGE_ID = 7"));

            // 社名固定ページ（ページ3）をコピーすると、同じ階層の最後に部品ごとコピーされる
            tv.SelectedNode = tv.Nodes[0].Nodes[4];
            // The root's children are now 会社概要, お問い合わせ and ページ1 to ページ7, so index 4 is ページ3. Its
            // copy gets PAGE_ID 12, the prefix コピー ～ and address 010000000, one past ページ7's
            // 009000000.
            Assert.Empty(Click(m, "btnCopyPage_Click"));
            Assert.Equal("コピー ～ ページ3|010000000", TestDb.Scalar("SELECT PAGE_NAME || '|' || TREE_ADDR FROM DT_PAGE WHERE PAGE_ID = 12"));
            Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM DT_PARTS WHERE PAGE_ID = 12"));

            // お問い合わせを削除すると、後ろの大項目のツリーアドレスが詰まる
            tv.SelectedNode = tv.Nodes[0].Nodes[1];
            // Deleting お問い合わせ (002000000) moves every later top-level item down by one: page 5
            // goes from 003 to 002, and the copy, page 12, goes from 010 to 009.
            Assert.Empty(Click(m, "btnDeletePage_Click"));
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM DT_PAGE WHERE PAGE_ID = 4"));
            Assert.Equal("002000000", TestDb.Scalar("SELECT TREE_ADDR FROM DT_PAGE WHERE PAGE_ID = 5"));
            Assert.Equal("009000000", TestDb.Scalar("SELECT TREE_ADDR FROM DT_PAGE WHERE PAGE_ID = 12"));
            Close(m);
        }

        [Fact]
        public void Adding_or_copying_twice_without_clicking_the_tree_gives_each_page_its_own_address()
        {
            M0001 m = OpenSite();
            TreeView tv = Ui.Field<TreeView>(m, "tvSiteMap");
            tv.SelectedNode = tv.Nodes[0];
            foreach (string name in new[] { "連続A", "連続B" })
            {
                Ui.Field<TextBox>(m, "txtPageName").Text = name;
                Assert.Empty(Click(m, "btnAddPage_Click"));
            }
            // Adding leaves トップ selected, so the second add has the same parent and still gets the
            // next address.
            Assert.Equal("トップ", tv.SelectedNode.Text);
            // The root's children are 会社概要, お問い合わせ, 連続A and 連続B, so index 1 is お問い合わせ, which is
            // copied twice in a row.
            tv.SelectedNode = tv.Nodes[0].Nodes[1];
            Assert.Empty(Click(m, "btnCopyPage_Click"));
            Assert.Empty(Click(m, "btnCopyPage_Click"));
            // The adds take 003 and 004 and the two copies take 005 and 006. group_concat reads
            // the rows in PAGE_ID order from the ordered subquery.
            Assert.Equal("連続A|003000000,連続B|004000000,コピー ～ お問い合わせ|005000000,コピー ～ お問い合わせ|006000000",
                         TestDb.Scalar("SELECT group_concat(PAGE_NAME || '|' || TREE_ADDR) FROM (SELECT * FROM DT_PAGE WHERE PAGE_ID >= 5 ORDER BY PAGE_ID)"));
            Close(m);
        }

        [Fact]
        public void Stock_lists_show_rows_and_delete_and_save_change_the_tables()
        {
            M0001 m = OpenSite(
                "INSERT INTO DT_PARTS VALUES (1, 1, NULL, '部品A', 1, 0, '<p>A</p>'), (1, 2, NULL, '部品B', 2, 0, '<p>B</p>'), (1, 3, 2, '本文', 1, 1, '<p>本文</p>');" +
                "INSERT INTO DT_PARTS_INQUIRY (SITE_ID, PARTS_ID, PARTS_STOCK_DISP, MAIN_ARTICLE_DISP, ITEM_NAME, INPUT_TYPE) VALUES (1, 1, 1, 0, 'お名前', '1'), (1, 2, 2, 0, '住所', '1');" +
                "INSERT INTO DT_MODULE (SITE_ID, MODULE_ID, MODULE_NAME, MODULE_TYPE, MODULE_STOCK_DISP, SIDE_KBN) VALUES (1, 1, 'カレンダー', '1', 1, 'S'), (1, 2, '検索', '2', 2, 'S'), (1, 3, 'ログイン', '3', 1, 'L');");
            DataGridView parts = Ui.Field<DataGridView>(m, "dgvParts");
            DataGridView inquiry = Ui.Field<DataGridView>(m, "dgvInquiryParts");
            DataGridView module = Ui.Field<DataGridView>(m, "dgvModule");
            // Only two of the three parts appear in the parts grid. Only two of the three modules
            // are listed; the one with SIDE_KBN L is left out.
            Assert.Equal(2, parts.Rows.Count);
            Assert.Equal(2, inquiry.Rows.Count);
            Assert.Equal(new object[] { "カレンダー", "検索" }, ((DataTable)module.DataSource).Rows.Cast<DataRow>().Select(r => r["MODULE_NAME"]));

            // 削除（保存していない別のストックの編集は、削除や公開チェックで消えない）
            ((DataTable)inquiry.DataSource).Rows[0]["ITEM_NAME"] = "氏名";
            // Setting CurrentCell picks the row each delete acts on: part 1, the second inquiry
            // item (住所) and module 2.
            parts.CurrentCell = parts.Rows[0].Cells[0];
            Assert.Empty(Click(m, "btnDeleteParts_Click"));
            inquiry.CurrentCell = inquiry.Rows[1].Cells[0];
            Assert.Empty(Click(m, "btnDeleteInquiryParts_Click"));
            module.CurrentCell = module.Rows[1].Cells[0];
            Assert.Empty(Click(m, "btnDeleteModule_Click"));
            // Deletes write straight to the tables: part 1 and module 2 are gone, and only お名前 is
            // left in DT_PARTS_INQUIRY, so the unsaved 氏名 edit was not written.
            Assert.Equal("2,3", string.Join(",", TestDb.Query("SELECT PARTS_ID FROM DT_PARTS ORDER BY PARTS_ID").Rows.Cast<DataRow>().Select(r => r[0])));
            Assert.Equal("お名前", TestDb.Scalar("SELECT group_concat(ITEM_NAME) FROM DT_PARTS_INQUIRY"));
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM DT_MODULE WHERE MODULE_ID = 2"));
            // Publishing お問い合わせ raises no message, and the inquiry grid still holds the unsaved
            // 氏名. Neither the deletes nor the publish check reloaded that grid.
            Assert.Empty(Ui.Run(() => Top(m).Nodes[1].Checked = true));
            Assert.Equal("氏名", ((DataTable)inquiry.DataSource).Rows[0]["ITEM_NAME"]);

            // 保存：画面のストックの内容でテーブルを書き直す（お知らせ固定部品は残す）
            ((DataTable)parts.DataSource).Rows[0]["PARTS_NAME"] = "部品B2";
            // Saving the parts grid renames part 2 in DT_PARTS and keeps part 3 (本文), which the
            // grid never listed.
            Assert.Empty(Click(m, "btnSaveParts_Click"));
            ((DataTable)module.DataSource).Rows[0]["MODULE_STOCK_DISP"] = 5;
            // Saving the module grid writes module 1's new MODULE_STOCK_DISP.
            Assert.Empty(Click(m, "btnSaveModule_Click"));
            Assert.Equal("部品B2,本文", TestDb.Scalar("SELECT group_concat(PARTS_NAME) FROM (SELECT PARTS_NAME FROM DT_PARTS ORDER BY PARTS_ID)"));
            Assert.Equal(5L, TestDb.Scalar("SELECT MODULE_STOCK_DISP FROM DT_MODULE WHERE MODULE_ID = 1"));
            Close(m);
        }

        [Fact]
        public void Image_and_document_lists_show_allowed_files_and_sort_by_name_size_and_date()
        {
            // This test builds the site itself, with a DT_SERVER row and no pages.
            TestDb.Fresh();
            string img = Path.Combine(SitePath, "local", "img");
            string doc = Path.Combine(SitePath, "local", "doc");
            if (Directory.Exists(SitePath)) Directory.Delete(SitePath, true);
            Directory.CreateDirectory(img);
            Directory.CreateDirectory(doc);
            string[] names = { "b.png", "a.jpg", "c.gif" };
            // Images get growing sizes and older times: b.png has 2048 bytes and is newest, a.jpg
            // has 4096, and c.gif has 6144 bytes and is oldest.
            for (int i = 0; i < names.Length; i++)
            {
                File.WriteAllBytes(Path.Combine(img, names[i]), new byte[(i + 1) * 2048]);
                File.SetLastWriteTime(Path.Combine(img, names[i]), new DateTime(2020, 1, 3 - i));
            }
            // A text file and a name with a space are placed among the images, and .txt, .exe and
            // upper-case names among the documents, to check which files each list shows.
            File.WriteAllText(Path.Combine(img, "note.txt"), "x");
            File.WriteAllText(Path.Combine(img, "bad name.png"), "x");
            File.WriteAllText(Path.Combine(doc, "readme.txt"), "x");
            File.WriteAllText(Path.Combine(doc, "price.pdf"), "x");
            File.WriteAllText(Path.Combine(doc, "REPORT.PDF"), "x");
            File.WriteAllText(Path.Combine(doc, "PHOTO.JPG"), "x");
            File.WriteAllText(Path.Combine(doc, "tool.exe"), "x");
            TestDb.Exec("INSERT INTO DT_SERVER (SITE_ID, SITE_NAME, FOLDER_NAME) VALUES (1, 'テスト店', '" + Folder + "')");
            M0001 m = new M0001(false);
            m.Show();

            ListView lv = Ui.Field<ListView>(m, "lvImage");
            Ui.Field<TabControl>(m, "tabMain").SelectedTab = Ui.Field<TabPage>(m, "tabImage");
            Func<ListView, string> order = l => string.Join(",", l.Items.Cast<ListViewItem>().Select(i => i.Text));
            // 既定の画像（spacer.gif）はサイトを開いたときに置かれる
            Assert.Equal(new[] { "a.jpg", "b.png", "c.gif", "spacer.gif" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(s => s));
            Assert.Equal(new[] { "PHOTO.JPG", "price.pdf", "readme.txt", "REPORT.PDF" }, Ui.Field<ListView>(m, "lvDoc").Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(s => s));

            // Column 1 orders by size: the first click sorts ascending, giving spacer.gif and then
            // 2048, 4096 and 6144 bytes, and a second click on the same column reverses the order.
            Ui.Call(m, "lvFile_ColumnClick", lv, new ColumnClickEventArgs(1));
            Assert.Equal("spacer.gif,b.png,a.jpg,c.gif", order(lv));
            Ui.Call(m, "lvFile_ColumnClick", lv, new ColumnClickEventArgs(1));
            Assert.Equal("c.gif,a.jpg,b.png,spacer.gif", order(lv));
            // 別の列では並び順（降順）をそのまま使う
            Ui.Call(m, "lvFile_ColumnClick", lv, new ColumnClickEventArgs(0));
            // Switching to the name column keeps the descending direction: s, c, b, a.
            Assert.Equal("spacer.gif,c.gif,b.png,a.jpg", order(lv));
            Ui.Call(m, "lvFile_ColumnClick", lv, new ColumnClickEventArgs(2));
            // The date column, also descending, puts spacer.gif first because it was written when
            // the site opened, then b.png, a.jpg and c.gif.
            Assert.Equal("spacer.gif,b.png,a.jpg,c.gif", order(lv));
            Close(m);
        }

        [Fact]
        public void Backup_copies_site_and_database_and_closing_compacts_the_database()
        {
            M0001 m = OpenSite();
            File.WriteAllText(Path.Combine(SitePath, "local", "doc", "a.txt"), "site file");
            // The old backup folder under AppPath/../backup and the database copy ais1_bk.mdb are
            // removed first, so the asserts see only what this run made.
            string backup = Path.GetFullPath(Path.Combine(AdvanceProperties.AppPath, "..", "backup", Folder));
            if (Directory.Exists(backup)) Directory.Delete(backup, true);
            string bk = Path.Combine(TestDb.Dir, "ais1_bk.mdb");
            File.Delete(bk);

            // The backup menu copies the site folder, including the file written above, and the
            // database.
            Assert.Empty(Click(m, "mnuBackUp_Click"));
            Assert.Equal("site file", File.ReadAllText(Path.Combine(backup, "local", "doc", "a.txt")));
            Assert.True(File.Exists(bk));

            // 空き領域を作ってから終了すると、圧縮されて読めるDBが残る
            TestDb.Exec("CREATE TABLE GARBAGE (X MEMO); INSERT INTO GARBAGE VALUES (zeroblob(200000)); DROP TABLE GARBAGE;");
            // Creating and dropping a 200000-byte blob leaves free pages, so a nonzero
            // freelist_count shows there is something to compact.
            Assert.NotEqual(0L, TestDb.Scalar("PRAGMA freelist_count"));
            var opened = new System.Collections.Generic.List<string>();
            // Closing goes through Ui.Run with a callback that records each form opened. CloseBar
            // must appear, the freelist must afterward be empty, and the four pages must still be
            // readable. The window is not closed again with Close(m).
            Ui.Run(() => m.Close(), f => opened.Add(f.GetType().Name));
            Assert.Contains("CloseBar", opened);
            Assert.Equal(0L, TestDb.Scalar("PRAGMA freelist_count"));
            Assert.Equal(4L, TestDb.Scalar("SELECT COUNT(*) FROM DT_PAGE"));
        }

        [Fact]
        public void Job_schedule_reset_clears_every_execution_switch_of_the_site()
        {
            // Site 1 has two schedule rows and site 2 has one. The reset clears only site 1's
            // flags, giving 0,0,1 in SITE_ID, JOB_ID order.
            M0001 m = OpenSite("INSERT INTO DT_UNITING_JOB_SCHEDULE VALUES (1, 1, 1, 1), (1, 2, 1, 2), (2, 1, 1, 1);");
            Assert.Empty(Click(m, "mnuResetJobSchedule_Click"));
            Assert.Equal("0,0,1", string.Join(",", TestDb.Query("SELECT EXEC_FLG FROM DT_UNITING_JOB_SCHEDULE ORDER BY SITE_ID, JOB_ID").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0]))));
            Close(m);
        }

        [Fact]
        public void Empty_page_name_or_nothing_selected_changes_nothing_and_says_so()
        {
            M0001 m = OpenSite();
            TreeView tv = Ui.Field<TreeView>(m, "tvSiteMap");
            tv.SelectedNode = tv.Nodes[0];
            // A name made only of spaces counts as empty: W003 names the field and the reason.
            Ui.Field<TextBox>(m, "txtPageName").Text = "  ";
            Assert.Equal(Ui.Msg("W003", "ページ名", Environment.NewLine + "・必ず入力してください。"), Assert.Single(Click(m, "btnAddPage_Click")).Text);

            // With no node selected, delete asks for a selection.
            tv.SelectedNode = null;
            Assert.Equal(Ui.Msg("W003", "削除するページ", Environment.NewLine + "・選択してください。"), Assert.Single(Click(m, "btnDeletePage_Click")).Text);
            // 下の階層にページ（地図）がある会社概要は削除しない
            tv.SelectedNode = tv.Nodes[0].Nodes[0];
            // 会社概要 has 地図 below it, so delete is refused, and DT_PAGE still holds all four pages.
            Assert.Equal(Ui.Msg("W003", "削除するページ", Environment.NewLine + "・下の階層にページがあるページは削除できません。"), Assert.Single(Click(m, "btnDeletePage_Click")).Text);
            Assert.Equal(4L, TestDb.Scalar("SELECT COUNT(*) FROM DT_PAGE"));
            Close(m);
        }

        [Fact]
        public void Each_screen_opens_from_the_main_window()
        {
            TestDb.Fresh();
            // The first item row and the 商品一覧 page node are selected so that the handlers which
            // act on a selection have one.
            TestDb.NewSite();
            M0001 m = new M0001(false);
            m.Show();
            Ui.Field<DataGridView>(m, "dgvItem").CurrentCell = Ui.Field<DataGridView>(m, "dgvItem").Rows[0].Cells[0];
            TreeView tv = Ui.Field<TreeView>(m, "tvSiteMap");
            tv.SelectedNode = tv.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "商品一覧");

            var opened = new System.Collections.Generic.List<string>();
            foreach (string handler in new[] { "mnuNewSite_Click", "mnuSendSite_Click", "mnuAddItem_Click", "btnModifyItem_Click", "mnuImportItem_Click",
                                               "mnuUserAuth_Click", "mnuCarriage_Click", "mnuLayout_Click", "mnuItemSaleView_Click" })
            {
                // Each handler must open a form without any message. The callback records the
                // form's type name and closes it.
                Assert.Empty(Ui.Run(() => Ui.Call(m, handler, null, EventArgs.Empty), f => { opened.Add(f.GetType().Name); f.Close(); }));
            }
            // mnuAddItem and btnModifyItem both open P0311, and the list follows handler order.
            Assert.Equal(new[] { "P0008", "P0902", "P0311", "P0311", "S0302", "P0122", "S0305", "P0101", "P0205" }, opened);
            Close(m);
        }
    }
}
