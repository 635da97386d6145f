-- Setup, users, preferences, import/export, integration tool, message box and utility tables
-- (UtilityDataSet, SetupDataSet, UserDataSet, PreferencesDataSet, ImportExportDataSet,
-- IntegrationToolDataSet, MessageBoxDetailsDataSet).

-- System parameters: one row per FLD_NAME, up to five values each.
CREATE TABLE PARAM (
    FLD_NAME        varchar(40)  NOT NULL PRIMARY KEY,
    FLD_VAL1        varchar(255),
    FLD_VAL2        varchar(255),
    FLD_VAL3        varchar(255),
    FLD_VAL4        varchar(255),
    FLD_VAL5        varchar(255)
);

-- Package types known to the shipping engine; PACKAGE_DIMENSION_LOCK lists the locked ones.
CREATE TABLE PACKAGETYPE (
    PACK_TYPE        varchar(20) NOT NULL PRIMARY KEY,
    DESCRIP          varchar(60),
    DIMENSION_LOCKED boolean     NOT NULL DEFAULT FALSE
);

CREATE TABLE COUNTRYRULES (
    RULE_NAME       varchar(40)  NOT NULL,
    CNTY_CODE       varchar(2)   NOT NULL,
    VALUE1          varchar(255),
    VALUE2          varchar(255),
    PRIMARY KEY (RULE_NAME, CNTY_CODE)
);

CREATE TABLE DOCTAB_FIELDS (
    FIELD_NAME      varchar(40)  NOT NULL PRIMARY KEY,
    FIELD_DESC      varchar(80),
    SHIP_FLAG       boolean      NOT NULL DEFAULT FALSE,
    PACK_FLAG       boolean      NOT NULL DEFAULT FALSE
);

-- CONFIG_TYPE: 0 default, 1 package, 2 shipment doc tab.
CREATE TABLE DOCTAB_CONFIG (
    CONFIG_TYPE     integer      NOT NULL,
    ZONE_NBR        integer      NOT NULL,
    FIELD_NAME      varchar(40),
    FIELD_LABEL     varchar(40),
    PRIMARY KEY (CONFIG_TYPE, ZONE_NBR)
);

