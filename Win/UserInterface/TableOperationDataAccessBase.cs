/*
 * Builds and runs single-row INSERT and UPDATE statements through OLE DB, with one virtual method
 * per table; each takes a data object and returns true only when the database reports exactly one
 * affected row. Every method follows the same path: it composes SQL with positional ? markers,
 * creates an OleDbCommand, binds one parameter per marker in the same order, runs it through the
 * shared dac field and maps the row count to a bool. SetDataAccess must store a non-null accessor
 * before any other public method runs, because every method dereferences dac. The protected
 * SetDBNull overloads turn the AbstractDataClass sentinel values into DBNull, so unset fields
 * reach the database as SQL NULL. One InsertDtItemVariation overload instead loops, reusing one
 * command to write a whole block of variation rows.
 */
using System;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// TableOperationDataAccessBase の概要の説明です。
    /// </summary>
    public class TableOperationDataAccessBase
    {
		 //データベースアクセス
		protected AdvanceDataAcccessUtil dac = null;

        /// <summary>
        ///【モジュール情報マスタ】更新処理
        /// </summary>
        public virtual bool UpdateDtModule(DtModuleData data)
        {
            // Rewrites the five display columns of one module row, chosen by the SITE_ID and
            // MODULE_ID pair. OLE DB text commands bind ? markers by position, not by name. The
            // five SET markers therefore come first and the two key markers last, and the Add
            // calls below must follow exactly that order. Each string fragment keeps a space at
            // its edge so the joined text stays valid SQL; for example "SITE_ID = ? " + "AND "
            // gives "SITE_ID = ? AND ".
            string sql =
                " UPDATE " +
                " DT_MODULE " +
                " SET " +
                " MODULE_NAME = ?, " +
                " MODULE_TYPE = ?, " +
                " MODULE_STOCK_DISP = ?, " +
                " SIDEBAR_DISP = ?, " +
                " SIDE_KBN = ? " +
                " WHERE " +
                "SITE_ID = ? " +
                 "AND " +
                "MODULE_ID = ? " +
                "";
            // The command gets no connection or transaction here; it is handed as is to
            // dac.Update. A null data argument throws NullReferenceException on the first property
            // read below, before anything is sent.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // Non-key values go through SetDBNull, so a property holding its AbstractDataClass
            // sentinel is written as SQL NULL instead of the sentinel itself. Which overload runs
            // depends on the property's compile-time type.
            dbcon.Parameters.Add("MODULE_NAME", OleDbType.VarChar).Value = this.SetDBNull(data.ModuleName);
            dbcon.Parameters.Add("MODULE_TYPE", OleDbType.Char).Value = this.SetDBNull(data.ModuleType);
            dbcon.Parameters.Add("MODULE_STOCK_DISP", OleDbType.Integer).Value = this.SetDBNull(data.ModuleStockDisp);
            dbcon.Parameters.Add("SIDEBAR_DISP", OleDbType.Integer).Value = this.SetDBNull(data.SidebarDisp);
            dbcon.Parameters.Add("SIDE_KBN", OleDbType.Char).Value = this.SetDBNull(data.SideKbn);
            // The key parameters skip SetDBNull. An id equal to the sentinel is sent as that
            // literal number and can only match a row stored with that id. NULL never reaches the
            // WHERE clause, where NULL = NULL would match nothing.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value =
                data.SiteId;
            dbcon.Parameters.Add("MODULE_ID", OleDbType.Integer).Value =
                data.ModuleId;
            // The int returned by dac.Update is read as the affected row count. Any exception it
            // raises is not caught here and leaves the method.
            int ret = dac.Update(dbcon);

            // Only a count of exactly 1 counts as success. A count of 0 means no row has this
            // SITE_ID and MODULE_ID pair. A count of 2 means two rows shared the pair and both
            // were rewritten. Either case returns false, and this method undoes nothing.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【商品カテゴリ別表示設定マスタ】更新処理
        /// </summary>
        public virtual bool UpdateDtModuleCategoryLink(DtModuleCategoryLinkData data)
        {
            // Same shape as UpdateDtModule, but it rewrites the category-link style of one module:
            // five style columns, keyed by SITE_ID and MODULE_ID. The ? markers map in order to
            // FONT_KIND, SIZE_KIND, CHAR_COLOR, BKCOLOR, ICON_SETTING, SITE_ID and MODULE_ID.
            string sql =
                " UPDATE " +
                " DT_MODULE_CATEGORY_LINK " +
                " SET " +
                " FONT_KIND = ?, " +
                " SIZE_KIND = ?, " +
                " CHAR_COLOR = ?, " +
                " BKCOLOR = ?, " +
                " ICON_SETTING = ? " +
                " WHERE " +
                "SITE_ID = ? " +
                 "AND " +
                "MODULE_ID = ? " +
                "";
            // The command is built fresh on each call and is not kept after dac.Update returns.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // The Add order must match the SET list. Swapping two adds of the same OleDbType, such
            // as CHAR_COLOR and BKCOLOR, would not fail; it would store each value in the other
            // column.
            dbcon.Parameters.Add("FONT_KIND", OleDbType.VarChar).Value = this.SetDBNull(data.FontKind);
            // SIZE_KIND, CHAR_COLOR and BKCOLOR are bound as Char, while FONT_KIND and
            // ICON_SETTING are VarChar. A string equal to the string sentinel becomes NULL, and
            // any other string is stored as given.
            dbcon.Parameters.Add("SIZE_KIND", OleDbType.Char).Value = this.SetDBNull(data.SizeKind);
            dbcon.Parameters.Add("CHAR_COLOR", OleDbType.Char).Value = this.SetDBNull(data.CharColor);
            dbcon.Parameters.Add("BKCOLOR", OleDbType.Char).Value = this.SetDBNull(data.Bkcolor);
            dbcon.Parameters.Add("ICON_SETTING", OleDbType.VarChar).Value = this.SetDBNull(data.IconSetting);
            // SiteId and ModuleId are bound last because their markers are last in the WHERE
            // clause.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value =
                data.SiteId;
            dbcon.Parameters.Add("MODULE_ID", OleDbType.Integer).Value =
                data.ModuleId;
            // The returned count tells whether exactly one category-link row matched the site and
            // module.
            int ret = dac.Update(dbcon);

            // False covers both a missing row (count 0) and duplicated keys (count 2 or more), and
            // the caller cannot tell the two apart from the bool.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【商品リスト表示設定マスタ】更新処理
        /// </summary>
        public virtual bool UpdateDtModuleItemList(DtModuleItemListData data)
        {
            // Uses the same column list and binding order as UpdateDtModuleCategoryLink, but
            // targets DT_MODULE_ITEM_LIST. The two methods share no code, so a column change in
            // one table has to be made here on its own.
            string sql =
                " UPDATE " +
                " DT_MODULE_ITEM_LIST " +
                " SET " +
                " FONT_KIND = ?, " +
                " SIZE_KIND = ?, " +
                " CHAR_COLOR = ?, " +
                " BKCOLOR = ?, " +
                " ICON_SETTING = ? " +
                " WHERE " +
                "SITE_ID = ? " +
                 "AND " +
                "MODULE_ID = ? " +
                "";
            // A new command per call, so parameters from earlier calls never carry over.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // Five style values in SET order, each mapped to NULL when it holds the type's
            // sentinel.
            dbcon.Parameters.Add("FONT_KIND", OleDbType.VarChar).Value = this.SetDBNull(data.FontKind);
            dbcon.Parameters.Add("SIZE_KIND", OleDbType.Char).Value = this.SetDBNull(data.SizeKind);
            dbcon.Parameters.Add("CHAR_COLOR", OleDbType.Char).Value = this.SetDBNull(data.CharColor);
            dbcon.Parameters.Add("BKCOLOR", OleDbType.Char).Value = this.SetDBNull(data.Bkcolor);
            dbcon.Parameters.Add("ICON_SETTING", OleDbType.VarChar).Value = this.SetDBNull(data.IconSetting);
            // SITE_ID then MODULE_ID, matching the order of the two WHERE markers.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value =
                data.SiteId;
            dbcon.Parameters.Add("MODULE_ID", OleDbType.Integer).Value =
                data.ModuleId;
            // The row count comes back from the shared accessor set by SetDataAccess.
            int ret = dac.Update(dbcon);

            // Success requires that exactly one item-list row matched. Zero or several matches
            // give false, after any matched rows have already been written.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【モジュールページ情報マスタ】更新処理
        /// </summary>
        public virtual bool UpdateDtModulePageLink(DtModulePageLinkData data)
        {
            // Has ten markers: eight SET values, then the two keys. Worked mapping: marker 1 gets
            // DISP_SETTING, marker 8 gets SECOND_ICON_SET, marker 9 gets SITE_ID and marker 10
            // gets MODULE_ID.
            string sql =
                " UPDATE " +
                " DT_MODULE_PAGE_LINK " +
                " SET " +
                " DISP_SETTING = ?, " +
                " FONT_KIND = ?, " +
                " SIZE_KIND = ?, " +
                " CHAR_COLOR = ?, " +
                " BKCOLOR = ?, " +
                " CATEGORY_ICON = ?, " +
                " FIRST_ICON_SET = ?, " +
                " SECOND_ICON_SET = ? " +
                " WHERE " +
                "SITE_ID = ? " +
                 "AND " +
                "MODULE_ID = ? " +
                "";
            // A command without parameters; the ten Add calls below fill the markers in turn.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // DISP_SETTING comes first in both the SET list and the Add sequence, ahead of the
            // style columns that the other module tables share.
            dbcon.Parameters.Add("DISP_SETTING", OleDbType.Char).Value = this.SetDBNull(data.DispSetting);
            dbcon.Parameters.Add("FONT_KIND", OleDbType.VarChar).Value = this.SetDBNull(data.FontKind);
            dbcon.Parameters.Add("SIZE_KIND", OleDbType.Char).Value = this.SetDBNull(data.SizeKind);
            dbcon.Parameters.Add("CHAR_COLOR", OleDbType.Char).Value = this.SetDBNull(data.CharColor);
            dbcon.Parameters.Add("BKCOLOR", OleDbType.Char).Value = this.SetDBNull(data.Bkcolor);
            // CATEGORY_ICON, FIRST_ICON_SET and SECOND_ICON_SET are bound as VarChar. Each one
            // that holds the sentinel is cleared to NULL on every call, so a caller that only
            // means to change one field must still fill the others.
            dbcon.Parameters.Add("CATEGORY_ICON", OleDbType.VarChar).Value = this.SetDBNull(data.CategoryIcon);
            dbcon.Parameters.Add("FIRST_ICON_SET", OleDbType.VarChar).Value = this.SetDBNull(data.FirstIconSet);
            dbcon.Parameters.Add("SECOND_ICON_SET", OleDbType.VarChar).Value = this.SetDBNull(data.SecondIconSet);
            // Keys are bound raw, after all eight SET values.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value =
                data.SiteId;
            dbcon.Parameters.Add("MODULE_ID", OleDbType.Integer).Value =
                data.ModuleId;
            // One call to the shared accessor per update.
            int ret = dac.Update(dbcon);

            // Returns false unless exactly one page-link row matched the site and module.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【ピックアップ商品マスタ】更新処理
        /// </summary>
        public virtual bool UpdateDtModulePickupItem(DtModulePickupItemData data)
        {
            // Changes only CMD_BASIC_ID and DISP_FORM, and finds the row by site and module.
            // InsertDtModulePickupItem writes rows with these same keys. If more than one pickup
            // row is inserted for one site and module, this update touches all of them and returns
            // false.
            string sql =
                " UPDATE " +
                " DT_MODULE_PICKUP_ITEM " +
                " SET " +
                " CMD_BASIC_ID = ?, " +
                " DISP_FORM = ? " +
                " WHERE " +
                "SITE_ID = ? " +
                 "AND " +
                "MODULE_ID = ? " +
                "";
            // The command carries four parameters for four markers.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // CMD_BASIC_ID is bound as OleDbType.Char, unlike SITE_ID and MODULE_ID, which are
            // Integer. Every method in this class binds it as Char.
            dbcon.Parameters.Add("CMD_BASIC_ID", OleDbType.Char).Value = this.SetDBNull(data.CmdBasicId);
            dbcon.Parameters.Add("DISP_FORM", OleDbType.Char).Value = this.SetDBNull(data.DispForm);
            // The raw SiteId and ModuleId pick the row and never become NULL.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value =
                data.SiteId;
            dbcon.Parameters.Add("MODULE_ID", OleDbType.Integer).Value =
                data.ModuleId;
            // The count read back is the number of pickup rows changed.
            int ret = dac.Update(dbcon);

            // One changed row is success; anything else is false.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【モジュールプロフィールマスタ】更新処理
        /// </summary>
        public virtual bool UpdateDtModuleProfile(DtModuleProfileData data)
        {
            // Has nine markers: seven SET columns, then SITE_ID and MODULE_ID. PAGE_ID appears
            // here as an updated value, not as part of the key.
            string sql =
                " UPDATE " +
                " DT_MODULE_PROFILE " +
                " SET " +
                " FONT_KIND = ?, " +
                " SIZE_KIND = ?, " +
                " CHAR_COLOR = ?, " +
                " BKCOLOR = ?, " +
                " IMAGE_SETTING = ?, " +
                " PAGE_ID = ?, " +
                " VIEW_COMMENT = ? " +
                " WHERE " +
                "SITE_ID = ? " +
                 "AND " +
                "MODULE_ID = ? " +
                "";
            // A fresh command for the nine profile parameters.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // Style values are bound in the same order as in the other module update methods:
            // FONT_KIND, SIZE_KIND, CHAR_COLOR, BKCOLOR.
            dbcon.Parameters.Add("FONT_KIND", OleDbType.VarChar).Value = this.SetDBNull(data.FontKind);
            dbcon.Parameters.Add("SIZE_KIND", OleDbType.Char).Value = this.SetDBNull(data.SizeKind);
            dbcon.Parameters.Add("CHAR_COLOR", OleDbType.Char).Value = this.SetDBNull(data.CharColor);
            dbcon.Parameters.Add("BKCOLOR", OleDbType.Char).Value = this.SetDBNull(data.Bkcolor);
            dbcon.Parameters.Add("IMAGE_SETTING", OleDbType.VarChar).Value = this.SetDBNull(data.ImageSetting);
            // PAGE_ID goes through SetDBNull, so a PageId at the int sentinel stores NULL in
            // PAGE_ID. The row is still chosen by SITE_ID and MODULE_ID.
            dbcon.Parameters.Add("PAGE_ID", OleDbType.Integer).Value = this.SetDBNull(data.PageId);
            // VIEW_COMMENT is the last SET marker, so it must be the last value added before the
            // keys.
            dbcon.Parameters.Add("VIEW_COMMENT", OleDbType.VarChar).Value = this.SetDBNull(data.ViewComment);
            // Key values, bound without sentinel mapping.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value =
                data.SiteId;
            dbcon.Parameters.Add("MODULE_ID", OleDbType.Integer).Value =
                data.ModuleId;
            // Executes the profile update through the shared accessor.
            int ret = dac.Update(dbcon);

            // Returns false when no profile row or more than one matched.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【画像スライドショー】更新処理
        /// </summary>
        public virtual bool UpdateDtModuleSlideshow(DtModuleSlideshowData data)
        {
            // Has twelve markers: SHOW_TITLE, CHANGE_INTERVAL, then IMAGE_PATH1 to IMAGE_PATH8,
            // and the two keys. All eight path columns are written on every call. A path property
            // left at the string sentinel clears that slot to NULL instead of keeping the stored
            // value.
            string sql =
                " UPDATE " +
                " DT_MODULE_SLIDESHOW " +
                " SET " +
                " SHOW_TITLE = ?, " +
                " CHANGE_INTERVAL = ?, " +
                " IMAGE_PATH1 = ?, " +
                " IMAGE_PATH2 = ?, " +
                " IMAGE_PATH3 = ?, " +
                " IMAGE_PATH4 = ?, " +
                " IMAGE_PATH5 = ?, " +
                " IMAGE_PATH6 = ?, " +
                " IMAGE_PATH7 = ?, " +
                " IMAGE_PATH8 = ? " +
                " WHERE " +
                "SITE_ID = ? " +
                 "AND " +
                "MODULE_ID = ? " +
                "";
            // The command holds the slideshow statement; the next twelve Add calls bind it.
            OleDbCommand dbcon = new OleDbCommand(sql);
            dbcon.Parameters.Add("SHOW_TITLE", OleDbType.VarChar).Value = this.SetDBNull(data.ShowTitle);
            // CHANGE_INTERVAL is bound as Integer. The int sentinel becomes NULL, and any other
            // number is stored without a range check.
            dbcon.Parameters.Add("CHANGE_INTERVAL", OleDbType.Integer).Value = this.SetDBNull(data.ChangeInterval);
            // The eight path parameters follow the column order 1 to 8. Moving one would put a
            // path in the wrong slot without any error.
            dbcon.Parameters.Add("IMAGE_PATH1", OleDbType.VarChar).Value = this.SetDBNull(data.ImagePath1);
            dbcon.Parameters.Add("IMAGE_PATH2", OleDbType.VarChar).Value = this.SetDBNull(data.ImagePath2);
            dbcon.Parameters.Add("IMAGE_PATH3", OleDbType.VarChar).Value = this.SetDBNull(data.ImagePath3);
            dbcon.Parameters.Add("IMAGE_PATH4", OleDbType.VarChar).Value = this.SetDBNull(data.ImagePath4);
            dbcon.Parameters.Add("IMAGE_PATH5", OleDbType.VarChar).Value = this.SetDBNull(data.ImagePath5);
            dbcon.Parameters.Add("IMAGE_PATH6", OleDbType.VarChar).Value = this.SetDBNull(data.ImagePath6);
            dbcon.Parameters.Add("IMAGE_PATH7", OleDbType.VarChar).Value = this.SetDBNull(data.ImagePath7);
            dbcon.Parameters.Add("IMAGE_PATH8", OleDbType.VarChar).Value = this.SetDBNull(data.ImagePath8);
            // The keys follow the last image path, matching the WHERE markers.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value =
                data.SiteId;
            dbcon.Parameters.Add("MODULE_ID", OleDbType.Integer).Value =
                data.ModuleId;
            // Runs the update and takes the changed-row count.
            int ret = dac.Update(dbcon);

            // Exactly one slideshow row must match for true.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【モジュールユーザー認証マスタ】更新処理
        /// </summary>
        public virtual bool UpdateDtModuleUserAuth(DtModuleUserAuthData data)
        {
            // Has eight markers: TITLE, four style columns and BKGRND_IMG_PATH, then the two keys.
            string sql =
                " UPDATE " +
                " DT_MODULE_USER_AUTH " +
                " SET " +
                " TITLE = ?, " +
                " FONT_KIND = ?, " +
                " SIZE_KIND = ?, " +
                " CHAR_COLOR = ?, " +
                " BKCOLOR = ?, " +
                " BKGRND_IMG_PATH = ? " +
                " WHERE " +
                "SITE_ID = ? " +
                 "AND " +
                "MODULE_ID = ? " +
                "";
            // The command for the user-auth module row.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // TITLE is first here, ahead of the shared style columns, so its Add must stay first.
            dbcon.Parameters.Add("TITLE", OleDbType.VarChar).Value = this.SetDBNull(data.Title);
            dbcon.Parameters.Add("FONT_KIND", OleDbType.VarChar).Value = this.SetDBNull(data.FontKind);
            dbcon.Parameters.Add("SIZE_KIND", OleDbType.Char).Value = this.SetDBNull(data.SizeKind);
            dbcon.Parameters.Add("CHAR_COLOR", OleDbType.Char).Value = this.SetDBNull(data.CharColor);
            dbcon.Parameters.Add("BKCOLOR", OleDbType.Char).Value = this.SetDBNull(data.Bkcolor);
            // The background image path is the last SET value; the sentinel maps to NULL.
            dbcon.Parameters.Add("BKGRND_IMG_PATH", OleDbType.VarChar).Value = this.SetDBNull(data.BkgrndImgPath);
            // SiteId and ModuleId close the parameter list.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value =
                data.SiteId;
            dbcon.Parameters.Add("MODULE_ID", OleDbType.Integer).Value =
                data.ModuleId;
            // Sends the user-auth update through the accessor.
            int ret = dac.Update(dbcon);

            // A count of 1 is the only success.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【共通サイトレイアウト情報マスタ】更新処理
        /// </summary>
        public virtual bool UpdateDtLayoutWMenu(DtLayoutWMenuData data)
        {
            // Unlike the module updates, the WHERE clause holds only SITE_ID, giving nine markers:
            // eight SET values, then the site id. The exactly-one-row check therefore also
            // requires DT_LAYOUT_WMENU to hold a single row for the site.
            string sql =
                " UPDATE " +
                " DT_LAYOUT_WMENU " +
                " SET " +
                " SET_MODE = ?, " +
                " BKCOLOR = ?, " +
                " PAGE_LINK_AHEAD1 = ?, " +
                " PAGE_LINK_AHEAD2 = ?, " +
                " PAGE_LINK_AHEAD3 = ?, " +
                " PAGE_LINK_AHEAD4 = ?, " +
                " PAGE_LINK_AHEAD5 = ?, " +
                " FREE_SET_CONTENT = ? " +
                " WHERE " +
                "SITE_ID = ? " +
                "";
            // The command for the site-wide menu row.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // SET_MODE and BKCOLOR are Char values, bound in SET order.
            dbcon.Parameters.Add("SET_MODE", OleDbType.Char).Value = this.SetDBNull(data.SetMode);
            dbcon.Parameters.Add("BKCOLOR", OleDbType.Char).Value = this.SetDBNull(data.Bkcolor);
            // The five PAGE_LINK_AHEAD values are Integer parameters. Each one at the int sentinel
            // becomes NULL, so unused link slots are stored empty.
            dbcon.Parameters.Add("PAGE_LINK_AHEAD1", OleDbType.Integer).Value = this.SetDBNull(data.PageLinkAhead1);
            dbcon.Parameters.Add("PAGE_LINK_AHEAD2", OleDbType.Integer).Value = this.SetDBNull(data.PageLinkAhead2);
            dbcon.Parameters.Add("PAGE_LINK_AHEAD3", OleDbType.Integer).Value = this.SetDBNull(data.PageLinkAhead3);
            dbcon.Parameters.Add("PAGE_LINK_AHEAD4", OleDbType.Integer).Value = this.SetDBNull(data.PageLinkAhead4);
            dbcon.Parameters.Add("PAGE_LINK_AHEAD5", OleDbType.Integer).Value = this.SetDBNull(data.PageLinkAhead5);
            // FREE_SET_CONTENT is bound as VarChar with no size set, so the provider takes the
            // length from the string.
            dbcon.Parameters.Add("FREE_SET_CONTENT", OleDbType.VarChar).Value = this.SetDBNull(data.FreeSetContent);
            // Only one key parameter is added, which keeps the nine parameters in step with the
            // nine markers.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value =
                data.SiteId;
            // The count reflects every row for this site that matched.
            int ret = dac.Update(dbcon);

            // Zero rows, or several rows for the same site, both give false.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【スタイルシート情報マスタ】更新処理
        /// </summary>
        public virtual bool UpdateDtStyleSheet(DtStyleSheetData data)
        {
            // Has two markers: the new stylesheet text, then the site id. The whole STYLE_SHEET
            // value is replaced in one statement.
            string sql =
                " UPDATE " +
                " DT_STYLE_SHEET " +
                " SET " +
                " STYLE_SHEET = ? " +
                " WHERE " +
                "SITE_ID = ? " +
                "";
            // The command carries just two parameters.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // A StyleSheet equal to the string sentinel stores NULL; any other text is written as
            // given.
            dbcon.Parameters.Add("STYLE_SHEET", OleDbType.VarChar).Value = this.SetDBNull(data.StyleSheet);
            // SITE_ID is the only key and is bound raw.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value =
                data.SiteId;
            // Executes the stylesheet update.
            int ret = dac.Update(dbcon);

            // Returns false unless the site has exactly one stylesheet row.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【商品カテゴリマスタ】更新処理
        /// </summary>
        public virtual bool UpdateDtItemCategory(DtItemCategoryData data)
        {
            // Changes only the category name. The row key is SITE_ID with CMD_CATEGORY_ID, not a
            // module id.
            string sql =
                " UPDATE " +
                " DT_ITEM_CATEGORY " +
                " SET " +
                " CMD_CATEGORY_NAME = ? " +
                " WHERE " +
                "SITE_ID = ? " +
                 "AND " +
                "CMD_CATEGORY_ID = ? " +
                "";
            // The command for one category row.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // The only SET value; the sentinel maps to NULL.
            dbcon.Parameters.Add("CMD_CATEGORY_NAME", OleDbType.VarChar).Value = this.SetDBNull(data.CmdCategoryName);
            // SITE_ID then CMD_CATEGORY_ID, as in the WHERE clause; both are bound raw.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value =
                data.SiteId;
            dbcon.Parameters.Add("CMD_CATEGORY_ID", OleDbType.Integer).Value =
                data.CmdCategoryId;
            // Runs the category rename.
            int ret = dac.Update(dbcon);

            // True only when exactly one category row matched the pair.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【自由項目マスタ】更新処理
        /// </summary>
        public virtual bool UpdateDtItemFree(DtItemFreeData data)
        {
            // Renames one free item, identified by SITE_ID and ARBITRARY_ITEM_ID.
            string sql =
                " UPDATE " +
                " DT_ITEM_FREE " +
                " SET " +
                " ARBITRARY_ITEM_NAME = ? " +
                " WHERE " +
                "SITE_ID = ? " +
                 "AND " +
                "ARBITRARY_ITEM_ID = ? " +
                "";
            // The command for the free-item row.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // The new name is the first marker, with the sentinel mapped to NULL.
            dbcon.Parameters.Add("ARBITRARY_ITEM_NAME", OleDbType.VarChar).Value = this.SetDBNull(data.ArbitraryItemName);
            // SITE_ID then ARBITRARY_ITEM_ID, as in the WHERE clause.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value =
                data.SiteId;
            dbcon.Parameters.Add("ARBITRARY_ITEM_ID", OleDbType.Integer).Value =
                data.ArbitraryItemId;
            // Executes the rename.
            int ret = dac.Update(dbcon);

            // Zero or several matching free-item rows give false.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【商品グループマスタ】更新処理
        /// </summary>
        public virtual bool UpdateDtItemGroup(DtItemGroupData data)
        {
            // Updates a group's name and category. CMD_CATEGORY_ID is a SET value here, whereas
            // UpdateDtItemCategory uses it as a raw key.
            string sql =
                " UPDATE " +
                " DT_ITEM_GROUP " +
                " SET " +
                " PRODUCT_GRP_NAME = ?, " +
                " CMD_CATEGORY_ID = ? " +
                " WHERE " +
                "SITE_ID = ? " +
                 "AND " +
                "PRODUCT_GRP_ID = ? " +
                "";
            // The command holds four markers: two SET values, then two keys.
            OleDbCommand dbcon = new OleDbCommand(sql);
            dbcon.Parameters.Add("PRODUCT_GRP_NAME", OleDbType.VarChar).Value = this.SetDBNull(data.ProductGrpName);
            // CMD_CATEGORY_ID goes through SetDBNull, so a category id at the int sentinel writes
            // NULL into the group row.
            dbcon.Parameters.Add("CMD_CATEGORY_ID", OleDbType.Integer).Value = this.SetDBNull(data.CmdCategoryId);
            // The keys SITE_ID and PRODUCT_GRP_ID are bound raw, in WHERE order.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value =
                data.SiteId;
            dbcon.Parameters.Add("PRODUCT_GRP_ID", OleDbType.Integer).Value =
                data.ProductGrpId;
            // Executes the group update.
            int ret = dac.Update(dbcon);

            // True only for exactly one matched group row.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【ピックアップ商品マスタ】登録処理
        /// </summary>
        public virtual bool InsertDtModulePickupItem(DtModulePickupItemData data)
        {
            // In each INSERT, the column list and the VALUES markers pair up by position, and the
            // Add calls must follow the column list. Here SITE_ID, MODULE_ID, CMD_BASIC_ID and
            // DISP_FORM map to markers 1 to 4.
            string sql =
                " INSERT INTO " +
                " DT_MODULE_PICKUP_ITEM " +
                " ( " +
                " SITE_ID, " +
                " MODULE_ID, " +
                " CMD_BASIC_ID, " +
                " DISP_FORM " +
                " ) " +
                " VALUES " +
                " ( " +
                " ?, " +
                "?, " +
                "?, " +
                "? " +
                " ) " +
                "";
            // A fresh command for the new pickup row.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // Unlike in the updates, the key columns also go through SetDBNull, so a sentinel
            // SiteId or ModuleId is sent as NULL. Whether such a row is accepted depends on the
            // table's constraints.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value = this.SetDBNull(data.SiteId);
            dbcon.Parameters.Add("MODULE_ID", OleDbType.Integer).Value = this.SetDBNull(data.ModuleId);
            // CMD_BASIC_ID is a Char value, with DISP_FORM following it as marker 4.
            dbcon.Parameters.Add("CMD_BASIC_ID", OleDbType.Char).Value = this.SetDBNull(data.CmdBasicId);
            dbcon.Parameters.Add("DISP_FORM", OleDbType.Char).Value = this.SetDBNull(data.DispForm);
            // A single-row INSERT ... VALUES affects at most one row, so the check below returns
            // false only for a count of 0 or less. Errors raised inside dac.Update are not caught
            // here.
            int ret = dac.Update(dbcon);

            // Any count other than 1 reports failure.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【モジュール自由項目保持マスタ】登録処理
        /// </summary>
        public virtual bool InsertDtModuleFree(DtModuleFreeData data)
        {
            // Inserts one free-module row with three columns: SITE_ID, MODULE_ID and HTML, bound
            // in that order.
            string sql =
                " INSERT INTO " +
                " DT_MODULE_FREE " +
                " ( " +
                " SITE_ID, " +
                " MODULE_ID, " +
                " HTML " +
                " ) " +
                " VALUES " +
                " ( " +
                " ?, " +
                "?, " +
                "? " +
                " ) " +
                "";
            // The command for the three-column insert.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // Key values are mapped through SetDBNull like the other values.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value = this.SetDBNull(data.SiteId);
            dbcon.Parameters.Add("MODULE_ID", OleDbType.Integer).Value = this.SetDBNull(data.ModuleId);
            // HTML is bound as VarChar with no size set, so the provider takes the length from the
            // string.
            dbcon.Parameters.Add("HTML", OleDbType.VarChar).Value = this.SetDBNull(data.Html);
            // Executes the insert.
            int ret = dac.Update(dbcon);

            // True only when one row was written.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【ページ情報マスタ】登録処理
        /// </summary>
        public virtual bool InsertDtPage(DtPageData data)
        {
            // Inserts one page row of 21 columns with 21 markers. Each of the 21 Add calls below
            // must sit at the same position as its column in this list.
            string sql =
                " INSERT INTO " +
                " DT_PAGE " +
                " ( " +
                " SITE_ID, " +
                " PAGE_ID, " +
                " PAGE_NAME, " +
                " PAGE_KIND, " +
                " URL1, " +
                " TREE_ADDR, " +
                " OPENING_FLG, " +
                " SITE_INFO_INHERIT_FLG, " +
                " TITLE, " +
                " OUTLINE_OF_PAGE, " +
                " KEYWORD1, " +
                " KEYWORD2, " +
                " KEYWORD3, " +
                " KEYWORD4, " +
                " KEYWORD5, " +
                " KEYWORD6, " +
                " KEYWORD7, " +
                " KEYWORD8, " +
                " KEYWORD9, " +
                " KEYWORD10, " +
                " ATTESTATION_FLG " +
                " ) " +
                " VALUES " +
                " ( " +
                " ?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "? " +
                " ) " +
                "";
            // The command for the page insert.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // SITE_ID and PAGE_ID together identify the page. Both go through SetDBNull, so a
            // sentinel id is sent as NULL.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value = this.SetDBNull(data.SiteId);
            dbcon.Parameters.Add("PAGE_ID", OleDbType.Integer).Value = this.SetDBNull(data.PageId);
            dbcon.Parameters.Add("PAGE_NAME", OleDbType.VarChar).Value = this.SetDBNull(data.PageName);
            dbcon.Parameters.Add("PAGE_KIND", OleDbType.Integer).Value = this.SetDBNull(data.PageKind);
            dbcon.Parameters.Add("URL1", OleDbType.VarChar).Value = this.SetDBNull(data.Url1);
            // TREE_ADDR is a Char value, between the URL and the flags.
            dbcon.Parameters.Add("TREE_ADDR", OleDbType.Char).Value = this.SetDBNull(data.TreeAddr);
            // OPENING_FLG, SITE_INFO_INHERIT_FLG and ATTESTATION_FLG are bound as Boolean. The
            // bool overload of SetDBNull never returns DBNull, so a bool value always stores true
            // or false.
            dbcon.Parameters.Add("OPENING_FLG", OleDbType.Boolean).Value = this.SetDBNull(data.OpeningFlg);
            dbcon.Parameters.Add("SITE_INFO_INHERIT_FLG", OleDbType.Boolean).Value = this.SetDBNull(data.SiteInfoInheritFlg);
            dbcon.Parameters.Add("TITLE", OleDbType.VarChar).Value = this.SetDBNull(data.Title);
            dbcon.Parameters.Add("OUTLINE_OF_PAGE", OleDbType.VarChar).Value = this.SetDBNull(data.OutlineOfPage);
            // KEYWORD1 to KEYWORD10 are ten separate columns. Each keyword left at the string
            // sentinel is stored as NULL.
            dbcon.Parameters.Add("KEYWORD1", OleDbType.VarChar).Value = this.SetDBNull(data.Keyword1);
            dbcon.Parameters.Add("KEYWORD2", OleDbType.VarChar).Value = this.SetDBNull(data.Keyword2);
            dbcon.Parameters.Add("KEYWORD3", OleDbType.VarChar).Value = this.SetDBNull(data.Keyword3);
            dbcon.Parameters.Add("KEYWORD4", OleDbType.VarChar).Value = this.SetDBNull(data.Keyword4);
            dbcon.Parameters.Add("KEYWORD5", OleDbType.VarChar).Value = this.SetDBNull(data.Keyword5);
            dbcon.Parameters.Add("KEYWORD6", OleDbType.VarChar).Value = this.SetDBNull(data.Keyword6);
            dbcon.Parameters.Add("KEYWORD7", OleDbType.VarChar).Value = this.SetDBNull(data.Keyword7);
            dbcon.Parameters.Add("KEYWORD8", OleDbType.VarChar).Value = this.SetDBNull(data.Keyword8);
            dbcon.Parameters.Add("KEYWORD9", OleDbType.VarChar).Value = this.SetDBNull(data.Keyword9);
            dbcon.Parameters.Add("KEYWORD10", OleDbType.VarChar).Value = this.SetDBNull(data.Keyword10);
            // ATTESTATION_FLG is the 21st and last marker.
            dbcon.Parameters.Add("ATTESTATION_FLG", OleDbType.Boolean).Value = this.SetDBNull(data.AttestationFlg);
            // Executes the page insert.
            int ret = dac.Update(dbcon);

            // Returns true only for one written row.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【自由ページ情報マスタ】登録処理
        /// </summary>
        public virtual bool InsertDtPageFree(DtPageFreeData data)
        {
            // Inserts the free-page settings: seven columns, with SITE_ID and PAGE_ID first.
            string sql =
                " INSERT INTO " +
                " DT_PAGE_FREE " +
                " ( " +
                " SITE_ID, " +
                " PAGE_ID, " +
                " BKCOLOR, " +
                " BKGRND_IMG_PATH, " +
                " DIS_NUM_PAGE, " +
                " PAGE_TURNING_NEXT, " +
                " PAGE_TURNING_LAST " +
                " ) " +
                " VALUES " +
                " ( " +
                " ?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "? " +
                " ) " +
                "";
            // The command for the seven-column insert.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // The page keys come first, matching the column list.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value = this.SetDBNull(data.SiteId);
            dbcon.Parameters.Add("PAGE_ID", OleDbType.Integer).Value = this.SetDBNull(data.PageId);
            // BKCOLOR is Char; BKGRND_IMG_PATH is VarChar.
            dbcon.Parameters.Add("BKCOLOR", OleDbType.Char).Value = this.SetDBNull(data.Bkcolor);
            dbcon.Parameters.Add("BKGRND_IMG_PATH", OleDbType.VarChar).Value = this.SetDBNull(data.BkgrndImgPath);
            // DIS_NUM_PAGE is Integer; the int sentinel becomes NULL.
            dbcon.Parameters.Add("DIS_NUM_PAGE", OleDbType.Integer).Value = this.SetDBNull(data.DisNumPage);
            // The two paging texts are the last two markers.
            dbcon.Parameters.Add("PAGE_TURNING_NEXT", OleDbType.VarChar).Value = this.SetDBNull(data.PageTurningNext);
            dbcon.Parameters.Add("PAGE_TURNING_LAST", OleDbType.VarChar).Value = this.SetDBNull(data.PageTurningLast);
            // Executes the free-page insert.
            int ret = dac.Update(dbcon);

            // Any count but 1 returns false.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【サイト問い合わせページ情報マスタ】登録処理
        /// </summary>
        public virtual bool InsertDtPageInquiry(DtPageInquiryData data)
        {
            // Inserts one inquiry page row of twelve columns. RECIEVE_MAIL is spelled that way in
            // the SQL and in the property name. The SQL text is what must match the table, because
            // OLE DB ignores the parameter names passed to Add when binding ? markers.
            string sql =
                " INSERT INTO " +
                " DT_PAGE_INQUIRY " +
                " ( " +
                " SITE_ID, " +
                " PAGE_ID, " +
                " BKCOLOR, " +
                " BKGRND_IMG_PATH, " +
                " INQUIRY, " +
                " INQUIRY_ACKNOWLEDGE, " +
                " INQUIRY_CANCEL, " +
                " RECIEVE_MAIL, " +
                " MAIL_SUBJECT, " +
                " MAIL_HEADER, " +
                " MAIL_FOOTER, " +
                " COMMENT1 " +
                " ) " +
                " VALUES " +
                " ( " +
                " ?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "? " +
                " ) " +
                "";
            // The command for the inquiry page insert.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // The page keys come first, mapped through SetDBNull.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value = this.SetDBNull(data.SiteId);
            dbcon.Parameters.Add("PAGE_ID", OleDbType.Integer).Value = this.SetDBNull(data.PageId);
            dbcon.Parameters.Add("BKCOLOR", OleDbType.Char).Value = this.SetDBNull(data.Bkcolor);
            dbcon.Parameters.Add("BKGRND_IMG_PATH", OleDbType.VarChar).Value = this.SetDBNull(data.BkgrndImgPath);
            // INQUIRY, INQUIRY_ACKNOWLEDGE and INQUIRY_CANCEL are VarChar texts, in column order.
            dbcon.Parameters.Add("INQUIRY", OleDbType.VarChar).Value = this.SetDBNull(data.Inquiry);
            dbcon.Parameters.Add("INQUIRY_ACKNOWLEDGE", OleDbType.VarChar).Value = this.SetDBNull(data.InquiryAcknowledge);
            dbcon.Parameters.Add("INQUIRY_CANCEL", OleDbType.VarChar).Value = this.SetDBNull(data.InquiryCancel);
            // The mail settings follow: recipient, subject, header and footer.
            dbcon.Parameters.Add("RECIEVE_MAIL", OleDbType.VarChar).Value = this.SetDBNull(data.RecieveMail);
            dbcon.Parameters.Add("MAIL_SUBJECT", OleDbType.VarChar).Value = this.SetDBNull(data.MailSubject);
            dbcon.Parameters.Add("MAIL_HEADER", OleDbType.VarChar).Value = this.SetDBNull(data.MailHeader);
            dbcon.Parameters.Add("MAIL_FOOTER", OleDbType.VarChar).Value = this.SetDBNull(data.MailFooter);
            // COMMENT1 is the twelfth and last marker.
            dbcon.Parameters.Add("COMMENT1", OleDbType.VarChar).Value = this.SetDBNull(data.Comment1);
            // Executes the inquiry page insert.
            int ret = dac.Update(dbcon);

            // Returns false unless exactly one row was written.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【商品問い合わせ共通情報マスタ】登録処理
        /// </summary>
        public virtual bool InsertDtPageItemInquiry(DtPageItemInquiryData data)
        {
            // Inserts 16 columns. The first eleven match InsertDtPageItemSale in name and order;
            // RECIEVE_MAIL, MAIL_SUBJECT, MAIL_HEADER, MAIL_FOOTER and COMMENT1 follow.
            string sql =
                " INSERT INTO " +
                " DT_PAGE_ITEM_INQUIRY " +
                " ( " +
                " SITE_ID, " +
                " PAGE_ID, " +
                " PAGE_BGCOLOR, " +
                " PAGE_BACKGROUND_FILE, " +
                " COM_NUM_PAGE, " +
                " CMD_ITEM_FRM_THICK, " +
                " CMD_ITEM_FRM_CLR, " +
                " BKCOLOR_BRAND_NAME, " +
                " BKCOLOR_CMD_ITEM_FRM, " +
                " PAGE_TURNING_NEXT, " +
                " PAGE_TURNING_LAST, " +
                " RECIEVE_MAIL, " +
                " MAIL_SUBJECT, " +
                " MAIL_HEADER, " +
                " MAIL_FOOTER, " +
                " COMMENT1 " +
                " ) " +
                " VALUES " +
                " ( " +
                " ?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "? " +
                " ) " +
                "";
            // The command for the 16-marker insert.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // Page keys in marker positions 1 and 2.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value = this.SetDBNull(data.SiteId);
            dbcon.Parameters.Add("PAGE_ID", OleDbType.Integer).Value = this.SetDBNull(data.PageId);
            // PAGE_BGCOLOR is Char, and PAGE_BACKGROUND_FILE is VarChar.
            dbcon.Parameters.Add("PAGE_BGCOLOR", OleDbType.Char).Value = this.SetDBNull(data.PageBgcolor);
            dbcon.Parameters.Add("PAGE_BACKGROUND_FILE", OleDbType.VarChar).Value = this.SetDBNull(data.PageBackgroundFile);
            // COM_NUM_PAGE and CMD_ITEM_FRM_THICK are Integer, with the int sentinel mapped to
            // NULL.
            dbcon.Parameters.Add("COM_NUM_PAGE", OleDbType.Integer).Value = this.SetDBNull(data.ComNumPage);
            dbcon.Parameters.Add("CMD_ITEM_FRM_THICK", OleDbType.Integer).Value = this.SetDBNull(data.CmdItemFrmThick);
            // The frame colour and the two background colours are Char values.
            dbcon.Parameters.Add("CMD_ITEM_FRM_CLR", OleDbType.Char).Value = this.SetDBNull(data.CmdItemFrmClr);
            dbcon.Parameters.Add("BKCOLOR_BRAND_NAME", OleDbType.Char).Value = this.SetDBNull(data.BkcolorBrandName);
            dbcon.Parameters.Add("BKCOLOR_CMD_ITEM_FRM", OleDbType.Char).Value = this.SetDBNull(data.BkcolorCmdItemFrm);
            dbcon.Parameters.Add("PAGE_TURNING_NEXT", OleDbType.VarChar).Value = this.SetDBNull(data.PageTurningNext);
            dbcon.Parameters.Add("PAGE_TURNING_LAST", OleDbType.VarChar).Value = this.SetDBNull(data.PageTurningLast);
            // The five mail and comment values take markers 12 to 16.
            dbcon.Parameters.Add("RECIEVE_MAIL", OleDbType.VarChar).Value = this.SetDBNull(data.RecieveMail);
            dbcon.Parameters.Add("MAIL_SUBJECT", OleDbType.VarChar).Value = this.SetDBNull(data.MailSubject);
            dbcon.Parameters.Add("MAIL_HEADER", OleDbType.VarChar).Value = this.SetDBNull(data.MailHeader);
            dbcon.Parameters.Add("MAIL_FOOTER", OleDbType.VarChar).Value = this.SetDBNull(data.MailFooter);
            dbcon.Parameters.Add("COMMENT1", OleDbType.VarChar).Value = this.SetDBNull(data.Comment1);
            // Executes the insert.
            int ret = dac.Update(dbcon);

            // Any count other than 1 returns false.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【商品問い合わせ表示情報マスタ】登録処理
        /// </summary>
        public virtual bool InsertDtPageItemInquiryView(DtPageItemInquiryViewData data)
        {
            // Inserts 21 view columns: the page keys, NAIL_VIEW, two view flags, the header image
            // and two comments, then twelve display switches.
            string sql =
                " INSERT INTO " +
                " DT_PAGE_ITEM_INQUIRY_VIEW " +
                " ( " +
                " SITE_ID, " +
                " PAGE_ID, " +
                " NAIL_VIEW, " +
                " PAGE_VIEW, " +
                " IMG_VIEW, " +
                " HEADER_IMG, " +
                " HEADER_COMMENT, " +
                " FOOTER_COMMENT, " +
                " NAME_OF_ARTICLES, " +
                " PRICE_TAX, " +
                " SIMPLE_EXPLANATION, " +
                " EXPLANATION, " +
                " PUBLISHING_TERM, " +
                " ARBITRARY_ITEM1, " +
                " ARBITRARY_ITEM2, " +
                " ARBITRARY_ITEM3, " +
                " ARBITRARY_ITEM4, " +
                " ARBITRARY_ITEM5, " +
                " ARBITRARY_ITEM6, " +
                " ARBITRARY_ITEM7, " +
                " ARBITRARY_ITEM8 " +
                " ) " +
                " VALUES " +
                " ( " +
                " ?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "? " +
                " ) " +
                "";
            // The command for the 21-marker insert.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // The keys take markers 1 and 2.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value = this.SetDBNull(data.SiteId);
            dbcon.Parameters.Add("PAGE_ID", OleDbType.Integer).Value = this.SetDBNull(data.PageId);
            // NAIL_VIEW is bound as Integer, while PAGE_VIEW and IMG_VIEW just after it are
            // Boolean.
            dbcon.Parameters.Add("NAIL_VIEW", OleDbType.Integer).Value = this.SetDBNull(data.NailView);
            // Boolean parameters use the bool overload of SetDBNull and are never stored as NULL.
            dbcon.Parameters.Add("PAGE_VIEW", OleDbType.Boolean).Value = this.SetDBNull(data.PageView);
            dbcon.Parameters.Add("IMG_VIEW", OleDbType.Boolean).Value = this.SetDBNull(data.ImgView);
            // The header image and the comments are VarChar; the string sentinel maps to NULL.
            dbcon.Parameters.Add("HEADER_IMG", OleDbType.VarChar).Value = this.SetDBNull(data.HeaderImg);
            dbcon.Parameters.Add("HEADER_COMMENT", OleDbType.VarChar).Value = this.SetDBNull(data.HeaderComment);
            dbcon.Parameters.Add("FOOTER_COMMENT", OleDbType.VarChar).Value = this.SetDBNull(data.FooterComment);
            // NAME_OF_ARTICLES through PUBLISHING_TERM are Boolean switches in column order.
            dbcon.Parameters.Add("NAME_OF_ARTICLES", OleDbType.Boolean).Value = this.SetDBNull(data.NameOfArticles);
            dbcon.Parameters.Add("PRICE_TAX", OleDbType.Boolean).Value = this.SetDBNull(data.PriceTax);
            dbcon.Parameters.Add("SIMPLE_EXPLANATION", OleDbType.Boolean).Value = this.SetDBNull(data.SimpleExplanation);
            dbcon.Parameters.Add("EXPLANATION", OleDbType.Boolean).Value = this.SetDBNull(data.Explanation);
            dbcon.Parameters.Add("PUBLISHING_TERM", OleDbType.Boolean).Value = this.SetDBNull(data.PublishingTerm);
            // ARBITRARY_ITEM1 to ARBITRARY_ITEM8 are Boolean here, whereas InsertDtItem binds
            // columns of the same names as VarChar.
            dbcon.Parameters.Add("ARBITRARY_ITEM1", OleDbType.Boolean).Value = this.SetDBNull(data.ArbitraryItem1);
            dbcon.Parameters.Add("ARBITRARY_ITEM2", OleDbType.Boolean).Value = this.SetDBNull(data.ArbitraryItem2);
            dbcon.Parameters.Add("ARBITRARY_ITEM3", OleDbType.Boolean).Value = this.SetDBNull(data.ArbitraryItem3);
            dbcon.Parameters.Add("ARBITRARY_ITEM4", OleDbType.Boolean).Value = this.SetDBNull(data.ArbitraryItem4);
            dbcon.Parameters.Add("ARBITRARY_ITEM5", OleDbType.Boolean).Value = this.SetDBNull(data.ArbitraryItem5);
            dbcon.Parameters.Add("ARBITRARY_ITEM6", OleDbType.Boolean).Value = this.SetDBNull(data.ArbitraryItem6);
            dbcon.Parameters.Add("ARBITRARY_ITEM7", OleDbType.Boolean).Value = this.SetDBNull(data.ArbitraryItem7);
            dbcon.Parameters.Add("ARBITRARY_ITEM8", OleDbType.Boolean).Value = this.SetDBNull(data.ArbitraryItem8);
            // Executes the view insert.
            int ret = dac.Update(dbcon);

            // Any count but 1 returns false.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【商品販売共通情報マスタ】登録処理
        /// </summary>
        public virtual bool InsertDtPageItemSale(DtPageItemSaleData data)
        {
            // Inserts eleven columns, the same ones InsertDtPageItemInquiry begins with, in the
            // same order.
            string sql =
                " INSERT INTO " +
                " DT_PAGE_ITEM_SALE " +
                " ( " +
                " SITE_ID, " +
                " PAGE_ID, " +
                " PAGE_BGCOLOR, " +
                " PAGE_BACKGROUND_FILE, " +
                " COM_NUM_PAGE, " +
                " CMD_ITEM_FRM_THICK, " +
                " CMD_ITEM_FRM_CLR, " +
                " BKCOLOR_BRAND_NAME, " +
                " BKCOLOR_CMD_ITEM_FRM, " +
                " PAGE_TURNING_NEXT, " +
                " PAGE_TURNING_LAST " +
                " ) " +
                " VALUES " +
                " ( " +
                " ?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "? " +
                " ) " +
                "";
            // The command for the eleven-marker insert.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // Page keys first.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value = this.SetDBNull(data.SiteId);
            dbcon.Parameters.Add("PAGE_ID", OleDbType.Integer).Value = this.SetDBNull(data.PageId);
            // The background colour and background file.
            dbcon.Parameters.Add("PAGE_BGCOLOR", OleDbType.Char).Value = this.SetDBNull(data.PageBgcolor);
            dbcon.Parameters.Add("PAGE_BACKGROUND_FILE", OleDbType.VarChar).Value = this.SetDBNull(data.PageBackgroundFile);
            // The two Integer settings; the int sentinel becomes NULL.
            dbcon.Parameters.Add("COM_NUM_PAGE", OleDbType.Integer).Value = this.SetDBNull(data.ComNumPage);
            dbcon.Parameters.Add("CMD_ITEM_FRM_THICK", OleDbType.Integer).Value = this.SetDBNull(data.CmdItemFrmThick);
            // The three colour values, all Char.
            dbcon.Parameters.Add("CMD_ITEM_FRM_CLR", OleDbType.Char).Value = this.SetDBNull(data.CmdItemFrmClr);
            dbcon.Parameters.Add("BKCOLOR_BRAND_NAME", OleDbType.Char).Value = this.SetDBNull(data.BkcolorBrandName);
            dbcon.Parameters.Add("BKCOLOR_CMD_ITEM_FRM", OleDbType.Char).Value = this.SetDBNull(data.BkcolorCmdItemFrm);
            // The paging texts are the final two markers.
            dbcon.Parameters.Add("PAGE_TURNING_NEXT", OleDbType.VarChar).Value = this.SetDBNull(data.PageTurningNext);
            dbcon.Parameters.Add("PAGE_TURNING_LAST", OleDbType.VarChar).Value = this.SetDBNull(data.PageTurningLast);
            // Executes the insert.
            int ret = dac.Update(dbcon);

            // Returns false for any count other than 1.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【商品販売表示情報マスタ】登録処理
        /// </summary>
        public virtual bool InsertDtPageItemSaleView(DtPageItemSaleViewData data)
        {
            // Uses the same 21 columns, order and parameter types as InsertDtPageItemInquiryView,
            // but inserts into DT_PAGE_ITEM_SALE_VIEW.
            string sql =
                " INSERT INTO " +
                " DT_PAGE_ITEM_SALE_VIEW " +
                " ( " +
                " SITE_ID, " +
                " PAGE_ID, " +
                " NAIL_VIEW, " +
                " PAGE_VIEW, " +
                " IMG_VIEW, " +
                " HEADER_IMG, " +
                " HEADER_COMMENT, " +
                " FOOTER_COMMENT, " +
                " NAME_OF_ARTICLES, " +
                " PRICE_TAX, " +
                " SIMPLE_EXPLANATION, " +
                " EXPLANATION, " +
                " PUBLISHING_TERM, " +
                " ARBITRARY_ITEM1, " +
                " ARBITRARY_ITEM2, " +
                " ARBITRARY_ITEM3, " +
                " ARBITRARY_ITEM4, " +
                " ARBITRARY_ITEM5, " +
                " ARBITRARY_ITEM6, " +
                " ARBITRARY_ITEM7, " +
                " ARBITRARY_ITEM8 " +
                " ) " +
                " VALUES " +
                " ( " +
                " ?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "? " +
                " ) " +
                "";
            // The command for the sale view insert.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // Keys take markers 1 and 2.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value = this.SetDBNull(data.SiteId);
            dbcon.Parameters.Add("PAGE_ID", OleDbType.Integer).Value = this.SetDBNull(data.PageId);
            // NAIL_VIEW is Integer; the next two flags are Boolean.
            dbcon.Parameters.Add("NAIL_VIEW", OleDbType.Integer).Value = this.SetDBNull(data.NailView);
            dbcon.Parameters.Add("PAGE_VIEW", OleDbType.Boolean).Value = this.SetDBNull(data.PageView);
            dbcon.Parameters.Add("IMG_VIEW", OleDbType.Boolean).Value = this.SetDBNull(data.ImgView);
            // The header image and the two comments are VarChar.
            dbcon.Parameters.Add("HEADER_IMG", OleDbType.VarChar).Value = this.SetDBNull(data.HeaderImg);
            dbcon.Parameters.Add("HEADER_COMMENT", OleDbType.VarChar).Value = this.SetDBNull(data.HeaderComment);
            dbcon.Parameters.Add("FOOTER_COMMENT", OleDbType.VarChar).Value = this.SetDBNull(data.FooterComment);
            // The display switches are Boolean and always stored as true or false.
            dbcon.Parameters.Add("NAME_OF_ARTICLES", OleDbType.Boolean).Value = this.SetDBNull(data.NameOfArticles);
            dbcon.Parameters.Add("PRICE_TAX", OleDbType.Boolean).Value = this.SetDBNull(data.PriceTax);
            dbcon.Parameters.Add("SIMPLE_EXPLANATION", OleDbType.Boolean).Value = this.SetDBNull(data.SimpleExplanation);
            dbcon.Parameters.Add("EXPLANATION", OleDbType.Boolean).Value = this.SetDBNull(data.Explanation);
            dbcon.Parameters.Add("PUBLISHING_TERM", OleDbType.Boolean).Value = this.SetDBNull(data.PublishingTerm);
            // ARBITRARY_ITEM1 to ARBITRARY_ITEM8 are bound as Boolean, as in the inquiry view.
            dbcon.Parameters.Add("ARBITRARY_ITEM1", OleDbType.Boolean).Value = this.SetDBNull(data.ArbitraryItem1);
            dbcon.Parameters.Add("ARBITRARY_ITEM2", OleDbType.Boolean).Value = this.SetDBNull(data.ArbitraryItem2);
            dbcon.Parameters.Add("ARBITRARY_ITEM3", OleDbType.Boolean).Value = this.SetDBNull(data.ArbitraryItem3);
            dbcon.Parameters.Add("ARBITRARY_ITEM4", OleDbType.Boolean).Value = this.SetDBNull(data.ArbitraryItem4);
            dbcon.Parameters.Add("ARBITRARY_ITEM5", OleDbType.Boolean).Value = this.SetDBNull(data.ArbitraryItem5);
            dbcon.Parameters.Add("ARBITRARY_ITEM6", OleDbType.Boolean).Value = this.SetDBNull(data.ArbitraryItem6);
            dbcon.Parameters.Add("ARBITRARY_ITEM7", OleDbType.Boolean).Value = this.SetDBNull(data.ArbitraryItem7);
            dbcon.Parameters.Add("ARBITRARY_ITEM8", OleDbType.Boolean).Value = this.SetDBNull(data.ArbitraryItem8);
            // Executes the sale view insert.
            int ret = dac.Update(dbcon);

            // Any count but 1 returns false.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【外部リンクページ情報マスタ】登録処理
        /// </summary>
        public virtual bool InsertDtPageOutsideLink(DtPageOutsideLinkData data)
        {
            // Inserts an outside-link page row of four columns: keys, LINK_AHEAD and WINDOW_OPR.
            string sql =
                " INSERT INTO " +
                " DT_PAGE_OUTSIDE_LINK " +
                " ( " +
                " SITE_ID, " +
                " PAGE_ID, " +
                " LINK_AHEAD, " +
                " WINDOW_OPR " +
                " ) " +
                " VALUES " +
                " ( " +
                " ?, " +
                "?, " +
                "?, " +
                "? " +
                " ) " +
                "";
            // The command for the four-marker insert.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // Page keys, mapped through SetDBNull.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value = this.SetDBNull(data.SiteId);
            dbcon.Parameters.Add("PAGE_ID", OleDbType.Integer).Value = this.SetDBNull(data.PageId);
            // The link target is VarChar; the string sentinel becomes NULL.
            dbcon.Parameters.Add("LINK_AHEAD", OleDbType.VarChar).Value = this.SetDBNull(data.LinkAhead);
            // WINDOW_OPR is Boolean and never NULL.
            dbcon.Parameters.Add("WINDOW_OPR", OleDbType.Boolean).Value = this.SetDBNull(data.WindowOpr);
            // Executes the link insert.
            int ret = dac.Update(dbcon);

            // True only for one inserted row.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【パーツ情報マスタ】登録処理
        /// </summary>
        public virtual bool InsertDtParts(DtPartsData data)
        {
            // Inserts a parts row of seven columns. PARTS_ID comes before PAGE_ID in both the
            // column list and the Add calls.
            string sql =
                " INSERT INTO " +
                " DT_PARTS " +
                " ( " +
                " SITE_ID, " +
                " PARTS_ID, " +
                " PAGE_ID, " +
                " PARTS_NAME, " +
                " PARTS_STOCK_DISP, " +
                " MAIN_ARTICLE_DISP, " +
                " PART_DOC " +
                " ) " +
                " VALUES " +
                " ( " +
                " ?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "? " +
                " ) " +
                "";
            // The command for the parts insert.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // SITE_ID, PARTS_ID and PAGE_ID take markers 1 to 3.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value = this.SetDBNull(data.SiteId);
            dbcon.Parameters.Add("PARTS_ID", OleDbType.Integer).Value = this.SetDBNull(data.PartsId);
            dbcon.Parameters.Add("PAGE_ID", OleDbType.Integer).Value = this.SetDBNull(data.PageId);
            dbcon.Parameters.Add("PARTS_NAME", OleDbType.VarChar).Value = this.SetDBNull(data.PartsName);
            // PARTS_STOCK_DISP and MAIN_ARTICLE_DISP are Integer, with the int sentinel mapped to
            // NULL.
            dbcon.Parameters.Add("PARTS_STOCK_DISP", OleDbType.Integer).Value = this.SetDBNull(data.PartsStockDisp);
            dbcon.Parameters.Add("MAIN_ARTICLE_DISP", OleDbType.Integer).Value = this.SetDBNull(data.MainArticleDisp);
            // PART_DOC is the last marker and is bound as VarChar.
            dbcon.Parameters.Add("PART_DOC", OleDbType.VarChar).Value = this.SetDBNull(data.PartDoc);
            // Executes the parts insert.
            int ret = dac.Update(dbcon);

            // Any count other than 1 returns false.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【商品問い合わせ用パーツ情報マスタ】登録処理
        /// </summary>
        public virtual bool InsertDtPartsInquiry(DtPartsInquiryData data)
        {
            // Inserts an inquiry parts row of 13 columns, including the input settings INPUT_TYPE,
            // NUM_CHAR, NUMBER_LINES and CHOICES.
            string sql =
                " INSERT INTO " +
                " DT_PARTS_INQUIRY " +
                " ( " +
                " SITE_ID, " +
                " PARTS_ID, " +
                " PAGE_ID, " +
                " PARTS_STOCK_DISP, " +
                " MAIN_ARTICLE_DISP, " +
                " ITEM_NAME, " +
                " ICON_PATH, " +
                " INPUT_TYPE, " +
                " NUM_CHAR, " +
                " NUMBER_LINES, " +
                " CHOICES, " +
                " INDISPENSABLE_FLG, " +
                " OPENING_FLG " +
                " ) " +
                " VALUES " +
                " ( " +
                " ?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "? " +
                " ) " +
                "";
            // The command for the 13-marker insert.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // The three ids come first, in the order SITE_ID, PARTS_ID, PAGE_ID.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value = this.SetDBNull(data.SiteId);
            dbcon.Parameters.Add("PARTS_ID", OleDbType.Integer).Value = this.SetDBNull(data.PartsId);
            dbcon.Parameters.Add("PAGE_ID", OleDbType.Integer).Value = this.SetDBNull(data.PageId);
            dbcon.Parameters.Add("PARTS_STOCK_DISP", OleDbType.Integer).Value = this.SetDBNull(data.PartsStockDisp);
            dbcon.Parameters.Add("MAIN_ARTICLE_DISP", OleDbType.Integer).Value = this.SetDBNull(data.MainArticleDisp);
            // ITEM_NAME and ICON_PATH are VarChar.
            dbcon.Parameters.Add("ITEM_NAME", OleDbType.VarChar).Value = this.SetDBNull(data.ItemName);
            dbcon.Parameters.Add("ICON_PATH", OleDbType.VarChar).Value = this.SetDBNull(data.IconPath);
            // INPUT_TYPE is Char; NUM_CHAR and NUMBER_LINES are Integer and stored without range
            // checks.
            dbcon.Parameters.Add("INPUT_TYPE", OleDbType.Char).Value = this.SetDBNull(data.InputType);
            dbcon.Parameters.Add("NUM_CHAR", OleDbType.Integer).Value = this.SetDBNull(data.NumChar);
            dbcon.Parameters.Add("NUMBER_LINES", OleDbType.Integer).Value = this.SetDBNull(data.NumberLines);
            // CHOICES is a single VarChar value.
            dbcon.Parameters.Add("CHOICES", OleDbType.VarChar).Value = this.SetDBNull(data.Choices);
            // Both flags are Boolean and never stored as NULL.
            dbcon.Parameters.Add("INDISPENSABLE_FLG", OleDbType.Boolean).Value = this.SetDBNull(data.IndispensableFlg);
            dbcon.Parameters.Add("OPENING_FLG", OleDbType.Boolean).Value = this.SetDBNull(data.OpeningFlg);
            // Executes the insert.
            int ret = dac.Update(dbcon);

            // Returns false unless one row was written.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【商品パーツ情報マスタ】登録処理
        /// </summary>
        public virtual bool InsertDtPartsItem(DtPartsItemData data)
        {
            // Inserts a five-column row linking a part to CMD_BASIC_ID. InsertDtPartsItemInquiry
            // uses the same columns against another table.
            string sql =
                " INSERT INTO " +
                " DT_PARTS_ITEM " +
                " ( " +
                " SITE_ID, " +
                " PARTS_ID, " +
                " PAGE_ID, " +
                " CMD_BASIC_ID, " +
                " MAIN_ARTICLE_DISP " +
                " ) " +
                " VALUES " +
                " ( " +
                " ?, " +
                "?, " +
                "?, " +
                "?, " +
                "? " +
                " ) " +
                "";
            // The command for the five-marker insert.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // The ids in column order: site, part, page.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value = this.SetDBNull(data.SiteId);
            dbcon.Parameters.Add("PARTS_ID", OleDbType.Integer).Value = this.SetDBNull(data.PartsId);
            dbcon.Parameters.Add("PAGE_ID", OleDbType.Integer).Value = this.SetDBNull(data.PageId);
            // CMD_BASIC_ID is Char, as everywhere in this class.
            dbcon.Parameters.Add("CMD_BASIC_ID", OleDbType.Char).Value = this.SetDBNull(data.CmdBasicId);
            dbcon.Parameters.Add("MAIN_ARTICLE_DISP", OleDbType.Integer).Value = this.SetDBNull(data.MainArticleDisp);
            // Executes the insert.
            int ret = dac.Update(dbcon);

            // True only for one written row.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【商品問い合わせ用商品情報マスタ】登録処理
        /// </summary>
        public virtual bool InsertDtPartsItemInquiry(DtPartsItemInquiryData data)
        {
            // Same five columns and binding order as InsertDtPartsItem, but targeting
            // DT_PARTS_ITEM_INQUIRY.
            string sql =
                " INSERT INTO " +
                " DT_PARTS_ITEM_INQUIRY " +
                " ( " +
                " SITE_ID, " +
                " PARTS_ID, " +
                " PAGE_ID, " +
                " CMD_BASIC_ID, " +
                " MAIN_ARTICLE_DISP " +
                " ) " +
                " VALUES " +
                " ( " +
                " ?, " +
                "?, " +
                "?, " +
                "?, " +
                "? " +
                " ) " +
                "";
            // The command for this table.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // Ids first, mapped through SetDBNull.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value = this.SetDBNull(data.SiteId);
            dbcon.Parameters.Add("PARTS_ID", OleDbType.Integer).Value = this.SetDBNull(data.PartsId);
            dbcon.Parameters.Add("PAGE_ID", OleDbType.Integer).Value = this.SetDBNull(data.PageId);
            // CMD_BASIC_ID is bound as Char, then MAIN_ARTICLE_DISP as Integer.
            dbcon.Parameters.Add("CMD_BASIC_ID", OleDbType.Char).Value = this.SetDBNull(data.CmdBasicId);
            dbcon.Parameters.Add("MAIN_ARTICLE_DISP", OleDbType.Integer).Value = this.SetDBNull(data.MainArticleDisp);
            // Executes the insert.
            int ret = dac.Update(dbcon);

            // Any count but 1 returns false.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【運送グループマスタ】登録処理
        /// </summary>
        public virtual bool InsertDtCarriageType(DtCarriageTypeData data)
        {
            // Inserts 53 columns: SITE_ID, DELI_TYPE_ID, DELI_TYPE_NAME, CARRIAGE_TYPE,
            // CARRIAGE_UNIFORM, 47 columns from CARRIAGE_HOKKAIDO to CARRIAGE_OKINAWA, and
            // EXPLANATION. The VALUES rows hold 5 × 10 + 3 = 53 markers. Adding or removing a
            // column means changing the column list, the marker block and the Add list together.
            string sql =
                " INSERT INTO " +
                " DT_CARRIAGE_TYPE " +
                " ( " +
                " SITE_ID, " +
                " DELI_TYPE_ID, " +
                " DELI_TYPE_NAME, " +
                " CARRIAGE_TYPE, " +
                " CARRIAGE_UNIFORM, " +
                " CARRIAGE_HOKKAIDO, " +
                " CARRIAGE_AOMORI, " +
                " CARRIAGE_IWATE, " +
                " CARRIAGE_AKITA, " +
                " CARRIAGE_YAMAGATA, " +
                " CARRIAGE_MIYAGI, " +
                " CARRIAGE_FUKUSHIMA, " +
                " CARRIAGE_IBARAGI, " +
                " CARRIAGE_TOCHIGI, " +
                " CARRIAGE_YAMANASHI, " +
                " CARRIAGE_GUMMA, " +
                " CARRIAGE_TOKYO, " +
                " CARRIAGE_KANAGAWA, " +
                " CARRIAGE_CHIBA, " +
                " CARRIAGE_SAITAMA, " +
                " CARRIAGE_NAGANO, " +
                " CARRIAGE_NIIGATA, " +
                " CARRIAGE_ISHIKAWA, " +
                " CARRIAGE_FUKUI, " +
                " CARRIAGE_TOYAMA, " +
                " CARRIAGE_SHIZUOKA, " +
                " CARRIAGE_AICHI, " +
                " CARRIAGE_GIFU, " +
                " CARRIAGE_MIE, " +
                " CARRIAGE_HYOGO, " +
                " CARRIAGE_OSAKA, " +
                " CARRIAGE_KYOTO, " +
                " CARRIAGE_SHIGA, " +
                " CARRIAGE_NARA, " +
                " CARRIAGE_WAKAYAMA, " +
                " CARRIAGE_OKAYAMA, " +
                " CARRIAGE_TOTTORI, " +
                " CARRIAGE_HIROSHIMA, " +
                " CARRIAGE_SHIMANE, " +
                " CARRIAGE_YAMAGUCHI, " +
                " CARRIAGE_KAGAWA, " +
                " CARRIAGE_TOKUSHIMA, " +
                " CARRIAGE_EHIME, " +
                " CARRIAGE_KOCHI, " +
                " CARRIAGE_FUKUOKA, " +
                " CARRIAGE_OITA, " +
                " CARRIAGE_MIYAZAKI, " +
                " CARRIAGE_SAGA, " +
                " CARRIAGE_NAGASAKI, " +
                " CARRIAGE_KUMAMOTO, " +
                " CARRIAGE_KAGOSHIMA, " +
                " CARRIAGE_OKINAWA, " +
                " EXPLANATION " +
                " ) " +
                " VALUES " +
                " ( " +
                " ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, " +
                " ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, " +
                " ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, " +
                " ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, " +
                " ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, " +
                " ?, ?, ? " +
                " ) " +
                "";
            // The command for the 53-marker insert.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // The ids and the type name take markers 1 to 3.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value = this.SetDBNull(data.SiteId);
            dbcon.Parameters.Add("DELI_TYPE_ID", OleDbType.Integer).Value = this.SetDBNull(data.DeliTypeId);
            dbcon.Parameters.Add("DELI_TYPE_NAME", OleDbType.VarChar).Value = this.SetDBNull(data.DeliTypeName);
            // CARRIAGE_TYPE is Char and sits before the amounts.
            dbcon.Parameters.Add("CARRIAGE_TYPE", OleDbType.Char).Value = this.SetDBNull(data.CarriageType);
            // Every carriage amount is bound as OleDbType.Decimal. An amount equal to the decimal
            // sentinel becomes NULL; decimal equality ignores scale, so 1.0m and 1.00m compare
            // equal.
            dbcon.Parameters.Add("CARRIAGE_UNIFORM", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageUniform);
            // The 47 named amounts follow the column list one for one. Swapping two of them would
            // store each amount under the other column with no error.
            dbcon.Parameters.Add("CARRIAGE_HOKKAIDO", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageHokkaido);
            dbcon.Parameters.Add("CARRIAGE_AOMORI", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageAomori);
            dbcon.Parameters.Add("CARRIAGE_IWATE", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageIwate);
            dbcon.Parameters.Add("CARRIAGE_AKITA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageAkita);
            dbcon.Parameters.Add("CARRIAGE_YAMAGATA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageYamagata);
            dbcon.Parameters.Add("CARRIAGE_MIYAGI", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageMiyagi);
            dbcon.Parameters.Add("CARRIAGE_FUKUSHIMA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageFukushima);
            dbcon.Parameters.Add("CARRIAGE_IBARAGI", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageIbaragi);
            dbcon.Parameters.Add("CARRIAGE_TOCHIGI", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageTochigi);
            dbcon.Parameters.Add("CARRIAGE_YAMANASHI", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageYamanashi);
            dbcon.Parameters.Add("CARRIAGE_GUMMA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageGumma);
            dbcon.Parameters.Add("CARRIAGE_TOKYO", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageTokyo);
            dbcon.Parameters.Add("CARRIAGE_KANAGAWA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageKanagawa);
            dbcon.Parameters.Add("CARRIAGE_CHIBA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageChiba);
            dbcon.Parameters.Add("CARRIAGE_SAITAMA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageSaitama);
            dbcon.Parameters.Add("CARRIAGE_NAGANO", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageNagano);
            dbcon.Parameters.Add("CARRIAGE_NIIGATA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageNiigata);
            dbcon.Parameters.Add("CARRIAGE_ISHIKAWA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageIshikawa);
            dbcon.Parameters.Add("CARRIAGE_FUKUI", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageFukui);
            dbcon.Parameters.Add("CARRIAGE_TOYAMA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageToyama);
            dbcon.Parameters.Add("CARRIAGE_SHIZUOKA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageShizuoka);
            dbcon.Parameters.Add("CARRIAGE_AICHI", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageAichi);
            dbcon.Parameters.Add("CARRIAGE_GIFU", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageGifu);
            dbcon.Parameters.Add("CARRIAGE_MIE", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageMie);
            dbcon.Parameters.Add("CARRIAGE_HYOGO", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageHyogo);
            dbcon.Parameters.Add("CARRIAGE_OSAKA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageOsaka);
            dbcon.Parameters.Add("CARRIAGE_KYOTO", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageKyoto);
            dbcon.Parameters.Add("CARRIAGE_SHIGA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageShiga);
            dbcon.Parameters.Add("CARRIAGE_NARA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageNara);
            dbcon.Parameters.Add("CARRIAGE_WAKAYAMA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageWakayama);
            dbcon.Parameters.Add("CARRIAGE_OKAYAMA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageOkayama);
            dbcon.Parameters.Add("CARRIAGE_TOTTORI", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageTottori);
            dbcon.Parameters.Add("CARRIAGE_HIROSHIMA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageHiroshima);
            dbcon.Parameters.Add("CARRIAGE_SHIMANE", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageShimane);
            dbcon.Parameters.Add("CARRIAGE_YAMAGUCHI", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageYamaguchi);
            dbcon.Parameters.Add("CARRIAGE_KAGAWA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageKagawa);
            dbcon.Parameters.Add("CARRIAGE_TOKUSHIMA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageTokushima);
            dbcon.Parameters.Add("CARRIAGE_EHIME", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageEhime);
            dbcon.Parameters.Add("CARRIAGE_KOCHI", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageKochi);
            dbcon.Parameters.Add("CARRIAGE_FUKUOKA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageFukuoka);
            dbcon.Parameters.Add("CARRIAGE_OITA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageOita);
            dbcon.Parameters.Add("CARRIAGE_MIYAZAKI", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageMiyazaki);
            dbcon.Parameters.Add("CARRIAGE_SAGA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageSaga);
            dbcon.Parameters.Add("CARRIAGE_NAGASAKI", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageNagasaki);
            dbcon.Parameters.Add("CARRIAGE_KUMAMOTO", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageKumamoto);
            dbcon.Parameters.Add("CARRIAGE_KAGOSHIMA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageKagoshima);
            dbcon.Parameters.Add("CARRIAGE_OKINAWA", OleDbType.Decimal).Value = this.SetDBNull(data.CarriageOkinawa);
            // EXPLANATION is the 53rd and last marker.
            dbcon.Parameters.Add("EXPLANATION", OleDbType.VarChar).Value = this.SetDBNull(data.Explanation);
            // Executes the carriage insert.
            int ret = dac.Update(dbcon);

            // Any count other than 1 returns false.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【商品情報マスタ】登録処理
        /// </summary>
        public virtual bool InsertDtItem(DtItemData data)
        {
            // Inserts one item row of 78 columns. The VALUES block holds 7 × 10 + 8 = 78 markers,
            // and the 78 Add calls below follow the column list exactly.
            string sql =
                " INSERT INTO " +
                " DT_ITEM " +
                " ( " +
                " SITE_ID, " +
                " CMD_BASIC_ID, " +
                " CMD_INSERT_DAY, " +
                " CMD_CATEGORY_ID, " +
                " PRODUCT_GRP_ID, " +
                " NAME_ARTICLES, " +
                " NAME_KANA, " +
                " CMD_FINDING, " +
                " EXPLANATION, " +
                " CMD_KEYWORD, " +
                " PRICE, " +
                " INCLUDING_TAX_PRICE, " +
                " VARI_DISP, " +
                " VARI_H_NAME, " +
                " VARI_H_CLM1, " +
                " VARI_H_CLM2, " +
                " VARI_H_CLM3, " +
                " VARI_H_CLM4, " +
                " VARI_H_CLM5, " +
                " VARI_H_CLM6, " +
                " VARI_H_CLM7, " +
                " VARI_H_CLM8, " +
                " VARI_H_CLM9, " +
                " VARI_H_CLM10, " +
                " VARI_V_NAME, " +
                " VARI_V_CLM1, " +
                " VARI_V_CLM2, " +
                " VARI_V_CLM3, " +
                " VARI_V_CLM4, " +
                " VARI_V_CLM5, " +
                " VARI_V_CLM6, " +
                " VARI_V_CLM7, " +
                " VARI_V_CLM8, " +
                " VARI_V_CLM9, " +
                " VARI_V_CLM10, " +
                " STOCK_SETTING_FLG, " +
                " STOCK_AMOUNT_DISP, " +
                " STOCK_TOTAL, " +
                " STOCK_NUMBER_ALERT, " +
                " PROCESS_OUT_STOCK, " +
                " COMMENT_OUT_STOCK, " +
                " NEW_ARRIVED_FLG, " +
                " DELI_TYPE_ID, " +
                " SP_PRICE_FLAG, " +
                " MONEY_SP_PRICE, " +
                " MONEY_SP_PRICE_TAX, " +
                " MAX_ORDER_RECEIPTS, " +
                " SALES_BEGINNING, " +
                " SALES_TERM, " +
                " PUBLISHING_BEGINNING, " +
                " PUBLISHING_END, " +
                " ARBITRARY_ITEM1, " +
                " ARBITRARY_ITEM2, " +
                " ARBITRARY_ITEM3, " +
                " ARBITRARY_ITEM4, " +
                " ARBITRARY_ITEM5, " +
                " ARBITRARY_ITEM6, " +
                " ARBITRARY_ITEM7, " +
                " ARBITRARY_ITEM8, " +
                " CMD_IMAGE_URI_MAIN, " +
                " CMD_IMAGE_SIZE_MAIN, " +
                " CMD_IMAGE_UNIT_MAIN, " +
                " CMD_IMAGE_URI_SUB1, " +
                " CMD_IMAGE_SIZE_SUB1, " +
                " CMD_IMAGE_UNIT_SUB1, " +
                " CMD_IMAGE_URI_SUB2, " +
                " CMD_IMAGE_SIZE_SUB2, " +
                " CMD_IMAGE_UNIT_SUB2, " +
                " CMD_IMAGE_URI_NAIL, " +
                " CMD_IMAGE_SIZE_NAIL, " +
                " CMD_IMAGE_UNIT_NAIL, " +
                " RECOM_CMD_ID1, " +
                " RECOM_CMD_ID2, " +
                " RECOM_CMD_ID3, " +
                " RECOM_FLG, " +
                " RECOM_DEGREE, " +
                " REVIEW_DISP, " +
                " OPENING_TO_PUBLIC " +
                " ) " +
                " VALUES " +
                " ( " +
                " ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, " +
                " ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, " +
                " ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, " +
                " ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, " +
                " ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, " +
                " ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, " +
                " ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, " +
                " ?, ?, ?, ?, ?, ?, ?, ? " +
                " ) " +
                "";
            // The command for the 78-marker insert.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // SITE_ID and CMD_BASIC_ID take markers 1 and 2; CMD_BASIC_ID is Char.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value = this.SetDBNull(data.SiteId);
            dbcon.Parameters.Add("CMD_BASIC_ID", OleDbType.Char).Value = this.SetDBNull(data.CmdBasicId);
            // Date columns go through the DateTime overload. A value equal to the DateTime
            // sentinel becomes NULL; DateTime equality compares ticks only and ignores Kind.
            dbcon.Parameters.Add("CMD_INSERT_DAY", OleDbType.Date).Value = this.SetDBNull(data.CmdInsertDay);
            dbcon.Parameters.Add("CMD_CATEGORY_ID", OleDbType.Integer).Value = this.SetDBNull(data.CmdCategoryId);
            dbcon.Parameters.Add("PRODUCT_GRP_ID", OleDbType.Integer).Value = this.SetDBNull(data.ProductGrpId);
            dbcon.Parameters.Add("NAME_ARTICLES", OleDbType.VarChar).Value = this.SetDBNull(data.NameArticles);
            dbcon.Parameters.Add("NAME_KANA", OleDbType.VarChar).Value = this.SetDBNull(data.NameKana);
            dbcon.Parameters.Add("CMD_FINDING", OleDbType.VarChar).Value = this.SetDBNull(data.CmdFinding);
            dbcon.Parameters.Add("EXPLANATION", OleDbType.VarChar).Value = this.SetDBNull(data.Explanation);
            dbcon.Parameters.Add("CMD_KEYWORD", OleDbType.VarChar).Value = this.SetDBNull(data.CmdKeyword);
            // PRICE and INCLUDING_TAX_PRICE are two independent Decimal values; nothing here
            // derives one from the other.
            dbcon.Parameters.Add("PRICE", OleDbType.Decimal).Value = this.SetDBNull(data.Price);
            dbcon.Parameters.Add("INCLUDING_TAX_PRICE", OleDbType.Decimal).Value = this.SetDBNull(data.IncludingTaxPrice);
            // VARI_DISP is Boolean; the horizontal variation name and its ten column labels
            // follow.
            dbcon.Parameters.Add("VARI_DISP", OleDbType.Boolean).Value = this.SetDBNull(data.VariDisp);
            dbcon.Parameters.Add("VARI_H_NAME", OleDbType.VarChar).Value = this.SetDBNull(data.VariHName);
            dbcon.Parameters.Add("VARI_H_CLM1", OleDbType.VarChar).Value = this.SetDBNull(data.VariHClm1);
            dbcon.Parameters.Add("VARI_H_CLM2", OleDbType.VarChar).Value = this.SetDBNull(data.VariHClm2);
            dbcon.Parameters.Add("VARI_H_CLM3", OleDbType.VarChar).Value = this.SetDBNull(data.VariHClm3);
            dbcon.Parameters.Add("VARI_H_CLM4", OleDbType.VarChar).Value = this.SetDBNull(data.VariHClm4);
            dbcon.Parameters.Add("VARI_H_CLM5", OleDbType.VarChar).Value = this.SetDBNull(data.VariHClm5);
            dbcon.Parameters.Add("VARI_H_CLM6", OleDbType.VarChar).Value = this.SetDBNull(data.VariHClm6);
            dbcon.Parameters.Add("VARI_H_CLM7", OleDbType.VarChar).Value = this.SetDBNull(data.VariHClm7);
            dbcon.Parameters.Add("VARI_H_CLM8", OleDbType.VarChar).Value = this.SetDBNull(data.VariHClm8);
            dbcon.Parameters.Add("VARI_H_CLM9", OleDbType.VarChar).Value = this.SetDBNull(data.VariHClm9);
            dbcon.Parameters.Add("VARI_H_CLM10", OleDbType.VarChar).Value = this.SetDBNull(data.VariHClm10);
            // The vertical variation name and its ten labels follow the horizontal block, in the
            // same order.
            dbcon.Parameters.Add("VARI_V_NAME", OleDbType.VarChar).Value = this.SetDBNull(data.VariVName);
            dbcon.Parameters.Add("VARI_V_CLM1", OleDbType.VarChar).Value = this.SetDBNull(data.VariVClm1);
            dbcon.Parameters.Add("VARI_V_CLM2", OleDbType.VarChar).Value = this.SetDBNull(data.VariVClm2);
            dbcon.Parameters.Add("VARI_V_CLM3", OleDbType.VarChar).Value = this.SetDBNull(data.VariVClm3);
            dbcon.Parameters.Add("VARI_V_CLM4", OleDbType.VarChar).Value = this.SetDBNull(data.VariVClm4);
            dbcon.Parameters.Add("VARI_V_CLM5", OleDbType.VarChar).Value = this.SetDBNull(data.VariVClm5);
            dbcon.Parameters.Add("VARI_V_CLM6", OleDbType.VarChar).Value = this.SetDBNull(data.VariVClm6);
            dbcon.Parameters.Add("VARI_V_CLM7", OleDbType.VarChar).Value = this.SetDBNull(data.VariVClm7);
            dbcon.Parameters.Add("VARI_V_CLM8", OleDbType.VarChar).Value = this.SetDBNull(data.VariVClm8);
            dbcon.Parameters.Add("VARI_V_CLM9", OleDbType.VarChar).Value = this.SetDBNull(data.VariVClm9);
            dbcon.Parameters.Add("VARI_V_CLM10", OleDbType.VarChar).Value = this.SetDBNull(data.VariVClm10);
            // Stock flags are Boolean, while STOCK_TOTAL and STOCK_NUMBER_ALERT are Integer.
            dbcon.Parameters.Add("STOCK_SETTING_FLG", OleDbType.Boolean).Value = this.SetDBNull(data.StockSettingFlg);
            dbcon.Parameters.Add("STOCK_AMOUNT_DISP", OleDbType.Boolean).Value = this.SetDBNull(data.StockAmountDisp);
            dbcon.Parameters.Add("STOCK_TOTAL", OleDbType.Integer).Value = this.SetDBNull(data.StockTotal);
            dbcon.Parameters.Add("STOCK_NUMBER_ALERT", OleDbType.Integer).Value = this.SetDBNull(data.StockNumberAlert);
            dbcon.Parameters.Add("PROCESS_OUT_STOCK", OleDbType.Boolean).Value = this.SetDBNull(data.ProcessOutStock);
            dbcon.Parameters.Add("COMMENT_OUT_STOCK", OleDbType.VarChar).Value = this.SetDBNull(data.CommentOutStock);
            dbcon.Parameters.Add("NEW_ARRIVED_FLG", OleDbType.Boolean).Value = this.SetDBNull(data.NewArrivedFlg);
            dbcon.Parameters.Add("DELI_TYPE_ID", OleDbType.Integer).Value = this.SetDBNull(data.DeliTypeId);
            // SP_PRICE_FLAG is Boolean; the two special prices are Decimal; MAX_ORDER_RECEIPTS is
            // Integer.
            dbcon.Parameters.Add("SP_PRICE_FLAG", OleDbType.Boolean).Value = this.SetDBNull(data.SpPriceFlag);
            dbcon.Parameters.Add("MONEY_SP_PRICE", OleDbType.Decimal).Value = this.SetDBNull(data.MoneySpPrice);
            dbcon.Parameters.Add("MONEY_SP_PRICE_TAX", OleDbType.Decimal).Value = this.SetDBNull(data.MoneySpPriceTax);
            dbcon.Parameters.Add("MAX_ORDER_RECEIPTS", OleDbType.Integer).Value = this.SetDBNull(data.MaxOrderReceipts);
            // The sales and publishing start and end dates are four Date parameters; nothing here
            // checks that a start precedes its end.
            dbcon.Parameters.Add("SALES_BEGINNING", OleDbType.Date).Value = this.SetDBNull(data.SalesBeginning);
            dbcon.Parameters.Add("SALES_TERM", OleDbType.Date).Value = this.SetDBNull(data.SalesTerm);
            dbcon.Parameters.Add("PUBLISHING_BEGINNING", OleDbType.Date).Value = this.SetDBNull(data.PublishingBeginning);
            dbcon.Parameters.Add("PUBLISHING_END", OleDbType.Date).Value = this.SetDBNull(data.PublishingEnd);
            // ARBITRARY_ITEM1 to ARBITRARY_ITEM8 are VarChar values here.
            dbcon.Parameters.Add("ARBITRARY_ITEM1", OleDbType.VarChar).Value = this.SetDBNull(data.ArbitraryItem1);
            dbcon.Parameters.Add("ARBITRARY_ITEM2", OleDbType.VarChar).Value = this.SetDBNull(data.ArbitraryItem2);
            dbcon.Parameters.Add("ARBITRARY_ITEM3", OleDbType.VarChar).Value = this.SetDBNull(data.ArbitraryItem3);
            dbcon.Parameters.Add("ARBITRARY_ITEM4", OleDbType.VarChar).Value = this.SetDBNull(data.ArbitraryItem4);
            dbcon.Parameters.Add("ARBITRARY_ITEM5", OleDbType.VarChar).Value = this.SetDBNull(data.ArbitraryItem5);
            dbcon.Parameters.Add("ARBITRARY_ITEM6", OleDbType.VarChar).Value = this.SetDBNull(data.ArbitraryItem6);
            dbcon.Parameters.Add("ARBITRARY_ITEM7", OleDbType.VarChar).Value = this.SetDBNull(data.ArbitraryItem7);
            dbcon.Parameters.Add("ARBITRARY_ITEM8", OleDbType.VarChar).Value = this.SetDBNull(data.ArbitraryItem8);
            // Each image slot (MAIN, SUB1, SUB2, NAIL) binds three values in the order URI as
            // VarChar, SIZE as Integer, UNIT as VarChar.
            dbcon.Parameters.Add("CMD_IMAGE_URI_MAIN", OleDbType.VarChar).Value = this.SetDBNull(data.CmdImageUriMain);
            dbcon.Parameters.Add("CMD_IMAGE_SIZE_MAIN", OleDbType.Integer).Value = this.SetDBNull(data.CmdImageSizeMain);
            dbcon.Parameters.Add("CMD_IMAGE_UNIT_MAIN", OleDbType.VarChar).Value = this.SetDBNull(data.CmdImageUnitMain);
            dbcon.Parameters.Add("CMD_IMAGE_URI_SUB1", OleDbType.VarChar).Value = this.SetDBNull(data.CmdImageUriSub1);
            dbcon.Parameters.Add("CMD_IMAGE_SIZE_SUB1", OleDbType.Integer).Value = this.SetDBNull(data.CmdImageSizeSub1);
            dbcon.Parameters.Add("CMD_IMAGE_UNIT_SUB1", OleDbType.VarChar).Value = this.SetDBNull(data.CmdImageUnitSub1);
            dbcon.Parameters.Add("CMD_IMAGE_URI_SUB2", OleDbType.VarChar).Value = this.SetDBNull(data.CmdImageUriSub2);
            dbcon.Parameters.Add("CMD_IMAGE_SIZE_SUB2", OleDbType.Integer).Value = this.SetDBNull(data.CmdImageSizeSub2);
            dbcon.Parameters.Add("CMD_IMAGE_UNIT_SUB2", OleDbType.VarChar).Value = this.SetDBNull(data.CmdImageUnitSub2);
            dbcon.Parameters.Add("CMD_IMAGE_URI_NAIL", OleDbType.VarChar).Value = this.SetDBNull(data.CmdImageUriNail);
            dbcon.Parameters.Add("CMD_IMAGE_SIZE_NAIL", OleDbType.Integer).Value = this.SetDBNull(data.CmdImageSizeNail);
            dbcon.Parameters.Add("CMD_IMAGE_UNIT_NAIL", OleDbType.VarChar).Value = this.SetDBNull(data.CmdImageUnitNail);
            // The three recommended ids are Char, like CMD_BASIC_ID.
            dbcon.Parameters.Add("RECOM_CMD_ID1", OleDbType.Char).Value = this.SetDBNull(data.RecomCmdId1);
            dbcon.Parameters.Add("RECOM_CMD_ID2", OleDbType.Char).Value = this.SetDBNull(data.RecomCmdId2);
            dbcon.Parameters.Add("RECOM_CMD_ID3", OleDbType.Char).Value = this.SetDBNull(data.RecomCmdId3);
            // The final flags and RECOM_DEGREE, ending with OPENING_TO_PUBLIC as marker 78.
            dbcon.Parameters.Add("RECOM_FLG", OleDbType.Boolean).Value = this.SetDBNull(data.RecomFlg);
            dbcon.Parameters.Add("RECOM_DEGREE", OleDbType.Integer).Value = this.SetDBNull(data.RecomDegree);
            dbcon.Parameters.Add("REVIEW_DISP", OleDbType.Boolean).Value = this.SetDBNull(data.ReviewDisp);
            dbcon.Parameters.Add("OPENING_TO_PUBLIC", OleDbType.Boolean).Value = this.SetDBNull(data.OpeningToPublic);
            // Executes the item insert.
            int ret = dac.Update(dbcon);

            // Returns false unless one row was written.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【商品バリエーションマスタ】登録処理
        /// </summary>
        public virtual bool InsertDtItemVariation(DtItemVariationData data)
        {
            // Inserts one variation row of 14 columns: SITE_ID, CMD_BASIC_ID, ALERT_FLG,
            // V_GROUP_NO, then H_GROUP1 to H_GROUP10.
            string sql =
                " INSERT INTO " +
                " DT_ITEM_VARIATION " +
                " ( " +
                " SITE_ID, " +
                " CMD_BASIC_ID, " +
                " ALERT_FLG, " +
                " V_GROUP_NO, " +
                " H_GROUP1, " +
                " H_GROUP2, " +
                " H_GROUP3, " +
                " H_GROUP4, " +
                " H_GROUP5, " +
                " H_GROUP6, " +
                " H_GROUP7, " +
                " H_GROUP8, " +
                " H_GROUP9, " +
                " H_GROUP10 " +
                " ) " +
                " VALUES " +
                " ( " +
                " ?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "? " +
                " ) " +
                "";
            // The command for one variation row.
            OleDbCommand dbcon = new OleDbCommand(sql);
            // The keys go through SetDBNull like the other values.
            dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value = this.SetDBNull(data.SiteId);
            dbcon.Parameters.Add("CMD_BASIC_ID", OleDbType.Char).Value = this.SetDBNull(data.CmdBasicId);
            // ALERT_FLG is Boolean and never NULL.
            dbcon.Parameters.Add("ALERT_FLG", OleDbType.Boolean).Value = this.SetDBNull(data.AlertFlg);
            dbcon.Parameters.Add("V_GROUP_NO", OleDbType.Integer).Value = this.SetDBNull(data.VGroupNo);
            // The ten H_GROUP values are Integer. Each one at the int sentinel becomes NULL.
            dbcon.Parameters.Add("H_GROUP1", OleDbType.Integer).Value = this.SetDBNull(data.HGroup1);
            dbcon.Parameters.Add("H_GROUP2", OleDbType.Integer).Value = this.SetDBNull(data.HGroup2);
            dbcon.Parameters.Add("H_GROUP3", OleDbType.Integer).Value = this.SetDBNull(data.HGroup3);
            dbcon.Parameters.Add("H_GROUP4", OleDbType.Integer).Value = this.SetDBNull(data.HGroup4);
            dbcon.Parameters.Add("H_GROUP5", OleDbType.Integer).Value = this.SetDBNull(data.HGroup5);
            dbcon.Parameters.Add("H_GROUP6", OleDbType.Integer).Value = this.SetDBNull(data.HGroup6);
            dbcon.Parameters.Add("H_GROUP7", OleDbType.Integer).Value = this.SetDBNull(data.HGroup7);
            dbcon.Parameters.Add("H_GROUP8", OleDbType.Integer).Value = this.SetDBNull(data.HGroup8);
            dbcon.Parameters.Add("H_GROUP9", OleDbType.Integer).Value = this.SetDBNull(data.HGroup9);
            dbcon.Parameters.Add("H_GROUP10", OleDbType.Integer).Value = this.SetDBNull(data.HGroup10);
            // Executes the single-row insert.
            int ret = dac.Update(dbcon);

            // Any count but 1 returns false.
            if (ret <= 0 || ret > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///【商品バリエーションマスタ】登録処理（すべて同じ値で作成する）
        /// </summary>
        public virtual bool InsertDtItemVariation(int siteId, string cmdBasicId, int vNum, int hNum, int setValue)
        {
            // Uses the same 14-column INSERT as the overload above, but runs it repeatedly to fill
            // a whole grid of variation rows with one shared value.
            string sql =
                " INSERT INTO " +
                " DT_ITEM_VARIATION " +
                " ( " +
                " SITE_ID, " +
                " CMD_BASIC_ID, " +
                " ALERT_FLG, " +
                " V_GROUP_NO, " +
                " H_GROUP1, " +
                " H_GROUP2, " +
                " H_GROUP3, " +
                " H_GROUP4, " +
                " H_GROUP5, " +
                " H_GROUP6, " +
                " H_GROUP7, " +
                " H_GROUP8, " +
                " H_GROUP9, " +
                " H_GROUP10 " +
                " ) " +
                " VALUES " +
                " ( " +
                " ?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "?, " +
                "? " +
                " ) " +
                "";
            // One command and one SQL string serve every row; only its parameters are rebuilt per
            // row.
            OleDbCommand dbcon = new OleDbCommand(sql);

            // al becomes the ALERT_FLG value, false for the first pass and true for the second.
            bool al = false;
            // Two passes, k = 0 and k = 1, each inserting vNum rows, so 2 × vNum rows in total.
            // Example: vNum 3, hNum 2 and setValue 0 insert six rows, (false,1), (false,2),
            // (false,3), (true,1), (true,2), (true,3). Each has H_GROUP1 and H_GROUP2 set to 0 and
            // H_GROUP3 to H_GROUP10 NULL. If vNum is 0 or less, no row is written and true is
            // returned.
            for (int k = 0; k <= 1; k++)
            {
                // The flag switches once, before the second pass, and stays true.
                if (k > 0)
                {
                    al = true;
                }

                //MEMO : Variation_V_M は 1からはじまる
                for (int cntV = 1; cntV <= vNum; cntV++)
                {
                    // Clear is needed because the command is reused. Without it, each row would
                    // carry the previous rows' 14 parameters ahead of the new ones, since Add
                    // appends.
                    dbcon.Parameters.Clear();
                    // siteId and cmdBasicId are bound raw, without SetDBNull, so a sentinel value
                    // is written literally.
                    dbcon.Parameters.Add("SITE_ID", OleDbType.Integer).Value =
                        siteId;
                    dbcon.Parameters.Add("CMD_BASIC_ID", OleDbType.Char).Value =
                        cmdBasicId;

                    // The pass flag for this row.
                    dbcon.Parameters.Add("ALERT_FLG", OleDbType.Boolean).Value =
                        al;
                    // V_GROUP_NO takes the 1-based loop counter.
                    dbcon.Parameters.Add("V_GROUP_NO", OleDbType.Integer).Value =
                        cntV;
                    // Always adds ten H_GROUP parameters, one for each H_GROUP marker, whatever
                    // hNum is. An hNum above 10 acts like 10, and an hNum of 0 or less leaves all
                    // ten NULL.
                    for (int cntH = 1; cntH <= 10; cntH++)
                    {
                        // The first hNum columns get setValue, bound raw.
                        if (cntH <= hNum)
                        {
                            dbcon.Parameters.Add("H_GROUP" + cntH.ToString(), OleDbType.Integer).Value =
                                setValue;
                        }
                        else
                        {
                            // Columns beyond hNum are stored as NULL.
                            dbcon.Parameters.Add("H_GROUP" + cntH.ToString(), OleDbType.Integer).Value =
                                DBNull.Value;
                        }
                    }
                    // One insert per grid cell row.
                    int ret = dac.Update(dbcon);

                    // The first failing row ends the method. Example: with vNum 3, a failure on
                    // the second row of the second pass returns false after four rows were already
                    // written, and this method removes none of them.
                    if (ret <= 0 || ret > 1)
                    {
                        return false;
                    }
                }
            }
            // Reached only after all 2 × vNum inserts returned a count of 1.
            return true;
        }

        /// <summary>
        /// データベースアクセスクラスをセットする
        /// </summary>
		public bool SetDataAccess(AdvanceDataAcccessUtil dataAccessClass)
        {
			// A null argument is rejected and dac is left unchanged, so an accessor set earlier
			// stays in use; a non-null one replaces it.
			if ( dataAccessClass != null )
            {
				// Every later Insert or Update call in this object uses this accessor.
				dac = dataAccessClass;
				return true;
			} 
            else
            {
				// Tells the caller that no accessor was stored by this call.
				return false;
			}
            
		}
		

        /// <summary>
        /// Maps the int sentinel to DBNull so the parameter stores SQL NULL; any other int is
        /// returned boxed.
        /// </summary>
        protected object SetDBNull(int val)
        {
            // Equality with AbstractDataClass.NULL_VALUE_INT decides whether the value counts as
            // unset.
            if (val == AbstractDataClass.NULL_VALUE_INT)
            {
                return DBNull.Value;
            }
            return val;
        }

        /// <summary>
        /// Decimal version: the decimal sentinel becomes DBNull.
        /// </summary>
        protected object SetDBNull(decimal val)
        {
            // Decimal equality ignores trailing zeros, so any value numerically equal to the
            // sentinel maps to NULL.
            if (val == AbstractDataClass.NULL_VALUE_DECIMAL)
            {
                return DBNull.Value;
            }
            return val;
        }

        /// <summary>
        /// String version: a string equal in value to the string sentinel becomes DBNull, and any
        /// other string is returned unchanged.
        /// </summary>
        protected object SetDBNull(string val)
        {
            // The string == operator compares contents, not references.
            if (val == AbstractDataClass.NULL_VALUE_STRING)
            {
                return DBNull.Value;
            }
            return val;
        }

        /// <summary>
        /// DateTime version: the DateTime sentinel becomes DBNull.
        /// </summary>
        protected object SetDBNull(DateTime val)
        {
            // DateTime == compares ticks only, so a value equal to the sentinel in ticks but of a
            // different Kind also maps to NULL.
            if (val == AbstractDataClass.NULL_VALUE_DATETIME)
            {
                return DBNull.Value;
            }
            return val;
        }

        /// <summary>
        /// Lets boolean properties use the same SetDBNull call as the other types, but it has no
        /// sentinel.
        /// </summary>
        protected object SetDBNull(bool val)
        {
            // Always returns the boxed bool, so Boolean parameters set through SetDBNull are never
            // NULL.
            return val;
        }
    }
}
