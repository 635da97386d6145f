namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    using System;


    public partial class ShippingDataSet {

        /// <summary>
        /// Adds an empty permanent sender and makes it the sender of the shipment.
        /// </summary>
        public SenderRow AddDefaultSender() {
            SenderRow row = this.Sender.NewSenderRow();
            row.SENDER_ID = Guid.NewGuid();
            row.COMP_ID = string.Empty;
            row.COMP_NAME = string.Empty;
            row.TEMP_FLAG = false;
            row.VALID_UNTIL = CommonLogic.Constants.SybaseMaxDate;
            this.Sender.AddSenderRow(row);
            if ((this.Shipment.Count > 0)) {
                this.Shipment[0].SENDER_ID = row.SENDER_ID;
            }
            return row;
        }

        /// <summary>
        /// Adds an empty permanent recipient and makes it the recipient of the shipment.
        /// </summary>
        public RecipientRow AddDefaultRecipient() {
            RecipientRow row = this.Recipient.NewRecipientRow();
            row.RECIPIENT_ID = Guid.NewGuid();
            row.COMP_ID = string.Empty;
            row.COMP_NAME = string.Empty;
            row.TEMP_FLAG = false;
            row.VALID_UNTIL = CommonLogic.Constants.SybaseMaxDate;
            this.Recipient.AddRecipientRow(row);
            if ((this.Shipment.Count > 0)) {
                this.Shipment[0].RECIPIENT_ID = row.RECIPIENT_ID;
            }
            return row;
        }

        public partial class IPDMasterDataTable {
            /// <summary>
            /// Adds a pending IPD master shipment of the user, visible to all.
            /// </summary>
            public IPDMasterRow AddNewRow(string masterNumber, DateTime shipDate, CommonLogic.UserContext userContext) {
                IPDMasterRow row = this.NewIPDMasterRow();
                row.MAWB_ID = Guid.NewGuid();
                row.MAWB_NBR = masterNumber;
                row.SHIP_DATE = shipDate;
                row.GROUPNR = Convert.ToDecimal(userContext.GroupId);
                row.USERID = userContext.UserID;
                row.VISIBILITY = "A";
                this.AddIPDMasterRow(row);
                return row;
            }
        }

        public partial class CommercialInvoiceDataTable {
            /// <summary>
            /// Adds the commercial invoice of the shipment.
            /// </summary>
            public CommercialInvoiceRow AddNewRow(ShipmentRow shipment) {
                CommercialInvoiceRow row = this.NewCommercialInvoiceRow();
                row.CI_ID = Guid.NewGuid();
                row.SHIPMEN_ID = shipment.SHIPMEN_ID;
                if (!shipment.IsMASTER_NBRNull()) {
                    row.MASTER_NBR = shipment.MASTER_NBR;
                }
                this.AddCommercialInvoiceRow(row);
                return row;
            }
        }
    }
}
