-- Reference data for the setup, user and utility tables: system parameters, user groups and the
-- administrator, languages, message texts (English), document tab, labels and documents.

-- System parameters. Flags are 'T'/'F' (menu options 'Y'/'N'), dates yyyyMMdd, periods in days.
INSERT INTO PARAM (FLD_NAME, FLD_VAL1, FLD_VAL2, FLD_VAL3, FLD_VAL4, FLD_VAL5) VALUES
    ('COUNTRY_OFF_INSTALL', 'US', NULL, NULL, NULL, NULL),
    ('LOCATION_ID', 'USMEM', NULL, NULL, NULL, NULL),
    ('TRANSACTIONLOGGING', '30', NULL, NULL, NULL, NULL),
    ('TRANSACTION PARSER CONFIGURATION', NULL, NULL, NULL, 'F', 'F'),
    ('ENABLE_OPTIONS', 'F', NULL, NULL, NULL, NULL),
    ('SHIP_MENU_EXTENSION_PRIRAVIK', 'Y', 'Y', 'Y', NULL, NULL),
    ('SHIP_MENU_EXTENSION_DALSAVEL', 'N', 'N', 'N', NULL, NULL),
    ('EOD_PARAMETERS', '', '', '', '', '7'),
    ('BACKLOG_HISTORY', '30', 'F', NULL, NULL, NULL),
    ('User_Messages', 'T', 'T', 'T', 'T', 'T'),
    ('User_Messages1', 'T', 'T', 'T', 'T', 'T'),
    ('User_Messages2', 'T', 'T', 'T', 'T', 'T'),
    ('User_Messages3', 'T', 'T', 'T', 'T', 'T'),
    ('User_Messages4', 'T', 'T', 'T', 'T', 'T'),
    ('DDP_PAY_OPTION', NULL, 'T', NULL, NULL, NULL),
    ('BACKUP_REMOTE_CONNECT', '', '', '', NULL, NULL),
    ('IMPORT_EXPORT_SETTINGS', 'T', NULL, NULL, NULL, NULL),
    ('SHIP_OPTIONS', 'F', 'T', NULL, NULL, NULL),
    ('SHIPPING_HISTORY', '30', NULL, NULL, NULL, NULL),
    ('EXTRA_TRADE_DOC_COPIES', '1', '1', NULL, NULL, NULL),
    ('ETN_OPTIONS', 'F', 'F', NULL, NULL, NULL),
    ('SHIP_REPORTS', 'T', NULL, NULL, NULL, NULL),
    ('UPLOAD_FILE', 'T', '', NULL, NULL, NULL),
    ('ADVANCED_OPTIONS', 'F', 'F', 'F', 'F', '0'),
    ('DELTAS', 'F', NULL, 'F', 'ursa.dat', NULL),
    ('VALIDATE_ACCT', 'F', NULL, NULL, NULL, NULL),
    ('ETD_OPTIONS', NULL, 'F', NULL, '', NULL),
    ('FTL_OPTIONS', 'F', NULL, NULL, NULL, NULL),
    ('IR_OPTIONS', 'F', '', NULL, NULL, NULL),
    ('SHIPPING_DOMESTIC_DIMENSIONS', 'F', 'LASER', NULL, NULL, NULL),
    ('ALLOW_FUTURE_DAY_UPLOAD', 'F', NULL, 'A', NULL, NULL),
    ('UPLOAD_PARAMS', 'T', NULL, NULL, NULL, NULL),
    ('IPD_REPORTS', 'T', 'T', 'F', 'F', 'F'),
    ('IPD_COPIES', '1', '1', '1', '1', '1'),
    ('IPD_SETTINGS', 'F', '', '0', 'F', 'F'),
    ('DISPATCH_HISTORY', '30', NULL, NULL, NULL, NULL),
    ('EXTRA_AWB_COPIES', '0', '0', NULL, 'T', NULL),
    ('AWB_PRINT_OPTIONS', NULL, 'T', NULL, 'F', 'F'),
    ('DOCTAB_OPTION', 'T', 'F', 'F', 'F', NULL),
    ('TRACK_HISTORY', '30', 'F', NULL, NULL, NULL),
    ('DALSAVEL_CONNECT', 'F', '127.0.0.1', '0', 'F', '5000'),
    ('MESSAGE_PARAMS', '30', 'F', NULL, NULL, NULL),
    ('EULA_ACCEPTANCE', NULL, NULL, '', NULL, NULL),
    ('PACKAGE_DIMENSION_LOCK', '', NULL, NULL, NULL, NULL);

INSERT INTO PACKAGETYPE (PACK_TYPE, DESCRIP, DIMENSION_LOCKED) VALUES
    ('ENVELOPE', 'Carrier envelope', TRUE),
    ('PAK', 'Carrier pak', TRUE),
    ('BOX', 'Carrier box', FALSE),
    ('TUBE', 'Carrier tube', TRUE),
    ('OWN', 'Your packaging', FALSE);

