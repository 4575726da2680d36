using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using SHARP.Advance.Win.Common;
using SHARP.Advance.Win.UserInterface;
using Xunit;

namespace ais1.Tests
{
    /// <summary>P0205 商品販売用表示項目設定と P0310 任意項目マスタ</summary>
    public class P0205Tests
    {
        private static readonly string[] Flags =
        {
            "NAME_OF_ARTICLES", "PRICE_TAX", "SIMPLE_EXPLANATION", "EXPLANATION", "PUBLISHING_TERM",
            "ARBITRARY_ITEM1", "ARBITRARY_ITEM2", "ARBITRARY_ITEM3", "ARBITRARY_ITEM4",
            "ARBITRARY_ITEM5", "ARBITRARY_ITEM6", "ARBITRARY_ITEM7", "ARBITRARY_ITEM8"
        };

        /// <summary>テンプレート1のサイトを作り、その商品販売ページ（PAGE_KIND 6）を選ぶ（M0001 がサイトマップで選んだときと同じ）</summary>
        private static void NewSiteOnItemSalePage()
        {
            P0101Tests.NewSite();
            AdvanceProperties.PageId = Convert.ToString(TestDb.Scalar("SELECT PAGE_ID FROM DT_PAGE WHERE SITE_ID = 1 AND PAGE_KIND = " + (int)PageKind.ITEM_SALE));
            Assert.Equal("3", AdvanceProperties.PageId);
        }

        /// <summary>そのページの表示項目フラグのうち立っているもの</summary>
        private static string[] StoredFlags()
        {
            DataRow row = TestDb.Query("SELECT * FROM DT_PAGE_ITEM_SALE_VIEW WHERE SITE_ID = 1 AND PAGE_ID = 3").Rows[0];
            return Flags.Where(c => Convert.ToBoolean(row[c])).ToArray();
        }

        private static string ViewRow()
        {
            return string.Join("|", TestDb.Query("SELECT * FROM DT_PAGE_ITEM_SALE_VIEW WHERE SITE_ID = 1 AND PAGE_ID = 3").Rows[0].ItemArray);
        }

        private static CheckBox Box(Form f, string name)
        {
            return Ui.Field<CheckBox>(f, name);
        }

        /// <summary>P0205 を開き、開いたら（メッセージが出せるよう BeginInvoke で）onForm を呼ぶ</summary>
        private static List<Shown> OpenP0205(Action<Form> onForm)
        {
            using (P0205 form = new P0205())
            {
                return Ui.Run(() => form.ShowDialog(), f => f.BeginInvoke(onForm, f));
            }
        }

        [Fact]
        public void TwoFreeItems_Save_StoresExactlyThoseFlags_ReopenShowsThem()
        {
            NewSiteOnItemSalePage();
            // テンプレート1：簡易説明と任意項目1・2が表示
            Assert.Equal(new[] { "NAME_OF_ARTICLES", "PRICE_TAX", "SIMPLE_EXPLANATION", "ARBITRARY_ITEM1", "ARBITRARY_ITEM2" }, StoredFlags());

            string item1 = null;
            List<Shown> shown = OpenP0205(f =>
            {
                item1 = Box(f, "ckbArbitraryItem1").Text;
                Box(f, "ckbSimpleExplanation").Checked = false;
                Box(f, "ckbArbitraryItem2").Checked = false;
                Box(f, "ckbArbitraryItem3").Checked = true;
                Ui.Field<Button>(f, "btnSetting").PerformClick();
            });

            Assert.Equal("素材", item1);
            Assert.Equal(new[] { Ui.Msg("I001") }, shown.Select(s => s.Text));
            // 品名・価格は常に表示（画面では「※」の固定表示）
            Assert.Equal(new[] { "NAME_OF_ARTICLES", "PRICE_TAX", "ARBITRARY_ITEM1", "ARBITRARY_ITEM3" }, StoredFlags());
            Assert.Equal(new[] { 48L }, P0101Tests.MarkedJobs());

            bool[] ticked = null;
            OpenP0205(f =>
            {
                ticked = new[] { "ckbSimpleExplanation", "ckbArbitraryItem1", "ckbArbitraryItem2", "ckbArbitraryItem3" }.Select(n => Box(f, n).Checked).ToArray();
                f.Close();
            });
            Assert.Equal(new[] { false, true, false, true }, ticked);
        }

