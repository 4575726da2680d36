/*
 * Fills a new site with the fixed content of template 1: CreateTemplate builds the template rows
 * in SiteTemplate1DataClass and hands each list to SiteTemplate1DataAccess, which is bound to the
 * AdvanceDataAcccessUtil given to the constructor. Eight tables are updated first, then fourteen
 * are inserted, and the first step that reports failure ends the run with false.
 */
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
	// ********************** Class SiteTemplate1 **********************
    // テンプレート１(ナチュラルテイスト)
    #region SiteTemplate1 
    public class SiteTemplate1 : AbstractSiteTemplate
	{
		private SiteTemplate1DataClass templateData;
        private SiteTemplate1DataAccess tableOperation;

        #region  コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dac">ＤＢアクセスオブジェクト</param>
        public SiteTemplate1(AdvanceDataAcccessUtil dac)
            : base()
        {
            // A null access object is rejected at construction rather than failing later inside
            // CreateTemplate.
            if (dac == null)
            {
                throw new AdvanceException("オブジェクトがインスタンス化されていません。");
            }
            dataAccess = dac;
        }
        #endregion

        #region テンプレート作成メソッド

        /// <summary>
        /// テンプレート作成メソッド
        /// </summary>
        public override bool CreateTemplate()
        {
            // Both helpers are recreated on every call, so a repeated call starts from freshly
            // built template data.
            templateData = new SiteTemplate1DataClass();
            tableOperation = new SiteTemplate1DataAccess();
            // The table helper must be bound to the access object before any write; if binding
            // fails, nothing is written.
            if (!tableOperation.SetDataAccess(dataAccess))
            {
                return false;
            }
            // SetTemplateData fills the DataList properties read below, so it has to run before
            // the first Update call.
            templateData.SetTemplateData();

            // Steps run in this fixed order and return at the first false, so the tables after a
            // failed step are not touched.
            if (!tableOperation.UpdateDtItemCategory(templateData.DataListDtItemCategory)) return false;
            if (!tableOperation.UpdateDtItemFree(templateData.DataListDtItemFree)) return false;
            if (!tableOperation.UpdateDtItemGroup(templateData.DataListDtItemGroup)) return false;
            if (!tableOperation.UpdateDtModule(templateData.DataListDtModule)) return false;
            if (!tableOperation.UpdateDtModulePickupItem(templateData.DataListDtModulePickupItem)) return false;
            if (!tableOperation.UpdateDtModuleProfile(templateData.DataListDtModuleProfile)) return false;
            if (!tableOperation.UpdateDtLayoutWMenu(templateData.DataListDtLayoutWMenu)) return false;
            if (!tableOperation.UpdateDtStyleSheet(templateData.DataListDtStyleSheet)) return false;
            // From here on the template rows are inserted rather than updated.
            if (!tableOperation.InsertDtCarriageType(templateData.DataListDtCarriageType)) return false;
            if (!tableOperation.InsertDtItem(templateData.DataListDtItem)) return false;
            if (!tableOperation.InsertDtItemVariation(templateData.DataListDtItemVariation)) return false;
            if (!tableOperation.InsertDtPage(templateData.DataListDtPage)) return false;
            if (!tableOperation.InsertDtPageFree(templateData.DataListDtPageFree)) return false;
            if (!tableOperation.InsertDtPageInquiry(templateData.DataListDtPageInquiry)) return false;
            if (!tableOperation.InsertDtPageItemInquiry(templateData.DataListDtPageItemInquiry)) return false;
            if (!tableOperation.InsertDtPageItemInquiryView(templateData.DataListDtPageItemInquiryView)) return false;
            if (!tableOperation.InsertDtPageItemSale(templateData.DataListDtPageItemSale)) return false;
            if (!tableOperation.InsertDtPageItemSaleView(templateData.DataListDtPageItemSaleView)) return false;
            if (!tableOperation.InsertDtParts(templateData.DataListDtParts)) return false;
            if (!tableOperation.InsertDtPartsInquiry(templateData.DataListDtPartsInquiry)) return false;
            if (!tableOperation.InsertDtPartsItem(templateData.DataListDtPartsItem)) return false;
            if (!tableOperation.InsertDtPartsItemInquiry(templateData.DataListDtPartsItemInquiry)) return false;
           
            // Reached only when all twenty-two writes reported success.
            return true;            
        }
        #endregion
	}
    #endregion
}
