/*
 * Describes each maintained kind of entry as a set of column lists and delegates, so that one list
 * control and one form can serve senders, recipients, groups and the lookup lists alike. A static
 * factory per kind binds List, Detail, NewTable, Save and Delete to the controller's adapters or
 * to service channels. The lambdas capture the controller or channel for later calls. NewEntry and
 * Prepare fill a new row with its key and the owner data of the logged-on user. Write sends a
 * table's changes through Save and accepts them only when the server reports rows written. Label
 * turns a column name into the text shown for it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Data
{
    /// <summary>
    /// One kind of entry of the address book or of a lookup list: how its list is read, how one
    /// entry is read, written and deleted through the controller's adapters, and which columns the
    /// list shows and the detail form edits.
    /// </summary>
    public class EntryKind
    {
        /// <summary>
        /// Shown as the tab text of the kind's list on the maintenance page.
        /// </summary>
        public string Title;
        /// <summary>
        /// Column that Prepare fills with a new Guid when it is empty; the message database leaves
        /// it null, and Prepare then sets no key.
        /// </summary>
        public string KeyColumn;
        /// <summary>
        /// Column that NewEntry fills with the code it is given, but only when both the column and
        /// the code are present.
        /// </summary>
        public string CodeColumn;
        /// <summary>
        /// Several address kinds share one array here, so the list must not be changed in place.
        /// </summary>
        public string[] ListColumns;
        public string[] EditColumns;
        /// <summary>
        /// Starts as an empty array, never null, for kinds that name no required columns.
        /// </summary>
        public string[] RequiredColumns = new string[0];
        /// <summary>
        /// True for senders, recipients, brokers, importers, IPD recipients and recipient groups;
        /// false for the lookup lists.
        /// </summary>
        public bool AddressBook;
        /// <summary>
        /// Reads the whole list of the kind on each call; nothing is kept between calls.
        /// </summary>
        public Func<DataTable> List;
        /// <summary>
        /// The entry of a list row read again; null when the list row holds the whole entry.
        /// </summary>
        public Func<DataRow, DataTable> Detail;
        /// <summary>
        /// Gives a new empty typed table; for recipient groups that table belongs to a new data
        /// set, which Write and the group's Save depend on.
        /// </summary>
        public Func<DataTable> NewTable;
        /// <summary>
        /// Writes the added and modified rows of the table; null when the entry is only handed
        /// back to the caller.
        /// </summary>
        public Func<DataTable, int> Save;
        /// <summary>
        /// Deletes one entry; null when a deleted row is written through Save.
        /// </summary>
        public Action<DataRow> Delete;
        /// <summary>
        /// True for a recipient group: its detail form also lists the group's recipients, which
        /// the group's data set holds beside the group row and writes with it.
        /// </summary>
        public bool GroupRecipients;

        /// <summary>
        /// A table of this kind holding one new row: a new key, the code given, and the owner,
        /// group and visibility of the logged-on user.
        /// </summary>
        public DataTable NewEntry(IController controller, string code)
        {
            // A fresh table for each new entry, so the new row is its only row and Write hands
            // only it to Save.
            DataTable table = NewTable();
            DataRow row = table.NewRow();
            // The code goes in before the defaults below, which fill only empty columns and
            // therefore leave it in place.
            if (CodeColumn != null && !string.IsNullOrEmpty(code))
            {
                row[CodeColumn] = code;
            }
            // The row is added before the user types its key, so the text columns that take no
            // null start empty.
            foreach (DataColumn column in table.Columns)
            {
                if (!column.AllowDBNull && column.DataType == typeof(string))
                {
                    SetIfEmpty(row, column.ColumnName, string.Empty);
                }
            }
            // Prepare runs on the row before it is added, so every column that takes no null is
            // filled before Rows.Add checks them.
            Prepare(controller, row);
            table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// Gives the empty key, owner, group and visibility of a row to be created their values
        /// for the logged-on user.
        /// </summary>
        public void Prepare(IController controller, DataRow row)
        {
            // Each value goes in only when the table has that column and the row holds null there.
            // Kinds without owner columns are left alone, and so are values already set. With
            // KeyColumn null, the key step does nothing.
            SetIfEmpty(row, KeyColumn, Guid.NewGuid());
            SetIfEmpty(row, "USERID", controller.User.UserID);
            // The group number of the user is stored as a decimal value.
            SetIfEmpty(row, "GROUPNR", (decimal)controller.User.GroupId);
            SetIfEmpty(row, "VISIBILITY", "A");
            SetIfEmpty(row, "TEMP_FLAG", false);
            // A kept entry gets the same valid-until constant that SetTemporary writes for an
            // entry that is not temporary.
            SetIfEmpty(row, "VALID_UNTIL", Constants.SybaseMaxDate);
            SetIfEmpty(row, "USE_CI_LOGO", false);
        }

        /// <summary>
        /// Marks the entry as one kept for the shipment only (temporary) or kept in the address
        /// book.
        /// </summary>
        public static void SetTemporary(DataRow row, bool temporary)
        {
            // Each column is written only when the table has it, so tables without these columns
            // are left as they are.
            if (row.Table.Columns.Contains("TEMP_FLAG"))
            {
                row["TEMP_FLAG"] = temporary;
            }
            if (row.Table.Columns.Contains("VALID_UNTIL"))
            {
                // A temporary entry is valid only until the moment it is marked; a kept one gets
                // the constant that Prepare also uses.
                row["VALID_UNTIL"] = temporary ? DateTime.Now : Constants.SybaseMaxDate;
            }
        }

        /// <summary>
        /// Sets a column only when a name is given, the table has that column and the row holds
        /// null there; a value already present, even an empty string, is kept.
        /// </summary>
        private static void SetIfEmpty(DataRow row, string column, object value)
        {
            if (column != null && row.Table.Columns.Contains(column) && row.IsNull(column))
            {
                row[column] = value;
            }
        }

        /// <summary>
        /// Writes the added, modified and deleted rows of the table by Save; false when the server
        /// wrote none of them. A table without changes counts as written. A table of a data set
        /// is handed to Save whole, with its data set, when anything in the data set changed.
        /// </summary>
        public bool Write(DataTable table)
        {
            // Without a data set, only the changed rows go to Save. In a data set, the whole table
            // goes, so that Save can reach the data set through it. A change in any table of that
            // data set, such as a group's recipients, counts. Null means there is nothing to
            // write.
            DataTable changes = table.DataSet == null ? table.GetChanges() : table.DataSet.HasChanges() ? table : null;
            if (changes == null)
            {
                return true;
            }
            // A count of zero or less returns before any AcceptChanges, so the row states stay as
            // they were and the same changes can be sent again.
            if (Save(changes) <= 0)
            {
                return false;
            }
            // A standalone table accepts only its own changes; in a data set all its tables are
            // accepted, since Save was handed the whole data set.
            if (table.DataSet == null)
            {
                table.AcceptChanges();
            }
            else
            {
                table.DataSet.AcceptChanges();
            }
            return true;
        }

        #region Kinds

        /// <summary>
        /// Column lists shared by the address kinds; Sender, Recipient and IPDRecipient build their
        /// own edit lists instead of AddressEdit.
        /// </summary>
        private static readonly string[] AddressList = { "COMP_ID", "COMP_NAME", "CONT_NAME", "CITY", "CNTY_CODE" };
        private static readonly string[] AddressEdit = { "COMP_ID", "COMP_NAME", "CONT_NAME", "ADR1", "ADR2", "CITY", "ST_CODE", "POST_CODE", "CNTY_CODE", "F_PHONE", "PHONE_EXT", "FAX", "EMAIL", "ACCT", "TRADE_NBR", "IRS_EIN_NBR", "VISIBILITY" };
        private static readonly string[] AddressRequired = { "COMP_ID", "COMP_NAME", "ADR1", "CITY", "CNTY_CODE" };
        private static readonly string[] PickListEdit = { "DESCRIP", "VISIBILITY" };

        /// <summary>
        /// The delegates capture the controller, so each later call of List, Save or Delete goes
        /// through its adapters at that time.
        /// </summary>
        public static EntryKind Sender(IController c)
        {
            // Save first checks the accounts of new senders. When KnownAccounts refuses, Save
            // gives 0, so Write returns false and the rows stay unsaved.
            return new EntryKind
            {
                Title = "Senders", KeyColumn = "SENDER_ID", CodeColumn = "COMP_ID", AddressBook = true,
                ListColumns = AddressList,
                EditColumns = new[] { "COMP_ID", "COMP_NAME", "CONT_NAME", "DEPT_NAME", "ADR1", "ADR2", "CITY", "ST_CODE", "POST_CODE", "CNTY_CODE", "F_PHONE", "FAX", "EMAIL", "ACCT", "METER", "TRADE_NBR", "IRS_EIN_NBR", "VISIBILITY" },
                RequiredColumns = AddressRequired,
                List = () => c.SenderAdapter.SenderListByVisibility(),
                Detail = row => c.SenderAdapter.SenderDetail((Guid)row["SENDER_ID"]),
                NewTable = () => new ShippingDataSet.SenderDataTable(),
                Save = t => KnownAccounts(c, t) ? c.SenderAdapter.SenderUpdateMany((ShippingDataSet.SenderDataTable)t) : 0,
                Delete = row => c.SenderAdapter.SenderDelete((Guid)row["SENDER_ID"])
            };
        }

        /// <summary>
        /// While the system parameters allow known accounts only, the account number of each new
        /// sender is one that the engine accepts; false, the user told why, when one is not.
        /// </summary>
        private static bool KnownAccounts(IController c, DataTable senders)
        {
            // The parameters are read on every save, so a change of the setting applies from the
            // next save on.
            if (!c.SystemParametersAdapter.ShippingParams_GetAll().OnlyAllowEnteringOfKnownAccountsWhenCreatingSenders)
            {
                return true;
            }
            // Only rows added to this table are checked; modified senders are written without an
            // account check.
            foreach (DataRow row in senders.Select(null, null, DataViewRowState.Added))
            {
                string account = Convert.ToString(row["ACCT"]).Trim();
                // An empty account is not sent for checking and passes. The loop stops at the
                // first rejected account, so later rows go unchecked.
                ServiceResponse response = account.Length == 0 ? null : c.ApplicationShipEngineAdapter.ValidateAccountNumber(account);
                if (response != null && !response.IsOperationOk)
                {
                    // The message names the rejected account and the error code from the engine's
                    // response.
                    Core.Utils.ShowMessage(Form.ActiveForm, string.Format("The account number {0} is not accepted (error {1}).", account, response.Error.Code),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes go through SaveRecipients and the service contract, while reads and deletes use
        /// the controller's recipient adapter.
        /// </summary>
        public static EntryKind Recipient(IController c)
        {
            return new EntryKind
            {
                Title = "Recipients", KeyColumn = "RECIPIENT_ID", CodeColumn = "COMP_ID", AddressBook = true,
                ListColumns = AddressList,
                EditColumns = new[] { "COMP_ID", "COMP_NAME", "CONT_NAME", "ADR1", "ADR2", "ADR3", "CITY", "ST_CODE", "POST_CODE", "CNTY_CODE", "F_PHONE", "PHONE_EXT", "FAX", "EMAIL", "ACCT", "RESI_FLAG", "TRADE_NBR", "IRS_EIN_NBR", "VISIBILITY" },
                RequiredColumns = AddressRequired,
                List = () => c.RecipientAdapter.RecipientListByVisibility(),
                Detail = row => c.RecipientAdapter.RecipientDetail((Guid)row["RECIPIENT_ID"]),
                NewTable = () => new ShippingDataSet.RecipientDataTable(),
                Save = t => SaveRecipients(c, (ShippingDataSet.RecipientDataTable)t),
                Delete = row => c.RecipientAdapter.RecipientDelete((Guid)row["RECIPIENT_ID"])
            };
        }

        /// <summary>
        /// Writes the added and modified recipients of the table through the service contract,
        /// whose operation gives the number of rows written.
        /// </summary>
        public static int SaveRecipients(IController c, ShippingDataSet.RecipientDataTable table)
        {
            // A new channel is made for each save, and the logged-on user is passed along with the
            // table.
            return ServiceChannel.Create<IRecipientU>().RecipientUpdateMany(c.User, table);
        }

        /// <summary>
        /// Brokers and importers use the shared address lists unchanged and write through their
        /// adapters' UpdateMany.
        /// </summary>
        public static EntryKind Broker(IController c)
        {
            return new EntryKind
            {
                Title = "Brokers", KeyColumn = "BROKER_ID", CodeColumn = "COMP_ID", AddressBook = true,
                ListColumns = AddressList, EditColumns = AddressEdit, RequiredColumns = AddressRequired,
                List = () => c.BrokerAdapter.BrokerListByVisibility(),
                Detail = row => c.BrokerAdapter.BrokerDetail((Guid)row["BROKER_ID"]),
                NewTable = () => new ShippingDataSet.BrokerDataTable(),
                Save = t => c.BrokerAdapter.BrokerUpdateMany((ShippingDataSet.BrokerDataTable)t),
                Delete = row => c.BrokerAdapter.BrokerDelete((Guid)row["BROKER_ID"])
            };
        }

        public static EntryKind Importer(IController c)
        {
            return new EntryKind
            {
                Title = "Importers", KeyColumn = "IMPORTER_ID", CodeColumn = "COMP_ID", AddressBook = true,
                ListColumns = AddressList, EditColumns = AddressEdit, RequiredColumns = AddressRequired,
                List = () => c.ImporterAdapter.ImporterListByVisibility(),
                Detail = row => c.ImporterAdapter.ImporterDetail((Guid)row["IMPORTER_ID"]),
                NewTable = () => new ShippingDataSet.ImporterDataTable(),
                Save = t => c.ImporterAdapter.ImporterUpdateMany((ShippingDataSet.ImporterDataTable)t),
                Delete = row => c.ImporterAdapter.ImporterDelete((Guid)row["IMPORTER_ID"])
            };
        }

        /// <summary>
        /// The IPD recipients are written through the service contract itself, whose insert and
        /// update hand the written rows back.
        /// </summary>
        public static EntryKind IPDRecipient(IController c)
        {
            // A copy, so the shared AddressEdit stays unchanged. Index 5 follows COMP_ID,
            // COMP_NAME, CONT_NAME, ADR1 and ADR2, so ADR3 lands after ADR2 and before CITY.
            List<string> edit = new List<string>(AddressEdit);
            edit.InsertRange(5, new[] { "ADR3" });
            edit.Add("CLEAR_LOC");
            edit.Add("RESI_FLAG");
            // Save picks insert or update for the whole table by the state of its first row. A
            // standalone table from Write always has that row, since GetChanges gives null when
            // nothing changed. A null result counts as no row written.
            return new EntryKind
            {
                Title = "IPD recipients", KeyColumn = "RECIPIENT_ID", CodeColumn = "COMP_ID", AddressBook = true,
                ListColumns = AddressList, EditColumns = edit.ToArray(), RequiredColumns = AddressRequired,
                List = () => c.IPDRecipientAdapter.RecipientListByVisibility(),
                Detail = row => c.IPDRecipientAdapter.RecipientDetail((Guid)row["RECIPIENT_ID"]),
                NewTable = () => new ShippingDataSet.IPDRecipientDataTable(),
                Save = t =>
                {
                    IIPDRecipientU service = ServiceChannel.Create<IIPDRecipientU>();
                    ShippingDataSet.IPDRecipientDataTable table = (ShippingDataSet.IPDRecipientDataTable)t;
                    ShippingDataSet.IPDRecipientDataTable written = table[0].RowState == DataRowState.Added
                        ? service.RecipientInsert(table) : service.RecipientUpdate(table);
                    return written == null ? 0 : written.Count;
                },
                Delete = row => c.IPDRecipientAdapter.RecipientDelete((Guid)row["RECIPIENT_ID"])
            };
        }

        /// <summary>
        /// Detail reads all details of the group but hands on only its group table, whose data set
        /// carries the members. NewTable takes the group table of a new data set, so a new group
        /// has one too.
        /// </summary>
        public static EntryKind RecipientGroup(IController c)
        {
            return new EntryKind
            {
                Title = "Recipient groups", KeyColumn = "RECIPIENTGROUP_ID", CodeColumn = "CODE", AddressBook = true, GroupRecipients = true,
                ListColumns = new[] { "CODE", "DESCRIP" }, EditColumns = new[] { "CODE", "DESCRIP", "VISIBILITY" },
                RequiredColumns = new[] { "CODE" },
                List = () => c.RecipientGroupAdapter.RecipientGroupListByVisibility(),
                Detail = row => c.RecipientGroupAdapter.RecipientGroupAllDetails((Guid)row["RECIPIENTGROUP_ID"]).RecipientGroup,
                NewTable = () => new RecipientGroupDataSet().RecipientGroup,
                Save = t =>
                {
                    // The group row counts as modified when only its recipients changed, so that
                    // the update writes them.
                    RecipientGroupDataSet dataSet = (RecipientGroupDataSet)t.DataSet;
                    dataSet.RecipientGroup[0].RG_MODIF = DateTime.Now;
                    // The group row's state picks insert or update of the whole data set, and the
                    // adapter's result is the count that Write tests.
                    return dataSet.RecipientGroup[0].RowState == DataRowState.Added
                        ? c.RecipientGroupAdapter.RecipientGroupInsert(dataSet) : c.RecipientGroupAdapter.RecipientGroupUpdate(dataSet);
                },
                Delete = row => c.RecipientGroupAdapter.RecipientGroupDelete((Guid)row["RECIPIENTGROUP_ID"])
            };
        }

        /// <summary>
        /// One service channel is made when the kind is built and shared by all its delegates;
        /// Detail and Delete go by the commodity ID text, not by the COMMOD_ID key.
        /// </summary>
        public static EntryKind Commodity(IController c)
        {
            ICommodity service = ServiceChannel.Create<ICommodity>();
            return new EntryKind
            {
                Title = "Commodities", KeyColumn = "COMMOD_ID", CodeColumn = "CommodityID",
                ListColumns = new[] { "CommodityID", "DESCRIP", "HS_CODE", "CNTY_MAN", "UNIT_VALUE" },
                EditColumns = new[] { "CommodityID", "DESCRIP", "SHORT_DESC", "HS_CODE", "CNTY_MAN", "UNIT_MEAS", "UNIT_VALUE", "WEIGHT", "WEIGHT_TYP", "COMMOD_PURPOSE", "DEST_CNTY", "MARK_NBR", "SERIAL_NBR", "VISIBILITY" },
                RequiredColumns = new[] { "CommodityID", "DESCRIP" },
                List = () => service.CommodityListByVisibility(),
                Detail = row => service.CommodityDetail((string)row["CommodityID"]),
                NewTable = () => new ShippingUtilsDataSet.CommodityDataTable(),
                Save = t =>
                {
                    ShippingUtilsDataSet.CommodityDataTable table = (ShippingUtilsDataSet.CommodityDataTable)t;
                    // Insert or update is chosen for the whole table by the state of its first
                    // row.
                    return table[0].RowState == DataRowState.Added ? service.CommodityInsert(table) : service.CommodityUpdate(table);
                },
                Delete = row => service.CommodityDelete((string)row["CommodityID"])
            };
        }

        public static EntryKind DGCommodity(IController c)
        {
            // As with commodities, one channel serves all delegates, and the entry is found by
            // DG_COMMOD_CODE rather than by DG_COMMOD_ID.
            IDGCommodity service = ServiceChannel.Create<IDGCommodity>();
            return new EntryKind
            {
                Title = "Dangerous goods", KeyColumn = "DG_COMMOD_ID", CodeColumn = "DG_COMMOD_CODE",
                ListColumns = new[] { "DG_COMMOD_CODE", "UN_NUMBER", "PROPER_SHIP_NAME", "HAZARD_CLASS" },
                EditColumns = new[] { "DG_COMMOD_CODE", "UN_NUMBER", "PROPER_SHIP_NAME", "TECH_NAME", "HAZARD_CLASS", "PACK_GROUP", "PACK_TYPE", "NET_QUAN_PER_PACK", "UNIT_MEAS", "INNER_RECEP_SIZE", "INNER_RECEP_UNIT_MEAS", "VISIBILITY" },
                RequiredColumns = new[] { "DG_COMMOD_CODE", "UN_NUMBER" },
                List = () => service.DGCommodityListByVisibility(),
                Detail = row => service.DGCommodityDetail((string)row["DG_COMMOD_CODE"]),
                NewTable = () => new ShippingUtilsDataSet.DGCommodityDataTable(),
                Save = t =>
                {
                    ShippingUtilsDataSet.DGCommodityDataTable table = (ShippingUtilsDataSet.DGCommodityDataTable)t;
                    // Insert or update is chosen for the whole table by the state of its first
                    // row.
                    return table[0].RowState == DataRowState.Added ? service.DGCommodityInsert(table) : service.DGCommodityUpdate(table);
                },
                Delete = row => service.DGCommodityDelete((string)row["DG_COMMOD_CODE"])
            };
        }

        /// <summary>
        /// With no Detail, the list row is the whole entry; with no Delete, a deleted row is
        /// written through Save along with the added and modified ones.
        /// </summary>
        public static EntryKind HarmonizedCode(IController c)
        {
            return new EntryKind
            {
                Title = "Harmonized codes", KeyColumn = "HS_CODE_ID", CodeColumn = "HS_CODE",
                ListColumns = new[] { "HS_CODE", "DESCRIP" }, EditColumns = new[] { "HS_CODE", "DESCRIP", "VISIBILITY" },
                RequiredColumns = new[] { "HS_CODE" },
                List = () => c.ShipUtilsAdapter.HarmonizedCodeList(),
                NewTable = () => new ShippingUtilsDataSet.HarmonizedCodeDataTable(),
                Save = t => c.ShipUtilsAdapter.HarmonizedCodeUpdate((ShippingUtilsDataSet.HarmonizedCodeDataTable)t)
            };
        }

        /// <summary>
        /// The comment text is both the code that NewEntry fills and the only listed column.
        /// </summary>
        public static EntryKind CIComment(IController c)
        {
            return new EntryKind
            {
                Title = "Commercial invoice comments", KeyColumn = "COMMENT_ID", CodeColumn = "COMMENT_TEXT",
                ListColumns = new[] { "COMMENT_TEXT" }, EditColumns = new[] { "COMMENT_TEXT", "VISIBILITY" },
                RequiredColumns = new[] { "COMMENT_TEXT" },
                List = () => c.ShippingAdapter.CommercialInvoiceCommentList(),
                NewTable = () => new ShippingUtilsDataSet.CommercialInvoiceCommentsDataTable(),
                Save = t => c.ShippingAdapter.CommercialInvoiceCommentUpdate((ShippingUtilsDataSet.CommercialInvoiceCommentsDataTable)t)
            };
        }

        /// <summary>
        /// Like the harmonized codes, departments have neither Detail nor Delete, so the list rows
        /// are edited and deleted through Save.
        /// </summary>
        public static EntryKind Department(IController c)
        {
            return new EntryKind
            {
                Title = "Departments", KeyColumn = "DEPT_ID", CodeColumn = "DEPT_NAME",
                ListColumns = new[] { "DEPT_NAME", "DESCRIP" }, EditColumns = new[] { "DEPT_NAME", "DESCRIP", "VISIBILITY" },
                RequiredColumns = new[] { "DEPT_NAME" },
                List = () => c.ShippingAdapter.DepartmentList(),
                NewTable = () => new ShippingUtilsDataSet.DepartmentDataTable(),
                Save = t => c.ShippingAdapter.DepartmentUpdate((ShippingUtilsDataSet.DepartmentDataTable)t)
            };
        }

        /// <summary>
        /// domestic: the document types of a domestic shipment only; else all of them.
        /// </summary>
        public static EntryKind DocumentType(IController c, bool domestic)
        {
            // The domestic flag is captured, so every later List call of this kind reads the same
            // set of document types.
            return new EntryKind
            {
                Title = "Document types", KeyColumn = "DOC_TYPE_ID", CodeColumn = "DOC_TYPE",
                ListColumns = new[] { "DOC_TYPE", "DESCRIP" }, EditColumns = new[] { "DOC_TYPE", "DESCRIP", "DOM_FLAG", "VISIBILITY" },
                RequiredColumns = new[] { "DOC_TYPE" },
                List = () => c.ShippingAdapter.DocumentTypeList(domestic),
                NewTable = () => new ShippingUtilsDataSet.DocumentTypeDataTable(),
                Save = t => c.ShippingAdapter.DocumentTypeUpdate((ShippingUtilsDataSet.DocumentTypeDataTable)t)
            };
        }

        /// <summary>
        /// Shipment references follow the same pattern: list rows are edited directly and every
        /// change goes through Save.
        /// </summary>
        public static EntryKind ShipmentReference(IController c)
        {
            return new EntryKind
            {
                Title = "Shipment references", KeyColumn = "SHIP_REF_ID", CodeColumn = "SHIP_REF",
                ListColumns = new[] { "SHIP_REF", "DESCRIP" }, EditColumns = new[] { "SHIP_REF", "DESCRIP", "VISIBILITY" },
                RequiredColumns = new[] { "SHIP_REF" },
                List = () => c.ShippingAdapter.ShipmentReferenceList(),
                NewTable = () => new ShippingUtilsDataSet.ShipmentReferenceDataTable(),
                Save = t => c.ShippingAdapter.ShipmentReferenceUpdate((ShippingUtilsDataSet.ShipmentReferenceDataTable)t)
            };
        }

        /// <summary>
        /// The texts of the message database, one per reference entity, message and language.
        /// </summary>
        public static EntryKind MessageDatabase(IController c)
        {
            // KeyColumn, Detail and Delete are all unset. Prepare adds no key, rows are read
            // straight from the list, and deletions go through Save.
            return new EntryKind
            {
                Title = "Message database", CodeColumn = "REF_MESS",
                ListColumns = new[] { "REF_ENT", "REF_MESS", "LANG", "DESCRIP" }, EditColumns = new[] { "REF_ENT", "REF_MESS", "LANG", "DESCRIP" },
                RequiredColumns = new[] { "REF_ENT", "REF_MESS", "LANG" },
                List = () => c.UtilityAdapter.MessageDatabaseList(),
                NewTable = () => new UtilityDataSet.MessageDatabaseDataTable(),
                Save = t => c.UtilityAdapter.MessageDatabaseUpdate((UtilityDataSet.MessageDatabaseDataTable)t)
            };
        }

        #endregion

        #region Labels

        /// <summary>
        /// Display names of the columns, used for list headers and form labels; a column not listed
        /// here is shown under its own name.
        /// </summary>
        private static readonly Dictionary<string, string> labels = new Dictionary<string, string>
        {
            { "COMP_ID", "Company ID" }, { "COMP_NAME", "Company name" }, { "CONT_NAME", "Contact name" },
            { "DEPT_NAME", "Department" }, { "ADR1", "Address line 1" }, { "ADR2", "Address line 2" },
            { "ADR3", "Address line 3" }, { "CITY", "City" }, { "ST_CODE", "State/province" },
            { "POST_CODE", "Postal code" }, { "CNTY_CODE", "Country" }, { "F_PHONE", "Phone" },
            { "PHONE_EXT", "Extension" }, { "FAX", "Fax" }, { "EMAIL", "E-mail" }, { "ACCT", "Account number" },
            { "METER", "Meter number" }, { "TRADE_NBR", "Tax ID" }, { "IRS_EIN_NBR", "EIN" },
            { "VISIBILITY", "Visibility" }, { "RESI_FLAG", "Residential" }, { "CLEAR_LOC", "Clearance location" },
            { "CODE", "Group code" }, { "DESCRIP", "Description" }, { "CommodityID", "Commodity ID" },
            { "SHORT_DESC", "Short description" }, { "HS_CODE", "Harmonized code" }, { "CNTY_MAN", "Country of manufacture" },
            { "UNIT_MEAS", "Unit of measure" }, { "UNIT_VALUE", "Unit value" }, { "WEIGHT", "Weight" },
            { "WEIGHT_TYP", "Weight unit" }, { "COMMOD_PURPOSE", "Purpose" }, { "DEST_CNTY", "Destination country" },
            { "MARK_NBR", "Marks and numbers" }, { "SERIAL_NBR", "Serial number" }, { "DG_COMMOD_CODE", "Code" },
            { "UN_NUMBER", "UN number" }, { "PROPER_SHIP_NAME", "Proper shipping name" }, { "TECH_NAME", "Technical name" },
            { "HAZARD_CLASS", "Hazard class" }, { "PACK_GROUP", "Packing group" }, { "PACK_TYPE", "Packing type" },
            { "NET_QUAN_PER_PACK", "Net quantity per package" }, { "INNER_RECEP_SIZE", "Inner receptacle size" },
            { "INNER_RECEP_UNIT_MEAS", "Inner receptacle unit" }, { "COMMENT_TEXT", "Comment" }, { "DOC_TYPE", "Document type" },
            { "SHIP_REF", "Shipment reference" }, { "DOM_FLAG", "Domestic" }, { "REF_ENT", "Entity" }, { "REF_MESS", "Message" }, { "LANG", "Language" },
            { "LITHIUM_FLAG", "Shipment contains lithium batteries" }, { "VERIFIED", "Verified" }, { "Address_Accuracy", "Accuracy" }
        };

        public static string Label(string column)
        {
            string label;
            return labels.TryGetValue(column, out label) ? label : column;
        }

        #endregion
    }
}
