/*
 * Read-only path box with a browse button and a clear button that only accepts files lying
 * directly inside the site's local\img folder, storing them as ./img/name. Every change to
 * FilePath, and every assignment of PreviewControl, refreshes the optional PictureBox through
 * ShowPreview. ShowPreview maps the stored path back with AdvanceUtil.CreateImgWinPath and shows
 * the image only if that file exists.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserControls
{
    /// <summary>
    /// サイトの画像フォルダ（local\img）からファイルを選び、そのパス（./img/ファイル名）を持つボタンです。
    /// </summary>
    public class FilePathButton : UserControl
    {
        #region フィールド
        /// <summary>パスの表示</summary>
        private TextBox txbPath;
        /// <summary>参照ボタン</summary>
        private Button btnSelect;
        /// <summary>クリアボタン</summary>
        private Button btnClear;
        /// <summary>プレビュー先</summary>
        private PictureBox previewControl;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FilePathButton()
        {
            this.txbPath = new TextBox();
            this.txbPath.Dock = DockStyle.Fill;
            // Read-only, so the path changes only through the two buttons or the FilePath
            // property.
            this.txbPath.ReadOnly = true;
            this.btnSelect = new Button();
            this.btnSelect.Dock = DockStyle.Right;
            this.btnSelect.Text = "参照";
            this.btnSelect.Width = 50;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            this.btnClear = new Button();
            this.btnClear.Dock = DockStyle.Right;
            this.btnClear.Text = "クリア";
            this.btnClear.Width = 50;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // The Fill box is added first and the Right-docked buttons after it; WinForms docks
            // later-added controls first, so btnClear ends up rightmost, btnSelect beside it, and
            // the text box takes the remaining width.
            this.Controls.Add(this.txbPath);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnClear);
        }
        #endregion

        #region プロパティ
        /// <summary>ファイルのパス（./img/ファイル名）</summary>
        public string FilePath
        {
            get { return this.txbPath.Text; }
            set
            {
                // Going through this setter refreshes the preview as well, so code that loads a
                // stored path needs no separate preview call.
                this.txbPath.Text = value;
                this.ShowPreview();
            }
        }

        /// <summary>ファイルの種類（ファイル選択画面の題名）</summary>
        public string FileTypeText { get; set; }

        /// <summary>選んだ画像を表示するピクチャボックス（無ければ null）</summary>
        public PictureBox PreviewControl
        {
            get { return this.previewControl; }
            set
            {
                // Assigning a box shows the current path's image at once; assigning null stops
                // further previews but leaves the old box's image as it was.
                this.previewControl = value;
                this.ShowPreview();
            }
        }

        /// <summary>クリアボタンを表示するか</summary>
        public bool ShowClearButton
        {
            get { return this.btnClear.Visible; }
            // Hiding the docked clear button lets the select button and text box take its space.
            set { this.btnClear.Visible = value; }
        }

        /// <summary>パスを表示するか</summary>
        public bool ShowPathText
        {
            get { return this.txbPath.Visible; }
            set { this.txbPath.Visible = value; }
        }
        #endregion

        #region イベント
        /// <summary>
        /// 参照ボタン押下：画像フォルダからファイルを選びます。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = this.FileTypeText;
                // Plain concatenation, so SitePath must already end with a directory separator to
                // form the folder path.
                string imgDir = AdvanceProperties.SitePath + @"local\img";
                ofd.InitialDirectory = imgDir;
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes.
                ofd.RestoreDirectory = true;
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    // Both sides go through GetFullPath and are compared case-insensitively, so a
                    // file directly in local\img passes, but one in a subfolder such as
                    // local\img\sub is rejected.
                    if (string.Equals(Path.GetFullPath(Path.GetDirectoryName(ofd.FileName)), Path.GetFullPath(imgDir), StringComparison.OrdinalIgnoreCase))
                    {
                        // Choosing local\img\logo.png stores ./img/logo.png.
                        this.FilePath = "./img/" + Path.GetFileName(ofd.FileName);
                    }
                    else
                    {
                        // The stored path is left unchanged and message W044 is shown.
                        new AdvanceMessageBox().Show("W044");
                    }
                }
            }
        }

        /// <summary>
        /// クリアボタン押下：パスを空にします。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing through FilePath also empties the preview, because the blank path leads to
            // no existing file.
            this.FilePath = string.Empty;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// プレビュー先に画像を表示します。
        /// </summary>
        private void ShowPreview()
        {
            if (this.previewControl != null)
            {
                string path = AdvanceUtil.CreateImgWinPath(this.FilePath);
                // When the file is not found, ImageLocation is set to null, so the box is emptied
                // instead of keeping the previous picture.
                this.previewControl.ImageLocation = File.Exists(path) ? path : null;
            }
        }
        #endregion
    }
}
