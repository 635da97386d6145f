-- Shipping pick lists: document types, departments, shipment references, dimensions and
-- harmonized codes that the user keeps, and the service, packaging and surcharge names that the
-- shipping screens and labels show.

-- DOM_FLAG marks the document types offered for domestic shipments too; international
-- shipments are offered all of them.
CREATE TABLE DOCTYPE (
    DOC_TYPE_ID uuid NOT NULL,
    DOC_TYPE varchar(255),
    DESCRIP varchar(255),
    GROUPNR numeric(18,4),
    USERID varchar(255),
    VISIBILITY varchar(255),
    DOM_FLAG boolean NOT NULL DEFAULT FALSE,
    PRIMARY KEY (DOC_TYPE_ID)
);

CREATE TABLE HSCODE (
    HS_CODE_ID uuid NOT NULL,
    HS_CODE varchar(255),
    DESCRIP varchar(255),
    GROUPNR numeric(18,4),
    USERID varchar(255),
    VISIBILITY varchar(255),
    PRIMARY KEY (HS_CODE_ID)
);

CREATE TABLE DEPT (
    DEPT_ID uuid NOT NULL,
    DEPT_NAME varchar(255),
    DESCRIP varchar(255),
    GROUPNR numeric(18,4),
    USERID varchar(255),
    VISIBILITY varchar(255),
    PRIMARY KEY (DEPT_ID)
);

CREATE TABLE SHIPREF (
    SHIP_REF_ID uuid NOT NULL,
    SHIP_REF varchar(255),
    DESCRIP varchar(255),
    GROUPNR numeric(18,4),
    USERID varchar(255),
    VISIBILITY varchar(255),
    PRIMARY KEY (SHIP_REF_ID)
);

CREATE TABLE DIMENSION (
    DIM_ID uuid NOT NULL,
    DIM_NAME varchar(255),
    LENGTH numeric(18,4),
    WIDTH numeric(18,4),
    HEIGHT numeric(18,4),
    UNIT_MEAS varchar(255),
    GROUPNR numeric(18,4),
    USERID varchar(255),
    VISIBILITY varchar(255),
    PRIMARY KEY (DIM_ID)
);

-- Service names by service code, separately for domestic and international use.
CREATE TABLE SERVICENAMES (
    SN_SERVICE_ID uuid NOT NULL,
    SN_SERVICE_CODE varchar(255) NOT NULL,
    SN_INTL_FLAG boolean NOT NULL,
    SN_SERVICE_ABB varchar(255),
    SN_SERVICE_DES varchar(255),
    PRIMARY KEY (SN_SERVICE_ID)
);

-- Packaging names by packaging code.
CREATE TABLE PACKNAMES (
    PN_PACK_ID uuid NOT NULL,
    PN_PACK_CODE varchar(255) NOT NULL,
    PN_PACK_DES varchar(255),
    PRIMARY KEY (PN_PACK_ID)
);

-- Surcharge names by surcharge code and message language (MESLANG codes).
CREATE TABLE SURCHARGETYPE (
    SURCHARGE_CODE varchar(255) NOT NULL,
    LANG varchar(255) NOT NULL,
    DESCRIP varchar(255),
    PRIMARY KEY (SURCHARGE_CODE, LANG)
);