INSERT INTO COUNTRYRULES (RULE_NAME, CNTY_CODE, VALUE1, VALUE2) VALUES
    ('SHIP_REPORTS', 'US', 'T', NULL),
    ('SHIP_REPORTS', 'CA', 'T', NULL),
    ('SHIP_REPORTS', 'GB', 'F', NULL),
    ('SHIP_REPORTS', 'DE', 'F', NULL),
    ('SHIP_REPORTS', 'FR', 'F', NULL),
    ('SHIP_REPORTS', 'IN', 'T', NULL),
    ('SHIP_REPORTS', 'AU', 'T', NULL);

-- User groups and the administrator. The log-on checks USERID and PASSWORD.
INSERT INTO PRIRAVIKUSERGROUP (GROUPNR, GROUP_NAME, LEVEL) VALUES
    (1, 'Administrators', 1),
    (2, 'Supervisors', 2),
    (3, 'Shippers', 3);

INSERT INTO PRIRAVIKUSER (USERID, USER_NAME, PASSWORD, GROUPNR, LANG, ACTIVE_FLAG, LAST_LOGON) VALUES
    ('ADMIN', 'Administrator', 'admin', 1, 'en', TRUE, NULL);

INSERT INTO LANGUAGE (LANG, DESCRIP, CUR_LANG, NUM_LANG) VALUES
    ('en', 'English', 'en', 1),
    ('en-US', 'English (United States)', 'en', 1),
    ('en-GB', 'English (United Kingdom)', 'en', 1),
    ('fr', 'French', 'fr', 2),
    ('de', 'German', 'de', 3),
    ('es', 'Spanish', 'es', 4);

INSERT INTO USERDEFAULTS (USER_ID, PREF_GROUP, PREF_NAME, PREF_VAL) VALUES
    ('ADMIN', 'SHIPPING', 'WEIGHT_TYPE', 'K'),
    ('ADMIN', 'SHIPPING', 'SENDER_COMP_ID', '5e2c9a3e-1d6b-4f1a-9c1e-0a1b2c3d4e5f'),
    ('ADMIN', 'SHIPPING', 'VISIBILITY', 'A');

INSERT INTO MIGRATION (MIGRATION_ID, MIGRATE, SOFT_VERSION) VALUES (1, 'F', 1350);

-- Document tab.
INSERT INTO DOCTAB_FIELDS (FIELD_NAME, FIELD_DESC, SHIP_FLAG, PACK_FLAG) VALUES
    ('SHIP_REF', 'Shipment reference', TRUE, FALSE),
    ('SHIP_DATE', 'Ship date', TRUE, FALSE),
    ('DEPT_NOTE', 'Department note', TRUE, FALSE),
    ('TOT_WEIGHT', 'Total weight', TRUE, FALSE),
    ('TOT_PACKS', 'Number of packages', TRUE, FALSE),
    ('PACK_REF', 'Package reference', FALSE, TRUE),
    ('WEIGHT', 'Package weight', FALSE, TRUE),
    ('DIMENSIONS', 'Package dimensions', FALSE, TRUE);

INSERT INTO DOCTAB_CONFIG (CONFIG_TYPE, ZONE_NBR, FIELD_NAME, FIELD_LABEL) VALUES
    (0, 1, 'SHIP_REF', 'Reference'),
    (0, 2, 'SHIP_DATE', 'Ship date'),
    (0, 3, 'TOT_WEIGHT', 'Weight'),
    (1, 1, 'PACK_REF', 'Reference'),
    (1, 2, 'WEIGHT', 'Weight'),
    (1, 3, 'DIMENSIONS', 'Dimensions'),
    (2, 1, 'SHIP_REF', 'Reference'),
    (2, 2, 'DEPT_NOTE', 'Department'),
    (2, 3, 'TOT_PACKS', 'Packages');

INSERT INTO LABELS (COMP_NAME, LABEL_TYPE, PRI_GROUP, DESCRIP) VALUES
    ('LPLASMAS', 'MASTER', 'LASER', 'Master label'),
    ('LPLASMPS', 'MPS_CRN', 'LASER', 'Multiple piece label'),
    ('COMMERCIAL_INVOICE', 'DOCUMENT', 'LASER', 'Commercial invoice');

INSERT INTO SHIPDOCUMENTS (DOC_NAME, DOC_DESC, NBR_COPIES, PRINT_FLAG, PRINTER_NAME) VALUES
    ('COMMERCIAL_INVOICE', 'Commercial invoice', 1, TRUE, NULL),
    ('PROFORMA_INVOICE', 'Pro forma invoice', 1, TRUE, NULL),
    ('CERTIFICATE_OF_ORIGIN', 'Certificate of origin', 1, TRUE, NULL),
    ('PACKING_LIST', 'Packing list', 1, TRUE, NULL);

