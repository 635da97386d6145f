-- Shipping pick lists. Service and packaging names follow the codes of the shipping engine;
-- the user's own lists (departments, references, dimensions, harmonized codes) start empty.

INSERT INTO SERVICENAMES (SN_SERVICE_ID, SN_SERVICE_CODE, SN_INTL_FLAG, SN_SERVICE_ABB, SN_SERVICE_DES) VALUES
    (newid(), '01', FALSE, 'PO', 'Priority Overnight'),
    (newid(), '03', FALSE, '2D', 'Two Day'),
    (newid(), '04', FALSE, '2DA', 'Two Day Morning'),
    (newid(), '70', FALSE, 'DF', 'Domestic Freight'),
    (newid(), '10', TRUE, 'IP', 'International Priority'),
    (newid(), '11', TRUE, 'IE', 'International Economy'),
    (newid(), '18', TRUE, 'IPF', 'International Priority Freight'),
    (newid(), '30', TRUE, 'IPD', 'International Priority Direct Distribution'),
    (newid(), '31', TRUE, 'IED', 'International Economy Direct Distribution'),
    (newid(), '90', FALSE, 'UKD', 'United Kingdom Domestic');

INSERT INTO PACKNAMES (PN_PACK_ID, PN_PACK_CODE, PN_PACK_DES) VALUES
    (newid(), '01', 'Customer packaging'),
    (newid(), '02', 'Pak'),
    (newid(), '03', 'Box'),
    (newid(), '04', 'Tube'),
    (newid(), '06', 'Envelope');

INSERT INTO SURCHARGETYPE (SURCHARGE_CODE, LANG, DESCRIP) VALUES
    ('FUEL', 'en', 'Fuel surcharge'),
    ('RESI', 'en', 'Residential delivery'),
    ('SAT', 'en', 'Saturday delivery'),
    ('DG', 'en', 'Dangerous goods'),
    ('OOA', 'en', 'Out of delivery area');

INSERT INTO DOCTYPE (DOC_TYPE_ID, DOC_TYPE, DESCRIP, GROUPNR, USERID, VISIBILITY, DOM_FLAG) VALUES
    (newid(), 'Documents', 'Correspondence and business papers', 1, 'ADMIN', 'A', TRUE),
    (newid(), 'Contracts', 'Signed contracts', 1, 'ADMIN', 'A', TRUE),
    (newid(), 'Printed matter', 'Brochures and catalogues', 1, 'ADMIN', 'A', FALSE);
