using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using SHARP.Advance.Win.Common;
using SHARP.Advance.Win.UserInterface;
using Xunit;

namespace ais1.Tests
{
    /// <summary>P0311 商品登録（と P0116 ピックアップ商品設定）。画面を開いて利用者と同じ操作をする。</summary>
    public class P0311Tests
    {
        /// <summary>テンプレート1のサイトを作り（商品 00000001～00000004）、ジョブの実行スイッチを切る</summary>
        private static void Site()
        {
            TestDb.Fresh();
            TestDb.NewSite();
            TestDb.Exec("UPDATE DT_UNITING_JOB_SCHEDULE SET EXEC_FLG = 0");
        }

        private static T F<T>(P0311 form, string name) { return Ui.Field<T>(form, name); }

        /// <summary>画面を開き、表示されたら fill を呼ぶ（メッセージボックスは answer で閉じて記録する）。閉じたら破棄する。</summary>
        private static List<Shown> Open(P0311 form, Action<P0311> fill, DialogResult answer = DialogResult.OK, Action<Form> other = null)
        {
            Exception error = null;
            List<Shown> shown = Ui.Run(() => form.ShowDialog(), f =>
            {
                if (f == form) f.BeginInvoke((Action)(() => { try { fill(form); } catch (Exception ex) { error = ex; form.Close(); } }));
                else if (other != null) f.BeginInvoke((Action)(() => other(f)));
            }, answer);
            form.Dispose();
            if (error != null) throw new Exception("画面の操作中", error);
            return shown;
        }

        /// <summary>価格を入力して欄を離れる</summary>
        private static void Price(P0311 form, string text)
        {
            F<UltraNumericEditor>(form, "unePrice").Text = text;
            Ui.Call(form, "unePrice_Leave", form, EventArgs.Empty);
        }

        /// <summary>新規商品の必須欄（カテゴリ「木のうつわ」、品名、カナ、価格、配送タイプ）を埋める</summary>
        private static void Basic(P0311 form, string name, string price)
        {
            F<ComboBox>(form, "cmbItemCategory").SelectedIndex = 0;
            F<TextBox>(form, "txbNameArticles").Text = name;
            F<TextBox>(form, "txbNameKana").Text = "テストショウヒン";
            Price(form, price);
            F<ComboBox>(form, "cmbCarriageType").SelectedIndex = 0;
        }

        private static void Click(P0311 form, string button) { F<Button>(form, button).PerformClick(); }

        /// <summary>サイトの画像フォルダ（local/img）に画像を置く</summary>
        private static void Images(params string[] names)
        {
            AdvanceProperties.SiteFolderName = "p0311";
            string img = Path.Combine(Path.GetFullPath(AdvanceProperties.SitePath), "local", "img");
            Directory.CreateDirectory(img);
            foreach (string name in names)
            {
                using (Bitmap b = new Bitmap(4, 4)) b.Save(Path.Combine(img, name));
            }
        }

        /// <summary>商品画像のタブで画像の変更ボタンを押し、開いたファイルダイアログでファイル名を入れて開く</summary>
        private static void PickImage(P0311 form, string button, string file)
        {
            UltraTabControl tabs = F<UltraTabControl>(form, "utcItemInfo");
            tabs.SelectedTab = tabs.Tabs[1];
            OpenFileDialog ofd = F<OpenFileDialog>(form, "ofdImageSelect");
            form.BeginInvoke((Action)(() =>
            {
                // 利用者と同じく、ダイアログが画像の縮小表示を作り終えてから選ぶ（すぐ閉じると Mono のダイアログが落ちる）
                for (DateTime end = DateTime.Now.AddSeconds(1); DateTime.Now < end; Application.DoEvents()) System.Threading.Thread.Sleep(10);
                Ui.Field<ComboBox>(ofd, "fileNameComboBox").Text = file;
                Ui.Field<Button>(ofd, "openSaveButton").PerformClick();
            }));
            Click(form, button);
        }

