/*
 * Lets the user pick a site layout from 40 thumbnail panels and saves the choice. Hovering tints a
 * panel orange, and a single click marks it red as the current choice and records its Tag as the
 * pattern ID. A double-click, OK, or a confirmed area dialog saves the choice. Saving uses one
 * data-access object with a begun transaction to run InitMenu for the site, UpdateLayoutPatternId
 * and Schedule("P0101"), and then closes the form. The pattern ID and button state are held in
 * static fields, so every instance of this form shares them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using SHARP.Advance.Win.Common;


namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// メニューレイアウト選択画面
    /// </summary>
    public partial class P0101 : BasePopUpForm
    {
        
        /// <summary>
        /// 0：Cancel禁止　1：Cancel有効
        /// </summary>
        public static int AREA_BUTTON_STATE_CANCEL = 0;
        /// <summary>
        /// Companion value to AREA_BUTTON_STATE_CANCEL; both are mutable statics, not constants.
        /// </summary>
        public static int AREA_BUTTON_STATE_CONFIG = 1;
        /// <summary>
        /// Static, so the value set through AreaButtonState on one instance is seen by all
        /// instances.
        /// </summary>
        private static int _buttonState;
        /// <summary>
        /// Static store behind PatternId. It holds the unpadded Tag text of the chosen panel, for
        /// example "7" rather than "07".
        /// </summary>
        private static string _patternId;
        /// <summary>
        /// 0：Cancel禁止　1：Cancel有効
        /// </summary>
        public int AreaButtonState
        {
            // Reads and writes the shared static field, not per-instance state.
            get { return P0101._buttonState; }
            set { P0101._buttonState = value; }
        }
       
        /// <summary>
        /// ログ出力用 
        /// </summary>
        private Logging _log;

        /// <summary>
        /// パターンID
        /// </summary>
        public string PatternId
        {
            get { return P0101._patternId; }
            set { P0101._patternId = value; }
        }
        /// <summary>
        /// ロジック
        /// </summary>
        private P0101Logic _plogic;

        /// <summary>
        /// 画面選択レイアウト画面のクラスを初期化する
        /// </summary>
        public P0101()
        {
           
            InitializeComponent();
           
            // Constructed after InitializeComponent; the save paths call InitMenu on this
            // instance.
            this._plogic = new P0101Logic();
            this._log = new Logging(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        }
        /// <summary>
        /// The panel currently painted red. The hover, click and double-click handlers dereference
        /// it, so P0101_Load must set it before any of them run.
        /// </summary>
        private Panel _selectedPanel;
        /// <summary>
        /// 画面ロード時に初期値を設定する
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベントのデータ</param>
        private void P0101_Load(object sender, EventArgs e)
        {
            // Starts from the globally stored pattern ID, so pressing OK without clicking anything
            // saves that same value again.
            this.PatternId = AdvanceProperties.PatternId;
            if (string.IsNullOrEmpty(AdvanceProperties.PatternId))
            {
                // With no stored pattern, the first thumbnail is highlighted, but PatternId keeps
                // the empty or null value.
                _selectedPanel = pnlLayout01;
            }
            else
            {
                // The layout panels are direct children of the form, so a scan of this.Controls
                // finds them. The picture boxes are children of the panels and are not visited.
                foreach (Control pc in this.Controls)
                {
                    // Compares the exact runtime type name, so a control derived from Panel would
                    // be skipped.
                    if (pc.GetType().Name == "Panel")
                    {
                        Panel pn = (Panel)pc;
                        // Pads the stored ID to two digits to rebuild the designer name. For
                        // example, "7" becomes "pnlLayout07", and "12" stays "pnlLayout12".
                        if (pn.Name == "pnlLayout" + AdvanceProperties.PatternId.PadLeft(2, '0'))
                        {
                            _selectedPanel = pn;
                        }
                    }
                }
            }
            // If no panel name matched, _selectedPanel is still unset at this point.
            this._selectedPanel.BackColor = Color.Red;
         
            
        }

        /// <summary>
        /// 各レイアウト背景色の変更表示
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベントのデータ</param>
        private void ChangeBackColor_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                Panel panel;
                // Compares exact type names, so any sender other than a plain Panel is treated as
                // a thumbnail PictureBox and its parent panel is used.
                if (sender.GetType().FullName.Equals(typeof(Panel).FullName))
                {
                    panel = (Panel)sender;
                    panel.BackColor = System.Drawing.Color.Orange;
                }
                else {
                    PictureBox picture = (PictureBox)sender;
                    panel = (Panel)picture.Parent;
                    panel.BackColor = System.Drawing.Color.Orange;
                }
                // Re-asserts red so that hovering over the selected panel does not hide its
                // selection mark.
                this._selectedPanel.BackColor = Color.Red;
            }
            catch (Exception ex)
            {
                this._log.Error(ex);
                AdvanceMessageBox box = new AdvanceMessageBox();
                box.ShowUnKnownError();
            }
        }

        /// <summary>
        /// 各レイアウト背景色を元に戻す
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベントのデータ</param>
        private void ChangeBackColor_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                Panel panel;
                if (sender.GetType().FullName.Equals(typeof(Panel).FullName))
                {
                    panel = (Panel)sender;
                    // Restores the default colour on leave, and the next step repaints the
                    // selected panel red.
                    panel.BackColor = System.Drawing.SystemColors.Control;
                }
                else
                {
                    PictureBox picture = (PictureBox)sender;
                    panel = (Panel)picture.Parent;
                    panel.BackColor = System.Drawing.SystemColors.Control;
                }
                this._selectedPanel.BackColor = Color.Red;
            }
            catch (Exception ex)
            {
                this._log.Error(ex);
                AdvanceMessageBox box = new AdvanceMessageBox();
                box.ShowUnKnownError();
            }
        }

        /// <summary>
        /// レイアウトのダブルクリック処理
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベントのデータ</param>
        private void Layout_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // WinForms raises Click before DoubleClick, so Layout_Click has normally made this
                // sender the selected panel already.
                _selectedPanel.BackColor = System.Drawing.SystemColors.Control;
                Panel panel;
                if (sender.GetType().FullName.Equals(typeof(Panel).FullName))
                {
                    panel = (Panel)sender;
                    panel.BackColor = System.Drawing.Color.Orange;
                    // The Tag strings run from "1" to "40". The panel and its picture carry the
                    // same Tag, so either sender gives the same ID.
                    this.PatternId = panel.Tag.ToString();
                    _selectedPanel=panel;
                }
                else {
                    PictureBox picture = (PictureBox)sender;
                    panel = (Panel)picture.Parent;
                    panel.BackColor = System.Drawing.Color.Orange;
                    this.PatternId = picture.Tag.ToString();
                    _selectedPanel=panel;
                }
                
                // The global ID is set before the database work, so it stays changed even if a
                // later step throws.
                AdvanceProperties.PatternId = this.PatternId;
                AdvanceDataAcccessUtil util = new AdvanceDataAcccessUtil();
                util.BeginTrans();
                // int.Parse throws on a non-numeric SiteId. The catch then logs the error and
                // shows a box, and the form stays open.
                this._plogic.InitMenu(int.Parse(AdvanceProperties.SiteId), util);
                new P0102DataAccess().UpdateLayoutPatternId(util, int.Parse(AdvanceProperties.SiteId), this.PatternId);
                JobSchedule schedule = new JobSchedule();
                schedule.Schedule("P0101", util);
              // Reached only if every save step succeeded, since any exception jumps to the catch.
              this.Close();
            }
            catch (Exception ex)
            {
                this._log.Error(ex);
                AdvanceMessageBox box = new AdvanceMessageBox();
                box.ShowUnKnownError();
            }
        }

        /// <summary>
        /// レイアウトのクリック処理
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベントのデータ</param>
        private void Layout_Click(object sender, EventArgs e)
        {

            try
            {
                Panel panel;
                if (sender.GetType().FullName.Equals(typeof(Panel).FullName))
                {
                    panel = (Panel)sender;
                    // Only selects the layout here; nothing is saved until a double-click, OK, or
                    // the area path.
                    this.PatternId = panel.Tag.ToString();
                }
                else
                {
                    PictureBox picture = (PictureBox)sender;
                    panel = (Panel)picture.Parent;
                    this.PatternId = picture.Tag.ToString();
                }
                // The orange is overwritten by red three lines later, because this panel becomes
                // _selectedPanel.
                panel.BackColor = Color.Orange;
                // Clears the previous selection before switching. When the same panel is clicked
                // again, it is simply repainted red.
                this._selectedPanel.BackColor = SystemColors.Control;
                this._selectedPanel = panel;
                this._selectedPanel.BackColor = Color.Red;

            }
            catch (Exception ex)
            {
                this._log.Error(ex);
                AdvanceMessageBox box = new AdvanceMessageBox();
                box.ShowUnKnownError();
            }
            
            
        }
         /// <summary>
        /// Areaの設定押下
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベントのデータ</param>
        private void btnArea_Click(object sender, EventArgs e)
        {
            
            try
            {
                P0102 p0102 = new P0102();
                DialogResult ret = p0102.ShowDialog(this);
                // Saves only when the area dialog returns OK. Any other result leaves this form
                // open with nothing written.
                if (ret == DialogResult.OK) { 
                   try { 
                    AdvanceDataAcccessUtil util = new AdvanceDataAcccessUtil();
                    util.BeginTrans();
                    this._plogic.InitMenu(int.Parse(AdvanceProperties.SiteId), util);
                    new P0102DataAccess().UpdateLayoutPatternId(util, int.Parse(AdvanceProperties.SiteId), this.PatternId);
                    // Unlike the OK and double-click paths, the global ID is updated only after
                    // UpdateLayoutPatternId succeeds.
                    AdvanceProperties.PatternId = this.PatternId;
                    JobSchedule schedule = new JobSchedule();
                    schedule.Schedule("P0101", util);
                    }
                    catch (Exception ex)
                    {
                        // Logs the exception text and shows an error box owned by this form.
                        this._log.Error(ex.ToString());
                        AdvanceMessageBox box = new AdvanceMessageBox();
                        box.ShowUnKnownError(this);
                    }
                    // Runs after the inner try, so the form closes whether or not the save
                    // succeeded.
                    this.Close();
                
                }
            }
            catch (Exception ex)
            {
                this._log.Error(ex);
                AdvanceMessageBox box = new AdvanceMessageBox();
                box.ShowUnKnownError();
            }
        }

        /// <summary>
        /// Cancel ボタンがクリックされた
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベントのデータ</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The designer also sets DialogResult.Cancel on this button and makes it the
                // form's CancelButton, so Escape leads here too.
                this.Close();
            }
            catch (Exception ex)
            {
                this._log.Error(ex);
                AdvanceMessageBox box = new AdvanceMessageBox();
                box.ShowUnKnownError();
            }
        }

        /// <summary>
        /// OKボタン押下処理
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベントのデータ</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Assigned outside the try, so the global ID changes even if opening the transaction
            // or saving fails.
            AdvanceProperties.PatternId = this.PatternId;
            try
            {
                AdvanceDataAcccessUtil util = new AdvanceDataAcccessUtil();
                util.BeginTrans();
                this._plogic.InitMenu(int.Parse(AdvanceProperties.SiteId), util);
                new P0102DataAccess().UpdateLayoutPatternId(util, int.Parse(AdvanceProperties.SiteId), this.PatternId);
                JobSchedule schedule = new JobSchedule();
                schedule.Schedule("P0101", util);
                this.Close();
            }
            catch (Exception ex)
            {
                this._log.Error(ex);
                AdvanceMessageBox box = new AdvanceMessageBox();
                box.ShowUnKnownError();
            }
            
            
        }


    }
}
