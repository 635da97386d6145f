-- Start-up data of the smaller DataSets' tables: the transaction messages of the integration
-- interface and the remarks offered for pickups.
SET search_path = dba, public;

INSERT INTO TRANS (TRANS_TYPE, TRANS_NAME, MESSAGE_TYPE, DESCRIP) VALUES
    ('020', 'Global Shipping Transaction Request', 'REQUEST', 'Ship a package'),
    ('120', 'Global Shipping Transaction Reply', 'REPLY', 'Result of shipping a package'),
    ('020', 'Return Shipment Request', 'REQUEST', 'Ship a return package'),
    ('120', 'Return Shipment Reply', 'REPLY', 'Result of shipping a return package');

-- The fields of the seeded messages: input fields of the requests, output fields of the replies.
INSERT INTO TRANSFLD (TRANS_TYPE, TRANS_NAME, FLD_NBR, DTYPE, DTYPE_SHOWN, MIN_LEN, FLDLEN, INFLD, OUTFLD, MAN_FLAG, NBR_OCC, DESCRIP, LONG_DESCRIP) VALUES
    ('020', 'Global Shipping Transaction Request', 1, 'A', 'A', 1, 30, TRUE, FALSE, TRUE, 1, 'Customer Transaction Identifier', 'Your own reference of the transaction, given back in its reply'),
    ('020', 'Global Shipping Transaction Request', 10, 'A', 'A', 1, 35, TRUE, FALSE, TRUE, 1, 'Recipient Company', 'Company name of the recipient'),
    ('020', 'Global Shipping Transaction Request', 11, 'A', 'A', 1, 35, TRUE, FALSE, TRUE, 1, 'Recipient Address Line 1', 'First address line of the recipient'),
    ('020', 'Global Shipping Transaction Request', 12, 'A', 'A', 1, 35, TRUE, FALSE, TRUE, 1, 'Recipient City', 'City of the recipient'),
    ('020', 'Global Shipping Transaction Request', 13, 'A', 'A', 0, 10, TRUE, FALSE, FALSE, 1, 'Recipient Postal Code', 'Postal code of the recipient'),
    ('020', 'Global Shipping Transaction Request', 14, 'A', 'A', 2, 2, TRUE, FALSE, TRUE, 1, 'Recipient Country Code', 'Two-letter country code of the recipient'),
    ('020', 'Global Shipping Transaction Request', 20, 'N', 'N', 1, 8, TRUE, FALSE, TRUE, 1, 'Package Weight', 'Weight of the package in the shipment weight unit'),
    ('020', 'Global Shipping Transaction Request', 21, 'A', 'A', 1, 2, TRUE, FALSE, FALSE, 1, 'Service Type', 'Service code of the shipment'),
    ('020', 'Global Shipping Transaction Request', 25, 'A', 'A', 1, 1, TRUE, FALSE, FALSE, 1, 'Return Shipment Indicator', 'Y ships the package as a return shipment'),
    ('020', 'Return Shipment Request', 1, 'A', 'A', 1, 30, TRUE, FALSE, TRUE, 1, 'Customer Transaction Identifier', 'Your own reference of the transaction, given back in its reply'),
    ('020', 'Return Shipment Request', 10, 'A', 'A', 1, 35, TRUE, FALSE, TRUE, 1, 'Recipient Company', 'Company name of the recipient'),
    ('020', 'Return Shipment Request', 11, 'A', 'A', 1, 35, TRUE, FALSE, TRUE, 1, 'Recipient Address Line 1', 'First address line of the recipient'),
    ('020', 'Return Shipment Request', 12, 'A', 'A', 1, 35, TRUE, FALSE, TRUE, 1, 'Recipient City', 'City of the recipient'),
    ('020', 'Return Shipment Request', 13, 'A', 'A', 0, 10, TRUE, FALSE, FALSE, 1, 'Recipient Postal Code', 'Postal code of the recipient'),
    ('020', 'Return Shipment Request', 14, 'A', 'A', 2, 2, TRUE, FALSE, TRUE, 1, 'Recipient Country Code', 'Two-letter country code of the recipient'),
    ('020', 'Return Shipment Request', 20, 'N', 'N', 1, 8, TRUE, FALSE, TRUE, 1, 'Package Weight', 'Weight of the package in the shipment weight unit'),
    ('020', 'Return Shipment Request', 21, 'A', 'A', 1, 2, TRUE, FALSE, FALSE, 1, 'Service Type', 'Service code of the shipment'),
    ('020', 'Return Shipment Request', 25, 'A', 'A', 1, 1, TRUE, FALSE, FALSE, 1, 'Return Shipment Indicator', 'Y ships the package as a return shipment'),
    ('120', 'Global Shipping Transaction Reply', 1, 'A', 'A', 1, 30, FALSE, TRUE, FALSE, 1, 'Customer Transaction Identifier', 'The reference given in the request'),
    ('120', 'Global Shipping Transaction Reply', 40, 'A', 'A', 12, 12, FALSE, TRUE, FALSE, 1, 'Tracking Number', 'Tracking number of the package shipped'),
    ('120', 'Global Shipping Transaction Reply', 90, 'A', 'A', 0, 255, FALSE, TRUE, FALSE, 1, 'Error Message', 'Why the request could not be processed'),
    ('120', 'Return Shipment Reply', 1, 'A', 'A', 1, 30, FALSE, TRUE, FALSE, 1, 'Customer Transaction Identifier', 'The reference given in the request'),
    ('120', 'Return Shipment Reply', 40, 'A', 'A', 12, 12, FALSE, TRUE, FALSE, 1, 'Tracking Number', 'Tracking number of the package shipped'),
    ('120', 'Return Shipment Reply', 90, 'A', 'A', 0, 255, FALSE, TRUE, FALSE, 1, 'Error Message', 'Why the request could not be processed');

INSERT INTO PICK_REMARKS (SEQ_NBR, REMARK) VALUES
    ('6f1d2c3a-0001-4a5b-9c1d-000000000001', 'Ring the bell at the loading dock'),
    ('6f1d2c3a-0001-4a5b-9c1d-000000000002', 'Packages are at the front desk'),
    ('6f1d2c3a-0001-4a5b-9c1d-000000000003', 'Call before arrival');