        /// <summary>レビューのタブを開き、レビューを表示するにする</summary>
        private static void ReviewTab(P0311 form)
        {
            UltraTabControl tabs = F<UltraTabControl>(form, "utcItemInfo");
            tabs.SelectedTab = tabs.Tabs[2];
            F<RadioButton>(form, "rdbReviewDispSuru").Checked = true;
        }

        /// <summary>新規登録で商品を1つ保存し、その商品IDを返す</summary>
        private static string AddItem(string name, string price, Action<P0311> more = null)
        {
            P0311 form = new P0311();
            form.InitAddMode();
            List<Shown> shown = Open(form, f =>
            {
                Basic(f, name, price);
                if (more != null) more(f);
                Click(f, "btnSaveSetting");
            });
            Assert.Equal(new[] { Ui.Msg("I001") }, shown.Select(s => s.Text));
            Assert.Equal(DialogResult.OK, form.DialogResult);
            return F<Label>(form, "lblCmdBasicID").Text;
        }

        private static DataRow Item(string id)
        {
            return TestDb.Query("SELECT * FROM DT_ITEM WHERE SITE_ID = 1 AND CMD_BASIC_ID = '" + id + "'").Rows.Cast<DataRow>().SingleOrDefault();
        }

        private static string Flags()
        {
            return string.Join(",", TestDb.Query("SELECT JOB_ID FROM DT_UNITING_JOB_SCHEDULE WHERE SITE_ID = 1 AND EXEC_FLG ORDER BY JOB_ID").Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void Add_item_with_category_price_and_stock_is_stored_under_new_id_with_tax_and_marks_jobs()
        {
            Site();
            // 外税 10%（テンプレート1は内税 5%）
            TestDb.Exec("UPDATE DT_TAX SET TAX = 'O', TAX_RATE = 10 WHERE SITE_ID = 1");

            string id = AddItem("くるみのトレイ", "1000", f =>
            {
                Assert.Equal(1100d, F<UltraNumericEditor>(f, "uneZeikomiPrice").Value);
                F<RadioButton>(f, "rdbStockSettingFlgAri").Checked = true;
                F<UltraNumericEditor>(f, "uneStockTotal").Text = "5";
            });

            Assert.Equal("00000005", id);
            DataRow row = Item(id);
            Assert.Equal("くるみのトレイ", row["NAME_ARTICLES"]);
            Assert.Equal(1L, row["CMD_CATEGORY_ID"]);
            Assert.Equal(1000m, row["PRICE"]);
            Assert.Equal(1100m, row["INCLUDING_TAX_PRICE"]);
            Assert.Equal(5L, row["STOCK_TOTAL"]);
            Assert.Equal(true, row["STOCK_SETTING_FLG"]);
            // 一覧用画像は 300 ピクセル固定で保存する
            Assert.Equal(300L, row["CMD_IMAGE_SIZE_NAIL"]);
            Assert.Equal("X", row["CMD_IMAGE_UNIT_NAIL"]);
            Assert.Equal("51,53", Flags());
        }

        [Fact]
        public void Modify_item_name_price_and_reviews_reopen_shows_them_and_a_deleted_review_is_gone()
        {
            Site();
            string id = AddItem("木の皿", "1500");

            P0311 form = new P0311();
            form.InitModifyMode(id);
            Assert.Equal(new[] { Ui.Msg("I001") }, Open(form, f =>
            {
                Assert.Equal("木の皿", F<TextBox>(f, "txbNameArticles").Text);
                F<TextBox>(f, "txbNameArticles").Text = "山桜の皿";
                Price(f, "1800");
                ReviewTab(f);
                foreach (string user in new[] { "佐藤", "鈴木" })
                {
                    F<TextBox>(f, "txbUserName").Text = user;
                    F<TextBox>(f, "txbTitle").Text = user + "の感想";
                    F<TextBox>(f, "txbNaiyou").Text = "とても良い\r\n二行目";
                    Click(f, "btnRegistReview");
                }
                Click(f, "btnSaveSetting");
            }).Select(s => s.Text));

            DataRow row = Item(id);
            Assert.Equal("山桜の皿", row["NAME_ARTICLES"]);
            Assert.Equal(1800m, row["PRICE"]);

            form = new P0311();
            form.InitModifyMode(id);
            Open(form, f =>
            {
                Assert.Equal("山桜の皿", F<TextBox>(f, "txbNameArticles").Text);
                Assert.Equal(1800m, F<UltraNumericEditor>(f, "unePrice").Value);
                Assert.Equal("表示サイズ　　設定値固定　　推奨サイズ　　300×300ピクセル", F<Label>(f, "lblImageSizeNail").Text);
                UltraDataSource reviews = F<UltraDataSource>(f, "udsReview");
                Assert.Equal(2, reviews.Rows.Count);
                Assert.Equal(new object[] { 1, false, "佐藤", "佐藤の感想", "とても良い\r\n二行目", "READ" },
                    Enumerable.Range(0, 6).Select(i => reviews.Rows[0][i]).ToArray());
                ReviewTab(f);
                reviews.Rows[0][1] = true;
                Click(f, "btnDelete");
                Click(f, "btnSaveSetting");
            });

            DataTable left = TestDb.Query("SELECT REVIEW_ID, USER_NAME FROM DT_ITEM_REVIEW WHERE SITE_ID = 1 AND CMD_BASIC_ID = '" + id + "'");
            Assert.Equal("2:鈴木", string.Join(";", left.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1])));
        }

