/*
 * Moves product-registration data between the WinForms screen and P0311DataAccess, converting
 * database rows into combo-box items, a P0311Data object, review-grid rows and two-dimensional
 * stock arrays, and turning edited values back into insert, update and delete calls. Read methods
 * query on their own, while every write method takes an AdvanceDataAcccessUtil from the caller, so
 * one save can run its product, review and variation writes through the same accessor.
 * LoadItemReview and InsertAndUpdateReview share one review-grid column layout: ID, delete check,
 * user, title, comments, row state. The variation arrays are indexed [vertical, horizontal] both
 * when loaded and when inserted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// P0311 商品登録のロジック
    /// </summary>
    /// <remarks>画面とP0311DataAccessの間で値の変換と計算を行うクラス</remarks>
    internal class P0311Logic
    {
        #region 定数
        /// <summary>
        /// 任意項目の数
        /// </summary>
        private const int ARBITRARY_ITEM_COUNT = 8;
        /// <summary>
        /// バリエーション項目の数
        /// </summary>
        private const int VARIATION_COUNT = 10;
        #endregion

        #region 商品ID
        /// <summary>
        /// 新しい商品ID(8桁数字、ゼロパディング)を取得する
        /// </summary>
        /// <returns>商品ID</returns>
        internal static string GetNewID()
        {
            // The new ID is the numeric maximum of all existing IDs plus one, so gaps left by
            // deleted products are never reused.
            int maxId = 0;
            foreach (DataRow row in P0311DataAccess.ReadItemIds().Rows)
            {
                // An ID that cannot be read as an integer falls back to 0 and so never raises the
                // maximum.
                maxId = Math.Max(maxId, AdvanceUtil.ConvInt(row["CMD_BASIC_ID"], 0));
            }
            // PadLeft only widens the number: a maximum of 123 gives "00000124", an empty table
            // gives "00000001", and a value with more than 8 digits keeps its full length.
            return (maxId + 1).ToString().PadLeft(8, '0');
        }
        #endregion

        #region 消費税
        /// <summary>
        /// 消費税データを読み込む(無い場合は内税・5%・切捨て)
        /// </summary>
        /// <returns>消費税データ</returns>
        internal static P0311Tax LoadTaxData()
        {
            P0311Tax tax = new P0311Tax();
            DataTable dt = P0311DataAccess.ReadTaxData();
            // Only the first row of the tax table is used; any further rows are ignored.
            if (dt.Rows.Count > 0)
            {
                tax.Tax = AdvanceUtil.ConvString(dt.Rows[0]["TAX"]);
                tax.TaxRate = AdvanceUtil.ConvDecimal(dt.Rows[0]["TAX_RATE"]);
                tax.FractionCompuMethod = AdvanceUtil.ConvString(dt.Rows[0]["FRACTION_COMPU_METHOD"]);
            }
            else
            {
                // With no tax row the defaults apply: tax-inclusive pricing,
                // Const.DEFAULT_TAX_RATE, and cut-off rounding.
                tax.Tax = Const.TAX_INCLUDE;
                tax.TaxRate = Const.DEFAULT_TAX_RATE;
                tax.FractionCompuMethod = Const.TAX_CUTOFF;
            }
            return tax;
        }

        /// <summary>
        /// 税込価格を計算する(内税はそのまま、外税は税率を掛けて端数処理する)
        /// </summary>
        /// <param name="price">税抜価格</param>
        /// <param name="taxData">消費税データ</param>
        /// <returns>税込価格</returns>
        internal static double ComputeIncludeTaxPrice(decimal price, P0311Tax taxData)
        {
            // A zero price, or tax-inclusive pricing, returns the entered price unchanged, so the
            // multiplication and rounding below run only for tax-exclusive, non-zero prices.
            if (price.Equals(0) || taxData.Tax == Const.TAX_INCLUDE)
            {
                return Convert.ToDouble(price);
            }

            // 計算用消費税率(税率が0%の場合は1とする)
            decimal taxRate = taxData.TaxRate != 0 ? 1.0m + (taxData.TaxRate / 100.0m) : 1;
            // Example: a price of 999 at 8% gives 1078.92 before rounding.
            decimal work = price * taxRate;

            // 円未満の端数を処理する（S0302Logic.CalcTax と同じ）
            decimal ret;
            // Each branch rounds symmetrically around zero, so a negative price rounds the same
            // way as its positive counterpart and only the sign differs.
            switch (taxData.FractionCompuMethod)
            {
                case Const.TAX_ROUNDOFF:
                    // Round half away from zero: 1078.92 + 0.5 floors to 1079, and -1078.92 - 0.5
                    // ceils to -1079.
                    ret = price > 0 ? Math.Floor(work + 0.5m) : Math.Ceiling(work - 0.5m);
                    break;
                case Const.TAX_ROUNDUP:
                    // Round away from zero: 1078.92 becomes 1079, and -1078.92 becomes -1079.
                    ret = price > 0 ? Math.Ceiling(work) : Math.Floor(work);
                    break;
                default:
                    // Any method other than round-off or round-up is treated as cut-off, toward
                    // zero: 1078.92 becomes 1078, and -1078.92 becomes -1078.
                    ret = price > 0 ? Math.Floor(work) : Math.Ceiling(work);
                    break;
            }
            return Convert.ToDouble(ret);
        }
        #endregion

        #region コンボボックス
        /// <summary>
        /// 商品カテゴリをコンボボックスに読み込む
        /// </summary>
        /// <param name="cmb">商品カテゴリのコンボボックス</param>
        internal static void LoadItemCategories(ComboBox cmb)
        {
            // Clearing first means reloading does not duplicate entries; the items keep the order
            // of the rows returned.
            cmb.Items.Clear();
            foreach (DataRow row in P0311DataAccess.ReadItemCategory().Rows)
            {
                P0311ItemCategory category = new P0311ItemCategory();
                category.CategoryID = AdvanceUtil.ConvInt(row["CMD_CATEGORY_ID"]);
                category.CmdCategoryName = AdvanceUtil.ConvString(row["CMD_CATEGORY_NAME"]);
                cmb.Items.Add(category);
            }
        }

        /// <summary>
        /// カテゴリの商品グループをコンボボックスに読み込む(先頭は「グループなし」の空欄)
        /// </summary>
        /// <param name="cmb">商品グループのコンボボックス</param>
        /// <param name="categoryID">カテゴリID</param>
        internal static void LoadItemGroups(ComboBox cmb, int categoryID)
        {
            // The group list is rebuilt each time the category changes, so the old category's
            // groups are removed before the new ones are added.
            cmb.Items.Clear();
            // The placeholder takes index 0 and has only an empty name, representing the choice of
            // no product group.
            P0311ItemGroup none = new P0311ItemGroup();
            none.ProductGroupName = string.Empty;
            cmb.Items.Add(none);
            foreach (DataRow row in P0311DataAccess.ReadItemGroup(categoryID).Rows)
            {
                P0311ItemGroup group = new P0311ItemGroup();
                group.ProductGroupID = AdvanceUtil.ConvInt(row["PRODUCT_GRP_ID"]);
                group.ProductGroupName = AdvanceUtil.ConvString(row["PRODUCT_GRP_NAME"]);
                group.CategoryID = AdvanceUtil.ConvInt(row["CMD_CATEGORY_ID"]);
                cmb.Items.Add(group);
            }
            // Selecting index 0 leaves the placeholder chosen after every reload, so no group
            // stays selected from the previous category.
            cmb.SelectedIndex = 0;
        }

        /// <summary>
        /// 配送タイプをコンボボックスに読み込む
        /// </summary>
        /// <param name="cmb">配送タイプのコンボボックス</param>
        internal static void LoadCarriageTypes(ComboBox cmb)
        {
            cmb.Items.Clear();
            foreach (DataRow row in P0311DataAccess.ReadCarriageTypes().Rows)
            {
                P0311CarriageType carriage = new P0311CarriageType();
                carriage.DeliTypeID = AdvanceUtil.ConvInt(row["DELI_TYPE_ID"]);
                carriage.DeliTypeName = AdvanceUtil.ConvString(row["DELI_TYPE_NAME"]);
                cmb.Items.Add(carriage);
            }
        }

        /// <summary>
        /// おすすめ度(1:低、2:中、3:高)をコンボボックスに読み込む
        /// </summary>
        /// <param name="cmb">おすすめ度のコンボボックス</param>
        internal static void LoadRecomDegrees(ComboBox cmb)
        {
            cmb.Items.Clear();
            string[] names = new string[] { "低", "中", "高" };
            // IDs come from the array position plus one, so 低 is 1, 中 is 2 and 高 is 3.
            for (int i = 0; i < names.Length; i++)
            {
                P0311RecomDegree degree = new P0311RecomDegree();
                degree.RecomDegreeID = i + 1;
                degree.Name = names[i];
                cmb.Items.Add(degree);
            }
        }

        /// <summary>
        /// 任意項目の名称(1～8)を読み込む(無い項目は空文字)
        /// </summary>
        /// <returns>任意項目の名称</returns>
        internal static string[] LoadArbitraryItem()
        {
            // The array always has 8 entries, each starting empty, so callers can index positions
            // 0 to 7 without checking which names exist.
            string[] names = new string[ARBITRARY_ITEM_COUNT];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = string.Empty;
            }
            foreach (DataRow row in P0311DataAccess.ReadArbitraryItem().Rows)
            {
                int id = AdvanceUtil.ConvInt(row["ARBITRARY_ITEM_ID"], 0);
                // Item ID n is stored at index n-1, for example ID 3 goes to names[2]; IDs outside
                // 1 to 8, or unreadable IDs that become 0, are skipped, and a repeated ID keeps
                // the last row's name.
                if (1 <= id && id <= ARBITRARY_ITEM_COUNT)
                {
                    names[id - 1] = AdvanceUtil.ConvString(row["ARBITRARY_ITEM_NAME"]);
                }
            }
            return names;
        }
        #endregion

        #region 商品
        /// <summary>
        /// 商品情報を読み込む(値の無い数値は-1、日付はDateTime.MinValue)
        /// </summary>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <returns>商品情報</returns>
        internal static P0311Data LoadItemData(string targettingCommodityBasicID)
        {
            // The product must exist: with no matching row, Rows[0] throws before any field is
            // filled.
            DataRow row = P0311DataAccess.ReadItem(targettingCommodityBasicID).Rows[0];
            P0311Data data = new P0311Data();
            data.CmdBasicId = targettingCommodityBasicID;
            // A missing registration day falls back to today's date.
            data.CmdInsertDay = AdvanceUtil.ConvDateTime(row["CMD_INSERT_DAY"], DateTime.Today);
            data.CmdCategoryID = AdvanceUtil.ConvInt(row["CMD_CATEGORY_ID"], -1);
            // The group ID falls back to 0 rather than -1, and so does RecomDegree further down.
            data.ProductGrpID = AdvanceUtil.ConvInt(row["PRODUCT_GRP_ID"], 0);
            data.NameArticles = AdvanceUtil.ConvString(row["NAME_ARTICLES"]);
            data.NameKana = AdvanceUtil.ConvString(row["NAME_KANA"]);
            data.CmdFinding = AdvanceUtil.ConvString(row["CMD_FINDING"]);
            data.Explanation = AdvanceUtil.ConvString(row["EXPLANATION"]);
            data.CmdKeyword = AdvanceUtil.ConvString(row["CMD_KEYWORD"]);
            data.Price = AdvanceUtil.ConvDecimal(row["PRICE"], -1);
            data.IncludingTaxPrice = AdvanceUtil.ConvDecimal(row["INCLUDING_TAX_PRICE"], -1);
            data.VariDisp = AdvanceUtil.ConvBoolean(row["VARI_DISP"], false);
            data.VariHName = AdvanceUtil.ConvString(row["VARI_H_NAME"]);
            data.VariVName = AdvanceUtil.ConvString(row["VARI_V_NAME"]);
            // Database columns numbered 1 to 10 fill array indexes 0 to 9, for example VARI_H_CLM1
            // goes to VariHClmZeroOri[0].
            for (int i = 0; i < VARIATION_COUNT; i++)
            {
                data.VariHClmZeroOri[i] = AdvanceUtil.ConvString(row["VARI_H_CLM" + (i + 1).ToString()]);
                data.VariVClmZeroOri[i] = AdvanceUtil.ConvString(row["VARI_V_CLM" + (i + 1).ToString()]);
            }
            data.StockSettingFlg = AdvanceUtil.ConvBoolean(row["STOCK_SETTING_FLG"], false);
            data.StockAmountDisp = AdvanceUtil.ConvBoolean(row["STOCK_AMOUNT_DISP"], false);
            data.StockTotal = AdvanceUtil.ConvInt(row["STOCK_TOTAL"], -1);
            data.StockNumberAlert = AdvanceUtil.ConvInt(row["STOCK_NUMBER_ALERT"], -1);
            data.ProcessOutStock = AdvanceUtil.ConvBoolean(row["PROCESS_OUT_STOCK"], false);
            data.CommentOutStock = AdvanceUtil.ConvString(row["COMMENT_OUT_STOCK"]);
            data.NewArrivedFlg = AdvanceUtil.ConvBoolean(row["NEW_ARRIVED_FLG"], false);
            data.DeliTypeID = AdvanceUtil.ConvInt(row["DELI_TYPE_ID"], -1);
            data.SpPriceFlag = AdvanceUtil.ConvBoolean(row["SP_PRICE_FLAG"], false);
            data.MoneySpPrice = AdvanceUtil.ConvDecimal(row["MONEY_SP_PRICE"], -1);
            data.MoneySpPriceTax = AdvanceUtil.ConvDecimal(row["MONEY_SP_PRICE_TAX"], -1);
            data.MaxOrderReceipts = AdvanceUtil.ConvInt(row["MAX_ORDER_RECEIPTS"], -1);
            // Missing sales and publishing dates become DateTime.MinValue, which marks an unset
            // date.
            data.SalesBeginning = AdvanceUtil.ConvDateTime(row["SALES_BEGINNING"], DateTime.MinValue);
            data.SalesTerm = AdvanceUtil.ConvDateTime(row["SALES_TERM"], DateTime.MinValue);
            data.PublishingBeginning = AdvanceUtil.ConvDateTime(row["PUBLISHING_BEGINNING"], DateTime.MinValue);
            data.PublishingEnd = AdvanceUtil.ConvDateTime(row["PUBLISHING_END"], DateTime.MinValue);
            data.ArbitraryItem1 = AdvanceUtil.ConvString(row["ARBITRARY_ITEM1"]);
            data.ArbitraryItem2 = AdvanceUtil.ConvString(row["ARBITRARY_ITEM2"]);
            data.ArbitraryItem3 = AdvanceUtil.ConvString(row["ARBITRARY_ITEM3"]);
            data.ArbitraryItem4 = AdvanceUtil.ConvString(row["ARBITRARY_ITEM4"]);
            data.ArbitraryItem5 = AdvanceUtil.ConvString(row["ARBITRARY_ITEM5"]);
            data.ArbitraryItem6 = AdvanceUtil.ConvString(row["ARBITRARY_ITEM6"]);
            data.ArbitraryItem7 = AdvanceUtil.ConvString(row["ARBITRARY_ITEM7"]);
            data.ArbitraryItem8 = AdvanceUtil.ConvString(row["ARBITRARY_ITEM8"]);
            data.CmdImageUriMain = AdvanceUtil.ConvString(row["CMD_IMAGE_URI_MAIN"]);
            data.CmdImageSizeMain = AdvanceUtil.ConvInt(row["CMD_IMAGE_SIZE_MAIN"], -1);
            data.CmdImageUnitMain = AdvanceUtil.ConvString(row["CMD_IMAGE_UNIT_MAIN"]);
            data.CmdImageUriSub1 = AdvanceUtil.ConvString(row["CMD_IMAGE_URI_SUB1"]);
            data.CmdImageSizeSub1 = AdvanceUtil.ConvInt(row["CMD_IMAGE_SIZE_SUB1"], -1);
            data.CmdImageUnitSub1 = AdvanceUtil.ConvString(row["CMD_IMAGE_UNIT_SUB1"]);
            data.CmdImageUriSub2 = AdvanceUtil.ConvString(row["CMD_IMAGE_URI_SUB2"]);
            data.CmdImageSizeSub2 = AdvanceUtil.ConvInt(row["CMD_IMAGE_SIZE_SUB2"], -1);
            data.CmdImageUnitSub2 = AdvanceUtil.ConvString(row["CMD_IMAGE_UNIT_SUB2"]);
            data.CmdImageUriNail = AdvanceUtil.ConvString(row["CMD_IMAGE_URI_NAIL"]);
            data.CmdImageSizeNail = AdvanceUtil.ConvInt(row["CMD_IMAGE_SIZE_NAIL"], -1);
            data.CmdImageUnitNail = AdvanceUtil.ConvString(row["CMD_IMAGE_UNIT_NAIL"]);
            data.RecomCmdID1 = AdvanceUtil.ConvString(row["RECOM_CMD_ID1"]);
            data.RecomCmdID2 = AdvanceUtil.ConvString(row["RECOM_CMD_ID2"]);
            data.RecomCmdID3 = AdvanceUtil.ConvString(row["RECOM_CMD_ID3"]);
            data.RecomFlg = AdvanceUtil.ConvBoolean(row["RECOM_FLG"], false);
            data.RecomDegree = AdvanceUtil.ConvInt(row["RECOM_DEGREE"], 0);
            data.ReviewDisp = AdvanceUtil.ConvBoolean(row["REVIEW_DISP"], false);
            data.OpeningToPublic = AdvanceUtil.ConvBoolean(row["OPENING_TO_PUBLIC"], false);
            return data;
        }

        /// <summary>
        /// 商品情報を新規登録する
        /// </summary>
        /// <param name="dac">DBアクセサ</param>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <param name="data">登録データ</param>
        internal static void AddNewData(AdvanceDataAcccessUtil dac, string targettingCommodityBasicID, P0311Data data)
        {
            P0311DataAccess.InsertData(dac, targettingCommodityBasicID, data);
        }

        /// <summary>
        /// 商品情報を更新する
        /// </summary>
        /// <param name="dac">DBアクセサ</param>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <param name="data">更新データ</param>
        internal static void SaveData(AdvanceDataAcccessUtil dac, string targettingCommodityBasicID, P0311Data data)
        {
            P0311DataAccess.WriteData(dac, targettingCommodityBasicID, data);
        }
        #endregion

        #region レビュー
        /// <summary>
        /// 商品レビューを一覧のデータソースに読み込む
        /// (レビューID、削除チェック、ユーザー、タイトル、内容、行状態)
        /// </summary>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <param name="uds">レビュー一覧のデータソース</param>
        internal static void LoadItemReview(string targettingCommodityBasicID, UltraDataSource uds)
        {
            // Rows are appended to whatever the data source already holds; it is not cleared here.
            foreach (DataRow row in P0311DataAccess.ReadItemReview(targettingCommodityBasicID).Rows)
            {
                // Values follow the grid's column order: ID, delete check (always false), user,
                // title, comments, row state. InsertAndUpdateReview reads them back by these
                // indexes.
                uds.Rows.Add(new object[] {
                    AdvanceUtil.ConvInt(row["REVIEW_ID"]),
                    false,
                    AdvanceUtil.ConvString(row["USER_NAME"]),
                    AdvanceUtil.ConvString(row["TITLE"]),
                    AdvanceUtil.ConvString(row["COMMENTS"]),
                    P0311RowState.ROWSTATE_READ });
            }
        }

        /// <summary>
        /// 指定した商品レビューを削除する
        /// </summary>
        /// <param name="dac">DBアクセサ</param>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <param name="reviewIDList">削除するレビューID</param>
        internal static void DeleteReviews(AdvanceDataAcccessUtil dac, string targettingCommodityBasicID, List<int> reviewIDList)
        {
            // Each ID is deleted by its own call through the same accessor; an empty list makes no
            // call.
            foreach (int reviewID in reviewIDList)
            {
                P0311DataAccess.DeleteAppointedReview(dac, targettingCommodityBasicID, reviewID);
            }
        }

        /// <summary>
        /// 新しいレビューID(最大値+1、無い場合は1)を取得する
        /// </summary>
        /// <param name="dac">DBアクセサ</param>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <returns>レビューID</returns>
        internal static int GetNewReviewID(AdvanceDataAcccessUtil dac, string targettingCommodityBasicID)
        {
            DataTable dt = P0311DataAccess.GetMaxReviewID(dac, targettingCommodityBasicID);
            // The maximum comes from the first result row; a missing or null MAXID becomes 0, so
            // the first review gets ID 1.
            return AdvanceUtil.ConvInt(dt.Rows[0]["MAXID"], 0) + 1;
        }

        /// <summary>
        /// 一覧で追加したレビューを登録し、変更したレビューを更新する
        /// (登録した行は新しいレビューIDの読込み済みの行にする)
        /// </summary>
        /// <param name="dac">DBアクセサ</param>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <param name="uds">レビュー一覧のデータソース</param>
        /// <param name="newReviewId">最初に使う新しいレビューID</param>
        internal static void InsertAndUpdateReview(AdvanceDataAcccessUtil dac, string targettingCommodityBasicID, UltraDataSource uds, int newReviewId)
        {
            // Only rows marked added or modified in column 5 are written; read rows are skipped,
            // and the delete check in column 1 is not looked at here.
            for (int i = 0; i < uds.Rows.Count; i++)
            {
                UltraDataRow row = uds.Rows[i];
                string rowState = AdvanceUtil.ConvString(row[5]);
                if (rowState != P0311RowState.ROWSTATE_ADD && rowState != P0311RowState.ROWSTATE_MODIFIED)
                {
                    continue;
                }

                P0311ItemReview review = new P0311ItemReview();
                review.UserName = AdvanceUtil.ConvString(row[2]);
                review.ReviewTitle = AdvanceUtil.ConvString(row[3]);
                review.Comments = AdvanceUtil.ConvString(row[4]);
                if (rowState == P0311RowState.ROWSTATE_ADD)
                {
                    // The post-increment gives each added row the next ID in grid order, for
                    // example a start of 5 with two added rows gives 5 and then 6.
                    review.ReviewID = newReviewId++;
                    P0311DataAccess.InsertReview(dac, targettingCommodityBasicID, review);
                    // Writing the new ID back to column 0 makes the row match the stored review,
                    // so a later edit updates that ID instead of inserting again.
                    row[0] = review.ReviewID;
                }
                else
                {
                    // A modified row keeps the ID it was loaded with from column 0.
                    review.ReviewID = AdvanceUtil.ConvInt(row[0]);
                    P0311DataAccess.UpdateReview(dac, targettingCommodityBasicID, review);
                }
                // Resetting the state to read means the next save does not write the row again.
                row[5] = P0311RowState.ROWSTATE_READ;
            }
        }
        #endregion

        #region バリエーション
        /// <summary>
        /// バリエーションの在庫数を配列に読み込む
        /// </summary>
        /// <param name="array">在庫数の配列[縦, 横]</param>
        /// <param name="hcnt">横軸の数</param>
        /// <param name="vcnt">縦軸の数</param>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        internal static void LoadItemVariation(int[,] array, int hcnt, int vcnt, string targettingCommodityBasicID)
        {
            // Stock counts and alert counts go through the same copy routine; they differ only in
            // the query that supplies the rows.
            SetVariationArray(array, hcnt, vcnt, P0311DataAccess.ReadItemVariation(targettingCommodityBasicID));
        }

        /// <summary>
        /// バリエーションのアラート在庫数を配列に読み込む
        /// </summary>
        /// <param name="array">アラート在庫数の配列[縦, 横]</param>
        /// <param name="hcnt">横軸の数</param>
        /// <param name="vcnt">縦軸の数</param>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        internal static void LoadItemVariationAlert(int[,] array, int hcnt, int vcnt, string targettingCommodityBasicID)
        {
            SetVariationArray(array, hcnt, vcnt, P0311DataAccess.ReadItemVariationAlert(targettingCommodityBasicID));
        }

        /// <summary>
        /// 縦軸順の行(H_GROUP1～10)を配列に写す
        /// </summary>
        /// <param name="array">配列[縦, 横]</param>
        /// <param name="hcnt">横軸の数</param>
        /// <param name="vcnt">縦軸の数</param>
        /// <param name="dt">バリエーションの行</param>
        private static void SetVariationArray(int[,] array, int hcnt, int vcnt, DataTable dt)
        {
            // Rows are taken in the order returned: the v-th row fills the v-th vertical entry.
            // Copying stops at vcnt or at the last row, whichever comes first, and cells not
            // reached keep their earlier values.
            for (int v = 0; v < vcnt && v < dt.Rows.Count; v++)
            {
                for (int h = 0; h < hcnt; h++)
                {
                    // Horizontal index h reads column H_GROUP(h+1), and a null or unreadable count
                    // becomes 0; the array must be at least [vcnt, hcnt].
                    array[v, h] = AdvanceUtil.ConvInt(dt.Rows[v]["H_GROUP" + (h + 1).ToString()], 0);
                }
            }
        }

        /// <summary>
        /// 商品のバリエーションとアラートを削除する
        /// </summary>
        /// <param name="dac">DBアクセサ</param>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        internal static void DeleteVariationPlusAlert(AdvanceDataAcccessUtil dac, string targettingCommodityBasicID)
        {
            P0311DataAccess.DeleteVariationPlusAlert(dac, targettingCommodityBasicID);
        }

        /// <summary>
        /// バリエーションとアラートを縦軸1行ずつ登録する(V_GROUP_NOは1から)
        /// </summary>
        /// <param name="dac">DBアクセサ</param>
        /// <param name="targettingCommodityBasicID">対象商品ID</param>
        /// <param name="array">在庫数の配列[縦, 横]</param>
        /// <param name="arrayAlert">アラート在庫数の配列[縦, 横]</param>
        internal static void InsertVariationPlusAlert(AdvanceDataAcccessUtil dac, string targettingCommodityBasicID, int[,] array, int[,] arrayAlert)
        {
            // Unlike the loaders, this uses the array's own bounds rather than separate counts, so
            // every allocated row and column is written.
            for (int v = 0; v <= array.GetUpperBound(0); v++)
            {
                // Each insert carries 10 nullable slots; slots beyond the array's width stay null,
                // and the array may be at most 10 columns wide.
                int?[] data = new int?[VARIATION_COUNT];
                int?[] dataAlert = new int?[VARIATION_COUNT];
                for (int h = 0; h <= array.GetUpperBound(1); h++)
                {
                    data[h] = array[v, h];
                    // The alert array must have at least the same bounds as the stock array, since
                    // both are read with the same indexes.
                    dataAlert[h] = arrayAlert[v, h];
                }
                // Each vertical row produces two inserts with the same group number v+1: the stock
                // counts (flag false) and then the alert counts (flag true).
                P0311DataAccess.InsertVariation(dac, targettingCommodityBasicID, v + 1, data, false);
                P0311DataAccess.InsertVariation(dac, targettingCommodityBasicID, v + 1, dataAlert, true);
            }
        }

        /// <summary>
        /// 配列の合計(在庫総数)を求める
        /// </summary>
        /// <param name="array">在庫数の配列</param>
        /// <returns>合計</returns>
        internal static int GetTotalArray(int[,] array)
        {
            int total = 0;
            // foreach over a two-dimensional array visits every element, so this sums all cells;
            // an empty array gives 0.
            foreach (int value in array)
            {
                total += value;
            }
            return total;
        }
        #endregion
    }
}
