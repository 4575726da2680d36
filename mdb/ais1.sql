-- ais1.mdb の定義（Jet の代わりに SQLite）。型名は Access の名前で書く。
-- ビルドが出力フォルダの mdb/ais1.mdb をこのファイルから sqlite3 で作る。
-- 表は、それを使う部分がビルドに入るときに足す。

-- Used by: 001
-- ORDER_ID 0 = DB version, 1 = SiteMake version (AppUpdateBase.cs:35,41). Only UPDATEd/SELECTed:
-- rows 0 and 1 must be seeded (AppUpdateBase.cs:95 fails unless exactly 1 row changes; VersionUpControl.cs:115 reads Rows[0]).
CREATE TABLE DT_VERSION (
    ORDER_ID                 INTEGER,
    MAJOR_VERSION            INTEGER,
    MINOR_VERSION            INTEGER,
    RELEASE_VERSION          INTEGER,
    PRIMARY KEY (ORDER_ID)
);

-- Used by: 002 (JobSchedule.cs); used indirectly by 005, 006, 007, 008 via JobSchedule.Schedule()
-- Read-only master (never written in the tree). DISP_ID e.g. 'P0311', FUNCTION_ID e.g. '00' (JobSchedule.cs:20,116).
-- No key: one DISP_ID/FUNCTION_ID maps to several JOB_IDs (JobSchedule.cs:97-105).
CREATE TABLE DT_UNITING_JOB_CONTROL (
    JOB_ID                   INTEGER,
    DISP_ID                  TEXT(5),
    FUNCTION_ID              TEXT(2)
);

-- Used by: 001
-- Order = INSERT column list AppUpdate_1_10_00.cs:111 / AppUpdate_1_20_01.cs:107 (existence checked by COUNT first).
CREATE TABLE DT_UNITING_JOB_SCHEDULE_PATTERN (
    JOB_ID                   INTEGER,
    STEP_NO                  INTEGER,
    TASK_ID                  INTEGER,
    RELATIVE_PATH            TEXT(255),
    FILE_NAME                TEXT(255),
    SEQ_NO                   INTEGER,
    PRIMARY KEY (JOB_ID, STEP_NO)
);

-- Used by: 001, 002, 003; indirectly 005, 006, 007, 008 via JobSchedule
-- Order = parameter order DefaultCreateTableDataAccess.cs:727-730 (SQL text itself is in Resources.SQL, not in the tree).
-- EXEC_FLG is set with the literals TRUE/FALSE (JobSchedule.cs:135,166,190; M0001_DataAccess.cs:1747).
CREATE TABLE DT_UNITING_JOB_SCHEDULE (
    SITE_ID                  INTEGER,
    JOB_ID                   INTEGER,
    EXEC_FLG                 YESNO,
    SEQ_NO                   INTEGER,
    PRIMARY KEY (SITE_ID, JOB_ID)
);

-- Used by: 001, 003
-- Order = parameters DefaultCreateTableDataAccess.cs:89-97 (SITE_NAME also read at M0001_DataAccess.cs:1710, DefaultCreateTableDataAccess.cs:807). MAIL_ADDRESS (M0001_DataAccess.cs:347) and
-- FOLDER_NAME (M0001_DataAccess.cs:1724) are read but never written in the tree, so they are put last.
CREATE TABLE DT_SERVER (
    SITE_ID                  INTEGER,
    SITE_NAME                TEXT(50),
    HTML_INIT_FOLDER         TEXT(255),
    URL                      TEXT(255),
    PERL_PATH                TEXT(255),
    SENDMAIL_PATH            TEXT(255),
    SSL_SITE_INIT_FOLDER     TEXT(255),
    SSL_SITE_ADDR            TEXT(255),
    MAX_CAPA_SITE            INTEGER,
    MAIL_ADDRESS             TEXT(255),
    FOLDER_NAME              TEXT(255),
    PRIMARY KEY (SITE_ID)
);