        [Fact]
        public void Variations_2x3_stock_and_alerts_are_stored_read_back_the_same_and_total_is_the_sum()
        {
            Site();
            int[,] stock = { { 1, 2 }, { 3, 4 }, { 5, 6 } };
            int[,] alert = { { 0, 1 }, { 1, 0 }, { 2, 2 } };
            string id = AddItem("リネンのシャツ", "5000", f =>
            {
                F<RadioButton>(f, "rdbStockSettingFlgAri").Checked = true;
                F<RadioButton>(f, "rdbVariDispSuru").Checked = true;
                // 色（赤・青・黄）の「黄」を消して 2 色 × 3 サイズ（S・M・L）にする
                F<UltraGrid>(f, "ugdHorizonAxis").Rows[2].Cells[1].Value = "";
                for (int v = 0; v < 3; v++)
                {
                    for (int h = 0; h < 2; h++)
                    {
                        F<UltraGrid>(f, "ugdZaikosuu").Rows[v].Cells[h + 1].Value = stock[v, h].ToString();
                        F<UltraGrid>(f, "ugdZaikosuuAlert").Rows[v].Cells[h + 1].Value = alert[v, h].ToString();
                    }
                }
                Assert.Equal(21, F<UltraNumericEditor>(f, "uneStockTotal").Value);
            });

            DataRow row = Item(id);
            Assert.Equal(21L, row["STOCK_TOTAL"]);
            Assert.Equal(6L, row["STOCK_NUMBER_ALERT"]);
            Assert.Equal("赤,青,", string.Join(",", new[] { row["VARI_H_CLM1"], row["VARI_H_CLM2"], row["VARI_H_CLM3"] }));
            Assert.Equal("Sサイズ,Mサイズ,Lサイズ", string.Join(",", new[] { row["VARI_V_CLM1"], row["VARI_V_CLM2"], row["VARI_V_CLM3"] }));
            DataTable variation = TestDb.Query("SELECT ALERT_FLG, V_GROUP_NO, H_GROUP1, H_GROUP2, H_GROUP3 FROM DT_ITEM_VARIATION WHERE SITE_ID = 1 AND CMD_BASIC_ID = '"
                + id + "' ORDER BY ALERT_FLG, V_GROUP_NO");
            Assert.Equal("False:1:1:2:|False:2:3:4:|False:3:5:6:|True:1:0:1:|True:2:1:0:|True:3:2:2:",
                string.Join("|", variation.Rows.Cast<DataRow>().Select(r => string.Join(":", r.ItemArray))));

            P0311 form = new P0311();
            form.InitModifyMode(id);
            Open(form, f =>
            {
                Assert.Equal(stock, Ui.Field(f, "_vharray"));
                Assert.Equal(alert, Ui.Field(f, "_vharrayAlert"));
                Assert.Equal("4", Convert.ToString(F<UltraGrid>(f, "ugdZaikosuu").Rows[1].Cells[2].Value));
                Assert.Equal(21, F<UltraNumericEditor>(f, "uneStockTotal").Value);
                f.Close();
            });
        }

