/*
 * Holds six column captions for an item table as string properties over private fields that start
 * as string.Empty, so an unset caption reads as empty text; no property validates or derives
 * anything.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.ExportDoc
{
    class CommercialInvoiceTable
    {
        public string lblCntryMPG
        {
            get { return lblcntrympg; }
            set { this.lblcntrympg = value; }
        }

        public string lblUnitQty
        {
            get { return lblunitqty; }
            set { this.lblunitqty = value; }
        }

        public string lblUnitValue
        {
            get { return lblunitvalue; }
            set { this.lblunitvalue = value; }
        }

        public string lblCommodityValue
        {
            get { return lblcommodityvalue; }
            set { this.lblcommodityvalue = value; }
        }

        public string lblDescription
        {
            get { return lbldescription; }
            set { this.lbldescription = value; }
        }

        /// <summary>
        /// lblUnitMeas has no counterpart among the five grid captions of CommercialInvoiceForm;
        /// the other five match them by name.
        /// </summary>
        public string lblUnitMeas
        {
            get { return lblunitmeas; }
            set { this.lblunitmeas = value; }
        }

        string lblcntrympg = string.Empty;
        string lbldescription = string.Empty;
        string lblunitqty = string.Empty;
        string lblunitvalue = string.Empty;
        string lblcommodityvalue = string.Empty;
        string lblunitmeas = string.Empty;
    }
}