-- Used by: 001, 003 (007 sets AdvanceProperties.PatternId = LAYOUT_PATTERN_ID in memory only, P0101.cs:180)
-- Order = parameters DefaultCreateTableDataAccess.cs:191-207.
CREATE TABLE DT_LAYOUT (
    SITE_ID                  INTEGER,
    LAYOUT_PATTERN_ID        INTEGER,
    WHOLE_DISP_POSI          TEXT(1),
    PAGE_BLANK_LEFT          INTEGER,
    PAGE_BLANK_TOP           INTEGER,
    WHOLE_WIDTH_VALUE        INTEGER,
    WHOLE_WIDTH_UNIT         TEXT(1),
    FONT_KIND                TEXT(50),
    SIZE_KIND                TEXT(10),
    BKGRND_IMG_PROCESS       TEXT(1),
    EDIT_BKCOLOR             TEXT(7),
    EDIT_BKGRND_IMG_PROCESS  TEXT(1),
    CHAR_COLOR               TEXT(7),
    CHAR_CLR_LINK_UNVISIT    TEXT(7),
    CHAR_CLR_LINK_SELECT     TEXT(7),
    CHAR_CLR_LINK_VISIT      TEXT(7),
    LINK_CHAR_UNDER_LINE     TEXT(1),
    PRIMARY KEY (SITE_ID)
);

-- Used by: 001, 003
-- Order = SITE_ID + UPDATE list TableOperationDataAccessBase.cs:344-351. The template reader DtLayoutWMenuData
-- (ItemTemplateDataClassBase.cs:533) is not in the tree, so its positional order could not be checked.
CREATE TABLE DT_LAYOUT_WMENU (
    SITE_ID                  INTEGER,
    SET_MODE                 TEXT(1),
    BKCOLOR                  TEXT(7),
    PAGE_LINK_AHEAD1         INTEGER,
    PAGE_LINK_AHEAD2         INTEGER,
    PAGE_LINK_AHEAD3         INTEGER,
    PAGE_LINK_AHEAD4         INTEGER,
    PAGE_LINK_AHEAD5         INTEGER,
    FREE_SET_CONTENT         MEMO,
    PRIMARY KEY (SITE_ID)
);

-- Used by: 001, 003, 004
-- Positional order fixed by: 003 P0008DtPageData.cs:229 SetData(string[]); same as INSERT list TableOperationDataAccessBase.cs:571-591
CREATE TABLE DT_PAGE (
    SITE_ID                  INTEGER,
    PAGE_ID                  INTEGER,
    PAGE_NAME                TEXT(255),
    PAGE_KIND                INTEGER,
    URL1                     TEXT(255),
    TREE_ADDR                TEXT(9),
    OPENING_FLG              YESNO,
    SITE_INFO_INHERIT_FLG    YESNO,
    TITLE                    TEXT(255),
    OUTLINE_OF_PAGE          TEXT(255),
    KEYWORD1                 TEXT(255),
    KEYWORD2                 TEXT(255),
    KEYWORD3                 TEXT(255),
    KEYWORD4                 TEXT(255),
    KEYWORD5                 TEXT(255),
    KEYWORD6                 TEXT(255),
    KEYWORD7                 TEXT(255),
    KEYWORD8                 TEXT(255),
    KEYWORD9                 TEXT(255),
    KEYWORD10                TEXT(255),
    ATTESTATION_FLG          YESNO,
    PRIMARY KEY (SITE_ID, PAGE_ID)
);

-- Used by: 001, 003
-- Positional order fixed by: 003 DtPageFreeData.cs:128 SetData(string[])
CREATE TABLE DT_PAGE_FREE (
    SITE_ID                  INTEGER,
    PAGE_ID                  INTEGER,
    BKCOLOR                  TEXT(7),
    BKGRND_IMG_PATH          TEXT(255),
    DIS_NUM_PAGE             INTEGER,
    PAGE_TURNING_NEXT        TEXT(255),
    PAGE_TURNING_LAST        TEXT(255),
    PRIMARY KEY (SITE_ID, PAGE_ID)
);

-- Used by: 001, 003
-- Positional order fixed by: 003 _____WEB___________/DataClass/DtPageInquiryData.cs:313 SetData(string[])
-- RECIEVE_MAIL is spelled this way everywhere.
CREATE TABLE DT_PAGE_INQUIRY (
    SITE_ID                  INTEGER,
    PAGE_ID                  INTEGER,
    BKCOLOR                  TEXT(7),
    BKGRND_IMG_PATH          TEXT(255),
    INQUIRY                  TEXT(255),
    INQUIRY_ACKNOWLEDGE      TEXT(255),
    INQUIRY_CANCEL           TEXT(255),
    RECIEVE_MAIL             TEXT(255),
    MAIL_SUBJECT             TEXT(255),
    MAIL_HEADER              MEMO,
    MAIL_FOOTER              MEMO,
    COMMENT1                 MEMO,
    PRIMARY KEY (SITE_ID, PAGE_ID)
);

