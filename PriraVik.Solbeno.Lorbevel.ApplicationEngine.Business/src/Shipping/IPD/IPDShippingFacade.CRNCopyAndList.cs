/*
 * Copies CRN shipments and recipient groups into new datasets, works over lists of CRNs, and
 * builds IPD master totals, special-service requests and shipping history rows. CRNCopy builds a
 * fresh ShippingDataSet from a source one. It gives the copy new shipment and package keys and a
 * new master number, then merges the sender, recipient, IPD and invoice tables. CRNListCopy and
 * CRNListDelete work through CRNDetail, CRNCopyAndSave and CRNDelete one list row at a time.
 * CRNListClose runs RecalculateCustomsCarriagePackWeight and writes its totals back to the master
 * before saving it. Most public methods run their body through FacadeTryCatch.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using PriraVik.Solbeno.ShipEngine.Entities;

using Shared = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using SCL = PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping;

using AddressBLL = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
using BLL = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business;
using DataAccess = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using DataSets = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using DA = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using DUI = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingUtilsDataSetTableAdapters;
using EntityMapping = PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping;
using ShipEngineFacade = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using TrackingBLL = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Tracking;
using WCFDC = PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IPD
{
    using CommonLogic = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    /// <summary>
    /// This Facade contains actual implementation of methods.
    /// </summary>
    public partial class IPDShippingFacade : BusinessComponent, SCL.IPD.IIPDShippingU, SCL.IPD.IIPDShippingC
    {
        #region CRN Detail

        /// <summary>
        /// Copies the shipment.
        /// </summary>
        /// <param name="shipment">The shipment.</param>
        /// <param name="forCarryOver">if set to <c>true</c> [for carry over].</param>
        /// <returns></returns>
        public DataSets.ShippingDataSet CRNCopy(DataSets.ShippingDataSet shipment, bool forCarryOver)
        {
            return FacadeTryCatch(() =>
            {
                // Because of the &&, the system parameters are read only when the source has a
                // sender row, and that row is needed at 52 for the account and meter. When this
                // flag is false, the copy gets a temporary master number.
                var applicationShipEngine = shipment.Sender.Count > 0 && SystemParametersFacade.ShippingParams_GetAll().UseETNForOpenShipments;

                DataSets.ShippingDataSet ds = new DataSets.ShippingDataSet();

                if (shipment.Tables.Contains("Shipment"))
                {
                    // Only the first shipment row is copied, by value through ItemArray. The copy
                    // then gets a new SHIPMEN_ID so it does not share the source's key.
                    ds.Shipment.Rows.Add(shipment.Shipment.Rows[0].ItemArray);
                    ds.Shipment[0].SHIPMEN_ID = Guid.NewGuid();

                    if (applicationShipEngine)
                    {
                        ds.Shipment[0].MASTER_NBR = applicationShipEngineFacade.GetNextTrackingNumber(shipment.Sender[0].ACCT, shipment.Sender[0].METER);
                    }
                    else
                    {
                        ds.Shipment[0].MASTER_NBR = CommonLogic.Utils.GenerateTemporaryNumber();
                    }

                    // The copy starts open, out of history, and with no origin link, whatever
                    // state the source shipment was in.
                    ds.Shipment[0].SHIP_STAT = "O";
                    ds.Shipment[0].HISTORY_FLAG = false;
                    ds.Shipment[0].SetORIGIN_IDNull();

                    // Only the first package row is copied. It is re-keyed and tied to the new
                    // shipment, and its CROSS_NBR takes the new master number, so the package and
                    // shipment numbers match in the copy.
                    ds.Package.Rows.Add(shipment.Package.Rows[0].ItemArray);
                    ds.Package[0].PACK_ID = Guid.NewGuid();
                    ds.Package[0].SHIPMEN_ID = ds.Shipment[0].SHIPMEN_ID;
                    ds.Package[0].CROSS_NBR = ds.Shipment[0].MASTER_NBR;

                    // Runs after the package has its new PACK_ID and SHIPMEN_ID, so copyPackCom
                    // has both keys set on ds when it works with the package contents.
                    copyPackCom(shipment, ds);

                    // At most one ship alert row is carried over, re-keyed and pointed at the new
                    // shipment.
                    if (shipment.ShipAlert.Count > 0)
                    {
                        ds.ShipAlert.Rows.Add(shipment.ShipAlert.Rows[0].ItemArray);
                        ds.ShipAlert[0].SHIPALERT_ID = Guid.NewGuid();
                        ds.ShipAlert[0].SHIPMEN_ID = ds.Shipment[0].SHIPMEN_ID;
                    }

                    if (shipment.Sender.Count > 0)
                    {
                        // Sender rows are merged from a copy of the table, not added row by row,
                        // and they keep their own SENDER_ID. The shipment then points at the first
                        // merged sender.
                        using (var senderCopy = shipment.Sender.Copy() as DataSets.ShippingDataSet.SenderDataTable)
                        {
                            ds.Sender.BeginLoadData();
                            ds.Sender.Merge(senderCopy);
                            ds.Sender.EndLoadData();

                            ds.Shipment[0].SENDER_ID = ds.Sender[0].SENDER_ID;
                        }
                    }

                    if (shipment.Recipient.Count > 0)
                    {
                        // When the first two recipient rows share one RECIPIENT_ID, the second is
                        // deleted on the source dataset before anything is copied, so the input is
                        // changed by this call.
                        if (shipment.Recipient.Rows.Count > 1 && shipment.Recipient[0].RECIPIENT_ID == shipment.Recipient[1].RECIPIENT_ID)
                        {
                            shipment.Recipient[1].Delete();
                        }

                        // This is where the recipient case is chosen. A carry-over copy, or a CRN
                        // recipient valid until SybaseMaxDate, copies the recipient rows
                        // unchanged. Any other case looks up recipients by the CRN recipient's
                        // COMP_ID.
                        if (forCarryOver || shipment.CRNRecipientRow.VALID_UNTIL.Equals(CommonLogic.Constants.SybaseMaxDate))
                        {
                            using (var recipCopy = shipment.Recipient.Copy() as DataSets.ShippingDataSet.RecipientDataTable)
                            {
                                ds.Recipient.BeginLoadData();
                                ds.Recipient.Merge(recipCopy);
                                ds.Recipient.EndLoadData();
                            }
                        }
                        else
                        {
                            // If a recipient with this COMP_ID is found and the CRN recipient is
                            // not marked TEMP_FLAG, the first match is reused. If none is found or
                            // TEMP_FLAG is set, a copy is made through RecipientCopy.
                            using (DataSets.ShippingDataSet.RecipientDataTable crnRecipTable = recipientFacade.RecipientListByLikeCompanyID(shipment.CRNRecipientRow.COMP_ID))
                            {
                                if (crnRecipTable.Rows.Count == 0 || shipment.CRNRecipientRow.TEMP_FLAG)
                                {
                                    // No recipient, add new one.
                                    ds.Shipment[0].RECIPIENT_ID = Guid.Empty;

                                    // The copied recipient becomes the CRN recipient of ds, and
                                    // the shipment takes its RECIPIENT_ID in place of the
                                    // Guid.Empty set just above.
                                    using (DataSets.ShippingDataSet.RecipientDataTable recipTable = recipientFacade.RecipientCopy(shipment.CRNRecipientRow.RECIPIENT_ID))
                                    {
                                        ds.CRNRecipientRow = recipTable[0];
                                        ds.Shipment[0].RECIPIENT_ID = recipTable[0].RECIPIENT_ID;
                                    }

                                    // The new recipient gets a temporary COMP_ID and a validity of
                                    // SybaseMaxDate. A later copy of this CRN therefore takes the
                                    // plain copy branch at 96.
                                    ds.CRNRecipientRow.COMP_ID = CommonLogic.Utils.GenerateTemporaryNumber();
                                    ds.CRNRecipientRow.VALID_UNTIL = CommonLogic.Constants.SybaseMaxDate;
                                }
                                else
                                {
                                    ds.CRNRecipientRow = crnRecipTable[0];
                                    ds.Shipment[0].RECIPIENT_ID = crnRecipTable[0].RECIPIENT_ID;
                                }
                            }
                        }
                    }

                    // The IPD master, IPD recipient and commercial invoice tables are each merged
                    // unchanged when the source has rows. Their keys are not regenerated.
                    if (shipment.IPDMaster.Count > 0)
                    {
                        using (DataSets.ShippingDataSet.IPDMasterDataTable ipdMasterCopy = shipment.IPDMaster.Copy() as DataSets.ShippingDataSet.IPDMasterDataTable)
                        {
                            ds.IPDMaster.BeginLoadData();
                            ds.IPDMaster.Merge(ipdMasterCopy);
                            ds.IPDMaster.EndLoadData();
                        }
                    }

                    if (shipment.IPDRecipient.Count > 0)
                    {
                        using (var ipdRecipCopy = shipment.IPDRecipient.Copy() as DataSets.ShippingDataSet.IPDRecipientDataTable)
                        {
                            ds.IPDRecipient.BeginLoadData();
                            ds.IPDRecipient.Merge(ipdRecipCopy);
                            ds.IPDRecipient.EndLoadData();
                        }
                    }

                    if (shipment.CommercialInvoice.Count > 0)
                    {
                        using (var commInvCopy = shipment.CommercialInvoice.Copy() as DataSets.ShippingDataSet.CommercialInvoiceDataTable)
                        {
                            ds.CommercialInvoice.BeginLoadData();
                            ds.CommercialInvoice.Merge(commInvCopy);
                            ds.CommercialInvoice.EndLoadData();
                        }
                    }

                    // The alternate return sender is carried over only when the IPD parameter
                    // allows it. Its VALID_UNTIL is set to SybaseMaxDate on the source row before
                    // that same row is assigned to ds.
                    if (shipment.AltCRNReturnSenderRow != null && SystemParametersFacade.IPDParams_GetAll().AllowReturnAddressAtCRN)
                    {
                        if (shipment.AltCRNReturnSenderRow.VALID_UNTIL != CommonLogic.Constants.SybaseMaxDate)
                            shipment.AltCRNReturnSenderRow.VALID_UNTIL = CommonLogic.Constants.SybaseMaxDate;

                        ds.AltCRNReturnSenderRow = shipment.AltCRNReturnSenderRow;
                    }
                }

                // If the source has no Shipment table, an empty dataset is returned.
                return ds;
            });
        }

        /// <summary>
        /// Copies the recipient group.
        /// </summary>
        /// <param name="recipientGroup">The recipient group.</param>
        /// <returns></returns>
        public DataSets.RecipientGroupDataSet CRNCopyRecipientGroup(DataSets.RecipientGroupDataSet recipientGroup)
        {
            return FacadeTryCatch(() =>
            {
                DataSets.RecipientGroupDataSet ds = new DataSets.RecipientGroupDataSet();

                // Only the RecipientGroup table is merged. An empty source gives an empty
                // RecipientGroupDataSet.
                if (recipientGroup.RecipientGroup.Rows.Count > 0)
                {
                    using (var recipientGroupCopy = recipientGroup.RecipientGroup.Copy() as DataSets.RecipientGroupDataSet.RecipientGroupDataTable)
                    {
                        ds.RecipientGroup.BeginLoadData();
                        ds.RecipientGroup.Merge(recipientGroupCopy);
                        ds.RecipientGroup.EndLoadData();
                    }
                }

                return ds;
            });
        }

        /// <summary>
        /// Copies the shipment.
        /// </summary>
        /// <param name="shipmentId">The shipment id.</param>
        /// <returns></returns>
        public DataSets.ShippingDataSet CRNCopy(Guid shipmentId)
        {
            return FacadeTryCatch(() =>
            {
                // The loaded CRN is copied as a non-carry-over copy, so the recipient lookup at 96
                // applies. The loaded dataset is disposed once CRNCopy returns.
                using (DataSets.ShippingDataSet shipment = CRNDetail(shipmentId))
                {
                    return CRNCopy(shipment, false);
                }
            });
        }

        #endregion

        #region CRN List

        /// <summary>
        /// Flags the older shipments as history.
        /// </summary>
        /// <returns></returns>
        public int FlagOlderShipmentsAsHistory()
        {
            // The table adapter result is passed through. When FacadeTryCatch yields no value, the
            // method returns -1.
            int? result = FacadeTryCatch(() =>
                {
                    return IPDMasterTableAdapter.FlagOlderShipmentsAsHistory();
                });

            if (!result.HasValue)
                return -1;
            return result.Value;
        }

        /// <summary>
        /// Deletes a list of CRNs
        /// </summary>
        /// <param name="ipdCRNListTable">The CRNs</param>
        public void CRNListDelete(DataSets.ShippingUtilsDataSet.IPDCRNListDataTable ipdCRNListTable)
        {
            FacadeTryCatch(() =>
            {
                // Each CRN is deleted on its own through CRNDelete. A failed delete is logged and
                // the loop goes on with the next row.
                foreach (DataSets.ShippingUtilsDataSet.IPDCRNListRow shipment in ipdCRNListTable.Rows)
                {
                    ServiceResponse response = CRNDelete(shipment.SHIPMEN_ID);
                    if (!response.IsOperationOk)
                    {
                        // A response that is not OK is logged at ERR when it carries an error, and
                        // at INFO otherwise.
                        CommonLogic.Logger.LogLevel ll = response.HasError
                                                   ? CommonLogic.Logger.LogLevel.ERR
                                                   : CommonLogic.Logger.LogLevel.INFO;
                        CommonLogic.Logger.LogMethodMessage(
                            System.Reflection.MethodBase.GetCurrentMethod(), ll,
                            CommonLogic.Utils.ProcessSEError(response.Error));
                    }
                }
            });
        }

        /// <summary>
        /// Copies the list CRN and Save.
        /// </summary>
        /// <param name="ipdCRNListTable">The IPDCRN Table containing the shipment ids.</param>
        /// <param name="numberOfCopies">The number of copies.</param>
        /// <returns></returns>
        public bool CRNListCopy(DataSets.ShippingUtilsDataSet.IPDCRNListDataTable ipdCRNListTable, uint numberOfCopies)
        {
            bool completed = false;
            FacadeTryCatch(() =>
            {
                bool copied = true;
                foreach (DataSets.ShippingUtilsDataSet.IPDCRNListRow shipment in ipdCRNListTable.Rows)
                {
                    using (var crn = CRNDetail(shipment.SHIPMEN_ID))
                    {
                        // The call is kept left of the &&. Once copied is false, short-circuit
                        // would otherwise skip CRNCopyAndSave for every later CRN. In this order
                        // each CRN is still copied, and one failure keeps the result false.
                        copied = CRNCopyAndSave(crn, numberOfCopies) && copied;
                    }
                }
                completed = copied;
            });

            // The method returns false when a CRN failed to load or save, or when FacadeTryCatch
            // caught a failure part way through the list.
            return completed;
        }

        /// <summary>
        /// Recalculates the customs, carriage, packs and weight of the Mawb and saves the Mawb.
        /// </summary>
        /// <param name="mawb_id">The Mawb id.</param>
        /// <returns>ShippingDataSet containing Mawb Detail.</returns>
        public DataSets.ShippingDataSet CRNListClose(Guid mawb_id)
        {
            return FacadeTryCatch(() =>
            {
                // The totals start at zero, so the stored totals come only from the shipments
                // listed for this MAWB and its commercial invoice.
                int totalPacks = 0;
                decimal totalCustoms = 0, totalCarriage = 0, totalWeight = 0;

                // The master detail loads before the recalculation because
                // RecalculateCustomsCarriagePackWeight reads the MAWB_ID and commercial invoice
                // from this dataset.
                DataSets.ShippingDataSet ds = IPDMasterDetail(mawb_id);

                WCFDC.WcfRecalulateValuesResponse response = RecalculateCustomsCarriagePackWeight(ds, totalPacks, totalCustoms, totalCarriage, totalWeight);

                ds.IPDMaster[0].CUST_VAL = response.TotalCustoms;
                ds.IPDMaster[0].CARRIAGE = response.TotalCarriage;
                // TOT_PACKS is stored as text, so the integer total is written with ToString.
                // RecalculateCustomsCarriagePackWeight parses it back with int.Parse.
                ds.IPDMaster[0].TOT_PACKS = response.TotalPacks.ToString();
                ds.IPDMaster[0].TOT_WEIGHT = response.TotalWeight;

                // The new totals are written to the first IPDMaster row and saved before the
                // dataset is returned.
                IPDMasterUpdateDetail(ds);

                return ds;
            });
        }

        /// <summary>
        /// Recalculates the customs carriage pack weight.
        /// </summary>
        /// <param name="shippingDataSet">The shipping data set.</param>
        /// <param name="totalPacks">The total packs.</param>
        /// <param name="totalCustoms">The total customs.</param>
        /// <param name="totalCarriage">The total carriage.</param>
        /// <param name="totalWeight">The total weight.</param>
        /// <returns></returns>
        public WCFDC.WcfRecalulateValuesResponse RecalculateCustomsCarriagePackWeight(
            DataSets.ShippingDataSet shippingDataSet, int totalPacks, decimal totalCustoms,
            decimal totalCarriage, decimal totalWeight)
        {
            // The incoming totals are seeds that each shipment adds onto. If an exception is
            // caught, ProcessException handles it and this response is returned without the totals
            // from 401 onward being set.
            WCFDC.WcfRecalulateValuesResponse response = new WCFDC.WcfRecalulateValuesResponse();
            try
            {
                // The totals come from the shipments that ListByMawbId returns for the first
                // IPDMaster row's MAWB_ID. A null table adds only the commercial invoice amounts.
                using (DataSets.ShippingUtilsDataSet.SHIPMENTTOTALSDataTable shipmentTotalsDataTable
                    = ShipmentTotalsTableAdapter.ListByMawbId(shippingDataSet.IPDMaster[0].MAWB_ID))
                {
                    if (shipmentTotalsDataTable != null)
                    {
                        foreach (DataSets.ShippingUtilsDataSet.SHIPMENTTOTALSRow shipment in shipmentTotalsDataTable.Rows)
                        {
                            // TOT_PACKS is text and is parsed on each use. A null count adds
                            // nothing, and a non-numeric count throws into the catch at 409.
                            totalPacks += shipment.IsTOT_PACKSNull() ? 0 : int.Parse(shipment.TOT_PACKS);
                            // Carriage is a per-package rate scaled by TOT_PACKS. Like the packs
                            // and weight lines, a null count is treated as zero.
                            totalCarriage += shipment.IsCARRIAGENull() ? 0 : shipment.CARRIAGE * (shipment.IsTOT_PACKSNull() ? 0 : int.Parse(shipment.TOT_PACKS));
                            // The weight per package is rounded up to tenths before it is
                            // multiplied by the packs. For example, 2.31 + 0.04 = 2.35 rounds to
                            // 2.4, and 2.30 + 0.04 = 2.34 rounds to 2.3. With 3 packs, 2.31 gives
                            // 7.2.
                            totalWeight += shipment.IsTOT_WEIGHTNull() ? 0 :
                                    (Math.Round(shipment.TOT_WEIGHT + 0.04m, 1,
                                        MidpointRounding.AwayFromZero) * (shipment.IsTOT_PACKSNull() ? 0 : int.Parse(shipment.TOT_PACKS)));

                            //
                            // Customs = (sum of the pack_com.tot_val(if not null and positive), else (nvl(pack_com.unit_qty, 1) * nvl(pack_com.unit_value,0)) for the pack_com 
                            //          associated with the pack for the shipment) * tot_packs  [for that shipment]
                            // But if Shipment.cust_val > Customs, then Customs = Shipment.cust_val * tot_packs
                            //
                            decimal packComCustoms = 0;
                            // Commodity values are summed for each shipment. For example, a row
                            // with TOT_VAL 50 adds 50, and a row with a null TOT_VAL, UNIT_QTY 3
                            // and UNIT_VALUE 10 adds 30, giving 80.
                            using (DataSets.ShippingUtilsDataSet.PACKCOMUNITDataTable dataTable = PackComUnitTableAdapter.ListByShipmentId(shipment.SHIPMEN_ID))
                            {
                                if (dataTable != null)
                                {
                                    foreach (DataSets.ShippingUtilsDataSet.PACKCOMUNITRow packComUnit in dataTable.Rows)
                                    {
                                        // A TOT_VAL of zero or less counts as missing, so the unit
                                        // quantity times the unit value is used instead. A null
                                        // quantity counts as 1 and a null value counts as 0.
                                        if (!packComUnit.IsTOT_VALNull() && packComUnit.TOT_VAL > 0.0m)
                                        {
                                            packComCustoms += packComUnit.TOT_VAL;
                                        }
                                        else
                                        {
                                            packComCustoms += (packComUnit.IsUNIT_QTYNull() ? 1.0m : packComUnit.UNIT_QTY)
                                                                * (packComUnit.IsUNIT_VALUENull() ? 0 : packComUnit.UNIT_VALUE);
                                        }
                                    }
                                }
                            }

                            // A null shipment CUST_VAL counts as 0, so the commodity sum is used
                            // unless the declared value is larger.
                            decimal shipmentCustVal = shipment.IsCUST_VALNull() ? 0 : shipment.CUST_VAL;
                            decimal tempShippCustVal = shipmentCustVal;
                            // The declared value is compared with the commodity sum rounded to
                            // cents, but the else branch adds the unrounded sum. For example,
                            // CUST_VAL 100 against 80 with 2 packs adds 200. CUST_VAL 70 against
                            // 80 adds 160.
                            if (shipmentCustVal > (Math.Round(packComCustoms + 0.004m, 2,
                                                        MidpointRounding.AwayFromZero)))
                            {
                                // Both branches multiply a per-package value by TOT_PACKS, which
                                // must parse as an integer here. A null count counts as zero; a
                                // non-numeric count throws and ends the whole recalculation.
                                totalCustoms += tempShippCustVal * (shipment.IsTOT_PACKSNull() ? 0 : int.Parse(shipment.TOT_PACKS));
                            }
                            else
                            {
                                totalCustoms += (packComCustoms) * (shipment.IsTOT_PACKSNull() ? 0 : int.Parse(shipment.TOT_PACKS));
                            }
                        }
                    }

                    // The sum is rounded to cents, with 0.004 added first. For example, 10.001
                    // becomes 10.005 and rounds to 10.01, while 10.0004 becomes 10.0044 and rounds
                    // to 10.00.
                    totalCustoms = Math.Round(totalCustoms + 0.004m, 2, MidpointRounding.AwayFromZero);

                    //
                    // Add the commercial invoice value
                    //
                    if (shippingDataSet.CommercialInvoice != null && shippingDataSet.CommercialInvoice.Rows.Count > 0)
                    {
                        // Freight, insurance, other costs and tax from the first commercial
                        // invoice row are added after the rounding at 387, with each null read as
                        // 0.
                        totalCustoms += (shippingDataSet.CommercialInvoice[0].IsFREIGHT_CHARNull() ? 0 : shippingDataSet.CommercialInvoice[0].FREIGHT_CHAR)
                                     + (shippingDataSet.CommercialInvoice[0].IsINS_COSTNull() ? 0 : shippingDataSet.CommercialInvoice[0].INS_COST)
                                     + (shippingDataSet.CommercialInvoice[0].IsOTHER_COSTNull() ? 0 : shippingDataSet.CommercialInvoice[0].OTHER_COST)
                                     + (shippingDataSet.CommercialInvoice[0].IsTAX_AMTNull() ? 0 : shippingDataSet.CommercialInvoice[0].TAX_AMT);
                    }
                }

                response.TotalPacks = totalPacks;
                response.TotalCustoms = totalCustoms;
                response.TotalCarriage = totalCarriage;
                response.TotalWeight = totalWeight;

            }
            catch (Exception exp)
            {
                ProcessException(exp);
            }

            return response;
        }

        #endregion

        /// <summary>
        /// The result is true only when the IOR id matches exactly one IPD recipient and the
        /// destination country is in the IPD country list that the ship engine returns for that
        /// recipient's CLEAR_LOC. No match, several matches, or a failed or null response gives
        /// false.
        /// </summary>
        private bool isSPOCPair(Guid ior_id, string dest_ctryCode)
        {
            using (DataSets.ShippingDataSet.IPDRecipientDataTable recipDataTable = ipdRecipientFacade.RecipientDetail(ior_id))
            {
                if (recipDataTable.Count == 1)
                {
                    StringListResponse countries = applicationShipEngineFacade.GetIPDCountries(recipDataTable[0].CLEAR_LOC);
                    if (null != countries && countries.IsOperationOk && null != countries.StringList)
                    {
                        if (countries.StringList.Contains(dest_ctryCode))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public SpecialServicesResponse GetSpecialServiceList(DataSets.ShippingDataSet crnDataset, DataSets.ShippingDataSet.RecipientDataTable recipDataTable, CommonLogic.UserContext userContext)
        {
            // The shipment entity is mapped from the CRN dataset with the account parameters and
            // the user's culture. This method calls the ship engine without FacadeTryCatch.
            Shipment shipment = EntityMapping.Shipment.FromIPDCRNDataSet(SystemParametersFacade.GetAccountSystemParameters(), crnDataset, userContext.CultureName);

            // When recipient rows are passed in, the first one replaces the recipient that was
            // mapped from the CRN dataset.
            if (recipDataTable != null && recipDataTable.Count > 0)
            {
                shipment.Recipient = EntityMapping.Recipient.FromDataRow(recipDataTable[0]);
                string[] temp = new string[2] { shipment.Recipient.Address.URSALocID, shipment.Recipient.LocationId };
                shipment.Recipient.Address.URSALocID = temp[0];
                shipment.Recipient.LocationId = temp[1];
            }

            return applicationShipEngineFacade.GetSpecialServiceList(shipment);
        }

        public SpecialServicesResponse GetSpecialServiceListForIPDMawb(DataSets.ShippingDataSet shippingDataSet, string cultureName)
        {
            return FacadeTryCatch(() =>
            {
                // The MAWB is mapped and sent only when the dataset has both a sender and an IPD
                // recipient. Otherwise a response built with null is returned.
                if (shippingDataSet.Sender.Count > 0 && shippingDataSet.IPDRecipient.Count > 0)
                {
                    Shipment shipment = EntityMapping.Shipment.FromIPDMasterDataSet(SystemParametersFacade.GetAccountSystemParameters(), shippingDataSet, cultureName);

                    return applicationShipEngineFacade.GetSpecialServiceListForIPDMawb(shipment);
                }

                return new SpecialServicesResponse(null);
            }
            );
        }

        public DataSets.TrackHistoryDataSet.ShippingHistoryDataTable GetIPDShippingHistoryData(
            string scansNotAvailableStr, CommonLogic.UserContext userContext)
        {
            return FacadeTryCatch(() =>
            {
                DataSets.TrackHistoryDataSet.ShippingHistoryDataTable outputData = new DataSets.TrackHistoryDataSet.ShippingHistoryDataTable();

                // One history row is built for each IPD shipment overview row. Each one costs one
                // IPD recipient lookup when IOR_ID is set, and always one scan lookup.
                using (DataSets.ShippingUtilsDataSet.IPDShipmentOverviewDataTable dataTable = IPDShipmentHistory(userContext))
                {
                    if (dataTable != null)
                    {
                        foreach (DataSets.ShippingUtilsDataSet.IPDShipmentOverviewRow data in dataTable.Rows)
                        {
                            string city = null;

                            // City is the only recipient field read from the IPD recipient. A null
                            // IOR_ID, or a lookup with no rows, leaves it empty.
                            if (!data.IsIOR_IDNull())
                            {
                                using (DataSets.ShippingDataSet.IPDRecipientDataTable recipDataTable = ipdRecipientFacade.RecipientDetail(data.IOR_ID))
                                {
                                    if (recipDataTable != null && 0 < recipDataTable.Count)
                                    {
                                        city = recipDataTable[0].CITY;
                                    }
                                }
                            }

                            DataSets.TrackHistoryDataSet.ShippingHistoryRow outputDataRow;
                            outputDataRow = outputData.NewShippingHistoryRow();
                            outputDataRow.SHIP_DATE = data.SHIP_DATE;
                            outputDataRow.RECIP_CONT_NAME = data.IsCONT_NAMENull() ? string.Empty : data.CONT_NAME;
                            outputDataRow.RECIP_COMP_NAME = data.IsCOMP_NAMENull() ? string.Empty : data.COMP_NAME;
                            outputDataRow.RECIP_CITY = city ?? string.Empty;
                            outputDataRow.RECIP_CNTY_CODE = data.IsCNTY_CODENull() ? string.Empty : data.CNTY_CODE;
                            // The MAWB number fills MAWB_NBR, MASTER_NBR, CROSS_NBR and
                            // IPD_MAWB_NBR. The scan lookup below is therefore keyed by the MAWB
                            // number.
                            outputDataRow.MAWB_NBR = outputDataRow.MASTER_NBR = outputDataRow.CROSS_NBR = data.MAWB_NBR;
                            outputDataRow.IPD_MAWB_NBR = outputDataRow.MASTER_NBR;
                            outputDataRow.SHIP_STAT = data.SHIP_STAT;
                            outputDataRow.REAL_SERV_ID = data.REAL_SERV_ID;
                            outputDataRow.IPD_MAWB_ID = data.MAWB_ID;

                            // The first scan row's description is used. When there are no scan
                            // rows, the caller's scansNotAvailableStr is shown instead.
                            using (DataSets.TrackHistoryDataSet.ScanDataTable scanData = trackHistoryFacade.GetScanStatusByPackageNumber(outputDataRow.CROSS_NBR))
                            {
                                if (scanData != null && scanData.Rows.Count > 0)
                                {
                                    outputDataRow.SCANTYPE_DESCR = scanData[0].SCANTYPE_DESCR;
                                }
                                else
                                {
                                    outputDataRow.SCANTYPE_DESCR = scansNotAvailableStr;
                                }
                            }

                            outputDataRow.SCANSTATUS_DESCR = string.Empty;
                            outputDataRow.TRACK_ME = false;
                            // SHIPMEN_ID holds the MAWB_ID, so each history row identifies the
                            // master rather than a single shipment, and TRACK_ME starts false.
                            outputDataRow.SHIPMEN_ID = data.MAWB_ID;
                            outputData.AddShippingHistoryRow(outputDataRow);
                        }
                    }
                }

                return outputData;
            });
        }
    }
}
