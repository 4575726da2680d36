/*
 * Tests the S0305 delivery-type and shipping-fee form in the same process, through the Ui helpers.
 * Open shows a new form and requires that no message box appears. Grid and Source fetch its grid
 * and data source by field name, and Click and ClickCell call event handlers directly and return
 * the texts of any message boxes shown. Each test starts from a fresh database and site, changes
 * controls or grid cells, saves, then checks DT_CARRIAGE_TYPE or DT_CARRIAGE. Many tests then
 * reopen the form to see the saved values read back, with column numbers following the class
 * summary.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using SHARP.Advance.Win.Common;
using SHARP.Advance.Win.UserInterface;
using Xunit;

namespace ais1.Tests
{
    /// <summary>
    /// S0305 送料計算パターン。サイトは P0008 と同じく作る（テンプレート1：配送タイプ 1 通常便、2 クール便）。
    /// 列：0 ID、1 名前、2 送料の格、3 全国一律、4..50 都道府県（15 東京、29 大阪、50 沖縄）、51 説明、52 設定、53 削除、54 状態。
    /// </summary>
    public class S0305Tests
    {
        /// <summary>
        /// Ui.Run returns the message boxes shown during the action, so an empty list means loading
        /// raised none.
        /// </summary>
        private static S0305 Open()
        {
            S0305 form = new S0305();
            Assert.Empty(Ui.Run(() => form.Show()));
            return form;
        }

        private static UltraGrid Grid(S0305 form)
        {
            // Looked up by field name, so renaming the field in the form breaks these helpers.
            return Ui.Field<UltraGrid>(form, "ugdCarriageType");
        }

        private static UltraDataSource Source(S0305 form)
        {
            return Ui.Field<UltraDataSource>(form, "udsCarriageType");
        }

        private static void Click(S0305 form, string handler)
        {
            // Requires that the handler showed exactly one box, with the catalogue text for I001.
            // Save handlers are called through this helper.
            Assert.Equal(new[] { Ui.Msg("I001") }, Ui.Run(() => Ui.Call(form, handler, null, EventArgs.Empty)).Select(s => s.Text));
        }

        /// <summary>一覧のボタン（設定 52 / 削除 53）を押す。出たメッセージを返す。</summary>
        private static string[] ClickCell(S0305 form, int row, int column)
        {
            UltraGrid grid = Grid(form);
            // Builds CellEventArgs for the chosen cell and calls the button handler directly
            // instead of clicking in the grid. An empty result means the handler showed no
            // message.
            return Ui.Run(() => Ui.Call(form, "ugdCarriageType_ClickCellButton", grid, new CellEventArgs(grid.Rows[row].Cells[column]))).Select(s => s.Text).ToArray();
        }

        private static object[] Row(S0305 form, int row, params int[] columns)
        {
            // Reads the bound data source, not the grid cells, so values come back as the form
            // stored them, e.g. int 3 for an ID.
            return columns.Select(c => Source(form).Rows[row][c]).ToArray();
        }

        [Fact]
        public void Add_two_delivery_types_save_new_ids_and_reopen_shows_them()
        {
            TestDb.Fresh();
            TestDb.NewSite("テスト店");
            using (S0305 form = Open())
            {
                UltraGrid grid = Grid(form);
                // The template site starts with delivery types 1 and 2.
                Assert.Equal(2, Source(form).Rows.Count);
                // Each call adds a blank row, giving rows 2 and 3.
                Ui.Call(form, "btnAdd_Click", null, EventArgs.Empty);
                Ui.Call(form, "btnAdd_Click", null, EventArgs.Empty);

                // 設定：行の名前のセルから編集に入り、打った名前が入る
                ClickCell(form, 2, 52);
                // Pressing 設定 on row 2 must start editing in the name column, 1.
                Assert.True(grid.IsCurrentCellInEditMode);
                Assert.Equal(1, grid.CurrentCell.ColumnIndex);
                // The text goes into the active editor, not the cell value. The later query
                // expects 宅配便 in the database, so saving has to commit the open edit.
                grid.EditingControl.Text = "宅配便";
                // Column 3 is the nationwide flat fee.
                grid.Rows[2].Cells[3].Value = 800;
                grid.Rows[3].Cells[1].Value = "メール便";
                // Row 2 never gets a value in column 2, yet the query expects U for it, so a new
                // row starts with U.
                grid.Rows[3].Cells[2].Value = "D";
                // Column 15 is Tokyo and column 50 is Okinawa.
                grid.Rows[3].Cells[15].Value = 300;
                grid.Rows[3].Cells[50].Value = 1200;
                Click(form, "btnSave_Click");
                // After saving, the new rows get IDs 3 and 4, following the site's highest
                // existing ID, 2.
                Assert.Equal(new object[] { 3, 4 }, new[] { Row(form, 2, 0)[0], Row(form, 3, 0)[0] });
            }

            // The columns are read in the order ID, name, type, flat fee, Tokyo, Okinawa, Osaka.
            // The database returns IDs as long and fees as decimal.
            DataTable dt = TestDb.Query("SELECT DELI_TYPE_ID, DELI_TYPE_NAME, CARRIAGE_TYPE, CARRIAGE_UNIFORM, CARRIAGE_TOKYO, CARRIAGE_OKINAWA, CARRIAGE_OSAKA FROM DT_CARRIAGE_TYPE WHERE SITE_ID = 1 AND DELI_TYPE_ID > 2 ORDER BY DELI_TYPE_ID");
            // Only the flat fee was set for 宅配便, so every prefecture fee stays null.
            Assert.Equal(new object[] { 3L, "宅配便", "U", 800m, DBNull.Value, DBNull.Value, DBNull.Value }, dt.Rows[0].ItemArray);
            Assert.Equal(new object[] { 4L, "メール便", "D", DBNull.Value, 300m, 1200m, DBNull.Value }, dt.Rows[1].ItemArray);
            Assert.Equal(4L, TestDb.Scalar("SELECT COUNT(*) FROM DT_CARRIAGE_TYPE WHERE SITE_ID = 1"));

            // 開き直すと出る（空の送料は空のまま）
            using (S0305 form = Open())
            {
                Assert.Equal(4, Source(form).Rows.Count);
                // After reopening, the fees come back as int or null. Column 54 holds READ for a
                // row loaded from the database.
                Assert.Equal(new object[] { 3, "宅配便", "U", 800, null, "READ" }, Row(form, 2, 0, 1, 2, 3, 15, 54));
                // Columns 15, 50 and 29 are Tokyo, Okinawa and Osaka.
                Assert.Equal(new object[] { 4, "メール便", "D", null, 300, 1200, null }, Row(form, 3, 0, 1, 2, 3, 15, 50, 29));
            }
        }

        [Fact]
        public void Fee_method_free_shipping_threshold_and_sales_terms_are_saved_and_shown_again()
        {
            TestDb.Fresh();
            TestDb.NewSite("テスト店");
            using (S0305 form = Open())
            {
                // These are the values the template site starts with.
                Assert.True(Ui.Field<RadioButton>(form, "rdoCompuMethodHighest").Checked);
                Assert.Equal("株式会社○○○○", Ui.Field<TextBox>(form, "txtDistributor").Text);
                Ui.Field<RadioButton>(form, "rdoCompuMethodAddForCommo").Checked = true;
                Ui.Field<RadioButton>(form, "rdoCarriageDispShinai").Checked = true;
                Ui.Field<UltraNumericEditor>(form, "uneFreeShipping").Text = "5000";
                Ui.Field<TextBox>(form, "txtDistributor").Text = "株式会社アイス";
                Ui.Field<TextBox>(form, "txtMannerPayment").Text = "クレジットカード";
                Ui.Field<TextBox>(form, "txtOthSalesTerms").Text = "卸売はしません。";
                Click(form, "btnSave_Click");
            }

            DataTable dt = TestDb.Query("SELECT CARRIAGE_DISP, COMPU_METHOD, FREE_SHIPPING_SET, DISTRIBUTOR, MANNER_PAYMENT, OTH_SALES_TERMS, DELIVERY_TIME FROM DT_CARRIAGE WHERE SITE_ID = 1");
            // The しない display radio saves CARRIAGE_DISP as false, and rdoCompuMethodAddForCommo
            // saves C. DELIVERY_TIME was not touched, so it keeps the template text.
            Assert.Equal(new object[] { false, "C", 5000L, "株式会社アイス", "クレジットカード", "卸売はしません。", "ご入金の確認後、3営業日以内に発送いたします。" }, dt.Rows[0].ItemArray);

            using (S0305 form = Open())
            {
                Assert.True(Ui.Field<RadioButton>(form, "rdoCompuMethodAddForCommo").Checked);
                Assert.False(Ui.Field<RadioButton>(form, "rdoCompuMethodHighest").Checked);
                Assert.True(Ui.Field<RadioButton>(form, "rdoCarriageDispShinai").Checked);
                Assert.Equal(5000, Convert.ToInt32(Ui.Field<UltraNumericEditor>(form, "uneFreeShipping").Value));
                Assert.Equal("株式会社アイス", Ui.Field<TextBox>(form, "txtDistributor").Text);
                Assert.Equal("クレジットカード", Ui.Field<TextBox>(form, "txtMannerPayment").Text);
                Assert.Equal("卸売はしません。", Ui.Field<TextBox>(form, "txtOthSalesTerms").Text);

                // 条件を空にすると送料無料なし（NULL）
                Ui.Field<UltraNumericEditor>(form, "uneFreeShipping").Text = "";
                // The free-shipping editor was emptied before this save.
                Click(form, "btnSave_Click");
            }
            // An empty threshold is stored as NULL, not 0.
            Assert.Equal(DBNull.Value, TestDb.Scalar("SELECT FREE_SHIPPING_SET FROM DT_CARRIAGE WHERE SITE_ID = 1"));
        }

        [Fact]
        public void Text_that_looks_like_a_number_is_stored_and_shown_as_typed()
        {
            TestDb.Fresh();
            TestDb.NewSite("テスト店");
            using (S0305 form = Open())
            {
                // A leading zero and a trailing decimal zero would both be lost if these fields
                // went through a numeric conversion.
                Ui.Field<TextBox>(form, "txtContact").Text = "0312345678";
                Ui.Field<TextBox>(form, "txtLimitQuantity").Text = "1.50";
                Click(form, "btnSave_Click");
            }
            // Both values must come back exactly as typed.
            Assert.Equal(new object[] { "0312345678", "1.50" }, TestDb.Query("SELECT CONTACT, LIMIT_QUANTITY FROM DT_CARRIAGE WHERE SITE_ID = 1").Rows[0].ItemArray);
            using (S0305 form = Open())
            {
                Assert.Equal("0312345678", Ui.Field<TextBox>(form, "txtContact").Text);
                Assert.Equal("1.50", Ui.Field<TextBox>(form, "txtLimitQuantity").Text);
            }
        }

        [Fact]
        public void A_non_number_in_a_fee_cell_shows_a_message_keeps_the_old_fee_and_the_grid_goes_on()
        {
            TestDb.Fresh();
            TestDb.NewSite("テスト店");
            using (S0305 form = Open())
            {
                UltraGrid grid = Grid(form);
                // Pressing 設定 on row 1, the cool delivery type, starts editing.
                ClickCell(form, 1, 52);
                grid.Rows[1].Cells[4].Activate();   // クール便の北海道（1200）
                grid.BeginEdit(true);
                // A value with no digits should be rejected when focus leaves the cell.
                grid.EditingControl.Text = "abc";
                Assert.Single(Ui.Run(() => grid.Rows[1].Cells[5].Activate()));   // メッセージが出て、移動は止まり元の値に戻る
                Assert.False(grid.IsCurrentCellInEditMode);
                // The data source still holds the old fee, 1200.
                Assert.Equal(new object[] { 1200 }, Row(form, 1, 4));

                // After the rejected edit, the grid must still accept a valid fee in the next
                // cell, Aomori.
                grid.Rows[1].Cells[5].Activate();
                grid.BeginEdit(true);
                grid.EditingControl.Text = "700";
                Click(form, "btnSave_Click");
            }
            // Hokkaido keeps 1200 and Aomori is saved as 700.
            Assert.Equal(new object[] { 1200m, 700m }, TestDb.Query("SELECT CARRIAGE_HOKKAIDO, CARRIAGE_AOMORI FROM DT_CARRIAGE_TYPE WHERE SITE_ID = 1 AND DELI_TYPE_ID = 2").Rows[0].ItemArray);
        }

        [Fact]
        public void Deleting_a_type_an_item_uses_is_refused_an_unused_one_is_removed()
        {
            TestDb.Fresh();
            TestDb.NewSite("テスト店");
            // Every item of site 1 now uses type 1, so that type is in use.
            TestDb.Exec("UPDATE DT_ITEM SET DELI_TYPE_ID = 1 WHERE SITE_ID = 1");
            using (S0305 form = Open())
            {
                // Deleting row 0 (type 1) is refused with W003, which names the delivery type and
                // says items use it.
                Assert.Equal(new[] { Ui.Msg("W003", "配送タイプ", Environment.NewLine + "・商品で使われているため削除できません。") }, ClickCell(form, 0, 53));
                // The refused row is still in the grid.
                Assert.Equal(2, Source(form).Rows.Count);

                // Type 2 is unused, so deleting row 1 shows no message.
                Assert.Empty(ClickCell(form, 1, 53));
                // Only type 1 remains, as row 0.
                Assert.Equal(new object[] { 1 }, Row(form, 0, 0));
                Click(form, "btnSave_Click");
            }
            // After saving, site 1 holds type 1 alone.
            Assert.Equal(new object[] { 1L }, TestDb.Query("SELECT DELI_TYPE_ID FROM DT_CARRIAGE_TYPE WHERE SITE_ID = 1").Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void New_ids_follow_the_sites_own_types_not_another_sites()
        {
            TestDb.Fresh();
            TestDb.NewSite("一号店");
            TestDb.NewSite("二号店");
            // Site 2 gets a type with ID 3, higher than any of site 1's.
            TestDb.Exec("INSERT INTO DT_CARRIAGE_TYPE (SITE_ID, DELI_TYPE_ID, DELI_TYPE_NAME, CARRIAGE_TYPE) VALUES (2, 3, '宅配便', 'U')");
            // Points the form at site 1.
            AdvanceProperties.SiteId = "1";
            using (S0305 form = Open())
            {
                Ui.Call(form, "btnAdd_Click", null, EventArgs.Empty);
                Grid(form).Rows[2].Cells[1].Value = "メール便";
                Click(form, "btnSave_Click");
            }
            // The new row gets ID 3 within site 1. It would be 4 if the highest ID across all
            // sites were used.
            Assert.Equal("メール便", TestDb.Scalar("SELECT DELI_TYPE_NAME FROM DT_CARRIAGE_TYPE WHERE SITE_ID = 1 AND DELI_TYPE_ID = 3"));
        }
    }
}
