/*
 * Saves the data of a master waybill and the shipments under it. Each save runs inside a
 * transaction holder and commits only at its end. CRNModify adds one shipment's changes in
 * carriage, customs value and rounded weight to the stored master, then saves the shipment through
 * CRNSave; for shipments that were in status P or V it resends them to the ship engine and saves
 * the returned routing data with a second CRNSave. The two IPDMasterSave overloads write the
 * sender, the recipients, the number-usage registrations, the master row and the commercial
 * invoice, and the second also writes ship sessions. CRNSave writes the recipient, shipment,
 * packages, alerts and commodities, then recomputes the master totals from the database.
 * ShipmentExistsAsOpen looks up a master by number or by open ship index and reports a result
 * code.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IPD
{
    using System;
    using System.Data;
    using System.ServiceModel;
    using PriraVik.Solbeno.ShipEngine.Entities;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Commodity;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address.IPD;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
    using ShippingDataSetTableAdapters = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
    using ApplicationDataSetTableAdapters = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ApplicationDataSetTableAdapters;
    using TransactionDataSetTableAdapters = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSetTableAdapters;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
    using Shared = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
    using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IPD;
    using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP;
    using System.Data.OleDb;
    using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;

    public partial class IPDShippingFacade : BusinessComponent, IIPDShippingU, IIPDShippingC
    {
        /// <summary>
        /// Applies one shipment's edits to its master and saves it. It returns the ship engine
        /// response when the shipment had been in status P or V, and an empty response otherwise.
        /// The master is read by the shipment's IPD_MAWB_ID and the stored shipment by SHIPMEN_ID,
        /// so every delta is measured against what the database held before this call.
        /// </summary>
        public ShipmentLabelResponse CRNModify(ShippingDataSet shippingDataSet, string cultureName)
        {
            return FacadeTryCatch(() =>
            {
                using (DBTransactionHolder tr = this.StartTransaction())
                {
                    // Retrieving the old weight and amount to be priceed
                    var shippingDataSetOld = EntityDetailByGuid<ShippingDataSet.IPDMasterDataTable, ShippingDataSetTableAdapters.IPDMasterTableAdapter, ShippingDataSet.IPDMasterRow>(shippingDataSet.Shipment[0].IPD_MAWB_ID, this.IPDMasterTableAdapter);
                    // The old master and the stored shipment are disposed when this block ends;
                    // both are indexed at [0], so each lookup is expected to return at least one
                    // row.
                    using (var m1 = shippingDataSetOld)
                    using (var shipmentDataSet = EntityDetailByGuid<ShippingDataSet.ShipmentDataTable, ShippingDataSetTableAdapters.ShipmentTableAdapter, ShippingDataSet.ShipmentRow>(shippingDataSet.Shipment[0].SHIPMEN_ID, this.ShipmentTableAdapter))
                    {
                        var shipmentOld = shipmentDataSet[0];
                        if (shipmentOld.CARRIAGE != shippingDataSet.Shipment[0].CARRIAGE)
                        {
                            // Only the difference is added to the master: with master CARRIAGE
                            // 100, stored shipment 30 and incoming 45, the master becomes 115.
                            shippingDataSetOld[0].CARRIAGE += shippingDataSet.Shipment[0].CARRIAGE - shipmentOld.CARRIAGE;
                        }

                        if (shipmentOld.CUST_VAL != shippingDataSet.Shipment[0].CUST_VAL)
                        {
                            // Customs value follows the same delta rule, so the master keeps the
                            // sum of its shipments as long as every change passes through here.
                            shippingDataSetOld[0].CUST_VAL += shippingDataSet.Shipment[0].CUST_VAL - shipmentOld.CUST_VAL;
                        }

                        //Rounding of Weight
                        if (shipmentOld.TOT_WEIGHT != shippingDataSet.Shipment[0].TOT_WEIGHT)
                        {
                            // Both weights are rounded the same way before subtracting: add 0.04,
                            // then round to one decimal with midpoints away from zero. Any value
                            // 0.01 or more above a tenth moves up to the next tenth. Old 2.30
                            // gives 2.34, which rounds to 2.3; new 2.31 gives 2.35, which rounds
                            // to 2.4; so the master weight rises by 0.1.
                            shippingDataSetOld[0].TOT_WEIGHT += Math.Round(shippingDataSet.Shipment[0].TOT_WEIGHT + (decimal)0.04, 1, MidpointRounding.AwayFromZero) -
                                Math.Round(shipmentOld.TOT_WEIGHT + (decimal)0.04, 1, MidpointRounding.AwayFromZero);
                        }

                        // Saving in the database
                        IPDMasterTableAdapter.UpdateIPDMaster(shippingDataSetOld);

                        // A missing IPD recipient is filled from the record stored against the old
                        // master's IOR_ID. The row is copied only when exactly one row comes back.
                        if (shippingDataSet.IPDRecipient.Count == 0)
                        {
                            using (var ipdRecipientOldDataSet = this.ipdRecipientFacade.RecipientDetail(shippingDataSetOld[0].IOR_ID))
                            {
                                if (ipdRecipientOldDataSet.Count == 1)
                                {
                                    // ImportRow copies the row's values and row state into this
                                    // dataset's table, so the copy outlives the disposed lookup
                                    // dataset.
                                    shippingDataSet.IPDRecipient.ImportRow(ipdRecipientOldDataSet[0]);
                                }
                            }
                        }

                        // If AD_FLAG and PCV_AD_PAY == "S", the PCV_AD_ACCT should be the same as the Sender
                        // Sender should not be null, so no need to test here
                        if (shippingDataSet.Shipment[0].AD_FLAG && !shippingDataSet.Shipment[0].IsPCV_AD_PAYNull() && shippingDataSet.Shipment[0].PCV_AD_PAY.Equals("S"))
                        {
                            shippingDataSet.Shipment[0].PCV_AD_ACCT = shippingDataSet.Sender[0].ACCT;
                        }

                        // The caller's status is kept here because the first save always writes
                        // "O"; the kept value decides below whether the ship engine is called.
                        var shipState = shippingDataSet.Shipment[0].SHIP_STAT;
                        shippingDataSet.Shipment[0].SHIP_STAT = "O";

                        // CRNSave opens its own transaction holder while this one is still open,
                        // and it recomputes the master totals from the stored shipments. Its
                        // returned dataset, which can be null, is only disposed.
                        using (var m2 = this.CRNSave(shippingDataSet))
                        {
                        }

                        // Only shipments that were in status P or V are sent to the ship engine
                        // again. Any other status commits and returns an empty response at the
                        // end.
                        if (shipState == "P" || shipState == "V")
                        {
                            // The shipment entity is built from the account system parameters, the
                            // whole dataset as just saved, and the caller's culture name.
                            PriraVik.Solbeno.ShipEngine.Entities.Shipment tmpShipmentEntity = PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping.Shipment.FromIPDCRNDataSet(this.SystemParametersFacade.GetAccountSystemParameters(), shippingDataSet, cultureName);
                            ShipmentLabelResponse objResponse = this.applicationShipEngineFacade.ModifyCRN(tmpShipmentEntity);
                            // On an error response none of the fields below are set. The
                            // transaction is still committed and the error response is returned,
                            // which leaves the shipment stored with status "O".
                            if (!objResponse.HasError)
                            {
                                Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.DEBUG, "ProcessShipment() Method for IPD - Successful", Logger.LogFolder.Tools);

                                // Routing and form data come from the first label and first
                                // package of the response, so a response with no labels fails
                                // here. Form data is taken only when a package is returned.
                                shippingDataSet.Shipment[0].URSA_PREF = objResponse.ShipmentLabelList[0].Shipment.Route.URSAPrefix;
                                shippingDataSet.Shipment[0].URSA_SUFF = objResponse.ShipmentLabelList[0].Shipment.Route.RoutingLocId;
                                if (objResponse.ShipmentLabelList[0].Shipment.ListPackage.Count > 0)
                                {
                                    shippingDataSet.Shipment[0].FORM_ID = objResponse.ShipmentLabelList[0].Shipment.ListPackage[0].TrackingNumber.FormID;
                                }

                                // ORIGIN_ID takes the location the ship engine routed from. When
                                // the response leaves that empty, it falls back to the sender's
                                // LOC_ID.
                                if (!string.IsNullOrEmpty(objResponse.ShipmentLabelList[0].Shipment.Route.SenderLocID))
                                {
                                    shippingDataSet.Shipment[0].ORIGIN_ID = objResponse.ShipmentLabelList[0].Shipment.Route.SenderLocID;
                                }
                                else
                                {
                                    shippingDataSet.Shipment[0].ORIGIN_ID = shippingDataSet.Sender[0].LOC_ID;
                                }

                                // After a successful modify the status becomes "V", whether it was
                                // P or V before.
                                shippingDataSet.Shipment[0].SHIP_STAT = "V";

                                // The route's ASTRA label elements are joined into one stored
                                // value by ConcatenateAstraElements.
                                shippingDataSet.Shipment[0].ASTRA_ELEMENTS = (DataAccess.CommonLogic.Utils.ConcatenateAstraElements(objResponse.ShipmentLabelList[0].Shipment.Route.astraLabelElements));
                                // The barcode is set only on the first package, and only when both
                                // the dataset and the response have at least one package.
                                if (shippingDataSet.Package.Count > 0 && objResponse.ShipmentLabelList[0].Shipment.ListPackage.Count > 0)
                                {
                                    shippingDataSet.Package[0].ASTRACODE = objResponse.ShipmentLabelList[0].Shipment.ListPackage[0].AstraBarCode;
                                }

                                // This second save stores the routing, form, origin, status and
                                // barcode fields, and it recomputes the master totals again.
                                using (var m3 = this.CRNSave(shippingDataSet))
                                {
                                }
                            }

                            tr.Commit();
                            return objResponse;
                        }

                        tr.Commit();
                        return new ShipmentLabelResponse();
                    }
                }
            });
        }

        /// <summary>
        /// Saves master-level data from a dataset that must hold at least one IPDMaster row. The
        /// sender, IPD recipient and return recipient are written only when their tables report
        /// changes, and only the first row (or AltReturnSenderRow) is sent.
        /// </summary>
        public void IPDMasterSave(ShippingDataSet shippingDataSet)
        {
            FacadeTryCatch(() =>
            {
                using (DBTransactionHolder tr = this.StartTransaction())
                {
                    using (var senderChanges = shippingDataSet.Sender.GetChanges())
                    {
                        // GetChanges returns null when the table has no added, modified or deleted
                        // rows, and that is the test used here; the returned copy itself is only
                        // disposed.
                        if (senderChanges != null)
                        {
                            this.senderFacade.InsertOrUpdate(shippingDataSet.Sender[0]);
                        }
                    }

                    using (var ipdRecipientChanges = shippingDataSet.IPDRecipient.GetChanges())
                    {
                        if (ipdRecipientChanges != null)
                        {
                            this.ipdRecipientFacade.InsertOrUpdate(shippingDataSet.IPDRecipient[0]);
                        }
                    }

                    // Insert or update the recipient for the return to Shipper
                    using (var recipientChanges = shippingDataSet.Recipient.GetChanges())
                    {
                        // The return recipient is written only when Recipient has changes and the
                        // dataset exposes an AltReturnSenderRow.
                        if (recipientChanges != null && shippingDataSet.AltReturnSenderRow != null)
                        {
                            this.recipientFacade.InsertOrUpdate(shippingDataSet.AltReturnSenderRow);
                        }
                    }

                    // The master number is recorded in the usage table, with type "D" and the
                    // MAWB_ID, only when it passes IsValidTrackingNumber and the row is new or its
                    // MAWB_NBR column changed. Reading the Original version is valid here because
                    // that test runs only for Modified rows.
                    if (Shared.Utils.IsValidTrackingNumber(shippingDataSet.IPDMaster[0].MASTER_NBR))
                    {
                        if ((shippingDataSet.IPDMaster[0].RowState == DataRowState.Added) || (shippingDataSet.IPDMaster[0].RowState == DataRowState.Modified && !shippingDataSet.IPDMaster[0][shippingDataSet.IPDMaster.MAWB_NBRColumn, DataRowVersion.Original].Equals(shippingDataSet.IPDMaster[0][shippingDataSet.IPDMaster.MAWB_NBRColumn, DataRowVersion.Current])))
                        {
                            // Register the new MasterWayBillNumber as Used
                            this.TrkUsageTableAdapter.Insert(shippingDataSet.IPDMaster[0].MASTER_NBR, "D", shippingDataSet.IPDMaster[0].MAWB_ID);
                        }
                    }

                    // A master in status "T" never keeps an open ship index. The index is set to
                    // null, so the registration block below is skipped for it.
                    if (shippingDataSet.IPDMaster[0].SHIP_STAT == "T")
                    {
                        if (shippingDataSet.IPDMaster[0].RowState == DataRowState.Added)
                        {
                            shippingDataSet.IPDMaster[0].SetOPENSHIPINDEXNull();

                            // SetAdded is allowed only on an Unchanged row, so AcceptChanges comes
                            // first. The row ends up Added again and is still inserted, with the
                            // null index folded into its current values.
                            shippingDataSet.IPDMaster[0].AcceptChanges();
                            shippingDataSet.IPDMaster[0].SetAdded();
                        }
                        else if (shippingDataSet.IPDMaster[0].RowState == DataRowState.Modified)
                        {
                            shippingDataSet.IPDMaster[0].SetOPENSHIPINDEXNull();
                        }
                    }

                    if (!shippingDataSet.IPDMaster[0].IsOPENSHIPINDEXNull())
                    {
                        // An empty index string counts as no index and is not registered.
                        if (!string.IsNullOrEmpty(shippingDataSet.IPDMaster[0].OPENSHIPINDEX))
                        {
                            // As with the master number, the index is registered with type "D"
                            // only for a new row or when the column's original and current values
                            // differ.
                            if (shippingDataSet.IPDMaster[0].RowState == DataRowState.Added || (shippingDataSet.IPDMaster[0].RowState == DataRowState.Modified &&
                                !shippingDataSet.IPDMaster[0][shippingDataSet.IPDMaster.OPENSHIPINDEXColumn, DataRowVersion.Original].Equals(shippingDataSet.IPDMaster[0][shippingDataSet.IPDMaster.OPENSHIPINDEXColumn, DataRowVersion.Current])))
                            {
                                // Register the new OpenShipIndex as Used
                                this.OpenShipIndexTableAdapter.Insert("D", shippingDataSet.IPDMaster[0].OPENSHIPINDEX, shippingDataSet.IPDMaster[0].MAWB_ID);
                            }
                        }
                    }

                    // The master row is written after the usage registrations under the same
                    // transaction holder, so an exception in either step means the commit below is
                    // never reached.
                    this.IPDMasterTableAdapter.UpdateIPDMaster(shippingDataSet.IPDMaster);

                    // The invoice is handled only when an invoice row exists and its SHIPMEN_ID is
                    // set. With CCI_FLAG false, the stored invoice for that shipment is deleted
                    // and the in-memory table is emptied; otherwise the pending invoice changes
                    // are pushed.
                    if (shippingDataSet.CommercialInvoice.Count > 0 && !shippingDataSet.CommercialInvoice[0].IsSHIPMEN_IDNull())
                    {
                        // Check if the commercial invoice is needed for this shipment
                        if (!shippingDataSet.IPDMaster[0].CCI_FLAG)
                        {
                            // Clear the comm. invoice
                            this.CommercialInvoiceTableAdapter.DeleteByShipmentId(shippingDataSet.CommercialInvoice[0].SHIPMEN_ID);
                            shippingDataSet.CommercialInvoice.Clear();
                        }
                        else
                        {
                            this.CommercialInvoiceTableAdapter.Update(shippingDataSet.CommercialInvoice);
                        }
                    }

                    tr.Commit();
                }
            });
        }

        /// <summary>
        /// Saves the master and also the session
        /// </summary>
        public void IPDMasterSave(ShippingDataSet shippingDataSet, ShipSessionDataSet shipSessionDataSet)
        {
            // Follows the same order as the single-argument overload, with three differences: each
            // sender and recipient table is first checked for rows, temporary senders get new
            // identities, and ship session rows are saved at the end before the single commit.
            FacadeTryCatch(() =>
            {
                using (DBTransactionHolder tr = this.StartTransaction())
                {
                    if (shippingDataSet.Sender.Count > 0)
                    {
                        using (var senderChanges = shippingDataSet.Sender.GetChanges())
                        {
                            if (senderChanges != null)
                            {
                                // A temporary sender becomes a new record: a new SENDER_ID, a
                                // generated temporary COMP_ID and VALID_UNTIL set to now.
                                // AcceptChanges followed by SetAdded makes the row insert rather
                                // than update.
                                if (shippingDataSet.Sender[0].TEMP_FLAG)
                                {
                                    shippingDataSet.Sender[0].SENDER_ID = Guid.NewGuid();
                                    shippingDataSet.Sender[0].COMP_ID = Utils.GenerateTemporaryNumber();
                                    shippingDataSet.Sender[0].VALID_UNTIL = DateTime.Now;
                                    shippingDataSet.Sender[0].AcceptChanges();
                                    shippingDataSet.Sender[0].SetAdded();

                                    // The master is pointed at the new sender id before it is
                                    // saved below, so the stored master refers to the inserted
                                    // sender.
                                    shippingDataSet.IPDMaster[0].SENDER_ID = shippingDataSet.Sender[0].SENDER_ID;
                                }

                                this.senderFacade.InsertOrUpdate(shippingDataSet.Sender[0]);
                            }
                        }
                    }

                    if (shippingDataSet.IPDRecipient.Count > 0)
                    {
                        using (var ipdRecipientChanges = shippingDataSet.IPDRecipient.GetChanges())
                        {
                            if (ipdRecipientChanges != null)
                            {
                                this.ipdRecipientFacade.InsertOrUpdate(shippingDataSet.IPDRecipient[0]);
                            }
                        }
                    }

                    // Insert or update the recipient for the return to Shipper

                    if (shippingDataSet.Recipient.Count > 0)
                    {
                        using (var recipientChanges = shippingDataSet.Recipient.GetChanges())
                        {
                            if (recipientChanges != null && shippingDataSet.AltReturnSenderRow != null)
                            {
                                this.recipientFacade.InsertOrUpdate(shippingDataSet.AltReturnSenderRow);
                            }
                        }
                    }
                    // Number registration, status "T" handling, the master write and invoice
                    // handling below work as in the other overload.
                    if (Shared.Utils.IsValidTrackingNumber(shippingDataSet.IPDMaster[0].MASTER_NBR))
                    {
                        if ((shippingDataSet.IPDMaster[0].RowState == DataRowState.Added) || (shippingDataSet.IPDMaster[0].RowState == DataRowState.Modified && !shippingDataSet.IPDMaster[0][shippingDataSet.IPDMaster.MAWB_NBRColumn, DataRowVersion.Original].Equals(shippingDataSet.IPDMaster[0][shippingDataSet.IPDMaster.MAWB_NBRColumn, DataRowVersion.Current])))
                        {
                            // Register the new MasterWayBillNumber as Used
                            this.TrkUsageTableAdapter.Insert(shippingDataSet.IPDMaster[0].MASTER_NBR, "D", shippingDataSet.IPDMaster[0].MAWB_ID);
                        }
                    }

                    if (shippingDataSet.IPDMaster[0].SHIP_STAT == "T")
                    {
                        if (shippingDataSet.IPDMaster[0].RowState == DataRowState.Added)
                        {
                            shippingDataSet.IPDMaster[0].SetOPENSHIPINDEXNull();

                            shippingDataSet.IPDMaster[0].AcceptChanges();
                            shippingDataSet.IPDMaster[0].SetAdded();
                        }
                        else if (shippingDataSet.IPDMaster[0].RowState == DataRowState.Modified)
                        {
                            shippingDataSet.IPDMaster[0].SetOPENSHIPINDEXNull();
                        }
                    }

                    if (!shippingDataSet.IPDMaster[0].IsOPENSHIPINDEXNull())
                    {
                        if (!string.IsNullOrEmpty(shippingDataSet.IPDMaster[0].OPENSHIPINDEX))
                        {
                            if (shippingDataSet.IPDMaster[0].RowState == DataRowState.Added || (shippingDataSet.IPDMaster[0].RowState == DataRowState.Modified &&
                                !shippingDataSet.IPDMaster[0][shippingDataSet.IPDMaster.OPENSHIPINDEXColumn, DataRowVersion.Original].Equals(shippingDataSet.IPDMaster[0][shippingDataSet.IPDMaster.OPENSHIPINDEXColumn, DataRowVersion.Current])))
                            {
                                // Register the new OpenShipIndex as Used
                                this.OpenShipIndexTableAdapter.Insert("D", shippingDataSet.IPDMaster[0].OPENSHIPINDEX, shippingDataSet.IPDMaster[0].MAWB_ID);
                            }
                        }
                    }


                    this.IPDMasterTableAdapter.UpdateIPDMaster(shippingDataSet.IPDMaster);

                    if (shippingDataSet.CommercialInvoice.Count > 0 && !shippingDataSet.CommercialInvoice[0].IsSHIPMEN_IDNull())
                    {
                        // Check if the commercial invoice is needed for this shipment
                        if (!shippingDataSet.IPDMaster[0].CCI_FLAG)
                        {
                            // Clear the comm. invoice
                            this.CommercialInvoiceTableAdapter.DeleteByShipmentId(shippingDataSet.CommercialInvoice[0].SHIPMEN_ID);
                            shippingDataSet.CommercialInvoice.Clear();
                        }
                        else
                        {
                            this.CommercialInvoiceTableAdapter.Update(shippingDataSet.CommercialInvoice);
                        }
                    }


                    // ShipSession
                    if (shipSessionDataSet.HasChanges())
                    {
                        // The filtered copy only shows whether any Added rows exist. The full
                        // ShipSession table is passed to ShipSessionInsert, and likewise to
                        // ShipSessionUpdate for Modified rows.
                        using (var addedSessions = (ShipSessionDataSet.ShipSessionDataTable)shipSessionDataSet.ShipSession.GetChanges(DataRowState.Added))
                        {
                            if (addedSessions != null)
                            {
                                // Each session facade is given this facade's DBTransactionContext.
                                var shipSessionFacade = new ShipSessionFacade(this.DBTransactionContext);
                                shipSessionFacade.ShipSessionInsert(shipSessionDataSet.ShipSession);
                            }
                        }

                        using (var modifiedSessions = (ShipSessionDataSet.ShipSessionDataTable)shipSessionDataSet.ShipSession.GetChanges(DataRowState.Modified))
                        {
                            if (modifiedSessions != null)
                            {
                                var shipSessionFacade = new ShipSessionFacade(this.DBTransactionContext);
                                shipSessionFacade.ShipSessionUpdate(shipSessionDataSet.ShipSession);
                            }
                        }
                    }

                    tr.Commit();
                }
            });
        }

        /// <summary>
        /// Saves a CRN shipment and always recomputes the master totals from the database.
        /// </summary>
        public ShippingDataSet CRNSave(ShippingDataSet shippingDataSet)
        {
            return this.CRNSave(shippingDataSet, true);
        }

        /// <summary>
        /// Writes recipients, shipment, packages, alerts, commodities and the master row, in that
        /// order, and returns the same dataset. It returns null instead when the shipment points at
        /// an empty recipient id. consolidateCrnTotals decides whether master weight, carriage,
        /// customs value and package count are recalculated.
        /// </summary>
        private ShippingDataSet CRNSave(ShippingDataSet shippingDataSet, bool consolidateCrnTotals)
        {
            return FacadeTryCatch(() =>
            {
                using (DBTransactionHolder tr = this.StartTransaction())
                {
                    // If there are changes on AltCRNReturnSenderRow
                    if (shippingDataSet.AltCRNReturnSenderRow != null && shippingDataSet.AltCRNReturnSenderRow.TEMP_FLAG)
                    {
                        // Check if the row already exists!?
                        bool recipientExists = false;
                        // A return sender counts as existing only when the lookup by RECIPIENT_ID
                        // returns exactly one row.
                        using (var recipientDataTable = RecipientTableAdapter.Detail(shippingDataSet.AltCRNReturnSenderRow.RECIPIENT_ID))
                        {
                            if (recipientDataTable != null && recipientDataTable.Rows.Count == 1)
                            {
                                recipientExists = true;
                            }
                        }

                        // Create the new Recipient row
                        if (!recipientExists)
                        {
                            // A temporary return sender that is not yet stored is forced to Added
                            // by AcceptChanges then SetAdded, whatever its prior state, so Update
                            // inserts it.
                            shippingDataSet.AltCRNReturnSenderRow.AcceptChanges();
                            shippingDataSet.AltCRNReturnSenderRow.SetAdded();

                            RecipientTableAdapter.Update(shippingDataSet.AltCRNReturnSenderRow);
                        }
                    }

                    // If there are changes on CRNRecipientRow
                    if (shippingDataSet.CRNRecipientRow != null && shippingDataSet.CRNRecipientRow.RowState != DataRowState.Unchanged)
                    {
                        // A temporary recipient that the lookup does not find is marked Added, and
                        // that state decides below whether it is inserted or updated.
                        if (shippingDataSet.CRNRecipientRow != null && shippingDataSet.CRNRecipientRow.TEMP_FLAG)
                        {
                            // Check if the row already exists!?
                            bool recipientExists = false;
                            using (var recipientDataTable = RecipientTableAdapter.Detail(shippingDataSet.CRNRecipientRow.RECIPIENT_ID))
                            {
                                if (recipientDataTable != null && recipientDataTable.Rows.Count == 1)
                                {
                                    recipientExists = true;
                                }
                            }

                            // Create the new Recipient row
                            if (!recipientExists)
                            {
                                shippingDataSet.CRNRecipientRow.AcceptChanges();
                                shippingDataSet.CRNRecipientRow.SetAdded();
                            }
                        }

                        // Update the recipient
                        using (var recipientDataTable = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSet.RecipientDataTable())
                        {
                            // ImportRow keeps the row's state, so the copy is Added or Modified
                            // like its source, and that state chooses insert or update.
                            recipientDataTable.ImportRow(shippingDataSet.CRNRecipientRow);
                            if (shippingDataSet.CRNRecipientRow.RowState == DataRowState.Added)
                            {
                                // Only when RecipientInsert returns 1 are the shipment's
                                // RECIPIENT_ID and the Recipient table replaced with the saved
                                // row. LoadDataRow with true loads that row as Unchanged.
                                if (recipientFacade.RecipientInsert(recipientDataTable).Equals(1))
                                {
                                    shippingDataSet.Shipment[0].RECIPIENT_ID = ((PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSet.RecipientRow)recipientDataTable[0]).RECIPIENT_ID;
                                    shippingDataSet.Recipient.Clear();
                                    shippingDataSet.Recipient.LoadDataRow(recipientDataTable[0].ItemArray, true);
                                }
                            }
                            else if (recipientDataTable.Count.Equals(1))
                            {
                                // For an existing row, the dataset returned by RecipientUpdate
                                // supplies the RECIPIENT_ID and the single Recipient row; a null
                                // result leaves both as they were.
                                using (var recipientDataSet = recipientFacade.RecipientUpdate(recipientDataTable))
                                {
                                    if (recipientDataSet != null)
                                    {
                                        shippingDataSet.Shipment[0].RECIPIENT_ID = recipientDataSet[0].RECIPIENT_ID;
                                        shippingDataSet.Recipient.Clear();
                                        shippingDataSet.Recipient.LoadDataRow(recipientDataSet[0].ItemArray, true);
                                    }
                                }
                            }
                        }
                    }

                    // A RECIPIENT_ID that is set but empty stops the save here. Null is returned
                    // and Commit is not called, so nothing further in this method is written.
                    if (!shippingDataSet.Shipment[0].IsRECIPIENT_IDNull() && shippingDataSet.Shipment[0].RECIPIENT_ID == Guid.Empty)
                    {
                        return null;
                    }

                    // For a temporary recipient still not found by id, the first Recipient row is
                    // marked Added and the table is pushed. SetAdded throws unless that row is
                    // Unchanged.
                    if (shippingDataSet.CRNRecipientRow != null && shippingDataSet.CRNRecipientRow.TEMP_FLAG)
                    {
                        //Check if recipient already exists
                        bool recExists = false;
                        using (var tmpRecipientDataTable = this.RecipientTableAdapter.Detail(shippingDataSet.CRNRecipientRow.RECIPIENT_ID))
                        {
                            if (tmpRecipientDataTable != null && tmpRecipientDataTable.Rows.Count == 1)
                            {
                                recExists = true;
                            }
                        }

                        //Create the new Recipient row
                        if (!recExists)
                        {
                            shippingDataSet.Recipient[0].SetAdded();

                            this.RecipientTableAdapter.Update(shippingDataSet.Recipient);
                        }
                    }

                    // Shipment numbers are registered with type "C" and the SHIPMEN_ID, where
                    // master rows use "D" and the MAWB_ID. The trigger is the same test: a new row
                    // or a changed number.
                    if (Shared.Utils.IsValidTrackingNumber(shippingDataSet.Shipment[0].MASTER_NBR))
                    {
                        if ((shippingDataSet.Shipment[0].RowState == DataRowState.Added) || (shippingDataSet.Shipment[0].RowState == DataRowState.Modified && !shippingDataSet.Shipment[0][shippingDataSet.Shipment.MASTER_NBRColumn, DataRowVersion.Current].Equals(shippingDataSet.Shipment[0][shippingDataSet.Shipment.MASTER_NBRColumn, DataRowVersion.Original])))
                        {
                            // Register the new MasterWayBillNumber as Used
                            this.TrkUsageTableAdapter.Insert(shippingDataSet.Shipment[0].MASTER_NBR, "C", shippingDataSet.Shipment[0].SHIPMEN_ID);
                        }
                    }

                    // The shipment row is written before its packages, alerts and commodities.
                    this.ShipmentTableAdapter.UpdateShipment(shippingDataSet.Shipment);

                    this.PackageTableAdapter.Update(shippingDataSet.Package);

                    this.ShipAlertTableAdapter.Update(shippingDataSet.ShipAlert);

                    // Documents(Letters) doesn't have packages
                    // So, if DOC_FLAG == false save the commodities
                    if (!shippingDataSet.Shipment[0].DOC_FLAG)
                    {
                        // Only the changed commodity rows are sent, as a GetChanges copy; null
                        // means nothing changed.
                        using (var tmpPackageCommodityDataTable = (ShippingDataSet.PackageCommodityDataTable)shippingDataSet.PackageCommodity.GetChanges())
                        {
                            if (tmpPackageCommodityDataTable != null)
                            {
                                this.commodityFacade.PackageCommodityUpdateMany(tmpPackageCommodityDataTable);
                            }
                        }
                    }

                    // The totals are recalculated from the stored shipments for this MAWB_ID after
                    // the shipment rows above were written, and they replace the master's values.
                    // The package count is stored as text, so 3 packages become "3".
                    if (consolidateCrnTotals)
                    {
                        decimal totalWeight;
                        decimal totalCarriage;
                        decimal totalCustVal;
                        int totalPackages;
                        this.CalculateIPMasterShipmentTotals(shippingDataSet.IPDMaster[0].MAWB_ID, out totalWeight, out totalCarriage, out totalCustVal, out totalPackages);
                        shippingDataSet.IPDMaster[0].TOT_WEIGHT = totalWeight;
                        shippingDataSet.IPDMaster[0].CARRIAGE = totalCarriage;
                        shippingDataSet.IPDMaster[0].CUST_VAL = totalCustVal;
                        shippingDataSet.IPDMaster[0].TOT_PACKS = totalPackages.ToString();
                    }

                    // The master row is written whether or not the totals were recalculated.
                    this.IPDMasterTableAdapter.UpdateIPDMaster(shippingDataSet.IPDMaster);


                    tr.Commit();
                    return shippingDataSet;
                }
            });
        }

        /// <summary>
        /// Reports whether a master exists for a master number, or else for an open ship index. It
        /// returns the number and index, possibly changed by the lookup, together with a result
        /// code.
        /// </summary>
        public ShipExistsAsOpenResponse ShipmentExistsAsOpen(string masterNumber, string openShipIndex)
        {
            var response = new ShipExistsAsOpenResponse();
            // rc stays SUCCESSFUL when neither value is given or when neither lookup finds a
            // master; in that case the inputs are echoed back.
            ShipmenExistError rc = ShipmenExistError.SUCCESSFUL;

            try
            {
                // The master number is tried first. The open ship index is used only when the
                // number is empty or not found.
                if (!string.IsNullOrEmpty(masterNumber) && this.ShipmentExistsByMasterNumber(masterNumber))
                {
                    // ipd[0] relies on the existence check above having found a row for this
                    // number.
                    using (var ipd = this.IPDMasterTableAdapter.DetailByMAWBNbr(masterNumber))
                    {
                        // A stored open ship index replaces the one passed in, so the response
                        // reports the index on record.
                        if (!ipd[0].IsOPENSHIPINDEXNull())
                            openShipIndex = ipd[0].OPENSHIPINDEX;

                        // CheckShipmentExists takes the number by ref, so it can change the value
                        // returned in MasterNumber.
                        rc = CheckShipmentExists(ipd, ref masterNumber);
                    }
                }
                else if (!string.IsNullOrEmpty(openShipIndex) && this.ShipmentExistsByOpenShipIndex(openShipIndex))
                {
                    using (var ipd = this.IPDMasterTableAdapter.DetailByOSI(openShipIndex))
                    {
                        rc = CheckShipmentExists(ipd, ref masterNumber);
                    }
                }

                response.MasterNumber = masterNumber;
                response.Openshipindex = openShipIndex;
                response.RC = rc;
            }
            catch (OleDbException sqlException)
            {
                // Only OleDbException is caught here, and ProcessException maps it, together with
                // the current rc, to the code returned. MasterNumber and Openshipindex are not
                // assigned on this path.
                response.RC = this.ProcessException(rc, sqlException);
            }

            return response;
        }
    }
}
