namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic
{
    /// <summary>
    /// Trade document codes.
    /// </summary>
    public static class TradeDocument
    {
        /// <summary>
        /// Trade documents; the number of each is the DOC_TYPE code that the document tables store.
        /// </summary>
        public enum DocumentType
        {
            Commercial_Invoice = 1,
            CommercialInvoice = Commercial_Invoice,
            COMMERCIAL_INVOICE = Commercial_Invoice,
            Proforma_Invoice = 2,
            ProFormaInvoice = Proforma_Invoice,
            PROFORMA_INVOICE = Proforma_Invoice,
            Certificate_of_Origin = 3,
            Certificate_of_Free_Sale = 4,
            Internal_Shipping = 5,
            Non_Dangerous_Goods = 6,
            Packing_List = 7,
            CENTRAL_INVOICE = 8,
            EXP_Certificate = 9,
            CIHeader = 10
        }

        /// <summary>
        /// Whether a document feature (signature, letterhead) may be used, as the SIGNATURE_IND and
        /// LETTERHEAD_IND columns store it.
        /// </summary>
        public enum PermissionCode : short
        {
            Optional = 0,
            Required = 1
        }
    }
}
