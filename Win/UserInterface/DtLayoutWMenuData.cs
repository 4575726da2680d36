/*
 * Holds the W-menu layout settings of one site from DT_LAYOUT_WMENU: a set mode, a background
 * colour, five link-target page numbers and free content. Data enters through either SetData
 * overload, and each overload overwrites all nine fields. The properties then read and write those
 * fields. The DataRow overload maps columns by name, while the template overload maps them by
 * position. The two give the same result only when the template's column order matches the order
 * of assignments in that method.
 */
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// テーブル：DT_LAYOUT_WMENU（レイアウト(Wメニュー)）のデータクラス
    /// </summary>
    public class DtLayoutWMenuData : AbstractDataClass
    {
        #region カラム名
        /// <summary>カラム名（サイトID）</summary>
        public const string COLUMN_SITE_ID = "SITE_ID";
        /// <summary>カラム名（設定モード）</summary>
        public const string COLUMN_SET_MODE = "SET_MODE";
        /// <summary>カラム名（背景色）</summary>
        public const string COLUMN_BKCOLOR = "BKCOLOR";
        /// <summary>カラム名（リンク先ページ1）</summary>
        public const string COLUMN_PAGE_LINK_AHEAD1 = "PAGE_LINK_AHEAD1";
        /// <summary>カラム名（リンク先ページ2）</summary>
        public const string COLUMN_PAGE_LINK_AHEAD2 = "PAGE_LINK_AHEAD2";
        /// <summary>カラム名（リンク先ページ3）</summary>
        public const string COLUMN_PAGE_LINK_AHEAD3 = "PAGE_LINK_AHEAD3";
        /// <summary>カラム名（リンク先ページ4）</summary>
        public const string COLUMN_PAGE_LINK_AHEAD4 = "PAGE_LINK_AHEAD4";
        /// <summary>カラム名（リンク先ページ5）</summary>
        public const string COLUMN_PAGE_LINK_AHEAD5 = "PAGE_LINK_AHEAD5";
        /// <summary>カラム名（フリー設定内容）</summary>
        public const string COLUMN_FREE_SET_CONTENT = "FREE_SET_CONTENT";
        #endregion

        #region 変数宣言
        /// <summary>サイトID</summary>
        private int siteId;
        /// <summary>設定モード</summary>
        private string setMode;
        /// <summary>背景色</summary>
        private string bkcolor;
        /// <summary>リンク先ページ1</summary>
        private int pageLinkAhead1;
        /// <summary>リンク先ページ2</summary>
        private int pageLinkAhead2;
        /// <summary>リンク先ページ3</summary>
        private int pageLinkAhead3;
        /// <summary>リンク先ページ4</summary>
        private int pageLinkAhead4;
        /// <summary>リンク先ページ5</summary>
        private int pageLinkAhead5;
        /// <summary>フリー設定内容</summary>
        private string freeSetContent;
        #endregion

        #region プロパティ
        /// <summary>サイトID</summary>
        public int SiteId
        {
            get { return siteId; }
            set { siteId = value; }
        }
        /// <summary>設定モード</summary>
        public string SetMode
        {
            get { return setMode; }
            set { setMode = value; }
        }
        /// <summary>背景色</summary>
        public string Bkcolor
        {
            get { return bkcolor; }
            set { bkcolor = value; }
        }
        /// <summary>リンク先ページ1</summary>
        public int PageLinkAhead1
        {
            get { return pageLinkAhead1; }
            set { pageLinkAhead1 = value; }
        }
        /// <summary>リンク先ページ2</summary>
        public int PageLinkAhead2
        {
            get { return pageLinkAhead2; }
            set { pageLinkAhead2 = value; }
        }
        /// <summary>リンク先ページ3</summary>
        public int PageLinkAhead3
        {
            get { return pageLinkAhead3; }
            set { pageLinkAhead3 = value; }
        }
        /// <summary>リンク先ページ4</summary>
        public int PageLinkAhead4
        {
            get { return pageLinkAhead4; }
            set { pageLinkAhead4 = value; }
        }
        /// <summary>リンク先ページ5</summary>
        public int PageLinkAhead5
        {
            get { return pageLinkAhead5; }
            set { pageLinkAhead5 = value; }
        }
        /// <summary>フリー設定内容</summary>
        public string FreeSetContent
        {
            get { return freeSetContent; }
            set { freeSetContent = value; }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// DataRowをセットする。
        /// </summary>
        /// <param name="row">DataRow</param>
        public override void SetData(System.Data.DataRow row)
        {
            // Each lookup uses a name constant, so a DataRow missing one of these columns makes
            // the indexer throw partway through. Fields assigned before that point keep their new
            // values.
            siteId = AdvanceUtil.ConvInt(row[COLUMN_SITE_ID]);
            setMode = AdvanceUtil.ConvString(row[COLUMN_SET_MODE]);
            bkcolor = AdvanceUtil.ConvString(row[COLUMN_BKCOLOR]);
            // The five link columns map one to one onto pageLinkAhead1 to pageLinkAhead5. Adding a
            // sixth link means adding a constant, a field, a property and a line in both SetData
            // overloads.
            pageLinkAhead1 = AdvanceUtil.ConvInt(row[COLUMN_PAGE_LINK_AHEAD1]);
            pageLinkAhead2 = AdvanceUtil.ConvInt(row[COLUMN_PAGE_LINK_AHEAD2]);
            pageLinkAhead3 = AdvanceUtil.ConvInt(row[COLUMN_PAGE_LINK_AHEAD3]);
            pageLinkAhead4 = AdvanceUtil.ConvInt(row[COLUMN_PAGE_LINK_AHEAD4]);
            pageLinkAhead5 = AdvanceUtil.ConvInt(row[COLUMN_PAGE_LINK_AHEAD5]);
            freeSetContent = AdvanceUtil.ConvString(row[COLUMN_FREE_SET_CONTENT]);
        }

        /// <summary>
        /// Stringの配列（テンプレートの1行）をセットする。サイトIDは現在のサイト。
        /// </summary>
        /// <param name="line">Stringの配列</param>
        public override void SetData(string[] line)
        {
            // Fields are read by position. With start s, setMode is line[s] and bkcolor is
            // line[s+1]. The links come from line[s+2] to line[s+6], and the free content from
            // line[s+7]. The array therefore needs at least s+8 entries, or indexing fails before
            // the remaining fields are set.
            int c = INDEX_DATA_START;
            // The site ID is taken from the current site rather than from the line, so it does not
            // use up a template position and c stays at s.
            siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            setMode = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            bkcolor = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
            // Numeric columns pass NULL_VALUE_INT and text columns pass NULL_VALUE_STRING as the
            // second argument. Reordering any of these lines shifts every later field onto the
            // wrong template column.
            pageLinkAhead1 = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            pageLinkAhead2 = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            pageLinkAhead3 = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            pageLinkAhead4 = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            pageLinkAhead5 = AdvanceUtil.ConvInt(line[c++], NULL_VALUE_INT);
            // After this read, c points one past the last template column used, so a new trailing
            // column would be read from line[c].
            freeSetContent = AdvanceUtil.ConvString(line[c++], NULL_VALUE_STRING);
        }
        #endregion
    }
}
