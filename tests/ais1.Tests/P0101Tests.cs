/*
 * Tests the layout dialog P0101 and the area dialog P0102 it opens. NewSite builds a template 1
 * site and clears all job flags, so MarkedJobs afterwards returns only jobs the dialog under test
 * set. Each test drives the dialogs through Ui.Run callbacks that fire per shown form, then checks
 * DT_MODULE, the DT_LAYOUT tables, the job flags and AdvanceProperties.PatternId.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SHARP.Advance.Win.Common;
using SHARP.Advance.Win.UserInterface;
using Xunit;

namespace ais1.Tests
{
    /// <summary>P0101 レイアウト選択と P0102 エリア別設定</summary>
    public class P0101Tests
    {
        /// <summary>テンプレート1のサイトを P0008 と同じ手順で作り、ジョブスケジュールを全部下ろす</summary>
        internal static void NewSite()
        {
            TestDb.Fresh();
            TestDb.NewSite();
            // Every job's EXEC_FLG is cleared, so any flag set afterwards comes from the dialog.
            TestDb.Exec("UPDATE DT_UNITING_JOB_SCHEDULE SET EXEC_FLG = 0");
        }

        /// <summary>実行スイッチが入っているジョブ</summary>
        internal static long[] MarkedJobs()
        {
            // Job IDs come back in ascending order, so the expected arrays must be sorted.
            return TestDb.Query("SELECT JOB_ID FROM DT_UNITING_JOB_SCHEDULE WHERE SITE_ID = 1 AND EXEC_FLG ORDER BY JOB_ID")
                .Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).ToArray();
        }

        /// <summary>InitMenu のとおりか：全モジュールが MODULE_ID 順に 1,2,3… でサイドバー（表示 0、区分 S）にある</summary>
        private static void AssertSideBarAsInitMenu()
        {
            // The three columns are joined with "|", giving one string per module in MODULE_ID
            // order.
            DataRow[] rows = TestDb.Query("SELECT MODULE_STOCK_DISP, SIDEBAR_DISP, SIDE_KBN FROM DT_MODULE WHERE SITE_ID = 1 ORDER BY MODULE_ID").Rows.Cast<DataRow>().ToArray();
            Assert.Equal(9, rows.Length);
            // The nine rows must read "1|0|S" through "9|0|S": the first column counts up from 1,
            // SIDEBAR_DISP is 0 and SIDE_KBN is S for every module.
            Assert.Equal(Enumerable.Range(1, rows.Length).Select(i => i + "|0|S"), rows.Select(r => string.Join("|", r.ItemArray)));
        }

        [Fact]
        public void Pattern12_OK_PutsEveryModuleInTheSideBar_MarksLayoutJobs()
        {
            NewSite();
            // テンプレート1では左メニューに6つ、サイドバーに3つ
            Assert.Equal(6L, TestDb.Scalar("SELECT COUNT(*) FROM DT_MODULE WHERE SITE_ID = 1 AND SIDE_KBN = 'L'"));

            using (P0101 form = new P0101())
            {
                Ui.Run(() => form.ShowDialog(), f =>
                {
                    // The layout is picked by calling the click handler with the pattern's picture
                    // box as sender, as a click on it would.
                    Ui.Call(f, "Layout_Click", Ui.Field(f, "pcbLayout12"), EventArgs.Empty);
                    Ui.Field<Button>(f, "btnOK").PerformClick();
                });
            }

            Assert.Equal("12", AdvanceProperties.PatternId);
            AssertSideBarAsInitMenu();
            // Choosing a layout sets the flag on exactly jobs 36 and 40 for this site.
            Assert.Equal(new[] { 36L, 40L }, MarkedJobs());
        }

        [Fact]
        public void FromMain_Pattern3_OK_IsStoredForTheSite_AndReadWhenTheSiteIsOpenedAgain()
        {
            TestDb.Fresh();
            TestDb.NewSite();
            // A second site is made so the test can switch sites and check that only site 1's
            // layout changes.
            TestDb.NewSite("別の店");
            M0001 m = new M0001(false);
            m.Show();
            Ui.Run(() => Ui.Call(m, "mnuLayout_Click", null, EventArgs.Empty), f =>
            {
                Ui.Call(f, "Layout_Click", Ui.Field(f, "pcbLayout03"), EventArgs.Empty);
                Ui.Field<Button>(f, "btnOK").PerformClick();
            });
            Assert.Equal(3L, TestDb.Scalar("SELECT LAYOUT_PATTERN_ID FROM DT_LAYOUT WHERE SITE_ID = 1"));
            // Site 2 keeps pattern 8, so the dialog wrote only the current site's row.
            Assert.Equal(8L, TestDb.Scalar("SELECT LAYOUT_PATTERN_ID FROM DT_LAYOUT WHERE SITE_ID = 2"));

            // 別のサイトを開いてから戻すと、M0001 が DT_LAYOUT から読み直す
            ComboBox site = Ui.Field<ComboBox>(m, "cmbSite");
            // Moving to index 1 and back to 0 makes the main window open another site and then
            // reopen the first, which rereads its layout pattern.
            site.SelectedIndex = 1;
            site.SelectedIndex = 0;
            Assert.Equal("3", AdvanceProperties.PatternId);
            Color selected = Color.Empty;
            // The dialog is reopened only to read the highlight colour of the pattern 3 panel,
            // then closed.
            Ui.Run(() => Ui.Call(m, "mnuLayout_Click", null, EventArgs.Empty), f => { selected = Ui.Field<Panel>(f, "pnlLayout03").BackColor; f.Close(); });
            // A red panel background marks the pattern the dialog opened on.
            Assert.Equal(Color.Red, selected);
            Ui.Run(() => m.Close());
        }

        [Fact]
        public void AreaDialog_OK_SavesMenuPositions_RerunsInitMenu_MarksLayoutJobs()
        {
            NewSite();
            AdvanceProperties.PatternId = "8";
            // owner starts true, so the later false check proves form.Visible was actually read as
            // false.
            bool owner = true;
            bool wasLeft = false;

            using (P0101 form = new P0101())
            {
                Ui.Run(() => form.ShowDialog(), f =>
                {
                    if (f is P0101)
                    {
                        // The area button is clicked after the callback returns, so Ui.Run sees
                        // P0102 as a separate shown form and calls this callback again for it.
                        f.BeginInvoke((Action)(() => Ui.Field<Button>(f, "btnArea").PerformClick()));
                    }
                    else if (f is P0102)
                    {
                        // Under pattern 8 the second horizontal menu starts on the left.
                        wasLeft = Ui.Field<RadioButton>(f, "rdbHMenu2Left").Checked;
                        Ui.Field<RadioButton>(f, "rdbHMenu2Right").Checked = true;
                        Ui.Field<Button>(f, "btnOK").PerformClick();
                    }
                });
                // The P0101 branch never closes the form, so it being hidden here means OK on the
                // area dialog closed the layout dialog too.
                owner = form.Visible;
            }

            Assert.True(wasLeft);
            Assert.False(owner);
            Assert.Equal("L", TestDb.Scalar("SELECT DISP_POSITION FROM DT_LAYOUT_HMENU1 WHERE SITE_ID = 1"));
            Assert.Equal("R", TestDb.Scalar("SELECT DISP_POSITION FROM DT_LAYOUT_HMENU2 WHERE SITE_ID = 1"));
            AssertSideBarAsInitMenu();
            Assert.Equal(new[] { 36L, 40L }, MarkedJobs());
            // Saving area positions leaves the chosen pattern unchanged.
            Assert.Equal("8", AdvanceProperties.PatternId);
        }

        [Fact]
        public void AreaDialog_Cancel_ChangesNothing_AndLeavesLayoutOpen()
        {
            NewSite();
            AdvanceProperties.PatternId = "8";
            // owner starts false, so the later true check proves the layout dialog was still
            // visible.
            bool owner = false;

            using (P0101 form = new P0101())
            {
                Ui.Run(() => form.ShowDialog(), f =>
                {
                    if (f is P0101)
                    {
                        f.BeginInvoke((Action)(() =>
                        {
                            // The click returns only after P0102 is cancelled in the other branch,
                            // so the next line sees the state after cancelling.
                            Ui.Field<Button>(f, "btnArea").PerformClick();
                            owner = f.Visible;
                            // Cancel leaves the layout dialog open, so the test closes it.
                            f.Close();
                        }));
                    }
                    else if (f is P0102)
                    {
                        Ui.Field<RadioButton>(f, "rdbHMenu1Right").Checked = true;
                        Ui.Field<Button>(f, "btnCancel").PerformClick();
                    }
                });
            }

            Assert.True(owner);
            Assert.Equal("L", TestDb.Scalar("SELECT DISP_POSITION FROM DT_LAYOUT_HMENU1 WHERE SITE_ID = 1"));
            Assert.Equal(6L, TestDb.Scalar("SELECT COUNT(*) FROM DT_MODULE WHERE SITE_ID = 1 AND SIDE_KBN = 'L'"));
            // No job flags are set after a cancel.
            Assert.Empty(MarkedJobs());
        }

        [Fact]
        public void OpensOnTheSitePattern_OKWithoutPicking_KeepsIt()
        {
            NewSite();
            AdvanceProperties.PatternId = "5";
            Color selected = Color.Empty;

            using (P0101 form = new P0101())
            {
                Ui.Run(() => form.ShowDialog(), f =>
                {
                    // The panel for the site's current pattern, 5, is read before anything is
                    // picked.
                    selected = Ui.Field<Panel>(f, "pnlLayout05").BackColor;
                    Ui.Field<Button>(f, "btnOK").PerformClick();
                });
            }

            Assert.Equal(Color.Red, selected);
            Assert.Equal("5", AdvanceProperties.PatternId);
        }
    }
}
