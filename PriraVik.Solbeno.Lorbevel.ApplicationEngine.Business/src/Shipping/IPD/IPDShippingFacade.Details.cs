/*
 * Loads, copies and maps shipping data for master air waybill (IPD) shipments and the consignee
 * shipments (CRN) linked to them, all held in a typed ShippingDataSet. IPDMasterDetail collects a
 * master row and its invoice, sender, importer and alternate return rows. IPDMasterCopy builds on
 * it to produce a new, unsaved dataset with fresh keys and a new waybill number, reusing or
 * duplicating the linked parties. CRNDetail gathers one shipment with its master, parties,
 * packages, commodities and alerts. UpdateShipmentData copies master and invoice values onto a
 * ShipEngine Shipment and writes recalculated totals back into the master row, so the dataset
 * changes as well as the shipment.
 */
#region Usings
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IPD;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using System;
using System.Collections.Generic;
#endregion Usings

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IPD
{
    using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;
    using Commodity = PriraVik.Solbeno.ShipEngine.Entities.Commodity;

    public partial class IPDShippingFacade : BusinessComponent, IIPDShippingU, IIPDShippingC
    {
        /// <summary>
        /// Expects at least one IPDMaster row and one Sender row, because both are read at index 0
        /// without a count check and an empty table throws. Nullable columns are copied only when
        /// set, so a null column leaves the shipment's existing value in place.
        /// </summary>
        private void UpdateShipmentData(Shipment shipment, ShippingDataSet shippingDataSet)
        {
            // Update weight
            if (!shippingDataSet.IPDMaster[0].IsTOT_WEIGHTNull() && shippingDataSet.IPDMaster[0].TOT_WEIGHT > 0)
            {
                // The total weight becomes the net weight and also the first package's actual
                // weight. A package is created when the list is empty, so later code can read
                // index 0.
                shipment.ShipmentNetWeight = Convert.ToDouble(shippingDataSet.IPDMaster[0].TOT_WEIGHT);
                if (shipment.ListPackage.Count == 0)
                {
                    shipment.ListPackage.Add(new Package());
                }
                shipment.ListPackage[0].ActualWeight = shipment.ShipmentNetWeight;
            }

            //Update carriage
            if (!shippingDataSet.IPDMaster[0].IsCARRIAGENull())
            {
                // A null CARRIAGE keeps whatever carriage value the shipment already had.
                shipment.CarriageValue = (double)shippingDataSet.IPDMaster[0].CARRIAGE;
            }

            //Update Ref Number
            if (!shippingDataSet.IPDMaster[0].IsSHIP_REFNull())
            {
                if (shipment.ListPackage.Count == 0)
                {
                    shipment.ListPackage.Add(new Package());
                }
                // The reference number always goes on the first package. A package is created if
                // none exists, just as in the weight block above.
                shipment.ListPackage[0].RefNum.RefNumber = shippingDataSet.IPDMaster[0].SHIP_REF;
            }

            //Update Booking Number
            if (!shippingDataSet.IPDMaster[0].IsBOOKING_NBRNull())
            {
                shipment.BookingNumber = shippingDataSet.IPDMaster[0].BOOKING_NBR;
            }

            // Update Shipment Description
            if (!shippingDataSet.IPDMaster[0].CCI_FLAG && !shippingDataSet.IPDMaster[0].IsDESCRIPNull())
            {
                // A null commodity list is replaced and given one empty commodity, so the
                // description can be written to index 0 in every case. This block is skipped when
                // CCI_FLAG is set; the invoice branch below handles those masters.
                if (shipment.ListCommodity == null)
                {
                    shipment.ListCommodity = new List<Commodity>();
                    shipment.ListCommodity.Add(new Commodity());
                }
                else if (shipment.ListCommodity.Count == 0)
                {
                    shipment.ListCommodity.Add(new Commodity());
                }
                shipment.ListCommodity[0].Desc = shippingDataSet.IPDMaster[0].DESCRIP;
            }

            // Update shipper account Info
            if (shipment.Account == null) { shipment.Account = new Account(); }
            // The sender address is taken unconditionally from Sender[0] and overwrites any
            // address already on the account.
            shipment.Account.Address = ShipEngineEntityMapping.Address.FromDataRow(shippingDataSet.Sender[0]);
            shipment.Account.IsIpdEnabled = true;

            // Passport shipping is on only when TRANS_ID is present and not blank; a
            // whitespace-only value counts as absent.
            shipment.IsPassportShipping = !shippingDataSet.IPDMaster[0].IsTRANS_IDNull() && !string.IsNullOrWhiteSpace(shippingDataSet.IPDMaster[0].TRANS_ID);

            // A new list replaces the old one, so repeated calls never pile up descriptions.
            // DESCRIP1 to DESCRIP4 are appended in order, and null or empty fields are skipped
            // without leaving gaps.
            shipment.MAWBCommodityDescriptions = new List<string>();
            if (!shippingDataSet.IPDMaster[0].IsDESCRIP1Null() && !string.IsNullOrEmpty(shippingDataSet.IPDMaster[0].DESCRIP1))
                shipment.MAWBCommodityDescriptions.Add(shippingDataSet.IPDMaster[0].DESCRIP1);

            if (!shippingDataSet.IPDMaster[0].IsDESCRIP2Null() && !string.IsNullOrEmpty(shippingDataSet.IPDMaster[0].DESCRIP2))
                shipment.MAWBCommodityDescriptions.Add(shippingDataSet.IPDMaster[0].DESCRIP2);

            if (!shippingDataSet.IPDMaster[0].IsDESCRIP3Null() && !string.IsNullOrEmpty(shippingDataSet.IPDMaster[0].DESCRIP3))
                shipment.MAWBCommodityDescriptions.Add(shippingDataSet.IPDMaster[0].DESCRIP3);

            if (!shippingDataSet.IPDMaster[0].IsDESCRIP4Null() && !string.IsNullOrEmpty(shippingDataSet.IPDMaster[0].DESCRIP4))
                shipment.MAWBCommodityDescriptions.Add(shippingDataSet.IPDMaster[0].DESCRIP4);

            double totalInvoiceValue = 0;

            decimal totalWeight = shippingDataSet.IPDMaster[0].IsCUST_VALNull() ? 0 : shippingDataSet.IPDMaster[0].CUST_VAL;
            decimal totalNetWeight = shippingDataSet.IPDMaster[0].IsTOT_WEIGHTNull() ? 0 : shippingDataSet.IPDMaster[0].TOT_WEIGHT;

            // The invoice branch runs only when CCI_FLAG is set, an Invoice object exists and at
            // least one CommercialInvoice row is loaded. If any of these is missing, control falls
            // to the else branch, which copies CUST_VAL directly.
            if (shippingDataSet.IPDMaster[0].CCI_FLAG && shipment.Invoice != null && shippingDataSet.CommercialInvoice.Count > 0)
            {
                int totalPackages = 0;
                // Both running totals are reset to zero here, so the starting values read above
                // are not passed to the recalculation.
                totalNetWeight = 0;
                decimal totalDimWeight = totalNetWeight;
                totalWeight = 0;

                // The recalculated customs value, carriage, pack count and weight are written back
                // into the master row. This must happen before the lines below, which read
                // CUST_VAL and TOT_WEIGHT from that row. TOT_PACKS is stored as a string.
                var response = RecalculateCustomsCarriagePackWeight(shippingDataSet, totalPackages, totalWeight, totalDimWeight, totalNetWeight);
                shippingDataSet.IPDMaster[0].CUST_VAL = response.TotalCustoms;
                shippingDataSet.IPDMaster[0].CARRIAGE = response.TotalCarriage;
                shippingDataSet.IPDMaster[0].TOT_PACKS = response.TotalPacks.ToString();
                shippingDataSet.IPDMaster[0].TOT_WEIGHT = response.TotalWeight;

                if (!shippingDataSet.CommercialInvoice[0].IsCHAR_FLAGNull())
                {
                    // The same terms-of-sale code is set on both the shipment and its invoice.
                    shipment.TermsOfSale = shippingDataSet.CommercialInvoice[0].CHAR_FLAG;
                    shipment.Invoice.TermsOfSale = shippingDataSet.CommercialInvoice[0].CHAR_FLAG;

                    // Only when the flag equals "9" is the free-text CHAR_DESC copied as the terms
                    // value; otherwise TermsOfSaleValue is left as it was.
                    if (shippingDataSet.CommercialInvoice[0].CHAR_FLAG == "9" && !shippingDataSet.CommercialInvoice[0].IsCHAR_DESCNull())
                        shipment.Invoice.TermsOfSaleValue = shippingDataSet.CommercialInvoice[0].CHAR_DESC;

                }

                if (!shippingDataSet.CommercialInvoice[0].IsINV_REFNull())
                {
                    shipment.Invoice.InvoiceNumber = shippingDataSet.CommercialInvoice[0].INV_REF;
                }

                if (!shippingDataSet.CommercialInvoice[0].IsFREIGHT_CHARNull())
                {
                    shipment.Invoice.Freight = (double)shippingDataSet.CommercialInvoice[0].FREIGHT_CHAR;
                }
                if (!shippingDataSet.CommercialInvoice[0].IsINS_COSTNull())
                {
                    shipment.Invoice.Insurance = (double)shippingDataSet.CommercialInvoice[0].INS_COST;
                }
                if (!shippingDataSet.CommercialInvoice[0].IsTAX_AMTNull())
                {
                    // TAX_AMT replaces MiscCharges, and OTHER_COST is then added on top of it. If
                    // TAX_AMT is null, OTHER_COST is added to whatever MiscCharges already held.
                    shipment.Invoice.MiscCharges = (double)shippingDataSet.CommercialInvoice[0].TAX_AMT;
                }
                if (!shippingDataSet.CommercialInvoice[0].IsOTHER_COSTNull())
                {
                    shipment.Invoice.MiscCharges += (double)shippingDataSet.CommercialInvoice[0].OTHER_COST;
                }
                // The label is set only when there is a positive charge. For example, a tax of 5
                // and another cost of 2 give MiscCharges 7 with the label "Taxes".
                shipment.Invoice.MiscChargesDesc = shipment.Invoice.MiscCharges > 0 ? "Taxes" : string.Empty;

                double totalFinalInvoice = shipment.Invoice.Freight + shipment.Invoice.Insurance + shipment.Invoice.MiscCharges;
                // This starts as the recalculated customs value, and is overwritten below only
                // when there are extra invoice charges.
                shipment.Invoice.TotalValue = (double)shippingDataSet.IPDMaster[0].CUST_VAL;

                double totalPackValueCustoms = 0;
                double totalPackWeight = 0;

                // Sums customs value and weight over every package-commodity row stored for this
                // master, counting null values as zero. The rows are read from the database, not
                // from the dataset passed in.
                foreach (var packageCommodity in PackageCommodityTableAdapter.ListByIpdMawbId(shippingDataSet.IPDMaster[0].MAWB_ID))
                {
                    totalPackValueCustoms += packageCommodity.IsTOT_VALNull() ? 0 : (double)packageCommodity.TOT_VAL;
                    totalPackWeight += packageCommodity.IsTOT_WEIGHTNull() ? 0 : (double)packageCommodity.TOT_WEIGHT;
                }

                // With no freight, insurance or misc charges, the invoice total stays at CUST_VAL
                // and TotalCustomsValue is left unchanged.
                if (totalFinalInvoice > 0)
                {

                    // Adding 0.004 before rounding to two decimals pushes any third-decimal
                    // remainder upward. For example, 12.3412 becomes 12.3452 and rounds to 12.35,
                    // while 12.3400 becomes 12.344 and rounds to 12.34.
                    totalInvoiceValue = Math.Round(totalPackValueCustoms + totalFinalInvoice + 0.004, 2, MidpointRounding.AwayFromZero);

                    // The shipment's customs total can only rise here. A computed value below the
                    // current TotalCustomsValue leaves that value unchanged.
                    if (totalInvoiceValue > shipment.TotalCustomsValue)
                    {
                        shipment.TotalCustomsValue = totalInvoiceValue;
                    }

                    shipment.Invoice.TotalValue = totalInvoiceValue;
                }

                // Compares against the weight just written from the recalculation. Only a larger
                // package-commodity sum replaces it, rounded to two decimals.
                if (totalPackWeight > (double)shippingDataSet.IPDMaster[0].TOT_WEIGHT)
                {
                    totalPackWeight = Math.Round(totalPackWeight, 2, MidpointRounding.AwayFromZero);
                    // The chained assignment sets the shipment net weight and the master row's
                    // TOT_WEIGHT to the same rounded value. The first package's ActualWeight, set
                    // earlier, is not updated.
                    shippingDataSet.IPDMaster[0].TOT_WEIGHT = (decimal)(shipment.ShipmentNetWeight = totalPackWeight);
                }
            }
            else if (!shippingDataSet.IPDMaster[0].IsCUST_VALNull())
            {
                shipment.TotalCustomsValue = (double)shippingDataSet.IPDMaster[0].CUST_VAL;
            }
        }

        /// <summary>
        /// Finds shipments by waybill number, deletes the packages of the first match, then deletes
        /// by the waybill number itself. Returns the count reported by DeleteOVL, or 0 when no
        /// shipment matches.
        /// </summary>
        public int DeleteOVLShipmentByMawbNumber(string ipdMawbNumber)
        {
            int documentDelete = 0;

            return FacadeTryCatch(() =>
            {
                using (ShippingDataSet.ShipmentDataTable shipmentDataTable = ShipmentTableAdapter.GetShipmentByIPD_MAWB_NBR(ipdMawbNumber))
                {
                    if (shipmentDataTable.Rows.Count > 0)
                    {
                        // Packages are removed by the first row's SHIPMEN_ID only, before the
                        // shipment delete runs.
                        PackageTableAdapter.DeleteByShipmentId(shipmentDataTable[0].SHIPMEN_ID);

                        return ShipmentTableAdapter.DeleteOVL(ipdMawbNumber);
                    }
                }
                return documentDelete;
            });
        }

        /// <summary>
        /// Loads the master with its invoice, sender, importer and alternate return address. Throws
        /// PriraVikUnknownKeyException for an empty Guid or an unknown MAWB ID.
        /// </summary>
        public ShippingDataSet IPDMasterDetail(Guid MAWB_Id)
        {
            return FacadeTryCatch(() =>
            {
                ShippingDataSet shippingDataSet = new ShippingDataSet();

                // An empty Guid skips all loading and goes straight to the exception at the end.
                if (!MAWB_Id.Equals(Guid.Empty))
                {
                    // The count is checked first, so an unknown ID raises the exception instead of
                    // returning an empty dataset.
                    if (IPDMasterTableAdapter.CountByMAWBID(MAWB_Id) > 0)
                    {
                        using (ShippingDataSet.IPDMasterDataTable ipdMasterDataTable = EntityDetailByGuid<ShippingDataSet.IPDMasterDataTable, IPDMasterTableAdapter, ShippingDataSet.IPDMasterRow>(MAWB_Id, IPDMasterTableAdapter))
                        {
                            // BeginLoadData turns off notifications, index upkeep and constraint
                            // checks during the merge. EndLoadData turns them back on and
                            // validates the loaded rows.
                            shippingDataSet.IPDMaster.BeginLoadData();
                            shippingDataSet.IPDMaster.Merge(ipdMasterDataTable);
                            shippingDataSet.IPDMaster.EndLoadData();
                        }
                        // Invoices are looked up with the master ID passed as the shipment ID.
                        // IPDMasterCopy keeps the same link by setting the copied invoice's
                        // SHIPMEN_ID to the new MAWB_ID.
                        using (ShippingDataSet.CommercialInvoiceDataTable commercialInvoiceDataTable = CommercialInvoiceTableAdapter.ListByShipmentId(MAWB_Id))
                        {
                            shippingDataSet.CommercialInvoice.BeginLoadData();
                            shippingDataSet.CommercialInvoice.Merge(commercialInvoiceDataTable);
                            shippingDataSet.CommercialInvoice.EndLoadData();
                        }
                        if (shippingDataSet.IPDMaster.Count > 0)
                        {
                            ShippingDataSet.IPDMasterRow ipdRow = shippingDataSet.IPDMaster[0];

                            // Sender, importer and alternate return rows are each loaded only when
                            // the master holds the matching foreign key.
                            if (!ipdRow.IsSENDER_IDNull())
                            {
                                using (ShippingDataSet.SenderDataTable senderDataTable = senderFacade.SenderDetail(ipdRow.SENDER_ID))
                                {
                                    shippingDataSet.Sender.BeginLoadData();
                                    shippingDataSet.Sender.Merge(senderDataTable);
                                    shippingDataSet.Sender.EndLoadData();
                                }
                            }
                            if (!ipdRow.IsIOR_IDNull())
                            {
                                using (ShippingDataSet.IPDRecipientDataTable ipdRecipientDataTable = ipdRecipientFacade.RecipientDetail(ipdRow.IOR_ID))
                                {
                                    shippingDataSet.IPDRecipient.BeginLoadData();
                                    shippingDataSet.IPDRecipient.Merge(ipdRecipientDataTable);
                                    shippingDataSet.IPDRecipient.EndLoadData();
                                }
                            }

                            //Loads the alt return sender detail
                            if (!ipdRow.IsALT_RETURN_IDNull())
                            {
                                using (ShippingDataSet.RecipientDataTable recipientDataTable = recipientFacade.RecipientDetail(ipdRow.ALT_RETURN_ID))
                                {
                                    // The alternate return address is kept as a single row
                                    // reference on the dataset rather than merged into a table.
                                    // Indexing [0] throws if the lookup returns no rows.
                                    shippingDataSet.AltReturnSenderRow = recipientDataTable[0];
                                }
                            }
                        }
                        return shippingDataSet;
                    }
                }
                // Reached for an empty Guid or when no master with this ID exists.
                throw new PriraVikUnknownKeyException(shippingDataSet.IPDMaster.TableName, MAWB_Id.ToString());
            });
        }

        /// <summary>
        /// Returns a new dataset that copies the master identified by mawbId under a new key and
        /// waybill number. Nothing is saved here. An unknown ID throws from IPDMasterDetail.
        /// </summary>
        private ShippingDataSet IPDMasterCopy(Guid mawbId)
        {
            return FacadeTryCatch(() =>
            {
                using (ShippingDataSet shippingDataSet = IPDMasterDetail(mawbId))
                {
                    ShippingDataSet newShippingDataSet = new ShippingDataSet();

                    if (shippingDataSet.Tables.Contains("IPDMaster"))
                    {
                        // ItemArray copies every column value into a new row, so all master fields
                        // carry over first. Selected keys and status fields are then overwritten.
                        newShippingDataSet.IPDMaster.Rows.Add(shippingDataSet.IPDMaster.Rows[0].ItemArray);
                        // A new MAWB_ID gives the copy its own key. The invoice and sender links
                        // below rely on this value.
                        newShippingDataSet.IPDMaster[0].MAWB_ID = System.Guid.NewGuid();

                        // A sender counts as usable only when a row exists and both ACCT and METER
                        // are non-null and non-empty. This flag also decides whether the sender is
                        // relinked below.
                        bool senderUseSenderId = (shippingDataSet.Sender.Count > 0
                                                    && !shippingDataSet.Sender[0].IsACCTNull()
                                                    && !shippingDataSet.Sender[0].IsMETERNull()
                                                    && !string.IsNullOrEmpty(shippingDataSet.Sender[0].ACCT)
                                                    && !string.IsNullOrEmpty(shippingDataSet.Sender[0].METER));

                        // Uses a sender ID.
                        if (senderUseSenderId && SystemParametersFacade.ShippingParams_GetAll().UseETNForOpenShipments)
                        {

                            // Requests the next tracking number for the sender's account and
                            // meter. When the ship engine has none, that exception is logged
                            // through ProcessException and a temporary number is used instead;
                            // other exceptions propagate.
                            try
                            {
                                newShippingDataSet.IPDMaster[0].MAWB_NBR = applicationShipEngineFacade.GetNextTrackingNumber(shippingDataSet.Sender[0].ACCT, shippingDataSet.Sender[0].METER);
                            }
                            catch (PriraVikNoAWBNumberException ex)
                            {
                                //This isn't an error
                                ProcessException(ex);
                                newShippingDataSet.IPDMaster[0].MAWB_NBR = Utils.GenerateTemporaryNumber();
                            }
                        }
                        else // Default to temporary number.                  
                        {
                            // A temporary number is used when the sender lacks an account or
                            // meter, or when UseETNForOpenShipments is off.
                            newShippingDataSet.IPDMaster[0].MAWB_NBR = Utils.GenerateTemporaryNumber();
                        }


                        // Status, history flag and TC_LANG are reset rather than carried over from
                        // the source master.
                        newShippingDataSet.IPDMaster[0].SHIP_STAT = "O";
                        newShippingDataSet.IPDMaster[0].HISTORY_FLAG = false;
                        newShippingDataSet.IPDMaster[0].SetTC_LANGNull();

                        // A ship date in the past moves to today, while today's date or a future
                        // date is kept. For example, a source dated last week becomes today in the
                        // copy.
                        if (newShippingDataSet.IPDMaster[0].SHIP_DATE < DateTime.Today)
                        {
                            newShippingDataSet.IPDMaster[0].SHIP_DATE = DateTime.Today.Date;
                        }
                        if (shippingDataSet.CommercialInvoice.Count > 0)
                        {
                            // The first invoice row is copied with a new CI_ID. Its master number
                            // and SHIPMEN_ID are pointed at the copy, so this must run after the
                            // new MAWB_ID and MAWB_NBR are set.
                            newShippingDataSet.CommercialInvoice.Rows.Add(shippingDataSet.CommercialInvoice.Rows[0].ItemArray);
                            newShippingDataSet.CommercialInvoice[0].CI_ID = System.Guid.NewGuid();
                            newShippingDataSet.CommercialInvoice[0].MASTER_NBR = newShippingDataSet.IPDMaster[0].MAWB_NBR;
                            newShippingDataSet.CommercialInvoice[0].SHIPMEN_ID = newShippingDataSet.IPDMaster[0].MAWB_ID;
                        }


                        // Without a usable sender, SENDER_ID keeps the value copied from the
                        // source master through ItemArray.
                        if (senderUseSenderId)
                        {
                            //If the sender is permanent, we're going to used the existing record but if it's temp, we need to copy.
                            if (shippingDataSet.Sender[0].VALID_UNTIL == Constants.SybaseMaxDate)
                            {
                                // A sender whose VALID_UNTIL equals SybaseMaxDate is reused as is,
                                // with the same SENDER_ID, by merging a copy of its row.
                                using (ShippingDataSet.SenderDataTable sender = shippingDataSet.Sender.Copy() as ShippingDataSet.SenderDataTable)
                                {
                                    newShippingDataSet.Sender.BeginLoadData();
                                    newShippingDataSet.Sender.Merge(sender);
                                    newShippingDataSet.Sender.EndLoadData();
                                }
                            }
                            else
                            {
                                //First look for a sender with the same company ID.
                                using (ShippingDataSet.SenderDataTable matchAccounts = senderFacade.SenderListByLikeCompanyID(shippingDataSet.Sender[0].COMP_ID))
                                {
                                    //If no permanent sender with teh same company ID exists - copy what was found.
                                    if (matchAccounts.Rows.Count == 0)
                                    {
                                        // With no match on company ID, SenderCopy supplies a
                                        // duplicate sender. It is then given a temporary company
                                        // ID and the maximum valid-until date.
                                        using (ShippingDataSet.SenderDataTable sender = senderFacade.SenderCopy(shippingDataSet.Sender[0].SENDER_ID))
                                        {
                                            newShippingDataSet.Sender.BeginLoadData();
                                            newShippingDataSet.Sender.Merge(sender);
                                            newShippingDataSet.Sender.EndLoadData();
                                        }
                                        newShippingDataSet.Sender[0].COMP_ID = Utils.GenerateTemporaryNumber();
                                        newShippingDataSet.Sender[0].VALID_UNTIL = Constants.SybaseMaxDate;
                                    }
                                    else //Don't copy and just use what was found.
                                    {
                                        newShippingDataSet.Sender.Rows.Add(matchAccounts.Rows[0].ItemArray);
                                        // AcceptChanges marks the added match as Unchanged, so the
                                        // existing sender is not treated as a new row to insert.
                                        newShippingDataSet.Sender.AcceptChanges();
                                    }
                                }
                            }
                            // The master is relinked to whichever sender row ended up first in the
                            // new table.
                            newShippingDataSet.IPDMaster[0].SENDER_ID = newShippingDataSet.Sender[0].SENDER_ID;
                        }

                        // Follows the same three-way rule as the sender: reuse a row with the
                        // maximum valid-until date, otherwise take the first match on company ID,
                        // otherwise copy with a temporary company ID.
                        if (shippingDataSet.IPDRecipient.Count > 0)
                        {
                            //Sometimes recipients have temp comp IDs.

                            if (shippingDataSet.IPDRecipient[0].VALID_UNTIL == Constants.SybaseMaxDate)
                            {
                                using (ShippingDataSet.IPDRecipientDataTable ipdRecipient = shippingDataSet.IPDRecipient.Copy() as ShippingDataSet.IPDRecipientDataTable)
                                {
                                    newShippingDataSet.IPDRecipient.BeginLoadData();
                                    newShippingDataSet.IPDRecipient.Merge(ipdRecipient);
                                    newShippingDataSet.IPDRecipient.EndLoadData();
                                }

                            }
                            else
                            {
                                //First look for a recipient with the same company ID.
                                using (ShippingDataSet.IPDRecipientDataTable matchAccounts = ipdRecipientFacade.RecipientListByLikeCompanyID(shippingDataSet.IPDRecipient[0].COMP_ID))
                                {
                                    //If no permanent recipient with teh same company ID exists - copy what was found.
                                    if (matchAccounts.Rows.Count == 0)
                                    {
                                        using (ShippingDataSet.IPDRecipientDataTable recipient = ipdRecipientFacade.RecipientCopy(shippingDataSet.IPDRecipient[0].RECIPIENT_ID))
                                        {
                                            newShippingDataSet.IPDRecipient.BeginLoadData();
                                            newShippingDataSet.IPDRecipient.Merge(recipient);
                                            newShippingDataSet.IPDRecipient.EndLoadData();
                                        }
                                        newShippingDataSet.IPDRecipient[0].COMP_ID = Utils.GenerateTemporaryNumber();
                                        newShippingDataSet.IPDRecipient[0].VALID_UNTIL = Constants.SybaseMaxDate;
                                    }
                                    else //Don't copy and just use what was found.
                                    {
                                        // The first matching importer is added and accepted as
                                        // Unchanged, just as with the sender match.
                                        newShippingDataSet.IPDRecipient.Rows.Add(matchAccounts.Rows[0].ItemArray);
                                        newShippingDataSet.IPDRecipient.AcceptChanges();
                                    }
                                }
                            }
                            // IOR_ID is pointed at the chosen importer row. When the source has no
                            // importer, the copied IOR_ID is kept.
                            newShippingDataSet.IPDMaster[0].IOR_ID = newShippingDataSet.IPDRecipient[0].RECIPIENT_ID;
                        }

                        if (shippingDataSet.AltReturnSenderRow != null)
                        {
                            //These can be temporary.  We're not going to check to see if the companyID exists.
                            if (shippingDataSet.AltReturnSenderRow.VALID_UNTIL != Constants.SybaseMaxDate)
                            {
                                // The source row is changed in place, and that same row object
                                // becomes the copy's alternate return address.
                                shippingDataSet.AltReturnSenderRow.VALID_UNTIL = Constants.SybaseMaxDate;
                            }

                            //No copying required.  Just pass the reference
                            newShippingDataSet.AltReturnSenderRow = shippingDataSet.AltReturnSenderRow;
                        }

                        if (newShippingDataSet.Tables.Contains("Shipment") && newShippingDataSet.Shipment.Count >= 1)
                        {
                            //Reset origin for copy.  This way we don't copy rate info, but just destination.
                            newShippingDataSet.Shipment[0].SetORIGIN_IDNull();
                        }
                    }

                    // When the IPDMaster table is absent, an empty dataset is returned.
                    return newShippingDataSet;
                }
            });
        }

        /// <summary>
        /// Loads a consignee shipment with its master, importer, invoice, sender, recipient,
        /// packages, commodities, alerts and optional return address. Throws
        /// PriraVikUnknownKeyException when the shipment is not found.
        /// </summary>
        public ShippingDataSet CRNDetail(Guid shipmentId)
        {
            return FacadeTryCatch(() =>
            {
                ShippingDataSet crnDataSet = new ShippingDataSet();
                // This first lookup only decides whether the shipment exists. The rows merged into
                // the dataset come from the second Detail call below.
                using (var shipmentTable = ShipmentTableAdapter.Detail(shipmentId))
                {
                    if (shipmentTable.Count > 0)
                    {
                        using (var shipmentDataTable = ShipmentTableAdapter.Detail(shipmentId))
                        {
                            crnDataSet.Shipment.BeginLoadData();
                            crnDataSet.Shipment.Merge(shipmentDataTable);
                            crnDataSet.Shipment.EndLoadData();
                        }

                        if (crnDataSet.Shipment.Count > 0)
                        {
                            ShippingDataSet.ShipmentRow shipmentRow = crnDataSet.Shipment[0];

                            // The master, importer and invoice are loaded only when the shipment
                            // links to a master through IPD_MAWB_ID.
                            if (!shipmentRow.IsIPD_MAWB_IDNull())
                            {
                                //Loads the IPD
                                using (ShippingDataSet.IPDMasterDataTable ipdMasterDataTable = EntityDetailByGuid<ShippingDataSet.IPDMasterDataTable, IPDMasterTableAdapter, ShippingDataSet.IPDMasterRow>(shipmentRow.IPD_MAWB_ID, IPDMasterTableAdapter))
                                {
                                    crnDataSet.IPDMaster.BeginLoadData();
                                    crnDataSet.IPDMaster.Merge(ipdMasterDataTable);
                                    crnDataSet.IPDMaster.EndLoadData();
                                }

                                //Load IPD IOR
                                if (!crnDataSet.IPDMaster[0].IsIOR_IDNull())
                                {
                                    using (ShippingDataSet.IPDRecipientDataTable ipdRecipientDataTable = ipdRecipientFacade.RecipientDetail(crnDataSet.IPDMaster[0].IOR_ID))
                                    {
                                        crnDataSet.IPDRecipient.BeginLoadData();
                                        crnDataSet.IPDRecipient.Merge(ipdRecipientDataTable);
                                        crnDataSet.IPDRecipient.EndLoadData();
                                    }
                                }

                                // Invoices are keyed by the master ID, not by this shipment's ID,
                                // matching IPDMasterDetail.
                                using(ShippingDataSet.CommercialInvoiceDataTable commercialInvoiceTable = CommercialInvoiceTableAdapter.ListByShipmentId(shipmentRow.IPD_MAWB_ID))
                                {
                                    crnDataSet.CommercialInvoice.BeginLoadData();
                                    crnDataSet.CommercialInvoice.Merge(commercialInvoiceTable);
                                    crnDataSet.CommercialInvoice.EndLoadData();
                                }
                            }

                            //Loads the sender info
                            if (!shipmentRow.IsSENDER_IDNull())
                            {
                                using (ShippingDataSet.SenderDataTable senderDataTable = senderFacade.SenderDetail(shipmentRow.SENDER_ID))
                                {
                                    crnDataSet.Sender.BeginLoadData();
                                    crnDataSet.Sender.Merge(senderDataTable);
                                    crnDataSet.Sender.EndLoadData();
                                }
                            }

                            //Loads the recipient info
                            if (!shipmentRow.IsRECIPIENT_IDNull())
                            {
                                using (ShippingDataSet.RecipientDataTable recipientDataTable = recipientFacade.RecipientDetail(shipmentRow.RECIPIENT_ID))
                                {
                                    // The recipient is stored as a single row reference; an empty
                                    // result throws on [0].
                                    crnDataSet.CRNRecipientRow = recipientDataTable[0];
                                }
                            }

                            //Load package data
                            using (ShippingDataSet.PackageDataTable packageDataTable = PackageTableAdapter.ListByShipmentId(shipmentId))
                            {
                                crnDataSet.Package.BeginLoadData();
                                crnDataSet.Package.Merge(packageDataTable);
                                crnDataSet.Package.EndLoadData();
                            }

                            //Load package commodity data
                            using (ShippingDataSet.PackageCommodityDataTable packageCommodityDataTable = PackageCommodityTableAdapter.ListByShipmentId(shipmentId))
                            {
                                crnDataSet.PackageCommodity.BeginLoadData();
                                crnDataSet.PackageCommodity.Merge(packageCommodityDataTable);
                                crnDataSet.PackageCommodity.EndLoadData();
                            }

                            using (ShippingDataSet.ShipAlertDataTable shipAlertDataTable = ShipAlertTableAdapter.DetailByShipmentId(shipmentId))
                            {
                                crnDataSet.ShipAlert.BeginLoadData();
                                crnDataSet.ShipAlert.Merge(shipAlertDataTable);
                                crnDataSet.ShipAlert.EndLoadData();
                            }

                            //Loads the alt return sender detail
                            if (SystemParametersFacade.IPDParams_GetAll().AllowReturnAddressAtCRN && !shipmentRow.IsALT_RETURN_IDNull())
                            {
                                // The alternate return address is loaded only when the
                                // AllowReturnAddressAtCRN parameter is on and the shipment holds
                                // ALT_RETURN_ID.
                                using (ShippingDataSet.RecipientDataTable recipientDataTable = recipientFacade.RecipientDetail(shipmentRow.ALT_RETURN_ID))
                                {
                                    crnDataSet.AltCRNReturnSenderRow = recipientDataTable[0];
                                }
                            }
                        }
                    }
                    else
                    {
                        // Thrown when the existence lookup returns no rows.
                        throw new PriraVikUnknownKeyException(shipmentTable.TableName, shipmentId.ToString());
                    }
                }
                return crnDataSet;
            });

        }
    }
}
