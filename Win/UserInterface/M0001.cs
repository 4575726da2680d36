/*
 * Main window of the site editor, built as a Windows Form. It loads the site list into a combo
 * box. Picking a site sets the shared AdvanceProperties values and loads that site's page tree,
 * item grid, three stock grids and the image and document file lists. Every database change goes
 * through Execute, which runs the work in one transaction on a new AdvanceDataAcccessUtil, commits
 * it or rolls it back, and then reloads the screen. Subforms reach the stock tables held here
 * through the IFormParent methods. On close the form makes a backup and compacts the database,
 * unless the database version is newer than the application.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// M0001 メイン画面（サイトマップ・部品／モジュールストック・画像と文書）
    /// </summary>
    public partial class M0001 : Form, IFormParent
    {
        #region 定数
        /// <summary>ツリーアドレスの1階層の桁数</summary>
        private const int TREE_ADDR_LENGTH = 3;
        /// <summary>ツリーアドレスの空の階層</summary>
        private const string TREE_ADDR_EMPTY = "000";
        /// <summary>ファイルサイズの単位</summary>
        private const string FILE_SIZE_SUFFIX = "KB";
        /// <summary>入力エラーメッセージ</summary>
        private const string MESSAGE_ID_W003 = "W003";
        #endregion

        #region フィールド
        /// <summary>ログ出力</summary>
        private Logging _log = new Logging(typeof(M0001));
        /// <summary>DBのバージョンがアプリケーションより大きいか（大きい場合、終了時にDBを書き換えない）</summary>
        private bool _isDBVersionBig;
        /// <summary>部品ストック</summary>
        private DataTable _partsStock;
        /// <summary>問い合わせ部品ストック</summary>
        private DataTable _inquiryPartsStock;
        /// <summary>モジュールストック</summary>
        private DataTable _moduleStock;
        /// <summary>サイトマップ読込中（チェックの変更をDBへ書かない）</summary>
        private bool _loadingSiteMap;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="isDBVersionBig">DBのバージョンがアプリケーションより大きい場合true</param>
        public M0001(bool isDBVersionBig)
        {
            // InitializeComponent has to run before the lines below, because they fill and
            // configure the controls it creates.
            InitializeComponent();
            // Kept for M0001_FormClosing, which skips the backup and the compaction when this is
            // true.
            _isDBVersionBig = isDBVersionBig;
            // The order of these entries matters: btnAddPage_Click turns SelectedIndex into a kind
            // by adding PageKind.DEFAULT, so index 0 is DEFAULT, index 1 is DEFAULT+1, and so on.
            // Inserting or reordering entries shifts every later kind.
            cmbPageKind.Items.AddRange(new object[] { "標準ページ", "自由入力ページ", "社名固定ページ", "お問い合わせフォームページ", "外部リンクページ", "商品一覧ページ", "商品検索ページ" });
            // Starts with the first kind selected, so that adding a page has a kind without the
            // user choosing one.
            cmbPageKind.SelectedIndex = 0;
            // One mode per column, matching the three subitems LoadFiles writes: name as text,
            // size with the KB suffix, and the last-write time as a date.
            ListViewSortLogic.ComparerMode[] modes = { ListViewSortLogic.ComparerMode.String, ListViewSortLogic.ComparerMode.FileSize, ListViewSortLogic.ComparerMode.DateTime };
            // Each list view gets its own sorter instance, because lvFile_ColumnClick sets Column
            // on the sorter of the clicked list only; a shared instance would change the sort
            // column of both lists.
            lvImage.ListViewItemSorter = new ListViewSortLogic { ColumnModes = modes, FileSizeSuffix = FILE_SIZE_SUFFIX };
            lvDoc.ListViewItemSorter = new ListViewSortLogic { ColumnModes = modes, FileSizeSuffix = FILE_SIZE_SUFFIX };
        }
        #endregion

        #region IFormParent
        /// <summary>CSV出力画面を表示する（このプログラムにCSV出力画面は無い）</summary>
        public void ShowCsvExport()
        {
        }

        /// <summary>サイトフォルダ名を更新する</summary>
        public void UpdateFolderInfo(string folderName)
        {
            // Only the shared property is updated; nothing on this screen is reloaded.
            AdvanceProperties.SiteFolderName = folderName;
        }

        /// <summary>モジュールストックを保存する</summary>
        public void SaveModuleStock(AdvanceDataAcccessUtil dac)
        {
            // The caller passes in the data access object, so the save runs inside the caller's
            // transaction. The table is created in LoadSiteData, so the field is still null until
            // a site has been opened.
            M0001Logic.SaveModuleStockData(_moduleStock, dac);
        }

        /// <summary>部品ストックを保存する</summary>
        public void SavePartsStock(AdvanceDataAcccessUtil dac)
        {
            // Same pattern as SaveModuleStock, applied to the parts table that is bound to
            // dgvParts.
            M0001Logic.SavePartsStockData(_partsStock, dac);
        }

        /// <summary>問い合わせ部品ストックを保存する</summary>
        public void SaveInquiryPartsStock(AdvanceDataAcccessUtil dac)
        {
            // Same pattern, applied to the inquiry parts table that is bound to dgvInquiryParts.
            M0001Logic.SaveInquiryPartsStockData(_inquiryPartsStock, dac);
        }

        /// <summary>プレビューを解放する</summary>
        public void ReleasePreview()
        {
            AdvanceProperties.PreviewOpened = Const.PREVIEW_CLOSE;
        }

        /// <summary>サブ画面の後処理を戻す</summary>
        public void RestorePostprocessing()
        {
            // Only clears the shared flag; no data is touched.
            AdvanceProperties.IsEditedSubForm = false;
        }

        /// <summary>指定したサイトを選択状態にして表示する</summary>
        public void SetSiteName(string siteName)
        {
            // Rebinding the list can select the first site and fire cmbSite_SelectedIndexChanged
            // before the line below picks the named site. If the name is not found,
            // FindStringExact returns -1 and the selection is cleared.
            LoadSites();
            cmbSite.SelectedIndex = cmbSite.FindStringExact(siteName);
        }

        /// <summary>プレビューを閉じる</summary>
        public void ClosePreview()
        {
            AdvanceProperties.PreviewOpened = Const.PREVIEW_CLOSE;
        }
        #endregion

        #region 画面イベント
        /// <summary>
        /// 画面表示時：サイト一覧を読み込み、先頭のサイトを開く（サイトが無ければ新規作成を開く）
        /// </summary>
        private void M0001_Load(object sender, EventArgs e)
        {
            try
            {
                // Binding the list selects its first row when there is one; that site is then
                // opened by cmbSite_SelectedIndexChanged, not here.
                LoadSites();
                // サイトが1つも無い場合は新規作成から始める
                if (cmbSite.Items.Count == 0)
                {
                    // Shown modally; its result is not checked here.
                    new P0008().ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// 終了時：終了バーを出し、バックアップとDBの圧縮を行う
        /// </summary>
        private void M0001_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the database is newer than the application, nothing is written to it on close:
            // no backup and no compaction.
            if (_isDBVersionBig)
            {
                return;
            }
            // All of this runs on the UI thread, so each Application.DoEvents call lets the bar
            // repaint with its new value before the next long step starts.
            CloseBar bar = new CloseBar();
            try
            {
                bar.Show();
                bar.BarValue = 1;
                Application.DoEvents();
                // A backup is made only after a site has been opened, because OpenSite is what
                // sets SiteId.
                if (!string.IsNullOrEmpty(AdvanceProperties.SiteId))
                {
                    M0001Logic.BackUp();
                }
                bar.BarValue = 2;
                Application.DoEvents();
                // Compaction runs whether or not a site was opened.
                AdvanceDataAcccessUtil.CompactDatabase();
                bar.BarValue = 4;
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                // Errors here are only logged, with no dialog, and e.Cancel is never set, so the
                // form still closes.
                _log.Error(ex);
            }
            finally
            {
                bar.Close();
            }
        }

        /// <summary>
        /// サイト選択時：選択したサイトを開く
        /// </summary>
        private void cmbSite_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the list is being bound, SelectedValue can briefly be the whole DataRowView
            // instead of SITE_ID. Those cases and an empty selection are ignored, so OpenSite only
            // receives a site ID.
            if (cmbSite.SelectedValue == null || cmbSite.SelectedValue is DataRowView)
            {
                return;
            }
            try
            {
                OpenSite(Convert.ToString(cmbSite.SelectedValue));
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>新規作成メニュー：サイトを新規作成する（P0008）</summary>
        private void mnuNewSite_Click(object sender, EventArgs e)
        {
            new P0008().ShowDialog(this);
        }

        /// <summary>バックアップメニュー</summary>
        private void mnuBackUp_Click(object sender, EventArgs e)
        {
            try
            {
                M0001Logic.BackUp();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>ジョブスケジュールのリセットメニュー</summary>
        private void mnuResetJobSchedule_Click(object sender, EventArgs e)
        {
            // The default reload, LoadSiteData, runs afterwards.
            Execute(M0001Logic.ResetUnitingJobSchedule);
        }

        /// <summary>サイト送信メニュー</summary>
        private void mnuSendSite_Click(object sender, EventArgs e)
        {
            using (P0902 frm = new P0902())
            {
                frm.ShowDialog(this);
            }
        }

        /// <summary>商品登録メニュー：新しい商品を登録する（P0311 登録モード）</summary>
        private void mnuAddItem_Click(object sender, EventArgs e)
        {
            using (P0311 frm = new P0311())
            {
                frm.InitAddMode();
                frm.ShowDialog(this);
            }
            // The grid is reloaded after the dialog closes, whether or not an item was saved.
            LoadItems();
        }

        /// <summary>商品情報インポートメニュー</summary>
        private void mnuImportItem_Click(object sender, EventArgs e)
        {
            using (S0302 frm = new S0302())
            {
                frm.ShowDialog(this);
            }
            LoadItems();
        }

        /// <summary>レイアウト選択メニュー（P0101）</summary>
        private void mnuLayout_Click(object sender, EventArgs e)
        {
            using (P0101 frm = new P0101())
            {
                frm.ShowDialog(this);
            }
        }

        /// <summary>商品販売用表示項目設定メニュー：サイトマップで選んだ商品一覧ページの表示項目（P0205）</summary>
        private void mnuItemSaleView_Click(object sender, EventArgs e)
        {
            // SelectedPage already shows a message when nothing is selected or when the top node
            // is selected.
            DataRow page = SelectedPage("商品一覧ページ");
            if (page == null)
            {
                return;
            }
            // Only pages of the ITEM_SALE kind have these display settings.
            if (Convert.ToInt32(page["PAGE_KIND"]) != (int)PageKind.ITEM_SALE)
            {
                new AdvanceMessageBox().Show(MESSAGE_ID_W003, "商品一覧ページ", Environment.NewLine + "・商品一覧のページを選択してください。");
                return;
            }
            // The chosen page reaches P0205 through this shared property, so it must be set before
            // the dialog opens.
            AdvanceProperties.PageId = Convert.ToString(page["PAGE_ID"]);
            using (P0205 frm = new P0205())
            {
                frm.ShowDialog(this);
            }
        }

        /// <summary>ユーザー認証メニュー：ログインが必要なページ、ログインユーザー、ユーザー認証モジュール（P0122）</summary>
        private void mnuUserAuth_Click(object sender, EventArgs e)
        {
            // The module the dialog works on is passed through this shared property.
            AdvanceProperties.ModuleId = Const.DEFAULT_MODULE_12;
            using (P0122 frm = new P0122())
            {
                frm.ShowDialog(this);
            }
        }

        /// <summary>送料計算パターンメニュー：配送タイプと送料・販売条件（S0305）</summary>
        private void mnuCarriage_Click(object sender, EventArgs e)
        {
            using (S0305 frm = new S0305())
            {
                frm.ShowDialog(this);
            }
        }

        /// <summary>終了メニュー</summary>
        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region サイトマップのイベント
        /// <summary>
        /// 公開チェックの変更：サイトマップの公開フラグを更新する
        /// </summary>
        private void tvSiteMap_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Ignores the Checked changes that LoadSiteMap makes while rebuilding, and clicks on a
            // node without a page row, such as the top node when no page has the all-empty
            // address.
            if (_loadingSiteMap || e.Node.Tag == null)
            {
                return;
            }
            DataRow page = (DataRow)e.Node.Tag;
            // Only the tree is reloaded. LoadSiteData would replace the three stock tables with
            // new ones and drop any unsaved edits in their grids.
            Execute(dac => M0001Logic.UpdateSiteMapCheck(Convert.ToString(page["PAGE_ID"]), e.Node.Checked, dac), LoadSiteMap);
        }

        /// <summary>
        /// ページ追加：選択したページの下に、選んだ分類・入力した名前のページを追加する
        /// </summary>
        private void btnAddPage_Click(object sender, EventArgs e)
        {
            // The name is trimmed, so a name made only of spaces counts as empty.
            string pageName = txtPageName.Text.Trim();
            if (pageName.Length == 0)
            {
                new AdvanceMessageBox().Show(MESSAGE_ID_W003, "ページ名", Environment.NewLine + "・必ず入力してください。");
                return;
            }
            if (tvSiteMap.SelectedNode == null)
            {
                new AdvanceMessageBox().Show(MESSAGE_ID_W003, "追加先のページ", Environment.NewLine + "・選択してください。");
                return;
            }
            // The address comes from the selected node; an empty result is treated as having no
            // room below that node.
            string newTreeAddress = M0001Logic.GetNewTreeAddress(tvSiteMap.SelectedNode);
            if (newTreeAddress.Length == 0)
            {
                new AdvanceMessageBox().Show(MESSAGE_ID_W003, "追加先のページ", Environment.NewLine + "・この階層の下には追加できません。");
                return;
            }
            // For example, SelectedIndex 2 gives the string of PageKind.DEFAULT + 2.
            string pageKind = Convert.ToString(cmbPageKind.SelectedIndex + (int)PageKind.DEFAULT);
            Execute(dac => M0001Logic.AddPage(pageKind, pageName, newTreeAddress, dac));
            // Execute handles its own errors, so the box is cleared even when adding the page
            // failed.
            txtPageName.Text = string.Empty;
        }

        /// <summary>
        /// ページコピー：選択したページを同じ階層の最後にコピーする
        /// </summary>
        private void btnCopyPage_Click(object sender, EventArgs e)
        {
            DataRow page = SelectedPage("コピーするページ");
            if (page == null)
            {
                return;
            }
            // SelectedPage rejects the top node, so Parent is not null here. Because the address
            // is taken from the parent, the copy is placed among the original page's siblings.
            string newTreeAddress = M0001Logic.GetNewTreeAddress(tvSiteMap.SelectedNode.Parent);
            Execute(dac => M0001Logic.CopyPage(Convert.ToString(page["PAGE_ID"]), Convert.ToString(page["PAGE_KIND"]),
                                               Convert.ToString(page["PAGE_NAME"]), newTreeAddress, dac));
        }

        /// <summary>
        /// ページ削除：選択したページを削除し、ツリーアドレスを詰め直す
        /// </summary>
        private void btnDeletePage_Click(object sender, EventArgs e)
        {
            DataRow page = SelectedPage("削除するページ");
            if (page == null)
            {
                return;
            }
            // Only pages with no child nodes can be deleted.
            if (tvSiteMap.SelectedNode.Nodes.Count > 0)
            {
                new AdvanceMessageBox().Show(MESSAGE_ID_W003, "削除するページ", Environment.NewLine + "・下の階層にページがあるページは削除できません。");
                return;
            }
            // The delete and the renumbering share one transaction, so if the renumbering fails
            // the delete is rolled back too.
            Execute(dac =>
            {
                M0001Logic.DeletePage(Convert.ToString(page["PAGE_ID"]), dac);
                M0001Logic.ResetTreeAddress(dac);
            });
        }
        #endregion

        #region ストックのイベント
        /// <summary>部品ストックの削除</summary>
        private void btnDeleteParts_Click(object sender, EventArgs e)
        {
            // The delete delegate receives the row's PARTS_ID value as an int.
            DeleteStock(dgvParts, "PARTS_ID", M0001Logic.DeletePartsStockData);
        }

        /// <summary>部品ストックの保存</summary>
        private void btnSaveParts_Click(object sender, EventArgs e)
        {
            // After the save, LoadSiteData rebuilds _partsStock from the database.
            Execute(SavePartsStock);
        }

        /// <summary>問い合わせ部品ストックの削除</summary>
        private void btnDeleteInquiryParts_Click(object sender, EventArgs e)
        {
            DeleteStock(dgvInquiryParts, "PARTS_ID", M0001Logic.DeletePartsInquiryStockData);
        }

        /// <summary>問い合わせ部品ストックの保存</summary>
        private void btnSaveInquiryParts_Click(object sender, EventArgs e)
        {
            Execute(SaveInquiryPartsStock);
        }

        /// <summary>モジュールストックの削除</summary>
        private void btnDeleteModule_Click(object sender, EventArgs e)
        {
            DeleteStock(dgvModule, "MODULE_ID", M0001Logic.DeleteModuleStockData);
        }

        /// <summary>モジュールストックの保存</summary>
        private void btnSaveModule_Click(object sender, EventArgs e)
        {
            Execute(SaveModuleStock);
        }

        /// <summary>商品タブの修正ボタン：選んだ商品を修正する（P0311 修正モード）</summary>
        private void btnModifyItem_Click(object sender, EventArgs e)
        {
            if (dgvItem.CurrentRow == null)
            {
                new AdvanceMessageBox().Show(MESSAGE_ID_W003, "修正する商品", Environment.NewLine + "・選択してください。");
                return;
            }
            using (P0311 frm = new P0311())
            {
                frm.InitModifyMode(Convert.ToString(dgvItem.CurrentRow.Cells[0].Value));
                frm.ShowDialog(this);
            }
            LoadItems();
        }

        /// <summary>画像・文書一覧の列見出しクリック：その列で並べ替える</summary>
        private void lvFile_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // This handler serves both lvImage and lvDoc; sender tells which list was clicked.
            ListView lv = (ListView)sender;
            ((ListViewSortLogic)lv.ListViewItemSorter).Column = e.Column;
            lv.Sort();
        }
        #endregion

        #region サイト
        /// <summary>
        /// サイト一覧（DT_SERVER）を読み込む。先頭のサイトが開く。
        /// </summary>
        private void LoadSites()
        {
            // The display and value members are set before DataSource, so the selection events
            // fired by binding already see SITE_ID as the value.
            cmbSite.DisplayMember = "SITE_NAME";
            cmbSite.ValueMember = "SITE_ID";
            cmbSite.DataSource = M0001DataAccess.GetDtServer();
        }

        /// <summary>
        /// サイトを開く
        /// </summary>
        /// <param name="siteId">サイトID</param>
        private void OpenSite(string siteId)
        {
            // SiteId and SiteSaveName are set before the calls below, which take no site argument,
            // and before LoadSiteData.
            AdvanceProperties.SiteId = siteId;
            AdvanceProperties.SiteSaveName = cmbSite.Text;
            AdvanceProperties.SiteFolderName = M0001Logic.GetSiteFolderName();
            AdvanceProperties.PatternId = M0001Logic.GetLayoutPattern();
            // The title shows the application name followed by the selected site's name.
            this.Text = Const.APP_NAME + " - " + cmbSite.Text;
            AdvanceUtil.CopyNewDefaultImageToMySite();
            LoadSiteData();
        }

        /// <summary>
        /// サイトマップ・ストック・画像と文書の一覧を読み込む
        /// </summary>
        private void LoadSiteData()
        {
            // The top node of the tree takes its text from cmbSite.Text, so OpenSite's Text values
            // are current here.
            LoadSiteMap();
            LoadItems();

            // The schema comes from the logic class; FillStock copies only the columns this table
            // has.
            _partsStock = M0001Logic.GetPartsStockDataTable();
            FillStock(_partsStock, M0001Logic.GetPartsData());
            dgvParts.DataSource = _partsStock;

            _inquiryPartsStock = M0001Logic.GetInquiryPartsStockDataTable();
            FillStock(_inquiryPartsStock, M0001Logic.GetInquiryPartsData());
            dgvInquiryParts.DataSource = _inquiryPartsStock;

            _moduleStock = M0001Logic.GetModuleStockDataTable();
            // MODULE_NAME is added as an extra column. Rows.Add fills the columns by position, so
            // its five values must follow the column order of this table. For example, the third
            // module row gets 3 in the second column.
            _moduleStock.Columns.Add("MODULE_NAME", typeof(string));
            DataTable modules = M0001Logic.GetModuleData();
            for (int i = 0; i < modules.Rows.Count; i++)
            {
                _moduleStock.Rows.Add(modules.Rows[i]["MODULE_ID"], i + 1, DBNull.Value, "S", modules.Rows[i]["MODULE_NAME"]);
            }
            // AcceptChanges marks the loaded rows as Unchanged, so they are not counted as new
            // rows; only later grid edits change a row's state.
            _moduleStock.AcceptChanges();
            dgvModule.DataSource = _moduleStock;

            // Both file lists are read again from disk each time a site's data is loaded.
            LoadFiles(lvImage, AdvanceProperties.SitePath + @"local\img\", M0001Logic.GetImages);
            LoadFiles(lvDoc, AdvanceProperties.SitePath + @"local\doc\", M0001Logic.GetDocs);
        }

        /// <summary>
        /// サイトマップ（ページツリー）を読み込む。
        /// TREE_ADDR が 000000000 のページが頂点で、3桁ずつが大・中・小項目。
        /// </summary>
        private void LoadSiteMap()
        {
            // Stays true while node.Checked is set below, so tvSiteMap_AfterCheck does not write
            // those changes back.
            _loadingSiteMap = true;
            // 読み直した後も同じページを選択しておく（次の追加・コピーのツリーアドレスを今の行から求めるため）
            object selectedPageId = tvSiteMap.SelectedNode != null && tvSiteMap.SelectedNode.Tag != null ? ((DataRow)tvSiteMap.SelectedNode.Tag)["PAGE_ID"] : null;
            // The node whose page has the same PAGE_ID as the previous selection, so later add or
            // copy actions work from the same page after the reload.
            TreeNode selected = null;
            tvSiteMap.BeginUpdate();
            tvSiteMap.Nodes.Clear();
            // Index 0 holds the top node and indexes 1 to 3 hold the last node built at each
            // depth; deeper rows attach to these.
            TreeNode[] parents = new TreeNode[4];
            parents[0] = tvSiteMap.Nodes.Add(cmbSite.Text);
            foreach (DataRow row in M0001Logic.GetPageData().Rows)
            {
                string addr = Convert.ToString(row["TREE_ADDR"]);
                int level = 0;
                // Counts the non-empty segments up to the first empty one. For example,
                // "001002000" gives "001", "002", "000", which is level 2, so the node goes under
                // parents[1]. "000000000" gives level 0, and that row is put on the top node
                // itself. "001000003" stops at the second segment, which is level 1.
                while (level < 3 && addr.Substring(level * TREE_ADDR_LENGTH, TREE_ADDR_LENGTH) != TREE_ADDR_EMPTY)
                {
                    level++;
                }
                TreeNode node = parents[0];
                // When no node has been built yet at level-1, the null entry makes the new node
                // fall back to the top node.
                if (level > 0)
                {
                    node = new TreeNode();
                    (parents[level - 1] ?? parents[0]).Nodes.Add(node);
                    // Later deeper rows attach under this node until another row at the same level
                    // replaces it.
                    parents[level] = node;
                }
                node.Text = Convert.ToString(row["PAGE_NAME"]);
                node.Tag = row;
                // A missing or unreadable OPENING_FLG value shows as unchecked.
                node.Checked = AdvanceUtil.ConvBoolean(row["OPENING_FLG"], false);
                // When there was no previous selection, selectedPageId is null and this comparison
                // is false.
                if (row["PAGE_ID"].Equals(selectedPageId))
                {
                    selected = node;
                }
            }
            tvSiteMap.ExpandAll();
            tvSiteMap.EndUpdate();
            // If the previously selected page is gone, selected is null and the selection is
            // cleared.
            tvSiteMap.SelectedNode = selected;
            _loadingSiteMap = false;
        }

        /// <summary>
        /// サイトの商品一覧（商品IDと品名）を読み込む
        /// </summary>
        private void LoadItems()
        {
            dgvItem.DataSource = M0001DataAccess.GetDtItem();
        }

        /// <summary>
        /// ストックの表に、読み込んだデータの同じ名前の列を移す
        /// </summary>
        private static void FillStock(DataTable stock, DataTable data)
        {
            // Every column of stock must also exist in data, or the DataRow indexer throws.
            // Columns that exist only in data are dropped.
            foreach (DataRow row in data.Rows)
            {
                DataRow newRow = stock.NewRow();
                foreach (DataColumn col in stock.Columns)
                {
                    newRow[col.ColumnName] = row[col.ColumnName];
                }
                stock.Rows.Add(newRow);
            }
            // The copied rows are marked Unchanged, the same as the module rows.
            stock.AcceptChanges();
        }

        /// <summary>
        /// 画像・文書の一覧（名前・サイズ・更新日時）を読み込む
        /// </summary>
        private static void LoadFiles(ListView lv, string dir, Func<string, string[]> getFiles)
        {
            // The list is cleared first, so a missing folder leaves it empty.
            lv.Items.Clear();
            if (!Directory.Exists(dir))
            {
                return;
            }
            foreach (string file in getFiles(dir))
            {
                FileInfo fi = new FileInfo(file);
                // The size is shown in KB with one decimal. For example, 1536 bytes gives "1.5 KB"
                // and 100 bytes gives "0.1 KB". Both the number and the "/" in the date follow the
                // current culture's separators.
                lv.Items.Add(new ListViewItem(new string[] { fi.Name, (fi.Length / 1024m).ToString("0.0") + " " + FILE_SIZE_SUFFIX, fi.LastWriteTime.ToString("yyyy/MM/dd HH:mm:ss") }));
            }
        }
        #endregion

        #region 共通処理
        /// <summary>
        /// 選択中のページを返す。選択が無い場合はメッセージを出してnullを返す。
        /// </summary>
        private DataRow SelectedPage(string item)
        {
            // Parent being null marks the top node, which is refused even when it holds a page
            // row.
            if (tvSiteMap.SelectedNode == null || tvSiteMap.SelectedNode.Tag == null || tvSiteMap.SelectedNode.Parent == null)
            {
                new AdvanceMessageBox().Show(MESSAGE_ID_W003, item, Environment.NewLine + "・選択してください。");
                return null;
            }
            return (DataRow)tvSiteMap.SelectedNode.Tag;
        }

        /// <summary>
        /// 選択行をDBから削除する
        /// </summary>
        private void DeleteStock(DataGridView grid, string idColumn, Action<int, AdvanceDataAcccessUtil> delete)
        {
            // A grid row with no bound data item cannot be deleted.
            if (grid.CurrentRow == null || grid.CurrentRow.DataBoundItem == null)
            {
                new AdvanceMessageBox().Show(MESSAGE_ID_W003, "削除する行", Environment.NewLine + "・選択してください。");
                return;
            }
            DataRow row = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
            int id = Convert.ToInt32(row[idColumn]);
            bool deleted = false;
            // The flag is set only after the delete call returns. The reload then removes just
            // that row from the table in memory, which keeps the other unsaved edits in the grid
            // that LoadSiteData would discard.
            Execute(dac => { delete(id, dac); deleted = true; }, () => { if (deleted) { row.Table.Rows.Remove(row); } });
        }

        /// <summary>
        /// トランザクションの中で処理を行い、コミットして画面を読み直す。エラーの場合はロールバックしてE004を出す。
        /// </summary>
        private void Execute(Action<AdvanceDataAcccessUtil> action)
        {
            // The default reload is LoadSiteData, which rebuilds the tree, the items, all three
            // stock tables and both file lists.
            Execute(action, LoadSiteData);
        }

        /// <summary>
        /// トランザクションの中で処理を行い、コミットして指定した処理で画面を読み直す。エラーの場合はロールバックしてE004を出す。
        /// </summary>
        private void Execute(Action<AdvanceDataAcccessUtil> action, Action reload)
        {
            // A new data access object is created for each call, and the transaction does not
            // outlive the call.
            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
            try
            {
                dac.BeginTrans();
                action(dac);
                dac.Commit();
            }
            catch (Exception ex)
            {
                // Rollback is called only while a transaction is still open.
                if (dac.IsTransaction())
                {
                    dac.Rollback();
                }
                ShowError(ex);
            }
            // The reload runs after both success and failure, in its own try block, so a failed
            // action followed by a failed reload shows two messages.
            try
            {
                reload();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// エラーをログに出し、E004を表示する
        /// </summary>
        private void ShowError(Exception ex)
        {
            // The exception detail goes only to the log; the user sees a general error message.
            _log.Error(ex);
            new AdvanceMessageBox().ShowUnKnownError();
        }
        #endregion
    }
}
