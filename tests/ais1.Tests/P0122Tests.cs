/*
 * Tests the user-authentication dialog P0122 on a template 1 site with the module ID preset. Open
 * shows the dialog, runs the test's action through BeginInvoke once it is up, always closes it,
 * and returns the texts of the message boxes shown. Type and Click fill text boxes and call named
 * click handlers directly, and AddUser and Search build on them. Results are checked through
 * ATTESTATION_FLG in DT_PAGE, the DT_USER rows, the DT_MODULE_USER_AUTH row and the messages,
 * often by opening the dialog a second time to see what it reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SHARP.Advance.Win.Common;
using SHARP.Advance.Win.UserInterface;
using Xunit;

namespace ais1.Tests
{
    /// <summary>P0122 ユーザー認証（ログインが必要なページ、ログインユーザー、ユーザー認証モジュール）</summary>
    public class P0122Tests
    {
        /// <summary>P0008 と同じくサイト「テスト店」を作り、ユーザー認証モジュール（12）を選ぶ</summary>
        private static void Site()
        {
            TestDb.Fresh();
            TestDb.NewSite();
            // The module is chosen before the dialog opens; the saved title and colours are later
            // read back with MODULE_ID = 12.
            AdvanceProperties.ModuleId = Const.DEFAULT_MODULE_12;
        }

        /// <summary>P0122 を開いて act を行い、閉じる。出たメッセージボックスの本文を返す（act の失敗は閉じてから投げ直す）</summary>
        private static List<string> Open(Action<P0122> act)
        {
            Exception error = null;
            // The form is created and disposed inside the run, and the action is queued so it runs
            // after the dialog is shown.
            List<string> shown = Ui.Run(() => { using (P0122 form = new P0122()) form.ShowDialog(); }, f => f.BeginInvoke((Action)(() =>
            {
                // Any exception from act, such as a failed assert, is caught so the dialog still
                // closes and Ui.Run can return.
                try
                {
                    act((P0122)f);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                f.Close();
            }))).Select(s => s.Text).ToList();
            // The caught exception is thrown again only after the dialog has closed, so a failure
            // inside act still fails the test.
            if (error != null)
            {
                throw error;
            }
            return shown;
        }

        private static void Click(P0122 f, string button)
        {
            // The handler is found by name, so "btnSave" calls btnSave_Click, with a null sender.
            Ui.Call(f, button + "_Click", null, EventArgs.Empty);
        }

        private static void Type(P0122 f, string textBox, string text)
        {
            Ui.Field<TextBox>(f, textBox).Text = text;
        }

        private static void AddUser(P0122 f, string id, string password, string name)
        {
            Type(f, "txtUserId", id);
            Type(f, "txtPassword", password);
            Type(f, "txtUserName", name);
            Click(f, "btnAdd");
        }

        /// <summary>ユーザー一覧の行（ListViewItem）</summary>
        private static List<ListViewItem> Users(P0122 f)
        {
            return Ui.Field<ListView>(f, "lvwUser").Items.Cast<ListViewItem>().ToList();
        }

        private static void Search(P0122 f, int category, string text)
        {
            // The tests below use 1 to search by user ID, 2 by user name, and 0 with empty text to
            // list every user again.
            Ui.Field<ComboBox>(f, "cmbSearchCategory").SelectedValue = category;
            Type(f, "txtSearch", text);
            Click(f, "btnSearch");
        }

        /// <summary>DT_USER の行（ユーザーIDは Unicode のバイト列）</summary>
        private static List<string> StoredUsers()
        {
            // USER_ID is stored as bytes and decoded as UTF-16 text, and each row reads as
            // "id|password|name".
            return TestDb.Query("SELECT USER_ID, USER_PASSWORD, USER_NAME FROM DT_USER WHERE SITE_ID = 1 ORDER BY USER_ID").Rows.Cast<DataRow>()
                .Select(r => Encoding.Unicode.GetString((byte[])r[0]) + "|" + r[1] + "|" + r[2]).ToList();
        }

        private static List<long> LoginPages()
        {
            // The cast to long requires PAGE_ID to come back as a 64-bit integer.
            return TestDb.Query("SELECT PAGE_ID FROM DT_PAGE WHERE SITE_ID = 1 AND ATTESTATION_FLG ORDER BY PAGE_ID").Rows.Cast<DataRow>().Select(r => (long)r[0]).ToList();
        }

        [Fact]
        public void Two_pages_marked_login_required_are_stored_and_shown_checked_again()
        {
            Site();
            List<string> shown = Open(f =>
            {
                ListView pages = Ui.Field<ListView>(f, "lvwPage");
                Assert.Equal("トップページ", pages.Items[0].Text);
                Assert.DoesNotContain(pages.Items.Cast<ListViewItem>(), i => i.Checked);
                // List positions match page IDs here, so items 2 and 7 are pages 2 and 7.
                pages.Items[2].Checked = true;   // ご利用ガイド
                pages.Items[7].Checked = true;   // 特定商取引法に基づく表記
                Click(f, "btnSave");
            });

            Assert.Equal(new[] { Ui.Msg("I001") }, shown);
            Assert.Equal(new long[] { 2, 7 }, LoginPages());
            // A second opening shows what the dialog reloads from the database, so exactly these
            // two pages must come back checked.
            Open(f => Assert.Equal(new[] { "ご利用ガイド", "特定商取引法に基づく表記" },
                Ui.Field<ListView>(f, "lvwPage").Items.Cast<ListViewItem>().Where(i => i.Checked).Select(i => i.Text)));
        }

        [Fact]
        public void Users_added_found_by_id_and_name_edited_and_deleted()
        {
            Site();
            List<string> shown = Open(f =>
            {
                AddUser(f, "yamada", "pass1234", "山田太郎");
                AddUser(f, "suzuki", "pass5678", "鈴木一郎");
                Click(f, "btnSave");

                Search(f, 1, "yama");
                // Searching by ID with "yama" finds yamada alone.
                Assert.Equal(new[] { "yamada" }, Users(f).Select(i => i.Text));
                Search(f, 2, "鈴木");
                Assert.Equal(new[] { "suzuki" }, Users(f).Select(i => i.Text));

                Search(f, 0, string.Empty);
                // Selecting the row loads that user, so changing only the name and updating edits
                // suzuki in place.
                Users(f).Single(i => i.Text == "suzuki").Selected = true;
                Type(f, "txtUserName", "鈴木次郎");
                Click(f, "btnUpdate");
                Users(f).Single(i => i.Text == "yamada").Selected = true;
                Click(f, "btnDelete");
                Click(f, "btnSave");
                // After delete and save the list shows only the remaining user.
                Assert.Equal(new[] { "suzuki" }, Users(f).Select(i => i.Text));
            });

            // Each save shows I001, giving two messages for the two saves.
            Assert.Equal(new[] { Ui.Msg("I001"), Ui.Msg("I001") }, shown);
            // The password is stored as typed, next to the edited name.
            Assert.Equal(new[] { "suzuki|pass5678|鈴木次郎" }, StoredUsers());
        }

        [Fact]
        public void Login_module_title_and_colours_are_stored_and_shown_again()
        {
            Site();
            Open(f =>
            {
                Type(f, "txtTitle", "会員ログイン");
                Type(f, "txtForeColor", "#FF0000");
                Type(f, "txtBackColor", "#FFFFCC");
                Click(f, "btnSave");
            });

            Assert.Equal("会員ログイン|#FF0000|#FFFFCC", string.Join("|", TestDb.Query(
                "SELECT TITLE, CHAR_COLOR, BKCOLOR FROM DT_MODULE_USER_AUTH WHERE SITE_ID = 1 AND MODULE_ID = 12").Rows[0].ItemArray));
            Open(f => Assert.Equal(new[] { "会員ログイン", "#FF0000", "#FFFFCC" },
                new[] { "txtTitle", "txtForeColor", "txtBackColor" }.Select(n => Ui.Field<TextBox>(f, n).Text)));
        }

        [Fact]
        public void Empty_user_id_or_invalid_password_shows_its_message_and_stores_nothing()
        {
            Site();
            List<string> shown = Open(f =>
            {
                // A blank ID and a two-character password are both refused, so nothing is added to
                // the list.
                AddUser(f, " ", "pass1234", "山田太郎");
                AddUser(f, "yamada", "ab", "山田太郎");
                Assert.Empty(Users(f));
                Click(f, "btnSave");
            });

            // Both warnings come before the save's I001; the password message starts its detail
            // with "\n", not Environment.NewLine.
            Assert.Equal(new[] { Ui.Msg("W003", "ユーザーID", ""), Ui.Msg("W003", "パスワード", "\n4～16文字の半角英数字と「_」「@」「.」「-」で入力してください。"), Ui.Msg("I001") }, shown);
            Assert.Empty(StoredUsers());
        }

        [Fact]
        public void Adding_a_user_past_the_sites_limit_is_refused()
        {
            Site();
            List<string> shown = Open(f =>
            {
                Search(f, 1, "yamada");   // 保存後の一覧に 10 万人を並べない
                // 100,000 users are inserted straight into the database while the dialog is open,
                // so the next add hits the limit check.
                TestDb.Exec("WITH RECURSIVE N(I) AS (SELECT 1 UNION ALL SELECT I + 1 FROM N WHERE I < 100000) INSERT INTO DT_USER (SITE_ID, USER_ID) SELECT 1, CAST('u' || I AS BLOB) FROM N");
                AddUser(f, "yamada", "pass1234", "山田太郎");
                Assert.Empty(Users(f));
                Click(f, "btnSave");
            });

            // The warning is followed by I001 from the save, which still succeeds with nothing
            // new.
            Assert.Equal(new[] { Ui.Msg("W003", "ユーザー", "\n登録できるユーザーの数を超えます。"), Ui.Msg("I001") }, shown);
            // The count stays exactly 100,000, so the refused user was never written.
            Assert.Equal(100000L, TestDb.Scalar("SELECT COUNT(*) FROM DT_USER WHERE SITE_ID = 1"));
        }

        [Fact]
        public void User_added_and_deleted_before_saving_is_not_stored()
        {
            Site();
            Open(f =>
            {
                AddUser(f, "yamada", "pass1234", "山田太郎");
                // The user is deleted before any save, so the save writes no user.
                Click(f, "btnDelete");
                Click(f, "btnSave");
            });

            Assert.Empty(StoredUsers());
        }

        [Fact]
        public void A_failing_save_rolls_back_everything_and_shows_the_error()
        {
            Site();
            Open(f =>
            {
                AddUser(f, "yamada", "pass1234", "山田太郎");
                Click(f, "btnSave");
            });

            List<string> shown = Open(f =>
            {
                // A page change is saved in the same transaction as the duplicate user, so the
                // test can check that it is rolled back too.
                Ui.Field<ListView>(f, "lvwPage").Items[1].Checked = true;
                AddUser(f, "yamada", "pass5678", "山田花子");   // 同じユーザーID（キーの重複）
                Click(f, "btnSave");
            });

            // A failed save shows only E004 and no I001.
            Assert.Equal(new[] { Ui.Msg("E004") }, shown);
            // The page flag from the failed save is not kept.
            Assert.Empty(LoginPages());
            Assert.Equal(new[] { "yamada|pass1234|山田太郎" }, StoredUsers());
        }

        [Fact]
        public void Link_pages_are_not_listed()
        {
            Site();
            // Both statements run in one call; the new page has PAGE_KIND 5 and an outside-link
            // row.
            TestDb.Exec("INSERT INTO DT_PAGE (SITE_ID, PAGE_ID, PAGE_NAME, PAGE_KIND, TREE_ADDR) VALUES (1, 8, 'リンク', 5, '007000000');"
                + "INSERT INTO DT_PAGE_OUTSIDE_LINK (SITE_ID, PAGE_ID, LINK_AHEAD) VALUES (1, 8, 'http://example.com/')");

            // A page with an outside link is left out of the login-page list.
            Open(f => Assert.DoesNotContain("リンク", Ui.Field<ListView>(f, "lvwPage").Items.Cast<ListViewItem>().Select(i => i.Text)));
        }
    }
}
