/*
 * Manages return (inbound) shipments on top of the general shipping layer. It reads and saves a
 * ReturnShippingDataSet that pairs the common ShipmentDetails with return rows and email-label
 * rows, and it ships them through the ship-engine facade. All table adapters and helper facades
 * are created lazily on the one DBTransactionContext given to the constructor, so writes made here
 * and in ShippingFacade fall under the same transaction that StartTransaction opens. The shipping
 * methods follow one order: normalize weight and tracking numbers, build a request, call
 * ProcessShipment, then update and save the datasets and commit last. If an exception follows an
 * accepted engine shipment, that engine shipment is deleted before the exception goes to
 * ProcessException; paired DIA/COD outbound-inbound shipments and email return labels with
 * identical copies go through the same order.
 */
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Pickup;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Setup;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ApplicationDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PickupDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReturnShippingDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingUtilsDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shipping;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.Shipping.IP.ReturnShipment;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.ServiceModel;
using ShipmentEntityMapping = PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping;
using SharedUtils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils;
using CommonLogicUtils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;
using ShipmentResponse = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.ShipmentResponse;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP.ReturnShipment
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public partial class ReturnShipmentFacade : BusinessComponent, IReturnShippingU, IReturnShippingC
    {
        #region Fields
        /// <summary>
        /// Ship-engine facade obtained from ApplicationShipEngineFacade.GetInstance in the
        /// constructor; every request, tracking-number allocation and engine-side delete in this
        /// class goes through it.
        /// </summary>
        private ApplicationShipEngineFacade applicationShipEngineFacade;

        private ReturnShipmentTableAdapter _returnShipmentTableAdapter = null;
        /// <summary>
        /// Returns a cached adapter, replacing it with a new one from CreateTableAdapter when none
        /// exists yet or its connection is closed; the other adapter properties below follow the
        /// same pattern.
        /// </summary>
        private ReturnShipmentTableAdapter ReturnShipmentTableAdapter
        {
            get
            {
                // A closed connection cannot run commands, so the cached adapter is rebuilt rather
                // than reused.
                if (_returnShipmentTableAdapter == null || IsConnectionClosed(_returnShipmentTableAdapter.Connection))
                {
                    _returnShipmentTableAdapter = CreateTableAdapter<ReturnShipmentTableAdapter>();
                }
                else
                {
                    // On reuse the adapter is passed to SetTransaction on every access, not only
                    // when it is created.
                    SetTransaction(_returnShipmentTableAdapter);
                }
                return _returnShipmentTableAdapter;
            }
        }

        private EmailLabelTableAdapter _emailLabelTableAdapter = null;
        /// <summary>
        /// Email-label adapter; its rows are loaded and saved only for category 4 shipments or
        /// shipments in status "PR", except in ReturnNotificationDetail, which always loads them.
        /// </summary>
        private EmailLabelTableAdapter EmailLabelTableAdapter
        {
            get
            {
                if (_emailLabelTableAdapter == null || IsConnectionClosed(_emailLabelTableAdapter.Connection))
                {
                    _emailLabelTableAdapter = CreateTableAdapter<EmailLabelTableAdapter>();
                }
                else
                {
                    SetTransaction(_emailLabelTableAdapter);
                }
                return _emailLabelTableAdapter;
            }
        }

        private OpenShipIndexInUseTableAdapter _openShipIndexTableAdapter;
        /// <summary>
        /// Used only after a successful DIA/COD ship, to delete the open-ship index row keyed by
        /// the outbound TRANS_ID.
        /// </summary>
        private OpenShipIndexInUseTableAdapter OpenShipIndexTableAdapter
        {
            get
            {
                if (_openShipIndexTableAdapter == null || IsConnectionClosed(_openShipIndexTableAdapter.Connection))
                {
                    _openShipIndexTableAdapter = CreateTableAdapter<OpenShipIndexInUseTableAdapter>();
                }
                else
                {
                    SetTransaction(_openShipIndexTableAdapter);
                }
                return _openShipIndexTableAdapter;
            }
        }

        private TrackingNumberInUseTableAdapter _trkUseTableAdapter;
        /// <summary>
        /// Used by ShipmentSave to record a valid master tracking number against the return
        /// shipment id with the code "R".
        /// </summary>
        private TrackingNumberInUseTableAdapter TrkUseTableAdapter
        {
            get
            {
                if (_trkUseTableAdapter == null || IsConnectionClosed(_trkUseTableAdapter.Connection))
                {
                    _trkUseTableAdapter = CreateTableAdapter<TrackingNumberInUseTableAdapter>();
                }
                else
                {
                    SetTransaction(_trkUseTableAdapter);
                }
                return _trkUseTableAdapter;
            }
        }

        private ShipmentOverviewTableAdapter _shipmentOverviewTableAdapter;
        private ShipmentOverviewTableAdapter ShipmentOverviewTableAdapter
        {
            get
            {
                if (_shipmentOverviewTableAdapter == null || IsConnectionClosed(_shipmentOverviewTableAdapter.Connection))
                {
                    _shipmentOverviewTableAdapter = CreateTableAdapter<ShipmentOverviewTableAdapter>();
                }
                else
                {
                    SetTransaction(_shipmentOverviewTableAdapter);
                }
                return _shipmentOverviewTableAdapter;
            }
        }

        private ShipmentTableAdapter _shipmentTableAdapter;
        /// <summary>
        /// Used by MarkExpressTagDeleted, which requires exactly one affected row.
        /// </summary>
        private ShipmentTableAdapter ShipmentTableAdapter
        {
            get
            {
                if (_shipmentTableAdapter == null || IsConnectionClosed(_shipmentTableAdapter.Connection))
                {
                    _shipmentTableAdapter = CreateTableAdapter<ShipmentTableAdapter>();
                }
                else
                {
                    SetTransaction(_shipmentTableAdapter);
                }
                return _shipmentTableAdapter;
            }
        }

        private PickupInfoTableAdapter _pickupInfoTableAdapter;
        private PickupInfoTableAdapter PickupInfoTableAdapter
        {
            get
            {
                if (_pickupInfoTableAdapter == null || IsConnectionClosed(_pickupInfoTableAdapter.Connection))
                {
                    _pickupInfoTableAdapter = CreateTableAdapter<PickupInfoTableAdapter>();
                }
                else
                {
                    SetTransaction(_pickupInfoTableAdapter);
                }

                return _pickupInfoTableAdapter;
            }
        }

        private ShippingFacade _shippingFacade;
        /// <summary>
        /// Created on the same DBTransactionContext, so the general shipment saves it performs
        /// belong to this facade's transactions.
        /// </summary>
        private ShippingFacade shippingFacade
        {
            get
            {
                if (_shippingFacade == null)
                {
                    _shippingFacade = new ShippingFacade(DBTransactionContext);
                }

                return _shippingFacade;
            }
        }

        private ShippingUtilsFacade _shipUtilityFacade;
        private ShippingUtilsFacade ShipUtilityFacade
        {
            get
            {
                if (_shipUtilityFacade == null)
                {
                    _shipUtilityFacade = new ShippingUtilsFacade(DBTransactionContext);
                }

                return _shipUtilityFacade;
            }
        }

        private SetupFacade _setupFacade;
        private SetupFacade SetupFacade
        {
            get
            {
                if (_setupFacade == null)
                {
                    _setupFacade = new SetupFacade(DBTransactionContext);
                }

                return _setupFacade;
            }
        }

        private UtilityFacade _utilityFacade;
        private UtilityFacade UtilityFacade
        {
            get
            {
                if (_utilityFacade == null)
                {
                    _utilityFacade = new UtilityFacade(DBTransactionContext);
                }

                return _utilityFacade;
            }
        }

        private SystemParametersFacade _systemParametersFacade;
        private SystemParametersFacade SystemParametersFacade
        {
            get
            {
                if (_systemParametersFacade == null)
                {
                    // Building this facade also creates SetupFacade and UtilityFacade through
                    // their properties if they do not exist yet.
                    _systemParametersFacade = new SystemParametersFacade(SetupFacade, UtilityFacade);
                }

                return _systemParametersFacade;
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Starts with a fresh DBTransactionContext, so no transaction is shared with any caller.
        /// </summary>
        public ReturnShipmentFacade()
            : this(new DBTransactionContext())
        {
        }

        /// <summary>
        /// Passing an existing context lets this facade run inside a caller's transaction; all
        /// lazily created adapters and facades reuse that context.
        /// </summary>
        public ReturnShipmentFacade(DBTransactionContext context)
            : base(context)
        {
           applicationShipEngineFacade = ApplicationShipEngineFacade.GetInstance();
        }
        #endregion

        #region Data Access Methods
        /// <summary>
        /// Returns the stored email-label rows for a shipment id, read directly from the adapter
        /// inside FacadeTryCatch.
        /// </summary>
        public ReturnShippingDataSet.EmailLabelDataTable DetailByShipId(Guid shipmentId)
        {
            return FacadeTryCatch(() =>
            {
                return EmailLabelTableAdapter.DetailByShipId(shipmentId);
            });
        }
        #endregion

        /// <summary>
        /// Builds the ship-engine request for a DIA or COD inbound shipment from the outbound
        /// ShippingDataSet, then writes the outbound link (tracking number, ship date and RMA) back
        /// into the inbound dataset. The inbound dataset is changed by this call, so callers must
        /// prepare it fully beforehand and treat it as modified afterwards.
        /// </summary>
        private static ShipmentRequest CreateShipmentRequest(bool hideSenderInfoForUKDomesticShipment,ShippingDataSet shippingDataSet, List<SplSvc> splSvc,
            ReturnShippingDataSet inboundShipment, List<int> errorsToIgnore, string cultureName, bool thermal)
        {
            // Taken before the reverse mapping runs; this recipient row supplies the address used
            // below for the DIA party and the COD remitter.
            var returnInfoRow = inboundShipment.ShipmentDetails.Recipient[0];
            // Save the master number before calling the request for IP shipment facade since that updates the shipmentdetails dataset!
            var masterTrackingNumber = inboundShipment.ShipmentDetails.Shipment[0].MASTER_NBR;

            // Create the reverse mapping of the outbound shipment
            inboundShipment.ReverseSenderWzOutboundRecipient(shippingDataSet, true);

            // The request is built from the outbound dataset; the special-handling list, culture,
            // ignored errors and thermal flag pass straight through.
            var shipmentRequest = ShippingFacade.CreateShipmentRequest(hideSenderInfoForUKDomesticShipment,shippingDataSet,splSvc, cultureName, errorsToIgnore, thermal);

            #region Special Services
            // With DIA set, the outbound sender re-addressed to the captured return recipient
            // becomes the DIA party, and the inbound master number is attached as the return
            // tracking number on both the shipment and the request.
            if (shippingDataSet.Shipment[0].DIA_FLAG)
            {
                shipmentRequest.Shipment.SplSvcOptions.DIAInfo = ShipmentEntityMapping.Sender.FromDataRow(shippingDataSet.Sender[0]);
                shipmentRequest.Shipment.SplSvcOptions.DIAInfo.Address = ShipmentEntityMapping.Address.FromDataRow(returnInfoRow);
                shipmentRequest.Shipment.SplSvcOptions.HasDIA = true;
                shipmentRequest.Shipment.DIAReturnTrackingNumber = masterTrackingNumber;
                shipmentRequest.DIATrackingNumber = masterTrackingNumber;
            }
            else
            {
                shipmentRequest.Shipment.SplSvcOptions.HasDIA = false;
            }


            if (shippingDataSet.Shipment[0].COD_FLAG)
            {
                // COD details are built from the outbound dataset together with the return
                // recipient row.
                shipmentRequest.Shipment.SplSvcOptions.CodInfo = ShipmentEntityMapping.CODRequest.CodInfo(shippingDataSet, returnInfoRow);
                if (shippingDataSet.Shipment[0].DIA_FLAG)
                {
                    // With DIA also set, the remitter is the same DIAInfo object built above,
                    // already carrying the return address, so a later change to one shows in the
                    // other.
                    shipmentRequest.Shipment.SplSvcOptions.CodInfo.Remitor = shipmentRequest.Shipment.SplSvcOptions.DIAInfo;

                }
                else
                {
                    // Without DIA, a separate but equivalent sender is built and given the same
                    // return address.
                    shipmentRequest.Shipment.SplSvcOptions.CodInfo.Remitor = ShipmentEntityMapping.Sender.FromDataRow(shippingDataSet.Sender[0]);
                    shipmentRequest.Shipment.SplSvcOptions.CodInfo.Remitor.Address = ShipmentEntityMapping.Address.FromDataRow(returnInfoRow);
                }
                shipmentRequest.Shipment.SplSvcOptions.CodInfo.TrackingNumber.TrackingNbr = masterTrackingNumber; 
                shipmentRequest.Shipment.SplSvcOptions.HasCOD = true;
                // COD also sets the DIA return tracking number, so a COD-only shipment still
                // carries the inbound master number in both places.
                shipmentRequest.Shipment.DIAReturnTrackingNumber = masterTrackingNumber;
                shipmentRequest.DIATrackingNumber = masterTrackingNumber;
            }
            else
            {
                shipmentRequest.Shipment.SplSvcOptions.HasCOD = false;
            }
            #endregion
            // Links the inbound record to its outbound shipment; the DIA overload of ShipmentShip
            // sets these same two fields before calling here.
            inboundShipment.ReturnShipment[0].ASSO_OUTBOUND_TRACKNBR = shippingDataSet.Shipment[0].MASTER_NBR;
            inboundShipment.ReturnShipment[0].ASSO_OUTBOUND_SHIP_DATE = shippingDataSet.Shipment[0].SHIP_DATE;
            // RMA_NBR is copied only when present, because reading a null column of a typed data
            // row throws.
            if (!shippingDataSet.Shipment[0].IsRMA_NBRNull())
            {
                inboundShipment.ReturnShipment[0].ASSOC_RMA_NBR =
                   shippingDataSet.Shipment[0].RMA_NBR;
            }
            // Blanks UNIT_MEAS on the inbound shipment row; the request above was built from the
            // outbound dataset and is not affected.
            inboundShipment.ShipmentDetails.Shipment[0].UNIT_MEAS =  string.Empty;

            return shipmentRequest;
        }

        /// <summary>
        /// Assembles a full return dataset for a shipment id: general details from ShippingFacade,
        /// the return-shipment row, and email labels when they apply, returned wrapped in a
        /// transfer object.
        /// </summary>
        public ReturnDatasetWcfTransferObject ShipmentDetail(Guid key)
        {
            return FacadeTryCatch(() =>
            {
                var returnShippingDataSet = new ReturnShippingDataSet();
                // The ShipmentDetails table set is replaced wholesale by the one ShippingFacade
                // returns.
                returnShippingDataSet.ShipmentDetails = shippingFacade.ShipmentDetail(key);
                using (var returnShipmemt = ReturnShipmentTableAdapter.Detail(key))
                {
                    // BeginLoadData and EndLoadData bracket the merge so notifications, index
                    // upkeep and constraints are suspended while rows are copied in.
                    returnShippingDataSet.ReturnShipment.BeginLoadData();
                    returnShippingDataSet.ReturnShipment.Merge(returnShipmemt);
                    returnShippingDataSet.ReturnShipment.EndLoadData();
                    // Shipment[0] assumes the details lookup found a row; with none the indexer
                    // throws. Labels load only for category 4 or status "PR", the same test
                    // ShipmentSave applies before writing them.
                    if (returnShippingDataSet.ShipmentDetails.Shipment[0].CATEGORY == 4
                        || returnShippingDataSet.ShipmentDetails.Shipment[0].SHIP_STAT == "PR")
                    {
                        using (var emailLabel = EmailLabelTableAdapter.DetailByShipId(key))
                        {
                            returnShippingDataSet.EmailLabel.BeginLoadData();
                            returnShippingDataSet.EmailLabel.Merge(emailLabel);
                            returnShippingDataSet.EmailLabel.EndLoadData();
                        }
                    }
                }

                // AcceptChanges marks every loaded row Unchanged, so a later ShipmentSave treats
                // an untouched return row as needing no update.
                returnShippingDataSet.AcceptChanges();

                return new ReturnDatasetWcfTransferObject(returnShippingDataSet);
            });
        }


        /// <summary>
        /// Shipment detail for the Notification email label.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public ReturnShippingDataSet ReturnNotificationDetail(Guid key)
        {
            // Unlike ShipmentDetail, this loads no ShipmentDetails and always loads email labels,
            // whatever the category or status.
            return FacadeTryCatch(() =>
            {
                var returnShippingDataSet = new ReturnShippingDataSet();
                using (var returnShipment = ReturnShipmentTableAdapter.Detail(key))
                {
                    returnShippingDataSet.ReturnShipment.BeginLoadData();
                    returnShippingDataSet.ReturnShipment.Merge(returnShipment);
                    returnShippingDataSet.ReturnShipment.EndLoadData();
                    using (var emailLabel = EmailLabelTableAdapter.DetailByShipId(key))
                    {
                        returnShippingDataSet.EmailLabel.BeginLoadData();
                        returnShippingDataSet.EmailLabel.Merge(emailLabel);
                        returnShippingDataSet.EmailLabel.EndLoadData();
                    }
                }
                returnShippingDataSet.AcceptChanges();
                // The default label is created after AcceptChanges, so any row it adds stays a
                // pending change for a later save.
                if (returnShippingDataSet.EmailLabel.Rows.Count == 0)
                {
                    returnShippingDataSet.CreateDefaultEmailLabelRow();
                }
                return returnShippingDataSet;
            });
        }

        internal ShipmentResponse.ReturnCode ShipmentDelete(Guid key, UserContext uc)
        {
            // Shorthand that passes deleteSE as true.
            return ShipmentDelete(key, true, uc);
        }

        internal ShipmentResponse.ReturnCode ShipmentDelete(Guid key, bool deleteSE, UserContext uc)
        {
            // The delete goes entirely through ShippingFacade; no return-shipment or email-label
            // rows are touched here.
            return shippingFacade.ShipmentDelete(key, deleteSE, uc);
        }

        public bool ShipmentSave(ReturnDatasetWcfTransferObject returnShipment)
        {
            return FacadeTryCatch(() =>
            {
                // Unwraps the transfer object and saves without a ship session.
                return ShipmentSave(returnShipment.GetOriginalDataset(), null);
            });
        }

        public bool ShipmentSave(ReturnShippingDataSet returnShipment)
        {
            return FacadeTryCatch(() =>
            {
                // Wraps the dataset and goes through the transfer-object overload, which unwraps
                // it again and ends in the dataset overload with a null session.
                return ShipmentSave(new ReturnDatasetWcfTransferObject(returnShipment), null);
            });
        }

        public bool ShipmentSave(ReturnDatasetWcfTransferObject returnShipment, ShipSessionDataSet shipSession)
        {
            return FacadeTryCatch(() =>
            {
                // Unwraps the dataset and forwards the ship session unchanged.
                return ShipmentSave(returnShipment.GetOriginalDataset(), shipSession);
            });
        }

        public bool ShipmentSave(ReturnShippingDataSet returnShipment, ShipSessionDataSet shipSession)
        {
            // Core save: inside one read-write transaction it saves ShipmentDetails, marks a valid
            // master number as in use, writes the return row if it changed, then writes email
            // labels when they apply. It returns true only after reaching a Commit; every failing
            // step leaves result false and skips Commit.
            return FacadeTryCatch(() =>
            {
                bool result = false;
                using (var holder = StartTransaction(DBTransactionContext.TransactionType.ReadWrite))
                {
                    // A false result from the general save skips everything else, so no return row
                    // or label is written.
                    if (shippingFacade.ShipmentSave(returnShipment.ShipmentDetails, shipSession))
                    {
                        // Only a master number that passes IsValidTrackingNumber is recorded in
                        // the tracking-number table with code "R".
                        if (SharedUtils.IsValidTrackingNumber(returnShipment.ShipmentDetails.Shipment[0].MASTER_NBR))
                        {
                            TrkUseTableAdapter.Update("R",
                                returnShipment.ReturnShipment[0].RETURN_SHIPMEN_ID,
                                returnShipment.ShipmentDetails.Shipment[0].MASTER_NBR);
                        }

                        // An Unchanged return row needs no write; only the email labels may still
                        // need saving.
                        if (returnShipment.ReturnShipment[0].RowState.Equals(System.Data.DataRowState.Unchanged))
                        {
                            if (returnShipment.ShipmentDetails.Shipment[0].CATEGORY == 4
                            || returnShipment.ShipmentDetails.Shipment[0].SHIP_STAT == "PR")
                            {
                                // GetChanges returns null when the label table has no pending
                                // changes; the copy serves only as that test and is disposed right
                                // away.
                                using (var labelChanges = returnShipment.EmailLabel.GetChanges() as ReturnShippingDataSet.EmailLabelDataTable)
                                {
                                    // No pending label changes counts as success; otherwise the
                                    // full label table goes to Update, which writes only changed
                                    // rows, and at least one affected row is required to commit.
                                    if ((labelChanges == null) ||
                                        EmailLabelTableAdapter.Update(returnShipment.EmailLabel) > 0)
                                    {
                                        holder.Commit();
                                        result = true;
                                    }
                                }
                            }
                            else
                            {
                                holder.Commit();
                                result = true;
                            }
                        }
                        else
                        {
                            // AcceptChanges followed by SetModified turns the row, even an Added
                            // one, into a Modified row, so the adapter always issues an update; a
                            // return row not yet stored cannot be inserted this way.
                            returnShipment.ReturnShipment[0].AcceptChanges();
                            returnShipment.ReturnShipment[0].SetModified();
                            // The return row must affect at least one row before the label step
                            // runs; otherwise nothing is committed.
                            if (ReturnShipmentTableAdapter.Update(returnShipment.ReturnShipment[0]) > 0)
                            {
                                // Same label rule as the unchanged branch: labels are saved only
                                // for category 4 or status "PR".
                                if (returnShipment.ShipmentDetails.Shipment[0].CATEGORY == 4
                                || returnShipment.ShipmentDetails.Shipment[0].SHIP_STAT == "PR")
                                {
                                    using (var labelChanges = returnShipment.EmailLabel.GetChanges() as ReturnShippingDataSet.EmailLabelDataTable)
                                    {
                                        if ((labelChanges == null) || EmailLabelTableAdapter.Update(returnShipment.EmailLabel) > 0)
                                        {
                                            holder.Commit();
                                            result = true;
                                        }
                                    }
                                }
                                else
                                {
                                    holder.Commit();
                                    result = true;
                                }
                            }
                        }
                    }
                }
                return result;
            });
        }

        /// <summary>
        /// Same assembly as ShipmentDetail, but keyed by master tracking number instead of id.
        /// </summary>
        public ReturnDatasetWcfTransferObject ShipmentDetailByMasterNbr(string trkNumber)
        {
            return FacadeTryCatch(() =>
            {
                var returnShipDs = new ReturnShippingDataSet();
                returnShipDs.ShipmentDetails = shippingFacade.ShipmentDetailByMasterNbr(trkNumber);
                // The return row is read by the SHIPMEN_ID found through the tracking number; if
                // ShippingFacade finds no shipment, Shipment[0] throws.
                using (var returnShipmemt = ReturnShipmentTableAdapter.Detail(returnShipDs.ShipmentDetails.Shipment[0].SHIPMEN_ID))
                {
                    returnShipDs.ReturnShipment.BeginLoadData();
                    returnShipDs.ReturnShipment.Merge(returnShipmemt);
                    returnShipDs.ReturnShipment.EndLoadData();
                    // Here only category 4 loads labels; status "PR" alone does not, unlike
                    // ShipmentDetail.
                    if (returnShipDs.ShipmentDetails.Shipment[0].CATEGORY == 4)
                    {
                        // Labels are looked up by RETURN_SHIPMEN_ID from the first return row, so
                        // a missing return row throws at this index.
                        using (var emailLabels = EmailLabelTableAdapter.DetailByShipId(returnShipmemt[0].RETURN_SHIPMEN_ID))
                        {
                            returnShipDs.EmailLabel.BeginLoadData();
                            returnShipDs.EmailLabel.Merge(emailLabels);
                            returnShipDs.EmailLabel.EndLoadData();
                        }
                    }
                }
                returnShipDs.AcceptChanges();
                return new ReturnDatasetWcfTransferObject(returnShipDs);
            });
        }

        /// <summary>
        /// Sets the express-tag-deleted marker for this master number in its own read-write
        /// transaction. It does not use FacadeTryCatch: only PriraVikException is caught and passed
        /// to ProcessException, whose result is returned, while other exceptions reach the caller.
        /// </summary>
        public bool MarkExpressTagDeleted(string masterAwbNumber)
        {
            bool result = false;
            try
            {
                using (var holder = StartTransaction(DBTransactionContext.TransactionType.ReadWrite))
                {
                    // Exactly one affected row counts as success; zero or several rows are logged
                    // as a critical error and the transaction is not committed.
                    if (ShipmentTableAdapter.SetExpressTagDeleted(masterAwbNumber).Equals(1))
                    {
                        result = true;
                        holder.Commit();
                    }
                    else
                    {
                        Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.CriticalError, string.Format("AE DB error MasterNumber : {0}", masterAwbNumber));
                    }
                }
            }
            catch (PriraVikException ex)
            {
                return BusinessComponent.ProcessException(false, ex);
            }

            return result;
        }

        /// <summary>
        /// Maps the return dataset to a ship-engine Shipment using the account system parameters
        /// and the user's culture, then asks the engine for available services with noFilter passed
        /// through. This and the next two lookups share the same mapping and use no FacadeTryCatch.
        /// </summary>
        public SvcListResponse GetServiceList(ReturnDatasetWcfTransferObject returnShipDataset, UserContext user, bool noFilter)
        {
            var shipment = ShipmentEntityMapping.Shipment.FromDataSet(this.SystemParametersFacade.GetAccountSystemParameters(),returnShipDataset.GetOriginalDataset(), applicationShipEngineFacade.SupportedSpecialHandlingCodes, user.CultureName);
            return applicationShipEngineFacade.GetServiceList(shipment, user.CultureName, noFilter);
        }

        public SpecialServicesResponse GetSpecialServiceList(ReturnDatasetWcfTransferObject returnShipDataset, UserContext user)
        {
            // Same mapping as GetServiceList, followed by the special-service lookup.
            var shipment = ShipmentEntityMapping.Shipment.FromDataSet(this.SystemParametersFacade.GetAccountSystemParameters(),returnShipDataset.GetOriginalDataset(), applicationShipEngineFacade.SupportedSpecialHandlingCodes, user.CultureName);
            return applicationShipEngineFacade.GetSpecialServiceList(shipment);
        }

        public SignatureOptionsResponse GetSignatureOptions(ReturnDatasetWcfTransferObject returnShipDataset, UserContext user)
        {
            // Same mapping again, followed by the signature-option lookup.
            var shipment = ShipmentEntityMapping.Shipment.FromDataSet(this.SystemParametersFacade.GetAccountSystemParameters(),returnShipDataset.GetOriginalDataset(), applicationShipEngineFacade.SupportedSpecialHandlingCodes, user.CultureName);
            return applicationShipEngineFacade.GetSignatureOptions(shipment);
        }

        /// <summary>
        /// Used for the return shipment emails
        /// </summary>
        /// <param name="theShipment"></param>
        /// <param name="errorsToIgnore"></param>
        /// <param name="thermal"></param>
        /// <param name="uc"></param>
        /// <returns></returns>
        public ShipResult ShipmentShip(ReturnDatasetWcfTransferObject theShipment, List<int> errorsToIgnore, bool thermal, UserContext uc)
        {
            // Unwraps the transfer object; all handling is in the dataset overload.
            return ShipmentShip(theShipment.GetOriginalDataset(), errorsToIgnore, thermal, uc);
        }

        public ShipResult ShipmentShip(ReturnShippingDataSet theShipment, List<int> errorsToIgnore, bool thermal, UserContext uc)
        {
            // Ships a single return shipment inside one read-write transaction. It normalizes
            // weight, assigns tracking numbers, builds and sends the request, and only on an
            // error-free response deletes the ship session, copies label data into the dataset,
            // saves it and commits.
            return FacadeTryCatch(() =>
            {
                // Resource strings read after this follow the user's culture.
                Resources.Culture = new CultureInfo(uc.CultureName);

                using (var holder = StartTransaction(DBTransactionContext.TransactionType.ReadWrite))
                {
                    // A null total weight becomes zero; any other value is rounded to two places
                    // with banker's rounding, so 12.345 becomes 12.34 and 12.355 becomes 12.36.
                    if (theShipment.ShipmentDetails.Shipment[0].IsTOT_WEIGHTNull())
                    {
                        theShipment.ShipmentDetails.Shipment[0].TOT_WEIGHT = decimal.Zero;
                    }
                    else
                    {
                        theShipment.ShipmentDetails.Shipment[0].TOT_WEIGHT = Math.Round(Convert.ToDecimal(theShipment.ShipmentDetails.Shipment[0].TOT_WEIGHT), 2);
                    }

                    // Assiging the Tracking Numbers
                    SharedUtils.CheckAndAssignTrackingNumbers(applicationShipEngineFacade, theShipment.ShipmentDetails, false);

                    // Tracking numbers must already be assigned at this point, because the request
                    // is built from the dataset and carries its master number.
                    var request = ShipmentEntityMapping.Shipment.RequestFromDataSet(SystemParametersFacade.GetAccountSystemParameters(),SystemParametersFacade.GetConfiguredDocTabParameters(),
                        theShipment, applicationShipEngineFacade.SupportedSpecialHandlingCodes, uc.CultureName, errorsToIgnore, thermal);

                    // Adding IPF shipment with pallet info
                    SharedUtils.SetIPFSPallet(applicationShipEngineFacade, theShipment.ShipmentDetails, request.Shipment, uc);

                    // The log line reads MasterTrackingNumber from the finished request.
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Info,
                        string.Format("Calling SE ProcessShipment() for AWB# - {0}", request.Shipment.MasterTrackingNumber.TrackingNbr));
                    var response = applicationShipEngineFacade.ProcessShipment(request);

                    // If there is an error then the whole transaction should rollback
                    // and any se shipment should be deleted, all handled by the Business Component
                    if (!response.HasError)
                    {
                        // Runs only when the engine reported no error; with an error nothing is
                        // saved or committed, and the response is still returned to the caller.
                        try
                        {
                            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Info, "ProcessShipment() Method - Successful");

                            // Delete the shipsession
                            var ssBO = new ShipSessionFacade(DBTransactionContext);
                            // The ship session keyed by the return shipment id is deleted only
                            // when one exists.
                            using (var shipSession = ssBO.GetShipSessionDetails(theShipment.ReturnShipment[0].RETURN_SHIPMEN_ID))
                            {
                                if (shipSession != null && shipSession.Rows.Count > 0)
                                {
                                    ssBO.ShipSessionDelete(theShipment.ReturnShipment[0].RETURN_SHIPMEN_ID);
                                }
                            }

                            // Move the database updates here so if there's any fault the label will not be printed.
                            setPrintedAndUpdateFromResponse(theShipment, response);

                            // Saves through the dataset overload of ShipmentSave, which opens its
                            // own holder on the same context; its boolean result is not checked,
                            // so only an exception leads to the cleanup below.
                            ShipmentSave(theShipment);

                            holder.Commit();
                        }
                        catch (Exception ex)
                        {
                            // The engine already holds the shipment, so it is deleted by master
                            // number, meter and account before ProcessException handles the error;
                            // Commit has not run at this point.
                            applicationShipEngineFacade.DeleteShipment(theShipment.ShipmentDetails.Shipment[0].MASTER_NBR, theShipment.ShipmentDetails.Sender[0].METER,
                                theShipment.ShipmentDetails.Sender[0].ACCT);
                            BusinessComponent.ProcessException(ex);
                        }
                    }
                    // Returned on every path that does not throw, whether or not the response
                    // carries an error.
                    return new ShipResult(response, theShipment);
                }

            });
        }

        /// <summary>
        /// Copies results from the first label of the response into the shipment and package rows:
        /// status "P", routing prefix and suffix, form ids, service names, origin, label elements,
        /// package barcodes and signature type. It needs at least one label and one package in the
        /// response.
        /// </summary>
        private void setPrintedAndUpdateFromResponse(ReturnShippingDataSet theShipment,
            ShipmentLabelResponse shipmentLabelResponse)
        {
            theShipment.ShipmentDetails.Shipment[0].SHIP_STAT = "P";
            theShipment.ShipmentDetails.Shipment[0].URSA_PREF =
                shipmentLabelResponse.ShipmentLabelList[0].Shipment.Route.URSAPrefix;
            theShipment.ShipmentDetails.Shipment[0].URSA_SUFF =
                shipmentLabelResponse.ShipmentLabelList[0].Shipment.Route.RoutingLocId;
            theShipment.ShipmentDetails.Shipment[0].FORM_ID = shipmentLabelResponse.ShipmentLabelList[0].Shipment.ListPackage[0].TrackingNumber.FormID;
            // ShippingFacade sets the service names from the engine's shipment, using the
            // utilities facade for its lookups.
            this.shippingFacade.SetServiceNames(theShipment.ShipmentDetails.Shipment, shipmentLabelResponse.ShipmentLabelList[0].Shipment, ShipUtilityFacade);

            // The engine's sender location is used when present; an empty one falls back to the
            // sender row's LOC_ID.
            if (!string.IsNullOrEmpty(shipmentLabelResponse.ShipmentLabelList[0].Shipment.Route.SenderLocID))
            {
                theShipment.ShipmentDetails.Shipment[0].ORIGIN_ID =
                    shipmentLabelResponse.ShipmentLabelList[0].Shipment.Route.SenderLocID;
            }
            else
            {
                theShipment.ShipmentDetails.Shipment[0].ORIGIN_ID = theShipment.ShipmentDetails.Sender[0].LOC_ID;
            }

            // With more than one package row, a second response package must exist, because its
            // form id is read without a check.
            if (theShipment.ShipmentDetails.Package.Count > 1)
            { //if there is more than one package update the MPS number returned from response
                theShipment.ShipmentDetails.Shipment[0].MPS_FormID =
                   shipmentLabelResponse.ShipmentLabelList[0].Shipment.ListPackage[1].TrackingNumber.FormID;
            }

            // The engine's label elements are joined into one stored value by
            // ConcatenateAstraElements.
            theShipment.ShipmentDetails.Shipment[0].ASTRA_ELEMENTS = CommonLogicUtils.ConcatenateAstraElements(shipmentLabelResponse.ShipmentLabelList[0].Shipment.Route.astraLabelElements);

            // Walks the response packages but writes only while a matching package row exists: 3
            // response packages against 2 rows update rows 0 and 1 and skip the third.
            for (int i = 0; i < shipmentLabelResponse.ShipmentLabelList[0].Shipment.ListPackage.Count; i++)
            {
                if (i < theShipment.ShipmentDetails.Package.Count)
                {
                    theShipment.ShipmentDetails.Package[i].ASTRACODE =
                        shipmentLabelResponse.ShipmentLabelList[0].Shipment.ListPackage[i].AstraBarCode;
                }
            }
            // The signature service's hash code is turned into text and parsed as uint; a negative
            // hash fails the parse and leaves SIGNATURE_TYPE as it was.
            uint signatureType;
            if (uint.TryParse(
                shipmentLabelResponse.ShipmentLabelList[0].Shipment.SplSvcOptions.SignatureService.GetHashCode().ToString(),
                out signatureType))
            {
                theShipment.ShipmentDetails.Shipment[0].SIGNATURE_TYPE = signatureType;
            }
        }

        /// <summary>
        /// Maps SE's Freight On Value Code to IP's corresponding cod 
        /// </summary>
        /// <param name="seFreightOnValue">SE's Freight On Value Code</param>
        /// <returns>IP's cod for SE's Freight On Value Code</returns>
        private static string mapFreightOnValue(Shipment.FreightOnValueCode seFreightOnValue)
        {
            // CarriageValue maps to "C" and CustomsValue to "O"; any other code gives null.
            string freightOnValue = null;
            if (Shipment.FreightOnValueCode.CarriageValue == seFreightOnValue)
            {
                freightOnValue = "C";
            }
            else if (Shipment.FreightOnValueCode.CustomsValue == seFreightOnValue)
            {
                freightOnValue = "O";
            }
            return freightOnValue;
        }

        public ShipResult ShipmentShip(ShippingDataSet diaOutboundShipment, ReturnDatasetWcfTransferObject diaInboundShipmentDto, List<int> errorsToIgnore, bool thermal, UserContext userContext)
        {
            // Ships a DIA or COD pair, sending the outbound shipment and its inbound return in one
            // request built by CreateShipmentRequest. On success it closes multi-piece shipments,
            // refreshes both datasets from the returned labels, saves both, rates the outbound
            // shipment, clears the open-ship index and commits, all in one read-write transaction.
            return FacadeTryCatch(() =>
            {
                Resources.Culture = new CultureInfo(userContext.CultureName);
                // Stays null until rating runs, so results built before that carry an IPShipment
                // without rates.
                RatesDataSet ratesDataSet = null;
                using (var holder = StartTransaction(DBTransactionContext.TransactionType.ReadWrite))
                {
                    string acct, meter;
                    // With no DEF_FLAG on the outbound sender, the user's default account and
                    // meter are used, otherwise the sender's own; these values allocate the
                    // inbound number and are used for the engine delete in the catch below.
                    if (diaOutboundShipment.Sender[0].IsDEF_FLAGNull())
                    {
                        acct = userContext.DefaultAccountNumber;
                        meter = userContext.DefaultMeterNumber;
                    }
                    else
                    {
                        acct = diaOutboundShipment.Sender[0].ACCT;
                        meter = diaOutboundShipment.Sender[0].METER;
                    }
                    ReturnShippingDataSet ds = diaInboundShipmentDto.GetOriginalDataset(); 
                    // An inbound shipment without a valid master number gets the next one from the
                    // engine for the chosen account and meter.
                    if (!SharedUtils.IsValidTrackingNumber(ds.ShipmentDetails.Shipment[0].MASTER_NBR))
                    {
                        ds.ShipmentDetails.Shipment[0].MASTER_NBR = applicationShipEngineFacade.GetNextTrackingNumber(acct, meter);
                    }

                    // The first inbound package's cross number always equals the inbound master
                    // number.
                    ds.ShipmentDetails.Package[0].CROSS_NBR = ds.ShipmentDetails.Shipment[0].MASTER_NBR;
                    ds.ReturnShipment[0].ASSO_OUTBOUND_SHIP_DATE = diaOutboundShipment.Shipment[0].SHIP_DATE;
                    ds.ReturnShipment[0].ASSO_OUTBOUND_TRACKNBR = diaOutboundShipment.Shipment[0].MASTER_NBR;

                    // CreateShipmentRequest also rewrites parts of ds (reverse mapping, outbound
                    // link, blank UNIT_MEAS), so ds must be fully prepared before this call.
                    var request = CreateShipmentRequest(SystemParametersFacade.LabelParams_GetAll().HideSenderInfoForUKDomesticShipment,diaOutboundShipment,
                        applicationShipEngineFacade.SupportedSpecialHandlingCodes, ds,
                        errorsToIgnore, userContext.CultureName, thermal);

                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Info,
                        string.Format("Calling SE ProcessShipment() for AWB# - {0}",request.Shipment.MasterTrackingNumber.TrackingNbr));
                    var response = applicationShipEngineFacade.ProcessShipment(request);

                    // If there is an error then the whole transaction should rollback
                    // and any se shipment should be deleted, all handled by the Business Component
                    IPShipment ipShipment;
                    // On an engine error nothing is saved or committed; the response is returned
                    // with an IPShipment whose rates are null.
                    if (!response.HasError)
                    {
                        try
                        {
                            // A request with more than one piece must be closed with
                            // EndMpsShipment, billed on account, before its labels are complete.
                            if (request.Shipment.NumPieces > 1)
                            {
                                var mpsLabelResponse = applicationShipEngineFacade.EndMpsShipment(response,
                                    Shipment.RateChosen.OnAccount, request.DocTabOptions, new DocTab(), false);
                                // A failed close logs an error built from the first response's
                                // Error, deletes the outbound shipment from the engine with the
                                // sender row's meter and account, and returns an error result
                                // instead of throwing; Commit has not run.
                                if (mpsLabelResponse.HasError)
                                {
                                    var responseEx =
                                        CommonLogicUtils.ProcessSEError(response.Error);

                                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.CriticalError, responseEx);
                                    applicationShipEngineFacade.DeleteShipment(diaOutboundShipment.Shipment[0].MASTER_NBR,
                                        diaOutboundShipment.Sender[0].METER, diaOutboundShipment.Sender[0].ACCT);
                                    // We are Returning an error result and NOT Throwing an Exception
                                    // this is because we want to have the facade be able to
                                    // delete the SE shipment if there is an error.
                                    return new ShipResult(mpsLabelResponse, new IPShipment(diaOutboundShipment, ratesDataSet));
                                }

                                // The closing call's CLS labels replace those on the first label,
                                // and its second label, if any, is appended to the response.
                                response.ShipmentLabelList[0].CLSLabelList = mpsLabelResponse.ShipmentLabelList[0].CLSLabelList;
                                if (mpsLabelResponse.ShipmentLabelList.Count > 1)
                                {
                                    response.ShipmentLabelList.Add(mpsLabelResponse.ShipmentLabelList[1]);
                                }
                            }

                            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Info, "ProcessShipment() Method - Successful");
                            // The outbound dataset is refreshed from the first label.
                            shippingFacade.RefreshShipmentWithShipmentLabelResponse(diaOutboundShipment,
                                response.ShipmentLabelList[0], ShipUtilityFacade);
                            // The inbound side is updated only if some label is marked as the DIA
                            // return; otherwise ds keeps only what CreateShipmentRequest and the
                            // steps above wrote.
                            var returnShipmentLabel = response.ShipmentLabelList.Find(label => label.Shipment.IsDIAReturnShipment);
                            if (returnShipmentLabel != null)
                            {
                                //update the return shipment data set
                                shippingFacade.RefreshShipmentWithShipmentLabelResponse(ds.ShipmentDetails, returnShipmentLabel, ShipUtilityFacade);
                                // Despite its name, this row is the shipment row of the inbound
                                // dataset ds; every field set below goes to the return shipment.
                                var outboundShipment = ds.ShipmentDetails.Shipment[0];
                                var seShipment = returnShipmentLabel.Shipment;
                                outboundShipment.REAL_SERV_ID = returnShipmentLabel.Shipment.ServiceCode;
                                outboundShipment.INTNL_FLAG = returnShipmentLabel.Shipment.IsIntl;
                                outboundShipment.PACKAGING = returnShipmentLabel.Shipment.PkgType;
                                // The reference number and the weight come from the first package
                                // of the return label.
                                outboundShipment.SHIP_REF = returnShipmentLabel.Shipment.ListPackage[0].RefNum.RefNumber;
                                outboundShipment.PURPOSE_SHIP =
                                    ShippingDataSet.MapPurposeOfShipment(returnShipmentLabel.Shipment.
                                        PurposeOfShipment);
                                outboundShipment.TOT_WEIGHT =
                                    Convert.ToDecimal(returnShipmentLabel.Shipment.ListPackage[0].ActualWeight);
                                // Kilograms map to "K"; any other weight unit maps to "L".
                                if (seShipment.WeightType == WeightUnits.Kilograms)
                                {
                                    outboundShipment.WEIGHT_TYP = "K";
                                }
                                else
                                {
                                    outboundShipment.WEIGHT_TYP = "L";
                                }
                                // FREIGHT_ON_VALUE becomes null for any code other than carriage
                                // or customs value, as mapFreightOnValue returns.
                                outboundShipment.FREIGHT_ON_VALUE = mapFreightOnValue(seShipment.FreightOnValue);
                                outboundShipment.CUST_VAL = Convert.ToDecimal(seShipment.TotalCustomsValue);
                                outboundShipment.CARRIAGE = Convert.ToDecimal(seShipment.CarriageValue);
                                // Only the date part of the engine's ship time is kept.
                                outboundShipment.SHIP_DATE = seShipment.ShipDateTime.Date;
                                outboundShipment.CI_TYPE = "DOC";

                                // The DIA and COD flags always follow the outbound shipment.
                                outboundShipment.DIA_FLAG = diaOutboundShipment.Shipment[0].DIA_FLAG;
                                outboundShipment.COD_FLAG = diaOutboundShipment.Shipment[0].COD_FLAG;

                                // Each COD detail is copied only when it is present on the
                                // outbound row, so absent values leave the inbound row's own value
                                // in place.
                                if (outboundShipment.COD_FLAG) //When It's COD
                                {
                                    if (!diaOutboundShipment.Shipment[0].IsCOD_AMOUNTNull())
                                    {
                                        outboundShipment.COD_AMOUNT = diaOutboundShipment.Shipment[0].COD_AMOUNT;
                                    }
                                    if (!diaOutboundShipment.Shipment[0].IsCOD_BANK_NAMENull())
                                    {
                                        outboundShipment.COD_BANK_NAME = diaOutboundShipment.Shipment[0].COD_BANK_NAME;
                                    }
                                    if (!diaOutboundShipment.Shipment[0].IsCOD_PAYABLE_ATNull())
                                    {
                                        outboundShipment.COD_PAYABLE_AT = diaOutboundShipment.Shipment[0].COD_PAYABLE_AT;
                                    }
                                    if (!diaOutboundShipment.Shipment[0].IsCOD_PAYMENT_TYPENull())
                                    {
                                        outboundShipment.COD_PAYMENT_TYPE = diaOutboundShipment.Shipment[0].COD_PAYMENT_TYPE;
                                    }
                                    if (!diaOutboundShipment.Shipment[0].IsCOD_FAVORINGNull())
                                    {
                                        outboundShipment.COD_FAVORING = diaOutboundShipment.Shipment[0].COD_FAVORING;
                                    }
                                }

                                // Validation rules run on the refreshed inbound details before
                                // anything is saved.
                                CommonValidationRules.WhenShipmentKeyed(ds.ShipmentDetails);
                            }
                            // The outbound shipment is saved first, then the inbound pair through
                            // this class's ShipmentSave; neither boolean result is checked, so
                            // only exceptions lead to the cleanup below.
                            shippingFacade.ShipmentSave(diaOutboundShipment);

                            ShipmentSave(ds);

                            // -----------------------------REPORTING FT ----------------------------
                            var package = response.ShipmentLabelList[0].Shipment.ListPackage[0];

                            // Rating uses the first package of the first label together with the
                            // outbound dataset.
                            ratesDataSet = shippingFacade.ProcessRatingInfo(diaOutboundShipment, package);

                            // Delete the open ship index after we are done with the shipment transaction
                            if (!diaOutboundShipment.Shipment[0].IsTRANS_IDNull() &&
                                !string.IsNullOrEmpty(diaOutboundShipment.Shipment[0].TRANS_ID))
                            {
                                // The open-ship index row is removed only when TRANS_ID is set and
                                // non-empty.
                                OpenShipIndexTableAdapter.DeleteQuery(diaOutboundShipment.Shipment[0].TRANS_ID);
                            }

                            // Commit is reached only after both saves, rating and index cleanup
                            // ran without an exception.
                            holder.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Any exception after the engine accepted the shipment deletes the
                            // outbound shipment using the account and meter chosen above, then
                            // goes to ProcessException.
                            applicationShipEngineFacade.DeleteShipment(diaOutboundShipment.Shipment[0].MASTER_NBR, meter, acct);
                            BusinessComponent.ProcessException(ex);
                        }
                    }
                    // Built on every path that does not throw; ratesDataSet is null unless rating
                    // completed.
                    ipShipment = new IPShipment(diaOutboundShipment, ratesDataSet);
                    return new ShipResult(response, ipShipment, ds);
                }
            });
        }

        public ShipResult ProcessReturnEmail(ReturnDatasetWcfTransferObject theTransferDocument, List<int> errorsToIgnore,
            DocumentOptions documentOptions, List<string> awbNumbers, UserContext userContext)
        {
            // Creates email return labels: first for the master return shipment, then one
            // identical copy for each tracking number in awbNumbers, each sent to the engine and
            // saved in turn. The transaction commits only after every one succeeded; the first
            // error returns that response without Commit, after engine-side cleanup in
            // handleProcessEmailResponse.
            return FacadeTryCatch(() =>
            {
                ReturnShippingDataSet theShipment = theTransferDocument.GetOriginalDataset();
                Resources.Culture = new CultureInfo(userContext.CultureName);

                using (var holder = StartTransaction(DBTransactionContext.TransactionType.ReadWrite))
                {
                    // Same weight rule as ShipmentShip: null becomes zero, otherwise the value is
                    // rounded to two places.
                    if (theShipment.ShipmentDetails.Shipment[0].IsTOT_WEIGHTNull())
                    {
                        theShipment.ShipmentDetails.Shipment[0].TOT_WEIGHT = decimal.Zero;
                    }
                    else
                    {
                        theShipment.ShipmentDetails.Shipment[0].TOT_WEIGHT = Math.Round(Convert.ToDecimal(theShipment.ShipmentDetails.Shipment[0].TOT_WEIGHT), 2);
                    }

                    // Assiging the Tracking Numbers
                    SharedUtils.CheckAndAssignTrackingNumbers(applicationShipEngineFacade, theShipment.ShipmentDetails, false);

                    // Email returns use their own request mapping, which takes no doc-tab
                    // parameters or thermal flag.
                    var request = ShipmentEntityMapping.Shipment.RequestFromReturnEmailDataSet(SystemParametersFacade.GetAccountSystemParameters(),theShipment, applicationShipEngineFacade.SupportedSpecialHandlingCodes,
                        userContext.CultureName, errorsToIgnore);
                    // The caller's document options replace whatever the mapping put on the
                    // request.
                    request.Shipment.DocumentOptions = documentOptions;

                    // Adding IPF shipment with pallet info
                    SharedUtils.SetIPFSPallet(applicationShipEngineFacade, theShipment.ShipmentDetails, request.Shipment, userContext);

                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Info,
                        string.Format("Calling SE ProcessReturnEmail() for AWB# - {0}", request.Shipment.MasterTrackingNumber.TrackingNbr ));
                    // The master request carries the literal "999" as EmailReturnMasterID, whereas
                    // each copy below carries the master's tracking number.
                    request.Shipment.EmailReturnMasterID = "999";
                    var response = applicationShipEngineFacade.ProcessShipment(request);

                    // A true result means the engine reported an error; the method returns at once
                    // without committing.
                    if (handleProcessEmailResponse(theShipment, response, awbNumbers, theShipment.ShipmentDetails.Shipment[0].MASTER_NBR))
                    {
                        // There is an error handle it by returning the error
                        return new ShipResult(response, theShipment);
                    }

                    // Copies are shipped in list order; request and response are reused, so after
                    // the loop response holds the last copy's result.
                    if (awbNumbers.Count > 0)
                    {
                        foreach (string trackingNumber in awbNumbers)
                        {
                            // Each copy's dataset is derived from the master dataset and that
                            // copy's tracking number.
                            var returnDataSet = SharedUtils.GetReturnDatasetForIdenticalCopy(theShipment, trackingNumber);

                            // The copy flag is cleared on the copy's return row before it is
                            // mapped.
                            returnDataSet.ReturnShipment[0].IdenticalCopiesFlag = false;
                            request = ShipmentEntityMapping.Shipment.RequestFromReturnEmailDataSet(SystemParametersFacade.GetAccountSystemParameters(),returnDataSet, applicationShipEngineFacade.SupportedSpecialHandlingCodes,
                                userContext.CultureName, errorsToIgnore);

                            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Info,
                                string.Format("Calling SE ProcessReturnEmail() for AWB# - {0}", request.Shipment.MasterTrackingNumber.TrackingNbr));
                            request.Shipment.DocumentOptions = documentOptions;
                            // Links each copy to the master by the master's tracking number.
                            request.Shipment.EmailReturnMasterID = theShipment.ShipmentDetails.Shipment[0].MASTER_NBR;

                            response = applicationShipEngineFacade.ProcessShipment(request);

                            // On a failed copy the master dataset, not the copy's, is returned
                            // with the error response.
                            if (handleProcessEmailResponse(returnDataSet, response, awbNumbers, theShipment.ShipmentDetails.Shipment[0].MASTER_NBR))
                            {
                                // There is an error handle it by returning the error
                                return new ShipResult(response, theShipment);
                            }
                        }
                    }

                    // Reached only when the master and every copy shipped and saved without error.
                    holder.Commit();

                    // The returned response is the master's when awbNumbers is empty, otherwise
                    // the last copy's.
                    return new ShipResult(response, theShipment);
                }
            });
        }

        private bool handleProcessEmailResponse(ReturnShippingDataSet theShipment,
            ShipmentLabelResponse response, List<string> trackingNumbers, string emailMasterAwb)
        {
            // Finishes one email-return shipment and removes engine shipments on failure. On
            // success it deletes the ship session, copies label data and saves, and an exception
            // there deletes this shipment from the engine. On either failure, when this shipment's
            // number is in the copy list, the copies listed before it and the email master are
            // deleted too; the return value is the engine's HasError, read before any of this.
            bool hasError = response.HasError;
            if (!response.HasError)
            {
                try
                {
                    Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.Info, "ProcessReturnEmail() Method - Successful");

                    // Delete the shipsession
                    var ssBO = new ShipSessionFacade(DBTransactionContext);
                    // The ship session is keyed by the return shipment id and deleted only when
                    // one exists.
                    using (var shipSession = ssBO.GetShipSessionDetails(theShipment.ReturnShipment[0].RETURN_SHIPMEN_ID))
                    {
                        if (shipSession != null && shipSession.Rows.Count > 0)
                        {
                            ssBO.ShipSessionDelete(theShipment.ReturnShipment[0].RETURN_SHIPMEN_ID);
                        }
                    }

                    // Move the database updates here so if there's any fault the label will not be printed.
                    setPrintedAndUpdateFromResponse(theShipment, response);

                    // Saved through the dataset overload of ShipmentSave on the shared context;
                    // the caller's holder commits later.
                    ShipmentSave(theShipment);
                }
                catch (Exception ex)
                {
                    string awb = theShipment.ShipmentDetails.Shipment[0].MASTER_NBR;
                    string meter = theShipment.ShipmentDetails.Sender[0].METER;
                    string acct = theShipment.ShipmentDetails.Sender[0].ACCT;
                    applicationShipEngineFacade.DeleteShipment(awb, meter, acct);
                    // Example: copies [A, B, C] with a failure while saving B delete B, then A
                    // (the loop stops on reaching B), then the master; when the master's own
                    // number is not in the list, only the master is deleted.
                    if (trackingNumbers.Count > 0 && trackingNumbers.Contains(awb))
                    {
                        foreach (string trackingNumber in trackingNumbers)
                        {
                            if (string.Compare(trackingNumber, awb) == 0)
                            {
                                break;
                            }

                            applicationShipEngineFacade.DeleteShipment(trackingNumber, meter, acct);
                        }

                        // The email master is deleted only when the failing shipment is one of the
                        // listed copies.
                        applicationShipEngineFacade.DeleteShipment(emailMasterAwb, meter, acct);
                    }
                    // hasError was read from the response before the try, so this path does not
                    // change the return value.
                    BusinessComponent.ProcessException(ex);
                }
            }
            else
            {
                // The engine rejected this shipment, so it is not deleted here; only earlier
                // copies and the master are removed, and only when this number is in the list.
                string awb = theShipment.ShipmentDetails.Shipment[0].MASTER_NBR;
                if (trackingNumbers.Count > 0 && trackingNumbers.Contains(awb))
                {
                    string meter = theShipment.ShipmentDetails.Sender[0].METER;
                    string acct = theShipment.ShipmentDetails.Sender[0].ACCT;
                    foreach (string trackingNumber in trackingNumbers)
                    {
                        if (string.Compare(trackingNumber, awb) == 0)
                        {
                            break;
                        }

                        applicationShipEngineFacade.DeleteShipment(trackingNumber, meter, acct);
                    }

                    applicationShipEngineFacade.DeleteShipment(emailMasterAwb, meter, acct);
                }
            }

            return hasError;
        }

        public bool ShipmentSave(ShippingDataSet theDocument, ReturnDatasetWcfTransferObject diaInboundShipmentDto)
        {
            // Saves an outbound shipment together with its DIA/COD inbound pair without shipping.
            // The outbound save runs first; the inbound master number is allocated from the
            // outbound sender's account and meter when missing, the first package gets it as cross
            // number, and Commit happens only when both saves return true.
            return FacadeTryCatch(() =>
            {
                bool result = false;
                using (var holder = StartTransaction(DBTransactionContext.TransactionType.ReadWrite))
                {
                    ReturnShippingDataSet shippingDs = diaInboundShipmentDto.GetOriginalDataset();

                    var transactionResult = shippingFacade.ShipmentSave(theDocument);
                    // Allocation uses the outbound sender row's account and meter directly,
                    // without the DEF_FLAG fallback used when shipping.
                    if (!SharedUtils.IsValidTrackingNumber(shippingDs.ShipmentDetails.Shipment[0].MASTER_NBR))
                    {
                        shippingDs.ShipmentDetails.Shipment[0].MASTER_NBR =
                                   applicationShipEngineFacade.GetNextTrackingNumber(theDocument.Sender[0].ACCT, theDocument.Sender[0].METER);
                    }

                    shippingDs.ShipmentDetails.Package[0].CROSS_NBR = shippingDs.ShipmentDetails.Shipment[0].MASTER_NBR;

                    // Short-circuit: when the outbound save returned false, the inbound save is
                    // not attempted.
                    if (transactionResult && ShipmentSave(shippingDs))
                    {
                        holder.Commit();
                        result = true;
                    }
                }
                return result;
            });
        }

        public ReturnDatasetWcfTransferObject DiaOrCodInboundDetailByAssocOutbTrkNbr(
            string trackingNumber)
        {
            return FacadeTryCatch(() =>
            {
                // The lookup yields an id only when an inbound DIA or COD shipment is linked to
                // this outbound tracking number.
                Guid? diaOrCodInboundShipmentID =
                   ReturnShipmentTableAdapter.GetDiaOrCodInboundShipmentIDFromAssoTrkNbr(trackingNumber);
                if (diaOrCodInboundShipmentID != null)
                {
                    // The full detail, including any email labels, comes from ShipmentDetail.
                    return ShipmentDetail((Guid)diaOrCodInboundShipmentID);
                }
                // No linked inbound shipment gives null rather than an empty dataset.
                return null;
            });
        }


        /// <summary>
        /// Gets the shipment list filtered by status
        /// </summary>
        /// <param name="status"></param>
        /// <returns>A dataset of the return shipment</returns>
        public ReturnShippingDataSet.ReturnShipmentDataTable ShipmentListByStatus(string status)
        {
            // Reads return-shipment rows for one status straight from the adapter; no shipment
            // details are attached.
            return FacadeTryCatch(() =>
            {
                return ReturnShipmentTableAdapter.ListByStatus(status);
            });
        }

        public ReturnShippingDataSet.ReturnShipmentDataTable ShipmentList()
        {
            return FacadeTryCatch(() =>
            {
                // Reads all return-shipment rows with no filter and no shipment details.
                return ReturnShipmentTableAdapter.List();
            });
        }

        public PolicyResponse GetTradeDocumentsInfo(List<ETDocument.DocumentType> requestedETDocType, PolicyRequest.PolicyGridOptions gridOption, ReturnDatasetWcfTransferObject returnShipDataset)
        {
            return FacadeTryCatch(() =>
            {
                // The transfer object's ShipmentDetails are passed separately because the other
                // overload attaches them to the dataset before mapping.
                var shippingDataSet = returnShipDataset.ShipmentDetails;
                return GetTradeDocumentsInfo(requestedETDocType, gridOption, returnShipDataset.GetOriginalDataset(), shippingDataSet);
            });
        }
        public PolicyResponse GetTradeDocumentsInfo(List<ETDocument.DocumentType> requestedETDocType, PolicyRequest.PolicyGridOptions gridOption, ReturnShippingDataSet returnShipDataset, ShippingDataSet shipmentDetails)
        {
            return FacadeTryCatch(() =>
            {
                // The supplied details replace the dataset's own ShipmentDetails, and the dataset
                // keeps them after the call.
                returnShipDataset.ShipmentDetails = shipmentDetails;
                // The policy request is always built with culture "en-US", independent of any user
                // culture.
                var policyRequest = ShipmentEntityMapping.PolicyRequest.FromShippingDataSet(returnShipDataset, applicationShipEngineFacade.SupportedSpecialHandlingCodes, "en-US",this.SystemParametersFacade.GetAccountSystemParameters());

                policyRequest.PolicyGridType = gridOption;
                // An empty list asks for the five default document types below; a null list throws
                // at Count.
                if (requestedETDocType.Count > 0)
                {
                    policyRequest.RequestedETDocType = requestedETDocType;
                }
                else
                {
                    policyRequest.RequestedETDocType = new List<ETDocument.DocumentType>(5);
                    policyRequest.RequestedETDocType.Add(ETDocument.DocumentType.CommericalInvoice);
                    policyRequest.RequestedETDocType.Add(ETDocument.DocumentType.BillOfLadingBaseDocuments);
                    policyRequest.RequestedETDocType.Add(ETDocument.DocumentType.ShippersExportDeclaration);
                    policyRequest.RequestedETDocType.Add(ETDocument.DocumentType.NonDeliveryInstruction);
                    policyRequest.RequestedETDocType.Add(ETDocument.DocumentType.CustomsWarrentySSA);
                }

                // The finished policy request goes to the engine, and its response is returned
                // unchanged.
                return applicationShipEngineFacade.GetTradeDocumentsInfo(policyRequest);
            });
        }
    }
}