-- Used by: 001, 003, 004
-- Positional order fixed by: 003 SHARP/UserInterface/DtPageOutsideLinkData.cs:128 SetData(string[])
-- Note: that data class has TABLE_NAME = "DT_" (DtPageOutsideLinkData.cs:16).
CREATE TABLE DT_PAGE_OUTSIDE_LINK (
    SITE_ID                  INTEGER,
    PAGE_ID                  INTEGER,
    LINK_AHEAD               TEXT(255),
    WINDOW_OPR               YESNO,
    PRIMARY KEY (SITE_ID, PAGE_ID)
);

-- Used by: 001, 003
-- Positional order fixed by: 003 P0008/html_temp2.cs:167 SetData(string[]) (class DtPageItemSaleData)
CREATE TABLE DT_PAGE_ITEM_SALE (
    SITE_ID                  INTEGER,
    PAGE_ID                  INTEGER,
    PAGE_BGCOLOR             TEXT(7),
    PAGE_BACKGROUND_FILE     TEXT(255),
    COM_NUM_PAGE             INTEGER,
    CMD_ITEM_FRM_THICK       INTEGER,
    CMD_ITEM_FRM_CLR         TEXT(7),
    BKCOLOR_BRAND_NAME       TEXT(7),
    BKCOLOR_CMD_ITEM_FRM     TEXT(7),
    PAGE_TURNING_NEXT        TEXT(255),
    PAGE_TURNING_LAST        TEXT(255),
    PRIMARY KEY (SITE_ID, PAGE_ID)
);

-- Used by: 001, 003, 006
-- Positional order fixed by: 003 Ui/Design/DtPageItemSaleViewData.cs:498 SetData(string[])
-- HEADER_COMMENT / FOOTER_COMMENT take 512 chars (006 P0205.Designer.cs:344,353), hence MEMO.
CREATE TABLE DT_PAGE_ITEM_SALE_VIEW (
    SITE_ID                  INTEGER,
    PAGE_ID                  INTEGER,
    NAIL_VIEW                INTEGER,
    PAGE_VIEW                YESNO,
    IMG_VIEW                 YESNO,
    HEADER_IMG               TEXT(255),
    HEADER_COMMENT           MEMO,
    FOOTER_COMMENT           MEMO,
    NAME_OF_ARTICLES         YESNO,
    PRICE_TAX                YESNO,
    SIMPLE_EXPLANATION       YESNO,
    EXPLANATION              YESNO,
    PUBLISHING_TERM          YESNO,
    ARBITRARY_ITEM1          YESNO,
    ARBITRARY_ITEM2          YESNO,
    ARBITRARY_ITEM3          YESNO,
    ARBITRARY_ITEM4          YESNO,
    ARBITRARY_ITEM5          YESNO,
    ARBITRARY_ITEM6          YESNO,
    ARBITRARY_ITEM7          YESNO,
    ARBITRARY_ITEM8          YESNO,
    PRIMARY KEY (SITE_ID, PAGE_ID)
);

-- Used by: 001, 003
-- Positional order fixed by: 003 AdvanceProduction/UserInterface/PO0008/P0008DtPageItemInquiryData.cs:184 SetData(string[])
CREATE TABLE DT_PAGE_ITEM_INQUIRY (
    SITE_ID                  INTEGER,
    PAGE_ID                  INTEGER,
    PAGE_BGCOLOR             TEXT(7),
    PAGE_BACKGROUND_FILE     TEXT(255),
    COM_NUM_PAGE             INTEGER,
    CMD_ITEM_FRM_THICK       INTEGER,
    CMD_ITEM_FRM_CLR         TEXT(7),
    BKCOLOR_BRAND_NAME       TEXT(7),
    BKCOLOR_CMD_ITEM_FRM     TEXT(7),
    PAGE_TURNING_NEXT        TEXT(255),
    PAGE_TURNING_LAST        TEXT(255),
    RECIEVE_MAIL             TEXT(255),
    MAIL_SUBJECT             TEXT(255),
    MAIL_HEADER              MEMO,
    MAIL_FOOTER              MEMO,
    COMMENT1                 MEMO,
    PRIMARY KEY (SITE_ID, PAGE_ID)
);

