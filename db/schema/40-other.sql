-- Tables of the smaller typed DataSets: tracking numbers in use (ApplicationDataSet), transaction
-- fields and logs (TransactionDataSet), scans (TrackHistoryDataSet), pickups (PickupDataSet), return
-- shipments (ReturnShippingDataSet), recipient groups, package rates, ship sessions, skip/carry
-- preferences and group defaults. Shipment, package and address tables are in 10-shipping.sql.
SET search_path = dba, public;

-- Each tracking number in use and the shipment (S), package (P) or return (R) record that holds it.
CREATE TABLE TRACKINGNUMBERINUSE (
    TRACKING_NUMBER varchar(34) NOT NULL,
    SHIPMENT_RECORD_TYPE varchar(1) NOT NULL,
    SHIPMENT_ID uuid NOT NULL,
    PRIMARY KEY (TRACKING_NUMBER)
);

-- Transaction messages of the integration interface; MESSAGE_TYPE tells requests from replies.
CREATE TABLE TRANS (
    TRANS_TYPE varchar(3) NOT NULL,
    TRANS_NAME varchar(80) NOT NULL,
    MESSAGE_TYPE varchar(10),
    DESCRIP varchar(255),
    PRIMARY KEY (TRANS_TYPE, TRANS_NAME)
);

-- Fields of each transaction message. ETD_FLAG marks trade document fields (their occurrence count follows the ETD setting), FID_FLAG the find-international-documents fields.
CREATE TABLE TRANSFLD (
    TRANS_TYPE varchar(3) NOT NULL,
    TRANS_NAME varchar(80) NOT NULL,
    FLD_NBR integer NOT NULL,
    DTYPE varchar(1),
    DTYPE_SHOWN varchar(1),
    MIN_LEN integer,
    FLDLEN integer,
    INFLD boolean DEFAULT FALSE,
    OUTFLD boolean DEFAULT FALSE,
    MAN_FLAG boolean DEFAULT FALSE,
    NBR_OCC integer,
    ALL_VAL varchar(255),
    DESCRIP varchar(80),
    LONG_DESCRIP varchar(1024),
    ETD_FLAG boolean NOT NULL DEFAULT FALSE,
    FID_FLAG boolean NOT NULL DEFAULT FALSE,
    ACTIVE_FLAG boolean NOT NULL DEFAULT TRUE,
    PRIMARY KEY (TRANS_TYPE, TRANS_NAME, FLD_NBR)
);

-- Default values the user set for transaction fields.
CREATE TABLE TRANSDEF (
    TRANS_TYPE varchar(3) NOT NULL,
    FLD_NBR integer NOT NULL,
    DEF_VALUE varchar(1536),
    OVERRIDE_FLAG boolean NOT NULL DEFAULT FALSE,
    TRANS_NAME varchar(80) NOT NULL,
    APPLY_OCC boolean NOT NULL DEFAULT FALSE,
    PRIMARY KEY (TRANS_TYPE, FLD_NBR, TRANS_NAME)
);

-- Standard default values of transaction fields, applied where the user set none.
CREATE TABLE TRANSSTDDEF (
    TRANS_TYPE varchar(3) NOT NULL,
    FLD_NBR integer NOT NULL,
    DEF_VALUE varchar(1536),
    OVERRIDE_FLAG boolean NOT NULL DEFAULT FALSE,
    TRANS_NAME varchar(80) NOT NULL,
    APPLY_OCC boolean NOT NULL DEFAULT FALSE,
    PRIMARY KEY (TRANS_TYPE, FLD_NBR, TRANS_NAME)
);

-- Log of processed transactions; OPEN_FLAG marks those not yet answered.
CREATE TABLE TRANSLOG (
    LOG_ID uuid NOT NULL,
    LOG_DATE timestamp NOT NULL,
    TRANS_TYPE varchar(3),
    TRANS_NAME varchar(80),
    OPEN_FLAG boolean NOT NULL DEFAULT TRUE,
    MESSAGE varchar(32000),
    PRIMARY KEY (LOG_ID)
);

-- Open ship indexes in use and the shipment (S) or distribution master (D) that holds each.
CREATE TABLE OPENSHIPINDEXINUSE (
    OPENSHIPINDEX varchar(20) NOT NULL,
    SHIPMENT_TYPE varchar(1) NOT NULL,
    SHIPMENT_KEY uuid NOT NULL,
    PRIMARY KEY (OPENSHIPINDEX)
);

-- Tracking scans of packages by package tracking number.
CREATE TABLE SCAN (
    CROSS_NBR varchar(34) NOT NULL,
    SCAN_DATE timestamp NOT NULL,
    SCAN_TIME timestamp NOT NULL,
    TYPE varchar(2) NOT NULL,
    CITY varchar(35),
    CNTY_CODE varchar(2),
    SCAN_STAT varchar(10),
    SCANTYPE_DESCR varchar(80),
    PRIMARY KEY (CROSS_NBR, SCAN_DATE, SCAN_TIME, TYPE)
);

-- Packages for which no refund can be claimed, with the reason.
CREATE TABLE NOREFUND (
    CROSS_NBR varchar(34) NOT NULL,
    MASTER_NBR varchar(34),
    SHIP_DATE timestamp,
    REASON varchar(80),
    PRIMARY KEY (CROSS_NBR)
);