INSERT INTO MESSAGEBOXDETAILS (MbxClientID, MessageCode, MessageText, Notification, UserControlled, LastUpdated) VALUES
    (1, 'IntlCustomsWarning', 'Remind me that international shipments need customs documents', 'Y', TRUE, NULL),
    (2, 'MPSFreightWarning', 'Remind me about multiple piece freight shipments', 'Y', TRUE, NULL),
    (3, 'RateQuoteWarning', 'Warn me that a rate quote is an estimate', 'Y', TRUE, NULL),
    (4, 'SignatureOptionsWarning', 'Warn me when the signature option changes', 'Y', TRUE, NULL),
    (5, 'DeleteShipmentConfirm', 'Ask before a shipment is deleted', 'Y', FALSE, NULL);

-- Import/export fields that templates may use.
INSERT INTO IMP_EXP_FIELDS (TABLE_NAME, FIELD_NAME, FIELD_DESC, FIELD_TYPE, FIELD_LENGTH, MANDATORY, ACTIVE_FLAG) VALUES
    ('RECIPIENT', 'COMP_ID', 'Recipient ID', 'CHAR', 20, TRUE, TRUE),
    ('RECIPIENT', 'COMP_NAME', 'Company name', 'CHAR', 35, FALSE, TRUE),
    ('RECIPIENT', 'CONT_NAME', 'Contact name', 'CHAR', 35, FALSE, TRUE),
    ('RECIPIENT', 'ADR1', 'Address line 1', 'CHAR', 35, TRUE, TRUE),
    ('RECIPIENT', 'ADR2', 'Address line 2', 'CHAR', 35, FALSE, TRUE),
    ('RECIPIENT', 'CITY', 'City', 'CHAR', 35, TRUE, TRUE),
    ('RECIPIENT', 'ST_CODE', 'State or province', 'CHAR', 2, FALSE, TRUE),
    ('RECIPIENT', 'POST_CODE', 'Postal code', 'CHAR', 10, FALSE, TRUE),
    ('RECIPIENT', 'CNTY_CODE', 'Country', 'CHAR', 2, TRUE, TRUE),
    ('RECIPIENT', 'F_PHONE', 'Phone number', 'CHAR', 15, FALSE, TRUE),
    ('SHIPMENT', 'SHIP_REF', 'Shipment reference', 'CHAR', 40, FALSE, TRUE),
    ('SHIPMENT', 'SHIP_DATE', 'Ship date', 'DATE', 8, FALSE, TRUE),
    ('SHIPMENT', 'TOT_WEIGHT', 'Total weight', 'NUM', 10, FALSE, TRUE),
    ('SHIPMENT', 'DEST_CNTY', 'Destination country', 'CHAR', 2, FALSE, FALSE);

INSERT INTO CATEGORYFIELD (CATEGORY_NAME, FIELD_NAME, TABLE_NAME, FIELD_DESC) VALUES
    ('Shipment', 'SHIP_REF', 'SHIPMENT', 'Shipment reference'),
    ('Shipment', 'TOT_WEIGHT', 'SHIPMENT', 'Total weight'),
    ('Recipient', 'CNTY_CODE', 'RECIPIENT', 'Recipient country'),
    ('Recipient', 'COMP_NAME', 'RECIPIENT', 'Recipient company name');