        [Fact]
        public void Second_item_gets_its_own_id_and_first_is_unchanged()
        {
            Site();
            string first = AddItem("一つ目", "100");
            object[] before = Item(first).ItemArray;

            string second = AddItem("二つ目", "200");

            Assert.Equal(new[] { "00000005", "00000006" }, new[] { first, second });
            Assert.Equal(before, Item(first).ItemArray);
            Assert.Equal("二つ目", Item(second)["NAME_ARTICLES"]);
        }

        [Fact]
        public void Empty_name_gives_W003_and_price_over_bound_gives_W070_and_nothing_is_saved()
        {
            Site();
            P0311 form = new P0311();
            form.InitAddMode();
            List<Shown> shown = Open(form, f =>
            {
                Basic(f, "", "1000");
                Click(f, "btnSaveSetting");
                F<TextBox>(f, "txbNameArticles").Text = "高すぎる商品";
                Price(f, "100000000");
                Click(f, "btnSaveSetting");
                Click(f, "btnCancel");
            });

            Assert.Equal(new[]
            {
                Ui.Msg("W003", "品名", Environment.NewLine + "・必ず入力してください。" + Environment.NewLine + "・制御文字は使えません。"),
                Ui.Msg("W070", "価格（税込）が"),
                Ui.Msg("W070", "価格（税込）が"),
            }, shown.Select(s => s.Text));
            Assert.Null(Item("00000005"));
            Assert.Equal("", Flags());
        }

        [Fact]
        public void Pickup_setting_from_new_item_saves_it_and_puts_it_in_the_pickup_module()
        {
            Site();
            P0311 form = new P0311();
            form.InitAddMode();
            string pickup = null;
            List<Shown> shown = Open(form, f =>
            {
                Basic(f, "ピックアップ商品", "3000");
                Click(f, "btnPickupSetting");
                Click(f, "btnCancel");
            }, DialogResult.Yes, dialog =>
            {
                pickup = Ui.Field<Label>(dialog, "lblCurrentItem").Text + " -> " + Ui.Field<Label>(dialog, "lblItem").Text;
                ((P0116)dialog).AcceptButton.PerformClick();
            });

            Assert.Equal(new[] { Ui.Msg("Q025"), Ui.Msg("I001"), Ui.Msg("I001") }, shown.Select(s => s.Text));
            Assert.Equal("00000001　木のボウル -> 00000005　ピックアップ商品", pickup);
            Assert.Equal("ピックアップ商品", Item("00000005")["NAME_ARTICLES"]);
            Assert.Equal("00000005", TestDb.Scalar("SELECT CMD_BASIC_ID FROM DT_MODULE_PICKUP_ITEM WHERE SITE_ID = 1 AND MODULE_ID = 4"));
        }

        [Fact]
        public void Review_with_a_control_character_is_refused_with_W003()
        {
            Site();
            P0311 form = new P0311();
            form.InitAddMode();
            List<Shown> shown = Open(form, f =>
            {
                ReviewTab(f);
                F<TextBox>(f, "txbUserName").Text = "佐藤\t";
                Click(f, "btnRegistReview");
                Assert.Equal(0, F<UltraDataSource>(f, "udsReview").Rows.Count);
                f.Close();
            });

            Assert.Equal(new[] { Ui.Msg("W003", "ユーザー", Environment.NewLine + "・制御文字は使えません。") }, shown.Select(s => s.Text));
        }

