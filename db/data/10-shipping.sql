-- Shipping side: the shipment, package, address and IPD master tables start empty; the
-- program fills them as the user ships.

-- One meter account, the default one, and a permanent sender on it, visible to everybody and
-- owned by the administrator that db/data/30-setup.sql seeds.
INSERT INTO METER (ACCT, METER, DEF_FLAG, HIDDEN_FLAG, RatingCurrency, CNTY_CODE, SOFT_VERSION) VALUES
    ('123456789', '1000001', TRUE, FALSE, 'USD', 'US', 'GSMW1350');

INSERT INTO SENDER (SENDER_ID, COMP_ID, COMP_NAME, CONT_NAME, ACCT, ADR1, CITY, ST_CODE, POST_CODE,
        CNTY_CODE, LOC_ID, F_PHONE, EMAIL, GROUPNR, USERID, VISIBILITY, SEND_MODIF, TEMP_FLAG, VALID_UNTIL,
        USE_CI_LOGO) VALUES
    ('5e2c9a3e-1d6b-4f1a-9c1e-0a1b2c3d4e5f', 'MAIN', 'Example Shipping Company', 'Shipping Desk',
        '123456789', '100 Main Street', 'Memphis', 'TN', '38118', 'US', 'USMEM', '9015550100',
        'shipping@example.com', 1, 'ADMIN', 'A', TIMESTAMP '2024-01-01 00:00:00', FALSE,
        TIMESTAMP '7911-01-01 00:00:00', FALSE);
