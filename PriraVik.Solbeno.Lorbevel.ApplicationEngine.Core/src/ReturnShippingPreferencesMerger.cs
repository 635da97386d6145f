/*
 * Copies user-chosen preference fields from one return shipping data set onto another. Initialize
 * first refills the general, international and return tables, each keyed by a display name. It
 * then keeps, in the order the caller lists them, the work units whose names match. Merge runs the
 * inherited merge on the shipment details, then each kept return unit, writing into the first data
 * set and returning it. Initialize must run before Merge, because the compiled list is null until
 * then.
 */
using System;
using System.Collections.Generic;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core
{
    /// <summary>
    /// Class to handle copying preferences from one ShippingDataSet to another
    /// </summary>
    public class ReturnShippingPreferencesMerger : ShippingPreferencesMerger
    {
        #region fields

        /// <summary>
        /// Built anew on each BuildCompiledUpdates call; a name listed twice adds its unit twice,
        /// so Merge runs it twice.
        /// </summary>
        private List<MergerReturnWorkUnit> compiledReturnUpdates;

        /// <summary>
        /// Static, so every instance shares one table; buildDictionary clears and refills it,
        /// giving the same content each time.
        /// </summary>
        private static Dictionary<string, MergerReturnWorkUnit> dicoOpsReturn = new Dictionary<string, MergerReturnWorkUnit>();

        /// <summary>
        /// Copies chosen values from the second data set into the first, changing the first in
        /// place.
        /// </summary>
        private delegate void MergerReturnWorkUnit(ReturnShippingDataSet result, ReturnShippingDataSet original);

        #endregion

        #region constructors

        public ReturnShippingPreferencesMerger()
        {
        }

        #endregion

        #region public methods

        /// <summary>
        /// Rebuilds the name tables before compiling, because BuildCompiledUpdates only looks names
        /// up in them.
        /// </summary>
        public void Initialize(List<string> values)
        {
            buildDictionary();
            BuildCompiledUpdates(values);
        }

        protected override void BuildCompiledUpdates(List<string> values)
        {
            base.BuildCompiledUpdates(values);

            List<string> enumerable = new System.Collections.Generic.List<string>(values);
            this.compiledReturnUpdates = new List<MergerReturnWorkUnit>();
            // Names not in the return table are skipped without error; for example values
            // {"Currency", "Identical Labels"} adds only CopyIdenticalLabelFlag to this list.
            foreach (string s in enumerable)
            {
                if (dicoOpsReturn.ContainsKey(s))
                {
                    compiledReturnUpdates.Add(dicoOpsReturn[s]);
                }
            }
        }

        /// <summary>
        /// Merge the datasets 
        /// </summary>
        /// <param name="returnUserPref"></param>
        /// <param name="carriedValues"></param>
        /// <returns></returns>
        public ReturnShippingDataSet Merge(ReturnShippingDataSet returnUserPref, ReturnShippingDataSet carriedValues)
        {
            // Shared shipment details go through the inherited merge before the return-specific
            // fields are copied.
            base.Merge(returnUserPref.ShipmentDetails, carriedValues.ShipmentDetails);

            foreach (var merger in compiledReturnUpdates)
            {
                merger(returnUserPref, carriedValues);
            }
            // The return value is returnUserPref itself, updated in place, not a new data set.
            return returnUserPref;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Handle copying of return shipping flag 
        /// </summary>
        /// <param name="result"></param>
        /// <param name="carried"></param>
        private static void CopyPrintReturnInstructionsFlag(ReturnShippingDataSet result, ReturnShippingDataSet carried)
        {
            // Copied unconditionally and reads row 0 only, so both ReturnShipment tables need at
            // least one row.
            result.ReturnShipment[0].RETURN_INSTRUCT_PRINT_FLAG = carried.ReturnShipment[0].RETURN_INSTRUCT_PRINT_FLAG;
        }

        /// <summary>
        ///  Handle copying of identical lable flag
        /// </summary>
        /// <param name="result"></param>
        /// <param name="carried"></param>
        private static void CopyIdenticalLabelFlag(ReturnShippingDataSet result, ReturnShippingDataSet carried)
        {
            result.ReturnShipment[0].IdenticalCopiesFlag = carried.ReturnShipment[0].IdenticalCopiesFlag;
        }

        /// <summary>
        /// Handle copying of Identical Copies
        /// </summary>
        /// <param name="result"></param>
        /// <param name="carried"></param>
        private static void CopyIdenticalCopies(ReturnShippingDataSet result, ReturnShippingDataSet carried)
        {
            // A null count in the carried set leaves the result's current count in place rather
            // than clearing it.
            if (!carried.ReturnShipment[0].IsNUMBER_IDENTICAL_COPIESNull())
            {
                result.ReturnShipment[0].NUMBER_IDENTICAL_COPIES = carried.ReturnShipment[0].NUMBER_IDENTICAL_COPIES;
            }
        }

        /// <summary>
        /// Handle copying of Sender Account
        /// </summary>
        /// <param name="result"></param>
        /// <param name="carried"></param>
        private static void CopySenderAccount(ReturnShippingDataSet result, ReturnShippingDataSet carried)
        {
            // Only the first Sender row is read and written; a null account in the carried set
            // keeps the result's account.
            if (!carried.ShipmentDetails.Sender[0].IsACCTNull())
            {
                result.ShipmentDetails.Sender[0].ACCT = carried.ShipmentDetails.Sender[0].ACCT;
            }
        }

        /// <summary>
        /// Handle copying of associated tracknum and ship date
        /// </summary>
        /// <param name="result"></param>
        /// <param name="carried"></param>
        private static void CopyAssocTrkNbr(ReturnShippingDataSet result, ReturnShippingDataSet carried)
        {
            // The three fields are checked independently, so a carried set with only a ship date
            // still copies that date.
            if (!carried.ReturnShipment[0].IsASSO_OUTBOUND_TRACKNBRNull())
            {
                result.ReturnShipment[0].ASSO_OUTBOUND_TRACKNBR = carried.ReturnShipment[0].ASSO_OUTBOUND_TRACKNBR;
            }

            if (!carried.ReturnShipment[0].IsASSO_OUTBOUND_SHIP_DATENull())
            {
                result.ReturnShipment[0].ASSO_OUTBOUND_SHIP_DATE = carried.ReturnShipment[0].ASSO_OUTBOUND_SHIP_DATE;
            }

            if (!carried.ReturnShipment[0].IsASSOC_RMA_NBRNull())
            {
                result.ReturnShipment[0].ASSOC_RMA_NBR = carried.ReturnShipment[0].ASSOC_RMA_NBR;
                // The RMA number goes to both the return row and the shipment row, keeping the two
                // in step.
                result.ShipmentDetails.Shipment[0].RMA_NBR = carried.ReturnShipment[0].ASSOC_RMA_NBR;
            }
        }

        private void buildDictionary()
        {
            // Clearing first matters because Dictionary.Add throws on a key already present, so a
            // second Initialize would fail without it.
            dicoOps.Clear();
            dicoOpsReturn.Clear();

            // General
            dicoOps.Add("Sender Code", new MergerWorkUnit(CopySenderId));
            dicoOps.Add("Sender contact name", new MergerWorkUnit(CopySenderContact));
            dicoOps.Add("Recipient code", new MergerWorkUnit(CopyRecipientId));
            dicoOps.Add("Recipient contact name", new MergerWorkUnit(CopyRecipientContact));
            dicoOps.Add("Recipient Return Country", new MergerWorkUnit(CopyRecipientCountryId));
            dicoOps.Add("Reference notes", new MergerWorkUnit(CopyShipReference));
            dicoOps.Add("Department notes", new MergerWorkUnit(CopyDepartmentNotes));
            dicoOps.Add("Service Type", new MergerWorkUnit(CopyService));
            dicoOps.Add("Packaging", new MergerWorkUnit(CopyPackaging));
            dicoOps.Add("Package height", new MergerWorkUnit(CopyPackHeight));
            dicoOps.Add("Package length", new MergerWorkUnit(CopyPackLenght));
            dicoOps.Add("Package weight", new MergerWorkUnit(CopyPackWeight));
            dicoOps.Add("Package width", new MergerWorkUnit(CopyPackWidth));
            dicoOps.Add("Total Shipment Weight", new MergerWorkUnit(CopyTotalWeight));
            dicoOps.Add("Weight type", new MergerWorkUnit(CopyWeightUnit));
            dicoOps.Add("Carriage/Declared value", new MergerWorkUnit(CopyCarriage));
            dicoOps.Add("Currency", new MergerWorkUnit(CopyCurrency));
            dicoOps.Add("Total Customs Value", new MergerWorkUnit(CopyCustomsValue));

            // International
            dicoOps.Add("pnl_ShipmentType", new MergerWorkUnit(CopyShipContains));
            dicoOps.Add("pnl_Commercial Invoice Print Flag", new MergerWorkUnit(CopyCIFlag));
            dicoOps.Add("Commodity Code", new MergerWorkUnit(CopyCommodityDefault));
            dicoOps.Add("Commodity Description", new MergerWorkUnit(CopyCommodityDescription));
            dicoOps.Add("Description", new MergerWorkUnit(CopyDocumentDescription));
            dicoOps.Add("Country of Manufacture", new MergerWorkUnit(CopyManufacturingCountry));
            dicoOps.Add("Customs Processing Type", new MergerWorkUnit(CopyReturnReasonType));
            dicoOps.Add("Customs Processing Reason Description", new MergerWorkUnit(CopyReturnOtherReason));
            dicoOps.Add("Transportation Payment type", new MergerWorkUnit(CopyBillTo));
            dicoOps.Add("Payer account number", new MergerWorkUnit(CopyCostAccount));
            dicoOps.Add("Duty / Tax Payment Type", new MergerWorkUnit(CopyBillDutiesTaxes));
            dicoOps.Add("Duty / Tax Payor Account Number", new MergerWorkUnit(CopyDutiesTaxesAccount));

            // Return
            dicoOpsReturn.Add("Associated Outbound Tracking Number", new MergerReturnWorkUnit(CopyAssocTrkNbr));
            dicoOpsReturn.Add("Senders PriraVik account number", new MergerReturnWorkUnit(CopySenderAccount));
            dicoOpsReturn.Add("Number of identical shipments", new MergerReturnWorkUnit(CopyIdenticalCopies));
            dicoOpsReturn.Add("Identical Labels", new MergerReturnWorkUnit(CopyIdenticalLabelFlag));
            dicoOpsReturn.Add("Print Return Shipper Instructions",
                              new MergerReturnWorkUnit(CopyPrintReturnInstructionsFlag));
        }

        #endregion
    } // end-of-class

} // end-of-namespace
