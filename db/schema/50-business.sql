-- Tables that only the business facades read: the IXD accounts that a recipient's IXD_ACCT
-- default names (ShippingDataSet.Ixd, CustomerFacade).
SET search_path = dba, public;

-- An IXD account: its number, and the service and payor account it is limited to (none: any)
-- and the broker that clears its shipments.
CREATE TABLE IXDACCT (
    ACCT_ID uuid NOT NULL,
    ACCT_NBR varchar(255) NOT NULL,
    COMP_NAME varchar(255),
    SERVICE varchar(255),
    PAYOR_ACCT varchar(255),
    BROKER_ID uuid,
    PRIMARY KEY (ACCT_ID),
    UNIQUE (ACCT_NBR)
);
