/*
 * Static helpers sit between their callers and M0001DataAccess, covering pages, parts and module
 * stock, file listings and backup. Adding or copying a page takes the current maximum ID plus one
 * and writes the page row first. It then writes the kind-specific child rows, and if that second
 * step fails it deletes the page row and rethrows as AdvanceException. Stock grids start from
 * empty schema-only tables and pass through SetDbNull before saving, so blank cells reach the
 * database as nulls. Write operations take the caller's AdvanceDataAcccessUtil, while reads such
 * as GetLayoutPattern, GetPartsData and GetModuleData pass none.
 */
using System;
using System.Windows.Forms;
using System.IO;
using SHARP.Advance.Win.Common;
using System.Collections;
using System.Data;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// Holds no instance state: every member is static and the only fields are name and path
    /// constants.
    /// </summary>
    public class M0001Logic
    {
        /// <summary>
        /// 新規ページツリーアドレス作成時に3桁にするための文字列
        /// </summary>
        private const string THREE_ZERO = "000";

        /// <summary>
        /// ページコピー時の先頭の文言
        /// </summary>
        private const string COPY_NAME_HEADER = "コピー ～ ";

        /// <summary>
        /// サイトフォルダ
        /// </summary>
        private const string FOLDER_NAME_SITE = "site";

        /// <summary>
        /// バックアップフォルダ
        /// </summary>
        private const string FOLDER_NAME_BACKUP = "backup";

        /// <summary>
        /// MDBフォルダ
        /// </summary>
        private const string FOLDER_NAME_MDB = "mdb";

        /// <summary>
        /// 業種パターン番号を取得する
        /// </summary>
        public static string GetLayoutPattern()
        {
            // レイアウトデータ取得
            DataSet dsDtLayout = M0001DataAccess.GetDtLayout();

            // Rows.Count is tested first so Rows[0] is never read from an empty table; both an
            // empty result and a null first cell give string.Empty, otherwise the first cell is
            // converted to text.
            if (dsDtLayout.Tables[0].Rows.Count == 0 || dsDtLayout.Tables[0].Rows[0][0] == DBNull.Value)
            {
                // データがなければ空白
                return string.Empty;
            }

            return Convert.ToString(dsDtLayout.Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// サイトフォルダ名を取得する
        /// </summary>
        public static string GetSiteFolderName()
        {
            return M0001DataAccess.GetSiteFolderName();
        }

        /// <summary>
        /// ページ情報を取得する
        /// </summary>
        public static DataTable GetPageData()
        {
            // Unlike the write methods, this creates its own data access object instead of
            // receiving one from the caller.
            AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();

            // ページデータ取得
            DataSet dsPage = M0001DataAccess.GetDtPage(dac);

            return dsPage.Tables[0];
        }

        /// <summary>
        /// サイトマップ画面で更新があった場合
        /// </summary>
        /// <param name="pageId">ページID</param>
        /// <param name="check">チェック状態</param>
        public static void UpdateSiteMapCheck(string pageId, bool check, AdvanceDataAcccessUtil dac)
        {
            // ページテーブルのサイトマップオープンフラグを更新する
            M0001DataAccess.UpdateDtPageOpenFlag(Convert.ToInt32(pageId), check, dac);

            // 非表示の場合、ページ連動リンクを更新する
            if (!check)
            {
                // Only hiding a page repacks the links. The returned table must have at least one
                // row carrying the five PAGE_LINK_AHEAD columns, because the first row is read
                // without a count check.
                DataTable dt = M0001DataAccess.UpdateDtLayoutWmenu(Convert.ToInt32(pageId), dac);
                object[] linkArray = new object[5];
                linkArray[0] = dt.Rows[0]["PAGE_LINK_AHEAD1"];
                linkArray[1] = dt.Rows[0]["PAGE_LINK_AHEAD2"];
                linkArray[2] = dt.Rows[0]["PAGE_LINK_AHEAD3"];
                linkArray[3] = dt.Rows[0]["PAGE_LINK_AHEAD4"];
                linkArray[4] = dt.Rows[0]["PAGE_LINK_AHEAD5"];

                // 詰め直した配列を再生成
                object[] newArray = new object[5];
                // Every slot starts as DBNull, so positions left unfilled after compaction are
                // written back as database nulls rather than C# null.
                newArray[0] = DBNull.Value;
                newArray[1] = DBNull.Value;
                newArray[2] = DBNull.Value;
                newArray[3] = DBNull.Value;
                newArray[4] = DBNull.Value;

                // 新しい配列にNullか空白以外の数値を格納する
                for (int k = 0; k < newArray.Length; k++)
                {
                    // Compacts the links to the front while keeping their order: each target slot
                    // takes the first still-unused source entry that is neither DBNull nor null.
                    // For example [A, null, B, DBNull, C] becomes [A, B, C, DBNull, DBNull].
                    for (int checker = 0; checker < linkArray.Length; checker++)
                    {
                        if (linkArray[checker] != DBNull.Value && linkArray[checker] != null)
                        {
                            newArray[k] = linkArray[checker];
                            // Marking the source entry as used stops the next target slot from
                            // picking the same link again; without it every slot would receive A.
                            linkArray[checker] = DBNull.Value;
                            break;
                        }
                    }
                }
                // 詰め直したリンクで更新する
                M0001DataAccess.UpdateDtLayoutWmenuPageLink(newArray, dac);
            }
        }

        /// <summary>
        /// 新規ページのツリーアドレスを取得する
        /// </summary>
        /// <param name="selectedNode">アクティブノード</param>
        public static string GetNewTreeAddress(TreeNode selectedNode)
        {
            // Builds a nine-digit address from three three-digit segments, each a one-based
            // position padded with ToString("000"). A value of 1000 or more is not cut and makes
            // the string longer.
            switch (selectedNode.Level)
            {
                // アクティブノードが大項目の場合
                case 0:
                    // At the top level only the selected node's child count is used: a node with 2
                    // children gives "003000000".
                    return (selectedNode.Nodes.Count + 1).ToString(THREE_ZERO) + "000000";
                // アクティブノードが中項目の場合
                case 1:
                    // Second level: the node's own index plus one, then its child count plus one,
                    // then zeros. Index 1 with 4 children gives "002005000".
                    return (selectedNode.Index + 1).ToString(THREE_ZERO) + (selectedNode.Nodes.Count + 1).ToString(THREE_ZERO) + THREE_ZERO;
                // アクティブノードが小項目の場合
                case 2:
                    // Third level uses the parent's index, the node's index and its child count.
                    // Parent index 0, node index 2 and no children give "001003001".
                    return (selectedNode.Parent.Index + 1).ToString(THREE_ZERO) + (selectedNode.Index + 1).ToString(THREE_ZERO) + (selectedNode.Nodes.Count + 1).ToString(THREE_ZERO);
                // どれでもない場合
                default:
                    // Nodes at level 3 or deeper get an empty string.
                    return string.Empty;
            }
        }

        /// <summary>
        /// ページ追加を行う。
        /// </summary>
        /// <param name="pageKind">ページ種別</param>
        /// <param name="pageName">ページ名称</param>
        /// <param name="newTreeAddress">新規ツリーアドレス</param>
        public static string AddPage(string pageKind, string pageName, string newTreeAddress, AdvanceDataAcccessUtil dac)
        {
            // ページID取得
            int newPageId = Convert.ToInt32(M0001DataAccess.GetDtPageMaxId(dac).Tables[0].Rows[0][0]) + 1;

            // ページテーブル登録。
            M0001DataAccess.InsertDtPage(newPageId, pageName, Convert.ToInt32(pageKind), newTreeAddress, dac);

            // The new ID is the current maximum plus one, so a maximum of 41 yields 42. The page
            // row is inserted before this try block, so the catch only has to remove that one row
            // when a kind-specific insert fails; the original exception is kept as the inner
            // exception.
            try
            {
                // A numeric kind not listed in the switch matches no case, so only the page row
                // exists and the new ID is still returned.
                switch (Convert.ToInt32(pageKind))
                {
                    // 標準ページ
                    // 自由入力ページ
                    case (int)PageKind.DEFAULT:
                    // DEFAULT and FREE share one insert; FIXED_COMPANY below does the same insert
                    // and also adds default company parts.
                    case (int)PageKind.FREE:
                        M0001DataAccess.InsertDtPageFree(newPageId, dac);
                        break;
                    // 社名固定ページ
                    case (int)PageKind.FIXED_COMPANY:
                        M0001DataAccess.InsertDtPageFree(newPageId, dac);
                        M0001DataAccess.InsertDtPartsCompanyDefault(newPageId, dac);
                        break;
                    // お問い合わせフォームページ
                    case (int)PageKind.INQUIRY:
                        M0001DataAccess.InsertDtPageInquiry(newPageId, dac);
                        break;
                    // 外部リンクVer1ページ
                    case (int)PageKind.OUTSIDE_LINK:
                        M0001DataAccess.InsertDtPageOutsideLink(newPageId, dac);
                        break;
                    // ページ機能商品一覧
                    case (int)PageKind.ITEM_SALE:
                        M0001DataAccess.InsertDtPageItemSale(newPageId, dac);
                        M0001DataAccess.InsertDtPageItemSaleView(newPageId, dac);
                        break;
                    // ページ機能商品検索
                    case (int)PageKind.SEARCH_ITEM:
                        M0001DataAccess.InsertDtPageItemInquiry(newPageId, dac);
                        M0001DataAccess.InsertDtPageItemInquiryView(newPageId, dac);
                        break;
                }
                // 新規ページIDを返却する
                return Convert.ToString(newPageId);
            }
            catch (Exception ex)
            {
                // ページテーブル削除
                M0001DataAccess.DeleteDtPage(newPageId, dac);

                // エラーを返却する
                throw new AdvanceException("ページ追加エラー", ex);
            }
        }

        /// <summary>
        /// ページコピーを行う。
        /// </summary>
        /// <param name="pageId">コピー元ページID</param>
        /// <param name="pageKind">ページ種別</param>
        /// <param name="pageName">ページ名称</param>
        /// <param name="newTreeAddress">新規ツリーアドレス</param>
        public static string CopyPage(string pageId, string pageKind, string pageName, string newTreeAddress, AdvanceDataAcccessUtil dac)
        {
            // ページID取得
            int newPageId = Convert.ToInt32(M0001DataAccess.GetDtPageMaxId(dac).Tables[0].Rows[0][0]) + 1;

            // ページ名称を259文字以下に制限する
            string newPageName = COPY_NAME_HEADER + pageName;
            // The new ID follows the same maximum-plus-one rule as AddPage. The prefix is six
            // characters, so names longer than 253 characters are cut: a 255-character name
            // becomes 261 characters and loses its last two after Substring(0, 259).
            if (newPageName.Length > 259)
            {
                newPageName = newPageName.Substring(0, 259);
            }

            // ページテーブルコピー
            M0001DataAccess.CopyDtPage(Convert.ToInt32(pageId), newPageId, newPageName, newTreeAddress, dac);
            // The page row is copied before the try block, so a failure in any child copy deletes
            // only that row and rethrows as AdvanceException.
            try
            {
                // The branch is chosen from the pageKind argument, not from the copied row, so the
                // caller must pass the source page's kind; a different kind copies a different set
                // of child tables.
                switch (Convert.ToInt32(pageKind))
                {
                    // コピー元の分類が 標準ページ、自由入力ページ、社名固定ページ
                    case (int)PageKind.DEFAULT:
                    case (int)PageKind.FREE:
                    case (int)PageKind.FIXED_COMPANY:
                        // These three kinds share the free-content table and general parts, so
                        // FIXED_COMPANY copies the source's parts here instead of inserting
                        // defaults as AddPage does.
                        M0001DataAccess.CopyDtPageFree(Convert.ToInt32(pageId), newPageId, dac);
                        M0001DataAccess.CopyDtParts(Convert.ToInt32(pageId), newPageId, dac);
                        break;
                    // コピー元の分類が お問い合わせ入力画面
                    case (int)PageKind.INQUIRY:
                        M0001DataAccess.CopyDtPageInquiry(Convert.ToInt32(pageId), newPageId, dac);
                        M0001DataAccess.CopyDtPartsInquiry(Convert.ToInt32(pageId), newPageId, dac);
                        break;
                    // コピー元の分類が 外部リンクVer1ページ
                    case (int)PageKind.OUTSIDE_LINK:
                        // Outside-link pages copy only their own table; no parts rows are copied
                        // for this kind.
                        M0001DataAccess.CopyDtPageOutsideLink(Convert.ToInt32(pageId), newPageId, dac);
                        break;
                    // コピー元の分類が 商品一覧
                    case (int)PageKind.ITEM_SALE:
                        M0001DataAccess.CopyDtPageItemSale(Convert.ToInt32(pageId), newPageId, dac);
                        M0001DataAccess.CopyDtPageItemSaleView(Convert.ToInt32(pageId), newPageId, dac);
                        M0001DataAccess.CopyDtPartsItem(Convert.ToInt32(pageId), newPageId, dac);
                        break;
                    // コピー元の分類が 商品検索
                    case (int)PageKind.SEARCH_ITEM:
                        M0001DataAccess.CopyDtPageItemInquiry(Convert.ToInt32(pageId), newPageId, dac);
                        M0001DataAccess.CopyDtPageItemInquiryView(Convert.ToInt32(pageId), newPageId, dac);
                        M0001DataAccess.CopyDtPartsItemInquiry(Convert.ToInt32(pageId), newPageId, dac);
                        break;
                }
                // 新規ページIDを返却する
                return Convert.ToString(newPageId);
            }
            catch (Exception ex)
            {
                // ページテーブル削除
                M0001DataAccess.DeleteDtPage(newPageId, dac);

                throw new AdvanceException("ページコピーエラー", ex);
            }
        }

        /// <summary>
        /// ページ削除を行う。
        /// </summary>
        /// <param name="pageId">削除対象ID</param>
        public static void DeletePage(string pageId, AdvanceDataAcccessUtil dac)
        {
            // Convert.ToInt32 throws FormatException for non-numeric text before the database is
            // touched, and turns null into 0.
            M0001DataAccess.DeleteDtPage(Convert.ToInt32(pageId), dac);
        }

        /// <summary>
        /// ツリーアドレス再採番する
        /// </summary>
        public static void ResetTreeAddress(AdvanceDataAcccessUtil dac)
        {
            // Reads every page and hands the whole table to UpdateDtPageTreeAddress; with no pages
            // there is nothing to renumber, so the update call is skipped.
            DataTable dtPageRange = M0001DataAccess.GetDtPage(dac).Tables[0];
            if (dtPageRange.Rows.Count == 0)
            {
                // 処理なし
                return;
            }

            // ツリーアドレスを更新する
            M0001DataAccess.UpdateDtPageTreeAddress(dtPageRange, dac);
        }

        /// <summary>
        /// 部品在庫情報を取得する
        /// </summary>
        public static DataTable GetPartsData()
        {
            // 部品在庫データ取得
            DataSet dsParts = M0001DataAccess.GetDtParts();

            return dsParts.Tables[0];
        }

        /// <summary>
        /// 部品在庫情報を取得する
        /// </summary>
        public static DataTable GetInquiryPartsData()
        {
            // 部品在庫データ取得
            DataSet dsInquiryParts = M0001DataAccess.GetDtPartsInquiry();

            return dsInquiryParts.Tables[0];
        }

        public static int GetMaxPartsId(AdvanceDataAcccessUtil dac)
        {
            DataSet ds = M0001DataAccess.GetDtPartsMaxId(dac);

            // The first cell of the maximum query decides the result: DBNull returns 1, the same
            // value an existing maximum of 1 gives, so the two cases cannot be told apart from the
            // return value.
            if (ds.Tables[0].Rows[0][0] == System.DBNull.Value)
            {
                // データがなければ1を返す
                return 1;
            }

            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        public static int GetMaxInquiryPartsId(AdvanceDataAcccessUtil dac)
        {
            DataSet ds = M0001DataAccess.GetDtPartsInquiryMaxId(dac);

            // Same rule as GetMaxPartsId, applied to the inquiry parts maximum.
            if (ds.Tables[0].Rows[0][0] == System.DBNull.Value)
            {
                // データがなければ1を返す
                return 1;
            }

            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        public static DataTable GetPartsStockDataTable()
        {
            // Returns an empty table with only the column schema: no rows, no primary key, and
            // every column allows nulls, so SetDbNull can later put DBNull into any of them.
            DataTable dtParts = new DataTable();
            dtParts.Columns.Add("PARTS_ID", typeof(Int32));
            dtParts.Columns.Add("PARTS_NAME", typeof(String));
            dtParts.Columns.Add("PARTS_STOCK_DISP", typeof(Int32));
            dtParts.Columns.Add("MAIN_ARTICLE_DISP", typeof(Int32));
            dtParts.Columns.Add("PART_DOC", typeof(String));

            return dtParts;
        }

        public static DataTable GetInquiryPartsStockDataTable()
        {
            // Schema-only table for inquiry parts; unlike GetPartsStockDataTable it has no
            // PARTS_NAME, and its two FLG columns are typed Boolean.
            DataTable dtParts = new DataTable();
            dtParts.Columns.Add("PARTS_ID", typeof(Int32));
            dtParts.Columns.Add("PARTS_STOCK_DISP", typeof(Int32));
            dtParts.Columns.Add("MAIN_ARTICLE_DISP", typeof(Int32));
            dtParts.Columns.Add("ITEM_NAME", typeof(String));
            dtParts.Columns.Add("ICON_PATH", typeof(String));
            dtParts.Columns.Add("INPUT_TYPE", typeof(String));
            dtParts.Columns.Add("NUM_CHAR", typeof(Int32));
            dtParts.Columns.Add("NUMBER_LINES", typeof(Int32));
            dtParts.Columns.Add("CHOICES", typeof(String));
            dtParts.Columns.Add("INDISPENSABLE_FLG", typeof(Boolean));
            dtParts.Columns.Add("OPENING_FLG", typeof(Boolean));

            return dtParts;
        }

        /// <summary>
        /// 部品在庫情報を登録する
        /// </summary>
        public static void SavePartsStockData(DataTable partsStockDataTable, AdvanceDataAcccessUtil dac)
        {
            // 貼り付けたデータのブランクはnullに変換されないので、DbNullに変換してから登録を行う
            partsStockDataTable = SetDbNull(partsStockDataTable);
            // SetDbNull edits the table in place and returns the same instance, so after this call
            // the caller's own table also holds DBNull wherever a cell was blank.
            M0001DataAccess.SaveDtParts(partsStockDataTable, dac);
        }

        public static void SaveInquiryPartsStockData(DataTable inquiryPartsStockDataTable, AdvanceDataAcccessUtil dac)
        {
            // 貼り付けたデータのブランクはnullに変換されないので、DbNullに変換してから登録を行う
            inquiryPartsStockDataTable = SetDbNull(inquiryPartsStockDataTable);
            // Same blank-to-DBNull pass as SavePartsStockData before the inquiry parts are saved.
            M0001DataAccess.SaveDtPartsInquiry(inquiryPartsStockDataTable, dac);
        }

        /// <summary>
        /// 部品在庫情報を削除する
        /// </summary>
        /// <param name="parts_id">部品在庫ID</param>
        public static void DeletePartsStockData(int parts_id, AdvanceDataAcccessUtil dac)
        {
            // DBから該当データを削除
            M0001DataAccess.DeleteDtParts(parts_id, dac);
        }

        public static void DeletePartsInquiryStockData(int parts_id, AdvanceDataAcccessUtil dac)
        {
            // DBから該当データを削除
            M0001DataAccess.DeleteDtPartsInquiry(parts_id, dac);
        }

        /// <summary>
        /// モジュール情報を取得する
        /// </summary>
        public static DataTable GetModuleData()
        {
            // モジュールデータ取得
            DataSet dsModule = M0001DataAccess.GetDtModule();

            return dsModule.Tables[0];
        }

        public static DataTable GetModuleStockDataTable()
        {
            // Schema-only module table; SIDE_KBN is text while the other three columns are Int32.
            DataTable dtModule = new DataTable();
            dtModule.Columns.Add("MODULE_ID", typeof(Int32));
            dtModule.Columns.Add("MODULE_STOCK_DISP", typeof(Int32));
            dtModule.Columns.Add("SIDEBAR_DISP", typeof(Int32));
            dtModule.Columns.Add("SIDE_KBN", typeof(string));

            return dtModule;
        }

        /// <summary>
        /// モジュール在庫情報を削除する
        /// </summary>
        /// <param name="module_id">モジュールID</param>
        public static void DeleteModuleStockData(int module_id, AdvanceDataAcccessUtil dac)
        {
            // DBから該当データを削除
            M0001DataAccess.DeleteDtModule(module_id, dac);
        }

        /// <summary>
        /// モジュール在庫情報を登録する
        /// </summary>
        public static void SaveModuleStockData(DataTable moduleStockDataTable, AdvanceDataAcccessUtil dac)
        {
            // 貼り付けたデータのブランクはnullに変換されないので、DbNullに変換してから登録を行う
            moduleStockDataTable = SetDbNull(moduleStockDataTable);
            // As with parts, blanks become DBNull in the caller's own table before SaveDtModule
            // runs.
            M0001DataAccess.SaveDtModule(moduleStockDataTable, dac);
        }

        /// <summary>
        /// 画像ファイル一覧を取得する
        /// </summary>
        /// <param name="imageDir">画像ディレクトリ</param>
        public static string[] GetImages(string imageDir)
        {
            // Collects paths for four image extensions, grouped by extension in the order of the
            // calls below. The paths are as Directory.GetFiles returns them, prefixed by imageDir.
            // Each call rescans the whole directory, so it is read four times.
            ArrayList tempList = new ArrayList();

            // 「*.jpg」でファイル名を取得
            tempList = GetFileList(tempList, imageDir, "jpg");

            // 「*.jpeg」でファイル名を取得
            tempList = GetFileList(tempList, imageDir, "jpeg");

            // 「*.gif」でファイル名を取得
            tempList = GetFileList(tempList, imageDir, "gif");

            // 「*.png」でファイル名を取得
            tempList = GetFileList(tempList, imageDir, "png");

            // ArrayListをstringの配列に変換する
            string[] fileNames = (string[])tempList.ToArray(typeof(string));

            return fileNames;
        }

        /// <summary>
        /// 文書ファイル一覧を取得する
        /// </summary>
        /// <param name="docDir">文書ファイルのディレクトリ</param>
        public static string[] GetDocs(string docDir)
        {
            // Same scheme as GetImages over a longer extension list, rescanning docDir once per
            // extension. Matching needs the dot before the extension, so "htm" does not also pick
            // up .html files and "jpg" does not pick up .jpeg files; each has its own call.
            ArrayList tempList = new ArrayList();

            // 「*.jpg」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "jpg");

            // 「*.jpeg」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "jpeg");

            // 「*.png」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "png");

            // 「*.gif」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "gif");

            // 「*.bmp」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "bmp");

            // 「*.psd」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "psd");

            // 「*.doc」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "doc");

            // 「*.xls」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "xls");

            // 「*.ppt」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "ppt");

            // 「*.docx」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "docx");

            // 「*.xlsx」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "xlsx");

            // 「*.pptx」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "pptx");

            // 「*.tiff」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "tiff");

            // 「*.pdf」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "pdf");

            // 「*.txt」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "txt");

            // 「*.css」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "css");

            // 「*.js」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "js");

            // 「*.csv」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "csv");

            // 「*.xml」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "xml");

            // 「*.rdf」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "rdf");

            // 「*.mpg」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "mpg");

            // 「*.wmv」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "wmv");

            // 「*.avi」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "avi");

            // 「*.mov」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "mov");

            // 「*.amc」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "amc");

            // 「*.mp3」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "mp3");

            // 「*.wav」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "wav");

            // 「*.swf」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "swf");

            // 「*.lzh」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "lzh");

            // 「*.zip」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "zip");

            // 「*.rar」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "rar");

            // 「*.htm」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "htm");

            // 「*.html」でファイル名を取得
            tempList = GetFileList(tempList, docDir, "html");

            // ArrayListをstringの配列に変換する
            string[] fileNames = (string[])tempList.ToArray(typeof(string));

            return fileNames;
        }

        /// <summary>
        /// Appends to and returns the same list it receives, so chained calls build up one result.
        /// Only files directly inside dir are considered, and Directory.GetFiles throws if dir does
        /// not exist.
        /// </summary>
        public static ArrayList GetFileList(ArrayList list, string dir, string extention)
        {
            // Windowsと同じく拡張子の大文字・小文字を区別しない
            var files = Array.FindAll(Directory.GetFiles(dir, "*", SearchOption.TopDirectoryOnly), f => f.EndsWith("." + extention, StringComparison.OrdinalIgnoreCase));
            foreach (var file in files)
            {
                // IndexOf is a linear search that keeps a path from appearing twice, so adding n
                // files costs about n squared comparisons. Only the bare file name, without its
                // directory, goes to IsValidFileName, and files that fail it are left out without
                // notice.
                if (list.IndexOf(file) == -1 && AdvanceUtil.IsValidFileName(new FileInfo(file).Name))
                {
                    list.Add(file);
                }
            }
            return list;
        }

        /// <summary>
        /// バックアップを行う。
        /// </summary>
        public static void BackUp()
        {
            // 実行ディレクトリ取得
            string currentDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName;

            // 元サイトフォルダ取得
            string sourceSiteFolder = currentDir + Path.DirectorySeparatorChar +
                                      FOLDER_NAME_SITE + Path.DirectorySeparatorChar +
                                      M0001DataAccess.GetSiteFolderName();

            // 先サイトフォルダ取得
            string destinationSiteFolder = currentDir + Path.DirectorySeparatorChar +
                                           FOLDER_NAME_BACKUP + Path.DirectorySeparatorChar +
                                           M0001DataAccess.GetSiteFolderName();

            // バックアップフォルダが存在している場合
            DirectoryInfo destinationDirInfo = new DirectoryInfo(destinationSiteFolder);
            // The site source and backup folders both sit under the parent of the application base
            // directory, and the site folder name is read from the database once for each path.
            // Read-only flags are cleared first because a recursive delete fails on read-only
            // entries; on a missing folder the call does nothing.
            M0001Logic.RemoveReadonlyAttribute(destinationDirInfo);
            if (destinationDirInfo.Exists)
            {
                // Deleting the old backup first keeps files removed from the site since the last
                // backup from lingering, because CopyDirectory only adds and overwrites.
                destinationDirInfo.Delete(true);
            }

            // サイトファイル群をbackupフォルダ配下にコピー
            M0001Logic.CopyDirectory(sourceSiteFolder, destinationSiteFolder);

            // バックアップMDBパス
            string sourceMdbPath = AppDomain.CurrentDomain.BaseDirectory + FOLDER_NAME_MDB + Path.DirectorySeparatorChar + "ais1.mdb";
            // Unlike the site folders, the mdb folder is taken from the base directory itself, not
            // its parent. These paths are joined with no separator after BaseDirectory, so they
            // rely on it ending in one.
            string destinationMdbPath = AppDomain.CurrentDomain.BaseDirectory + FOLDER_NAME_MDB + Path.DirectorySeparatorChar + "ais1_bk.mdb";
            //mdbの読み取り専用属性を削除する
            DirectoryInfo mdbDirInfo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + FOLDER_NAME_MDB);
            // Clears read-only flags in the mdb folder so that File.Copy can overwrite an existing
            // read-only ais1_bk.mdb.
            M0001Logic.RemoveReadonlyAttribute(mdbDirInfo);
            File.Copy(sourceMdbPath, destinationMdbPath, true);
        }

        /// <summary>
        /// 連動ページ導線を再設定する
        /// </summary>
        public static void ResetUnitingJobSchedule(AdvanceDataAcccessUtil dac)
        {
            M0001DataAccess.UpdateDtUnitingJobSchedule(dac);
        }

        /// <summary>
        /// DataTableの空白をDbNullに変換する
        /// </summary>
        /// <param name="dt">データソース</param>
        /// <returns>変換済みのデータソース</returns>
        private static DataTable SetDbNull(DataTable dt)
        {
            // Walks every cell column by column. A cell whose ToString() is null or empty, which
            // covers empty strings and existing DBNull, becomes DBNull, while a single space is
            // not empty and is kept. The same table object is modified and returned.
            for (int col = 0; col < dt.Columns.Count; col++)
            {
                for (int row = 0; row < dt.Rows.Count; row++)
                {
                    if (string.IsNullOrEmpty(dt.Rows[row][col].ToString()))
                    {
                        dt.Rows[row][col] = DBNull.Value;
                    }
                }
            }

            return dt;
        }

        /// <summary>
        /// ディレクトリの読み取り専用属性を解除する。
        /// </summary>
        /// <param name="dirInfo">ディレクトリ情報</param>
        private static void RemoveReadonlyAttribute(DirectoryInfo dirInfo)
        {
            // Recurses depth-first over the tree. A missing directory does nothing, which lets
            // BackUp call this before checking whether the backup folder exists.
            if (!dirInfo.Exists)
            {
                return;
            }

            //ルートフォルダ読み取り専用属性解除
            if ((dirInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                // Assigning Normal clears every attribute, not only ReadOnly, so hidden or system
                // flags on the same entry go too; the file loop below does the same.
                dirInfo.Attributes = FileAttributes.Normal;
            }

            //ファイル読み取り専用属性解除
            foreach (FileInfo file in dirInfo.GetFiles())
            {
                if ((file.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    file.Attributes = FileAttributes.Normal;
                }
            }

            //サブフォルダ読み取り専用属性解除
            foreach (DirectoryInfo subDirInfo in dirInfo.GetDirectories())
            {
                RemoveReadonlyAttribute(subDirInfo);
            }
        }

        /// <summary>
        /// ディレクトリをコピーする。
        /// </summary>
        /// <param name="sourceDirName">元フォルダパス</param>
        /// <param name="destDirName">先フォルダパス</param>
        private static void CopyDirectory(string sourceDirName, string destDirName)
        {
            //コピー先のディレクトリがなければ作成する
            if (Directory.Exists(destDirName) == false)
            {
                // Recursively copies files and subfolders, overwriting files of the same name and
                // never deleting anything at the destination. Attributes are copied from the
                // source only when the destination folder is newly created, and CreateDirectory
                // also builds any missing parent such as the backup folder.
                Directory.CreateDirectory(destDirName);
                File.SetAttributes(destDirName, File.GetAttributes(sourceDirName));
            }

            // 作るディレクトリのパスが\で終わっていない場合
            if (destDirName[destDirName.Length - 1] != Path.DirectorySeparatorChar)
            {
                // Lets file and subfolder names be appended directly: backup\site1 becomes
                // backup\site1\, so a.html lands at backup\site1\a.html.
                destDirName = destDirName + Path.DirectorySeparatorChar;
            }

            // ファイルコピー
            string[] files = Directory.GetFiles(sourceDirName);
            foreach (string file in files)
            {
                File.Copy(file, destDirName + Path.GetFileName(file), true);
            }

            // ディレクトリコピー
            string[] dirs = Directory.GetDirectories(sourceDirName);
            foreach (string dir in dirs)
            {
                // Each subfolder recurses with a destination named after the source subfolder, so
                // the tree shape is mirrored.
                CopyDirectory(dir, destDirName + Path.GetFileName(dir));
            }
        }
    }
}
