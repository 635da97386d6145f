/*
 * Updates IPD master rows, totals an IPD master's shipments, and creates or deletes a CRN shipment
 * under an IPD master. Each public method runs inside FacadeTryCatch and opens a business-logic
 * transaction through StartTransaction, and commits only on its success path. CRNCreate loads the
 * master, which must have SHIP_STAT "V". It fills gaps in the caller's ShippingDataSet from the
 * master, maps it to a ship-engine Shipment and requests a label. It then copies routing and
 * tracking data back into the dataset, saves it through CRNSave, and on any failure after the
 * label exists asks applicationShipEngineFacade to delete that shipment. CRNDelete removes the
 * child rows before the shipment row, then deletes on the ship-engine side, and commits only if
 * that delete reports no error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address.IPD;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Commodity;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IPD;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using DataSets = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IPD
{
    /// <summary>
    /// IPD shipping facade class.
    /// </summary>
    public partial class IPDShippingFacade : BusinessComponent, IIPDShippingU, IIPDShippingC
    {
        /// <summary>
        /// The update IPD master * Service Interface *
        /// </summary>
        /// <param name="ipdMasterTable">The IPD master table.</param>
        /// <returns>
        /// Must return a value of 1 if succeed, 0 if failed
        /// </returns>
        public int IPDMasterUpdate(DataSets.ShippingDataSet.IPDMasterDataTable ipdMasterTable)
        {
            // The delegate's int result is passed back to the caller through FacadeTryCatch.
            return FacadeTryCatch((Func<int>)delegate()
            {
                using (DBTransaction.DBTransactionHolder tran = StartTransaction(DBTransaction.DBTransactionContext.TransactionType.BusinessLogic))
                {
                    int retVal = this.IPDMasterTableAdapter.UpdateIPDMaster(ipdMasterTable);
                    // Commit happens only when the adapter reports at least one affected row. For
                    // 0 or a negative count, the holder is disposed at the end of the using block
                    // without Commit having been called.
                    if (retVal > 0) { tran.Commit(); }
                    return retVal;
                }
            });
        }

        /// <summary>
        /// Method that calculates the weight, customs value, carriage value, and total package from the ipd masters record.
        /// </summary>
        /// <param name="mawb">The Master AWB id.</param>
        /// <param name="weight">The output variable containing the weight.</param>
        /// <param name="carriageValue">The output variable containing the carriage value.</param>
        /// <param name="customsValue">The output variable containing the customs value.</param>
        /// <param name="numberOfPacks">The output variable containing the number of packs.</param>
        /// <returns>
        ///  Returns true if the calculation is successful and false otherwise.
        /// </returns>
        private bool CalculateIPMasterShipmentTotals(Guid mawb, out decimal weight, out decimal carriageValue, out decimal customsValue, out int numberOfPacks)
        {
            // All out parameters must be assigned before the early false returns below, so they
            // start at zero.
            weight = carriageValue = customsValue = numberOfPacks = 0;
            using (ShippingDataSet shipmentDataset = IPDMasterDetail(mawb))
            {
                // A missing dataset or an empty IPDMaster table ends the calculation with false
                // and the zeroed outputs.
                if (shipmentDataset == null || shipmentDataset.IPDMaster == null || shipmentDataset.IPDMaster.Count <= 0)
                {
                    return false;
                }

                // Only the first master row is used; it supplies the floor values applied at the
                // end.
                ShippingDataSet.IPDMasterRow ipdMaster = shipmentDataset.IPDMaster[0];

                // Each returned row carries one shipment's stored totals and its SHIPMEN_ID. That
                // id is used to fetch the shipment's commodity units.
                using (DataSets.ShippingUtilsDataSet.SHIPMENTTOTALSDataTable data = ShipmentTotalsTableAdapter.ListByMawbId(mawb))
                {
                    if (data == null)
                    {
                        return false;
                    }

                    decimal weightTotal = 0;
                    decimal carriageTotal = 0;
                    decimal customsTotal = 0;
                    decimal unitValueTotal = 0;
                    foreach (DataSets.ShippingUtilsDataSet.SHIPMENTTOTALSRow row in data.Rows)
                    {
                        // TOT_PACKS is held as a string and parsed here. A non-numeric value makes
                        // int.Parse throw FormatException, which ends the calculation with that
                        // exception.
                        numberOfPacks += row.IsTOT_PACKSNull() ? 0 : int.Parse(row.TOT_PACKS);
                        using (DataSets.ShippingUtilsDataSet.PACKCOMUNITDataTable packComUnit = PackComUnitTableAdapter.ListByShipmentId(row.SHIPMEN_ID))
                        {
                            if (packComUnit != null)
                            {
                                // Reset for each shipment, so the commodity value compared below
                                // belongs to the current shipment only.
                                unitValueTotal = 0;
                                foreach (DataSets.ShippingUtilsDataSet.PACKCOMUNITRow commodity in packComUnit.Rows)
                                {
                                    // A positive TOT_VAL is taken as the commodity's line total as
                                    // it stands.
                                    if (!commodity.IsTOT_VALNull() && commodity.TOT_VAL > 0.0M)
                                    {
                                        unitValueTotal += commodity.TOT_VAL;
                                    }
                                    else
                                    {
                                        // Without a usable TOT_VAL, the line value is quantity
                                        // times unit value, with a missing quantity counted as 1
                                        // and a missing unit value as 0. Example: UNIT_QTY 3 and
                                        // UNIT_VALUE 2.50 give 7.50.
                                        unitValueTotal += (commodity.IsUNIT_QTYNull() ? 1.0M : commodity.UNIT_QTY) * (commodity.IsUNIT_VALUENull() ? 0M : commodity.UNIT_VALUE);
                                    }
                                }
                            }
                        }

                        // Adding 0.04 before rounding to one decimal pushes weights up to the next
                        // tenth. Example: 2.31 becomes 2.35, which rounds away from zero to 2.4.
                        // 2.30 becomes 2.34, which stays 2.3.
                        weightTotal += (row.IsTOT_WEIGHTNull() ? 0 : Math.Round(row.TOT_WEIGHT + 0.04M, 1, MidpointRounding.AwayFromZero));
                        // CARRIAGE is multiplied by the parsed pack count. Example: 12.50 with
                        // TOT_PACKS "4" adds 50.00.
                        carriageTotal += (row.IsCARRIAGENull() ? 0 : row.CARRIAGE * int.Parse(row.TOT_PACKS));
                        decimal shipmentCustomsValue = (row.IsCUST_VALNull() ? 0 : row.CUST_VAL);
                        // The commodity total is lifted by 0.004 and rounded to cents before the
                        // comparison, so 10.001 compares as 10.01 and 10.000 as 10.00. The
                        // shipment's own CUST_VAL is used only when it is strictly larger.
                        if (shipmentCustomsValue > Math.Round(unitValueTotal + 0.0040M, 2, MidpointRounding.AwayFromZero))
                        {
                            customsTotal += shipmentCustomsValue;
                        }
                        else
                        {
                            // Here the unrounded commodity total is added, not the rounded value
                            // used in the comparison.
                            customsTotal += unitValueTotal;
                        }
                    }

                    // The sum is rounded to cents with the same 0.004 upward lift.
                    customsTotal = Math.Round(customsTotal + 0.0040M, 2, MidpointRounding.AwayFromZero);
                    // The commercial invoice GrandTotal is added after rounding, so it is added
                    // exactly as it stands.
                    customsTotal += shipmentDataset.CommercialInvoice.GrandTotal;
                    // Each output is the larger of the master's stored value (0 when null) and the
                    // summed value, so it never drops below what the master already records.
                    weight = Math.Max(ipdMaster.IsTOT_WEIGHTNull() ? 0.0M : ipdMaster.TOT_WEIGHT, weightTotal);
                    carriageValue = Math.Max(ipdMaster.IsCARRIAGENull() ? 0.0M : ipdMaster.CARRIAGE, carriageTotal);
                    customsValue = Math.Max(ipdMaster.IsCUST_VALNull() ? 0.0M : ipdMaster.CUST_VAL, customsTotal);
                    return true;
                }
            }
        }

        /// <summary>
        /// Method that calls ProcessShipment() for IPD with logic
        ///  that will save necessary data to ShippingDataSet.Shipment and
        ///  will do rollback for label creation if something goes wrong.
        /// </summary>
        /// <param name="shippingDataSet">ShippingDataset</param>
        /// <param name="consolidateCrnTotals">Determines if totals should be combined with existing crn instead of replacing totals</param>
        /// <param name="clsLanguageCode">Language code string</param>
        /// <param name="errorsToIgnore">List of errors to be ignored. Refer to ApplicationErrors table</param>
        /// <param name="isthermal">Indicates if the label format for printing is thermal.</param>
        /// <param name="cultureName">Default Culture of the user like: en-US, fr-FR</param>
        /// <returns>Shipment label</returns>
        public LabelResultsResponse CRNCreate(ShippingDataSet shippingDataSet, bool consolidateCrnTotals, string clsLanguageCode, List<int> errorsToIgnore, bool isthermal, string cultureName)
        {
            // The response object is created outside the delegate so the dataset can be attached
            // to it after FacadeTryCatch returns, whatever the outcome.
            LabelResultsResponse labelResponse = new LabelResultsResponse();
            // Only the reference is copied, so every change below also lands in the caller's
            // dataset.
            ShippingDataSet localShippingDataSet = shippingDataSet;

            labelResponse.LblResponseResults = FacadeTryCatch((Func<ShipmentLabelResponse>)delegate()
            {
                ShipmentLabelResponse lblShipRes;
                using (DBTransaction.DBTransactionHolder tran = StartTransaction(DBTransaction.DBTransactionContext.TransactionType.BusinessLogic))
                {
                    // The master is read fresh from the database by the shipment's IPD_MAWB_ID,
                    // independently of any IPDMaster rows the caller's dataset already carries.
                    using (DataSets.ShippingDataSet.IPDMasterDataTable IPDData = EntityDetailByGuid<DataSets.ShippingDataSet.IPDMasterDataTable, DataSets.ShippingDataSetTableAdapters.IPDMasterTableAdapter, DataSets.ShippingDataSet.IPDMasterRow>(localShippingDataSet.Shipment[0].IPD_MAWB_ID, this.IPDMasterTableAdapter))
                    {
                        // Without a master row whose SHIP_STAT is "V", no label is requested and
                        // LblResponseResults ends up null. The transaction is not committed, but
                        // the dataset is still returned.
                        if (IPDData.Count == 0 || IPDData[0].SHIP_STAT != "V")
                        {
                            return null;
                        }

                        localShippingDataSet.Shipment[0].TC_LANG = clsLanguageCode;

                        // Only the date parts are compared. On a mismatch, the master's full
                        // value, including its time, replaces the shipment's.
                        if (localShippingDataSet.Shipment[0].SHIP_DATE.Date != IPDData[0].SHIP_DATE.Date)
                        {
                            localShippingDataSet.Shipment[0].SHIP_DATE = IPDData[0].SHIP_DATE;
                        }

                        // The recipient is loaded from the master's IOR_ID only when the caller
                        // supplied none, and it is imported only if the lookup returns exactly one
                        // row.
                        if (localShippingDataSet.IPDRecipient.Count == 0)
                        {
                            using (DataAccess.DataSets.ShippingDataSet.IPDRecipientDataTable result = ipdRecipientFacade.RecipientDetail(IPDData[0].IOR_ID))
                            {
                                if (result.Count == 1)
                                {
                                    localShippingDataSet.IPDRecipient.ImportRow(result[0]);
                                }
                            }
                        }

                        // The CRN-level alternate return address is loaded only when the system
                        // parameter allows it, no such row exists yet, and the shipment has an
                        // ALT_RETURN_ID. In every other case the else branch may load the master's
                        // alternate return address instead.
                        if (SystemParametersFacade.IPDParams_GetAll().AllowReturnAddressAtCRN && localShippingDataSet.AltCRNReturnSenderRow == null && (!localShippingDataSet.Shipment[0].IsALT_RETURN_IDNull()))
                        {
                            using (DataSets.ShippingDataSet.RecipientDataTable result = recipientFacade.RecipientDetail(localShippingDataSet.Shipment[0].ALT_RETURN_ID))
                            {
                                if (result.Count == 1)
                                {
                                    localShippingDataSet.AltCRNReturnSenderRow = result[0];
                                }
                            }
                        }
                        else if (localShippingDataSet.AltReturnSenderRow == null && (!IPDData[0].IsALT_RETURN_IDNull()))
                        {
                            using (DataSets.ShippingDataSet.RecipientDataTable result = recipientFacade.RecipientDetail(IPDData[0].ALT_RETURN_ID))
                            {
                                if (result.Count == 1)
                                {
                                    localShippingDataSet.AltReturnSenderRow = result[0];
                                }
                            }
                        }

                        // These flags come from the IPDMaster rows inside the caller's dataset,
                        // not from the freshly loaded IPDData.
                        localShippingDataSet.Shipment[0].SPOC_FLAG = localShippingDataSet.IPDMaster[0].SPOC_FLAG;
                        localShippingDataSet.Shipment[0].PAPLUS_FLAG = localShippingDataSet.IPDMaster[0].PAPLUS_FLAG;
                        localShippingDataSet.Shipment[0].PA_FLAG = localShippingDataSet.IPDMaster[0].PA_FLAG;

                        // When neither PA nor PAPLUS is set, both content fields of the first
                        // package are cleared so no content text is sent.
                        if (!localShippingDataSet.Shipment[0].PAPLUS_FLAG && !localShippingDataSet.Shipment[0].PA_FLAG && localShippingDataSet.Package.Count > 0)
                        {
                            if (!localShippingDataSet.Package[0].IsPACK_CONTENT_1Null())
                            {
                                localShippingDataSet.Package[0].SetPACK_CONTENT_1Null();
                            }

                            if (!localShippingDataSet.Package[0].IsPACK_CONTENT_2Null())
                            {
                                localShippingDataSet.Package[0].SetPACK_CONTENT_2Null();
                            }
                        }

                        // The currency falls back to the master's value only when the shipment has
                        // none and the master has a non-empty one.
                        if (localShippingDataSet.Shipment[0].IsCURNull() || string.IsNullOrEmpty(localShippingDataSet.Shipment[0].CUR))
                        {
                            if (!localShippingDataSet.IPDMaster[0].IsCURNull() && !string.IsNullOrEmpty(localShippingDataSet.IPDMaster[0].CUR))
                            {
                                localShippingDataSet.Shipment[0].CUR = localShippingDataSet.IPDMaster[0].CUR;
                            }
                        }
                        //PCV - Start
                        if (localShippingDataSet.Shipment[0].AD_FLAG && !localShippingDataSet.Shipment[0].IsPCV_AD_PAYNull() && localShippingDataSet.Shipment[0].PCV_AD_PAY.Equals("S"))
                        {
                            // Applies only when AD_FLAG is set and PCV_AD_PAY is "S". PCV_AD_ACCT
                            // is then overwritten with the first sender's account.
                            localShippingDataSet.Shipment[0].PCV_AD_ACCT = localShippingDataSet.Sender[0].ACCT;
                        }
                        //PCV - End

                        Shipment shipment = ShipEngineEntityMapping.Shipment.FromIPDCRNDataSet(SystemParametersFacade.GetAccountSystemParameters(), localShippingDataSet, errorsToIgnore, cultureName);
                        LabelParametersResponse labelsParams = SystemParametersFacade.LabelParams_GetAll();

                        // Customs values are masked and removed whenever labels are not configured
                        // to print them. The same flag is set on both the shipment and its
                        // account.
                        bool customsValueMask = !labelsParams.PrintCustomsValueOnLabels;
                        shipment.Account.MaskCustomsValue = shipment.MaskCustomsValue = customsValueMask;
                        shipment.Account.RemoveCustomsValue = customsValueMask;

                        // A rate is requested only for a shipment with a recipient whose master
                        // has TRANS_PAY "S". A rate error is ignored and label creation continues.
                        if (shipment.Recipient != null && (!IPDData[0].IsTRANS_PAYNull() && IPDData[0].TRANS_PAY.Equals("S")))
                        {
                            ShipmentResponse resRrate = this.applicationShipEngineFacade.GetRate(shipment);
                            if (!resRrate.HasError)
                            {
                                // DIM_WEIGHT is stored only when the rate for the first package
                                // reports that dimensional weight was used.
                                if (resRrate.Shipment.ListPackage[0].Rate.DimUsed)
                                {
                                    localShippingDataSet.Shipment[0].DIM_WEIGHT = Convert.ToDecimal((resRrate.Shipment.ListPackage[0].DimWeight));
                                }
                            }
                        }

                        if (localShippingDataSet.IPDMaster[0].CCI_FLAG && localShippingDataSet.PackageCommodity.Count > 0)
                        {
                            int countMissingMeas = 0;
                            foreach (DataAccess.DataSets.ShippingDataSet.PackageCommodityRow rowPackCom in localShippingDataSet.PackageCommodity.Rows)
                            {
                                // Deleted rows are skipped because reading a field of a deleted
                                // DataRow throws DeletedRowInaccessibleException.
                                if (rowPackCom.RowState != DataRowState.Deleted)
                                {
                                    if ((!rowPackCom.IsUNIT_MEASNull() && !string.IsNullOrEmpty(rowPackCom.UNIT_MEAS)))
                                    { 
                                    }
                                    else
                                    {
                                        countMissingMeas++;
                                    }
                                }
                            }

                            // If at least one live commodity lacks a unit of measure, the shipment
                            // is flagged as carrying a commercial invoice. CCI_FLAG is always true
                            // at this point.
                            if (countMissingMeas > 0)
                            {
                                shipment.HasInvoice = localShippingDataSet.IPDMaster[0].CCI_FLAG;
                                shipment.InvoiceType = Shipment.InvoiceTypeCode.COMMERCIAL;
                            }
                        }

                        // The package doc tab is used only when the default doc tab is off and the
                        // IPD package doc tab is on; every other combination sends an empty doc
                        // tab.
                        bool defaultDocTab = !labelsParams.DefaultDocTab && labelsParams.PackageDocTabForIpd;

                        // Non-thermal printing forces one-by-one PDF labels; thermal keeps
                        // whatever format the mapping produced.
                        if (!isthermal)
                        {
                            shipment.LabelFormatID = Shipment.LabelFormat.OneByOnePDF;
                        }

                        // Customs values on the doc tab are hidden only when the parameter asks
                        // for it and the shipment has TPC_FLAG set.
                        ShipmentRequest request = new ShipmentRequest(shipment, defaultDocTab ? ShipEngineEntityMapping.DocTab.FromDataTable(labelsParams.PackageDocTabTable, labelsParams.HideCustomsValueOnDocTabForTPC && localShippingDataSet.Shipment[0].TPC_FLAG, false) : ShipEngineEntityMapping.DocTab.Empty);

                        Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Medium, string.Format("Calling SE ProcessShipment() for IPD AWB# - {0}", request.Shipment.MAWBNbr), Logger.LogFolder.Business);

                        // The label is created on the ship-engine side before anything is saved
                        // locally, which is why later failures must delete it remotely.
                        ShipmentLabelResponse resShipmentLabel = applicationShipEngineFacade.ProcessShipment(request);

                        // When the label response has an error, nothing is saved or committed, and
                        // the error response is returned as is.
                        if (!resShipmentLabel.HasError)
                        {
                            // From here on, any exception triggers a remote delete of the shipment
                            // under MASTER_NBR and the sender's meter and account. MASTER_NBR may
                            // by then have been filled from the tracking number below. The
                            // exception is then handed to ProcessException.
                            try
                            {
                                Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Medium, "ProcessShipment() Method for IPD - Successful", Logger.LogFolder.Business);

                                // Routing and form data are taken from the first label and its
                                // first package only.
                                localShippingDataSet.Shipment[0].URSA_PREF = resShipmentLabel.ShipmentLabelList[0].Shipment.Route.URSAPrefix;
                                localShippingDataSet.Shipment[0].URSA_SUFF = resShipmentLabel.ShipmentLabelList[0].Shipment.Route.RoutingLocId;
                                localShippingDataSet.Shipment[0].FORM_ID = resShipmentLabel.ShipmentLabelList[0].Shipment.ListPackage[0].TrackingNumber.FormID;
                                shippingFacade.SetServiceNames(localShippingDataSet.Shipment, resShipmentLabel.ShipmentLabelList[0].Shipment, ShipUtilityFacade);

                                // The origin is the route's sender location when present, else the
                                // first sender's LOC_ID.
                                if (!string.IsNullOrEmpty(resShipmentLabel.ShipmentLabelList[0].Shipment.Route.SenderLocID))
                                {
                                    localShippingDataSet.Shipment[0].ORIGIN_ID = resShipmentLabel.ShipmentLabelList[0].Shipment.Route.SenderLocID;
                                }
                                else
                                {
                                    localShippingDataSet.Shipment[0].ORIGIN_ID = localShippingDataSet.Sender[0].LOC_ID;
                                }

                                // GetChanges returns null when the table has no deleted rows, so
                                // the update runs only when commodities were removed. It is passed
                                // the whole table, and its changes are accepted only on a non-zero
                                // result.
                                if (!localShippingDataSet.Shipment[0].DOC_FLAG)
                                {
                                    //update package commodty
                                    using (ShippingDataSet.PackageCommodityDataTable delete = (ShippingDataSet.PackageCommodityDataTable)localShippingDataSet.PackageCommodity.GetChanges(DataRowState.Deleted))
                                    {
                                        if (delete != null)
                                        {
                                            if (commodityFacade.PackageCommodityUpdateMany(localShippingDataSet.PackageCommodity) != 0)
                                            {
                                                localShippingDataSet.PackageCommodity.AcceptChanges();
                                            }
                                        }
                                    }
                                }
                                //(19188/20331) Get the MasterAWB#, set to Shipment, Package, and PackageCommodity Cross Ref
                                if (string.IsNullOrEmpty(localShippingDataSet.Shipment[0].MASTER_NBR))
                                {
                                    // The first package's tracking number becomes the master
                                    // number. It is then copied as MASTER_NBR and CROSS_NBR onto
                                    // every commodity row and as CROSS_NBR onto the first package.
                                    localShippingDataSet.Shipment[0].MASTER_NBR = resShipmentLabel.ShipmentLabelList[0].Shipment.ListPackage[0].TrackingNumber.TrackingNbr;
                                    localShippingDataSet.Package[0].CROSS_NBR = localShippingDataSet.Shipment[0].MASTER_NBR;
                                    if (localShippingDataSet.PackageCommodity.Count > 0)
                                    {
                                        foreach (ShippingDataSet.PackageCommodityRow row in localShippingDataSet.PackageCommodity.Rows)
                                        {
                                            row.MASTER_NBR = localShippingDataSet.Shipment[0].MASTER_NBR;
                                            row.CROSS_NBR = localShippingDataSet.Shipment[0].MASTER_NBR;
                                        }
                                    }
                                }
                                // Dimensions are copied from the first package only where the
                                // shipment has none, so existing shipment dimensions are kept.
                                if (localShippingDataSet.Package.Rows.Count > 0 && localShippingDataSet.Shipment.Rows.Count > 0)
                                {
                                    if (!localShippingDataSet.Package[0].IsWIDTHNull() && localShippingDataSet.Shipment[0].IsWIDTHNull())
                                    {
                                        localShippingDataSet.Shipment[0].WIDTH = localShippingDataSet.Package[0].WIDTH;
                                    }
                                    if (!localShippingDataSet.Package[0].IsHEIGHTNull() && localShippingDataSet.Shipment[0].IsHEIGHTNull())
                                    {
                                        localShippingDataSet.Shipment[0].HEIGHT = localShippingDataSet.Package[0].HEIGHT;
                                    }
                                    if (!localShippingDataSet.Package[0].IsLENGTHNull() && localShippingDataSet.Shipment[0].IsLENGTHNull())
                                    {
                                        localShippingDataSet.Shipment[0].LENGTH = localShippingDataSet.Package[0].LENGTH;
                                    }
                                }

                                // The status is set before CRNSave so that the saved shipment
                                // carries "P". CRNDelete sends a remote delete only for "P" or
                                // "V".
                                localShippingDataSet.Shipment[0].SHIP_STAT = "P";
                                //Copy commodity description
                                if (!localShippingDataSet.Shipment[0].DOC_FLAG)
                                {
                                    // Each commodity description, cut to 35 characters, fills the
                                    // first empty master slot among DESCRIP1 to DESCRIP4, one slot
                                    // per commodity. Once all four slots are filled, further
                                    // descriptions are dropped.
                                    foreach (ShippingDataSet.PackageCommodityRow row in localShippingDataSet.PackageCommodity.Rows)
                                    {
                                        if (!row.IsDESCRIPNull())
                                        {
                                            if (localShippingDataSet.IPDMaster[0].IsDESCRIP1Null() || string.IsNullOrEmpty(localShippingDataSet.IPDMaster[0].DESCRIP1))
                                            {
                                                localShippingDataSet.IPDMaster[0].DESCRIP1 = row.DESCRIP.Length > 35 ? row.DESCRIP.Substring(0, 35) : row.DESCRIP;
                                            }
                                            else if (localShippingDataSet.IPDMaster[0].IsDESCRIP2Null() || string.IsNullOrEmpty(localShippingDataSet.IPDMaster[0].DESCRIP2))
                                            {
                                                localShippingDataSet.IPDMaster[0].DESCRIP2 = row.DESCRIP.Length > 35 ? row.DESCRIP.Substring(0, 35) : row.DESCRIP;
                                            }
                                            else if (localShippingDataSet.IPDMaster[0].IsDESCRIP3Null() || string.IsNullOrEmpty(localShippingDataSet.IPDMaster[0].DESCRIP3))
                                            {
                                                localShippingDataSet.IPDMaster[0].DESCRIP3 = row.DESCRIP.Length > 35 ? row.DESCRIP.Substring(0, 35) : row.DESCRIP;
                                            }
                                            else if (localShippingDataSet.IPDMaster[0].IsDESCRIP4Null() || string.IsNullOrEmpty(localShippingDataSet.IPDMaster[0].DESCRIP4))
                                            {
                                                localShippingDataSet.IPDMaster[0].DESCRIP4 = row.DESCRIP.Length > 35 ? row.DESCRIP.Substring(0, 35) : row.DESCRIP;
                                            }
                                        }
                                    }
                                }

                                //update ASTRACODE
                                if (localShippingDataSet.Package.Count > 0 && resShipmentLabel.ShipmentLabelList[0].Shipment.ListPackage.Count > 0)
                                {
                                    // The barcode is taken only when both the dataset and the
                                    // label have at least one package.
                                    localShippingDataSet.Package[0].ASTRACODE = resShipmentLabel.ShipmentLabelList[0].Shipment.ListPackage[0].AstraBarCode;
                                }

                                //Update ASTRA Elements
                                localShippingDataSet.Shipment[0].ASTRA_ELEMENTS = DataAccess.CommonLogic.Utils.ConcatenateAstraElements(resShipmentLabel.ShipmentLabelList[0].Shipment.Route.astraLabelElements);

                                // consolidateCrnTotals is passed through to CRNSave, which decides
                                // whether this CRN's totals are combined with existing ones.
                                using (ShippingDataSet data = CRNSave(localShippingDataSet, consolidateCrnTotals))
                                {
                                    if (data != null)
                                    {
                                        // Constraints are off only while merging, so rows can
                                        // arrive in any order. Turning them back on re-checks
                                        // every constraint and throws ConstraintException if one
                                        // is broken, which reaches the catch below.
                                        localShippingDataSet.EnforceConstraints = false;
                                        localShippingDataSet.Merge(data);
                                        localShippingDataSet.EnforceConstraints = true;
                                    }
                                }

                                // The commit comes only after the save and the merge succeed.
                                tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                // The shipment created by ProcessShipment is deleted remotely so
                                // the ship engine does not keep a label whose local save failed.
                                this.applicationShipEngineFacade.DeleteShipment(localShippingDataSet.Shipment[0].MASTER_NBR, localShippingDataSet.Sender[0].METER, localShippingDataSet.Sender[0].ACCT);
                                ProcessException(ex);
                            }
                        }

                        // Both successful and error label responses are returned to
                        // FacadeTryCatch.
                        lblShipRes = resShipmentLabel;
                    }
                }

                return lblShipRes;
            });
            // The dataset is attached whatever happened, so the caller sees every change made
            // above, even when no label was produced.
            labelResponse.ShippingDataSet = localShippingDataSet;
            return labelResponse;
        }

        /// <summary>
        /// our the CRN delete like so
        /// 1. data delete first off all data linked to it in the 
        /// database (Package, PackageCommodity, ShipAlert) then the shipment
        /// 2. Call the SE Delete method and check if it result to an error
        /// </summary>
        /// <param name="shippingDataSet">Data set to be deleted</param>
        /// <returns>Returns a service response parameter of void if on service response is received otherwise returns the service respons
        /// message to shipengine</returns>
        public ServiceResponse CRNDelete(ShippingDataSet shippingDataSet)
        {
            // Only the first Shipment row's id is used; an empty Shipment table makes the indexer
            // throw.
            return this.CRNDelete(shippingDataSet.Shipment[0].SHIPMEN_ID);
        }

        /// <summary>
        /// Method which will first off all data linked to it in the 
        ///  database (Package, PackageCommodity, ShipAlert) then the shipment
        ///  and Call the SE Delete method and check if it result to an error 
        /// </summary>
        /// <param name="shipmentId">Shipmentid of the AWB to be deleted.</param>
        /// <returns>Returns a service response parameter of void if on service response is received otherwise returns the service respons
        /// message to shipengine</returns>
        public ServiceResponse CRNDelete(Guid shipmentId)
        {
            return this.FacadeTryCatch((Func<ServiceResponse>)delegate()
            {
                // Creating the holder before the using block still disposes it at the end of that
                // block.
                DBTransaction.DBTransactionHolder tran = StartTransaction(DBTransaction.DBTransactionContext.TransactionType.BusinessLogic);

                using (tran)
                {
                    // The CRN is loaded before any delete so its status, master number and sender
                    // data are still available for the remote delete.
                    using (ShippingDataSet shipmentDataSet = CRNDetail(shipmentId))
                    {
                        // Packages are listed first so each CROSS_NBR is known when its scan
                        // history is removed. Child rows go before the package and shipment rows.
                        using (ShippingDataSet.PackageDataTable packageDataTable = PackageTableAdapter.ListByShipmentId(shipmentId))
                        {
                            this.PackageCommodityTableAdapter.DeleteByShipmentId(shipmentId);
                            this.ShipAlertTableAdapter.DeleteByShipmentId(shipmentId);
                            foreach (ShippingDataSet.PackageRow packageDataRow in packageDataTable.Rows)
                            {
                                //delete scanhistory
                                this.ScanAdapter.DeleteByPackageNumber(packageDataRow.CROSS_NBR);
                                //delete package
                                PackageTableAdapter.Delete(packageDataRow.PACK_ID);
                            }
                        }

                        //delete shipment                         
                        ShipmentTableAdapter.DeleteQuery(shipmentId);

                        //delete on SE side
                        try
                        {
                            ServiceResponse seDeleteResponse;

                            // A remote delete is sent only for status "P" or "V"; any other status
                            // gets a new ServiceResponse in place of a remote call.
                            if (shipmentDataSet.Shipment[0].SHIP_STAT == "P" || shipmentDataSet.Shipment[0].SHIP_STAT == "V")
                            {
                                seDeleteResponse = this.applicationShipEngineFacade.DeleteShipment(shipmentDataSet.Shipment[0].MASTER_NBR, shipmentDataSet.Sender[0].METER, shipmentDataSet.Sender[0].ACCT);
                            }
                            else
                            {
                                seDeleteResponse = new ServiceResponse();
                            }

                            // If the remote delete reports an error, nothing is committed. The
                            // local deletions are left to the disposed, uncommitted transaction,
                            // and the error response is returned.
                            if (!seDeleteResponse.HasError)
                            {
                                // The CRN is removed from the in-memory dataset before its
                                // IPDMaster rows are written back, so the master update runs
                                // without that CRN.
                                shipmentDataSet.RemoveCRN(shipmentId);
                                this.IPDMasterTableAdapter.UpdateIPDMaster(shipmentDataSet.IPDMaster);

                                tran.Commit();
                            }

                            return seDeleteResponse;
                        }
                        catch (IndexOutOfRangeException)
                        {
                            return new ServiceResponse();
                        }
                    }
                }
            });
        }
    }
}
