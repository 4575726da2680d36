/*
 * Holds one list per site template table and fills each list from raw template rows that arrive as
 * string arrays. Initialize must run before any setter, because every SetDt…Data method calls the
 * TemplateDataReader it creates. SetTemplateData is an empty hook here, so the lists are filled
 * only when a subclass calls the setters. Each setter creates its list on first use or clears the
 * existing one, passes the whole template data and a fixed table key to the reader's GetData, and
 * turns each returned line into a new entity through that entity's SetData(string[]). The public
 * properties hand out these same list instances, which stay null until their setter has run.
 */
using System.Collections.Generic;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// サイトテンプレートのデータクラス基底クラス
    /// </summary>
    public class SiteTemplateDataClassBase
    {
        #region プロパティ
        /// <summary>運賃種別
        /// </summary>
        public List<DtCarriageTypeData> DataListDtCarriageType
        {
            get
            {
                // Returns the field itself, not a copy, so it is null until SetDtCarriageTypeData
                // has run, and callers that change the list change this object's data.
                return this.dataListDtCarriageType;
            }
        }
        /// <summary>商品カテゴリ
        /// </summary>
        public List<DtItemCategoryData> DataListDtItemCategory
        {
            get
            {
                // Null until SetDtItemCategoryData has run; afterwards it is the same instance
                // that later reloads clear and refill.
                return this.dataListDtItemCategory;
            }
        }
        /// <summary>商品
        /// </summary>
        public List<DtItemData> DataListDtItem
        {
            get
            {
                // Null until SetDtItemData has run; the returned list is the live field, so a
                // caller holding it sees every later reload.
                return this.dataListDtItem;
            }
        }
        /// <summary>商品(フリー)
        /// </summary>
        public List<DtItemFreeData> DataListDtItemFree
        {
            get
            {
                // Null until SetDtItemFreeData has run; no copy is made.
                return this.dataListDtItemFree;
            }
        }
        /// <summary>商品グループ
        /// </summary>
        public List<DtItemGroupData> DataListDtItemGroup
        {
            get
            {
                // Null until SetDtItemGroupData has run; the instance is kept across reloads, so
                // earlier references stay current.
                return this.dataListDtItemGroup;
            }
        }
        /// <summary>商品バリエーション
        /// </summary>
        public List<DtItemVariationData> DataListDtItemVariation
        {
            get
            {
                // Null until SetDtItemVariationData has run; returns the shared list, not a
                // snapshot.
                return this.dataListDtItemVariation;
            }
        }
        /// <summary>レイアウト(Wメニュー)
        /// </summary>
        public List<DtLayoutWMenuData> DataListDtLayoutWMenu
        {
            get
            {
                // Backed by the field dataListDtLayoutWmenu, whose casing differs from the
                // property name; it is null until SetDtLayoutWMenuData has run.
                return this.dataListDtLayoutWmenu;
            }
        }
        /// <summary>モジュール
        /// </summary>
        public List<DtModuleData> DataListDtModule
        {
            get
            {
                // Null until SetDtModuleData has run; the list object survives reloads and only
                // its contents change.
                return this.dataListDtModule;
            }
        }
        /// <summary>モジュール(フリー)
        /// </summary>
        public List<DtModuleFreeData> DataListDtModuleFree
        {
            get
            {
                // Null until SetDtModuleFreeData has run; callers receive the live list.
                return this.dataListDtModuleFree;
            }
        }
        /// <summary>モジュールカテゴリ紐付
        /// </summary>
        public List<DtModuleCategoryLinkData> DataListDtModuleCategoryLink
        {
            get
            {
                // Null until SetDtModuleCategoryLinkData has run; returns the field directly.
                return this.dataListDtModuleCategoryLink;
            }
        }
        /// <summary>モジュール商品一覧
        /// </summary>
        public List<DtModuleItemListData> DataListDtModuleItemList
        {
            get
            {
                // Null until SetDtModuleItemListData has run; later reloads clear this same
                // instance.
                return this.dataListDtModuleItemList;
            }
        }
        /// <summary>モジュールページ紐付
        /// </summary>
        public List<DtModulePageLinkData> DataListDtModulePageLink
        {
            get
            {
                // Null until SetDtModulePageLinkData has run; the list is shared, not copied.
                return this.dataListDtModulePageLink;
            }
        }
        /// <summary>モジュールピックアップ商品
        /// </summary>
        public List<DtModulePickupItemData> DataListDtModulePickupItem
        {
            get
            {
                // Null until SetDtModulePickupItemData has run; returns the field itself.
                return this.dataListDtModulePickupItem;
            }
        }
        /// <summary>モジュールプロフィール
        /// </summary>
        public List<DtModuleProfileData> DataListDtModuleProfile
        {
            get
            {
                // Null until SetDtModuleProfileData has run; earlier references see reloaded
                // contents.
                return this.dataListDtModuleProfile;
            }
        }
        /// <summary>モジュールスライドショー
        /// </summary>
        public List<DtModuleSlideshowData> DataListDtModuleSlideshow
        {
            get
            {
                // Null until SetDtModuleSlideshowData has run; the caller gets the live list.
                return this.dataListDtModuleSlideshow;
            }
        }
        /// <summary>モジュール閲覧制限
        /// </summary>
        public List<DtModuleUserAuthData> DataListDtModuleUserAuth
        {
            get
            {
                // Null until SetDtModuleUserAuthData has run; returns the field directly.
                return this.dataListDtModuleUserAuth;
            }
        }
        /// <summary>ページ
        /// </summary>
        public List<DtPageData> DataListDtPage
        {
            get
            {
                // Null until SetDtPageData has run; the instance stays the same across reloads.
                return this.dataListDtPage;
            }
        }
        /// <summary>ページ(フリー)
        /// </summary>
        public List<DtPageFreeData> DataListDtPageFree
        {
            get
            {
                // Null until SetDtPageFreeData has run; no copy is made.
                return this.dataListDtPageFree;
            }
        }
        /// <summary>ページ(汎用問合せ)
        /// </summary>
        public List<DtPageInquiryData> DataListDtPageInquiry
        {
            get
            {
                // Null until SetDtPageInquiryData has run; returns the shared list.
                return this.dataListDtPageInquiry;
            }
        }
        /// <summary>ページ商品(汎用問合せ)
        /// </summary>
        public List<DtPageItemInquiryData> DataListDtPageItemInquiry
        {
            get
            {
                // Null until SetDtPageItemInquiryData has run; callers hold the same object that
                // reloads refill.
                return this.dataListDtPageItemInquiry;
            }
        }
        /// <summary>ページ商品(汎用問合せ)(ビュー)
        /// </summary>
        public List<DtPageItemInquiryViewData> DataListDtPageItemInquiryView
        {
            get
            {
                // Null until SetDtPageItemInquiryViewData has run; it is filled separately from
                // the non-view list above.
                return this.dataListDtPageItemInquiryView;
            }
        }
        /// <summary>ページ商品(汎用販売)
        /// </summary>
        public List<DtPageItemSaleData> DataListDtPageItemSale
        {
            get
            {
                // Null until SetDtPageItemSaleData has run; returns the live field.
                return this.dataListDtPageItemSale;
            }
        }
        /// <summary>ページ商品(汎用販売)(ビュー)
        /// </summary>
        public List<DtPageItemSaleViewData> DataListDtPageItemSaleView
        {
            get
            {
                // Null until SetDtPageItemSaleViewData has run; it is filled separately from the
                // non-view sale list.
                return this.dataListDtPageItemSaleView;
            }
        }
        /// <summary>ページ外部リンク
        /// </summary>
        public List<DtPageOutsideLinkData> DataListDtPageOutsideLink
        {
            get
            {
                // Null until SetDtPageOutsideLinkData has run; returns the field itself.
                return this.dataListDtPageOutsideLink;
            }
        }
        /// <summary>パーツ
        /// </summary>
        public List<DtPartsData> DataListDtParts
        {
            get
            {
                // Null until SetDtPartsData has run; the instance is kept across reloads.
                return this.dataListDtParts;
            }
        }
        /// <summary>パーツ(汎用問合せ)
        /// </summary>
        public List<DtPartsInquiryData> DataListDtPartsInquiry
        {
            get
            {
                // Null until SetDtPartsInquiryData has run; callers get the shared list.
                return this.dataListDtPartsInquiry;
            }
        }
        /// <summary>パーツ商品
        /// </summary>
        public List<DtPartsItemData> DataListDtPartsItem
        {
            get
            {
                // Null until SetDtPartsItemData has run; returns the field directly.
                return this.dataListDtPartsItem;
            }
        }
        /// <summary>パーツ商品(汎用問合せ)
        /// </summary>
        public List<DtPartsItemInquiryData> DataListDtPartsItemInquiry
        {
            get
            {
                // Null until SetDtPartsItemInquiryData has run; reloads clear and refill this same
                // object.
                return this.dataListDtPartsItemInquiry;
            }
        }
        /// <summary>スタイルシート
        /// </summary>
        public List<DtStyleSheetData> DataListDtStyleSheet
        {
            get
            {
                // Null until SetDtStyleSheetData has run; the caller gets the live list.
                return this.dataListDtStyleSheet;
            }
        }
        #endregion

        #region フィールド
        /// <summary>運賃種別
        /// </summary>
        protected List<DtCarriageTypeData> dataListDtCarriageType = null;
        /// <summary>商品カテゴリ
        /// </summary>
        protected List<DtItemCategoryData> dataListDtItemCategory = null;
        /// <summary>商品
        /// </summary>
        protected List<DtItemData> dataListDtItem = null;
        /// <summary>商品(フリー)
        /// </summary>
        protected List<DtItemFreeData> dataListDtItemFree = null;
        /// <summary>商品グループ
        /// </summary>
        protected List<DtItemGroupData> dataListDtItemGroup = null;
        /// <summary>商品バリエーション
        /// </summary>
        protected List<DtItemVariationData> dataListDtItemVariation = null;
        /// <summary>レイアウト(Wメニュー)
        /// </summary>
        protected List<DtLayoutWMenuData> dataListDtLayoutWmenu = null;
        /// <summary>スタイルシート
        /// </summary>
        protected List<DtStyleSheetData> dataListDtStyleSheet = null;
        /// <summary>モジュール
        /// </summary>
        protected List<DtModuleData> dataListDtModule = null;
        /// <summary>モジュール(フリー)
        /// </summary>
        protected List<DtModuleFreeData> dataListDtModuleFree = null;
        /// <summary>モジュールカテゴリ紐付
        /// </summary>
        protected List<DtModuleCategoryLinkData> dataListDtModuleCategoryLink = null;
        /// <summary>モジュール商品一覧
        /// </summary>
        protected List<DtModuleItemListData> dataListDtModuleItemList = null;
        /// <summary>モジュールページ紐付
        /// </summary>
        protected List<DtModulePageLinkData> dataListDtModulePageLink = null;
        /// <summary>モジュールピックアップ商品
        /// </summary>
        protected List<DtModulePickupItemData> dataListDtModulePickupItem = null;
        /// <summary>モジュールプロフィール
        /// </summary>
        protected List<DtModuleProfileData> dataListDtModuleProfile = null;
        /// <summary>モジュールスライドショー
        /// </summary>
        protected List<DtModuleSlideshowData> dataListDtModuleSlideshow = null;
        /// <summary>モジュール閲覧制限
        /// </summary>
        protected List<DtModuleUserAuthData> dataListDtModuleUserAuth = null;
        /// <summary>ページ
        /// </summary>
        protected List<DtPageData> dataListDtPage = null;
        /// <summary>ページ(フリー)
        /// </summary>
        protected List<DtPageFreeData> dataListDtPageFree = null;
        /// <summary>ページ(汎用問合せ)
        /// </summary>
        protected List<DtPageInquiryData> dataListDtPageInquiry = null;
        /// <summary>ページ商品(汎用問合せ)
        /// </summary>
        protected List<DtPageItemInquiryData> dataListDtPageItemInquiry = null;
        /// <summary>ページ商品(汎用問合せ)(ビュー)
        /// </summary>
        protected List<DtPageItemInquiryViewData> dataListDtPageItemInquiryView = null;
        /// <summary>ページ商品(汎用販売)
        /// </summary>
        protected List<DtPageItemSaleData> dataListDtPageItemSale = null;
        /// <summary>ページ商品(汎用販売)(ビュー)
        /// </summary>
        protected List<DtPageItemSaleViewData> dataListDtPageItemSaleView = null;
        /// <summary>ページ外部リンク
        /// </summary>
        protected List<DtPageOutsideLinkData> dataListDtPageOutsideLink = null;
        /// <summary>パーツ
        /// </summary>
        protected List<DtPartsData> dataListDtParts = null;
        /// <summary>パーツ(汎用問合せ)
        /// </summary>
        protected List<DtPartsInquiryData> dataListDtPartsInquiry = null;
        /// <summary>パーツ商品
        /// </summary>
        protected List<DtPartsItemData> dataListDtPartsItem = null;
        /// <summary>パーツ商品(汎用問合せ)
        /// </summary>
        protected List<DtPartsItemInquiryData> dataListDtPartsItemInquiry = null;

        /// <summary>データリーダー
        /// </summary>
        protected TemplateDataReader reader = null;
        #endregion

        #region メソッド
        /// <summary>初期化処理
        /// </summary>
        protected virtual void Initialize()
        {
            // Every setter reads this.reader, so this must run before any of them. Nothing in this
            // class calls it, so a subclass has to. Calling it again replaces the reader but
            // leaves the loaded lists untouched.
            this.reader = new TemplateDataReader();
        }
        /// <summary>運賃種別データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtCarriageTypeData(List<string[]> templateData)
        {
            // On the first call the list is created. On later calls the existing instance is
            // emptied instead of replaced, so a reference taken earlier from
            // DataListDtCarriageType sees the reloaded rows.
            if (this.dataListDtCarriageType == null)
            {
                this.dataListDtCarriageType = new List<DtCarriageTypeData>();
            }
            else
            {
                // Clearing first makes a reload replace rather than append: if the first load
                // returned 3 lines and a second returns 2, the list ends with 2 entries, not 5.
                this.dataListDtCarriageType.Clear();
            }

            // this.reader is null until Initialize has run, so calling this setter first throws a
            // NullReferenceException here. The whole template data goes in with the key
            // "DT_CARRIAGE_TYPE", and every line that comes back becomes one entity.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_CARRIAGE_TYPE");

            DtCarriageTypeData entity;
            // An empty result leaves an empty list, not null, so once this method has finished the
            // property no longer returns null.
            foreach (string[] line in extractedData)
            {
                // A new object is built for each line even though the variable is declared once
                // outside the loop, so every list element is a separate instance.
                entity = new DtCarriageTypeData();
                // If SetData throws on some line, the list has already been cleared and keeps only
                // the entities added before that line.
                entity.SetData(line);
                this.dataListDtCarriageType.Add(entity);
            }
        }
        /// <summary>商品カテゴリデータをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtItemCategoryData(List<string[]> templateData)
        {
            // Same create-or-clear step as for carriage types: the list instance is reused, so
            // earlier references stay valid and a reload does not append.
            if (this.dataListDtItemCategory == null)
            {
                this.dataListDtItemCategory = new List<DtItemCategoryData>();
            }
            else
            {
                this.dataListDtItemCategory.Clear();
            }

            // Precondition: Initialize has run. The key "DT_ITEM_CATEGORY" is passed together with
            // the full template data; entities are added in the order of the returned lines.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_ITEM_CATEGORY");

            DtItemCategoryData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtItemCategoryData();
                entity.SetData(line);
                this.dataListDtItemCategory.Add(entity);
            }
        }
        /// <summary>商品データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtItemData(List<string[]> templateData)
        {
            // Creates the list once and clears it on later calls, so two loads of 4 and then 1
            // line leave exactly 1 entry.
            if (this.dataListDtItem == null)
            {
                this.dataListDtItem = new List<DtItemData>();
            }
            else
            {
                this.dataListDtItem.Clear();
            }

            // The reader receives the whole template data with the key "DT_ITEM"; the result is
            // taken as given, and each of its lines is one item row.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_ITEM");

            DtItemData entity;
            foreach (string[] line in extractedData)
            {
                // One fresh DtItemData per line, filled by its own SetData before it is added, so
                // a line whose parsing throws is never added.
                entity = new DtItemData();
                entity.SetData(line);
                this.dataListDtItem.Add(entity);
            }
        }
        /// <summary>商品(フリー)データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtItemFreeData(List<string[]> templateData)
        {
            // The first call creates the list and later calls clear it; either way the list is
            // empty before any line is read.
            if (this.dataListDtItemFree == null)
            {
                this.dataListDtItemFree = new List<DtItemFreeData>();
            }
            else
            {
                this.dataListDtItemFree.Clear();
            }

            // Needs the reader from Initialize; the key "DT_ITEM_FREE" goes with the full template
            // data.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_ITEM_FREE");

            DtItemFreeData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtItemFreeData();
                entity.SetData(line);
                this.dataListDtItemFree.Add(entity);
            }
        }
        /// <summary>商品グループデータをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtItemGroupData(List<string[]> templateData)
        {
            // The list object is created only once and reused by later reloads.
            if (this.dataListDtItemGroup == null)
            {
                this.dataListDtItemGroup = new List<DtItemGroupData>();
            }
            else
            {
                this.dataListDtItemGroup.Clear();
            }

            // Requires Initialize first; the rows for "DT_ITEM_GROUP" keep the order of the
            // returned list.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_ITEM_GROUP");

            DtItemGroupData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtItemGroupData();
                entity.SetData(line);
                this.dataListDtItemGroup.Add(entity);
            }
        }
        /// <summary>商品バリエーションデータをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtItemVariationData(List<string[]> templateData)
        {
            // Create-or-clear keeps the same instance for callers that already hold
            // DataListDtItemVariation.
            if (this.dataListDtItemVariation == null)
            {
                this.dataListDtItemVariation = new List<DtItemVariationData>();
            }
            else
            {
                this.dataListDtItemVariation.Clear();
            }

            // The key "DT_ITEM_VARIATION" is passed along with the full template data; an empty
            // result leaves an empty, non-null list.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_ITEM_VARIATION");

            DtItemVariationData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtItemVariationData();
                entity.SetData(line);
                this.dataListDtItemVariation.Add(entity);
            }
        }
        /// <summary>レイアウト(Wメニュー)データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtLayoutWMenuData(List<string[]> templateData)
        {
            // This setter fills the field dataListDtLayoutWmenu, the one that
            // DataListDtLayoutWMenu returns; it is created on first use and cleared after that.
            if (this.dataListDtLayoutWmenu == null)
            {
                this.dataListDtLayoutWmenu = new List<DtLayoutWMenuData>();
            }
            else
            {
                this.dataListDtLayoutWmenu.Clear();
            }

            // Uses the key "DT_LAYOUT_WMENU"; like every setter here, it fails with a
            // NullReferenceException if Initialize has not created the reader.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_LAYOUT_WMENU");

            DtLayoutWMenuData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtLayoutWMenuData();
                entity.SetData(line);
                this.dataListDtLayoutWmenu.Add(entity);
            }
        }
        /// <summary>スタイルシートデータをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtStyleSheetData(List<string[]> templateData)
        {
            // Fills the style sheet list, which is declared among the fields in a different
            // position than its property; the create-or-clear rule is the same as in the other
            // setters.
            if (this.dataListDtStyleSheet == null)
            {
                this.dataListDtStyleSheet = new List<DtStyleSheetData>();
            }
            else
            {
                this.dataListDtStyleSheet.Clear();
            }

            // The reader receives the full template data with the key "DT_STYLE_SHEET"; each
            // returned line becomes one DtStyleSheetData.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_STYLE_SHEET");

            DtStyleSheetData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtStyleSheetData();
                entity.SetData(line);
                this.dataListDtStyleSheet.Add(entity);
            }
        }
        /// <summary>モジュールデータをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtModuleData(List<string[]> templateData)
        {
            // The first call creates the list; repeat calls empty the existing one so reloads
            // never accumulate duplicates.
            if (this.dataListDtModule == null)
            {
                this.dataListDtModule = new List<DtModuleData>();
            }
            else
            {
                this.dataListDtModule.Clear();
            }

            // The key "DT_MODULE" goes with the whole template data, and each line in the result
            // becomes one entity.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_MODULE");

            DtModuleData entity;
            foreach (string[] line in extractedData)
            {
                // Each line yields a separate DtModuleData; if its SetData throws, the rows added
                // so far stay in the already-cleared list.
                entity = new DtModuleData();
                entity.SetData(line);
                this.dataListDtModule.Add(entity);
            }
        }
        /// <summary>モジュール(フリー)データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtModuleFreeData(List<string[]> templateData)
        {
            // Same create-or-clear rule; the list identity survives reloads.
            if (this.dataListDtModuleFree == null)
            {
                this.dataListDtModuleFree = new List<DtModuleFreeData>();
            }
            else
            {
                this.dataListDtModuleFree.Clear();
            }

            // Requires Initialize; the key is "DT_MODULE_FREE".
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_MODULE_FREE");

            DtModuleFreeData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtModuleFreeData();
                entity.SetData(line);
                this.dataListDtModuleFree.Add(entity);
            }
        }
        /// <summary>モジュールカテゴリ紐付データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtModuleCategoryLinkData(List<string[]> templateData)
        {
            // Created once, cleared on each later call, so the list reflects only the latest
            // template data passed in.
            if (this.dataListDtModuleCategoryLink == null)
            {
                this.dataListDtModuleCategoryLink = new List<DtModuleCategoryLinkData>();
            }
            else
            {
                this.dataListDtModuleCategoryLink.Clear();
            }

            // Passes "DT_MODULE_CATEGORY_LINK" with the full template data; the order of the
            // entities follows the returned lines.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_MODULE_CATEGORY_LINK");

            DtModuleCategoryLinkData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtModuleCategoryLinkData();
                entity.SetData(line);
                this.dataListDtModuleCategoryLink.Add(entity);
            }
        }
        /// <summary>モジュール商品一覧データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtModuleItemListData(List<string[]> templateData)
        {
            // Reusing the instance means a caller that kept DataListDtModuleItemList sees the
            // reload.
            if (this.dataListDtModuleItemList == null)
            {
                this.dataListDtModuleItemList = new List<DtModuleItemListData>();
            }
            else
            {
                this.dataListDtModuleItemList.Clear();
            }

            // The key "DT_MODULE_ITEM_LIST" is given to the reader together with the whole
            // template data.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_MODULE_ITEM_LIST");

            DtModuleItemListData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtModuleItemListData();
                entity.SetData(line);
                this.dataListDtModuleItemList.Add(entity);
            }
        }
        /// <summary>モジュールページ紐付データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtModulePageLinkData(List<string[]> templateData)
        {
            // Create-or-clear, as in the other setters; the list is never replaced once it exists.
            if (this.dataListDtModulePageLink == null)
            {
                this.dataListDtModulePageLink = new List<DtModulePageLinkData>();
            }
            else
            {
                this.dataListDtModulePageLink.Clear();
            }

            // Needs the reader from Initialize; the key is "DT_MODULE_PAGE_LINK".
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_MODULE_PAGE_LINK");

            DtModulePageLinkData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtModulePageLinkData();
                entity.SetData(line);
                this.dataListDtModulePageLink.Add(entity);
            }
        }
        /// <summary>モジュールピックアップ商品データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtModulePickupItemData(List<string[]> templateData)
        {
            // On a reload the previous pickup rows are cleared first, so two loads of 5 and then 0
            // lines leave an empty list.
            if (this.dataListDtModulePickupItem == null)
            {
                this.dataListDtModulePickupItem = new List<DtModulePickupItemData>();
            }
            else
            {
                this.dataListDtModulePickupItem.Clear();
            }

            // Passes "DT_MODULE_PICKUP_ITEM" with the full template data and turns every returned
            // line into an entity.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_MODULE_PICKUP_ITEM");

            DtModulePickupItemData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtModulePickupItemData();
                entity.SetData(line);
                this.dataListDtModulePickupItem.Add(entity);
            }
        }
        /// <summary>モジュールプロフィールデータをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtModuleProfileData(List<string[]> templateData)
        {
            // The list is created only on the first call and reused afterwards.
            if (this.dataListDtModuleProfile == null)
            {
                this.dataListDtModuleProfile = new List<DtModuleProfileData>();
            }
            else
            {
                this.dataListDtModuleProfile.Clear();
            }

            // Requires Initialize; the key "DT_MODULE_PROFILE" goes with the whole template data.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_MODULE_PROFILE");

            DtModuleProfileData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtModuleProfileData();
                entity.SetData(line);
                this.dataListDtModuleProfile.Add(entity);
            }
        }
        /// <summary>モジュールスライドショーデータをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtModuleSlideshowData(List<string[]> templateData)
        {
            // Same create-or-clear step; earlier references to the slideshow list stay current.
            if (this.dataListDtModuleSlideshow == null)
            {
                this.dataListDtModuleSlideshow = new List<DtModuleSlideshowData>();
            }
            else
            {
                this.dataListDtModuleSlideshow.Clear();
            }

            // The key is "DT_MODULE_SLIDESHOW"; an empty result leaves an empty, non-null list.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_MODULE_SLIDESHOW");

            DtModuleSlideshowData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtModuleSlideshowData();
                entity.SetData(line);
                this.dataListDtModuleSlideshow.Add(entity);
            }
        }
        /// <summary>モジュール閲覧制限データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtModuleUserAuthData(List<string[]> templateData)
        {
            // The first call creates the list, and later calls clear it before loading.
            if (this.dataListDtModuleUserAuth == null)
            {
                this.dataListDtModuleUserAuth = new List<DtModuleUserAuthData>();
            }
            else
            {
                this.dataListDtModuleUserAuth.Clear();
            }

            // Passes "DT_MODULE_USER_AUTH" with the full template data; the reader must already
            // exist.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_MODULE_USER_AUTH");

            DtModuleUserAuthData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtModuleUserAuthData();
                entity.SetData(line);
                this.dataListDtModuleUserAuth.Add(entity);
            }
        }
        /// <summary>ページデータをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtPageData(List<string[]> templateData)
        {
            // Create-or-clear keeps one list instance for the object's lifetime.
            if (this.dataListDtPage == null)
            {
                this.dataListDtPage = new List<DtPageData>();
            }
            else
            {
                this.dataListDtPage.Clear();
            }

            // The key "DT_PAGE" is passed with the whole template data; each returned line becomes
            // one DtPageData, in the same order.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_PAGE");

            DtPageData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtPageData();
                entity.SetData(line);
                this.dataListDtPage.Add(entity);
            }
        }
        /// <summary>ページ(フリー)データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtPageFreeData(List<string[]> templateData)
        {
            // Cleared on reload, so the list never mixes rows from two template data sets.
            if (this.dataListDtPageFree == null)
            {
                this.dataListDtPageFree = new List<DtPageFreeData>();
            }
            else
            {
                this.dataListDtPageFree.Clear();
            }

            // Requires Initialize; the key is "DT_PAGE_FREE".
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_PAGE_FREE");

            DtPageFreeData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtPageFreeData();
                entity.SetData(line);
                this.dataListDtPageFree.Add(entity);
            }
        }
        /// <summary>ページ(汎用問合せ)データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtPageInquiryData(List<string[]> templateData)
        {
            // Created once and reused; callers holding DataListDtPageInquiry see later reloads.
            if (this.dataListDtPageInquiry == null)
            {
                this.dataListDtPageInquiry = new List<DtPageInquiryData>();
            }
            else
            {
                this.dataListDtPageInquiry.Clear();
            }

            // Passes "DT_PAGE_INQUIRY" together with the full template data.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_PAGE_INQUIRY");

            DtPageInquiryData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtPageInquiryData();
                entity.SetData(line);
                this.dataListDtPageInquiry.Add(entity);
            }
        }
        /// <summary>ページ商品(汎用問合せ)データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtPageItemInquiryData(List<string[]> templateData)
        {
            // Same create-or-clear rule as the other setters.
            if (this.dataListDtPageItemInquiry == null)
            {
                this.dataListDtPageItemInquiry = new List<DtPageItemInquiryData>();
            }
            else
            {
                this.dataListDtPageItemInquiry.Clear();
            }

            // The key "DT_PAGE_ITEM_INQUIRY" goes to the reader; this list is loaded independently
            // of the view variant below.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_PAGE_ITEM_INQUIRY");

            DtPageItemInquiryData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtPageItemInquiryData();
                entity.SetData(line);
                this.dataListDtPageItemInquiry.Add(entity);
            }
        }
        /// <summary>ページ商品(汎用問合せ)(ビュー)データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtPageItemInquiryViewData(List<string[]> templateData)
        {
            // The view list has its own field and is cleared on its own; loading the non-view list
            // does not touch it.
            if (this.dataListDtPageItemInquiryView == null)
            {
                this.dataListDtPageItemInquiryView = new List<DtPageItemInquiryViewData>();
            }
            else
            {
                this.dataListDtPageItemInquiryView.Clear();
            }

            // Uses the key "DT_PAGE_ITEM_INQUIRY_VIEW"; the reader must already exist.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_PAGE_ITEM_INQUIRY_VIEW");

            DtPageItemInquiryViewData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtPageItemInquiryViewData();
                entity.SetData(line);
                this.dataListDtPageItemInquiryView.Add(entity);
            }
        }
        /// <summary>ページ商品(汎用販売)データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtPageItemSaleData(List<string[]> templateData)
        {
            // Create-or-clear; the list instance is kept across reloads.
            if (this.dataListDtPageItemSale == null)
            {
                this.dataListDtPageItemSale = new List<DtPageItemSaleData>();
            }
            else
            {
                this.dataListDtPageItemSale.Clear();
            }

            // Passes "DT_PAGE_ITEM_SALE" with the full template data; each returned line becomes
            // one entity.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_PAGE_ITEM_SALE");

            DtPageItemSaleData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtPageItemSaleData();
                entity.SetData(line);
                this.dataListDtPageItemSale.Add(entity);
            }
        }
        /// <summary>ページ商品(汎用販売)(ビュー)データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtPageItemSaleViewData(List<string[]> templateData)
        {
            // Like the inquiry view list, this one is cleared and filled independently of its
            // non-view counterpart.
            if (this.dataListDtPageItemSaleView == null)
            {
                this.dataListDtPageItemSaleView = new List<DtPageItemSaleViewData>();
            }
            else
            {
                this.dataListDtPageItemSaleView.Clear();
            }

            // The key is "DT_PAGE_ITEM_SALE_VIEW"; an empty result leaves an empty, non-null list.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_PAGE_ITEM_SALE_VIEW");

            DtPageItemSaleViewData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtPageItemSaleViewData();
                entity.SetData(line);
                this.dataListDtPageItemSaleView.Add(entity);
            }
        }
        /// <summary>ページ外部リンクデータをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtPageOutsideLinkData(List<string[]> templateData)
        {
            // Created on the first call and cleared on later ones, so reloads replace the previous
            // rows.
            if (this.dataListDtPageOutsideLink == null)
            {
                this.dataListDtPageOutsideLink = new List<DtPageOutsideLinkData>();
            }
            else
            {
                this.dataListDtPageOutsideLink.Clear();
            }

            // Requires Initialize; the key "DT_PAGE_OUTSIDE_LINK" goes with the whole template
            // data.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_PAGE_OUTSIDE_LINK");

            DtPageOutsideLinkData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtPageOutsideLinkData();
                entity.SetData(line);
                this.dataListDtPageOutsideLink.Add(entity);
            }
        }
        /// <summary>パーツデータをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtPartsData(List<string[]> templateData)
        {
            // The same create-or-clear step as elsewhere; the list object is never swapped out.
            if (this.dataListDtParts == null)
            {
                this.dataListDtParts = new List<DtPartsData>();
            }
            else
            {
                this.dataListDtParts.Clear();
            }

            // Passes "DT_PARTS" with the full template data; the order of the entities follows the
            // returned lines.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_PARTS");

            DtPartsData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtPartsData();
                entity.SetData(line);
                this.dataListDtParts.Add(entity);
            }
        }
        /// <summary>パーツ(汎用問合せ)データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtPartsInquiryData(List<string[]> templateData)
        {
            // Cleared on reload, so earlier parts inquiry rows do not remain.
            if (this.dataListDtPartsInquiry == null)
            {
                this.dataListDtPartsInquiry = new List<DtPartsInquiryData>();
            }
            else
            {
                this.dataListDtPartsInquiry.Clear();
            }

            // The key is "DT_PARTS_INQUIRY"; the reader from Initialize must already exist.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_PARTS_INQUIRY");

            DtPartsInquiryData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtPartsInquiryData();
                entity.SetData(line);
                this.dataListDtPartsInquiry.Add(entity);
            }
        }
        /// <summary>パーツ商品データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtPartsItemData(List<string[]> templateData)
        {
            // Created once, then reused and cleared on each later call.
            if (this.dataListDtPartsItem == null)
            {
                this.dataListDtPartsItem = new List<DtPartsItemData>();
            }
            else
            {
                this.dataListDtPartsItem.Clear();
            }

            // Passes "DT_PARTS_ITEM" with the whole template data; each line becomes a separate
            // DtPartsItemData.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_PARTS_ITEM");

            DtPartsItemData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtPartsItemData();
                entity.SetData(line);
                this.dataListDtPartsItem.Add(entity);
            }
        }
        /// <summary>パーツ商品(汎用問合せ)データをセットする
        /// </summary>
        /// <param name="templateData"></param>
        protected virtual void SetDtPartsItemInquiryData(List<string[]> templateData)
        {
            // The last of the table setters; it follows the same create-or-clear rule.
            if (this.dataListDtPartsItemInquiry == null)
            {
                this.dataListDtPartsItemInquiry = new List<DtPartsItemInquiryData>();
            }
            else
            {
                this.dataListDtPartsItemInquiry.Clear();
            }

            // The key is "DT_PARTS_ITEM_INQUIRY"; if a line's SetData throws, the list keeps only
            // the entities added before it.
            List<string[]> extractedData = this.reader.GetData(templateData, "DT_PARTS_ITEM_INQUIRY");

            DtPartsItemInquiryData entity;
            foreach (string[] line in extractedData)
            {
                entity = new DtPartsItemInquiryData();
                entity.SetData(line);
                this.dataListDtPartsItemInquiry.Add(entity);
            }
        }
        /// <summary>テンプレートデータをセットする
        /// </summary>
        public virtual void SetTemplateData()
        {
        }
        #endregion
    }
}