-- Used by: 001, 003
-- Positional order fixed by: 003 _____WEB___________/DataClass/DtPageItemInquiryViewData.cs:520 SetData(string[])
CREATE TABLE DT_PAGE_ITEM_INQUIRY_VIEW (
    SITE_ID                  INTEGER,
    PAGE_ID                  INTEGER,
    NAIL_VIEW                INTEGER,
    PAGE_VIEW                YESNO,
    IMG_VIEW                 YESNO,
    HEADER_IMG               TEXT(255),
    HEADER_COMMENT           MEMO,
    FOOTER_COMMENT           MEMO,
    NAME_OF_ARTICLES         YESNO,
    PRICE_TAX                YESNO,
    SIMPLE_EXPLANATION       YESNO,
    EXPLANATION              YESNO,
    PUBLISHING_TERM          YESNO,
    ARBITRARY_ITEM1          YESNO,
    ARBITRARY_ITEM2          YESNO,
    ARBITRARY_ITEM3          YESNO,
    ARBITRARY_ITEM4          YESNO,
    ARBITRARY_ITEM5          YESNO,
    ARBITRARY_ITEM6          YESNO,
    ARBITRARY_ITEM7          YESNO,
    ARBITRARY_ITEM8          YESNO,
    PRIMARY KEY (SITE_ID, PAGE_ID)
);

-- Used by: 001, 003
-- Positional order fixed by: 001 M0001_DataAccess.cs:154 INSERT INTO DT_PARTS VALUES(?,?,?,?,?,?,?) (exactly these 7 columns, no more); also 003 2323e53808d8b83fbbb164c1a715f9aaa7e40d7e/DtPartsData.cs:202 SetData(string[]) and SELECT * M0001_DataAccess.cs:1365
-- No key: PAGE_ID is inserted as NULL (M0001_DataAccess.cs:1478) and PARTS_ID is max+1 per site;
-- SaveDtParts deletes and re-inserts grid rows (M0001_DataAccess.cs:1452-1486).
CREATE TABLE DT_PARTS (
    SITE_ID                  INTEGER,
    PARTS_ID                 INTEGER,
    PAGE_ID                  INTEGER,
    PARTS_NAME               TEXT(255),
    PARTS_STOCK_DISP         INTEGER,
    MAIN_ARTICLE_DISP        INTEGER,
    PART_DOC                 MEMO
);

-- Used by: 001, 003
-- Positional order fixed by: 003 P0008/UserInterface/P0008/DtPartsInquiryData.cs:206 SetData(string[]); SELECT * M0001_DataAccess.cs:1392
-- No key, same reasons as DT_PARTS (M0001_DataAccess.cs:1500-1546).
CREATE TABLE DT_PARTS_INQUIRY (
    SITE_ID                  INTEGER,
    PARTS_ID                 INTEGER,
    PAGE_ID                  INTEGER,
    PARTS_STOCK_DISP         INTEGER,
    MAIN_ARTICLE_DISP        INTEGER,
    ITEM_NAME                TEXT(255),
    ICON_PATH                TEXT(255),
    INPUT_TYPE               TEXT(1),
    NUM_CHAR                 INTEGER,
    NUMBER_LINES             INTEGER,
    CHOICES                  MEMO,
    INDISPENSABLE_FLG        YESNO,
    OPENING_FLG              YESNO
);

-- Used by: 001, 003
-- Positional order fixed by: 003 P0008/UserInterface/P0008/DtPartsItemData.cs:102 SetData(string[])
-- No key: page copy renumbers PARTS_ID from 1 per page (M0001_DataAccess.cs:908-910), so PARTS_ID alone is not unique.
CREATE TABLE DT_PARTS_ITEM (
    SITE_ID                  INTEGER,
    PARTS_ID                 INTEGER,
    PAGE_ID                  INTEGER,
    CMD_BASIC_ID             TEXT(8),
    MAIN_ARTICLE_DISP        INTEGER
);

