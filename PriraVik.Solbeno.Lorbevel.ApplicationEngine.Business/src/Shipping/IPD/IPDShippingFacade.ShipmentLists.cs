/*
 * Lists IPD master records filtered by service, countries, statuses and ship date, counts them,
 * finds open masters for a recipient, returns in-progress and history overviews by user group
 * level, and copies a master together with its CRN shipments. The two list methods and the count
 * all run through ShipmentListCore, which queries the table adapter and then deletes non-matching
 * rows in memory before returning the table. Copying runs in a fixed order: the master is copied
 * and saved first, then each CRN is loaded, copied against the new master's MAWB id and number,
 * and saved. Most public and private methods run their work inside FacadeTryCatch.
 */
using System;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingUtilsDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IPD;
using SharedUtils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IPD
{
    using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;

  public partial class IPDShippingFacade : BusinessComponent, IIPDShippingU, IIPDShippingC
  {
    #region PRIVATE METHODS

    /// <summary>
    /// Returns MAWBDoNotExist for a null or empty table, otherwise scans rows in order: the first
    /// open row gives MAWBExist and writes its MASTER_NBR into masterNumber; if no row is open the
    /// result is MAWBIsHistory. For example, rows [closed, open] first set MAWBIsHistory, then
    /// MAWBExist, and the loop breaks. masterNumber is left untouched unless an open row is found.
    /// </summary>
    private static ShipmenExistError CheckShipmentExists(ShippingDataSet.IPDMasterDataTable ipdMasterTable, ref string masterNumber)
    {
      ShipmenExistError retcode = ShipmenExistError.OK;
      if (ipdMasterTable != null && ipdMasterTable.Count != 0)
      {
        foreach (ShippingDataSet.IPDMasterRow ipd in ipdMasterTable.Rows)
        {
          if (SharedUtils.IsShipmentOpen(ipd))
          {
            retcode = ShipmenExistError.MAWBExist;
            masterNumber = ipd.MASTER_NBR;
            break;
          }
          else
            retcode = ShipmenExistError.MAWBIsHistory;
        }
      }
      else
        retcode = ShipmenExistError.MAWBDoNotExist;
      return retcode;
    }

    #endregion PRIVATE METHODS

    #region MAWB semi-public interface

    /// <summary>
    /// Same filtering as ShipmentList, but if the primary query finds nothing it falls back to the
    /// SPOC queries.
    /// </summary>
    public ShippingDataSet.IPDMasterDataTable ShipmentListWithOptField(string service, DateTime shipDate, string senderCountry, string ipdrecipCountry,
    string status1, string status2)
    {
      return ShipmentListCore(true, service, shipDate, senderCountry, ipdrecipCountry, status1, status2);
    }

    public ShippingDataSet.IPDMasterDataTable ShipmentList(string service, DateTime shipDate, string senderCountry, string ipdrecipCountry,
    string status1, string status2)
    {
      return ShipmentListCore(false, service, shipDate, senderCountry, ipdrecipCountry, status1, status2);
    }

    /// <summary>
    /// Counts the rows of the filtered list and disposes of the table afterwards; a null table
    /// counts as 0.
    /// </summary>
    public int ShipmentCount(string service, DateTime shipDate, string senderCountry, string ipdrecipCountry, string status1, string status2)
    {
      int count = 0;
      using (ShippingDataSet.IPDMasterDataTable table = ShipmentList(service, shipDate, senderCountry, ipdrecipCountry, status1, status2))
      {
        if (table != null)
        {
          count = table.Rows.Count;
        }
      }
      return count;
    }

    /// <summary>
    /// The sender country picks the adapter query: a non-empty value uses ShipmentList, while null
    /// or empty uses ShipmentList2, which does not filter on sender. Date filtering is done here in
    /// memory rather than in the query.
    /// </summary>
    private ShippingDataSet.IPDMasterDataTable ShipmentListCore(bool withOptField, string service, DateTime shipDate, string senderCountry, string ipdRecipientCountry,
    string status1, string status2)
    {
      return FacadeTryCatch(delegate()
      {
        ShippingDataSet.IPDMasterDataTable table;
        if (!string.IsNullOrEmpty(senderCountry))
        {
          table = IPDMasterTableAdapter.ShipmentList(service, senderCountry, ipdRecipientCountry, status1, status2);
        }
        else
        {
          table = IPDMasterTableAdapter.ShipmentList2(service, ipdRecipientCountry, status1, status2);
        }
        // The fallback runs only when the optional-field variant is asked for and the primary
        // query returned no rows.
        if (withOptField && table.Count == 0)
        {
          if (!string.IsNullOrEmpty(senderCountry))
          {
            // The SPOC queries take no recipient country, so rows are kept only when isSPOCPair
            // accepts their IOR_ID together with the requested recipient country.
            table = IPDMasterTableAdapter.SPOCShipmentList(service, senderCountry, status1, status2);
          }
          else
          {
            table = IPDMasterTableAdapter.SPOCShipmentList2(service, status1, status2);
          }
          // Delete on rows loaded from the adapter only marks them as deleted, so enumerating Rows
          // keeps working; the AcceptChanges that follows removes them from the table.
          foreach (ShippingDataSet.IPDMasterRow ipd in table.Rows)
          {
            if (!isSPOCPair(ipd.IOR_ID, ipdRecipientCountry))
            {
              ipd.Delete();
            }
          }
          table.AcceptChanges();
        }
        // Keeps only rows whose ship date falls on the same calendar day as shipDate, ignoring
        // time. For example, a shipDate at 10:30 keeps a row stamped 00:00 on the same day and
        // drops one from the next day. This applies to both primary and fallback results.
        foreach (ShippingDataSet.IPDMasterRow ipd in table.Rows)
        {
          if (ipd.SHIP_DATE.Date != shipDate.Date)
          {
            ipd.Delete();
          }
        }
        // Without this, the deleted rows would stay in Rows with a Deleted state and still be
        // counted by ShipmentCount.
        table.AcceptChanges();
        return table;
      }
      );
    }

    /// <summary>
    /// Reads the unfiltered master list from the parameterless ShipmentList and keeps rows that are
    /// open and whose IOR_ID and REAL_SERV_ID both match. Matching rows are imported into a new
    /// table so they outlive the disposed source table.
    /// </summary>
    public ShippingDataSet.IPDMasterDataTable GetOpenIPDMasterForDest(Guid recipientId, string service)
    {
      return FacadeTryCatch(delegate()
      {
        ShippingDataSet.IPDMasterDataTable dt = new ShippingDataSet.IPDMasterDataTable();
        using (ShippingDataSet.IPDMasterDataTable table = ShipmentList())
        {
          foreach (ShippingDataSet.IPDMasterRow ipd in table.Rows)
          {
            if (SharedUtils.IsShipmentOpen(ipd) && (ipd.IOR_ID == recipientId) && (ipd.REAL_SERV_ID == service))
              dt.ImportRow(ipd);
          }
        }
        return dt;
      }
      );

    }

    #endregion MAWB semi-public interface

    #region IPDShipmentInProgress responsibility

    /// <summary>
    /// Group levels below 3 get the full in-progress list, level 3 gets a list restricted by group
    /// id and user id, and any higher level gets null.
    /// </summary>
    public ShippingUtilsDataSet.IPDShipmentOverviewDataTable IPDShipmentInProgressList(UserContext userContext)
    {
      return FacadeTryCatch(delegate()
      {
        if (userContext.GroupLevel < 3)
          return IPDShipmentInProgressAdapter.ListIPDByInProgress();
        else if (userContext.GroupLevel == 3)
          return IPDShipmentInProgressAdapter.ListIPDByInProgressByVisibility(userContext.GroupId, userContext.UserID);
        return null;
      }
      );
    }

    /// <summary>
    /// Uses the same group-level rule as IPDShipmentInProgressList, but returns the history lists.
    /// </summary>
    public ShippingUtilsDataSet.IPDShipmentOverviewDataTable IPDShipmentHistory(UserContext userContext)
    {
      return FacadeTryCatch(delegate()
      {
        if (userContext.GroupLevel < 3)
          return IPDShipmentInProgressAdapter.ListIPDByHistory();
        else if (userContext.GroupLevel == 3)
          return IPDShipmentInProgressAdapter.ListIPDByHistoryByVisibility(userContext.GroupId, userContext.UserID);
        return null;
      }
      );
    }

    #endregion IPDShipmentInProgress responsibility

    #region MAWBCopy

    /// <summary>
    /// The master must be saved before the CRNs are copied, because CRNCopy stamps each new
    /// shipment with the new master's MAWB_ID and MAWB_NBR. Each CRN of the source MAWB is loaded,
    /// copied and saved one after another. The returned dataset is not disposed here, so the caller
    /// owns it.
    /// </summary>
    public ShippingDataSet IPDCopy(Guid mawbId)
    {
      return FacadeTryCatch(delegate()
      {
        #region IMP

        // Copy the IPDMasterDataTable
        ShippingDataSet ipdDataSet = IPDMasterCopy(mawbId);
        IPDMasterSave(ipdDataSet);

        // Get the corresponding CRN for this MAWB
        using (ShippingUtilsDataSet.SHIPMENIDDataTable table = SHIPMENIDTableAdapter.ListByMAWBID(mawbId))
        {
          foreach (ShippingUtilsDataSet.SHIPMENIDRow shipmentIdRow in table.Rows)
          {
            // Copy the CRN
            using (ShippingDataSet oldData = CRNDetail(shipmentIdRow.SHIPMEN_ID))
            {
              using (ShippingDataSet newData = CRNCopy(oldData, ipdDataSet))
              {
                CRNSave(newData);
              }
            }
          }
        }
        #endregion IMP
        return ipdDataSet;
      }
      );
    }

    /// <summary>
    /// Same flow as IPDCopy, except that each copied CRN has its flags and related values cleared
    /// before saving, and the master dataset's changes are accepted before it is returned.
    /// </summary>
    public ShippingDataSet IPDCopyResetCRNSpecialHandling(Guid mawbid)
    {

      return FacadeTryCatch(delegate()
      {
        #region IMP

        // Copy the IPDMasterDataTable
        ShippingDataSet ipdDataSet = IPDMasterCopy(mawbid);
        IPDMasterSave(ipdDataSet);

        // Get the corresponding CRN for this MAWB
        using (ShippingUtilsDataSet.SHIPMENIDDataTable shipIdTable = SHIPMENIDTableAdapter.ListByMAWBID(mawbid))
        {
          foreach (ShippingUtilsDataSet.SHIPMENIDRow shipmentIdRow in shipIdTable.Rows)
          {
            // Copy the CRN
            using (ShippingDataSet oldShipment = CRNDetail(shipmentIdRow.SHIPMEN_ID))
            {
              using (ShippingDataSet newShipment = CRNCopy(oldShipment, ipdDataSet))
              {
                // Only row 0 is touched because CRNCopy builds a dataset with a single Shipment
                // row.
                newShipment.Shipment[0].CARG_FLAG = false;
                newShipment.Shipment[0].ICE_FLAG = false;
                newShipment.Shipment[0].DG_TYPE = String.Empty;
                newShipment.Shipment[0].PERISHABLES = false;

                newShipment.Shipment[0].HAL_PHONE = String.Empty;
                newShipment.Shipment[0].HAL_FLAG = false;
                newShipment.Shipment[0].SAD_FLAG = false;

                newShipment.Shipment[0].PCV_AD_ACCT = String.Empty;
                newShipment.Shipment[0].PCV_AD_PAY = String.Empty;
                // PCV_NBR is set to database null rather than to an empty value.
                newShipment.Shipment[0].SetPCV_NBRNull();
                newShipment.Shipment[0].PCV_FLAG = false;

                newShipment.Shipment[0].AD_FLAG = false;

                CRNSave(newShipment);
              }
            }
          }
        }
        ipdDataSet.AcceptChanges();
        #endregion IMP
        return ipdDataSet;
      }
      );
    }

    /// <summary>
    /// Makes numCopies independent copies of one shipment and saves each one, reusing a single
    /// dataset that is cleared on every pass. It returns false as soon as a save returns null;
    /// copies saved before that remain saved. With numCopies 0 the loop is skipped and the result
    /// is true.
    /// </summary>
    private bool CRNCopyAndSave(ShippingDataSet shipment, uint numCopies)
    {
      return FacadeTryCatch(delegate()
      {
        // The short-circuit skips the system parameter lookup when the shipment has no sender, and
        // in that case temporary numbers are used.
        bool useETNForOpenShipments = shipment.Sender.Count > 0 && SystemParametersFacade.ShippingParams_GetAll().UseETNForOpenShipments;
        #region IMP
        using (ShippingDataSet newShipment = new ShippingDataSet())
        {
          for (uint i = 0; i < numCopies; ++i)
          {
            // Clear empties every table, so no rows from the previous copy leak into the next one.
            newShipment.Clear();
            // Shipment table copy
            if (shipment.Tables.Contains("Shipment"))
            {
              // Only the first Shipment row is copied through its ItemArray, then given a fresh
              // SHIPMEN_ID so it does not collide with the source.
              newShipment.Shipment.Rows.Add(shipment.Shipment.Rows[0].ItemArray);
              newShipment.Shipment[0].SHIPMEN_ID = Guid.NewGuid();

              if (useETNForOpenShipments)
              {
                // The tracking number is drawn using the first sender row's account and meter;
                // otherwise a temporary number is generated.
                newShipment.Shipment[0].MASTER_NBR = applicationShipEngineFacade.GetNextTrackingNumber(shipment.Sender[0].ACCT, shipment.Sender[0].METER);
              }
              else
              {
                newShipment.Shipment[0].MASTER_NBR = Utils.GenerateTemporaryNumber();
              }

              // Each copy starts as an open, non-history shipment with no origin link.
              newShipment.Shipment[0].SHIP_STAT = "O";
              newShipment.Shipment[0].HISTORY_FLAG = false;
              newShipment.Shipment[0].SetORIGIN_IDNull();

              // Package table copy
              newShipment.Package.Rows.Add(shipment.Package.Rows[0].ItemArray);
              ShippingDataSet.PackageRow packageRow = newShipment.Package[0];
              packageRow.PACK_ID = Guid.NewGuid();
              packageRow.SHIPMEN_ID = newShipment.Shipment[0].SHIPMEN_ID;
              // The package's CROSS_NBR mirrors the copy's new master number.
              packageRow.CROSS_NBR = newShipment.Shipment[0].MASTER_NBR;

              copyPackCom(shipment, newShipment);

              // ShipAlert table copy
              if (shipment.ShipAlert.Count > 0)
              {
                newShipment.ShipAlert.Rows.Add(shipment.ShipAlert.Rows[0].ItemArray);
                newShipment.ShipAlert[0].SHIPALERT_ID = Guid.NewGuid();
                newShipment.ShipAlert[0].SHIPMEN_ID = newShipment.Shipment[0].SHIPMEN_ID;
              }

              // Recipient table copy
              if (shipment.Recipient.Count > 0)
              {
                // When the first two recipient rows share a RECIPIENT_ID, the second is deleted.
                // This modifies the caller's shipment dataset, not the copy.
                if (shipment.Recipient.Rows.Count > 1 && (shipment.Recipient[0].RECIPIENT_ID == shipment.Recipient[1].RECIPIENT_ID))
                {
                  shipment.Recipient[1].Delete();
                }
                // Override CRN's recipient.
                if (shipment.CRNRecipientRow.VALID_UNTIL == Constants.SybaseMaxDate)
                {
                  // Active recipient on CRN - copy.
                  using (ShippingDataSet.RecipientDataTable table = shipment.Recipient.Copy() as ShippingDataSet.RecipientDataTable)
                  {
                    newShipment.Recipient.BeginLoadData();
                    newShipment.Recipient.Merge(table);
                    newShipment.Recipient.EndLoadData();
                  }
                }
                else
                {
                  // An inactive CRN recipient is looked up by company id. If none exists, or the
                  // recipient is temporary, a new recipient copy is created; otherwise the first
                  // existing match is reused.
                  using (ShippingDataSet.RecipientDataTable table = recipientFacade.RecipientListByLikeCompanyID(shipment.CRNRecipientRow.COMP_ID))
                  {
                    if (table.Rows.Count == 0 || shipment.CRNRecipientRow.TEMP_FLAG)
                    {
                      // First recipient or temporary - copy.
                      newShipment.Shipment[0].RECIPIENT_ID = Guid.Empty;
                      using (ShippingDataSet.RecipientDataTable newRecipient = recipientFacade.RecipientCopy(shipment.CRNRecipientRow.RECIPIENT_ID))
                      {
                        newShipment.CRNRecipientRow = newRecipient[0];
                        newShipment.Shipment[0].RECIPIENT_ID = newRecipient[0].RECIPIENT_ID;
                      }

                      // The copied recipient gets a temporary company id and the maximum
                      // valid-until date, which marks it active for the check above.
                      newShipment.CRNRecipientRow.COMP_ID = Utils.GenerateTemporaryNumber();
                      newShipment.CRNRecipientRow.VALID_UNTIL = Constants.SybaseMaxDate;
                    }
                    else
                    {
                      // Recipient already exists - don't copy.
                      newShipment.CRNRecipientRow = table[0];
                      newShipment.Shipment[0].RECIPIENT_ID = table[0].RECIPIENT_ID;
                    }
                  }
                }
              }

              // Relations between CRN, MAWB, Sender and Recipient tabled copy
              if (shipment.IPDMaster.Count > 0)
              {
                // The relation rows come from the source shipment, so every copy stays attached to
                // the same master.
                using (ShippingDataSet.IPDMasterDataTable table = shipment.IPDMaster.Copy() as ShippingDataSet.IPDMasterDataTable)
                {
                  newShipment.IPDMaster.BeginLoadData();
                  newShipment.IPDMaster.Merge(table);
                  newShipment.IPDMaster.EndLoadData();
                }
              }


            }

            //if not last copy - do not notify the queue manager
            if (CRNSave(newShipment, i == numCopies - 1) == null)
              return false;
          }
        }
        #endregion IMP
        return true;
      }
      );
    }

    /// <summary>
    /// Builds and returns a new, unsaved shipment dataset from shipment. The second argument is the
    /// already-copied master dataset, and its IPDMaster must hold at least one row, since row 0
    /// supplies the MAWB id and number. Unlike CRNCopyAndSave, this also copies Sender,
    /// IPDRecipient and CommercialInvoice and moves past ship dates forward. If shipment has no
    /// Shipment table, an empty dataset is returned.
    /// </summary>
    private ShippingDataSet CRNCopy(ShippingDataSet shipment, ShippingDataSet newShipment)
    {
      return FacadeTryCatch(delegate()
      {
        bool useETNForOpenShipments = shipment.Sender.Count > 0 && SystemParametersFacade.ShippingParams_GetAll().UseETNForOpenShipments;

        #region IMP
        ShippingDataSet returnShipment = new ShippingDataSet();
        // Shipment table copy
        if (shipment.Tables.Contains("Shipment"))
        {
          returnShipment.Shipment.Rows.Add(shipment.Shipment.Rows[0].ItemArray);
          returnShipment.Shipment[0].SHIPMEN_ID = Guid.NewGuid();

          if (useETNForOpenShipments)
          {
            returnShipment.Shipment[0].MASTER_NBR = applicationShipEngineFacade.GetNextTrackingNumber(shipment.Sender[0].ACCT, shipment.Sender[0].METER);
          }
          else
          {
            returnShipment.Shipment[0].MASTER_NBR = Utils.GenerateTemporaryNumber();
          }

          returnShipment.Shipment[0].SHIP_STAT = "O";
          returnShipment.Shipment[0].HISTORY_FLAG = false;

          // A ship date before today becomes today, and a future date is kept. For example, a copy
          // of yesterday's shipment is dated today.
          if (returnShipment.Shipment[0].SHIP_DATE < DateTime.Today)
          {
            returnShipment.Shipment[0].SHIP_DATE = DateTime.Today.Date;
          }

          // Links the copy to the new master instead of the source master.
          returnShipment.Shipment[0].IPD_MAWB_ID = newShipment.IPDMaster[0].MAWB_ID;
          returnShipment.Shipment[0].IPD_MAWB_NBR = newShipment.IPDMaster[0].MAWB_NBR;

          returnShipment.Shipment[0].SetORIGIN_IDNull();

          // Package table copy
          returnShipment.Package.Rows.Add(shipment.Package.Rows[0].ItemArray);
          ShippingDataSet.PackageRow packageRow = returnShipment.Package[0];
          packageRow.PACK_ID = Guid.NewGuid();
          packageRow.SHIPMEN_ID = returnShipment.Shipment[0].SHIPMEN_ID;
          packageRow.CROSS_NBR = returnShipment.Shipment[0].MASTER_NBR;

          copyPackCom(shipment, returnShipment);

          // ShipAlert table copy
          if (shipment.ShipAlert.Count > 0)
          {
            returnShipment.ShipAlert.Rows.Add(shipment.ShipAlert.Rows[0].ItemArray);
            returnShipment.ShipAlert[0].SHIPALERT_ID = Guid.NewGuid();
            returnShipment.ShipAlert[0].SHIPMEN_ID = returnShipment.Shipment[0].SHIPMEN_ID;
          }

          // Sender table copy
          if (shipment.Sender.Count > 0)
          {
            using (ShippingDataSet.SenderDataTable table = shipment.Sender.Copy() as ShippingDataSet.SenderDataTable)
            {
              returnShipment.Sender.BeginLoadData();
              returnShipment.Sender.Merge(table);
              returnShipment.Sender.EndLoadData();
              // After the merge, the shipment points at the first merged sender row.
              returnShipment.Shipment[0].SENDER_ID = returnShipment.Sender[0].SENDER_ID;
            }
          }

          // Recipient table copy
          if (shipment.Recipient.Count > 0)
          {
            // A valid-until date equal to the maximum date marks the CRN's recipient as active, so
            // the recipient rows are merged as they are.
            if (shipment.CRNRecipientRow.VALID_UNTIL == Constants.SybaseMaxDate)
            {
              // Active recipient on CRN - copy.
              using (ShippingDataSet.RecipientDataTable table = shipment.Recipient.Copy() as ShippingDataSet.RecipientDataTable)
              {
                returnShipment.Recipient.BeginLoadData();
                returnShipment.Recipient.Merge(table);
                returnShipment.Recipient.EndLoadData();
              }
            }
            else
            {
              using (ShippingDataSet.RecipientDataTable table = recipientFacade.RecipientListByLikeCompanyID(shipment.CRNRecipientRow.COMP_ID))
              {
                // With no existing recipient for the company id, or a temporary one, a fresh
                // recipient copy is made; otherwise the first existing recipient is reused.
                if (table.Rows.Count == 0 || shipment.CRNRecipientRow.TEMP_FLAG)
                {
                  // First recipient or temporary - copy.
                  returnShipment.Shipment[0].RECIPIENT_ID = Guid.Empty;
                  using (ShippingDataSet.RecipientDataTable newRecipient = recipientFacade.RecipientCopy(shipment.CRNRecipientRow.RECIPIENT_ID))
                  {
                    returnShipment.CRNRecipientRow = newRecipient[0];
                    returnShipment.Shipment[0].RECIPIENT_ID = newRecipient[0].RECIPIENT_ID;
                  }

                  returnShipment.CRNRecipientRow.COMP_ID = Utils.GenerateTemporaryNumber();
                  returnShipment.CRNRecipientRow.VALID_UNTIL = Constants.SybaseMaxDate;
                }
                else
                {
                  // Recipient already exists - don't copy.
                  returnShipment.CRNRecipientRow = table[0];
                  returnShipment.Shipment[0].RECIPIENT_ID = table[0].RECIPIENT_ID;
                }
              }
            }
          }

          // Relations between CRN, MAWB, Sender and Recipient tabled copy
          if (newShipment.IPDMaster.Count > 0)
          {
            // Master relation rows are taken from the new master dataset, not from the source
            // shipment, so the copy is tied to the new MAWB.
            using (ShippingDataSet.IPDMasterDataTable table = newShipment.IPDMaster.Copy() as ShippingDataSet.IPDMasterDataTable)
            {
              returnShipment.IPDMaster.BeginLoadData();
              returnShipment.IPDMaster.Merge(table);
              returnShipment.IPDMaster.EndLoadData();
            }
          }
          // Same IPDRecipient table
          if (shipment.IPDRecipient.Count > 0)
          {
            // IPDRecipient and CommercialInvoice rows are merged unchanged, keeping their original
            // key values.
            using (ShippingDataSet.IPDRecipientDataTable table = shipment.IPDRecipient.Copy() as ShippingDataSet.IPDRecipientDataTable)
            {
              returnShipment.IPDRecipient.BeginLoadData();
              returnShipment.IPDRecipient.Merge(table);
              returnShipment.IPDRecipient.EndLoadData();
            }
          }
          if (shipment.CommercialInvoice.Count > 0)
          {
            using (ShippingDataSet.CommercialInvoiceDataTable table = shipment.CommercialInvoice.Copy() as ShippingDataSet.CommercialInvoiceDataTable)
            {
              returnShipment.CommercialInvoice.BeginLoadData();
              returnShipment.CommercialInvoice.Merge(table);
              returnShipment.CommercialInvoice.EndLoadData();
            }
          }

        }
        #endregion IMP
        // Return the new inserted records
        return returnShipment;
      }
      );
    }

    #endregion MAWBCopy
  }
}