        [Fact]
        public void FreeItemMaster_RenameItem3_ShowsNewName_ClearedItemIsDisabled()
        {
            NewSiteOnItemSalePage();
            string before = null;
            string[] after = null;
            bool item2Usable = true;

            using (P0205 form = new P0205())
            {
                Ui.Run(() => form.ShowDialog(), f => f.BeginInvoke((Action)(() =>
                {
                    if (f is P0205)
                    {
                        UltraTabControl tabs = Ui.Field<UltraTabControl>(f, "utcItemSaleViewSetting");
                        tabs.SelectedTab = tabs.Tabs[2];
                        Ui.Field<Button>(f, "btnItemFreeMaster").PerformClick();
                        after = Enumerable.Range(1, 4).Select(i => Box(f, "ckbArbitraryItem" + i).Text).ToArray();
                        item2Usable = Box(f, "ckbArbitraryItem2").Enabled || Box(f, "ckbArbitraryItem2").Checked;
                        f.Close();
                    }
                    else if (f is P0310)
                    {
                        before = Ui.Field<TextBox>(f, "txbArbitraryItem3").Text;
                        Ui.Field<TextBox>(f, "txbArbitraryItem3").Text = "重さ";
                        Ui.Field<TextBox>(f, "txbArbitraryItem2").Text = string.Empty;
                        Ui.Field<Button>(f, "btnSetting").PerformClick();
                    }
                })));
            }

            Assert.Equal("サイズ・容量", before);
            Assert.Equal(new[] { "素材", "", "重さ", "" }, after);
            Assert.False(item2Usable);
            Assert.Equal("素材||重さ|||||", string.Join("|", TestDb.Query("SELECT ARBITRARY_ITEM_NAME FROM DT_ITEM_FREE WHERE SITE_ID = 1 ORDER BY ARBITRARY_ITEM_ID").Rows.Cast<DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void MiddleThumbnail_FourItems_ShowsW028_SavesNothing()
        {
            NewSiteOnItemSalePage();
            string before = ViewRow();
            int tab = -1;

            List<Shown> shown = OpenP0205(f =>
            {
                Ui.Field<RadioButton>(f, "rdbThumbnailMiddle").Checked = true;
                Box(f, "ckbArbitraryItem3").Checked = true;
                Ui.Field<Button>(f, "btnSetting").PerformClick();
                tab = Ui.Field<UltraTabControl>(f, "utcItemSaleViewSetting").SelectedIndex;
                f.Close();
            });

            Assert.Equal(new[] { Ui.Msg("W028") }, shown.Select(s => s.Text));
            Assert.Equal(2, tab);
            Assert.Equal(before, ViewRow());
            Assert.Empty(P0101Tests.MarkedJobs());
        }

        [Fact]
        public void ControlCharacterInHeaderComment_ShowsW003_SavesNothing()
        {
            NewSiteOnItemSalePage();
            string before = ViewRow();

            List<Shown> shown = OpenP0205(f =>
            {
                Ui.Field<TextBox>(f, "txbHeaderComment").Text = "お知らせ\u0007";
                Ui.Field<Button>(f, "btnSetting").PerformClick();
                f.Close();
            });

            Assert.Equal(new[] { Ui.Msg("W003", "ヘッダーコメント", Environment.NewLine + "・制御文字は使えません。") }, shown.Select(s => s.Text));
            Assert.Equal(before, ViewRow());
        }

        [Fact]
        public void All_TicksOnlyTheNamedItems_UntickingOneClearsAll()
        {
            NewSiteOnItemSalePage();
            bool[] ticked = null;
            bool all = true;

            OpenP0205(f =>
            {
                Box(f, "ckbAll").Checked = true;
                ticked = new[] { "ckbSimpleExplanation", "ckbArbitraryItem1", "ckbArbitraryItem2", "ckbArbitraryItem3", "ckbArbitraryItem4", "ckbArbitraryItem8" }.Select(n => Box(f, n).Checked).ToArray();
                Box(f, "ckbArbitraryItem1").Checked = false;
                all = Box(f, "ckbAll").Checked;
                f.Close();
            });

            Assert.Equal(new[] { true, true, true, true, false, false }, ticked);
            Assert.False(all);
        }
    }
}
