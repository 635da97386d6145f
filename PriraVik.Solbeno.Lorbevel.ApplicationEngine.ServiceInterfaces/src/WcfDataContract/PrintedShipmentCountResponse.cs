/*
 * Reports counts of printed shipments and packs, and whether any cycle is left to close or ETD
 * documents are pending upload.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class PrintedShipmentCountResponse : WcfResponse
    {
        public int PrintedShipments { get; set; }
        public int TotalPacks { get; set; }
        public bool AnyCycleToClose { get; set; }
        public bool AnyPendingETDDocsToUpload { get; set; }

        /// <summary>
        /// The empty constructor leaves the counts at 0 and the flags false; the other sets all
        /// four values at once, in parameter order.
        /// </summary>
        public PrintedShipmentCountResponse()
        {

        }
        public PrintedShipmentCountResponse(int printedShipments, int totalPacks, bool anyCycleToClose, bool anyPendingETDDocsToUpload)
        {
            this.PrintedShipments = printedShipments;
            this.TotalPacks = totalPacks;
            this.AnyCycleToClose = anyCycleToClose;
            this.AnyPendingETDDocsToUpload = anyPendingETDDocsToUpload;
        }
    }
}
