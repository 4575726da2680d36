using System;
using System.Data;
using System.Windows.Forms;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// M0001 メイン画面（サイトマップ）
    /// </summary>
    public partial class M0001 : Form
    {
        #region 定数
        /// <summary>ツリーアドレスの1階層の桁数</summary>
        private const int TREE_ADDR_LENGTH = 3;
        /// <summary>ツリーアドレスの空の階層</summary>
        private const string TREE_ADDR_EMPTY = "000";
        #endregion

        #region フィールド
        /// <summary>ログ出力</summary>
        private Logging _log = new Logging(typeof(M0001));
        /// <summary>DBのバージョンがアプリケーションより大きいか</summary>
        private bool _isDBVersionBig;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="isDBVersionBig">DBのバージョンがアプリケーションより大きい場合true</param>
        public M0001(bool isDBVersionBig)
        {
            InitializeComponent();
            _isDBVersionBig = isDBVersionBig;
        }
        #endregion

        #region イベント
        /// <summary>
        /// 画面表示時：サイト一覧を読み込み、先頭のサイトを開く
        /// </summary>
        private void M0001_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dtServer = M0001DataAccess.GetDtServer();
                cmbSite.DisplayMember = "SITE_NAME";
                cmbSite.ValueMember = "SITE_ID";
                cmbSite.DataSource = dtServer;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                new AdvanceMessageBox().ShowUnKnownError();
            }
        }

        /// <summary>
        /// サイト選択時：選択したサイトを開く
        /// </summary>
        private void cmbSite_SelectedIndexChanged(object sender, EventArgs e)
        {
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
                _log.Error(ex);
                new AdvanceMessageBox().ShowUnKnownError();
            }
        }

        /// <summary>
        /// 終了メニュー
        /// </summary>
        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region サイト
        /// <summary>
        /// サイトを開く
        /// </summary>
        /// <param name="siteId">サイトID</param>
        private void OpenSite(string siteId)
        {
            AdvanceProperties.SiteId = siteId;
            AdvanceProperties.SiteFolderName = M0001Logic.GetSiteFolderName();
            AdvanceProperties.PatternId = M0001Logic.GetLayoutPattern();
            LoadSiteMap();
        }

        /// <summary>
        /// サイトマップ（ページツリー）を読み込む。TREE_ADDRの3桁ずつが大・中・小項目。
        /// </summary>
        private void LoadSiteMap()
        {
            tvSiteMap.BeginUpdate();
            tvSiteMap.Nodes.Clear();
            TreeNode[] parents = new TreeNode[3];
            foreach (DataRow row in M0001Logic.GetPageData().Rows)
            {
                string addr = Convert.ToString(row["TREE_ADDR"]);
                int level = 0;
                while (level < 2 && addr.Substring((level + 1) * TREE_ADDR_LENGTH, TREE_ADDR_LENGTH) != TREE_ADDR_EMPTY)
                {
                    level++;
                }
                TreeNode node = new TreeNode(Convert.ToString(row["PAGE_NAME"]));
                node.Tag = row;
                node.Checked = AdvanceUtil.ConvBoolean(row["OPENING_FLG"], false);
                if (level == 0 || parents[level - 1] == null)
                {
                    tvSiteMap.Nodes.Add(node);
                }
                else
                {
                    parents[level - 1].Nodes.Add(node);
                }
                parents[level] = node;
            }
            tvSiteMap.ExpandAll();
            tvSiteMap.EndUpdate();
        }
        #endregion
    }
}
