/*
 * Imports product records from a CSV file into the item tables of the configured site, checking
 * each column of a row before that row is written. Import first has Preparation back up the
 * current items and load what Parse checks against: stored items keyed by padded ID, categories,
 * product groups, delivery types, arbitrary-item flags and tax settings. Each data row after the
 * header becomes a DtItemData through Parse and is then inserted, updated or skipped inside one
 * database transaction according to the import mode. _itemList is kept current, so later rows see
 * the effect of earlier ones. On an exception the transaction is rolled back and PostProcessing
 * restores the backup, and the backup is then dropped whether or not the import succeeded. The
 * remaining helpers supply format checks, tax rounding, and the compaction and locking of the ten
 * horizontal and ten vertical variation columns.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;

using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    internal class S0302Logic
    {
        /// <summary>
        /// Import modes passed to Import. NONE_OVERWRITE only adds items whose ID is not yet
        /// stored. NEW_DATE_OVERWRITE also updates a stored item when the file's registration date
        /// is later. ALL_OVERWRITE updates every stored item it meets. Any other value falls into
        /// the switch's default branch, so valid rows are then neither written nor counted, while
        /// rejected rows still count as errors.
        /// </summary>
        public const int IMPORT_MODE_NONE_OVERWRITE = 0;
        public const int IMPORT_MODE_NEW_DATE_OVERWRITE = 1;
        public const int IMPORT_MODE_ALL_OVERWRITE = 2;

        /// <summary>
        /// Image unit codes accepted by IsUnit after upper-casing: blank for no selection, P for
        /// percent and X for pixels. Parse stores the upper-cased value, so a file holding p or x
        /// is saved as P or X.
        /// </summary>
        private const string UNIT_NON_SELECT_VALUE = "";
        private const string UNIT_PERCENT_VALUE = "P";
        private const string UNIT_PIXEL_VALUE = "X";
        /// <summary>
        /// Upper bound for the dates Parse stores. Registration date, sales end and publishing end
        /// are clamped to it, and it is the default for a blank sales or publishing end. The string
        /// is parsed once, with the current culture, when the class is first used.
        /// </summary>
        private static readonly DateTime MAX_DATETIME = DateTime.Parse("9998/12/31 00:00:00");

        /// <summary>
        /// Item table access. Backup, restore, the lookup lists, CSV reading and the insert and
        /// update of item rows all go through this one object.
        /// </summary>
        private DtItemDataAccess _dida;
        private DtItemFreeDataAccess _freeDataAccess;
        private DtItemVariationDataAccess _variDataAccess;
        /// <summary>
        /// Tax settings. The instance built in the constructor is replaced by the site's own
        /// settings in Preparation, so CalcTax works with site rates only after Preparation has
        /// run.
        /// </summary>
        private DtTaxData _taxInfo;
        /// <summary>
        /// Site whose items are imported, read once from AdvanceProperties.SiteId in the
        /// constructor. Backup, restore and every lookup list are scoped to it.
        /// </summary>
        private Int32 _siteId;
        /// <summary>
        /// Items already stored, keyed by the eight-digit zero-padded basic ID. Preparation loads
        /// it, and Import adds or replaces an entry after each successful write. A second row with
        /// the same ID in one file is therefore judged against the first row's data, not the
        /// database's.
        /// </summary>
        private Dictionary<string, DtItemData> _itemList;
        /// <summary>
        /// Category IDs that exist for the site; Parse rejects a row whose category is not in this
        /// list.
        /// </summary>
        private List<Int32> _itemCategory;
        /// <summary>
        /// Delivery type IDs that exist for the site; Parse rejects a row whose delivery type is
        /// not in this list.
        /// </summary>
        private List<Int32> _carriageTypes;
        /// <summary>
        /// Maps each product group ID to the category ID it belongs to. Parse uses it to require
        /// that a row's group exists and has the same category as the row.
        /// </summary>
        private Dictionary<Int32, Int32> _itemGroup;
        /// <summary>
        /// One flag per arbitrary item, read by position 0 to 7 for arbitrary items 1 to 8. A false
        /// flag makes Parse drop that column's value with an information message instead of
        /// rejecting the row.
        /// </summary>
        private List<Boolean> _itemFree;
        private Logging _log;

        public S0302Logic()
        {
            // Only the data access objects and the site ID are set up here. _itemList and the
            // other lookups stay null until Preparation runs, so Parse can only be used after
            // Import has called Preparation.
            this._dida = new DtItemDataAccess();
            this._taxInfo = new DtTaxData();
            this._siteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
            this._freeDataAccess = new DtItemFreeDataAccess();
            this._variDataAccess = new DtItemVariationDataAccess();

            this._log = new Logging(MethodBase.GetCurrentMethod().DeclaringType);
        }

        /// <summary>
        /// Runs the whole import and returns a dictionary with the keys all, proc, error and skip.
        /// Row 0 of the CSV is taken as a header and left out of every count, so a file with a
        /// header and 5 data lines reports all as 5. Each data row ends up in exactly one of proc,
        /// error or skip, except that valid rows under an unknown mode land in none of them.
        /// </summary>
        public Dictionary<String, Int32> Import(String filePath, Int32 mode, LogList log)
        {
            // isOK turns false only in the catch block. It decides both whether PostProcessing
            // restores the backup and whether the returned counts describe every row as failed.
            Boolean isOK = true;
            Int32 errorNum = 0;
            Int32 procNum = 0;
            Int32 skipNum = 0;
            DtItemData did = null;

            log.Add("インポート処理を開始しました。");
            log.Add("現在の商品情報をバックアップ中...");
            // Must run before the CSV is read. It takes the backup that a failed import is
            // restored from, and it loads the lists Parse dereferences. The backup happens before
            // the transaction below is opened.
            this.Preparation(mode);
            log.Add("インポートファイルよりデータを読み込み中...");
            // Each element is one CSV line split into columns; Parse compares its length with
            // DtItemData.COLUMN_NUMBER before reading any column by position.
            List<String[]> records = this._dida.GetCsvRecord(filePath, log);

            // With no records nothing is parsed, no transaction is opened, and only the empty-file
            // message is logged before the summary.
            if (records.Count > 0)
            {
                AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
                try
                {
                    // One transaction covers all rows. A write that returns false only counts an
                    // error for that row and the loop continues. An exception from any row, or
                    // from the scheduling step, sends control to the catch block, which rolls back
                    // every row and has the backup restored.
                    dac.BeginTrans();

                    // Starts at 1 to skip the header row, so the row number shown in messages is
                    // the position among data lines: the first data line is reported as 1.
                    for (Int32 row = 1; row < records.Count; row++)
                    {
                        log.Add(row.ToString() + "件目のデータを解析中...");
                        // Parse logs its own reasons for rejecting a row. A rejected row reaches
                        // the else branch at the end of the loop body and is counted as an error
                        // without a further message.
                        did = this.Parse(row.ToString(), records[row], log);

                        if (did.IsUpdate)
                        {
                            switch (mode)
                            {
                                // NONE_OVERWRITE: a stored ID is skipped, and an unknown or empty
                                // ID is inserted. Every insert path needs both _dida.Insert and
                                // InsertItemVariation to return true. The && keeps
                                // InsertItemVariation from running once the item insert has
                                // failed.
                                case IMPORT_MODE_NONE_OVERWRITE:
                                    // An empty ID comes from a blank ID column in Parse. Such rows
                                    // are not looked up in _itemList and go straight to the insert
                                    // in the else branch.
                                    if (!did.CmdBasicId.Equals(String.Empty))
                                    {
                                        if (!this._itemList.ContainsKey(did.CmdBasicId))
                                        {
                                            if (this._dida.Insert(dac, did) && this.InsertItemVariation(dac, did))
                                            {
                                                log.Add(row.ToString() + "件目のデータをインポートしました。");
                                                procNum++;
                                                // Recording the inserted item makes a later row with
                                                // the same ID in this file count as stored, so in
                                                // this mode that later row is skipped.
                                                this._itemList.Add(did.CmdBasicId, did);
                                            }
                                            else
                                            {
                                                log.Add(row.ToString() + "件目のデータのインポートに失敗しました。");
                                                errorNum++;
                                            }
                                        }
                                        else
                                        {
                                            // Skips are counted separately from errors, and this
                                            // row writes nothing for the stored item.
                                            log.Add(row.ToString() + "件目のデータは既に存在するのでスキップしました。");
                                            skipNum++;
                                        }
                                    }
                                    else
                                    {
                                        if (this._dida.Insert(dac, did) && this.InsertItemVariation(dac, did))
                                        {
                                            log.Add(row.ToString() + "件目のデータをインポートしました。");
                                            procNum++;
                                            this._itemList.Add(did.CmdBasicId, did);
                                        }
                                        else
                                        {
                                            log.Add(row.ToString() + "件目のデータのインポートに失敗しました。");
                                            errorNum++;
                                        }
                                    }
                                    break;
                                // NEW_DATE_OVERWRITE: unknown and empty IDs are inserted as in the
                                // first mode. For a stored ID the two registration dates decide
                                // between insert, update and skip.
                                case IMPORT_MODE_NEW_DATE_OVERWRITE:
                                    if (!did.CmdBasicId.Equals(String.Empty))
                                    {
                                        if (!this._itemList.ContainsKey(did.CmdBasicId))
                                        {
                                            if (this._dida.Insert(dac, did) && this.InsertItemVariation(dac, did))
                                            {
                                                log.Add(row.ToString() + "件目のデータをインポートしました。");
                                                procNum++;
                                                this._itemList.Add(did.CmdBasicId, did);
                                            }
                                            else
                                            {
                                                log.Add(row.ToString() + "件目のデータのインポートに失敗しました。");
                                                errorNum++;
                                            }
                                        }
                                        else
                                        {
                                            // When both the stored and the imported registration
                                            // dates equal DateTime.MinValue, the row takes the
                                            // insert path instead of the date comparison.
                                            if (this._itemList[did.CmdBasicId].CmdInsertDay.Equals(DateTime.MinValue) &&
                                                did.CmdInsertDay.Equals(DateTime.MinValue))
                                            {
                                                if (this._dida.Insert(dac, did) && this.InsertItemVariation(dac, did))
                                                {
                                                    log.Add(row.ToString() + "件目のデータをインポートしました。");
                                                    procNum++;
                                                    this._itemList.Add(did.CmdBasicId, did);
                                                }
                                                else
                                                {
                                                    log.Add(row.ToString() + "件目のデータのインポートに失敗しました。");
                                                    errorNum++;
                                                }
                                            }
                                            else
                                            {
                                                // Only a strictly later imported date updates the
                                                // item; an equal date is treated like an older one
                                                // and the row is skipped. Parse turns a blank
                                                // registration date into today, so a row without a
                                                // date updates any item stored with an earlier date.
                                                if (this._itemList[did.CmdBasicId].CmdInsertDay < did.CmdInsertDay)
                                                {
                                                    // Updates call _dida.Update alone. In this method
                                                    // InsertItemVariation runs only on insert paths,
                                                    // never after an update.
                                                    if (this._dida.Update(dac, did))
                                                    {
                                                        log.Add(row.ToString() + "件目のデータをインポートしました。");
                                                        procNum++;
                                                        // Replacing the entry means that a later row with
                                                        // the same ID is compared against this row's
                                                        // registration date, not the stored one.
                                                        this._itemList[did.CmdBasicId] = did;
                                                    }
                                                    else
                                                    {
                                                        log.Add(row.ToString() + "件目のデータのインポートに失敗しました。");
                                                        errorNum++;
                                                    }
                                                }
                                                else
                                                {
                                                    // Equal or older imported dates end here, and the
                                                    // skip is counted apart from errors.
                                                    log.Add(row.ToString() + "件目のデータは対象のデータより古いデータの為、スキップしました。");
                                                    skipNum++;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (this._dida.Insert(dac, did) && this.InsertItemVariation(dac, did))
                                        {
                                            log.Add(row.ToString() + "件目のデータをインポートしました。");
                                            procNum++;
                                            this._itemList.Add(did.CmdBasicId, did);
                                        }
                                        else
                                        {
                                            log.Add(row.ToString() + "件目のデータのインポートに失敗しました。");
                                            errorNum++;
                                        }
                                    }
                                    break;
                                // ALL_OVERWRITE: every stored ID is updated regardless of dates,
                                // and unknown or empty IDs are inserted. No row is counted as
                                // skipped in this mode.
                                case IMPORT_MODE_ALL_OVERWRITE:
                                    if (!did.CmdBasicId.Equals(String.Empty))
                                    {
                                        if (!this._itemList.ContainsKey(did.CmdBasicId))
                                        {
                                            if (this._dida.Insert(dac, did) && this.InsertItemVariation(dac, did))
                                            {
                                                log.Add(row.ToString() + "件目のデータをインポートしました。");
                                                procNum++;
                                                this._itemList.Add(did.CmdBasicId, did);
                                            }
                                            else
                                            {
                                                log.Add(row.ToString() + "件目のデータのインポートに失敗しました。");
                                                errorNum++;
                                            }
                                        }
                                        else
                                        {
                                            // Stored IDs are updated whatever their dates. As in
                                            // the date-based mode, only _dida.Update runs for
                                            // them.
                                            if (this._dida.Update(dac, did))
                                            {
                                                log.Add(row.ToString() + "件目のデータをインポートしました。");
                                                procNum++;
                                                this._itemList[did.CmdBasicId] = did;
                                            }
                                            else
                                            {
                                                log.Add(row.ToString() + "件目のデータのインポートに失敗しました。");
                                                errorNum++;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (this._dida.Insert(dac, did) && this.InsertItemVariation(dac, did))
                                        {
                                            log.Add(row.ToString() + "件目のデータをインポートしました。");
                                            procNum++;
                                            this._itemList.Add(did.CmdBasicId, did);
                                        }
                                        else
                                        {
                                            log.Add(row.ToString() + "件目のデータのインポートに失敗しました。");
                                            errorNum++;
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // A row Parse rejected counts as an error whatever the mode, including
                            // a mode value outside the three constants.
                            errorNum++;
                        }
                    }

                    // Scheduling gets the same dac inside the try block. An exception from it is
                    // handled like one from a row: rollback if the transaction is still open, a
                    // restore from backup, and a result that reports every row as an error.
                    JobSchedule js = new JobSchedule();
                    js.Schedule("S0302", dac);
                }
                catch (Exception ex)
                {
                    // The list shown to the user gets only a generic application error; the full
                    // exception text goes to the Fatal log.
                    log.Add("アプリケーションエラーが発生しました。");
                    this._log.Fatal(ex.ToString());
                    if (dac.IsTransaction()) { dac.Rollback(); } // JobSchedule.Schedule が既にロールバックしていれば行わない
                    isOK = false;
                }
                finally
                {
                    // Runs whether or not an exception occurred: isOK false triggers the restore
                    // from backup, and the backup is removed in both cases.
                    this.PostProcessing(isOK);
                }
            }
            else
            {
                log.Add("インポートする商品情報が1件もありません。");
            }

            Dictionary<String, Int32> dic = new Dictionary<String, Int32>();
            // The header is excluded, so a file of 11 records gives all = 10.
            Int32 all = (records.Count - 1);
            dic.Add("all", all);
            if (isOK)
            {
                dic.Add("proc", procNum);
                dic.Add("error", errorNum);
                dic.Add("skip", skipNum);
            }
            else
            {
                // After an exception the counts describe the whole file as failed, because the
                // rollback and the restore undo any rows already written: proc 0, error equal to
                // all, skip 0.
                dic.Add("proc", 0);
                dic.Add("error", all);
                dic.Add("skip", 0);
            }
            
            // These lines print the running counters, not the dictionary. After an exception they
            // can show rows as imported even though the returned dictionary reports all of them as
            // errors.
            log.Add("インポート処理が終了しました。");
            log.Add("総件数：" + all.ToString() + "件");
            log.Add("インポートした件数：" + procNum.ToString() + "件");
            log.Add("エラーが発生した件数：" + errorNum.ToString() + "件");
            log.Add("スキップした件数：" + skipNum.ToString() + "件");

            return dic;
        }

        /// <summary>
        /// Builds one DtItemData from a CSV record, checking the columns in a fixed order. IsUpdate
        /// starts true, and a failed check sets it false while parsing continues, so a single pass
        /// logs every problem in the row. IsUpdateRecorde records whether the ID is already stored.
        /// For such rows, the variation flag, the variation columns and sometimes the stock figures
        /// are taken from the stored item instead of the file. Messages marked as information
        /// change a value without rejecting the row.
        /// </summary>
        private DtItemData Parse(String row, String[] record, LogList log)
        {
            DtItemData did = new DtItemData();

            did.IsUpdate = true;
            // A record whose column count differs from DtItemData.COLUMN_NUMBER skips every column
            // check below. This matters because indexing by CsvItemColumnNo positions could run
            // past the end of a short record.
            if (record.Length != DtItemData.COLUMN_NUMBER)
            {
                did.IsUpdate = false;
                log.Add("[エラー] データ項目数が多い、または少ないです。");
            }

            String val = String.Empty;
            if (did.IsUpdate)
            {
                // currentData stays null unless the ID is found in _itemList. Every later use of
                // it is guarded by did.IsUpdateRecorde, which is set true only in that same
                // branch.
                DtItemData currentData = null;

                // Reset here so that a blank or invalid ID is treated as a new item by every later
                // check that tests IsUpdateRecorde.
                did.IsUpdateRecorde = false;
                did.SiteId = AdvanceUtil.ConvInt(AdvanceProperties.SiteId);
                // 商品ID
                val = record[(Int32)MstCommon.CsvItemColumnNo.CmdBasicId];
                // A blank ID marks the row as a new item; Import then inserts it under the empty
                // ID without looking it up.
                if (this.IsEmpty(val))
                {
                    did.CmdBasicId = String.Empty;
                    did.IsUpdateRecorde = false;
                }
                else
                {
                    // IDs are at most eight characters. A longer value is rejected before the
                    // digit check, so a nine-digit number never reaches PadLeft.
                    if (val.Length > 8)
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 商品基本IDの桁数が多いです。");
                    }
                    else
                    {
                        if (!this.IsHalfWidthNumber(val))
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 商品基本IDに数字以外の文字を含んでいます。");
                        }
                        else
                        {
                            // Padding makes file values match the _itemList keys: 123 becomes
                            // 00000123, and 00000123 stays as it is, so both spellings refer to
                            // one item.
                            did.CmdBasicId = val.PadLeft(8, '0');
                            // インポートデータに現在のデータが在るかチェック
                            if (this._itemList.ContainsKey(did.CmdBasicId))
                            {
                                did.IsUpdateRecorde = true;
                                currentData = this._itemList[did.CmdBasicId];
                            }
                            else
                            {
                                did.IsUpdateRecorde = false;
                            }
                        }
                    }
                }

                // 商品登録日
                val = record[(Int32)MstCommon.CsvItemColumnNo.CmdInsertDay];
                // A blank registration date becomes today. That value also feeds the defaults for
                // sales start and publishing start further down.
                if (this.IsEmpty(val))
                {
                    did.CmdInsertDay = DateTime.Today;
                }
                else
                {
                    if (this.IsDateTime(val))
                    {
                        // Today is only the conversion fallback, since IsDateTime has already
                        // accepted the text through Convert.ToDateTime. A date beyond MAX_DATETIME
                        // is clamped to it rather than rejected.
                        did.CmdInsertDay = AdvanceUtil.ConvDateTime(val, DateTime.Today);
                        if (did.CmdInsertDay > MAX_DATETIME)
                        {
                            did.CmdInsertDay = MAX_DATETIME;
                        }
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 商品登録日は日付の形式ではありません。");
                    }
                }

                // 商品カテゴリID
                val = record[(Int32)MstCommon.CsvItemColumnNo.CmdCategoryId];
                // The category is required, must be all ASCII digits, and must be present in
                // _itemCategory.
                if (this.IsEmpty(val))
                {
                    did.IsUpdate = false;
                    log.Add("[エラー] 商品カテゴリIDがありません。");
                }
                else
                {
                    if (this.IsHalfWidthNumber(val))
                    {
                        did.CmdCategoryId = AdvanceUtil.ConvInt(val);
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 商品カテゴリIDに数字以外の文字を含んでいます。");
                    }
                    // The existence lookup runs only while the row is still valid. A row already
                    // rejected by an earlier column, or by a non-numeric category, gets no message
                    // about an unknown category.
                    if (did.IsUpdate)
                    {
                        if (this._itemCategory.IndexOf(did.CmdCategoryId) < 0)
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 指定された商品カテゴリIDは登録されていません。");
                        }
                    }
                }

                // 関連商品グループID
                val = record[(Int32)MstCommon.CsvItemColumnNo.ProductGrpId];
                // The group is required. When it exists, the category it maps to must equal the
                // row's category: a group mapped to category 3 rejects a row that names category
                // 5.
                if (this.IsEmpty(val))
                {
                    did.IsUpdate = false;
                    log.Add("[エラー] 関連商品グループIDがありません。");
                }
                else
                {
                    if (this.IsHalfWidthNumber(val))
                    {
                        did.ProductGrpId = AdvanceUtil.ConvInt(val);
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 関連商品グループIDに数字以外の文字を含んでいます。");
                    }
                    if (!this._itemGroup.ContainsKey(did.ProductGrpId))
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 指定された関連商品グループは登録されていません。");
                    }
                    else
                    {
                        if (this._itemGroup[did.ProductGrpId] != did.CmdCategoryId)
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 商品カテゴリIDが関連商品グループの商品カテゴリIDと違います。");
                        }
                    }
                }

                // 品名
                val = record[(Int32)MstCommon.CsvItemColumnNo.NameArticles];
                // The item name is required and limited to 128 characters, as counted by
                // String.Length.
                if (this.IsEmpty(val))
                {
                    did.IsUpdate = false;
                    log.Add("[エラー] 品名がありません。");
                }
                else
                {
                    if (this.IsLength(val, 128))
                    {
                        did.NameArticles = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 品名の文字数は128文字までです。");
                    }
                }

                // カナ名
                val = record[(Int32)MstCommon.CsvItemColumnNo.NameKana];
                // The kana name is required, limited to 128 characters, and must pass
                // AdvanceUtil.IsValidFullWidthKana. The length check comes first, so an over-long
                // value reports only the length error.
                if (this.IsEmpty(val))
                {
                    did.IsUpdate = false;
                    log.Add("[エラー] カナ名がありません。");
                }
                else
                {
                    if (this.IsLength(val, 128))
                    {
                        if (AdvanceUtil.IsValidFullWidthKana(val))
                        {
                            did.NameKana = val;
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] カナ名にカタカナ、半角英数以外の文字が含まれています。");
                        }
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] カナ名の文字数は128文字までです。");
                    }
                }

                // 商品見出し
                val = record[(Int32)MstCommon.CsvItemColumnNo.CmdFinding];
                // Optional text columns from here on become String.Empty when blank and are
                // rejected only when too long: 255 characters for the heading and the keywords,
                // 512 for the description.
                if (this.IsEmpty(val))
                {
                    did.CmdFinding = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 255))
                    {
                        did.CmdFinding = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 商品見出しの文字数は255文字までです。");
                    }
                }

                // 説明
                val = record[(Int32)MstCommon.CsvItemColumnNo.Explanation];
                if (this.IsEmpty(val))
                {
                    did.Explanation = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 512))
                    {
                        did.Explanation = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 説明の文字数は512文字までです。");
                    }
                }

                // 商品キーワード
                val = record[(Int32)MstCommon.CsvItemColumnNo.CmdKeyword];
                if (this.IsEmpty(val))
                {
                    did.CmdKeyword = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 255))
                    {
                        did.CmdKeyword = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 商品キーワードの文字数は255文字までです。");
                    }
                }

                // 価格(税抜)
                val = record[(Int32)MstCommon.CsvItemColumnNo.Price];
                // A blank price means 0. A given value must be ASCII digits, which already rules
                // out signs and decimal points, and then lie between 0 and 99999999. The m
                // suffixes select the decimal overload of IsNumericValueRange.
                if (this.IsEmpty(val))
                {
                    did.Price = 0;
                }
                else
                {
                    if (this.IsHalfWidthNumber(val))
                    {
                        if (this.IsNumericValueRange(val, 0m, 99999999m))
                        {
                            did.Price = AdvanceUtil.ConvDecimal(val, 0);
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 価格（税抜）には0から99999999の値を設定してください。");
                        }
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 価格（税抜）に数字以外の文字を含んでいます。");
                    }
                }
                // The tax-included price is derived right after the price column. CalcTax returns
                // 0 for 0 and otherwise uses the rounding method from the site's tax settings
                // loaded in Preparation.
                did.IncludingTaxPrice = this.CalcTax(did.Price);

                // バリエーション使用フラグ
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariDisp];
                // Boolean columns are converted by AdvanceUtil.ConvBoolean with false as the
                // fallback, and a blank column means false.
                if (this.IsEmpty(val))
                {
                    did.VariDisp = false;
                }
                else
                {
                    did.VariDisp = AdvanceUtil.ConvBoolean(val, false);
                }
                // For a stored item the stored variation flag wins over the file, so the import
                // can neither turn variations on nor off for a known ID. The row is not rejected;
                // only an information message is logged.
                if (did.IsUpdateRecorde)
                {
                    if (did.VariDisp != currentData.VariDisp)
                    {
                        did.VariDisp = currentData.VariDisp;
                        log.Add("[情報] 既に登録済みの商品データが存在するため、バリエーション表示は更新されません。");
                    }
                }

                // バリエーション横系名 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariHName];
                // The horizontal group name is required only when variations are used. Without
                // variations a blank name is stored as String.Empty, and a given name is still
                // checked for length.
                if (this.IsEmpty(val))
                {
                    if (did.VariDisp)
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション横系名がありません。");
                    }
                    else
                    {
                        did.VariHName = String.Empty;
                    }
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariHName = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション横系名の文字数は64文字までです。");
                    }
                }

                // バリエーション横系列1 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariHCLM1];
                // Each of the ten horizontal values is optional here and limited to 64 characters.
                // Whether any value is present is checked for the group once all ten have been
                // read.
                if (this.IsEmpty(val))
                {
                    did.VariHCLM1 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariHCLM1 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション横系列1の文字数は64文字までです。");
                    }
                }

                // バリエーション横系列2 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariHCLM2];
                if (this.IsEmpty(val))
                {
                    did.VariHCLM2 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariHCLM2 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション横系列2の文字数は64文字までです。");
                    }
                }

                // バリエーション横系列3 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariHCLM3];
                if (this.IsEmpty(val))
                {
                    did.VariHCLM3 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariHCLM3 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション横系列3の文字数は64文字までです。");
                    }
                }

                // バリエーション横系列4 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariHCLM4];
                if (this.IsEmpty(val))
                {
                    did.VariHCLM4 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariHCLM4 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション横系列4の文字数は64文字までです。");
                    }
                }

                // バリエーション横系列5 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariHCLM5];
                if (this.IsEmpty(val))
                {
                    did.VariHCLM5 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariHCLM5 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション横系列5の文字数は64文字までです。");
                    }
                }

                // バリエーション横系列6 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariHCLM6];
                if (this.IsEmpty(val))
                {
                    did.VariHCLM6 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariHCLM6 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション横系列6の文字数は64文字までです。");
                    }
                }

                // バリエーション横系列7 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariHCLM7];
                if (this.IsEmpty(val))
                {
                    did.VariHCLM7 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariHCLM7 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション横系列7の文字数は64文字までです。");
                    }
                }

                // バリエーション横系列8 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariHCLM8];
                if (this.IsEmpty(val))
                {
                    did.VariHCLM8 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariHCLM8 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション横系列8の文字数は64文字までです。");
                    }
                }

                // バリエーション横系列9 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariHCLM9];
                if (this.IsEmpty(val))
                {
                    did.VariHCLM9 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariHCLM9 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション横系列9の文字数は64文字までです。");
                    }
                }

                // バリエーション横系列10 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariHCLM10];
                if (this.IsEmpty(val))
                {
                    did.VariHCLM10 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariHCLM10 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション横系列10の文字数は64文字までです。");
                    }
                }

                //バリエーションを使用する場合は、バリエーション横系列1～10のいずれかが入力されていなければ無効
                if (did.VariDisp)
                {
                    // With variations on, ten blank horizontal values reject the row. Values given
                    // while variations are off are kept and still go through the checks below.
                    if ((String.IsNullOrEmpty(did.VariHCLM1)) &&
                        (String.IsNullOrEmpty(did.VariHCLM2)) &&
                        (String.IsNullOrEmpty(did.VariHCLM3)) &&
                        (String.IsNullOrEmpty(did.VariHCLM4)) &&
                        (String.IsNullOrEmpty(did.VariHCLM5)) &&
                        (String.IsNullOrEmpty(did.VariHCLM6)) &&
                        (String.IsNullOrEmpty(did.VariHCLM7)) &&
                        (String.IsNullOrEmpty(did.VariHCLM8)) &&
                        (String.IsNullOrEmpty(did.VariHCLM9)) &&
                        (String.IsNullOrEmpty(did.VariHCLM10)))
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション横系列がありません。");
                    }
                }

                // バリエーション横系列1～10で重複不可、重複チェック
                if (!this.IsValidRepeatColumn(did, true))
                {
                    // Duplicates are checked on the values as they appear in the file, before
                    // compaction: S in column 1 and S in column 4 fail even with blanks between
                    // them.
                    did.IsUpdate = false;
                    log.Add("[エラー] バリエーション横系列1～10で重複しているデータがあります。");
                }

                // バリエーション横系列チェック（横系に常に空き番が無いか）
                if (did.IsUpdate)
                {
                    // A gap is not an error. A row with S, blank, M is accepted with an
                    // information message, and the compaction that follows moves M up to column 2.
                    // The message is logged only for rows that are still valid.
                    if (!this.IsVariColumnOrder(did, true))
                    {
                        log.Add("[情報] バリエーション横系列に空き番が存在します。上から順に再設定されます。");
                    }
                }
                // バリエーション横系列を最新化
                this.ReOrderColumn(did, true);

                // 既に商品が登録されている場合で、登録済み商品データに含まれていないバリエーション横系列は更新不可
                if (did.IsUpdateRecorde)
                {
                    // Called after ReOrderColumn, so the file's compacted columns are compared
                    // slot by slot with the stored item's columns.
                    this.UpdateRecVariColumnCheck(currentData, did, true, log);
                }

                // バリエーション縦系名 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariVName];
                // The vertical block repeats the horizontal rules column for column. The name is
                // required only with variations, there are ten optional values of at most 64
                // characters, at least one is needed when variations are on, and duplicates are
                // not allowed. Compaction and the stored-item comparison follow.
                if (this.IsEmpty(val))
                {
                    if (did.VariDisp)
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション縦系名がありません。");
                    }
                    else
                    {
                        did.VariVName = String.Empty;
                    }
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariVName = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション縦系名の文字数は64文字までです。");
                    }
                }

                // バリエーション縦系列1 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariVCLM1];
                if (this.IsEmpty(val))
                {
                    did.VariVCLM1 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariVCLM1 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション縦系列1の文字数は64文字までです。");
                    }
                }

                // バリエーション縦系列2 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariVCLM2];
                if (this.IsEmpty(val))
                {
                    did.VariVCLM2 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariVCLM2 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション縦系列2の文字数は64文字までです。");
                    }
                }

                // バリエーション縦系列3 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariVCLM3];
                if (this.IsEmpty(val))
                {
                    did.VariVCLM3 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariVCLM3 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション縦系列3の文字数は64文字までです。");
                    }
                }

                // バリエーション縦系列4 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariVCLM4];
                if (this.IsEmpty(val))
                {
                    did.VariVCLM4 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariVCLM4 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション縦系列4の文字数は64文字までです。");
                    }
                }

                // バリエーション縦系列5 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariVCLM5];
                if (this.IsEmpty(val))
                {
                    did.VariVCLM5 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariVCLM5 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション縦系列5の文字数は64文字までです。");
                    }
                }

                // バリエーション縦系列6 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariVCLM6];
                if (this.IsEmpty(val))
                {
                    did.VariVCLM6 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariVCLM6 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション縦系列6の文字数は64文字までです。");
                    }
                }

                // バリエーション縦系列7 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariVCLM7];
                if (this.IsEmpty(val))
                {
                    did.VariVCLM7 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariVCLM7 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション縦系列7の文字数は64文字までです。");
                    }
                }

                // バリエーション縦系列8 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariVCLM8];
                if (this.IsEmpty(val))
                {
                    did.VariVCLM8 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariVCLM8 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション縦系列8の文字数は64文字までです。");
                    }
                }

                // バリエーション縦系列9 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariVCLM9];
                if (this.IsEmpty(val))
                {
                    did.VariVCLM9 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariVCLM9 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション縦系列9の文字数は64文字までです。");
                    }
                }

                // バリエーション縦系列10 
                val = record[(Int32)MstCommon.CsvItemColumnNo.VariVCLM10];
                if (this.IsEmpty(val))
                {
                    did.VariVCLM10 = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 64))
                    {
                        did.VariVCLM10 = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション縦系列10の文字数は64文字までです。");
                    }
                }

                //バリエーションを使用する場合は、バリエーション縦系列1～10のいずれかが入力されていなければ無効
                if (did.VariDisp)
                {
                    // The vertical group needs at least one value when variations are on, matching
                    // the horizontal rule above.
                    if ((String.IsNullOrEmpty(did.VariVCLM1)) &&
                        (String.IsNullOrEmpty(did.VariVCLM2)) &&
                        (String.IsNullOrEmpty(did.VariVCLM3)) &&
                        (String.IsNullOrEmpty(did.VariVCLM4)) &&
                        (String.IsNullOrEmpty(did.VariVCLM5)) &&
                        (String.IsNullOrEmpty(did.VariVCLM6)) &&
                        (String.IsNullOrEmpty(did.VariVCLM7)) &&
                        (String.IsNullOrEmpty(did.VariVCLM8)) &&
                        (String.IsNullOrEmpty(did.VariVCLM9)) &&
                        (String.IsNullOrEmpty(did.VariVCLM10)))
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] バリエーション縦系列がありません。");
                    }
                }

                // バリエーション縦系列1～10で重複不可、重複チェック
                if (!this.IsValidRepeatColumn(did, false))
                {
                    did.IsUpdate = false;
                    log.Add("[エラー] バリエーション縦系列1～10で重複しているデータがあります。");
                }

                // バリエーション縦系列チェック（縦系に常に空き番が無いか）
                if (did.IsUpdate)
                {
                    if (!this.IsVariColumnOrder(did, false))
                    {
                        log.Add("[情報] バリエーション縦系列に空き番が存在します。上から順に再設定されます。");
                    }
                }
                // バリエーション縦系列を最新化
                this.ReOrderColumn(did, false);

                // 既に商品が登録されている場合で、登録済み商品データに含まれていないバリエーション縦系列は更新不可
                if (did.IsUpdateRecorde)
                {
                    this.UpdateRecVariColumnCheck(currentData, did, false, log);
                }

                // 在庫使用フラグ
                val = record[(Int32)MstCommon.CsvItemColumnNo.StockSettingFlg];
                if (this.IsEmpty(val))
                {
                    did.StockSettingFlg = false;
                }
                else
                {
                    did.StockSettingFlg = AdvanceUtil.ConvBoolean(val, false);
                }

                // 在庫数表示フラグ
                val = record[(Int32)MstCommon.CsvItemColumnNo.StockAmountDisp];
                if (this.IsEmpty(val))
                {
                    did.StockAmountDisp = false;
                }
                else
                {
                    did.StockAmountDisp = AdvanceUtil.ConvBoolean(val, false);
                }

                // 在庫総数
                val = record[(Int32)MstCommon.CsvItemColumnNo.StockTotal];
                // Stock counts are integers from 0 to 99999999 and use the Int32 overload of
                // IsNumericValueRange; a blank value means 0.
                if (this.IsEmpty(val))
                {
                    did.StockTotal = 0;
                }
                else
                {
                    if (this.IsHalfWidthNumber(val))
                    {
                        if (this.IsNumericValueRange(val, 0, 99999999))
                        {
                            did.StockTotal = AdvanceUtil.ConvInt(val);
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 在庫総数には0から99999999の値を設定してください。");
                        }
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 在庫総数に数字以外の文字を含んでいます。");
                    }
                }

                // 在庫数アラート
                val = record[(Int32)MstCommon.CsvItemColumnNo.StockNumberAlert];
                if (this.IsEmpty(val))
                {
                    did.StockNumberAlert = 0;
                }
                else
                {
                    if (this.IsHalfWidthNumber(val))
                    {
                        if (this.IsNumericValueRange(val, 0, 99999999))
                        {
                            did.StockNumberAlert = AdvanceUtil.ConvInt(val);
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 在庫数アラートには0から99999999の値を設定してください。");
                        }
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 在庫数アラートに数字以外の文字を含んでいます。");
                    }
                }

                // Runs only for rows that are still valid, after the stock columns are read, so it
                // can overwrite them. A new item with variations gets 0 for both total and alert.
                // A stored item whose stored record uses variations keeps its stored total and
                // alert, whatever the file says.
                if (did.IsUpdate)
                {
                    if (!did.IsUpdateRecorde)
                    {
                        if (did.VariDisp)
                        {
                            did.StockTotal = 0;
                            did.StockNumberAlert = 0;
                            log.Add("[情報] バリエーション表示が有効になっているため、在庫総数・在庫数アラートには0が設定されます。");
                        }
                    }
                    else
                    {
                        // currentData.VariDisp is the stored flag. By this point did.VariDisp
                        // already equals it for stored items, because the flag was copied from
                        // currentData earlier.
                        if (currentData.VariDisp)
                        {
                            did.StockTotal = currentData.StockTotal;
                            did.StockNumberAlert = currentData.StockNumberAlert;
                            log.Add("[情報] 既に登録済みの商品データがバリエーション表示有効となっているため、在庫総数・在庫数アラートは更新されません。");
                        }
                    }
                }

                // 品切時購入表示フラグ
                val = record[(Int32)MstCommon.CsvItemColumnNo.ProcessOutStock];
                if (this.IsEmpty(val))
                {
                    did.ProcessOutStock = false;
                }
                else
                {
                    did.ProcessOutStock = AdvanceUtil.ConvBoolean(val, false);
                }

                // 品切時購入表示時コメント
                val = record[(Int32)MstCommon.CsvItemColumnNo.CommentOutStock];
                if (this.IsEmpty(val))
                {
                    did.CommentOutStock = String.Empty;
                }
                else
                {
                    if (this.IsLength(val, 128))
                    {
                        did.CommentOutStock = val;
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 品切れ時のコメントの文字数は128文字までです。");
                    }
                }

                // 新着フラグ
                val = record[(Int32)MstCommon.CsvItemColumnNo.NewArrivedFlg];
                if (this.IsEmpty(val))
                {
                    did.NewArrivedFlg = false;
                }
                else
                {
                    did.NewArrivedFlg = AdvanceUtil.ConvBoolean(val, false);
                }

                // 配送タイプID
                val = record[(Int32)MstCommon.CsvItemColumnNo.DeliTypeId];
                // The delivery type is required, must be digits, and must appear in
                // _carriageTypes.
                if (this.IsEmpty(val))
                {
                    did.IsUpdate = false;
                    log.Add("[エラー] 配送タイプIDがありません。");
                }
                else
                {
                    if (this.IsHalfWidthNumber(val))
                    {
                        did.DeliTypeId = AdvanceUtil.ConvInt(val);
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 配送タイプIDに数字以外の文字を含んでいます。");
                    }
                    if (this._carriageTypes.IndexOf(did.DeliTypeId) < 0)
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 指定された配送タイプIDは登録されていません。");
                    }
                }

                // 特別価格設定フラグ
                val = record[(Int32)MstCommon.CsvItemColumnNo.SpPriceFlag];
                if (this.IsEmpty(val))
                {
                    did.SpPriceFlag = false;
                }
                else
                {
                    did.SpPriceFlag = AdvanceUtil.ConvBoolean(val, false);
                }

                // 特別価格金額(税抜)
                val = record[(Int32)MstCommon.CsvItemColumnNo.MoneySpPrice];
                if (this.IsEmpty(val))
                {
                    did.MoneySpPrice = 0;
                }
                else
                {
                    if (this.IsHalfWidthNumber(val))
                    {
                        if (this.IsNumericValueRange(val, 0m, 99999999m))
                        {
                            did.MoneySpPrice = AdvanceUtil.ConvDecimal(val, 0);
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 特別価格設定金額（税抜）には0から99999999の値を設定してください。");
                        }
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 特別価格設定金額（税抜）に数字以外の文字を含んでいます。");
                    }
                }
                // The special price gets its tax-included amount the same way as the normal price,
                // whether or not the special price flag is set.
                did.MoneySpPriceTax = this.CalcTax(did.MoneySpPrice);

                // 最大注文受付数
                val = record[(Int32)MstCommon.CsvItemColumnNo.MaxOrderReceipts];
                if (this.IsEmpty(val))
                {
                    did.MaxOrderReceipts = 0;
                }
                else
                {
                    if (this.IsHalfWidthNumber(val))
                    {
                        // The maximum order count is capped at 9999, a smaller range than the
                        // other counters; a blank value means 0.
                        if (this.IsNumericValueRange(val, 0, 9999))
                        {
                            did.MaxOrderReceipts = AdvanceUtil.ConvInt(val);
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 最大注文受付数には0から9999の値を設定してください。");
                        }
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 最大注文受付数に数字以外の文字を含んでいます。");
                    }
                }

                // 販売開始
                val = record[(Int32)MstCommon.CsvItemColumnNo.SalesBeginning];
                // A blank sales start falls back to the registration date, which is itself today
                // when that column was blank.
                if (this.IsEmpty(val))
                {
                    did.SalesBeginning = did.CmdInsertDay;
                }
                else
                {
                    if (this.IsDateTime(val))
                    {
                        did.SalesBeginning = AdvanceUtil.ConvDateTime(val, did.CmdInsertDay);
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 販売開始は日付の形式ではありません。");
                    }
                }

                // 販売終了
                val = record[(Int32)MstCommon.CsvItemColumnNo.SalesTerm];
                if (this.IsEmpty(val))
                {
                    // A blank sales end means MAX_DATETIME, and a later date is clamped down to
                    // it.
                    did.SalesTerm = MAX_DATETIME;
                }
                else
                {
                    if (this.IsDateTime(val))
                    {
                        did.SalesTerm = AdvanceUtil.ConvDateTime(val, MAX_DATETIME);
                        if (did.SalesTerm > MAX_DATETIME)
                        {
                            did.SalesTerm = MAX_DATETIME;
                        }
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 販売終了は日付の形式ではありません。");
                    }
                }

                // 掲載開始
                val = record[(Int32)MstCommon.CsvItemColumnNo.PublishingBeginning];
                if (this.IsEmpty(val))
                {
                    // Publishing start and end follow the same defaults and the same clamp as
                    // sales start and end.
                    did.PublishingBeginning = did.CmdInsertDay;
                }
                else
                {
                    if (this.IsDateTime(val))
                    {
                        did.PublishingBeginning = AdvanceUtil.ConvDateTime(val, did.CmdInsertDay);
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 掲載開始は日付の形式ではありません。");
                    }
                }

                // 掲載終了
                val = record[(Int32)MstCommon.CsvItemColumnNo.PublishingEnd];
                if (this.IsEmpty(val))
                {
                    did.PublishingEnd = MAX_DATETIME;
                }
                else
                {
                    if (this.IsDateTime(val))
                    {
                        did.PublishingEnd = AdvanceUtil.ConvDateTime(val, MAX_DATETIME);
                        if (did.PublishingEnd > MAX_DATETIME)
                        {
                            did.PublishingEnd = MAX_DATETIME;
                        }
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 掲載終了は日付の形式ではありません。");
                    }
                }

                // 任意項目1
                val = record[(Int32)MstCommon.CsvItemColumnNo.ArbitraryItem1];
                if (this.IsEmpty(val))
                {
                    did.ArbitraryItem1 = String.Empty;
                }
                else
                {
                    // Arbitrary item n reads _itemFree[n - 1] whenever its column has a value. The
                    // list must therefore hold at least eight flags, or this indexing throws and
                    // Import's exception handler fails the whole import. A disabled item drops a
                    // given value with an information message instead of rejecting the row.
                    if (this._itemFree[0])
                    {
                        if (this.IsLength(val, 512))
                        {
                            did.ArbitraryItem1 = val;
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 任意項目1の文字数は512文字までです。");
                        }
                    }
                    else
                    {
                        log.Add("[情報] 任意項目マスタの任意項目(1)が設定されていないため、任意項目1は無視されます。");
                        did.ArbitraryItem1 = String.Empty;
                    }
                }

                // 任意項目2
                val = record[(Int32)MstCommon.CsvItemColumnNo.ArbitraryItem2];
                if (this.IsEmpty(val))
                {
                    did.ArbitraryItem2 = String.Empty;
                }
                else
                {
                    if (this._itemFree[1])
                    {
                        if (this.IsLength(val, 512))
                        {
                            did.ArbitraryItem2 = val;
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 任意項目2の文字数は512文字までです。");
                        }
                    }
                    else
                    {
                        log.Add("[情報] 任意項目マスタの任意項目(2)が設定されていないため、任意項目2は無視されます。");
                        did.ArbitraryItem2 = String.Empty;
                    }
                }

                // 任意項目3
                val = record[(Int32)MstCommon.CsvItemColumnNo.ArbitraryItem3];
                if (this.IsEmpty(val))
                {
                    did.ArbitraryItem3 = String.Empty;
                }
                else
                {
                    if (this._itemFree[2])
                    {
                        if (this.IsLength(val, 512))
                        {
                            did.ArbitraryItem3 = val;
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 任意項目3の文字数は512文字までです。");
                        }
                    }
                    else
                    {
                        log.Add("[情報] 任意項目マスタの任意項目(3)が設定されていないため、任意項目3は無視されます。");
                        did.ArbitraryItem3 = String.Empty;
                    }
                }

                // 任意項目4
                val = record[(Int32)MstCommon.CsvItemColumnNo.ArbitraryItem4];
                if (this.IsEmpty(val))
                {
                    did.ArbitraryItem4 = String.Empty;
                }
                else
                {
                    if (this._itemFree[3])
                    {
                        if (this.IsLength(val, 512))
                        {
                            did.ArbitraryItem4 = val;
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 任意項目4の文字数は512文字までです。");
                        }
                    }
                    else
                    {
                        log.Add("[情報] 任意項目マスタの任意項目(4)が設定されていないため、任意項目4は無視されます。");
                        did.ArbitraryItem4 = String.Empty;
                    }
                }

                // 任意項目5
                val = record[(Int32)MstCommon.CsvItemColumnNo.ArbitraryItem5];
                if (this.IsEmpty(val))
                {
                    did.ArbitraryItem5 = String.Empty;
                }
                else
                {
                    if (this._itemFree[4])
                    {
                        if (this.IsLength(val, 512))
                        {
                            did.ArbitraryItem5 = val;
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 任意項目5の文字数は512文字までです。");
                        }
                    }
                    else
                    {
                        log.Add("[情報] 任意項目マスタの任意項目(5)が設定されていないため、任意項目5は無視されます。");
                        did.ArbitraryItem5 = String.Empty;
                    }
                }

                // 任意項目6
                val = record[(Int32)MstCommon.CsvItemColumnNo.ArbitraryItem6];
                if (this.IsEmpty(val))
                {
                    did.ArbitraryItem6 = String.Empty;
                }
                else
                {
                    if (this._itemFree[5])
                    {
                        if (this.IsLength(val, 512))
                        {
                            did.ArbitraryItem6 = val;
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 任意項目6の文字数は512文字までです。");
                        }
                    }
                    else
                    {
                        log.Add("[情報] 任意項目マスタの任意項目(6)が設定されていないため、任意項目6は無視されます。");
                        did.ArbitraryItem6 = String.Empty;
                    }
                }

                // 任意項目7
                val = record[(Int32)MstCommon.CsvItemColumnNo.ArbitraryItem7];
                if (this.IsEmpty(val))
                {
                    did.ArbitraryItem7 = String.Empty;
                }
                else
                {
                    if (this._itemFree[6])
                    {
                        if (this.IsLength(val, 512))
                        {
                            did.ArbitraryItem7 = val;
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 任意項目7の文字数は512文字までです。");
                        }
                    }
                    else
                    {
                        log.Add("[情報] 任意項目マスタの任意項目(7)が設定されていないため、任意項目7は無視されます。");
                        did.ArbitraryItem7 = String.Empty;
                    }
                }

                // 任意項目8
                val = record[(Int32)MstCommon.CsvItemColumnNo.ArbitraryItem8];
                if (this.IsEmpty(val))
                {
                    did.ArbitraryItem8 = String.Empty;
                }
                else
                {
                    if (this._itemFree[7])
                    {
                        if (this.IsLength(val, 512))
                        {
                            did.ArbitraryItem8 = val;
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 任意項目8の文字数は512文字までです。");
                        }
                    }
                    else
                    {
                        log.Add("[情報] 任意項目マスタの任意項目(8)が設定されていないため、任意項目8は無視されます。");
                        did.ArbitraryItem8 = String.Empty;
                    }
                }

                // 商品画像（メイン）URI
                val = record[(Int32)MstCommon.CsvItemColumnNo.CmdImageUriMain];
                if (this.IsEmpty(val))
                {
                    did.CmdImageUriMain = String.Empty;
                }
                else
                {
                    // Image paths must match IsFilePath, so only ASCII letters, digits,
                    // underscore, dot, hyphen and slash are allowed. A value with a colon, such as
                    // one with a scheme, is rejected. The length is checked only after the
                    // pattern.
                    if (this.IsFilePath(val))
                    {
                        if (this.IsLength(val, 128))
                        {
                            did.CmdImageUriMain = val;
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 商品画像（メイン）URIの文字数は128文字までです。");
                        }
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 商品画像（メイン）URIはURIパスの書式ではありません。");
                    }
                }

                // 商品画像（メイン）サイズ
                val = record[(Int32)MstCommon.CsvItemColumnNo.CmdImageSizeMain];
                if (this.IsEmpty(val))
                {
                    // -999 marks a missing size. CheckSizeUnit relies on it to tell no size apart
                    // from an entered 0, which is a valid size.
                    did.CmdImageSizeMain = -999;
                }
                else
                {
                    if (this.IsHalfWidthNumber(val))
                    {
                        if (this.IsNumericValueRange(val, 0, 999))
                        {
                            did.CmdImageSizeMain = AdvanceUtil.ConvInt(val);
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 商品画像（メイン）サイズには0から999の値を設定してください。");
                        }
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 商品画像（メイン）サイズに数字以外の文字を含んでいます。");
                    }
                }

                // 商品画像（メイン）単位
                val = record[(Int32)MstCommon.CsvItemColumnNo.CmdImageUnitMain];
                if (this.IsEmpty(val))
                {
                    did.CmdImageUnitMain = String.Empty;
                }
                else
                {
                    // IsUnit compares without regard to case, and the value is stored upper-cased,
                    // so x is saved as X.
                    if (this.IsUnit(val))
                    {
                        did.CmdImageUnitMain = val.ToUpper();
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 商品画像（メイン）単位は、空白(未選択)、P(パーセント)、X(ピクセル) の何れかを設定してください。");
                    }
                }

                // 商品画像（メイン）サイズ/単位組み合わせチェック
                if (!this.CheckSizeUnit(did.CmdImageSizeMain, did.CmdImageUnitMain))
                {
                    // Size and unit must both be given or both be blank. Size 50 with no unit
                    // fails, and so does unit P with no size; blank with blank passes, as does 0
                    // with X.
                    did.IsUpdate = false;
                    log.Add("[エラー] 商品画像（メイン）サイズと商品画像（メイン）単位は共に入力する必要があります。");
                }

                // 商品画像（サブ1）URI
                val = record[(Int32)MstCommon.CsvItemColumnNo.CmdImageUriSub1];
                if (this.IsEmpty(val))
                {
                    did.CmdImageUriSub1 = String.Empty;
                }
                else
                {
                    if (this.IsFilePath(val))
                    {
                        if (this.IsLength(val, 128))
                        {
                            did.CmdImageUriSub1 = val;
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 商品画像（サブ1）URIの文字数は128文字までです。");
                        }
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 商品画像（サブ1）URIはURIパスの書式ではありません。");
                    }
                }

                // 商品画像（サブ1）サイズ
                val = record[(Int32)MstCommon.CsvItemColumnNo.CmdImageSizeSub1];
                if (this.IsEmpty(val))
                {
                    did.CmdImageSizeSub1 = -999;
                }
                else
                {
                    if (this.IsHalfWidthNumber(val))
                    {
                        if (this.IsNumericValueRange(val, 0, 999))
                        {
                            did.CmdImageSizeSub1 = AdvanceUtil.ConvInt(val);
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 商品画像（サブ1）サイズには0から999の値を設定してください。");
                        }
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 商品画像（サブ1）サイズに数字以外の文字を含んでいます。");
                    }
                }

                // 商品画像（サブ1）単位
                val = record[(Int32)MstCommon.CsvItemColumnNo.CmdImageUnitSub1];
                if (this.IsEmpty(val))
                {
                    did.CmdImageUnitSub1 = String.Empty;
                }
                else
                {
                    if (this.IsUnit(val))
                    {
                        did.CmdImageUnitSub1 = val.ToUpper();
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 商品画像（サブ1）単位は、空白(未選択)、P(パーセント)、X(ピクセル) の何れかを設定してください。");
                    }
                }

                // 商品画像（サブ1）サイズ/単位組み合わせチェック
                if (!this.CheckSizeUnit(did.CmdImageSizeSub1, did.CmdImageUnitSub1))
                {
                    did.IsUpdate = false;
                    log.Add("[エラー] 商品画像（サブ1）サイズと商品画像（サブ1）単位は共に入力する必要があります。");
                }

                // 商品画像（サブ2）URI
                val = record[(Int32)MstCommon.CsvItemColumnNo.CmdImageUriSub2];
                if (this.IsEmpty(val))
                {
                    did.CmdImageUriSub2 = String.Empty;
                }
                else
                {
                    if (this.IsFilePath(val))
                    {
                        if (this.IsLength(val, 128))
                        {
                            did.CmdImageUriSub2 = val;
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 商品画像（サブ2）URIの文字数は128文字までです。");
                        }
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 商品画像（サブ2）URIはURIパスの書式ではありません。");
                    }
                }

                // 商品画像（サブ2）サイズ
                val = record[(Int32)MstCommon.CsvItemColumnNo.CmdImageSizeSub2];
                if (this.IsEmpty(val))
                {
                    did.CmdImageSizeSub2 = -999;
                }
                else
                {
                    if (this.IsHalfWidthNumber(val))
                    {
                        if (this.IsNumericValueRange(val, 0, 999))
                        {
                            did.CmdImageSizeSub2 = AdvanceUtil.ConvInt(val);
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 商品画像（サブ2）サイズには0から999の値を設定してください。");
                        }
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 商品画像（サブ2）サイズに数字以外の文字を含んでいます。");
                    }
                }

                // 商品画像（サブ2）単位
                val = record[(Int32)MstCommon.CsvItemColumnNo.CmdImageUnitSub2];
                if (this.IsEmpty(val))
                {
                    did.CmdImageUnitSub2 = String.Empty;
                }
                else
                {
                    if (this.IsUnit(val))
                    {
                        did.CmdImageUnitSub2 = val.ToUpper();
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 商品画像（サブ2）単位は、空白(未選択)、P(パーセント)、X(ピクセル) の何れかを設定してください。");
                    }
                }

                // 商品画像（サブ2）サイズ/単位組み合わせチェック
                if (!this.CheckSizeUnit(did.CmdImageSizeSub2, did.CmdImageUnitSub2))
                {
                    did.IsUpdate = false;
                    log.Add("[エラー] 商品画像（サブ2）サイズと商品画像（サブ2）単位は共に入力する必要があります。");
                }

                // 商品画像（サムネイル）URI
                val = record[(Int32)MstCommon.CsvItemColumnNo.CmdImageUriNail];
                if (this.IsEmpty(val))
                {
                    did.CmdImageUriNail = String.Empty;
                }
                else
                {
                    if (this.IsFilePath(val))
                    {
                        if (this.IsLength(val, 128))
                        {
                            did.CmdImageUriNail = val;
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 商品画像（サムネイル）URIの文字数は128文字までです。");
                        }
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 商品画像（サムネイル）URIはURIパスの書式ではありません。");
                    }
                }

                // 商品画像（サムネイル）サイズ
                val = record[(Int32)MstCommon.CsvItemColumnNo.CmdImageSizeNail];
                if (this.IsEmpty(val))
                {
                    did.CmdImageSizeNail = -999;
                }
                else
                {
                    if (this.IsHalfWidthNumber(val))
                    {
                        if (this.IsNumericValueRange(val, 0, 999))
                        {
                            did.CmdImageSizeNail = AdvanceUtil.ConvInt(val);
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] 商品画像（サムネイル）サイズには0から999の値を設定してください。");
                        }
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 商品画像（サムネイル）サイズに数字以外の文字を含んでいます。");
                    }
                }

                // 商品画像（サムネイル）単位
                val = record[(Int32)MstCommon.CsvItemColumnNo.CmdImageUnitNail];
                if (this.IsEmpty(val))
                {
                    did.CmdImageUnitNail = String.Empty;
                }
                else
                {
                    if (this.IsUnit(val))
                    {
                        did.CmdImageUnitNail = val.ToUpper();
                    }
                    else
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] 商品画像（サムネイル）単位は、空白(未選択)、P(パーセント)、X(ピクセル) の何れかを設定してください。");
                    }
                }

                // 商品画像（サムネイル）サイズ/単位組み合わせチェック
                if (!this.CheckSizeUnit(did.CmdImageSizeNail, did.CmdImageUnitNail))
                {
                    did.IsUpdate = false;
                    log.Add("[エラー] 商品画像（サムネイル）サイズと商品画像（サムネイル）単位は共に入力する必要があります。");
                }

                // おすすめ商品ID1
                val = record[(Int32)MstCommon.CsvItemColumnNo.RecomCmdId1];
                // Recommended item IDs follow the basic ID format: blank allowed, at most eight
                // digits, left-padded with zeros, so 45 becomes 00000045.
                if (this.IsEmpty(val))
                {
                    did.RecomCmdId1 = String.Empty;
                }
                else
                {
                    if (val.Length > 8)
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] おすすめ商品ID1の桁数が多いです。");
                    }
                    else
                    {
                        if (!this.IsHalfWidthNumber(val))
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] おすすめ商品ID1に数字以外の文字を含んでいます。");
                        }
                        else
                        {
                            did.RecomCmdId1 = val.PadLeft(8, '0');
                        }
                    }
                }

                // おすすめ商品ID2
                val = record[(Int32)MstCommon.CsvItemColumnNo.RecomCmdId2];
                if (this.IsEmpty(val))
                {
                    did.RecomCmdId2 = String.Empty;
                }
                else
                {
                    if (val.Length > 8)
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] おすすめ商品ID2の桁数が多いです。");
                    }
                    else
                    {
                        if (!this.IsHalfWidthNumber(val))
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] おすすめ商品ID2に数字以外の文字を含んでいます。");
                        }
                        else
                        {
                            did.RecomCmdId2 = val.PadLeft(8, '0');
                        }
                    }
                }

                // おすすめ商品ID3
                val = record[(Int32)MstCommon.CsvItemColumnNo.RecomCmdId3];
                if (this.IsEmpty(val))
                {
                    did.RecomCmdId3 = String.Empty;
                }
                else
                {
                    if (val.Length > 8)
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] おすすめ商品ID3の桁数が多いです。");
                    }
                    else
                    {
                        if (!this.IsHalfWidthNumber(val))
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] おすすめ商品ID3に数字以外の文字を含んでいます。");
                        }
                        else
                        {
                            did.RecomCmdId3 = val.PadLeft(8, '0');
                        }
                    }
                }

                // おすすめフラグ
                val = record[(Int32)MstCommon.CsvItemColumnNo.RecomFlg];
                if (this.IsEmpty(val))
                {
                    did.RecomFlg = false;
                }
                else
                {
                    did.RecomFlg = AdvanceUtil.ConvBoolean(val, false);
                }

                // おすすめ度
                val = record[(Int32)MstCommon.CsvItemColumnNo.RecomDegree];
                // The degree depends on the flag. With the flag set, a degree is required and must
                // be 1, 2 or 3. With the flag clear, a blank degree becomes -999 and a given
                // degree becomes 0 with an information message.
                if (this.IsEmpty(val))
                {
                    if (did.RecomFlg)
                    {
                        did.IsUpdate = false;
                        log.Add("[エラー] おすすめフラグが「あり」に設定されています。おすすめ度を設定してください。");
                    }
                    else
                    {
                        did.RecomDegree = -999;
                    }
                }
                else
                {
                    if (did.RecomFlg)
                    {
                        if (this.IsHalfWidthNumber(val))
                        {
                            if (this.IsNumericValueRange(val, 1, 3))
                            {
                                did.RecomDegree = AdvanceUtil.ConvInt(val);
                            }
                            else
                            {
                                did.IsUpdate = false;
                                log.Add("[エラー] おすすめ度には1(低)、2(中)、3(高)の何れかを設定してください。");
                            }
                        }
                        else
                        {
                            did.IsUpdate = false;
                            log.Add("[エラー] おすすめ度に数字以外の文字を含んでいます。");
                        }
                    }
                    else
                    {
                        did.RecomDegree = 0;
                        log.Add("[情報] おすすめフラグが「なし」に設定されているため、おすすめ度は無視されます。");
                    }
                }

                // レビュー表示フラグ
                val = record[(Int32)MstCommon.CsvItemColumnNo.ReviewDisp];
                if (this.IsEmpty(val))
                {
                    did.ReviewDisp = false;
                }
                else
                {
                    did.ReviewDisp = AdvanceUtil.ConvBoolean(val, false);
                }

                // 公開予約フラグ
                val = record[(Int32)MstCommon.CsvItemColumnNo.OpeningToPublic];
                if (this.IsEmpty(val))
                {
                    did.OpeningToPublic = false;
                }
                else
                {
                    did.OpeningToPublic = AdvanceUtil.ConvBoolean(val, false);
                }
            }

            // Returned even when invalid, because Import reads only IsUpdate to decide; fields of
            // a rejected row may be only partly filled.
            return did;
        }

        /// <summary>
        /// Backs up the site's items first, then loads the tax settings and every lookup Parse
        /// needs. PostProcessing restores this backup after an exception, so it has to exist before
        /// any row is written.
        /// </summary>
        private void Preparation(Int32 mode)
        {
            this._dida.Backup(this._siteId);

            // 消費税情報取得
            DtTaxDataAccess dta = new DtTaxDataAccess();
            // Replaces the DtTaxData built in the constructor. CalcTax reads Tax,
            // FractionCompuMethod and TaxRateForCalc from it.
            this._taxInfo = dta.GetTaxInfo(this._siteId);

            // 商品IDリストを取得
            this._itemList = this._dida.GetItemList(this._siteId);
            // Categories, groups, delivery types and arbitrary-item flags are read once per import
            // and are not refreshed while rows are processed.
            this._itemCategory = this._dida.GetItemCategory(this._siteId);
            this._itemGroup = this._dida.GetItemGroup(this._siteId);
            this._carriageTypes = this._dida.GetCarriageTypes(this._siteId);
            this._itemFree = this._freeDataAccess.GetItemFree(this._siteId);
        }

        /// <summary>
        /// Restores from the backup only after a failed import, then deletes the backup in both
        /// cases.
        /// </summary>
        private void PostProcessing(Boolean isOK)
        {
            if (!isOK)
            {
                this._dida.ReStore(this._siteId);
            }

            this._dida.DeleteBackupData(this._siteId);
        }

        /// <summary>
        /// Blank input returns false before the pattern runs, although Parse calls this only for
        /// values that are not blank.
        /// </summary>
        private Boolean IsFilePath(String val)
        {
            if (AdvanceUtil.ConvString(val, String.Empty).Equals(String.Empty))
            {
                return false;
            }
            // Anchored at both ends, so every character must be in the set; spaces and non-ASCII
            // names fail.
            return Regex.IsMatch(val, @"^[0-9A-Za-z_\.\-/]+$");
        }

        private Boolean IsHalfWidthNumber(String val)
        {
            if (AdvanceUtil.ConvString(val, String.Empty).Equals(String.Empty))
            {
                return false;
            }
            // [0-9] matches only ASCII digits, so full-width digits, signs, spaces and decimal
            // points fail; an empty string is already rejected above.
            return Regex.IsMatch(val, @"^[0-9]+$");
        }

        private Boolean IsKana(String val)
        {
            if (AdvanceUtil.ConvString(val, String.Empty).Equals(String.Empty))
            {
                return false;
            }
            return Regex.IsMatch(val, @"^[ア-ン]+$");
        }

        /// <summary>
        /// True when the text has at most length characters: with a limit of 64, a 64-character
        /// value passes and a 65-character one fails. Characters are UTF-16 code units as counted
        /// by String.Length.
        /// </summary>
        private Boolean IsLength(String val, Int32 length)
        {
            String w = String.Empty;

            w = AdvanceUtil.ConvString(val, String.Empty);
            if (val.Length > length)
            {
                return false;
            }
            return true;
        }

        private Boolean IsEmpty(String val)
        {
            String w = String.Empty;

            w = AdvanceUtil.ConvString(val, String.Empty);
            // A column counts as blank when AdvanceUtil.ConvString, with String.Empty as the
            // fallback, gives String.Empty.
            if (w.Equals(String.Empty))
            {
                return true;
            }
            return false;
        }

        private Boolean IsDateTime(String val)
        {
            try
            {
                // Accepts whatever Convert.ToDateTime can parse under the current culture, so the
                // accepted formats follow the machine's regional settings. The parsed value is
                // discarded, and any exception means the text is not a date.
                DateTime output = System.Convert.ToDateTime(val);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private decimal CalcTaxCutOff(decimal price, decimal taxRate)
        {
            // Truncates the product of price and rate toward zero. With len at 0, fig is 1, so the
            // scaling and the division keep whole units; raising len would keep that many decimal
            // places. For price 999 at a rate of 1.05, the product 1048.95 becomes 1048.
            decimal work = price * taxRate;
            String val = work.ToString();
            Int32 len = 0; // 円未満の端数を処理する
            Double fig = Math.Pow(10, len);
            // Positive amounts use Floor and all others use Ceiling, and both move toward zero.
            // CalcTax returns before this for a price of 0, and Parse accepts no negative prices.
            if (price > 0)
            {
                return Math.Floor(work * System.Convert.ToDecimal(fig)) / System.Convert.ToDecimal(fig);
            }
            else
            {
                return Math.Ceiling(work * System.Convert.ToDecimal(fig)) / System.Convert.ToDecimal(fig);
            }
        }

        private decimal CalcTaxHalfAdjust(decimal price, decimal taxRate)
        {
            // Rounds half away from zero. For 999 at 1.05 the product 1048.95 plus 0.5 is 1049.45,
            // floored to 1049; an exact half such as 1048.5 also becomes 1049. Negative amounts
            // subtract 0.5 and take the ceiling, the mirror image.
            decimal work = price * taxRate;
            String val = work.ToString();
            Int32 len = 0; // 円未満の端数を処理する
            Double fig = Math.Pow(10, len);
            if (price > 0)
            {
                return Math.Floor(work * System.Convert.ToDecimal(fig) + 0.5m) / System.Convert.ToDecimal(fig);
            }
            else
            {
                return Math.Ceiling(work * System.Convert.ToDecimal(fig) - 0.5m) / System.Convert.ToDecimal(fig);
            }
        }

        private decimal CalcTaxRoundUp(decimal price, decimal taxRate)
        {
            // Rounds away from zero. For 999 at 1.05 the product 1048.95 is raised to 1049, while
            // a whole product such as 1000 at 1.05, giving 1050.00, stays 1050.
            decimal work = price * taxRate;
            String val = work.ToString();
            Int32 len = 0; // 円未満の端数を処理する
            Double fig = Math.Pow(10, len);
            if (price > 0)
            {
                return Math.Ceiling(work * System.Convert.ToDecimal(fig)) / System.Convert.ToDecimal(fig);
            }
            else
            {
                return Math.Floor(work * System.Convert.ToDecimal(fig)) / System.Convert.ToDecimal(fig);
            }
        }

        private decimal CalcTax(decimal price)
        {
            decimal ret;

            // price.Equals(0) binds to the decimal overload, since 0 converts implicitly to
            // decimal, so this is a numeric zero test.
            if (price.Equals(0))
            {
                return 0;
            }

            if (this._taxInfo.Tax.Equals("I"))
            {
                return price;
            }

            switch (this._taxInfo.FractionCompuMethod)
            {
                case "D":
                    ret = this.CalcTaxCutOff(price, this._taxInfo.TaxRateForCalc);
                    break;
                case "R":
                    ret = this.CalcTaxHalfAdjust(price, this._taxInfo.TaxRateForCalc);
                    break;
                case "U":
                    ret = this.CalcTaxRoundUp(price, this._taxInfo.TaxRateForCalc);
                    break;
                default:
                    ret = this.CalcTaxCutOff(price, this._taxInfo.TaxRateForCalc);
                    break;
            }

            return ret;
        }

        private Boolean IsNumericValueRange(String value, Int32 lowerLimit, Int32 upperLimit)
        {
            // Converts with AdvanceUtil.ConvInt using 0 as the fallback, then checks the inclusive
            // range: with limits 0 and 9999, 9999 passes and 10000 fails.
            Int32 x = AdvanceUtil.ConvInt(value, 0);
            if ((lowerLimit <= x) && (x <= upperLimit))
            {
                return true;
            }
            return false;
        }

        private Boolean IsNumericValueRange(String value, decimal lowerLimit, decimal upperLimit)
        {
            // Decimal counterpart used for prices. The bounds are inclusive, so 99999999 passes
            // and 100000000 fails.
            decimal x = AdvanceUtil.ConvDecimal(value, 0);
            if ((lowerLimit <= x) && (x <= upperLimit))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 単位チェック
        /// </summary>
        /// <param name="unit">画像単位</param>
        /// <returns>True　正常　／　False　エラー</returns>
        private Boolean IsUnit(String unit)
        {
            // Upper-cases before comparing, so p, P, x and X pass. The blank constant also passes,
            // although Parse calls this only for columns that are not blank.
            String work = unit.ToUpper();
            if ((work == S0302Logic.UNIT_PIXEL_VALUE) ||
                (work == S0302Logic.UNIT_PERCENT_VALUE) ||
                (work == S0302Logic.UNIT_NON_SELECT_VALUE))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 画像サイズ、単位組み合わせチェック
        /// </summary>
        /// <param name="size">サイズ</param>
        /// <param name="unit">単位</param>
        /// <returns>True　正常　／　False　エラー</returns>
        private Boolean CheckSizeUnit(Int32 size, String unit)
        {
            // Both missing: the size is the -999 marker set for a blank column, and the unit is
            // String.Empty.
            if ((size == -999) && (unit.Equals(String.Empty)))
            {
                return true;
            }
            // Both present: any other size, including 0, with a unit that is not empty.
            if ((size != -999) && (unit.Equals(String.Empty) == false))
            {
                return true;
            }
            return false;
        }

        //バリエーション横系（isVariHorizon == true）/縦系列（isVariHorizon == false）で重複する値が含まれているか判定
        private Boolean IsValidRepeatColumn(DtItemData did, Boolean isVariHorizon)
        { 
            // Returns false when a value that is not blank appears again later in the ten columns.
            // Each such entry is searched for from the next position on, so each pair is checked
            // once, and the last column needs no search of its own. Values are compared exactly,
            // so S and s count as different, and blanks never count as duplicates.
            List<String> varCol = new List<String>();
            Int32 loopIndex;
            
            if (isVariHorizon)
            {
                //横系
                varCol.Add(did.VariHCLM1);
                varCol.Add(did.VariHCLM2);
                varCol.Add(did.VariHCLM3);
                varCol.Add(did.VariHCLM4);
                varCol.Add(did.VariHCLM5);
                varCol.Add(did.VariHCLM6);
                varCol.Add(did.VariHCLM7);
                varCol.Add(did.VariHCLM8);
                varCol.Add(did.VariHCLM9);
                varCol.Add(did.VariHCLM10);
            }
            else
            {
                //縦系
                varCol.Add(did.VariVCLM1);
                varCol.Add(did.VariVCLM2);
                varCol.Add(did.VariVCLM3);
                varCol.Add(did.VariVCLM4);
                varCol.Add(did.VariVCLM5);
                varCol.Add(did.VariVCLM6);
                varCol.Add(did.VariVCLM7);
                varCol.Add(did.VariVCLM8);
                varCol.Add(did.VariVCLM9);
                varCol.Add(did.VariVCLM10);
            }

            //空でない横系列（又は、縦系列）の値を配列の先頭から順に連続で検索し存在する場合は重複しているとNGとする
            for (loopIndex = 0; loopIndex < varCol.Count - 1; loopIndex++)
            {
                if (false == String.IsNullOrEmpty(varCol[loopIndex]))
                {
                    // For the values A, B, A, the entry at position 0 finds A again at position 2,
                    // and the check fails at once.
                    if (0 <= varCol.IndexOf(varCol[loopIndex], loopIndex + 1))
                    {
                        //重複データあり
                        return false;
                    }
                }
            }
            //重複データなし
            return true;
        }

        //バリエーション横系（isVariHorizon == true）/縦系（isVariHorizon == false）列で空きが発生しているか判定
        private Boolean IsVariColumnOrder(DtItemData did, Boolean isVariHorizon)
        {
            // Returns true when the values that are not blank form an unbroken run from column 1,
            // which includes ten blanks and ten filled columns. It returns false at the first
            // value found after a blank: S, M, blank passes, while S, blank, M and blank, S both
            // fail.
            Boolean[] nullVari = new Boolean[10];
            Int32 index = 0;

            if (isVariHorizon)
            {
                //横系
                nullVari[index++] = String.IsNullOrEmpty(did.VariHCLM1);
                nullVari[index++] = String.IsNullOrEmpty(did.VariHCLM2);
                nullVari[index++] = String.IsNullOrEmpty(did.VariHCLM3);
                nullVari[index++] = String.IsNullOrEmpty(did.VariHCLM4);
                nullVari[index++] = String.IsNullOrEmpty(did.VariHCLM5);
                nullVari[index++] = String.IsNullOrEmpty(did.VariHCLM6);
                nullVari[index++] = String.IsNullOrEmpty(did.VariHCLM7);
                nullVari[index++] = String.IsNullOrEmpty(did.VariHCLM8);
                nullVari[index++] = String.IsNullOrEmpty(did.VariHCLM9);
                nullVari[index++] = String.IsNullOrEmpty(did.VariHCLM10);
            }
            else
            {
                //縦系
                nullVari[index++] = String.IsNullOrEmpty(did.VariVCLM1);
                nullVari[index++] = String.IsNullOrEmpty(did.VariVCLM2);
                nullVari[index++] = String.IsNullOrEmpty(did.VariVCLM3);
                nullVari[index++] = String.IsNullOrEmpty(did.VariVCLM4);
                nullVari[index++] = String.IsNullOrEmpty(did.VariVCLM5);
                nullVari[index++] = String.IsNullOrEmpty(did.VariVCLM6);
                nullVari[index++] = String.IsNullOrEmpty(did.VariVCLM7);
                nullVari[index++] = String.IsNullOrEmpty(did.VariVCLM8);
                nullVari[index++] = String.IsNullOrEmpty(did.VariVCLM9);
                nullVari[index++] = String.IsNullOrEmpty(did.VariVCLM10);
            }

            // isBlankFound stays true once set, so any later value that is not blank ends the scan
            // with false.
            Boolean isBlankFound = false;
            foreach (Boolean isEmpty in nullVari)
            {
                if (isEmpty)
                {
                    //バリエーション横系列（又は、縦系列）の空きを検出したことを示すフラグ
                    isBlankFound = true;
                }
                else
                {
                    //空きの後に入力がある場合、順番が崩れているとみなす
                    if (isBlankFound)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// CSVインポートデータによるバリエーション横系列（又は、縦系列）の更新可否のチェック
        /// </summary>
        /// <param name="current">現在の商品データ</param>
        /// <param name="new_data">CSVインポートをした商品データ</param>
        /// <param name="log">ログ</param>
        private void UpdateRecVariColumnCheck(DtItemData current, DtItemData new_data, Boolean isVariHorizon, LogList log)
        {
            // For a stored item, compares each of the ten columns in the chosen direction with the
            // stored item. Where IsReplaceColumn refuses, it blanks the imported value and logs
            // which of the two messages applies, with the direction word in {0} and the column
            // number in {1}. A stored S, M against a file row S, M, L loses L in column 3. A file
            // row S against a stored S, M keeps S and logs that column 2 is not updated.
            String[] msg = { "成功", "[情報] 登録済み商品データのバリエーション{0}系列{1}が未設定のため、バリエーション{0}系列{1}は更新されません。", 
                             "[情報] 登録済み商品データのバリエーション{0}系列{1}が入力されているため、バリエーション{0}系列{1}は更新されません。" };
            String val = String.Empty;
            // IsReplaceColumn resets msg_no on every call, so each log line uses the reason for
            // its own column. Entry 0 of msg is never formatted here, because a true result skips
            // the log.
            Int32 msg_no = 0;

            if (isVariHorizon)
            {
                //バリエーション横系
                val = "横";

                // The two branches differ only in which ten properties they read and which
                // direction word fills the messages; the checks are the same.
                if(!this.IsReplaceColumn(current.VariHCLM1, new_data.VariHCLM1, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariHCLM1 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "1"));
                }
                if (!this.IsReplaceColumn(current.VariHCLM2, new_data.VariHCLM2, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariHCLM2 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "2"));
                }
                if (!this.IsReplaceColumn(current.VariHCLM3, new_data.VariHCLM3, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariHCLM3 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "3"));
                }
                if (!this.IsReplaceColumn(current.VariHCLM4, new_data.VariHCLM4, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariHCLM4 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "4"));
                }
                if (!this.IsReplaceColumn(current.VariHCLM5, new_data.VariHCLM5, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariHCLM5 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "5"));
                }
                if (!this.IsReplaceColumn(current.VariHCLM6, new_data.VariHCLM6, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariHCLM6 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "6"));
                }
                if (!this.IsReplaceColumn(current.VariHCLM7, new_data.VariHCLM7, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariHCLM7 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "7"));
                }
                if (!this.IsReplaceColumn(current.VariHCLM8, new_data.VariHCLM8, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariHCLM8 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "8"));
                }
                if (!this.IsReplaceColumn(current.VariHCLM9, new_data.VariHCLM9, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariHCLM9 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "9"));
                }
                if (!this.IsReplaceColumn(current.VariHCLM10, new_data.VariHCLM10, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariHCLM10 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "10"));
                }
            }
            else
            {
                //バリエーション縦系
                val = "縦";

                if (!this.IsReplaceColumn(current.VariVCLM1, new_data.VariVCLM1, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariVCLM1 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "1"));
                }
                if (!this.IsReplaceColumn(current.VariVCLM2, new_data.VariVCLM2, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariVCLM2 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "2"));
                }
                if (!this.IsReplaceColumn(current.VariVCLM3, new_data.VariVCLM3, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariVCLM3 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "3"));
                }
                if (!this.IsReplaceColumn(current.VariVCLM4, new_data.VariVCLM4, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariVCLM4 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "4"));
                }
                if (!this.IsReplaceColumn(current.VariVCLM5, new_data.VariVCLM5, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariVCLM5 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "5"));
                }
                if (!this.IsReplaceColumn(current.VariVCLM6, new_data.VariVCLM6, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariVCLM6 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "6"));
                }
                if (!this.IsReplaceColumn(current.VariVCLM7, new_data.VariVCLM7, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariVCLM7 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "7"));
                }
                if (!this.IsReplaceColumn(current.VariVCLM8, new_data.VariVCLM8, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariVCLM8 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "8"));
                }
                if (!this.IsReplaceColumn(current.VariVCLM9, new_data.VariVCLM9, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariVCLM9 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "9"));
                }
                if (!this.IsReplaceColumn(current.VariVCLM10, new_data.VariVCLM10, ref msg_no))
                {
                    //登録済み商品データが未設定、又は登録済み商品データが入力されている
                    new_data.VariVCLM10 = String.Empty;
                    log.Add(String.Format(msg[msg_no], val, "10"));
                }
            }
        }

        /// <summary>
        /// 登録済み商品データのバリエーション横系列（又は、縦系列）が置換可能かチェック
        /// </summary>
        /// <param name="cur_val">登録済みのバリエーション横系列（又は、縦系列）</param>
        /// <param name="new_val">登録済み商品データをCSVインポートしたバリエーション横系列（又は、縦系列）</param>
        /// <param name="err_no">[out]0～2：正常、0:置換可能、1：置換不可能、2：Log用文言エラー用</param>
        /// <returns>[true:置換可能、false:置換不可能]</returns>
        private Boolean IsReplaceColumn(String cur_val, String new_val, ref int err_no)
        {
            // Allows the value when both are equal, both are blank (null and empty count alike),
            // or both are filled even with different text, so renaming an existing value goes
            // through. Only a change between blank and filled is refused: filling a stored blank
            // gives err_no 1, and clearing a stored value gives err_no 2.
            err_no = 0;
            //置換可能
            if (cur_val == new_val)
            {
                // Equal values include two nulls. A null compared with an empty string is not
                // equal here and is settled by the blank checks below.
                return true;
            }

            //置換不可能
            if (String.IsNullOrEmpty(cur_val))
            {
                if (String.IsNullOrEmpty(new_val))
                {
                    return true;
                }
                else
                {
                    //エラーメッセージ「[情報] 登録済み商品データのバリエーション{0}系列{1}が未設定のため、バリエーション{0}系列{1}は更新されません。」へ
                    err_no = 1;
                    return false;
                }
            }
            else
            {
                if (String.IsNullOrEmpty(new_val))
                {
                    //エラーメッセージ「[情報] 登録済み商品データのバリエーション{0}系列{1}が入力されているため、バリエーション{0}系列{1}は更新されません。」へ
                    err_no = 2;
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// バリエーション横系列（又は、縦系列）番号の再設定
        /// </summary>
        /// <param name="did">商品データ</param>
        /// <param name="isVariHorizon">true:バリエーション横系、false:バリエーション縦系</param>
        private void ReOrderColumn(DtItemData did, Boolean isVariHorizon)
        {
            // Compacts the ten columns of one direction by moving the values that are not blank up
            // in their original order, and stores their number in VariHCnt or VariVCnt. For S,
            // blank, M and seven blanks, the result is S, M and eight blanks with a count of 2.
            // Parse calls it for rejected rows as well.
            String[] vars = new String[10];
            Int32 index = 0;
            Int32 cnt = 0;

            if (isVariHorizon)
            {
                //バリエーション横系
                if (false == String.IsNullOrEmpty(did.VariHCLM1))
                {
                    // index and cnt advance together, so after the ten checks both equal the
                    // number of values kept.
                    vars[index++] = did.VariHCLM1;
                    cnt++;
                }
                if (false == String.IsNullOrEmpty(did.VariHCLM2))
                {
                    vars[index++] = did.VariHCLM2;
                    cnt++;
                }
                if (false == String.IsNullOrEmpty(did.VariHCLM3))
                {
                    vars[index++] = did.VariHCLM3;
                    cnt++;
                }
                if (false == String.IsNullOrEmpty(did.VariHCLM4))
                {
                    vars[index++] = did.VariHCLM4;
                    cnt++;
                }
                if (false == String.IsNullOrEmpty(did.VariHCLM5))
                {
                    vars[index++] = did.VariHCLM5;
                    cnt++;
                }
                if (false == String.IsNullOrEmpty(did.VariHCLM6))
                {
                    vars[index++] = did.VariHCLM6;
                    cnt++;
                }
                if (false == String.IsNullOrEmpty(did.VariHCLM7))
                {
                    vars[index++] = did.VariHCLM7;
                    cnt++;
                }
                if (false == String.IsNullOrEmpty(did.VariHCLM8))
                {
                    vars[index++] = did.VariHCLM8;
                    cnt++;
                }
                if (false == String.IsNullOrEmpty(did.VariHCLM9))
                {
                    vars[index++] = did.VariHCLM9;
                    cnt++;
                }
                if (false == String.IsNullOrEmpty(did.VariHCLM10))
                {
                    vars[index++] = did.VariHCLM10;
                    cnt++;
                }
                // Reads back from position 0, so the columns receive the compacted values. Slots
                // never filled are null in vars and pass through AdvanceUtil.ConvString; the ten
                // reads exactly cover the array.
                index = 0;
                did.VariHCLM1 = AdvanceUtil.ConvString(vars[index++]);
                did.VariHCLM2 = AdvanceUtil.ConvString(vars[index++]);
                did.VariHCLM3 = AdvanceUtil.ConvString(vars[index++]);
                did.VariHCLM4 = AdvanceUtil.ConvString(vars[index++]);
                did.VariHCLM5 = AdvanceUtil.ConvString(vars[index++]);
                did.VariHCLM6 = AdvanceUtil.ConvString(vars[index++]);
                did.VariHCLM7 = AdvanceUtil.ConvString(vars[index++]);
                did.VariHCLM8 = AdvanceUtil.ConvString(vars[index++]);
                did.VariHCLM9 = AdvanceUtil.ConvString(vars[index++]);
                did.VariHCLM10 = AdvanceUtil.ConvString(vars[index++]);
                // The count of kept values is what InsertItemVariation passes along for each
                // vertical index.
                did.VariHCnt = cnt;
            }
            else
            {
                //バリエーション縦系
                if (false == String.IsNullOrEmpty(did.VariVCLM1))
                {
                    vars[index++] = did.VariVCLM1;
                    cnt++;
                }
                if (false == String.IsNullOrEmpty(did.VariVCLM2))
                {
                    vars[index++] = did.VariVCLM2;
                    cnt++;
                }
                if (false == String.IsNullOrEmpty(did.VariVCLM3))
                {
                    vars[index++] = did.VariVCLM3;
                    cnt++;
                }
                if (false == String.IsNullOrEmpty(did.VariVCLM4))
                {
                    vars[index++] = did.VariVCLM4;
                    cnt++;
                }
                if (false == String.IsNullOrEmpty(did.VariVCLM5))
                {
                    vars[index++] = did.VariVCLM5;
                    cnt++;
                }
                if (false == String.IsNullOrEmpty(did.VariVCLM6))
                {
                    vars[index++] = did.VariVCLM6;
                    cnt++;
                }
                if (false == String.IsNullOrEmpty(did.VariVCLM7))
                {
                    vars[index++] = did.VariVCLM7;
                    cnt++;
                }
                if (false == String.IsNullOrEmpty(did.VariVCLM8))
                {
                    vars[index++] = did.VariVCLM8;
                    cnt++;
                }
                if (false == String.IsNullOrEmpty(did.VariVCLM9))
                {
                    vars[index++] = did.VariVCLM9;
                    cnt++;
                }
                if (false == String.IsNullOrEmpty(did.VariVCLM10))
                {
                    vars[index++] = did.VariVCLM10;
                    cnt++;
                }
                index = 0;
                did.VariVCLM1 = AdvanceUtil.ConvString(vars[index++]);
                did.VariVCLM2 = AdvanceUtil.ConvString(vars[index++]);
                did.VariVCLM3 = AdvanceUtil.ConvString(vars[index++]);
                did.VariVCLM4 = AdvanceUtil.ConvString(vars[index++]);
                did.VariVCLM5 = AdvanceUtil.ConvString(vars[index++]);
                did.VariVCLM6 = AdvanceUtil.ConvString(vars[index++]);
                did.VariVCLM7 = AdvanceUtil.ConvString(vars[index++]);
                did.VariVCLM8 = AdvanceUtil.ConvString(vars[index++]);
                did.VariVCLM9 = AdvanceUtil.ConvString(vars[index++]);
                did.VariVCLM10 = AdvanceUtil.ConvString(vars[index++]);
                did.VariVCnt = cnt;
            }
        }

        /// <summary>
        /// バリエーションデータインサート更新
        /// </summary>
        /// <param name="dac">ダタベースアクセスオブジェクト</param>
        /// <param name="data">ビジネスデータ</param>
        /// <returns>インサート更新結果</returns>
        public Boolean InsertItemVariation(AdvanceDataAcccessUtil dac, DtItemData data)
        {
            // バリエーションテーブル更新状況初期化
            this._variDataAccess.DeleteItemVariation(dac, data.CmdBasicId);
            // Deletes the item's variation rows first, then inserts rows for every vertical index
            // from 0 through VariVCnt inclusive. Each index gets two calls that differ only in the
            // final flag and both receive VariHCnt. With VariVCnt 3 that means indexes 0 to 3 and
            // eight insert calls. Results are combined with &=, so one failed insert makes the
            // method return false, yet the loop still runs to the end; the delete's outcome is not
            // part of the result.
            Boolean results = true;

            for (Int32 i = 0; i <= data.VariVCnt; i++)
            {
                // バリエーション縦系列数分のループ
                results &= this._variDataAccess.InsertItemVariation(dac, data.CmdBasicId, i, data.VariHCnt, false);
                results &= this._variDataAccess.InsertItemVariation(dac, data.CmdBasicId, i, data.VariHCnt, true);
            }
            return results;
        }
    }
}
