/*
 * Exposes recipient address records as a per-call WCF service and runs their inserts, updates,
 * deletes, lookups and validation against the recipient tables. Every table adapter is built
 * lazily and bound to the one DBTransactionContext passed in at construction, and the
 * ShippingFacade and SenderFacade it creates share that same context. A recipient update commits
 * the row, reloads it, raises an address-set change, and then recomputes the international and
 * address-valid flags on the recipient's open shipments from the sender and recipient countries.
 * Validation runs local checks first, then an external ShipEngine check, and checks company-id
 * uniqueness last. Static events tell subscribers when a recipient is deleted or its key changes.
 */
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Common.ConfigManager.Tracing;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.ServiceModel;
using DataSets = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address
{
  [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
  public partial class RecipientFacade : BusinessComponent, IRecipientU, IRecipientC, I_AddressFacade<ShippingDataSet.RecipientRow>
  {
    // Events
    public static event RecipientFacade.RecipientDeleted OnRecipientDeleted;

    /// <summary>
    /// Raised by UpdateAddressID with the old and new GUID. Because the event is static, a
    /// subscriber hears changes from every RecipientFacade instance, not just one.
    /// </summary>
    public delegate void RecipientKeyChanged(DBTransactionContext tran, System.Guid oldKey, System.Guid newKey);
    public static event RecipientFacade.RecipientKeyChanged OnRecipientKeyChanged;


    #region  Protected

    /// <summary>
    /// Created on first use with this facade's transaction context, so shipment reads in
    /// RecipientUpdate take part in the same transaction.
    /// </summary>
    private ShippingFacade _shippingFacade = null;
    private ShippingFacade shippingFacade
    {
      get
      {
        if (this._shippingFacade == null)
        {
          this._shippingFacade = new ShippingFacade(this.DBTransactionContext);
        }
        return this._shippingFacade;
      }
    }

    private SenderFacade _senderFacade = null;
    private SenderFacade senderFacade
    {
      get
      {
        if (this._senderFacade == null)
        {
          this._senderFacade = new SenderFacade(this.DBTransactionContext);
        }
        return this._senderFacade;
      }
    }

    private RecipientTableAdapter _recipientTableAdapter = null;
    private RecipientTableAdapter RecipientTableAdapter
    {
      get
      {
        // A cached adapter whose connection has closed is replaced with a new one. Otherwise it is
        // passed to SetTransaction before reuse, so each access goes through one of these two
        // calls. The other adapter properties below follow the same pattern.
        if (this._recipientTableAdapter == null || RecipientFacade.IsConnectionClosed(this._recipientTableAdapter.Connection))
        {
          this._recipientTableAdapter = CreateTableAdapter<RecipientTableAdapter>();
        }
        else
        {
          SetTransaction(this._recipientTableAdapter);
        }

        return this._recipientTableAdapter;
      }
    }

    private DataSets.ShippingUtilsDataSetTableAdapters.RECIPIDTableAdapter _rECIPIDTableAdapter = null;
    private DataSets.ShippingUtilsDataSetTableAdapters.RECIPIDTableAdapter RECIPIDTableAdapter
    {
      get
      {
        if (this._rECIPIDTableAdapter == null || RecipientFacade.IsConnectionClosed(this._rECIPIDTableAdapter.Connection))
        {
          this._rECIPIDTableAdapter = CreateTableAdapter<DataSets.ShippingUtilsDataSetTableAdapters.RECIPIDTableAdapter>();
        }
        else
        {
          SetTransaction(this._rECIPIDTableAdapter);
        }

        return this._rECIPIDTableAdapter;
      }
    }

    private DataSets.PreferencesDataSetTableAdapters.RecipientReturnPreferencesTableAdapter _recipientReturnPreferencesTableAdapter = null;
    private DataSets.PreferencesDataSetTableAdapters.RecipientReturnPreferencesTableAdapter RecipientReturnPreferencesTableAdapter
    {
      get
      {
        if (this._recipientReturnPreferencesTableAdapter == null || RecipientFacade.IsConnectionClosed(this._recipientReturnPreferencesTableAdapter.Connection))
        {
          this._recipientReturnPreferencesTableAdapter = CreateTableAdapter<DataSets.PreferencesDataSetTableAdapters.RecipientReturnPreferencesTableAdapter>();
        }
        else
        {
          SetTransaction(this._recipientReturnPreferencesTableAdapter);
        }

        return this._recipientReturnPreferencesTableAdapter;
      }
    }
    
    private ShipmentTableAdapter _shipmentAdapter = null;
    private ShipmentTableAdapter ShipmentAdapter
    {
      get
      {
        if (this._shipmentAdapter == null || RecipientFacade.IsConnectionClosed(this._shipmentAdapter.Connection))
        {
          this._shipmentAdapter = CreateTableAdapter<ShipmentTableAdapter>();
        }
        else
        {
          SetTransaction(this._shipmentAdapter);
        }
        return this._shipmentAdapter;
      }
    }

    private IPDMasterTableAdapter _ipdMasterAdapter = null;
    private IPDMasterTableAdapter IPDMasterAdapter
    {
      get
      {
        if(this._ipdMasterAdapter == null || RecipientFacade.IsConnectionClosed(this._ipdMasterAdapter.Connection))
        {
          this._ipdMasterAdapter = CreateTableAdapter<IPDMasterTableAdapter>();
        }
        else
        {
          SetTransaction(this._ipdMasterAdapter);
        }
        return this._ipdMasterAdapter;
      }
    }

    /// <summary>
    /// Builds a new RecipientUpdateAdapter on every access over the shipment and IPD master
    /// adapters. Each CountFixedReferences callback therefore gets adapters that have just been
    /// checked or re-bound.
    /// </summary>
    private RecipientUpdateAdapter RecipientUpdateAdapter
    {
      get
      {
        return new RecipientUpdateAdapter(this.ShipmentAdapter, this.IPDMasterAdapter);
      }
    }

    private DataSets.RecipientGroupDataSetTableAdapters.RecipientGroupRecipientTableAdapter _recipientGroupRecipientAdapter = null;
    private DataSets.RecipientGroupDataSetTableAdapters.RecipientGroupRecipientTableAdapter RecipientGroupRecipientAdapter
    {
      get
      {
        if (this._recipientGroupRecipientAdapter == null || RecipientFacade.IsConnectionClosed(this._recipientGroupRecipientAdapter.Connection))
        {
          this._recipientGroupRecipientAdapter = CreateTableAdapter<DataSets.RecipientGroupDataSetTableAdapters.RecipientGroupRecipientTableAdapter>();
        }
        else
        {
          SetTransaction(this._recipientGroupRecipientAdapter);
        }
        return this._recipientGroupRecipientAdapter;
      }
    }
    #endregion

    #region Constructors
    /// <summary>
    /// Starts a fresh DBTransactionContext, so this instance shares no transaction with any caller.
    /// </summary>
    public RecipientFacade() : base (new DBTransactionContext()) { }

    /// <summary>
    /// Joins the caller's transaction context. The lazily created facades and adapters all use it
    /// too.
    /// </summary>
    public RecipientFacade(DBTransactionContext transactionContext)
      : base(transactionContext)
    {
      this._shippingFacade = null;
      this._senderFacade = null;
    }
    #endregion

    #region Methods

    #region IAddressFacade<RecipientRow> Members

    /// <summary>
    /// Inserts only the first row of the table. The transaction is committed only when exactly one
    /// row was affected; any other count leaves it uncommitted when the holder is disposed. rc
    /// keeps its starting 0 if the delegate never sets it.
    /// </summary>
    public int RecipientInsert(DataSets.ShippingDataSet.RecipientDataTable newRecipient)
    {
      int rc = 0;
      FacadeTryCatch(delegate()
      {
        using (DBTransactionHolder transaction = StartTransaction(DBTransactionContext.TransactionType.AutoCommit))
        {
          rc = Insert<ShippingDataSet.RecipientDataTable, ShippingDataSet.RecipientRow>
                         (newRecipient[0], RecipientTableAdapter);
          if (rc.Equals(1))
          {
            transaction.Commit();
          }
        }
      });
      return rc;
    }

    /// <summary>
    /// Passes CountFixedReferences as the callback that decides how the row may be updated,
    /// together with this facade, to the shared InsertOrUpdate helper.
    /// </summary>
    public int InsertOrUpdate(ShippingDataSet.RecipientRow recipientRow)
    {
      return InsertOrUpdate<ShippingDataSet.RecipientDataTable, RecipientFacade, ShippingDataSet.RecipientRow>(recipientRow, (fixedRow, fixedStatus) => RecipientUpdateAdapter.CountFixedReferences(fixedRow, fixedStatus), this);
    }

    /// <summary>
    /// Returns null when Update yields no row. Otherwise it returns a fresh copy of the recipient,
    /// read back through RecipientDetail after the commit.
    /// </summary>
    public ShippingDataSet.RecipientDataTable RecipientUpdate(ShippingDataSet.RecipientDataTable recipientInfo)
    {
      return FacadeTryCatch(delegate()
      {
        ShippingDataSet.RecipientDataTable rtnVal = null;
        using (DBTransactionHolder transaction = StartTransaction(DBTransactionContext.TransactionType.AutoCommit))
        {
          ShippingDataSet.RecipientRow returnRow = Update<ShippingDataSet.RecipientRow, ShippingDataSet.RecipientDataTable, RecipientFacade>
                                      (recipientInfo[0], (fixedRow, fixedStatus) => RecipientUpdateAdapter.CountFixedReferences(fixedRow, fixedStatus), this);
          if (returnRow != null)
          {
            // Commits before ReloadRow and before the re-read below, so RecipientDetail sees the
            // stored values.
            transaction.Commit();
            ReloadRow<ShippingDataSet.RecipientRow, RecipientFacade>(returnRow, recipientInfo[0], this);
            Preferences.PreferencesFacade.RaiseAddressSetChanged(DBTransactionContext, returnRow.GUID, returnRow.COMP_ID);

            rtnVal = new ShippingDataSet.RecipientDataTable();
            using (ShippingDataSet.RecipientDataTable dt = RecipientDetail(returnRow.RECIPIENT_ID))
            {
              rtnVal.ImportRow(dt[0]);
              rtnVal.AcceptChanges();
            }

            // Each open shipment for this recipient has its flags recomputed from the updated
            // recipient country. For example, a sender in "GB" and a recipient now in "FR" gives
            // INTNL_FLAG true.
            using (ShippingDataSet.ShipmentDataTable sdt = shippingFacade.ListOpenShipmentsForRecip(rtnVal[0].RECIPIENT_ID))
            {
              if (rtnVal.Rows.Count > 0)
              {
                foreach (ShippingDataSet.ShipmentRow sRow in sdt)
                {
                  if (!sRow.IsSENDER_IDNull())
                  {
                    using (ShippingDataSet.SenderDataTable sndtOrig = senderFacade.SenderDetail(sRow.SENDER_ID))
                    {
                      if (sndtOrig != null && sndtOrig.Rows.Count > 0)
                      {
                        // if the sender of the Open Shipment has a different country to the current
                        // recipient country, then the Shipment must be updated to "International" [= 1]  
                        sRow.INTNL_FLAG = (sndtOrig[0].CNTY_CODE != rtnVal[0].CNTY_CODE);
                      }
                      else
                      {
                        // A sender id that resolves to no sender row is treated as domestic, the
                        // same as a shipment with no sender id.
                        sRow.INTNL_FLAG = false;
                      }
                    }
                  }
                  else
                  {
                    sRow.INTNL_FLAG = false;
                  }

                  //To update the recipient is valid or not
                  if (!sRow.INTNL_FLAG && (rtnVal[0].CNTY_CODE.Equals("GB")) && !(rtnVal[0].TEMP_FLAG == true))
                  {
                    sRow.RECIP_ADR_VALID_FLAG = true;
                  }
                  else
                  {
                    sRow.RECIP_ADR_VALID_FLAG = false;
                  }

                  // Writes through the whole shipment table on each pass of the loop and commits
                  // inside the same transaction holder.
                  ShipmentAdapter.UpdateShipment(sdt);
                  
                  transaction.Commit();
                }
              }
            }
          }
        }
        return rtnVal;
      });
    }
    #endregion
    #region Batch Methods

    public int RecipientDelete(Guid recipientId)
    {
      return FacadeTryCatch(delegate()
      {
        // Delete receives a predicate that is true when CountFixedReferences, given the literal
        // "XX", reports more than zero. OnRecipientDeleted is raised only when Delete returns
        // true, but the method returns 1 in either case.
        if (Delete<ShippingDataSet.RecipientDataTable, RecipientTableAdapter, ShippingDataSet.RecipientRow>(recipientId, RecipientTableAdapter, delegate(ShippingDataSet.RecipientRow row) { return RecipientUpdateAdapter.CountFixedReferences(row, "XX") > 0; }))
        {
          if (OnRecipientDeleted != null)
            OnRecipientDeleted(this.DBTransactionContext, recipientId);
        }
        return 1;
      });
    }

    /// <summary>
    /// Lists the non-temporary recipients and deletes them one at a time through RecipientDelete,
    /// so each deletion raises its own event. The count is the number of rows listed, because the
    /// value returned by RecipientDelete is not read.
    /// </summary>
    public int RecipientDeleteAll()
    {
      return FacadeTryCatch(delegate()
      {
        int recordsDeleted = 0;

        using (DataSets.ShippingUtilsDataSet.RECIPIDDataTable currentNormalRecipients = RECIPIDTableAdapter.ListNonTemp(Constants.SybaseMaxDate))
        {
          foreach (DataSets.ShippingUtilsDataSet.RECIPIDRow row in currentNormalRecipients.Rows)
          {
            this.RecipientDelete(row.RECIPIENT_ID);
            recordsDeleted++;
          }
        }
        return recordsDeleted;
      });
    }

    /// <summary>
    /// Hands the whole table to the base Update helper, with RecipientInsert and RecipientUpdate as
    /// the per-row insert and update callbacks.
    /// </summary>
    public int RecipientUpdateMany(UserContext userContext, ShippingDataSet.RecipientDataTable recipientDataTable)
    {
      return FacadeTryCatch(delegate()
      {
        using(DBTransactionHolder transaction = StartTransaction(DBTransactionContext.TransactionType.AutoCommit))
        {
          return Update<ShippingDataSet.RecipientRow, ShippingDataSet.RecipientDataTable>(recipientDataTable, transaction, RecipientInsert, RecipientUpdate);
        }
      });
    }

    /// <summary>
    /// Pushes all pending row changes in the table straight through the adapter and starts no
    /// transaction of its own.
    /// </summary>
    public int RecipientTableUpdate(ShippingDataSet.RecipientDataTable recipientDataTable)
    {
      return FacadeTryCatch(delegate()
      {
        return RecipientTableAdapter.Update(recipientDataTable);
      });
    }

    #endregion

    public ShippingDataSet.RecipientDataTable RecipientDetail(Guid recipientId)
    {
      return EntityDetailByGuid<ShippingDataSet.RecipientDataTable, RecipientTableAdapter, ShippingDataSet.RecipientRow>
                    (recipientId, RecipientTableAdapter);
    }

    public ShippingDataSet.RecipientDataTable RecipientDetailByCompID(string compId, UserContext requester)
    {
      return CallAdapter(EntityDetailByCompId<ShippingDataSet.RecipientDataTable, RecipientTableAdapter, ShippingDataSet.RecipientRow>, compId, requester, RecipientTableAdapter);
    }

    /// <summary>
    /// Returns 0 when the lookup yields null. Otherwise it returns the number of rows matching the
    /// company id.
    /// </summary>
    public int RecipientEntityCountByCompID(string compId, UserContext requester)
    {
      int recipientCount = 0;
      using (ShippingDataSet.RecipientDataTable recipients = RecipientDetailByCompID(compId, requester))
      {
        if (recipients != null)
        {
          recipientCount = recipients.Rows.Count;
        }
      }
      return recipientCount;
    }

    /// <summary>
    /// Callers with GroupLevel 3 or higher get the list filtered by their group id and user id.
    /// Lower levels get the unfiltered list. Both calls pass Constants.SybaseMaxDate as the date
    /// argument.
    /// </summary>
    public ShippingDataSet.RecipientDataTable RecipientListByVisibility(UserContext userContext)
    {
      return FacadeTryCatch(delegate()
      {
        //Need to check the user’s group level
        if (userContext.GroupLevel >= 3)
        {
          return RecipientTableAdapter.ListByVisibility(Constants.SybaseMaxDate, userContext.GroupId, userContext.UserID);
        }
        else
        {
          return RecipientTableAdapter.List(Constants.SybaseMaxDate);
        }
      });
    }

    /// <summary>
    /// Counts whatever RecipientListByVisibility returns, so the same group-level rule applies. A
    /// null result counts as 0.
    /// </summary>
    public int RecipientCountByVisibility(UserContext userContext)
    {
      int recipientCount = 0;
      using (ShippingDataSet.RecipientDataTable recipients = RecipientListByVisibility(userContext))
      {
        if (recipients != null)
        {
          recipientCount = recipients.Rows.Count;
        }
      }
      return recipientCount;
    }

    /// <summary>
    /// Uses the same group-level split as RecipientListByVisibility, but for one recipient id, with
    /// the group id converted to decimal for the filtered query.
    /// </summary>
    public ShippingDataSet.RecipientDataTable RecipientDetailByVisibility(Guid recipientId, UserContext userContext)
    {
      return FacadeTryCatch(delegate()
      {
        if (userContext.GroupLevel >= 3)
        {
          return RecipientTableAdapter.DetailByValidUntilAndVisibility(recipientId, Constants.SybaseMaxDate, (decimal)userContext.GroupId, userContext.UserID);
        }
        else
        {
          return RecipientTableAdapter.DetailByValidUntil(recipientId, Constants.SybaseMaxDate);
        }
      });
    }
    
    public ShippingDataSet.RecipientDataTable GetPermAndTempRecipientsByCountryCode(string countryCode)
    {
      return FacadeTryCatch(delegate()
      {
        return RecipientTableAdapter.ListPermAndTempByCountry(countryCode);
      });
    }

    // Retrieve the recipients if only 1 row exists
    public ShippingDataSet.RecipientDataTable RecipientListIfOne(UserContext userContext)
    {
      // Returns the table only when exactly one recipient is visible. Zero or two or more visible
      // recipients give null, which IsThereOnlyOneRecipient reads as false.
      return FacadeTryCatch(delegate()
      {
        ShippingDataSet.RecipientDataTable recipients = RecipientListByVisibility(userContext);
        if (recipients.Count != 1)
        {
          return null;
        }
        return recipients;
      });
    }

    public bool IsThereOnlyOneRecipient(UserContext userContext)
    {
      using (DataSets.ShippingDataSet.RecipientDataTable recipients = this.RecipientListIfOne(userContext))
      {
        return recipients != null;
      }
    }

    // Copy a recipient - to get a new GUID for key field for updates.
    public ShippingDataSet.RecipientDataTable RecipientCopy(System.Guid recipientId)
    {
      // Expects RecipientDetail to return at least one row, because Rows[0] is read with no count
      // check. The copy keeps every column value except the new RECIPIENT_ID and COMP_ID.
      return FacadeTryCatch(delegate()
      {
        using (ShippingDataSet.RecipientDataTable oldRecipient = RecipientDetail(recipientId))
        {
          ShippingDataSet.RecipientDataTable retVal = new ShippingDataSet.RecipientDataTable();

          ShippingDataSet.RecipientRow newRow = retVal.Rows.Add(oldRecipient.Rows[0].ItemArray) as ShippingDataSet.RecipientRow;
          newRow.RECIPIENT_ID = System.Guid.NewGuid();
          // A permanent copy gets an empty company id, and a temporary copy gets a newly generated
          // temporary number, so the copy never keeps the source's COMP_ID.
          if (!newRow.TEMP_FLAG)
          {
            newRow.COMP_ID = String.Empty;
          }
          else
          {
            newRow.COMP_ID = Utils.GenerateTemporaryNumber();
          }

          return retVal;
        }
      });
    }

    /// <summary>
    /// Tries baseName, then baseName1, baseName2 and so on, for at most 1000 candidates, and
    /// returns the first that RecipientCountByCompanyId reports as unused, or null if none is free.
    /// The base is cut back so that base plus suffix fits COMP_ID's MaxLength.
    /// </summary>
    public string RecipientCreateCompanyId(string baseName)
    {
      return FacadeTryCatchString(String.Empty, delegate()
      {
        int counter = 0;
        bool uniqueCompanyId = false;
        string proposedCompanyId = null;
        using (ShippingDataSet dataSet = new ShippingDataSet())
        {
          while (counter < 1000 && !uniqueCompanyId)
          {
            // With a MaxLength of 10 and a 10-character base: at counter 0 the base stays at 10
            // characters. At 1 it is cut to 9, giving a 10-character candidate ending in 1. At 10
            // it is cut to 8, giving one ending in 10. Once shortened, the base stays shortened.
            if (baseName.Length + counter.ToString().Length > dataSet.Recipient.COMP_IDColumn.MaxLength)
            {
              if (counter == 0)
              {
                baseName = baseName.Substring(0, dataSet.Recipient.COMP_IDColumn.MaxLength);
              }
              else
              {
                baseName = baseName.Substring(0, (dataSet.Recipient.COMP_IDColumn.MaxLength - counter.ToString().Length));
              }
            }
            proposedCompanyId = (counter > 0 ? (baseName + counter.ToString()) : baseName);
            if (this.RecipientCountByCompanyId(proposedCompanyId) == 0)
            {
              uniqueCompanyId = true;
            }
            ++counter;
          }
        }
        if (!uniqueCompanyId)
        {
          return null;
        }
        else
        {
          return proposedCompanyId;
        }
      });
    }

    /// <summary>
    /// Returns an empty string when the recipient is not found, or when its country code is null or
    /// empty. Callers therefore never receive null.
    /// </summary>
    public string GetRecipientCountry(Guid recipientId)
    {
      string strRtnVal = String.Empty;
      using (ShippingDataSet.RecipientDataTable tblRecFound = RecipientDetail(recipientId))
      {
        if (tblRecFound != null && tblRecFound.Rows.Count > 0)
        {
          if (tblRecFound[0].IsCNTY_CODENull() || String.IsNullOrEmpty(tblRecFound[0].CNTY_CODE))
          {
            strRtnVal = string.Empty;
          }
          else
          {
            strRtnVal = tblRecFound[0].CNTY_CODE;
          }
        }
        else
        {
          strRtnVal = string.Empty;
        }

      }
      return strRtnVal;
    }
    #region New for LORBEVEL - Validation



    /// <summary>
    /// Checks run in a fixed order and the first failure sets ErrorMessage and returns: company id,
    /// postal code, email, ShipEngine, then uniqueness. A COMP_ID of only trailing spaces counts as
    /// empty. RecepientExists is set only by the final duplicate check.
    /// </summary>
    public ValidateRecepientResponse ValidateRecipient(ShippingDataSet.RecipientDataTable dtRecipient)
    {
        ValidateRecepientResponse Response = new ValidateRecepientResponse();
        Response.ErrorMessage = String.Empty;
        Response.RecepientExists = false;
        ShippingDataSet.RecipientRow RecipientRow = (ShippingDataSet.RecipientRow)dtRecipient.Rows[0];

        if (string.IsNullOrEmpty(RecipientRow.COMP_ID.TrimEnd()))
        {
            Response.ErrorMessage = Resources.Recipient_Min_Length_Err;
            return Response;
        }

        if (!ValidatePostalCode(RecipientRow))
        {
            Response.ErrorMessage = Resources.Invalid_Postal_Code;
            return Response;
        }

        if (!ValidateEmail(RecipientRow.IsEMAILNull() ? String.Empty : RecipientRow.EMAIL))
        {
            Response.ErrorMessage = Resources.Invalid_Email;
            return Response;
        }

        ServiceResponse SERecipientResponse = ValidateRecipientWithSE(RecipientRow);
        if (SERecipientResponse.HasError)
        {
            // A ShipEngine error whose ErrorCode equals 6024 does not stop validation. Any other
            // error code is reported with the text processed under the en-US culture.
            if (!SERecipientResponse.ErrorCode.Equals(6024))
            {
                Response.ErrorMessage = Resources.Recipient_Invalid + Utils.ProcessSEError(SERecipientResponse.Error, new CultureInfo("en-US"));
                return Response;
            }
        }

        if (!ValidateRecipientID(RecipientRow.COMP_ID))
        {
            Response.RecepientExists = true;
            Response.ErrorMessage = Resources.RECIPIENT_ALREADY_EXISTS;
            return Response;
        }

        return Response;

    }

    /// <summary>
    /// Returns true when no recipient already has this company id, and false when one or more do.
    /// </summary>
    private bool ValidateRecipientID(string CompanyID)
    {
        return FacadeTryCatch(delegate()
        {
            int recipientCount = this.RecipientCountByCompanyId(CompanyID);
            if (recipientCount > 0)
            {
                return false;
            }

            return true;
        });
    }


    /// <summary>
    /// Unlike ValidateRecipient, this does not stop on a ShipEngine error. It returns the raw
    /// service response along with the duplicate flag and leaves the caller to judge both.
    /// </summary>
    public ReturnSenderResponse ValidateReturnSender(ShippingDataSet.RecipientDataTable dtRecipient)
    {
        ReturnSenderResponse Response = new ReturnSenderResponse();
        ShippingDataSet.RecipientRow recipientRow = (ShippingDataSet.RecipientRow)dtRecipient.Rows[0];

        ServiceResponse SERecipientResponse = ValidateRecipientWithSE(recipientRow);

        Response.ServiceResponse = SERecipientResponse;

        if (!ValidateRecipientID(recipientRow.COMP_ID))
        {
            Response.RecepientExists = true;
        }

        return Response;
    }

    private static bool ValidatePostalCode(ShippingDataSet.RecipientRow RecipientRow)
    {
        // Returns false for a null row. Null city, country, postal or state columns are sent as
        // null. An error or a warning fails the check unless its ErrorCode equals 6024.
        return FacadeTryCatch(delegate()
        {
            if (RecipientRow == null)
                return false;

            PostalInformationRequest request = new PostalInformationRequest();
            request.ValidationAddress.City = RecipientRow.IsCITYNull() ? null : RecipientRow.CITY;
            request.ValidationAddress.CountryCode = RecipientRow.IsCNTY_CODENull() ? null : RecipientRow.CNTY_CODE;
            request.ValidationAddress.PostalCode = RecipientRow.IsPOST_CODENull() ? null : RecipientRow.POST_CODE;
            request.ValidationAddress.StateProvince = RecipientRow.IsST_CODENull() ? null : RecipientRow.ST_CODE;

            PostalInformationResponse PostalResponse = ApplicationShipEngineFacade.GetInstance().ValidatePostalInformation(request);
            if (PostalResponse.HasError || PostalResponse.HasWarning)
            {
                if (!PostalResponse.ErrorCode.Equals(6024))
                {
                    return false;
                }
            }

            return true;
        });
    }

    private static bool ValidateEmail(string Email)
    {
        // A null or empty address passes, because email is optional. Only a supplied address is
        // checked by IsValidEmailAddress.
        return FacadeTryCatch(delegate()
        {
            return (string.IsNullOrEmpty(Email) ? true : PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils.IsValidEmailAddress(Email));
        });
    }

    /// <summary>
    /// Maps the row to a ShipEngine Recipient entity and asks the shared
    /// ApplicationShipEngineFacade instance to validate it against the two listed validation type
    /// codes.
    /// </summary>
    private static ServiceResponse ValidateRecipientWithSE(ShippingDataSet.RecipientRow RecipientRow)
    {
        ApplicationShipEngineFacade facade = ApplicationShipEngineFacade.GetInstance();

        PriraVik.Solbeno.ShipEngine.Entities.Recipient recipient = ShipEngineEntityMapping.Recipient.FromDataRow(RecipientRow);

        List<int> validationType = new List<int>(new int[] { 14101, 14126 });

        ServiceResponse SERecipientResponse = facade.ValidateRecipient(recipient, validationType);

        return SERecipientResponse;
    }

    #endregion
    #region non-Batch
    /// <summary>
    /// Writes the row through the adapter's Update, so its RowState decides the command, inside
    /// whatever transaction the adapter is currently bound to.
    /// </summary>
    public int Insert(ShippingDataSet.RecipientRow rowToInsert)
    {
      return RecipientTableAdapter.Update(rowToInsert);
    }
    public int UpdateRow(ShippingDataSet.RecipientRow rowToUpdate)
    {
      return RecipientTableAdapter.UpdateRow(rowToUpdate);
    }
    public int UpdateRowTempAndValid(ShippingDataSet.RecipientRow rowToUpdate)
    {
      return RecipientTableAdapter.UpdateRowTempAndValid(rowToUpdate);
    }
    public delegate void RecipientDeleted(DBTransactionContext tran, System.Guid keyDeleted);
    #endregion
    /// <summary>
    /// Inserts the row under its new GUID before moving the group memberships from originalGuid to
    /// that GUID. Subscribers are notified only after both steps have run.
    /// </summary>
    public void UpdateAddressID(ShippingDataSet.RecipientRow newRow, Guid originalGuid)
    {
        RecipientTableAdapter.Insert(newRow);
        this.RecipientGroupRecipientAdapter.UpdateRecipientID(newRow.GUID, originalGuid);
        if (OnRecipientKeyChanged != null)
        {
            OnRecipientKeyChanged(this.DBTransactionContext, originalGuid, newRow.GUID);
        }
    }
    #endregion
  }
}
