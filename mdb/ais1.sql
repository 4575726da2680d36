-- ais1.mdb の定義（Jet の代わりに SQLite）。型名は Access の名前で書く。
-- MEMO は LONGTEXT と書く（Jet の DDL では MEMO。SQLite では TEXT の型親和性になり、数字に見える文字も打ったまま残る）。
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
-- FOLDER_NAME (M0001_DataAccess.cs:1724) are read, so they are put last. MAIL_ADDRESS is never written; FOLDER_NAME is the site name
-- (P0008 new site: DefaultCreateTableDataAccess DT_SERVER + Resources.SQL).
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

-- Used by: 001, 003, 007 (P0101's OK writes LAYOUT_PATTERN_ID, P0102DataAccess.UpdateLayoutPatternId)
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
-- Order = SITE_ID + UPDATE list TableOperationDataAccessBase.cs:344-351; the template reader DtLayoutWMenuData reads this order.
CREATE TABLE DT_LAYOUT_WMENU (
    SITE_ID                  INTEGER,
    SET_MODE                 TEXT(1),
    BKCOLOR                  TEXT(7),
    PAGE_LINK_AHEAD1         INTEGER,
    PAGE_LINK_AHEAD2         INTEGER,
    PAGE_LINK_AHEAD3         INTEGER,
    PAGE_LINK_AHEAD4         INTEGER,
    PAGE_LINK_AHEAD5         INTEGER,
    FREE_SET_CONTENT         LONGTEXT,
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
    MAIL_HEADER              LONGTEXT,
    MAIL_FOOTER              LONGTEXT,
    COMMENT1                 LONGTEXT,
    PRIMARY KEY (SITE_ID, PAGE_ID)
);

-- Used by: 001, 003, 004
-- Positional order fixed by: 003 SHARP/UserInterface/DtPageOutsideLinkData.cs:128 SetData(string[])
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
    HEADER_COMMENT           LONGTEXT,
    FOOTER_COMMENT           LONGTEXT,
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
    MAIL_HEADER              LONGTEXT,
    MAIL_FOOTER              LONGTEXT,
    COMMENT1                 LONGTEXT,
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
    HEADER_COMMENT           LONGTEXT,
    FOOTER_COMMENT           LONGTEXT,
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
    PART_DOC                 LONGTEXT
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
    CHOICES                  LONGTEXT,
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
    HTML                     LONGTEXT,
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

-- Used by: 003
-- Order = parameters DefaultCreateTableDataAccess.cs:105-124.
CREATE TABLE DT_CART (
    SITE_ID                  INTEGER,
    REPORTS_DISP             YESNO,
    REPORT_COMMENT           LONGTEXT,
    DISP_ADDR_SEPARATELY     YESNO,
    ADDR_COMM_SEPARATELY     TEXT(255),
    DELI_ETC_DISP            YESNO,
    DELI_ETC_COMMENT         TEXT(255),
    GUIDE_MAIL_DISP          YESNO,
    GUIDE_MAIL_COMM          TEXT(255),
    NEW_ARRIVED_ICON_DISP    INTEGER,
    NEW_ICON_IMAGE           TEXT(255),
    SP_PRICE_ICON            TEXT(255),
    RECOM_ICON               TEXT(255),
    CMD_INQUIRY              TEXT(255),
    CMD_INQUIRY_ACKNOW       TEXT(255),
    CMD_INQUIRY_CANCELL      TEXT(255),
    ORDER_BTN                TEXT(255),
    ORDER_CONFIRM            TEXT(255),
    ORDER_CANCEL             TEXT(255),
    TRANS_COMMENT            LONGTEXT,
    PRIMARY KEY (SITE_ID)
);

-- Used by: 003
-- Order = parameters DefaultCreateTableDataAccess.cs:638-648.
CREATE TABLE DT_CART_SETTLE_AGENT (
    SITE_ID                  INTEGER,
    SETTLE_AGENCY_ID         INTEGER,
    SETTLE_AGENCY_NAME       TEXT(255),
    DISP                     YESNO,
    ORDER_DISP               INTEGER,
    EXPLANATION              LONGTEXT,
    VISA_DISP                YESNO,
    MASTER_DISP              YESNO,
    JCB_DISP                 YESNO,
    AMEX_DISP                YESNO,
    DINERS_DISP              YESNO,
    PRIMARY KEY (SITE_ID, SETTLE_AGENCY_ID)
);

-- Used by: 003
-- Order = parameters DefaultCreateTableDataAccess.cs:663-669.
CREATE TABLE DT_CART_SETTLE_PROCEDURE (
    SITE_ID                  INTEGER,
    SETTLE_METHOD_ID         INTEGER,
    SETTLE_METHOD_NAME       TEXT(255),
    DISP                     YESNO,
    ORDER_DISP               INTEGER,
    ARBITRARY_FLG            YESNO,
    COMMISSION_SETTING       YESNO,
    PRIMARY KEY (SITE_ID, SETTLE_METHOD_ID)
);

-- Used by: 003
-- Order = parameters DefaultCreateTableDataAccess.cs:684-692.
CREATE TABLE DT_CART_ORDER (
    SITE_ID                  INTEGER,
    ITEM_ID                  INTEGER,
    ITEM_NAME                TEXT(255),
    PURCHASER_DISP           YESNO,
    PURCHASER                YESNO,
    ADDR_DISP_SEPARATELY     YESNO,
    ADDR_INDISP_SEPARATELY   YESNO,
    ORDER_DISP               INTEGER,
    ARBITRARY_FLG            YESNO,
    PRIMARY KEY (SITE_ID, ITEM_ID)
);

-- Used by: 003
-- Order = parameters DefaultCreateTableDataAccess.cs:132-135.
CREATE TABLE DT_ORDER_MAIL (
    SITE_ID                  INTEGER,
    MAIL_SUBJECT             TEXT(255),
    MAIL_HEADER              LONGTEXT,
    MAIL_FOOTER              LONGTEXT,
    PRIMARY KEY (SITE_ID)
);

-- Used by: 003, 005, 008
-- Order = parameters DefaultCreateTableDataAccess.cs:143-148. TAX_RATE is a decimal (5.00m, read with ConvDecimal
-- in 005 DtTaxDataAccess.cs:115), hence CURRENCY (4 decimals).
CREATE TABLE DT_TAX (
    SITE_ID                  INTEGER,
    TAX                      TEXT(1),
    TAX_RATE                 CURRENCY,
    FRACTION_COMPU_METHOD    TEXT(1),
    DISP_PRICE               YESNO,
    MARK_TAX                 TEXT(255),
    PRIMARY KEY (SITE_ID)
);

-- Used by: 003
-- Order = parameters DefaultCreateTableDataAccess.cs:156-157.
CREATE TABLE DT_PASSWORD (
    SITE_ID                  INTEGER,
    LIMITING_OPERATION       TEXT(1),
    PRIMARY KEY (SITE_ID)
);

-- Used by: 003
-- Order = parameters DefaultCreateTableDataAccess.cs:703-704.
CREATE TABLE DT_MODE_SELECT (
    SITE_ID                  INTEGER,
    START_MODE               TEXT(1),
    PRIMARY KEY (SITE_ID)
);

-- Used by: 003
-- Positional order fixed by: DtStyleSheetData.cs:62 SetData(string[]) (line[0] = table name, SITE_ID from AdvanceProperties, rest by position)
-- Row is created with SITE_ID only (default branch DefaultCreateTableDataAccess.cs:740), then UPDATEd
-- (TableOperationDataAccessBase.cs:378).
CREATE TABLE DT_STYLE_SHEET (
    SITE_ID                  INTEGER,
    STYLE_SHEET              LONGTEXT,
    PRIMARY KEY (SITE_ID)
);

-- Used by: 003, 010
-- Order = SITE_ID + fullest list, 010 S0305DataAccess.cs:34/50 (22 columns); the 003 insert
-- (DefaultCreateTableDataAccess.cs:165-183) is a subsequence of it. FREE_SHIPPING_SET is bound as int (-999 = NULL).
CREATE TABLE DT_CARRIAGE (
    SITE_ID                  INTEGER,
    CARRIAGE_DISP            YESNO,
    COMPU_METHOD             TEXT(1),
    FREE_SHIPPING_SET        INTEGER,
    DISTRIBUTOR              TEXT(255),
    PERSON_CHARGE            TEXT(255),
    ADDR                     LONGTEXT,
    CONTACT                  LONGTEXT,
    OTH_SALES_SUB            LONGTEXT,
    APPLI_METHOD             TEXT(255),
    SALES_PRICE              TEXT(255),
    MANNER_PAYMENT           LONGTEXT,
    DELIVERY_TIME            LONGTEXT,
    APPLI_EXP_DATE           LONGTEXT,
    LIMIT_QUANTITY           LONGTEXT,
    OTH_SALES_TERMS          LONGTEXT,
    RTN_GOODS_EXCHANGE       LONGTEXT,
    INCIDENTAL_EXPENSES      LONGTEXT,
    DOC_REQUEST              LONGTEXT,
    TREATMENT_TAX            LONGTEXT,
    CMD_GUARANTEE            LONGTEXT,
    INQUIRY_WINDOW           LONGTEXT,
    OTH_OTHERS               LONGTEXT,
    PRIMARY KEY (SITE_ID)
);

-- Used by: 003, 005, 008, 010
-- Order = INSERT column list TableOperationDataAccessBase.cs:1285-1340 (53 columns; 010 S0305DataAccess.cs:195
-- lists the same columns with SITE_ID last). Amounts are bound OleDbType.Decimal (003) -> CURRENCY.
CREATE TABLE DT_CARRIAGE_TYPE (
    SITE_ID                  INTEGER,
    DELI_TYPE_ID             INTEGER,
    DELI_TYPE_NAME           TEXT(255),
    CARRIAGE_TYPE            TEXT(1),
    CARRIAGE_UNIFORM         CURRENCY,
    CARRIAGE_HOKKAIDO        CURRENCY,
    CARRIAGE_AOMORI          CURRENCY,
    CARRIAGE_IWATE           CURRENCY,
    CARRIAGE_AKITA           CURRENCY,
    CARRIAGE_YAMAGATA        CURRENCY,
    CARRIAGE_MIYAGI          CURRENCY,
    CARRIAGE_FUKUSHIMA       CURRENCY,
    CARRIAGE_IBARAGI         CURRENCY,
    CARRIAGE_TOCHIGI         CURRENCY,
    CARRIAGE_YAMANASHI       CURRENCY,
    CARRIAGE_GUMMA           CURRENCY,
    CARRIAGE_TOKYO           CURRENCY,
    CARRIAGE_KANAGAWA        CURRENCY,
    CARRIAGE_CHIBA           CURRENCY,
    CARRIAGE_SAITAMA         CURRENCY,
    CARRIAGE_NAGANO          CURRENCY,
    CARRIAGE_NIIGATA         CURRENCY,
    CARRIAGE_ISHIKAWA        CURRENCY,
    CARRIAGE_FUKUI           CURRENCY,
    CARRIAGE_TOYAMA          CURRENCY,
    CARRIAGE_SHIZUOKA        CURRENCY,
    CARRIAGE_AICHI           CURRENCY,
    CARRIAGE_GIFU            CURRENCY,
    CARRIAGE_MIE             CURRENCY,
    CARRIAGE_HYOGO           CURRENCY,
    CARRIAGE_OSAKA           CURRENCY,
    CARRIAGE_KYOTO           CURRENCY,
    CARRIAGE_SHIGA           CURRENCY,
    CARRIAGE_NARA            CURRENCY,
    CARRIAGE_WAKAYAMA        CURRENCY,
    CARRIAGE_OKAYAMA         CURRENCY,
    CARRIAGE_TOTTORI         CURRENCY,
    CARRIAGE_HIROSHIMA       CURRENCY,
    CARRIAGE_SHIMANE         CURRENCY,
    CARRIAGE_YAMAGUCHI       CURRENCY,
    CARRIAGE_KAGAWA          CURRENCY,
    CARRIAGE_TOKUSHIMA       CURRENCY,
    CARRIAGE_EHIME           CURRENCY,
    CARRIAGE_KOCHI           CURRENCY,
    CARRIAGE_FUKUOKA         CURRENCY,
    CARRIAGE_OITA            CURRENCY,
    CARRIAGE_MIYAZAKI        CURRENCY,
    CARRIAGE_SAGA            CURRENCY,
    CARRIAGE_NAGASAKI        CURRENCY,
    CARRIAGE_KUMAMOTO        CURRENCY,
    CARRIAGE_KAGOSHIMA       CURRENCY,
    CARRIAGE_OKINAWA         CURRENCY,
    EXPLANATION              LONGTEXT,
    PRIMARY KEY (SITE_ID, DELI_TYPE_ID)
);

-- Used by: 003
-- Order = parameters DefaultCreateTableDataAccess.cs:216-221.
CREATE TABLE DT_LAYOUT_HEADER (
    SITE_ID                  INTEGER,
    SET_MODE                 TEXT(1),
    HEADER_TEXT              TEXT(255),
    TEXT_POSITION            TEXT(1),
    HEADER_HEIGHT            INTEGER,
    IMAGE_SETTING            TEXT(255),
    PRIMARY KEY (SITE_ID)
);

-- Used by: 003
-- Order = parameters DefaultCreateTableDataAccess.cs:229-231.
CREATE TABLE DT_LAYOUT_MAIN (
    SITE_ID                  INTEGER,
    SET_MODE                 TEXT(1),
    IMAGE_SETTING            TEXT(255),
    PRIMARY KEY (SITE_ID)
);

-- Used by: 003
-- Order = parameters DefaultCreateTableDataAccess.cs:248-254.
CREATE TABLE DT_LAYOUT_HMENU1 (
    SITE_ID                  INTEGER,
    SET_MODE                 TEXT(1),
    DISP_POSITION            TEXT(1),
    MODULE_INTERVAL          INTEGER,
    MENU_WIDTH               INTEGER,
    MENU_WIDTH_UNIT          TEXT(1),
    BKCOLOR                  TEXT(7),
    PRIMARY KEY (SITE_ID)
);

-- Used by: 003
-- Order = parameters DefaultCreateTableDataAccess.cs:262-268.
CREATE TABLE DT_LAYOUT_HMENU2 (
    SITE_ID                  INTEGER,
    SET_MODE                 TEXT(1),
    DISP_POSITION            TEXT(1),
    MODULE_INTERVAL          INTEGER,
    MENU_WIDTH               INTEGER,
    MENU_WIDTH_UNIT          TEXT(1),
    BKCOLOR                  TEXT(7),
    PRIMARY KEY (SITE_ID)
);

-- Used by: 003
-- Order = parameters DefaultCreateTableDataAccess.cs:276-280.
CREATE TABLE DT_LAYOUT_PARTS (
    SITE_ID                  INTEGER,
    DISP_POSITION            TEXT(1),
    MODULE_INTERVAL          INTEGER,
    MENU_WIDTH               INTEGER,
    MENU_WIDTH_UNIT          TEXT(1),
    PRIMARY KEY (SITE_ID)
);

-- Used by: 003
-- Order = parameters DefaultCreateTableDataAccess.cs:288-291.
CREATE TABLE DT_LAYOUT_FOOTER (
    SITE_ID                  INTEGER,
    SET_MODE                 TEXT(1),
    FOOTER_TEXT              TEXT(255),
    DISP_POSITION            TEXT(1),
    PRIMARY KEY (SITE_ID)
);

-- Used by: 003
-- Positional order fixed by: 003 P0008/module.cs:118 SetData(string[]) (class DtModuleItemListData)
CREATE TABLE DT_MODULE_ITEM_LIST (
    SITE_ID                  INTEGER,
    MODULE_ID                INTEGER,
    FONT_KIND                TEXT(50),
    SIZE_KIND                TEXT(10),
    CHAR_COLOR               TEXT(7),
    BKCOLOR                  TEXT(7),
    ICON_SETTING             TEXT(255),
    PRIMARY KEY (SITE_ID, MODULE_ID)
);

-- Used by: 003
-- Positional order fixed by: 003 P0008/html_temp2.cs:296 SetData(string[]) (class DtModuleCategoryLinkData)
CREATE TABLE DT_MODULE_CATEGORY_LINK (
    SITE_ID                  INTEGER,
    MODULE_ID                INTEGER,
    FONT_KIND                TEXT(50),
    SIZE_KIND                TEXT(10),
    CHAR_COLOR               TEXT(7),
    BKCOLOR                  TEXT(7),
    ICON_SETTING             TEXT(255),
    PRIMARY KEY (SITE_ID, MODULE_ID)
);

-- Used by: 003
-- Positional order fixed by: 003 SHARP/UserInterface/DtModulePageLinkData.cs:264 SetData(string[])
CREATE TABLE DT_MODULE_PAGE_LINK (
    SITE_ID                  INTEGER,
    MODULE_ID                INTEGER,
    DISP_SETTING             TEXT(1),
    FONT_KIND                TEXT(50),
    SIZE_KIND                TEXT(10),
    CHAR_COLOR               TEXT(7),
    BKCOLOR                  TEXT(7),
    CATEGORY_ICON            TEXT(255),
    FIRST_ICON_SET           TEXT(255),
    SECOND_ICON_SET          TEXT(255),
    PRIMARY KEY (SITE_ID, MODULE_ID)
);

-- Used by: 003
-- Positional order fixed by: 003 AdvanceProduction/UserInterface/PO0008/P0008DtModuleProfileData.cs:121 SetData(string[])
CREATE TABLE DT_MODULE_PROFILE (
    SITE_ID                  INTEGER,
    MODULE_ID                INTEGER,
    FONT_KIND                TEXT(50),
    SIZE_KIND                TEXT(10),
    CHAR_COLOR               TEXT(7),
    BKCOLOR                  TEXT(7),
    IMAGE_SETTING            TEXT(255),
    PAGE_ID                  INTEGER,
    VIEW_COMMENT             LONGTEXT,
    PRIMARY KEY (SITE_ID, MODULE_ID)
);

-- Used by: 003
-- Order = SITE_ID, MODULE_ID + UPDATE list TableOperationDataAccessBase.cs:256-265; its template reader DtModuleSlideshowData reads this order.
CREATE TABLE DT_MODULE_SLIDESHOW (
    SITE_ID                  INTEGER,
    MODULE_ID                INTEGER,
    SHOW_TITLE               TEXT(255),
    CHANGE_INTERVAL          INTEGER,
    IMAGE_PATH1              TEXT(255),
    IMAGE_PATH2              TEXT(255),
    IMAGE_PATH3              TEXT(255),
    IMAGE_PATH4              TEXT(255),
    IMAGE_PATH5              TEXT(255),
    IMAGE_PATH6              TEXT(255),
    IMAGE_PATH7              TEXT(255),
    IMAGE_PATH8              TEXT(255),
    PRIMARY KEY (SITE_ID, MODULE_ID)
);

-- Used by: 003, 004
-- Positional order fixed by: 003 SHARP/UserInterface/DtModuleUserAuthData.cs:219 SetData(string[])
CREATE TABLE DT_MODULE_USER_AUTH (
    SITE_ID                  INTEGER,
    MODULE_ID                INTEGER,
    TITLE                    TEXT(255),
    FONT_KIND                TEXT(50),
    SIZE_KIND                TEXT(10),
    CHAR_COLOR               TEXT(7),
    BKCOLOR                  TEXT(7),
    BKGRND_IMG_PATH          TEXT(255),
    PRIMARY KEY (SITE_ID, MODULE_ID)
);

-- Used by: 003
-- Order = parameters DefaultCreateTableDataAccess.cs:712-715.
CREATE TABLE DT_MODULE_BLOG (
    SITE_ID                  INTEGER,
    MODULE_ID                INTEGER,
    TITLE                    TEXT(255),
    BLOG_FLG                 YESNO,
    PRIMARY KEY (SITE_ID, MODULE_ID)
);

-- Used by: 003, 005, 008, 010
-- Positional order fixed by: 003 Advance/UserInterface/Data/DtItemData.cs:1051 SetData(string[]) (= INSERT list TableOperationDataAccessBase.cs:1424-1501); 005 DtItemDataAccess.cs:1066/1087 copy with SELECT * to/from DT_ITEM_BACKUP
-- ReStore() deletes the site's rows before INSERT ... SELECT * (DtItemDataAccess.cs:1085-1087), so the key
-- does not break it. Text lengths from the CSV checks in 005 S0302Logic.cs (128/255/64; 512 -> MEMO).
CREATE TABLE DT_ITEM (
    SITE_ID                  INTEGER,
    CMD_BASIC_ID             TEXT(8),
    CMD_INSERT_DAY           DATETIME,
    CMD_CATEGORY_ID          INTEGER,
    PRODUCT_GRP_ID           INTEGER,
    NAME_ARTICLES            TEXT(128),
    NAME_KANA                TEXT(128),
    CMD_FINDING              TEXT(255),
    EXPLANATION              LONGTEXT,
    CMD_KEYWORD              TEXT(255),
    PRICE                    CURRENCY,
    INCLUDING_TAX_PRICE      CURRENCY,
    VARI_DISP                YESNO,
    VARI_H_NAME              TEXT(64),
    VARI_H_CLM1              TEXT(64),
    VARI_H_CLM2              TEXT(64),
    VARI_H_CLM3              TEXT(64),
    VARI_H_CLM4              TEXT(64),
    VARI_H_CLM5              TEXT(64),
    VARI_H_CLM6              TEXT(64),
    VARI_H_CLM7              TEXT(64),
    VARI_H_CLM8              TEXT(64),
    VARI_H_CLM9              TEXT(64),
    VARI_H_CLM10             TEXT(64),
    VARI_V_NAME              TEXT(64),
    VARI_V_CLM1              TEXT(64),
    VARI_V_CLM2              TEXT(64),
    VARI_V_CLM3              TEXT(64),
    VARI_V_CLM4              TEXT(64),
    VARI_V_CLM5              TEXT(64),
    VARI_V_CLM6              TEXT(64),
    VARI_V_CLM7              TEXT(64),
    VARI_V_CLM8              TEXT(64),
    VARI_V_CLM9              TEXT(64),
    VARI_V_CLM10             TEXT(64),
    STOCK_SETTING_FLG        YESNO,
    STOCK_AMOUNT_DISP        YESNO,
    STOCK_TOTAL              INTEGER,
    STOCK_NUMBER_ALERT       INTEGER,
    PROCESS_OUT_STOCK        YESNO,
    COMMENT_OUT_STOCK        TEXT(128),
    NEW_ARRIVED_FLG          YESNO,
    DELI_TYPE_ID             INTEGER,
    SP_PRICE_FLAG            YESNO,
    MONEY_SP_PRICE           CURRENCY,
    MONEY_SP_PRICE_TAX       CURRENCY,
    MAX_ORDER_RECEIPTS       INTEGER,
    SALES_BEGINNING          DATETIME,
    SALES_TERM               DATETIME,
    PUBLISHING_BEGINNING     DATETIME,
    PUBLISHING_END           DATETIME,
    ARBITRARY_ITEM1          LONGTEXT,
    ARBITRARY_ITEM2          LONGTEXT,
    ARBITRARY_ITEM3          LONGTEXT,
    ARBITRARY_ITEM4          LONGTEXT,
    ARBITRARY_ITEM5          LONGTEXT,
    ARBITRARY_ITEM6          LONGTEXT,
    ARBITRARY_ITEM7          LONGTEXT,
    ARBITRARY_ITEM8          LONGTEXT,
    CMD_IMAGE_URI_MAIN       TEXT(128),
    CMD_IMAGE_SIZE_MAIN      INTEGER,
    CMD_IMAGE_UNIT_MAIN      TEXT(1),
    CMD_IMAGE_URI_SUB1       TEXT(128),
    CMD_IMAGE_SIZE_SUB1      INTEGER,
    CMD_IMAGE_UNIT_SUB1      TEXT(1),
    CMD_IMAGE_URI_SUB2       TEXT(128),
    CMD_IMAGE_SIZE_SUB2      INTEGER,
    CMD_IMAGE_UNIT_SUB2      TEXT(1),
    CMD_IMAGE_URI_NAIL       TEXT(128),
    CMD_IMAGE_SIZE_NAIL      INTEGER,
    CMD_IMAGE_UNIT_NAIL      TEXT(1),
    RECOM_CMD_ID1            TEXT(8),
    RECOM_CMD_ID2            TEXT(8),
    RECOM_CMD_ID3            TEXT(8),
    RECOM_FLG                YESNO,
    RECOM_DEGREE             INTEGER,
    REVIEW_DISP              YESNO,
    OPENING_TO_PUBLIC        YESNO,
    PRIMARY KEY (SITE_ID, CMD_BASIC_ID)
);

-- Used by: 003, 005, 008
-- Positional order fixed by: 003 P0008/UserInterface/P0008/DtItemVariationData.cs:219 SetData(string[])
-- No key: rows are deleted and re-inserted per item; (SITE_ID, CMD_BASIC_ID, ALERT_FLG, V_GROUP_NO) looks unique
-- but no code relies on it.
CREATE TABLE DT_ITEM_VARIATION (
    SITE_ID                  INTEGER,
    CMD_BASIC_ID             TEXT(8),
    ALERT_FLG                YESNO,
    V_GROUP_NO               INTEGER,
    H_GROUP1                 INTEGER,
    H_GROUP2                 INTEGER,
    H_GROUP3                 INTEGER,
    H_GROUP4                 INTEGER,
    H_GROUP5                 INTEGER,
    H_GROUP6                 INTEGER,
    H_GROUP7                 INTEGER,
    H_GROUP8                 INTEGER,
    H_GROUP9                 INTEGER,
    H_GROUP10                INTEGER
);

-- Used by: 003, 005, 008
-- Order = parameters DefaultCreateTableDataAccess.cs:603-605 (80 rows per site); the template reader DtItemCategoryData reads this order.
CREATE TABLE DT_ITEM_CATEGORY (
    SITE_ID                  INTEGER,
    CMD_CATEGORY_ID          INTEGER,
    CMD_CATEGORY_NAME        TEXT(255),
    PRIMARY KEY (SITE_ID, CMD_CATEGORY_ID)
);

-- Used by: 003, 005, 008
-- Positional order fixed by: 003 P0008/module.cs:205 SetData(string[]) (class DtItemGroupData)
CREATE TABLE DT_ITEM_GROUP (
    SITE_ID                  INTEGER,
    PRODUCT_GRP_ID           INTEGER,
    PRODUCT_GRP_NAME         TEXT(255),
    CMD_CATEGORY_ID          INTEGER,
    PRIMARY KEY (SITE_ID, PRODUCT_GRP_ID)
);

-- Used by: 003, 005, 006 (via P0205Logic.GetItemFree; its DataAccess is not in the tree), 008
-- Positional order fixed by: 003 P0008/UserInterface/P0008/DtItemFreeData.cs:75 SetData(string[])
CREATE TABLE DT_ITEM_FREE (
    SITE_ID                  INTEGER,
    ARBITRARY_ITEM_ID        INTEGER,
    ARBITRARY_ITEM_NAME      TEXT(255),
    PRIMARY KEY (SITE_ID, ARBITRARY_ITEM_ID)
);

-- Used by: 005
-- Positional order fixed by: 005 Main/Form/UserInterface/DtItemDataAccess.cs:1066 "insert into DT_ITEM_BACKUP select * from DT_ITEM" and :1087 the reverse -> must have exactly DT_ITEM's columns, in DT_ITEM's order
-- No key on purpose (copy target).
CREATE TABLE DT_ITEM_BACKUP (
    SITE_ID                  INTEGER,
    CMD_BASIC_ID             TEXT(8),
    CMD_INSERT_DAY           DATETIME,
    CMD_CATEGORY_ID          INTEGER,
    PRODUCT_GRP_ID           INTEGER,
    NAME_ARTICLES            TEXT(128),
    NAME_KANA                TEXT(128),
    CMD_FINDING              TEXT(255),
    EXPLANATION              LONGTEXT,
    CMD_KEYWORD              TEXT(255),
    PRICE                    CURRENCY,
    INCLUDING_TAX_PRICE      CURRENCY,
    VARI_DISP                YESNO,
    VARI_H_NAME              TEXT(64),
    VARI_H_CLM1              TEXT(64),
    VARI_H_CLM2              TEXT(64),
    VARI_H_CLM3              TEXT(64),
    VARI_H_CLM4              TEXT(64),
    VARI_H_CLM5              TEXT(64),
    VARI_H_CLM6              TEXT(64),
    VARI_H_CLM7              TEXT(64),
    VARI_H_CLM8              TEXT(64),
    VARI_H_CLM9              TEXT(64),
    VARI_H_CLM10             TEXT(64),
    VARI_V_NAME              TEXT(64),
    VARI_V_CLM1              TEXT(64),
    VARI_V_CLM2              TEXT(64),
    VARI_V_CLM3              TEXT(64),
    VARI_V_CLM4              TEXT(64),
    VARI_V_CLM5              TEXT(64),
    VARI_V_CLM6              TEXT(64),
    VARI_V_CLM7              TEXT(64),
    VARI_V_CLM8              TEXT(64),
    VARI_V_CLM9              TEXT(64),
    VARI_V_CLM10             TEXT(64),
    STOCK_SETTING_FLG        YESNO,
    STOCK_AMOUNT_DISP        YESNO,
    STOCK_TOTAL              INTEGER,
    STOCK_NUMBER_ALERT       INTEGER,
    PROCESS_OUT_STOCK        YESNO,
    COMMENT_OUT_STOCK        TEXT(128),
    NEW_ARRIVED_FLG          YESNO,
    DELI_TYPE_ID             INTEGER,
    SP_PRICE_FLAG            YESNO,
    MONEY_SP_PRICE           CURRENCY,
    MONEY_SP_PRICE_TAX       CURRENCY,
    MAX_ORDER_RECEIPTS       INTEGER,
    SALES_BEGINNING          DATETIME,
    SALES_TERM               DATETIME,
    PUBLISHING_BEGINNING     DATETIME,
    PUBLISHING_END           DATETIME,
    ARBITRARY_ITEM1          LONGTEXT,
    ARBITRARY_ITEM2          LONGTEXT,
    ARBITRARY_ITEM3          LONGTEXT,
    ARBITRARY_ITEM4          LONGTEXT,
    ARBITRARY_ITEM5          LONGTEXT,
    ARBITRARY_ITEM6          LONGTEXT,
    ARBITRARY_ITEM7          LONGTEXT,
    ARBITRARY_ITEM8          LONGTEXT,
    CMD_IMAGE_URI_MAIN       TEXT(128),
    CMD_IMAGE_SIZE_MAIN      INTEGER,
    CMD_IMAGE_UNIT_MAIN      TEXT(1),
    CMD_IMAGE_URI_SUB1       TEXT(128),
    CMD_IMAGE_SIZE_SUB1      INTEGER,
    CMD_IMAGE_UNIT_SUB1      TEXT(1),
    CMD_IMAGE_URI_SUB2       TEXT(128),
    CMD_IMAGE_SIZE_SUB2      INTEGER,
    CMD_IMAGE_UNIT_SUB2      TEXT(1),
    CMD_IMAGE_URI_NAIL       TEXT(128),
    CMD_IMAGE_SIZE_NAIL      INTEGER,
    CMD_IMAGE_UNIT_NAIL      TEXT(1),
    RECOM_CMD_ID1            TEXT(8),
    RECOM_CMD_ID2            TEXT(8),
    RECOM_CMD_ID3            TEXT(8),
    RECOM_FLG                YESNO,
    RECOM_DEGREE             INTEGER,
    REVIEW_DISP              YESNO,
    OPENING_TO_PUBLIC        YESNO
);

-- Used by: 008
-- Order = INSERT column list 008 CodeLibrary/WinP/UserInterface/P0311DataAccess.cs:460.
CREATE TABLE DT_ITEM_REVIEW (
    SITE_ID                  INTEGER,
    CMD_BASIC_ID             TEXT(8),
    REVIEW_ID                INTEGER,
    USER_NAME                TEXT(255),
    TITLE                    TEXT(255),
    COMMENTS                 LONGTEXT,
    PRIMARY KEY (SITE_ID, CMD_BASIC_ID, REVIEW_ID)
);

-- Used by: 004
-- Order = INSERT column list DtUserDataAccess.cs:226.
-- USER_ID is Access BINARY (read as (byte[]) at DtUserDataAccess.cs:151, bound OleDbType.Binary with
-- Encoding.Unicode bytes at :288/:327). BINARY is outside the usual type list but the code needs byte[] back.
CREATE TABLE DT_USER (
    SITE_ID                  INTEGER,
    USER_ID                  BINARY(255),
    USER_PASSWORD            TEXT(255),
    USER_NAME                TEXT(255),
    INSERT_DAY               DATETIME,
    REMARKS                  TEXT(255),
    PRIMARY KEY (SITE_ID, USER_ID)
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
