namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business
{
    /// <summary>
    /// Names of the integration messages (TRANS.TRANS_NAME) and message types (TRANS.MESSAGE_TYPE)
    /// that the shipping transactions read.
    /// </summary>
    public static class ConstantsShipping
    {
        public const string GlobalShippingIndicatorMessageName = "Global Shipping Transaction Request";
        public const string RmaShippingIndicatorMessageName = "RMA Shipping Transaction Request";
        public const string ReturnShipmentIndicatorMessageName = "Return Shipment Request";
        public const string GlobalShippingSignatureOptionIndicatorMessageName = "Global Shipping Signature Option Request";
        public const string ValidationMessageName = "Validation Request";
        public const string RequestMessageType = "REQUEST";
        public const string ReplyMessageType = "REPLY";
    }
}