-- English message texts of the code tables.
INSERT INTO MESLANG (REF_ENT, REF_MESS, LANG, DESCRIP) VALUES
    ('CTY', 'AR', 'en', 'Argentina'),
    ('CTY', 'AU', 'en', 'Australia'),
    ('CTY', 'AT', 'en', 'Austria'),
    ('CTY', 'BE', 'en', 'Belgium'),
    ('CTY', 'BR', 'en', 'Brazil'),
    ('CTY', 'CA', 'en', 'Canada'),
    ('CTY', 'CN', 'en', 'China'),
    ('CTY', 'DK', 'en', 'Denmark'),
    ('CTY', 'FR', 'en', 'France'),
    ('CTY', 'DE', 'en', 'Germany'),
    ('CTY', 'HK', 'en', 'Hong Kong'),
    ('CTY', 'IN', 'en', 'India'),
    ('CTY', 'IE', 'en', 'Ireland'),
    ('CTY', 'IT', 'en', 'Italy'),
    ('CTY', 'JP', 'en', 'Japan'),
    ('CTY', 'MX', 'en', 'Mexico'),
    ('CTY', 'NL', 'en', 'Netherlands'),
    ('CTY', 'NZ', 'en', 'New Zealand'),
    ('CTY', 'NO', 'en', 'Norway'),
    ('CTY', 'PL', 'en', 'Poland'),
    ('CTY', 'SG', 'en', 'Singapore'),
    ('CTY', 'ZA', 'en', 'South Africa'),
    ('CTY', 'ES', 'en', 'Spain'),
    ('CTY', 'SE', 'en', 'Sweden'),
    ('CTY', 'CH', 'en', 'Switzerland'),
    ('CTY', 'AE', 'en', 'United Arab Emirates'),
    ('CTY', 'GB', 'en', 'United Kingdom'),
    ('CTY', 'US', 'en', 'United States'),
    ('CUR', 'AUD', 'en', 'Australian dollar'),
    ('CUR', 'CAD', 'en', 'Canadian dollar'),
    ('CUR', 'CHF', 'en', 'Swiss franc'),
    ('CUR', 'CNY', 'en', 'Chinese yuan'),
    ('CUR', 'EUR', 'en', 'Euro'),
    ('CUR', 'GBP', 'en', 'Pound sterling'),
    ('CUR', 'INR', 'en', 'Indian rupee'),
    ('CUR', 'JPY', 'en', 'Japanese yen'),
    ('CUR', 'USD', 'en', 'US dollar'),
    ('VIS', 'A', 'en', 'All users'),
    ('VIS', 'G', 'en', 'Group'),
    ('VIS', 'U', 'en', 'User only'),
    ('UOM', 'EA', 'en', 'Each'),
    ('UOM', 'PCS', 'en', 'Pieces'),
    ('UOM', 'KG', 'en', 'Kilograms'),
    ('UOM', 'LBS', 'en', 'Pounds'),
    ('UOM', 'L', 'en', 'Litres'),
    ('UOM', 'M', 'en', 'Metres'),
    ('UOM', 'DOZ', 'en', 'Dozen'),
    ('UOM', 'PR', 'en', 'Pairs'),
    ('UOM', 'SET', 'en', 'Sets'),
    ('ORR', '1', 'en', 'Goods not ordered'),
    ('ORR', '2', 'en', 'Goods damaged'),
    ('ORR', '3', 'en', 'Wrong goods sent'),
    ('ORR', '4', 'en', 'Repair and return'),
    ('IRR', '1', 'en', 'Return for repair'),
    ('IRR', '2', 'en', 'Return of unwanted goods'),
    ('IRR', '3', 'en', 'Return of faulty goods'),
    ('PCK', 'ENVELOPE', 'en', 'Carrier envelope'),
    ('PCK', 'PAK', 'en', 'Carrier pak'),
    ('PCK', 'BOX', 'en', 'Carrier box'),
    ('PCK', 'TUBE', 'en', 'Carrier tube'),
    ('PCK', 'OWN', 'en', 'Your packaging'),
    ('LANG', 'en', 'en', 'English'),
    ('LANG', 'fr', 'en', 'French'),
    ('LANG', 'de', 'en', 'German'),
    ('LANG', 'es', 'en', 'Spanish'),
    ('BILLER', 'S', 'en', 'Sender'),
    ('BILLER', 'C', 'en', 'Recipient'),
    ('BILLER', 'O', 'en', 'Third party'),
    ('DG_TYPE', '2', 'en', 'Dangerous goods, accessible'),
    ('DG_TYPE', '3', 'en', 'Dangerous goods, inaccessible'),
    ('DG_TYPE', 'L', 'en', 'Limited quantities'),
    ('DG_TYPE', 'F', 'en', 'Fully regulated'),
    ('DG_TYPE', '1', 'en', 'Dry ice'),
    ('ETD_STATUS', 'P', 'en', 'Pending'),
    ('ETD_STATUS', 'S', 'en', 'Sent'),
    ('ETD_STATUS', 'F', 'en', 'Failed'),
    ('SIG_OPTION', '0', 'en', 'No signature required'),
    ('SIG_OPTION', '1', 'en', 'Indirect signature'),
    ('SIG_OPTION', '2', 'en', 'Direct signature'),
    ('SIG_OPTION', '3', 'en', 'Adult signature'),
    ('TOS', '1', 'en', 'Free on board or free carrier'),
    ('TOS', '2', 'en', 'Cost, insurance and freight'),
    ('TOS', '3', 'en', 'Cost and freight'),
    ('TOS', '4', 'en', 'Ex works'),
    ('TOS', '5', 'en', 'Delivered at place'),
    ('TOS', '6', 'en', 'Delivered duty paid'),
    ('TOS', '9', 'en', 'Other'),
    ('UploadType', 'A', 'en', 'All shipments'),
    ('UploadType', 'I', 'en', 'International shipments only'),
    ('UploadType', 'D', 'en', 'Domestic shipments only');