CREATE TABLE INSTALLUPGRADE (
    INSTALL_ID      varchar(60)  NOT NULL PRIMARY KEY,
    DISPLAY_NAME    varchar(120),
    VERSION         varchar(40),
    DESCRIPTION     varchar(255),
    PRIORITY        integer,
    ACCOUNT         varchar(9),
    METER           varchar(9),
    SOURCE_SYSTEM   varchar(40),
    TYPE            varchar(40),
    DOWNLOAD_FLAG   boolean      NOT NULL DEFAULT FALSE,
    HIST_FLAG       boolean      NOT NULL DEFAULT FALSE,
    COUNT_VAL       integer,
    COUNT_DATE      timestamp,
    REBOOT_OPTION   varchar(20)  DEFAULT 'NotSet',
    CREATE_DATE     timestamp    DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE LABELS (
    COMP_NAME       varchar(40)  NOT NULL PRIMARY KEY,
    LABEL_TYPE      varchar(20),
    PRI_GROUP       varchar(20),
    DESCRIP         varchar(80)
);

CREATE TABLE SHIPDOCUMENTS (
    DOC_NAME        varchar(40)  NOT NULL PRIMARY KEY,
    DOC_DESC        varchar(80),
    NBR_COPIES      integer      DEFAULT 1,
    PRINT_FLAG      boolean      DEFAULT TRUE,
    PRINTER_NAME    varchar(255)
);

-- Users, their groups and levels (1 = administrator, higher numbers = fewer rights).
CREATE TABLE PRIRAVIKUSERGROUP (
    GROUPNR         numeric(2)   NOT NULL PRIMARY KEY,
    GROUP_NAME      varchar(40),
    LEVEL           integer      NOT NULL
);

CREATE TABLE PRIRAVIKUSER (
    USERID          varchar(10)  NOT NULL PRIMARY KEY,
    USER_NAME       varchar(40),
    PASSWORD        varchar(64),
    GROUPNR         numeric(2)   REFERENCES PRIRAVIKUSERGROUP (GROUPNR),
    LANG            varchar(10),
    ACTIVE_FLAG     boolean      DEFAULT TRUE,
    LAST_LOGON      timestamp
);

CREATE TABLE LANGUAGE (
    LANG            varchar(10)  NOT NULL PRIMARY KEY,
    DESCRIP         varchar(60),
    CUR_LANG        varchar(10),
    NUM_LANG        integer
);

-- Per-user preferences (PREF_GROUP is e.g. SHIPPING, SHIPPING_IPD, DISPATCH, EMAIL).
CREATE TABLE USERDEFAULTS (
    USER_ID         varchar(10)  NOT NULL,
    PREF_GROUP      varchar(20),
    PREF_NAME       varchar(40)  NOT NULL,
    PREF_VAL        varchar(255)
);
CREATE UNIQUE INDEX USERDEFAULTS_KEY ON USERDEFAULTS (USER_ID, PREF_NAME, (COALESCE(PREF_GROUP, '')));

-- Defaults attached to an address book entity (sender, recipient, commodity, ...).
CREATE TABLE ENTITYDEFAULTS (
    ENTDEFS_ID      uuid         NOT NULL PRIMARY KEY,
    ENT_ID          uuid         NOT NULL,
    ENT_TYPE        varchar(20),
    DEF_GROUP       varchar(20),
    DEF_NAME        varchar(40),
    DEF_VAL         varchar(255)
);
CREATE INDEX ENTITYDEFAULTS_ENT ON ENTITYDEFAULTS (ENT_ID);

CREATE TABLE RECIP_RETURN_PREF (
    RECIPIENT_ID    uuid         NOT NULL,
    PREF_GROUP      varchar(20)  NOT NULL,
    PREF_NAME       varchar(40)  NOT NULL,
    PREF_VAL        varchar(255),
    PRIMARY KEY (RECIPIENT_ID, PREF_GROUP, PREF_NAME)
);

-- Message texts: REF_ENT is the code table, REF_MESS the code, LANG the culture.
CREATE TABLE MESLANG (
    REF_ENT         varchar(20)  NOT NULL,
    REF_MESS        varchar(40)  NOT NULL,
    LANG            varchar(10)  NOT NULL,
    DESCRIP         varchar(255),
    PRIMARY KEY (REF_ENT, REF_MESS, LANG)
);

-- The English texts.
CREATE VIEW MESLANG_EN AS
    SELECT REF_ENT, REF_MESS, DESCRIP FROM MESLANG WHERE LANG = 'en';

CREATE TABLE BACKGROUNDLOG (
    LOG_ID          uuid         NOT NULL PRIMARY KEY,
    TASK_TYPE       varchar(40),
    TASK_STATUS     varchar(255),
    LOG_DATE        timestamp    DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE MIGRATION (
    MIGRATION_ID    integer      NOT NULL PRIMARY KEY,
    MIGRATE         varchar(1)   NOT NULL DEFAULT 'F',
    SOFT_VERSION    integer
);

-- Import/export templates.
CREATE TABLE IMP_EXP_TEMPLATE (
    IMP_EXP_TEMPLATE_ID uuid     NOT NULL PRIMARY KEY,
    TEMPLATE_NAME   varchar(60)  NOT NULL,
    TEMPLATE_TYPE   varchar(1),
    TABLE_NAME      varchar(40),
    FILE_TYPE       varchar(10),
    DELIMITER       varchar(5),
    FILE_PATH       varchar(255),
    HEADER_FLAG     boolean,
    SOLBENO_FLAG    boolean      NOT NULL DEFAULT FALSE,
    HIDDEN_FLAG     boolean      NOT NULL DEFAULT FALSE,
    WIFM_FLAG       boolean      NOT NULL DEFAULT FALSE,
    MODIF_DATE      timestamp(3)
);

CREATE TABLE IMP_EXP_TEMPLATE_DETAIL (
    IMP_EXP_TEMPLATE_DETAIL_ID uuid NOT NULL PRIMARY KEY,
    IMP_EXP_TEMPLATE_ID uuid     NOT NULL REFERENCES IMP_EXP_TEMPLATE (IMP_EXP_TEMPLATE_ID),
    TABLE_NAME      varchar(40),
    FIELD_NAME      varchar(40),
    SEQUENCE        integer,
    START_POS       integer,
    FIELD_LENGTH    integer,
    DEFAULT_VAL     varchar(255),
    ACTIVE_FLAG     boolean      NOT NULL DEFAULT TRUE
);

CREATE TABLE IMP_EXP_FIELDS (
    TABLE_NAME      varchar(40)  NOT NULL,
    FIELD_NAME      varchar(40)  NOT NULL,
    FIELD_DESC      varchar(80),
    FIELD_TYPE      varchar(10),
    FIELD_LENGTH    integer,
    MANDATORY       boolean      DEFAULT FALSE,
    ACTIVE_FLAG     boolean      NOT NULL DEFAULT TRUE,
    PRIMARY KEY (TABLE_NAME, FIELD_NAME)
);

-- Integration tool: the fields a rule can test, and the rules.
CREATE TABLE CATEGORYFIELD (
    CATEGORY_NAME   varchar(40)  NOT NULL,
    FIELD_NAME      varchar(40)  NOT NULL,
    TABLE_NAME      varchar(40),
    FIELD_DESC      varchar(80),
    PRIMARY KEY (CATEGORY_NAME, FIELD_NAME)
);

CREATE TABLE RULES (
    RULE_NBR        numeric(6)   NOT NULL PRIMARY KEY,
    RULE_NAME       varchar(60),
    CATEGORY_NAME   varchar(40),
    FIELD_NAME      varchar(40),
    OPERATOR        varchar(10),
    RULE_VALUE      varchar(255),
    RULE_ACTION     varchar(40),
    ACTIVE_FLAG     boolean      NOT NULL DEFAULT TRUE
);

-- Message boxes the user may switch off (Notification 'Y' shows the message, 'N' hides it).
CREATE TABLE MESSAGEBOXDETAILS (
    MbxClientID     integer      NOT NULL PRIMARY KEY,
    MessageCode     varchar(40),
    MessageText     varchar(255),
    Notification    varchar(10),
    UserControlled  boolean      NOT NULL DEFAULT FALSE,
    LastUpdated     timestamp
);

-- Columns of METER (created with the shipping tables) that the meter list and the account
-- settings update also use.
ALTER TABLE METER ADD COLUMN CNTY_CODE varchar(2);
ALTER TABLE METER ADD COLUMN SOFT_VERSION varchar(40);
ALTER TABLE METER ADD COLUMN IsADREnabled boolean DEFAULT false;
ALTER TABLE METER ADD COLUMN IsCustomsValueEnabled boolean DEFAULT false;
ALTER TABLE METER ADD COLUMN IsCODEnabled boolean DEFAULT false;
