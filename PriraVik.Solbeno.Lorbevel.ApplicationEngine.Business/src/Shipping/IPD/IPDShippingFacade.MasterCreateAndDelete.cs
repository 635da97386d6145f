/*
 * Creates, deletes, confirms and updates IPD master shipments, keeping the local ShippingDataSet
 * rows and the ship engine in step. Each write method starts a MASTER transaction, calls
 * applicationShipEngineFacade, and commits only after the engine result has been checked and the
 * local rows are written, mostly through IPDMasterSave. The IPDMaster[0] row carries the state
 * shared between the methods: MAWB_NBR, MAWB_ID and SHIP_STAT, which create sets to "V" and
 * confirm sets to "P". Delete reads that status to decide whether the engine also has to delete.
 * The delete-by-id and delete-by-number overloads load the dataset first and then pass it to the
 * dataset overload. Confirm can also store a second, pre-alert shipment as its own shipment
 * record.
 */
using System;

using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.ShipEngine.Errors;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.SharedSettings;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IPD;

using System.Collections.Generic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using System.Data;
using ReturnCode = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.ShipmentResponse.ReturnCode;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IPD
{
    using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;

    public partial class IPDShippingFacade : BusinessComponent, IIPDShippingU, IIPDShippingC
    {
        /// <summary>
        /// Assigns or keeps the master tracking number, marks the row "V" and maps it to an engine
        /// Shipment. It then calls CreateIPDMaster, and only when that call has no error does it
        /// copy service, packaging and freight data into the row, save it and commit. When the
        /// engine returns an error, the response goes back to the caller and the transaction is
        /// left uncommitted when the using block disposes it.
        /// </summary>
        public ShipmentResponse IPDMasterCreate(UserContext userContext, ShippingDataSet shippingDataSet, List<int> errorsToIgnore)
        {
            return FacadeTryCatch(delegate
                                      {
                                          // A new tracking number is wanted only when there is a
                                          // sender row and the UseETNForOpenShipments parameter is
                                          // off. For example, one sender row with the parameter
                                          // false gives true, and an empty Sender table gives
                                          // false.
                                          bool newTracking = shippingDataSet.Sender.Count > 0 && !SystemParametersFacade.ShippingParams_GetAll().UseETNForOpenShipments;
                                          var t = StartTransaction(DBTransactionContext.TransactionType.MASTER);
                                          using (t)
                                          {
                                              { //Validation
                                                  // A MAWB_NBR that fails validation forces a new
                                                  // number, even where the ETN setting would have kept
                                                  // the supplied one.
                                                  if (applicationShipEngineFacade.ValidateTrackingNumber(shippingDataSet.IPDMaster[0].MAWB_NBR).HasError)
                                                  {
                                                      newTracking = true;
                                                  }
                                                  if (newTracking)
                                                  {
                                                      // The replacement number is drawn for the first
                                                      // sender row's account and meter.
                                                      shippingDataSet.IPDMaster[0].MAWB_NBR = applicationShipEngineFacade.GetNextTrackingNumber(shippingDataSet.Sender[0].ACCT, shippingDataSet.Sender[0].METER);
                                                  }

                                                  // Status "V" is set before mapping, so both the
                                                  // engine request and the saved row carry it. The
                                                  // dataset delete overload treats "V" and "P" as
                                                  // statuses that also need DeleteIPDMaster.
                                                  shippingDataSet.IPDMaster[0].SHIP_STAT = "V";
                                                  
                                                  // SPOC_FLAG is only ever set to true here. A row
                                                  // that arrives with the flag already true keeps it
                                                  // even when the clearance location is not SPOC.
                                                  if (applicationShipEngineFacade.IsSPOC(shippingDataSet.IPDMaster[0].IPDRecipientRow.CLEAR_LOC))
                                                  {
                                                      shippingDataSet.IPDMaster[0].SPOC_FLAG = true;
                                                  }
                                              }

                                              ShipmentResponse shipmentResponse;
                                              { //Shipment Builder

                                                  // This mapping overload passes errorsToIgnore and
                                                  // the caller's culture to the engine request. The
                                                  // delete path uses an overload without
                                                  // errorsToIgnore.
                                                  var shipment = ShipEngineEntityMapping.Shipment.FromIPDMasterDataSet(SystemParametersFacade.GetAccountSystemParameters(), shippingDataSet, errorsToIgnore, userContext.CultureName);
                                                  shipmentResponse = applicationShipEngineFacade.CreateIPDMaster(shipment);

                                                  // No save and no commit happen on an engine error,
                                                  // so nothing local is committed for a failed create.
                                                  if (!shipmentResponse.HasError)
                                                  {
                                                      bool freightFlag, distributionFlag;
                                                      bool isGpr2OfferingMasterEnabled;
                                                      // With the GPR1 initiative on, the service
                                                      // descriptions come straight from the engine
                                                      // response, and the GPR2 flag is read from the
                                                      // request shipment's Account rather than the
                                                      // response's Account.
                                                      if (shipmentResponse.Shipment.Account.GPR1_PRODUCT_BRAND_CTL_Initiative_Enabled)
                                                      {
                                                          shippingDataSet.IPDMaster[0].REAL_SERV_ID_DES = shipmentResponse.Shipment.ServiceInformation.MediumDesc;
                                                          shippingDataSet.IPDMaster[0].REAL_SERV_ID_ABB = shipmentResponse.Shipment.ServiceInformation.Abbreviation;
                                                          isGpr2OfferingMasterEnabled = shipment.Account.is_GPR2_OFFERING_MASTER_Initiative_Enabled;
                                                      }
                                                      else
                                                      {
                                                          isGpr2OfferingMasterEnabled = false;
                                                          // Without GPR1, the descriptions are looked up by
                                                          // service code and international flag, and GPR2 is
                                                          // treated as off for the packaging and freight calls
                                                          // below.
                                                          using (var s = ShipUtilityFacade.GetServiceDetails(shipmentResponse.Shipment.ServiceCode, shipmentResponse.Shipment.IsIntl))
                                                          {
                                                              // When the lookup returns null or no rows,
                                                              // REAL_SERV_ID_DES and REAL_SERV_ID_ABB keep
                                                              // whatever values the row already had.
                                                              if (s?.Count > 0)
                                                              {
                                                                  shippingDataSet.IPDMaster[0].REAL_SERV_ID_DES = s[0].SN_SERVICE_DES;
                                                                  shippingDataSet.IPDMaster[0].REAL_SERV_ID_ABB = s[0].SN_SERVICE_ABB;
                                                              }
                                                          }
                                                      }
                                                      // The freight and distribution flags and the
                                                      // packaging name come from the engine's returned
                                                      // shipment, not from the dataset, and use the GPR2
                                                      // flag chosen above.
                                                      ShipUtilityFacade.getFreightAndDistribution(shipmentResponse.Shipment, isGpr2OfferingMasterEnabled, out freightFlag, out distributionFlag);
                                                      shippingDataSet.IPDMaster[0].PACK_DES = ShipUtilityFacade.getPackagingName(shipmentResponse.Shipment, isGpr2OfferingMasterEnabled);
                                                      shippingDataSet.IPDMaster[0].DISTRIBUTION_FLAG = distributionFlag;
                                                      shippingDataSet.IPDMaster[0].FREIGHT_FLAG = freightFlag;

                                                      // The save happens inside the MASTER transaction
                                                      // before the commit, so the row changes and the new
                                                      // tracking number are committed together.
                                                      this.IPDMasterSave(shippingDataSet);

                                                      t.Commit();
                                                  }
                                              }
                                              // The engine response is returned whether or not it
                                              // has an error. Callers must check HasError to know
                                              // whether anything was saved.
                                              return shipmentResponse;
                                          }
                                      });
        }

        /// <summary>
        /// Loads the master by its id and delegates to the dataset overload. Any error becomes a
        /// plain ReturnCode.ERROR, so the error code and message are not passed back to the caller.
        /// </summary>
        public ReturnCode IPDMasterDelete(Guid MAWB_Id, string cultureName)
        {
            return FacadeTryCatch(
            delegate
            {
                // The loaded dataset is disposed as soon as the delegated delete returns.
                using (ShippingDataSet shippingDataSet = IPDMasterDetail(MAWB_Id))
                {
                    return IPDMasterDelete(shippingDataSet, cultureName).HasError ? ReturnCode.ERROR : ReturnCode.OK;
                }
            });
        }

        /// <summary>
        /// Deletes every local row that belongs to the master, then tells the engine when the
        /// status is "P" or "V". Child shipments go first, each with its package commodities,
        /// packages, ship alerts and tracking usage. After them come the commercial invoice, the
        /// master tracking usage, the open-ship index, the master row and any ship sessions. The
        /// commit decision comes last, so an engine failure leaves all of these local deletes
        /// uncommitted.
        /// </summary>
        public ServiceResponse IPDMasterDelete(ShippingDataSet shippingDataSet, string cultureName)
        {
            return FacadeTryCatch(delegate
                                      {
                                          {

                                              var t = StartTransaction(DBTransactionContext.TransactionType.MASTER);
                                              using (t)
                                              {
                                                  // The shipments listed here are the ones tied to
                                                  // this master's MAWB_ID. Each row supplies both the
                                                  // shipment id and its MASTER_NBR.
                                                  using (ShippingUtilsDataSet.SHIPMENIDDataTable sHIPMENIDDataTable = SHIPMENIDTableAdapter.ListByMAWBID(shippingDataSet.IPDMaster[0].MAWB_ID))
                                                  {
                                                      foreach (ShippingUtilsDataSet.SHIPMENIDRow sHIPMENIDRow in sHIPMENIDDataTable.Rows)
                                                      {
                                                          // For each shipment, the dependent package
                                                          // commodity, package and alert rows are removed
                                                          // before the shipment row itself.
                                                          PackageCommodityTableAdapter.DeleteByShipmentId((Guid?)sHIPMENIDRow.SHIPMEN_ID);
                                                          PackageTableAdapter.DeleteByShipmentId(sHIPMENIDRow.SHIPMEN_ID);
                                                          ShipAlertTableAdapter.DeleteByShipmentId((Guid?)sHIPMENIDRow.SHIPMEN_ID);
                                                          ShipmentTableAdapter.DeleteQuery(sHIPMENIDRow.SHIPMEN_ID);
                                                          // Tracking usage is released only for numbers that
                                                          // pass IsValidTrackingNumber. Shipments without a
                                                          // valid MASTER_NBR skip this delete.
                                                          if (Shared.Utils.IsValidTrackingNumber(sHIPMENIDRow.MASTER_NBR))
                                                          {
                                                              TrkUsageTableAdapter.Delete(sHIPMENIDRow.MASTER_NBR);
                                                          }
                                                      }
                                                  }
                                                  // The commercial invoice is keyed here by the
                                                  // master's MAWB_ID, passed as the shipment id.
                                                  CommercialInvoiceTableAdapter.DeleteByShipmentId(shippingDataSet.IPDMaster[0].MAWB_ID);

                                                  if (Shared.Utils.IsValidTrackingNumber(shippingDataSet.IPDMaster[0].MAWB_NBR))
                                                  {
                                                      TrkUsageTableAdapter.Delete(shippingDataSet.IPDMaster[0].MAWB_NBR);
                                                  }

                                                  // OPENSHIPINDEX is nullable, so the open-ship entry
                                                  // is deleted only when the master row has one.
                                                  if (!shippingDataSet.IPDMaster[0].IsOPENSHIPINDEXNull())
                                                  {
                                                      OpenShipIndexTableAdapter.DeleteQuery(shippingDataSet.IPDMaster[0].OPENSHIPINDEX);
                                                  }
                                                  IPDMasterTableAdapter.DeleteQuery(shippingDataSet.IPDMaster[0].MAWB_ID);

                                                  // The session facade is built on this facade's
                                                  // DBTransactionContext.
                                                  ShipSessionFacade shipSessionFacade = new ShipSessionFacade(DBTransactionContext);
                                                  using (ShipSessionDataSet.ShipSessionDataTable shipSessionDataTable = shipSessionFacade.GetShipSessionDetails(shippingDataSet.IPDMaster[0].MAWB_ID))
                                                  {
                                                      // A null table or one with no rows means there are
                                                      // no sessions to remove, and the delete call is
                                                      // skipped.
                                                      if (shipSessionDataTable != null && shipSessionDataTable.Rows.Count > 0)
                                                          shipSessionFacade.ShipSessionDelete(shippingDataSet.IPDMaster[0].MAWB_ID);
                                                  }

                                                  // Only masters in "P" or "V" status are deleted in
                                                  // the engine as well. Any other status commits the
                                                  // local deletes without contacting the engine.
                                                  if (shippingDataSet.IPDMaster[0].SHIP_STAT == "P" || shippingDataSet.IPDMaster[0].SHIP_STAT == "V")
                                                  {
                                                      // The engine request is rebuilt from the dataset as
                                                      // it was loaded. The local deletes above do not
                                                      // change shippingDataSet itself.
                                                      Shipment shipment = ShipEngineEntityMapping.Shipment.FromIPDMasterDataSet(SystemParametersFacade.GetAccountSystemParameters(), shippingDataSet, cultureName);
                                                      ServiceResponse response = applicationShipEngineFacade.DeleteIPDMaster(shipment);
                                                      // The transaction commits when the engine call
                                                      // succeeds or when it returns error code 8625. Any
                                                      // other error returns the response with the local
                                                      // deletes uncommitted.
                                                      if (!response.HasError || response.ErrorCode.Equals(8625))
                                                      {
                                                          t.Commit();
                                                      }
                                                      return response;
                                                  }
                                                  else
                                                  {
                                                      // Local deletes for other statuses are committed
                                                      // without an engine call.
                                                      t.Commit();
                                                  }
                                              }
                                          }
                                          // Only the non-engine path reaches this point, and it
                                          // reports success with an empty response.
                                          return new ServiceResponse();
                                      });
        }

        /// <summary>
        /// Loads the master by its MAWB number. Unlike the id overload, it returns the full
        /// ServiceResponse from the dataset delete.
        /// </summary>
        public ServiceResponse IPDMasterDelete(string mawbNbr, string cultureName)
        {
            return FacadeTryCatch(delegate
            {

                using (ShippingDataSet shippingDataSet = IPDMasterDetailByMAWBNbr(mawbNbr))
                {
                    return IPDMasterDelete(shippingDataSet, cultureName);
                }
            });
        }
        
        /// <summary>
        /// Consolidates the master's IPD shipments into one engine shipment and overlays payment,
        /// commodity description, customs value, label format and recipient from the dataset. It
        /// sends a modify and then a confirm. On a successful confirm it may store a pre-alert
        /// shipment, copies routing onto the master row, sets status "P", saves, drops the
        /// open-ship index and commits. Exceptions go through ProcessException instead of
        /// FacadeTryCatch.
        /// </summary>
        public LabelResultsResponse IPDMasterConfirm(ShippingDataSet shippingDataSet, string clsLanguageCode, bool isthermal)
        {
            LabelResultsResponse labelResultsResponse;
            try
            {
                var transaction = StartTransaction(DBTransactionContext.TransactionType.MASTER);
                using (transaction)
                {
                    { //Shipment Builder
                        var shipmentPreAlert = applicationShipEngineFacade.ConsolidateIPDShipments(shippingDataSet.IPDMaster[0].MAWB_NBR, shippingDataSet.Sender[0].METER, shippingDataSet.Sender[0].ACCT);

                        // A failed or erroring consolidation returns null rather than a response
                        // object, and the transaction is disposed uncommitted. Callers must handle
                        // a null result.
                        if (!shipmentPreAlert.IsOperationOk || shipmentPreAlert.HasError)
                        {
                            return null;
                        }

                        var shipment = shipmentPreAlert.Shipment;

                        LabelParametersResponse labelParams = SystemParametersFacade.LabelParams_GetAll();

                        IPDParametersResponse ipdParams = SystemParametersFacade.IPDParams_GetAll();

                        if(shipment.SupplementalData == null)
                        {
                            shipment.SupplementalData = new SupplementalData();
                        }
                        // SupplementalData is created first if missing, so this assignment has an
                        // object to write to. The flag is the inverse of the
                        // NotCreatePreAlertShipment parameter.
                        shipment.SupplementalData.printPreAlertLabel = !ipdParams.NotCreatePreAlertShipment;

                        // DT_PAY "S" maps to SENDER, and any other non-null code maps to
                        // THIRD_PARTY. A null DT_ACCT becomes an empty bill-to account. When
                        // DT_PAY is null, the consolidated duty and tax payment is left as the
                        // engine returned it.
                        if (!shippingDataSet.IPDMaster[0].IsDT_PAYNull())
                        {
                            if (shippingDataSet.IPDMaster[0].DT_PAY == "S") shipment.DutyTax.Type = Payment.PaymentType.SENDER;
                            else shipment.DutyTax.Type = Payment.PaymentType.THIRD_PARTY;
                            shipment.DutyTax.BillToAcctNum = shippingDataSet.IPDMaster[0].IsDT_ACCTNull() ? string.Empty : shippingDataSet.IPDMaster[0].DT_ACCT;
                        }

                        // Transportation payment follows the same rule: "S" means SENDER, anything
                        // else means THIRD_PARTY, and a null account becomes an empty string.
                        if (!shippingDataSet.IPDMaster[0].IsTRANS_PAYNull())
                        {
                            if (shippingDataSet.IPDMaster[0].TRANS_PAY == "S") shipment.Payment.Type = Payment.PaymentType.SENDER;
                            else shipment.Payment.Type = Payment.PaymentType.THIRD_PARTY;
                            shipment.Payment.BillToAcctNum = shippingDataSet.IPDMaster[0].IsTRANS_ACCTNull() ? string.Empty : shippingDataSet.IPDMaster[0].TRANS_ACCT;
                        }

                        // Only the first commodity's description is overwritten. A null DESCRIP
                        // clears it to an empty string instead of keeping the engine's value.
                        if (shipment.ListCommodity != null)
                        {
                            if (!shippingDataSet.IPDMaster[0].IsDESCRIPNull())
                            {
                                shipment.ListCommodity[0].Desc = shippingDataSet.IPDMaster[0].DESCRIP;
                            }
                            else
                            {
                                shipment.ListCommodity[0].Desc = string.Empty;
                            }
                        }

                        // The dataset overlay is applied before the customs-value check below, so
                        // that check sees the shipment after UpdateShipmentData.
                        UpdateShipmentData(shipment, shippingDataSet);

                        if (shipment.Invoice != null)
                        {
                            // The customs value is raised only when it is below the invoice total.
                            // With customs 100 and invoice 150: CUST_VAL 200 sets it to 200.
                            // CUST_VAL 120 with CCI_FLAG true sets it to 150. CUST_VAL 120 with
                            // CCI_FLAG false leaves it at 100.
                            if (shipment.TotalCustomsValue < shipment.Invoice.TotalValue)
                            {
                                var customValue = (double)shippingDataSet.IPDMaster[0].CUST_VAL;
                                if (customValue >= shipment.Invoice.TotalValue)
                                {
                                    shipment.TotalCustomsValue = customValue;
                                }
                                else if (shippingDataSet.IPDMaster[0].CCI_FLAG)
                                {
                                    shipment.TotalCustomsValue = shipment.Invoice.TotalValue;
                                }
                            }
                        }

                        // Non-thermal printing forces the printer label format. Thermal printing
                        // keeps the format that came with the consolidated shipment.
                        if (!isthermal)
                        {
                            shipment.LabelFormatID = Shipment.LabelFormat.PRINTER_LABEL;
                        }
                        
                        // The recipient is replaced by a merge with the first IPD recipient's
                        // clearance location before the modify and confirm calls.
                        shipment.Recipient = ipdRecipientFacade.RecipientMergeWithClearanceLoc(shipment.Recipient, shippingDataSet.IPDRecipient[0].CLEAR_LOC);

                        // The modify call's response is not checked. The IEFS option and customs
                        // masking set after it reach the engine only through the confirm request.
                        applicationShipEngineFacade.ModifyIPDMaster(shipment);

                        shipment.IEFSOption = "SEDefault";

                        // When customs values are not to be printed on labels, the shipment mask
                        // and both account flags are set. When they are to be printed, all three
                        // are cleared.
                        shipment.Account.MaskCustomsValue = shipment.MaskCustomsValue = !labelParams.PrintCustomsValueOnLabels;

                        shipment.Account.RemoveCustomsValue = !labelParams.PrintCustomsValueOnLabels;

                        // A custom doc tab is built from ShipmentDocTabTable only when
                        // DefaultDocTab is off and ShipmentDocTab is on. Every other combination
                        // sends an empty doc tab. The pre-alert packaging always comes from the
                        // IPD parameters.
                        IPDMasterShipmentRequest iPDMasterShipmentRequest = !labelParams.DefaultDocTab && labelParams.ShipmentDocTab ?
                            new IPDMasterShipmentRequest(ipdParams.PreAlertPackaging, shipment, ShipEngineEntityMapping.DocTab.FromDataTable(labelParams.ShipmentDocTabTable, false, true)) : new IPDMasterShipmentRequest(ipdParams.PreAlertPackaging, shipment, ShipEngineEntityMapping.DocTab.Empty);

                        ShipmentLabelResponse confirmShipmentResponse = applicationShipEngineFacade.ConfirmIPDMaster(iPDMasterShipmentRequest);

                        // On a confirm error, no pre-alert record, no master update and no commit
                        // happen, but the error response is still returned inside a
                        // LabelResultsResponse.
                        if (!confirmShipmentResponse.HasError)
                        {

                            // A second label entry is treated as the pre-alert shipment and saved
                            // as a standalone shipment record. Only entries 0, the master, and 1,
                            // the pre-alert, are read.
                            if (confirmShipmentResponse.ShipmentLabelList.Count > 1)
                            {
                                Shipment shipmentAlert = confirmShipmentResponse.ShipmentLabelList[1].Shipment;

                                using (ShippingDataSet newShippingDataSet = new ShippingDataSet())
                                {
                                    // The new shipment row is keyed by the pre-alert's master
                                    // tracking number.
                                    newShippingDataSet.Shipment.AddNewRow(shipmentAlert.MasterTrackingNumber.TrackingNbr);

                                    ShippingDataSet.ShipmentRow shipmentRow = newShippingDataSet.Shipment[0];

                                    shipmentRow.TC_LANG = clsLanguageCode;

                                    shipmentRow.FORM_ID = shipmentAlert.MasterTrackingNumber.FormID;

                                    shipmentRow.SHIP_DATE = shipmentAlert.ShipDateTime.Date;

                                    shipmentRow.REAL_SERV_ID = shipmentAlert.ServiceCode;

                                    shipmentRow.PACKAGING = shipmentAlert.PkgType;

                                    // The CI type is chosen in this order: document first, then
                                    // TradeLink CI, then commercial invoice, and anything else
                                    // falls to pro forma.
                                    if (shipmentAlert.IsDocument)
                                        shipmentRow.CI_TYPE = "DOC";
                                    else if (shipmentAlert.IsTradelinkCIUsed)
                                        shipmentRow.CI_TYPE = "TradeLinkCI";
                                    else if (shipmentAlert.InvoiceType == Shipment.InvoiceTypeCode.COMMERICAL)
                                        shipmentRow.CI_TYPE = "PriraVik CI";
                                    else
                                        shipmentRow.CI_TYPE = "PriraVik ProForma";

                                    // The description comes from the first document and the
                                    // reference from the first package only.
                                    shipmentRow.DESCRIP = shipmentAlert.ListDocument[0].Description;

                                    shipmentRow.CUR = shipmentAlert.CurrencyCode;

                                    Package shipmentPackage = shipmentAlert.ListPackage[0];

                                    shipmentRow.SHIP_REF = shipmentPackage.RefNum.RefNumber;

                                    // Any weight unit other than KILOS is stored as "L".
                                    if (shipmentAlert.WeightType == WeightUnits.KILOS)
                                        shipmentRow.WEIGHT_TYP = "K";
                                    else
                                        shipmentRow.WEIGHT_TYP = "L";

                                    shipmentRow.TOT_PACKS = shipmentAlert.NumPieces.ToString();

                                    // The total weight is the first package's actual weight, not a
                                    // sum over packages.
                                    shipmentRow.TOT_WEIGHT = (decimal)shipmentAlert.ListPackage[0].ActualWeight;

                                    shipmentRow.CUST_VAL = (decimal)shipmentAlert.TotalCustomsValue;

                                    shipmentRow.CARRIAGE = (decimal)shipmentAlert.CarriageValue;

                                    // The pre-alert record is stored directly in "P" status.
                                    shipmentRow.SHIP_STAT = "P";

                                    shipmentRow.DT_ACCT = shipmentAlert.DutyTax.BillToAcctNum;
                                    // Payment types map to "S", "C" and "O". A type outside these
                                    // three cases leaves DT_PAY unset on the new row.
                                    switch (shipmentAlert.DutyTax.Type)
                                    {
                                        case Payment.PaymentType.SENDER:
                                            shipmentRow.DT_PAY = "S"; break;
                                        case Payment.PaymentType.RECIPIENT:
                                            shipmentRow.DT_PAY = "C"; break;
                                        case Payment.PaymentType.THIRD_PARTY:
                                            shipmentRow.DT_PAY = "O"; break;
                                    }

                                    shipmentRow.TRANS_ACCT = shipmentAlert.Payment.BillToAcctNum;
                                    switch (shipmentAlert.Payment.Type)
                                    {
                                        case Payment.PaymentType.SENDER:
                                            shipmentRow.TRANS_PAY = "S"; break;
                                        case Payment.PaymentType.RECIPIENT:
                                            shipmentRow.TRANS_PAY = "C"; break;
                                        case Payment.PaymentType.THIRD_PARTY:
                                            shipmentRow.TRANS_PAY = "O"; break;
                                    }

                                    // IPD_MAWB_NBR links the pre-alert shipment back to this
                                    // master's number.
                                    shipmentRow.IPD_MAWB_NBR = shippingDataSet.IPDMaster[0].MAWB_NBR;

                                    // An empty transaction id is stored as a database null rather
                                    // than as an empty string.
                                    if (string.IsNullOrEmpty(shipmentAlert.TransactionID))
                                        shipmentRow.SetTRANS_IDNull();
                                    else
                                        shipmentRow.TRANS_ID = shipmentAlert.TransactionID;

                                    // The GPR1 check reads the master label's account at entry 0,
                                    // while the descriptions come from the pre-alert shipment.
                                    // Without GPR1, a missing lookup leaves them unset.
                                    if (confirmShipmentResponse.ShipmentLabelList[0].Shipment.Account.GPR1_PRODUCT_BRAND_CTL_Initiative_Enabled)
                                    {
                                        shipmentRow.REAL_SERV_ID_DES = shipmentAlert.ServiceInformation.MediumDesc;
                                        shipmentRow.REAL_SERV_ID_ABB = shipmentAlert.ServiceInformation.Abbreviation;
                                    }
                                    else
                                    {
                                        using (var s = ShipUtilityFacade.GetServiceDetails(shipmentAlert.ServiceCode, shipmentAlert.IsIntl))
                                        {
                                            if (s?.Count > 0)
                                            {
                                                shipmentRow.REAL_SERV_ID_DES = s[0].SN_SERVICE_DES;
                                                shipmentRow.REAL_SERV_ID_ABB = s[0].SN_SERVICE_ABB;
                                            }
                                        }
                                    }

                                    // The pre-alert gets a single package row, weighted from its
                                    // first package.
                                    newShippingDataSet.Package.AddNewRow(newShippingDataSet.Shipment[0]);
                                    newShippingDataSet.Package[0].WEIGHT = (decimal)shipmentAlert.ListPackage[0].ActualWeight;

                                    // The sender rows are copied and merged so the new dataset
                                    // owns its own rows. BeginLoadData and EndLoadData suspend
                                    // notifications and constraint checks during the merge.
                                    // SENDER_ID is then taken from the first merged row.
                                    using (var senderTable = shippingDataSet.Sender.Copy() as ShippingDataSet.SenderDataTable)
                                    {
                                        {
                                            newShippingDataSet.Sender.BeginLoadData();
                                            newShippingDataSet.Sender.Merge(senderTable);
                                            newShippingDataSet.Sender.EndLoadData();
                                        }
                                    }
                                    shipmentRow.SENDER_ID = newShippingDataSet.Sender[0].SENDER_ID;
                                    // A recipient is looked up by company name. If none matches, a
                                    // new row is built from the pre-alert address, with a new Guid
                                    // and a temporary number. Its group, user and visibility are
                                    // copied from the IPD recipient, defaulting to 1, "SU" and "A"
                                    // when null.
                                    using (var recipientTable = recipientFacade.RecipientListByLikeCompanyName(shipmentAlert.Recipient.Address.Company))
                                    {
                                        if (recipientTable.Rows.Count == 0)
                                        {
                                            newShippingDataSet.Recipient.AddRecipientRow(
                                                Guid.NewGuid(),
                                                Utils.GenerateTemporaryNumber(),
                                                shipmentAlert.Recipient.Address.Company,
                                                shipmentAlert.Recipient.Address.Contact,
                                                shipmentAlert.Recipient.AccountNumber,
                                                string.Empty,
                                                shipmentAlert.Recipient.Address.Addr1,
                                                shipmentAlert.Recipient.Address.Addr2,
                                                shipmentAlert.Recipient.Address.City,
                                                shipmentAlert.Recipient.Address.StateProvince,
                                                shipmentAlert.Recipient.Address.PostalCode,
                                                shipmentAlert.Recipient.Address.CountryCode,
                                                shipmentAlert.Recipient.Address.Phone,
                                                string.Empty,
                                                string.Empty,
                                                string.Empty,
                                                string.Empty,
                                                string.Empty,
                                                string.Empty,
                                                false,
                                                shippingDataSet.IPDRecipient[0].IsGROUPNRNull() ? 1 : shippingDataSet.IPDRecipient[0].GROUPNR,
                                                shippingDataSet.IPDRecipient[0].IsUSERIDNull() ? "SU" : shippingDataSet.IPDRecipient[0].USERID,
                                                shippingDataSet.IPDRecipient[0].IsVISIBILITYNull() ? "A" : shippingDataSet.IPDRecipient[0].VISIBILITY,
                                                DateTime.Now,
                                                true,
                                                false,
                                                Constants.SybaseMaxDate,
                                                shipmentAlert.Recipient.Address.PhoneExtension,
                                                null,
                                                null,
                                                false,
                                                shipmentAlert.Recipient.Address.Addr3,
                                                null,
                                                null,
                                                null,
                                                false,
                                                null,
                                                false,
                                                string.Empty, string.Empty, string.Empty, null
                                                );
                                        }
                                        else
                                        {
                                            // The first match's values are copied in, and
                                            // AcceptChanges marks the row Unchanged, so it is not
                                            // pending as a newly added row.
                                            newShippingDataSet.Recipient.Rows.Add(recipientTable.Rows[0].ItemArray);
                                            newShippingDataSet.Recipient.AcceptChanges();
                                        }
                                    }
                                    // The packaging name is derived from the pre-alert shipment
                                    // together with the GPR2 flag of the consolidated shipment's
                                    // account.
                                    shipmentRow.PACK_DES = ShipUtilityFacade.getPackagingName(confirmShipmentResponse.ShipmentLabelList[1]?.Shipment, shipment.Account.is_GPR2_OFFERING_MASTER_Initiative_Enabled);
                                    shipmentRow.RECIPIENT_ID = newShippingDataSet.Recipient[0].RECIPIENT_ID;

                                    // Routing and Astra data for the pre-alert are taken from the
                                    // master label at entry 0, not from the pre-alert's own route.
                                    newShippingDataSet.Shipment[0].URSA_PREF = confirmShipmentResponse.ShipmentLabelList[0].Shipment.Route.URSAPrefix;
                                    newShippingDataSet.Shipment[0].URSA_SUFF = confirmShipmentResponse.ShipmentLabelList[0].Shipment.Route.RoutingLocId;
                                    newShippingDataSet.Package[0].ASTRACODE = confirmShipmentResponse.ShipmentLabelList[0].Shipment.Route.AstraString;
                                    newShippingDataSet.Shipment[0].ASTRA_ELEMENTS = Utils.ConcatenateAstraElements(confirmShipmentResponse.ShipmentLabelList[0].Shipment.Route.astraLabelElements);

                                    // When the route has no sender location, the origin falls back
                                    // to the merged sender's LOC_ID.
                                    if (!string.IsNullOrEmpty(confirmShipmentResponse.ShipmentLabelList[0].Shipment.Route.SenderLocID))
                                    {
                                        newShippingDataSet.Shipment[0].ORIGIN_ID = confirmShipmentResponse.ShipmentLabelList[0].Shipment.Route.SenderLocID;
                                    }
                                    else
                                    {
                                        newShippingDataSet.Shipment[0].ORIGIN_ID = newShippingDataSet.Sender[0].LOC_ID;
                                    }

                                    // The pre-alert record is saved before the master row is
                                    // updated and before the transaction commits.
                                    shippingFacade.ShipmentSave(newShippingDataSet);
                                }
                            }

                            // The master row takes its routing, Astra string and elements from the
                            // confirmed label, and its FORM_ID from that label's first package
                            // tracking number. ORIGIN_ID falls back to the sender's LOC_ID when
                            // the route has no sender location.
                            shippingDataSet.IPDMaster[0].URSA_PREF = confirmShipmentResponse.ShipmentLabelList[0].Shipment.Route.URSAPrefix;
                            shippingDataSet.IPDMaster[0].URSA_SUFF = confirmShipmentResponse.ShipmentLabelList[0].Shipment.Route.RoutingLocId;
                            shippingDataSet.IPDMaster[0].ASTRA = confirmShipmentResponse.ShipmentLabelList[0].Shipment.Route.AstraString;
                            shippingDataSet.IPDMaster[0].FORM_ID = confirmShipmentResponse.ShipmentLabelList[0].Shipment.ListPackage[0].TrackingNumber.FormID;
                            shippingDataSet.IPDMaster[0].ASTRA_ELEMENTS = Utils.ConcatenateAstraElements(confirmShipmentResponse.ShipmentLabelList[0].Shipment.Route.astraLabelElements);

                            if (!string.IsNullOrEmpty(confirmShipmentResponse.ShipmentLabelList[0].Shipment.Route.SenderLocID))
                            {
                                shippingDataSet.IPDMaster[0].ORIGIN_ID = confirmShipmentResponse.ShipmentLabelList[0].Shipment.Route.SenderLocID;
                            }
                            else
                            {
                                shippingDataSet.IPDMaster[0].ORIGIN_ID = shippingDataSet.Sender[0].LOC_ID;
                            }

                            // Confirmed masters move to "P", which the delete path uses to decide
                            // whether an engine delete is needed.
                            shippingDataSet.IPDMaster[0].SHIP_STAT = "P";
                            // Rows in Deleted state are removed from the table so IPDMasterSave
                            // does not receive them as pending deletes. The loop runs backwards so
                            // that RemoveAt does not shift rows not yet visited, and it stops at
                            // index 1, so row 0 is never examined.
                            for (int i = shippingDataSet.PackageCommodity.Rows.Count - 1; i >= 1; i--)
                            {
                                if (shippingDataSet.PackageCommodity[i].RowState == DataRowState.Deleted)
                                {
                                    shippingDataSet.PackageCommodity.Rows.RemoveAt(i);
                                }
                            }

                            // TC_LANG is set before the save so it is written along with the
                            // status and routing.
                            shippingDataSet.IPDMaster[0].TC_LANG = clsLanguageCode;
                            this.IPDMasterSave(shippingDataSet);

                            // The open-ship index entry is removed after the save, inside the same
                            // transaction.
                            if (!shippingDataSet.IPDMaster[0].IsOPENSHIPINDEXNull())
                            {
                                OpenShipIndexTableAdapter.DeleteQuery(shippingDataSet.IPDMaster[0].OPENSHIPINDEX);
                            }

                            transaction.Commit();
                        }
                        // This result is built on both the success and the confirm-error paths.
                        // Only the success path has committed.
                        labelResultsResponse = new LabelResultsResponse
                        {
                            LblResponseResults = confirmShipmentResponse,
                            ShippingDataSet = shippingDataSet
                        };

                        return labelResultsResponse;
                    }
                }
            }
            catch (Exception ex)
            {
                // The using block has already disposed the transaction when control reaches here,
                // so nothing from the failed attempt has been committed.
                labelResultsResponse = ProcessException((LabelResultsResponse)null, ex);
            }

            return labelResultsResponse;
        }

        /// <summary>
        /// Consolidates the master's shipments, overlays the dataset with UpdateShipmentData and
        /// sends ModifyIPDMaster. On success it clears the master's ship sessions, saves the
        /// dataset and commits. It returns null when consolidation fails, and the modify response
        /// otherwise.
        /// </summary>
        public ServiceResponse IPDMasterUpdateDetail(ShippingDataSet shippingDataSet)
        {
            return FacadeTryCatch(delegate
                                      {
                                          var transaction = StartTransaction(DBTransactionContext.TransactionType.MASTER);
                                          using (transaction)
                                          {
                                              // Consolidation uses the master number plus the
                                              // first sender's meter and account, the same inputs
                                              // that confirm uses.
                                              ShipmentResponse shipmentResponse = applicationShipEngineFacade.ConsolidateIPDShipments(shippingDataSet.IPDMaster[0].MAWB_NBR, shippingDataSet.Sender[0].METER, shippingDataSet.Sender[0].ACCT);
                                              if (shipmentResponse.IsOperationOk && !shipmentResponse.HasError)
                                              {
                                                  { //Shipment Builder
                                                      Shipment shipment = shipmentResponse.Shipment;

                                                      UpdateShipmentData(shipment, shippingDataSet);

                                                      ServiceResponse response = applicationShipEngineFacade.ModifyIPDMaster(shipment);

                                                      // Ship sessions are cleared and the dataset is saved
                                                      // only after the engine accepts the modification. An
                                                      // engine error returns the response with nothing
                                                      // committed.
                                                      if (!response.HasError)
                                                      {
                                                          //Clear all shipsessions with this id
                                                          ShipSessionFacade shipSessionFacade = new ShipSessionFacade(DBTransactionContext);
                                                          using (ShipSessionDataSet.ShipSessionDataTable shipSessionDataTable = shipSessionFacade.GetShipSessionDetails(shippingDataSet.IPDMaster[0].MAWB_ID))
                                                          {
                                                              if (shipSessionDataTable != null && shipSessionDataTable.Rows.Count > 0)
                                                                  shipSessionFacade.ShipSessionDelete(shippingDataSet.IPDMaster[0].MAWB_ID);
                                                          }

                                                          IPDMasterSave(shippingDataSet);


                                                          transaction.Commit();
                                                      }
                                                      return response;
                                                  }
                                              }
                                              // A failed or erroring consolidation gives a null
                                              // result, and the transaction is left uncommitted.
                                              return null;
                                          }
                                      });
        }
    }
}