-- Used by: 001, 003
-- Positional order fixed by: 003 _____WEB___________/DataClass/DtPartsItemInquiryData.cs:152 SetData(string[])
-- No key: same renumbering as DT_PARTS_ITEM (M0001_DataAccess.cs:1094-1096).
CREATE TABLE DT_PARTS_ITEM_INQUIRY (
    SITE_ID                  INTEGER,
    PARTS_ID                 INTEGER,
    PAGE_ID                  INTEGER,
    CMD_BASIC_ID             TEXT(8),
    MAIN_ARTICLE_DISP        INTEGER
);

-- Used by: 001, 003, 007
-- Order = parameters DefaultCreateTableDataAccess.cs:340-346 (= UPDATE TableOperationDataAccessBase.cs:24-32).
CREATE TABLE DT_MODULE (
    SITE_ID                  INTEGER,
    MODULE_ID                INTEGER,
    MODULE_NAME              TEXT(255),
    MODULE_TYPE              TEXT(1),
    MODULE_STOCK_DISP        INTEGER,
    SIDEBAR_DISP             INTEGER,
    SIDE_KBN                 TEXT(1),
    PRIMARY KEY (SITE_ID, MODULE_ID)
);

-- Used by: 001, 003
-- Positional order fixed by: 003 2323e53808d8b83fbbb164c1a715f9aaa7e40d7e/DtModuleFreeData.cs:110 SetData(string[])
CREATE TABLE DT_MODULE_FREE (
    SITE_ID                  INTEGER,
    MODULE_ID                INTEGER,
    HTML                     MEMO,
    PRIMARY KEY (SITE_ID, MODULE_ID)
);

-- Used by: 001, 003
-- Positional order fixed by: 003 _____WEB___________/DataClass/DtModulePickupItemData.cs:130 SetData(string[])
-- One row per module: UPDATE ... WHERE SITE_ID, MODULE_ID must hit exactly 1 row (TableOperationDataAccessBase.cs:196-200).
CREATE TABLE DT_MODULE_PICKUP_ITEM (
    SITE_ID                  INTEGER,
    MODULE_ID                INTEGER,
    CMD_BASIC_ID             TEXT(8),
    DISP_FORM                TEXT(1),
    PRIMARY KEY (SITE_ID, MODULE_ID)
);

-- マスタ行（コードは読むだけで書かない）
-- DB のバージョンは 1.9.4。初回起動で AppUpdate_1_10_00 から 1_20_02 までの5つが走る。
INSERT INTO DT_VERSION (ORDER_ID, MAJOR_VERSION, MINOR_VERSION, RELEASE_VERSION) VALUES (0, 1, 9, 4);
INSERT INTO DT_VERSION (ORDER_ID, MAJOR_VERSION, MINOR_VERSION, RELEASE_VERSION) VALUES (1, 1, 9, 4);
-- JobSchedule.Schedule(画面ID) が実行スイッチを入れるジョブ
INSERT INTO DT_UNITING_JOB_CONTROL (JOB_ID, DISP_ID, FUNCTION_ID) VALUES (36, 'P0101', '00');
INSERT INTO DT_UNITING_JOB_CONTROL (JOB_ID, DISP_ID, FUNCTION_ID) VALUES (40, 'P0101', '00');
INSERT INTO DT_UNITING_JOB_CONTROL (JOB_ID, DISP_ID, FUNCTION_ID) VALUES (48, 'P0205', '00');
INSERT INTO DT_UNITING_JOB_CONTROL (JOB_ID, DISP_ID, FUNCTION_ID) VALUES (51, 'P0311', '00');
INSERT INTO DT_UNITING_JOB_CONTROL (JOB_ID, DISP_ID, FUNCTION_ID) VALUES (53, 'P0311', '00');
INSERT INTO DT_UNITING_JOB_CONTROL (JOB_ID, DISP_ID, FUNCTION_ID) VALUES (51, 'S0302', '00');
INSERT INTO DT_UNITING_JOB_CONTROL (JOB_ID, DISP_ID, FUNCTION_ID) VALUES (53, 'S0302', '00');
-- 1.10.0 が TASK_ID を直す行
INSERT INTO DT_UNITING_JOB_SCHEDULE_PATTERN (JOB_ID, STEP_NO, TASK_ID, RELATIVE_PATH, FILE_NAME, SEQ_NO) VALUES (48, 33, 32, 'make\uniting\perl\', 'step33.pl', 33);
