/*
 * Builds the starting data for site template 1 from text resources and hands it to the per-table
 * setters of the base class. The insert and update resources are read one record per line. Each
 * inquiry page, each of the 17 parts resources and the style sheet are each read as one whole
 * record, so their fields can hold line breaks. All records go into one list, and every setter
 * receives that same list.
 */
using System.Collections.Generic;
using SHARP.Advance.Win.UserInterface.Properties;

namespace SHARP.Advance.Win.UserInterface
{
    // ********************** Class SiteTemplate1DataClass **********************
    // テンプレート１(ナチュラルテイスト)のデータ
    #region SiteTemplate1DataClass
    /// <summary>
    /// サイトテンプレート1のデータクラス
    /// </summary>
    /// <remarks>
    /// データはリソースのテキスト。SiteTemplate1DataInsert（追加する行）と SiteTemplate1DataUpdate（更新する行）は
    /// 1行1レコード、改行を含む項目を持つレコード（問合せページ・パーツ・スタイルシート）はリソース1つで1レコード。
    /// </remarks>
    public class SiteTemplate1DataClass : SiteTemplateDataClassBase
    {
        #region メソッド
        /// <summary>テンプレートデータをセットする
        /// </summary>
        public override void SetTemplateData()
        {
            // Initialize runs before this.reader is used and before any setter is called.
            this.Initialize();

            // Insert records start the list and update records follow, so any walk over the list
            // meets them in that order.
            List<string[]> templateData = this.reader.ReadLines(Resources.SiteTemplate1DataInsert);
            templateData.AddRange(this.reader.ReadLines(Resources.SiteTemplate1DataUpdate));
            // Each whole-text resource adds exactly one record, and like the line-based records
            // its first tab-separated field names its table.
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataPageInquiry));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataPageItemInquiry));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataParts1));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataParts2));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataParts3));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataParts4));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataParts5));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataParts6));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataParts7));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataParts8));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataParts9));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataParts10));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataParts11));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataParts12));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataParts13));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataParts14));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataParts15));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataParts16));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataParts17));
            templateData.Add(this.reader.ReadRecord(Resources.SiteTemplate1DataStyleSheet));

            // Every setter gets the full mixed list instead of a per-table slice, so a record for
            // any table may come from any resource; the order of these calls is the order in which
            // the tables are filled.
            this.SetDtCarriageTypeData(templateData);
            this.SetDtItemCategoryData(templateData);
            this.SetDtItemData(templateData);
            this.SetDtItemFreeData(templateData);
            this.SetDtItemGroupData(templateData);
            this.SetDtItemVariationData(templateData);
            this.SetDtLayoutWMenuData(templateData);
            this.SetDtModuleData(templateData);
            this.SetDtModulePickupItemData(templateData);
            this.SetDtModuleProfileData(templateData);
            this.SetDtPageData(templateData);
            this.SetDtPageFreeData(templateData);
            this.SetDtPageInquiryData(templateData);
            this.SetDtPageItemInquiryData(templateData);
            this.SetDtPageItemInquiryViewData(templateData);
            this.SetDtPageItemSaleData(templateData);
            this.SetDtPageItemSaleViewData(templateData);
            this.SetDtPartsData(templateData);
            this.SetDtPartsInquiryData(templateData);
            this.SetDtPartsItemData(templateData);
            this.SetDtPartsItemInquiryData(templateData);
            this.SetDtStyleSheetData(templateData);
        }
        #endregion
    }
    #endregion
}
