-- Start-up data of the smaller DataSets' tables: the transaction messages of the integration
-- interface and the remarks offered for pickups.
SET search_path = dba, public;

INSERT INTO TRANS (TRANS_TYPE, TRANS_NAME, MESSAGE_TYPE, DESCRIP) VALUES
    ('020', 'Global Shipping Transaction Request', 'REQUEST', 'Ship a package'),
    ('120', 'Global Shipping Transaction Reply', 'REPLY', 'Result of shipping a package'),
    ('020', 'Return Shipment Request', 'REQUEST', 'Ship a return package'),
    ('120', 'Return Shipment Reply', 'REPLY', 'Result of shipping a return package');

INSERT INTO PICK_REMARKS (SEQ_NBR, REMARK) VALUES
    ('6f1d2c3a-0001-4a5b-9c1d-000000000001', 'Ring the bell at the loading dock'),
    ('6f1d2c3a-0001-4a5b-9c1d-000000000002', 'Packages are at the front desk'),
    ('6f1d2c3a-0001-4a5b-9c1d-000000000003', 'Call before arrival');