        [Fact]
        public void Main_and_list_images_chosen_in_the_file_dialog_are_stored_as_img_uris()
        {
            Site();
            Images("bowl.png", "plate.png");
            string id = AddItem("画像つきの器", "1000", f =>
            {
                PickImage(f, "btnImageMainChange", "bowl.png");
                PickImage(f, "btnImageThumbNailChange", "plate.png");
            });

            DataRow row = Item(id);
            Assert.Equal("/img/bowl.png,/img/plate.png", row["CMD_IMAGE_URI_MAIN"] + "," + row["CMD_IMAGE_URI_NAIL"]);
        }

        [Fact]
        public void Reopened_item_shows_its_images_and_saving_keeps_the_uris()
        {
            Site();
            Images("bowl.png", "plate.png");
            string id = AddItem("画像つきの器", "1000");
            TestDb.Exec("UPDATE DT_ITEM SET CMD_IMAGE_URI_MAIN = '/img/bowl.png', CMD_IMAGE_URI_NAIL = '/img/plate.png' WHERE SITE_ID = 1 AND CMD_BASIC_ID = '" + id + "'");

            P0311 form = new P0311();
            form.InitModifyMode(id);
            Assert.Equal(new[] { Ui.Msg("I001") }, Open(form, f =>
            {
                Assert.NotNull(F<PictureBox>(f, "pcbImageMain").Image);
                Assert.NotNull(F<PictureBox>(f, "pcbImageThumbNail").Image);
                Click(f, "btnSaveSetting");
            }).Select(s => s.Text));

            DataRow row = Item(id);
            Assert.Equal("/img/bowl.png,/img/plate.png", row["CMD_IMAGE_URI_MAIN"] + "," + row["CMD_IMAGE_URI_NAIL"]);
        }

        [Fact]
        public void Clearing_all_images_of_a_reopened_item_empties_the_pictures()
        {
            Site();
            Images("bowl.png");
            string id = AddItem("画像つきの器", "1000");
            TestDb.Exec("UPDATE DT_ITEM SET CMD_IMAGE_URI_MAIN = '/img/bowl.png' WHERE SITE_ID = 1 AND CMD_BASIC_ID = '" + id + "'");

            P0311 form = new P0311();
            form.InitModifyMode(id);
            Assert.Equal(new[] { Ui.Msg("Q026") }, Open(form, f =>
            {
                F<UltraTabControl>(f, "utcItemInfo").SelectedTab = F<UltraTabControl>(f, "utcItemInfo").Tabs[1];
                Click(f, "btnGazouwoSubeteClear");
                Assert.Null(F<PictureBox>(f, "pcbImageMain").Image);
                f.Close();
            }, DialogResult.Yes).Select(s => s.Text));
        }

        [Fact]
        public void After_the_first_review_is_added_one_click_selects_a_review_to_apply_changes_to()
        {
            Site();
            string id = AddItem("レビューの器", "1000", f =>
            {
                ReviewTab(f);
                Application.DoEvents();
                foreach (string user in new[] { "佐藤", "鈴木" })
                {
                    F<TextBox>(f, "txbUserName").Text = user;
                    Click(f, "btnRegistReview");
                }
                Application.DoEvents();
                UltraGrid grid = F<UltraGrid>(f, "ugdReview");
                Rectangle cell = grid.GetCellDisplayRectangle(2, 1, false);
                Ui.Call(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0));
                Application.DoEvents();
                Assert.Equal("鈴木", F<TextBox>(f, "txbUserName").Text);
                F<TextBox>(f, "txbTitle").Text = "二つ目の感想";
                Click(f, "btnApply");
            });

            Assert.Equal("佐藤:,鈴木:二つ目の感想", string.Join(",", TestDb.Query("SELECT USER_NAME, TITLE FROM DT_ITEM_REVIEW WHERE SITE_ID = 1 AND CMD_BASIC_ID = '"
                + id + "' ORDER BY REVIEW_ID").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1])));
        }
    }
}
