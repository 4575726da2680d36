// Stand-in for Infragistics.Win.UltraWinTabControl (UltraTabControl, UltraTab, UltraTabPageControl,
// UltraTabSharedControlsPage, SelectedTabChanging), over the WinForms TabControl.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>タブ切り替え前イベントのハンドラ</summary>
    public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);

    /// <summary>タブ切り替え前イベントの引数（Cancel で切り替えを止める）</summary>
    public class SelectedTabChangingEventArgs : CancelEventArgs
    {
        /// <summary>コンストラクタ</summary>
        /// <param name="tab">選ばれようとしているタブ</param>
        public SelectedTabChangingEventArgs(UltraTab tab)
        {
            this.Tab = tab;
        }

        /// <summary>選ばれようとしているタブ</summary>
        public UltraTab Tab { get; private set; }
    }

    /// <summary>タブ 1 枚分の中身（TabPage）</summary>
    public class UltraTabPageControl : TabPage
    {
    }

    /// <summary>全タブ共通のコントロールを置くページ（タブとしては出さない）</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }

    /// <summary>タブ（見出しと中身のページの組）</summary>
    public class UltraTab
    {
        private UltraTabPageControl tabPage;
        private string text;

        /// <summary>中身のページ</summary>
        public UltraTabPageControl TabPage
        {
            get { return this.tabPage; }
            set
            {
                this.tabPage = value;
                if (value != null && this.text != null)
                {
                    value.Text = this.text;
                }
            }
        }

        /// <summary>見出し</summary>
        public string Text
        {
            get { return this.text; }
            set
            {
                this.text = value;
                if (this.tabPage != null)
                {
                    this.tabPage.Text = value;
                }
            }
        }
    }

    /// <summary>タブの一覧。加えたタブのページがタブコントロールに並ぶ。</summary>
    public class UltraTabsCollection
    {
        private readonly UltraTabControl owner;
        private readonly List<UltraTab> tabs = new List<UltraTab>();

        internal UltraTabsCollection(UltraTabControl owner)
        {
            this.owner = owner;
        }

        /// <summary>番号でタブを得る</summary>
        public UltraTab this[int index]
        {
            get { return this.tabs[index]; }
        }

        /// <summary>タブをまとめて加える</summary>
        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab tab in tabs)
            {
                this.tabs.Add(tab);
                this.owner.TabPages.Add(tab.TabPage);
            }
        }

        /// <summary>ページからタブを探す</summary>
        internal UltraTab Find(TabPage page)
        {
            return this.tabs.Find(t => page != null && t.TabPage == page);
        }
    }

    /// <summary>
    /// タブコントロール（WinForms の TabControl の上に置く）。
    /// タブに加えられたページだけがタブになる。
    /// </summary>
    public class UltraTabControl : TabControl, ISupportInitialize
    {
        /// <summary>コンストラクタ</summary>
        public UltraTabControl()
        {
            this.Tabs = new UltraTabsCollection(this);
        }

        /// <summary>タブ切り替え前（取り消せる）</summary>
        public event SelectedTabChangingEventHandler SelectedTabChanging;

        /// <summary>外観（TabControl は自分の見た目で描くので保持するだけ）</summary>
        public new Appearance Appearance { get; set; }

        /// <summary>全タブ共通ページ</summary>
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        /// <summary>タブの一覧</summary>
        public UltraTabsCollection Tabs { get; private set; }

        /// <summary>選択中のタブ</summary>
        public new UltraTab SelectedTab
        {
            get { return this.Tabs.Find(base.SelectedTab); }
            set { base.SelectedTab = value.TabPage; }
        }

        /// <summary>初期化開始（デザイナ用。することはない）</summary>
        void ISupportInitialize.BeginInit()
        {
        }

        /// <summary>初期化終了（デザイナ用。することはない）</summary>
        void ISupportInitialize.EndInit()
        {
        }

        /// <summary>TabControl の Selecting を SelectedTabChanging として知らせる</summary>
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            SelectedTabChangingEventArgs args = new SelectedTabChangingEventArgs(this.Tabs.Find(e.TabPage));
            if (this.SelectedTabChanging != null)
            {
                this.SelectedTabChanging(this, args);
            }
            e.Cancel = args.Cancel;
            base.OnSelecting(e);
        }

        /// <summary>タブに属さないページを受け流すコントロール一覧を作る</summary>
        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new PageCollection(this);
        }

        /// <summary>デザイナが Controls に加えるページのうち、タブの中身だけを TabControl に渡す</summary>
        private class PageCollection : TabControl.ControlCollection
        {
            private readonly UltraTabControl owner;

            public PageCollection(UltraTabControl owner) : base(owner)
            {
                this.owner = owner;
            }

            public override void Add(Control value)
            {
                // In this stub a shared controls page is never added, so its controls show on no
                // tab, whereas in Infragistics they appear on every tab. A page control is added
                // here only if Tabs already holds its tab; otherwise it comes in later through
                // Tabs.AddRange.
                if (value is UltraTabSharedControlsPage
                    || (value is UltraTabPageControl && this.owner.Tabs.Find((TabPage)value) == null))
                {
                    return;
                }
                base.Add(value);
            }
        }
    }
}
