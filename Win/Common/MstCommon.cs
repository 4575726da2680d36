namespace SHARP.Advance.Win.Common
{
    /// <summary>
    /// マスタ共通定義クラスです。
    /// </summary>
    public static class MstCommon
    {
        #region 商品情報CSVの列番号
        /// <summary>
        /// 商品情報CSV（S0302 商品情報インポート）の列番号です。
        /// 1行は76項目で、DT_ITEM の列順（DtItemData）に並びます。
        /// 0列目はサイトID（SITE_ID）で、取り込みでは読まずに現在のサイトIDを使います。
        /// 税込価格（INCLUDING_TAX_PRICE、MONEY_SP_PRICE_TAX）は取り込み時に計算するため、CSVにはありません。
        /// </summary>
        public enum CsvItemColumnNo
        {
            /// <summary>商品基本ID</summary>
            CmdBasicId = 1,
            /// <summary>商品登録日</summary>
            CmdInsertDay = 2,
            /// <summary>商品カテゴリID</summary>
            CmdCategoryId = 3,
            /// <summary>関連商品グループID</summary>
            ProductGrpId = 4,
            /// <summary>品名</summary>
            NameArticles = 5,
            /// <summary>カナ名</summary>
            NameKana = 6,
            /// <summary>商品見出し</summary>
            CmdFinding = 7,
            /// <summary>説明</summary>
            Explanation = 8,
            /// <summary>商品キーワード</summary>
            CmdKeyword = 9,
            /// <summary>価格(税抜)</summary>
            Price = 10,
            /// <summary>バリエーション使用フラグ</summary>
            VariDisp = 11,
            /// <summary>バリエーション横系名</summary>
            VariHName = 12,
            /// <summary>バリエーション横系列1</summary>
            VariHCLM1 = 13,
            /// <summary>バリエーション横系列2</summary>
            VariHCLM2 = 14,
            /// <summary>バリエーション横系列3</summary>
            VariHCLM3 = 15,
            /// <summary>バリエーション横系列4</summary>
            VariHCLM4 = 16,
            /// <summary>バリエーション横系列5</summary>
            VariHCLM5 = 17,
            /// <summary>バリエーション横系列6</summary>
            VariHCLM6 = 18,
            /// <summary>バリエーション横系列7</summary>
            VariHCLM7 = 19,
            /// <summary>バリエーション横系列8</summary>
            VariHCLM8 = 20,
            /// <summary>バリエーション横系列9</summary>
            VariHCLM9 = 21,
            /// <summary>バリエーション横系列10</summary>
            VariHCLM10 = 22,
            /// <summary>バリエーション縦系名</summary>
            VariVName = 23,
            /// <summary>バリエーション縦系列1</summary>
            VariVCLM1 = 24,
            /// <summary>バリエーション縦系列2</summary>
            VariVCLM2 = 25,
            /// <summary>バリエーション縦系列3</summary>
            VariVCLM3 = 26,
            /// <summary>バリエーション縦系列4</summary>
            VariVCLM4 = 27,
            /// <summary>バリエーション縦系列5</summary>
            VariVCLM5 = 28,
            /// <summary>バリエーション縦系列6</summary>
            VariVCLM6 = 29,
            /// <summary>バリエーション縦系列7</summary>
            VariVCLM7 = 30,
            /// <summary>バリエーション縦系列8</summary>
            VariVCLM8 = 31,
            /// <summary>バリエーション縦系列9</summary>
            VariVCLM9 = 32,
            /// <summary>バリエーション縦系列10</summary>
            VariVCLM10 = 33,
            /// <summary>在庫使用フラグ</summary>
            StockSettingFlg = 34,
            /// <summary>在庫数表示フラグ</summary>
            StockAmountDisp = 35,
            /// <summary>在庫総数</summary>
            StockTotal = 36,
            /// <summary>在庫数アラート</summary>
            StockNumberAlert = 37,
            /// <summary>品切時購入表示フラグ</summary>
            ProcessOutStock = 38,
            /// <summary>品切時購入表示時コメント</summary>
            CommentOutStock = 39,
            /// <summary>新着フラグ</summary>
            NewArrivedFlg = 40,
            /// <summary>配送タイプID</summary>
            DeliTypeId = 41,
            /// <summary>特別価格設定フラグ</summary>
            SpPriceFlag = 42,
            /// <summary>特別価格金額(税抜)</summary>
            MoneySpPrice = 43,
            /// <summary>最大注文受付数</summary>
            MaxOrderReceipts = 44,
            /// <summary>販売開始</summary>
            SalesBeginning = 45,
            /// <summary>販売終了</summary>
            SalesTerm = 46,
            /// <summary>掲載開始</summary>
            PublishingBeginning = 47,
            /// <summary>掲載終了</summary>
            PublishingEnd = 48,
            /// <summary>任意項目1</summary>
            ArbitraryItem1 = 49,
            /// <summary>任意項目2</summary>
            ArbitraryItem2 = 50,
            /// <summary>任意項目3</summary>
            ArbitraryItem3 = 51,
            /// <summary>任意項目4</summary>
            ArbitraryItem4 = 52,
            /// <summary>任意項目5</summary>
            ArbitraryItem5 = 53,
            /// <summary>任意項目6</summary>
            ArbitraryItem6 = 54,
            /// <summary>任意項目7</summary>
            ArbitraryItem7 = 55,
            /// <summary>任意項目8</summary>
            ArbitraryItem8 = 56,
            /// <summary>商品画像（メイン）URI</summary>
            CmdImageUriMain = 57,
            /// <summary>商品画像（メイン）サイズ</summary>
            CmdImageSizeMain = 58,
            /// <summary>商品画像（メイン）単位</summary>
            CmdImageUnitMain = 59,
            /// <summary>商品画像（サブ1）URI</summary>
            CmdImageUriSub1 = 60,
            /// <summary>商品画像（サブ1）サイズ</summary>
            CmdImageSizeSub1 = 61,
            /// <summary>商品画像（サブ1）単位</summary>
            CmdImageUnitSub1 = 62,
            /// <summary>商品画像（サブ2）URI</summary>
            CmdImageUriSub2 = 63,
            /// <summary>商品画像（サブ2）サイズ</summary>
            CmdImageSizeSub2 = 64,
            /// <summary>商品画像（サブ2）単位</summary>
            CmdImageUnitSub2 = 65,
            /// <summary>商品画像（サムネイル）URI</summary>
            CmdImageUriNail = 66,
            /// <summary>商品画像（サムネイル）サイズ</summary>
            CmdImageSizeNail = 67,
            /// <summary>商品画像（サムネイル）単位</summary>
            CmdImageUnitNail = 68,
            /// <summary>おすすめ商品ID1</summary>
            RecomCmdId1 = 69,
            /// <summary>おすすめ商品ID2</summary>
            RecomCmdId2 = 70,
            /// <summary>おすすめ商品ID3</summary>
            RecomCmdId3 = 71,
            /// <summary>おすすめフラグ</summary>
            RecomFlg = 72,
            /// <summary>おすすめ度</summary>
            RecomDegree = 73,
            /// <summary>レビュー表示フラグ</summary>
            ReviewDisp = 74,
            /// <summary>公開予約フラグ</summary>
            OpeningToPublic = 75
        }
        #endregion
    }
}