-- Pickup requests. PICK_STAT: O open, C completed, U completed by courier.
CREATE TABLE PICK_INFO (
    PICK_ID uuid NOT NULL,
    PICK_LOC varchar(5),
    PU_DATE timestamp,
    PICK_QTY integer,
    PICK_TP varchar(1),
    PICK_CTC varchar(35),
    PICK_CO_NAME varchar(35),
    PICK_BLD_ADDR varchar(35),
    PICK_APT varchar(35),
    PICK_CITY varchar(35),
    PICK_PHO varchar(15),
    PICK_FAX varchar(15),
    PICK_EXT varchar(6),
    PICK_ZIP varchar(10),
    PICK_ZIP4 varchar(4),
    PICK_ST varchar(2),
    RES_NBR integer,
    USERID varchar(10),
    RES_ADDR varchar(35),
    PICK_COUNTRY varchar(2),
    PICK_STAT varchar(1),
    PRIMARY KEY (PICK_ID)
);

-- Remarks offered when a pickup is requested.
CREATE TABLE PICK_REMARKS (
    SEQ_NBR uuid NOT NULL,
    REMARK varchar(80),
    PRIMARY KEY (SEQ_NBR)
);

-- Return data of return shipments (the key is the SHIPMEN_ID of the return shipment).
CREATE TABLE RETURNSHIPMEN (
    RETURN_SHIPMEN_ID uuid NOT NULL,
    ASSO_OUTBOUND_TRACKNBR varchar(34),
    ASSO_OUTBOUND_SHIP_DATE timestamp,
    ASSOC_RMA_NBR varchar(20),
    RETURN_INSTRUCT_LANG varchar(10),
    RETURN_INSTRUCT_LOCALE varchar(10),
    RETURN_INSTRUCT_TEXT varchar(2000),
    RETURN_INSTRUCT_PRINT_FLAG boolean NOT NULL DEFAULT FALSE,
    RI_SUPPRESS_ENG_COPY boolean NOT NULL DEFAULT FALSE,
    NUMBER_IDENTICAL_COPIES integer,
    IdenticalCopiesFlag boolean NOT NULL DEFAULT FALSE,
    PRIMARY KEY (RETURN_SHIPMEN_ID)
);

-- Email return labels of return shipments.
CREATE TABLE EMAILLABEL (
    EMAIL_LABEL_ID uuid NOT NULL,
    SHIPMEN_ID uuid NOT NULL,
    RECIP_EMAIL varchar(120),
    SENDER_EMAIL varchar(120),
    MESSAGE varchar(2000),
    EXPIRATION_DATE timestamp,
    RETURN_LANG varchar(10),
    RETURN_LOCALE varchar(10),
    SUPPRESS_ENG_COPY boolean NOT NULL DEFAULT FALSE,
    PRIMARY KEY (EMAIL_LABEL_ID)
);

-- Recipient groups; TEMP_FLAG marks groups made for a single shipping run.
CREATE TABLE RECIPIENTGROUP (
    RECIPIENTGROUP_ID uuid NOT NULL,
    CODE varchar(20),
    DESCRIP varchar(80),
    GROUPNR numeric(18,4),
    USERID varchar(10),
    VISIBILITY varchar(1),
    TEMP_FLAG boolean NOT NULL DEFAULT FALSE,
    RG_MODIF timestamp,
    PRIMARY KEY (RECIPIENTGROUP_ID)
);

-- Members of recipient groups.
CREATE TABLE RECIPIENTGROUPRECIPIENT (
    RECIPIENTGROUPRECIPIENT_ID uuid NOT NULL,
    RECIPIENTGROUP_ID uuid NOT NULL,
    RECIPIENT_ID uuid NOT NULL,
    PRIMARY KEY (RECIPIENTGROUPRECIPIENT_ID)
);

-- Rated charges and surcharges of shipped packages.
CREATE TABLE PACKRATE (
    PACK_RATE_ID uuid NOT NULL,
    SHIPMEN_ID uuid NOT NULL,
    PACK_ID uuid,
    SURCHARGE_CODE varchar(10),
    SURCHARGE_DESCRIP varchar(80),
    SURCHARGE_AMOUNT numeric(18,4),
    RATE_CUR varchar(3),
    PRIMARY KEY (PACK_RATE_ID)
);

-- Choices made while a shipment is being shipped.
CREATE TABLE SHIPSESSION (
    SHIPMENT_ID uuid NOT NULL,
    NumberOfIdenticalCopies integer,
    CIPupopShown boolean NOT NULL DEFAULT FALSE,
    IncludeReturnLabel boolean NOT NULL DEFAULT FALSE,
    PRIMARY KEY (SHIPMENT_ID)
);

-- Skip, carry and other flags of the fields of a form, per user.
CREATE TABLE SCO (
    USER_ID varchar(10) NOT NULL,
    FORM_NAME varchar(80) NOT NULL,
    PREF_NAME varchar(80) NOT NULL,
    SKIP boolean NOT NULL DEFAULT FALSE,
    CARRY boolean NOT NULL DEFAULT FALSE,
    OTHER boolean NOT NULL DEFAULT FALSE,
    PRIMARY KEY (USER_ID, FORM_NAME, PREF_NAME)
);

-- Default values per user group.
CREATE TABLE GROUPDEFAULTS (
    GROUPNR numeric(18,4) NOT NULL,
    DEF_GROUP varchar(20) NOT NULL,
    DEF_NAME varchar(80) NOT NULL,
    DEF_VALUE varchar(1024),
    PRIMARY KEY (GROUPNR, DEF_GROUP, DEF_NAME)
);
