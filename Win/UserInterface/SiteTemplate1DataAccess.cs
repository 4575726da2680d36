/*
 * Data access for site template 1, built on TableOperationDataAccessBase. Two single-record
 * updates, for DT_MODULE and DT_MODULE_PROFILE, are overridden here with their own SQL. Each is
 * keyed by SITE_ID and MODULE_ID and counts as successful only when exactly one row changes. Every
 * other method takes a List of records and passes each element, in list order, to the matching
 * single-record method. It returns false at the first failure and true otherwise. No transaction
 * handling appears in this class; the list methods only report success or failure.
 */
using System;
using System.Collections.Generic;
using SHARP.Advance.Win.Common;
using System.Data.OleDb;


namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// SiteTemplate1のデータアクセスレイヤのクラスです。
    /// </summary>
    public class SiteTemplate1DataAccess : TableOperationDataAccessBase
    {     
        /// <summary>
        /// テーブル「DT_MODULE」更新処理
        /// </summary>
        /// <param name="data">テーブル更新DT_MODULE用データクラス</param>
        /// <returns>
        /// 【true】  正常終了
        /// 【false】 異常終了
        /// </returns>
        public override bool UpdateDtModule(DtModuleData data)
        {
            //更新SQL
            string updateSql =
                 " UPDATE "
               + "  DT_MODULE "
               + " SET "
               + "  MODULE_TYPE = ?, "
               + "  MODULE_STOCK_DISP = ?, "
               + "  SIDEBAR_DISP = ?, "
               + "  SIDE_KBN = ? "
               + " WHERE "
               + "  SITE_ID = ? "
               + "  AND MODULE_ID = ? ";

            // OleDb binds '?' placeholders by position, not by the names given to Add. The six Add
            // calls must therefore stay in placeholder order: the four SET columns, then SITE_ID,
            // then MODULE_ID. Swapping two Add calls silently swaps their values.
            OleDbCommand dbcom = new OleDbCommand(updateSql);
            // The four SET values pass through SetDBNull. The two WHERE keys below are bound
            // directly as ints.
            dbcom.Parameters.Add("MODULE_TYPE", OleDbType.Char).Value = SetDBNull(data.ModuleType);
            dbcom.Parameters.Add("MODULE_STOCK_DISP", OleDbType.Integer).Value = SetDBNull(data.ModuleStockDisp);
            dbcom.Parameters.Add("SIDEBAR_DISP", OleDbType.Integer).Value = SetDBNull(data.SidebarDisp);
            dbcom.Parameters.Add("SIDE_KBN", OleDbType.Char).Value = SetDBNull(data.SideKbn);
            dbcom.Parameters.Add("SITE_ID", OleDbType.Integer).Value = data.SiteId;
            dbcom.Parameters.Add("MODULE_ID", OleDbType.Integer).Value = data.ModuleId;

            //実行
            int count = dac.Update(dbcom);

            //1件以外の更新は異常終了
            if (count <= 0 || count > 1)
                return false;

            // Reached only when exactly one row changed. For example, no row with this SITE_ID and
            // MODULE_ID gives count 0 and returns false, and two matching rows give count 2 and
            // also return false.
            return true;
        }

        /// <summary>
        /// テーブル「DT_MODULE_PROFILE」更新処理
        /// </summary>
        /// <param name="data">テーブル更新DT_MODULE_PROFILE用データクラス</param>
        /// <returns>
        /// 【true】  正常終了
        /// 【false】 異常終了
        /// </returns>
        public override bool UpdateDtModuleProfile(DtModuleProfileData data)
        {
            //更新SQL
            string updateSql =
                 " UPDATE "
               + "  DT_MODULE_PROFILE "
               + " SET "
               + "  PAGE_ID = ? , "
               + "  VIEW_COMMENT = ? "
               + " WHERE "
               + "  SITE_ID = ? "
               + "  AND MODULE_ID = ? ";

            // There are four positional parameters in placeholder order: PAGE_ID, VIEW_COMMENT,
            // then the SITE_ID and MODULE_ID keys.
            OleDbCommand dbcom = new OleDbCommand(updateSql);
            // PAGE_ID and VIEW_COMMENT go through SetDBNull, while the keys are bound as given.
            dbcom.Parameters.Add("PAGE_ID", OleDbType.Integer).Value = SetDBNull(data.PageId);
            dbcom.Parameters.Add("VIEW_COMMENT", OleDbType.VarChar).Value = SetDBNull(data.ViewComment);
            dbcom.Parameters.Add("SITE_ID", OleDbType.Integer).Value = data.SiteId;
            dbcom.Parameters.Add("MODULE_ID", OleDbType.Integer).Value = data.ModuleId;

            //実行
            int count = dac.Update(dbcom);

            //1件以外の更新は異常終了
            if (count <= 0 || count > 1)
                return false;

            // The same single-row rule applies as in the DT_MODULE update: zero affected rows, or
            // more than one, returns false.
            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtModuleDataのListをデータベースに更新をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtModuleData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool UpdateDtModule(List<DtModuleData> listData)
        {
            // Elements are handled in list order. An empty list skips the loop and returns true,
            // and a null list throws NullReferenceException at the foreach.
            foreach (DtModuleData data in listData)
            {
                // With a single DtModuleData argument, the compiler picks the override above
                // rather than this list method, so this is not recursion.
                if (!(UpdateDtModule(data)))
                    return false;
            }

            // True means every element's update changed exactly one row.
            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtModulePickupItemDataのListをデータベースに更新をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtModulePickupItemData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool UpdateDtModulePickupItem(List<DtModulePickupItemData> listData)
        {
            // Each element goes to the single-record UpdateDtModulePickupItem overload. The first
            // false ends the loop, and later elements are not attempted.
            foreach (DtModulePickupItemData data in listData)
            {
                if (!(UpdateDtModulePickupItem(data)))
                    return false;
            }

            // An empty list also reaches this line and returns true.
            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtModuleProfileDataのListをデータベースに更新をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtModuleProfileData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool UpdateDtModuleProfile(List<DtModuleProfileData> listData)
        {
            // Each element goes to the profile override above, which requires exactly one affected
            // row per record.
            foreach (DtModuleProfileData data in listData)
            {
                if (!(UpdateDtModuleProfile(data)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtLayoutWMenuDataのListをデータベースに更新をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtLayoutWMenuData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool UpdateDtLayoutWMenu(List<DtLayoutWMenuData> listData)
        {
            // For example, with three layout records where the second update returns false, the
            // third is never sent and the method returns false.
            foreach (DtLayoutWMenuData data in listData)
            {
                if (!(UpdateDtLayoutWMenu(data)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtItemCategoryDataのListをデータベースに更新をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtItemCategoryData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool UpdateDtItemCategory(List<DtItemCategoryData> listData)
        {
            // Overload resolution sends each DtItemCategoryData to the single-record method, not
            // back to this list version.
            foreach (DtItemCategoryData data in listData)
            {
                if (!(UpdateDtItemCategory(data)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtItemFreeDataのListをデータベースに更新をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtItemFreeData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool UpdateDtItemFree(List<DtItemFreeData> listData)
        {
            // The same stop-at-first-failure loop runs over the free-item records.
            foreach (DtItemFreeData data in listData)
            {
                if (!(UpdateDtItemFree(data)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtItemGroupDataのListをデータベースに更新をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtItemGroupData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool UpdateDtItemGroup(List<DtItemGroupData> listData)
        {
            // Group records are updated one at a time in list order, and the first failure ends
            // the loop.
            foreach (DtItemGroupData data in listData)
            {
                if (!(UpdateDtItemGroup(data)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtStyleSheetDataのListをデータベースに更新をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtStyleSheetData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool UpdateDtStyleSheet(List<DtStyleSheetData> listData)
        {
            // Each style sheet record goes to the single-record UpdateDtStyleSheet overload. An
            // empty list returns true.
            foreach (DtStyleSheetData data in listData)
            {
                if (!(UpdateDtStyleSheet(data)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtPageDataのListをデータベースに追加をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtPageData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool InsertDtPage(List<DtPageData> listData)
        {
            // The insert wrappers follow the same pattern. Each element is passed to the
            // single-record insert overload, and the first false stops the loop.
            foreach (DtPageData data in listData)
            {
                if (!(InsertDtPage(data)))
                    return false;
            }

            // True means every page record was inserted without a false return.
            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtPageFreeDataのListをデータベースに追加をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtPageFreeData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool InsertDtPageFree(List<DtPageFreeData> listData)
        {
            // Free-page records are inserted in list order, and later records are skipped once one
            // fails.
            foreach (DtPageFreeData data in listData)
            {
                if (!(InsertDtPageFree(data)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtPageInquiryDataのListをデータベースに追加をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtPageInquiryData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool InsertDtPageInquiry(List<DtPageInquiryData> listData)
        {
            // Each inquiry-page record goes to the single-record InsertDtPageInquiry overload.
            foreach (DtPageInquiryData data in listData)
            {
                if (!(InsertDtPageInquiry(data)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtPageItemInquiryDataのListをデータベースに追加をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtPageItemInquiryData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool InsertDtPageItemInquiry(List<DtPageItemInquiryData> listData)
        {
            // The loop stops at the first item-inquiry record whose insert returns false.
            foreach (DtPageItemInquiryData data in listData)
            {
                if (!(InsertDtPageItemInquiry(data)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtPageItemInquiryViewDataのListをデータベースに追加をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtPageItemInquiryViewData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool InsertDtPageItemInquiryView(List<DtPageItemInquiryViewData> listData)
        {
            // The view records are inserted one by one. An empty list returns true without any
            // insert.
            foreach (DtPageItemInquiryViewData data in listData)
            {
                if (!(InsertDtPageItemInquiryView(data)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtPageItemSaleDataのListをデータベースに追加をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtPageItemSaleData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool InsertDtPageItemSale(List<DtPageItemSaleData> listData)
        {
            // For example, with sale records A, B and C where B fails, only A and B are attempted
            // and the method returns false.
            foreach (DtPageItemSaleData data in listData)
            {
                if (!(InsertDtPageItemSale(data)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtPageItemSaleViewDataのListをデータベースに追加をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtPageItemSaleViewData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool InsertDtPageItemSaleView(List<DtPageItemSaleViewData> listData)
        {
            // The same loop runs over the sale-view records.
            foreach (DtPageItemSaleViewData data in listData)
            {
                if (!(InsertDtPageItemSaleView(data)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtPartsDataのListをデータベースに追加をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtPartsData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool InsertDtParts(List<DtPartsData> listData)
        {
            // Parts records are passed individually to the single-record InsertDtParts overload,
            // in list order.
            foreach (DtPartsData data in listData)
            {
                if (!(InsertDtParts(data)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtPartsInquiryDataのListをデータベースに追加をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtPartsInquiryData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool InsertDtPartsInquiry(List<DtPartsInquiryData> listData)
        {
            // The first false from a parts-inquiry insert ends the loop and the method.
            foreach (DtPartsInquiryData data in listData)
            {
                if (!(InsertDtPartsInquiry(data)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtPartsItemDataのListをデータベースに追加をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtPartsItemData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool InsertDtPartsItem(List<DtPartsItemData> listData)
        {
            // Each parts-item record goes to the single-record insert, and later records are
            // skipped after a failure.
            foreach (DtPartsItemData data in listData)
            {
                if (!(InsertDtPartsItem(data)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtPartsItemInquiryDataのListをデータベースに追加をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtPartsItemInquiryData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool InsertDtPartsItemInquiry(List<DtPartsItemInquiryData> listData)
        {
            // The same stop-at-first-failure loop runs over the parts-item-inquiry records.
            foreach (DtPartsItemInquiryData data in listData)
            {
                if (!(InsertDtPartsItemInquiry(data)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtCarriageTypeDataのListをデータベースに追加をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtCarriageTypeData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool InsertDtCarriageType(List<DtCarriageTypeData> listData)
        {
            // Carriage-type records are inserted in list order. A null list throws at the foreach.
            foreach (DtCarriageTypeData data in listData)
            {
                if (!(InsertDtCarriageType(data)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtItemDataのListをデータベースに追加をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtItemData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool InsertDtItem(List<DtItemData> listData)
        {
            // Each item record goes to the single-record InsertDtItem overload, and the first
            // false stops the loop.
            foreach (DtItemData data in listData)
            {
                if (!(InsertDtItem(data)))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// このSiteTemplate1DataAccessを使い、DtItemVariationDataのListをデータベースに追加をかけます。
        /// </summary>
        /// <param name="listData"><see cref="SHARP.Advance.Win.UserInterface.DtItemVariationData"/>
        /// のList。</param>
        /// <returns><c>true</c> 更新が成功した場合。<br /><c>false</c> 失敗した場合</returns>
        public bool InsertDtItemVariation(List<DtItemVariationData> listData)
        {
            // Variation records are inserted one by one. The method returns false at the first
            // failure and true when all succeed or the list is empty.
            foreach (DtItemVariationData data in listData)
            {
                if (!(InsertDtItemVariation(data)))
                    return false;
            }

            return true;
        }

    }
}
