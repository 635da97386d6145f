-- Report definitions (REPORT, REPORTDET, the report bases REPTAB with their fields REPFIELD and
-- field resources REPFIELDRESOURCEID, headers and footers), the return label data that the
-- report queries read (EMAIL_LABEL) and the export document settings (SHIPDOC, SHIPDOCFIELDS).

CREATE TABLE REPTAB (
    BASE_TAB varchar(20) NOT NULL,
    DESCRIP varchar(80),
    REP_TYPE varchar(2),
    D_ENTRY boolean NOT NULL DEFAULT TRUE,
    EXEC_EOD boolean NOT NULL DEFAULT FALSE,
    VISIBLE boolean NOT NULL DEFAULT TRUE,
    TAB_ORDER integer,
    PRIMARY KEY (BASE_TAB)
);

CREATE TABLE REPFIELD (
    BASE_TAB varchar(20) NOT NULL,
    FLD_NAME varchar(128) NOT NULL,
    DESCRIP_LABEL varchar(80),
    FLD_HEAD varchar(80),
    ALIGN varchar(10),
    LENGTH smallint DEFAULT 20,
    P_SELECT boolean NOT NULL DEFAULT FALSE,
    TOTAL boolean NOT NULL DEFAULT FALSE,
    DATATYPE varchar(20),
    DATE_FLD boolean NOT NULL DEFAULT FALSE,
    VISIBLE boolean NOT NULL DEFAULT TRUE,
    PRIMARY KEY (BASE_TAB, FLD_NAME)
);

CREATE TABLE REPFIELDRESOURCEID (
    "table" varchar(40) NOT NULL,
    FIELD varchar(80) NOT NULL,
    FIELD_NAME varchar(80),
    CATEGORY_NAME varchar(80),
    VISIBLE boolean NOT NULL DEFAULT TRUE,
    PRIMARY KEY ("table", FIELD)
);

CREATE TABLE REPORT (
    USERID varchar(40) NOT NULL,
    REPNAME varchar(80) NOT NULL,
    TITLE varchar(255),
    BASE_TAB varchar(20),
    MULTILINE boolean NOT NULL DEFAULT FALSE,
    DAYS numeric(10,0),
    SEL_D varchar(1),
    FROM_D timestamp,
    TO_D timestamp,
    USE_DATA boolean NOT NULL DEFAULT FALSE,
    USE_DATE boolean NOT NULL DEFAULT FALSE,
    USE_HEAD boolean NOT NULL DEFAULT FALSE,
    USE_FOOT boolean NOT NULL DEFAULT FALSE,
    REPORT_FORM varchar(255),
    FIXED_REPORT boolean NOT NULL DEFAULT FALSE,
    GROUPNR numeric(10,0),
    VISIBILITY varchar(1),
    PRINT_EOD boolean NOT NULL DEFAULT FALSE,
    DATE_FORMAT varchar(20),
    FIELD_SEP varchar(5),
    PAGE_LAYOUT varchar(1),
    OUT_FORMAT varchar(10),
    NO_COPIES numeric(10,0),
    EXEC_PDF boolean NOT NULL DEFAULT FALSE,
    EXEC_PNG boolean NOT NULL DEFAULT FALSE,
    EXEC_XLS boolean NOT NULL DEFAULT FALSE,
    EXEC_CSV boolean NOT NULL DEFAULT FALSE,
    EXEC_OTH boolean NOT NULL DEFAULT FALSE,
    EXEC_TXT boolean NOT NULL DEFAULT FALSE,
    LAST_MODIF timestamp(3),
    PRIMARY KEY (USERID, REPNAME)
);

CREATE TABLE REPORTDET (
    USERID varchar(40) NOT NULL,
    REPNAME varchar(80) NOT NULL,
    BASE_TAB varchar(20) NOT NULL,
    FLD_NAME varchar(128) NOT NULL,
    SEL boolean NOT NULL DEFAULT FALSE,
    APPEAR varchar(20),
    LENGTH smallint,
    SUBTOTAL boolean NOT NULL DEFAULT FALSE,
    GRDTOTAL boolean NOT NULL DEFAULT FALSE,
    FLD_HEAD varchar(80),
    SUB_TXT varchar(80),
    GRD_TXT varchar(80),
    FLD_ORDER numeric(10,0),
    INIT_VAL varchar(255),
    PAGESKIP boolean NOT NULL DEFAULT FALSE,
    FLD_SEQ numeric(10,0),
    TOT_REC boolean NOT NULL DEFAULT FALSE,
    TOT_TXT varchar(80),
    IND_PERC boolean NOT NULL DEFAULT FALSE,
    IND_END boolean NOT NULL DEFAULT FALSE,
    TOT_END varchar(80),
    DESCRIP_LABEL varchar(80),
    SORT_ORDER smallint,
    SORT_DIR smallint,
    PRIMARY KEY (USERID, REPNAME, BASE_TAB, FLD_NAME)
);

CREATE TABLE REPHEADER (
    USERID varchar(40) NOT NULL,
    REPNAME varchar(80) NOT NULL,
    F_HEADER varchar(2000),
    PRIMARY KEY (USERID, REPNAME)
);

CREATE TABLE REPFOOTER (
    USERID varchar(40) NOT NULL,
    REPNAME varchar(80) NOT NULL,
    F_FOOTER varchar(2000),
    PRIMARY KEY (USERID, REPNAME)
);

CREATE TABLE EMAIL_LABEL (
    SHIPMEN_ID uuid NOT NULL,
    EXPIRATION_DATE timestamp,
    ITEM_DESCRIP varchar(255),
    RETURNSHIPPER_EMAIL varchar(120),
    EDIT_CONTROL integer,
    PRIMARY KEY (SHIPMEN_ID)
);

CREATE TABLE SHIPDOC (
    DOC_NAME varchar(40) NOT NULL,
    DOC_DESC varchar(80),
    NBR_COPIES varchar(5) DEFAULT '1',
    NBR_COPIES_RETURN varchar(5) DEFAULT '1',
    PRINT_FLAG boolean NOT NULL DEFAULT TRUE,
    PRIMARY KEY (DOC_NAME)
);

CREATE TABLE SHIPDOCFIELDS (
    DOC_NAME varchar(40) NOT NULL,
    FLD_NAME varchar(80) NOT NULL,
    FLD_VAL varchar(255),
    PRIMARY KEY (DOC_NAME, FLD_NAME)
);
