namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// ページ分類（DT_PAGE.PAGE_KIND、Const.PAGE_KIND_* と同じ番号）
    /// </summary>
    public enum PageKind
    {
        /// <summary>標準ページ</summary>
        DEFAULT = 1,
        /// <summary>自由入力ページ</summary>
        FREE = 2,
        /// <summary>社名固定ページ</summary>
        FIXED_COMPANY = 3,
        /// <summary>お問い合わせフォームページ</summary>
        INQUIRY = 4,
        /// <summary>外部リンクページ</summary>
        OUTSIDE_LINK = 5,
        /// <summary>商品一覧ページ</summary>
        ITEM_SALE = 6,
        /// <summary>商品検索ページ</summary>
        SEARCH_ITEM = 7
    }
}
