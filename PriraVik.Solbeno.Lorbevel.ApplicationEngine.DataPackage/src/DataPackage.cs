/*
 * Offers pick, create, modify and read-only views of the address book and the lookup lists, all
 * through the list and detail popups over EntryKind descriptors. Most public methods funnel into a
 * few private helpers. PickOne, PickId and PickMany show the list and return rows, keys or values.
 * Edit and Create show the detail form, and Create first makes sure the table holds a row marked
 * as added. Each helper reduces the form's outcome to a row, a Guid, a string or a success flag,
 * with null, Guid.Empty or an empty string meaning nothing was picked or saved. The controller is
 * the only shared state: it supplies the adapters, the status bar and the pages. Address
 * verification sends recipients to the shipping engine, stores the verified ones with
 * EntryKind.SaveRecipients and then raises the address-book update event.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Data;
    using PriraVik.Solbeno.ShipEngine.Entities;
    using GlobalizationErrMsg = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils.GlobalizationErrMsg;
    using Mode = PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Data.RecordDetailPopup.Mode;

    /// <summary>
    /// The address book and the lookup lists: senders, recipients, IPD recipients, importers,
    /// brokers, recipient groups, commodities, dangerous goods, harmonized codes, commercial
    /// invoice comments, departments, document types, shipment references and the message
    /// database, each read and written through the controller's adapters.
    /// </summary>
    public class DataPackage : IDataPackage
    {
        /// <summary>
        /// The order matters twice. It is the order of the parts in the "Address entered" line, and
        /// the order in which a chosen suggestion is copied into the recipient.
        /// </summary>
        private static readonly string[] AddressColumns = { "ADR1", "ADR2", "ADR3", "CITY", "ST_CODE", "POST_CODE", "CNTY_CODE" };
        /// <summary>
        /// Given as fixedColumns when a caller asks to fix the country, so the detail form keeps
        /// CNTY_CODE as it is.
        /// </summary>
        private static readonly string[] FixedCountry = { "CNTY_CODE" };
        /// <summary>
        /// Given as hiddenColumns when senderIdVisibility is false, so the form does not show
        /// COMP_ID.
        /// </summary>
        private static readonly string[] CompanyId = { "COMP_ID" };

        IController controller;

        public DataPackage(IController contr)
        {
            controller = contr;
        }

        #region Helpers

        /// <summary>
        /// Opens the list for picking one entry, optionally filtered on a column. It gives the
        /// first row picked, or null when the user picks nothing; dialogResult and the close
        /// handler pass through unchanged.
        /// </summary>
        private DataRow PickOne(IWin32Window owner, EntryKind kind, string column, string filter, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            List<DataRow> rows = RecordListPopup.Show(controller, owner, kind, true, false, false, column, filter, closeEventHandler, out dialogResult);
            return rows.Count > 0 ? rows[0] : null;
        }

        private DataRow PickOne(EntryKind kind, string column, string filter)
        {
            DialogResult dialogResult;
            return PickOne(null, kind, column, filter, null, out dialogResult);
        }

        /// <summary>
        /// The key of the entry picked from the list filtered on the column (Guid.Empty when
        /// none); the filter value becomes the column's value of the entry picked. A fixed filter
        /// on the country narrows the list further.
        /// </summary>
        private Guid PickId(EntryKind kind, string column, ref string filterValue, string country, bool fixedCountry)
        {
            DialogResult dialogResult;
            using (RecordListPopup popup = new RecordListPopup(controller, kind, true, false, false))
            {
                popup.Filter(column, filterValue, false);
                // The country filter is always applied; callers without a country pass null here.
                popup.Filter("CNTY_CODE", country, fixedCountry);
                List<DataRow> rows = popup.ShowList(null, null, out dialogResult);
                // When nothing is picked, filterValue keeps what the caller gave.
                if (rows.Count == 0)
                {
                    return Guid.Empty;
                }
                // Country-only lookups pass a null column, so there is no column value to hand
                // back.
                if (column != null)
                {
                    filterValue = Convert.ToString(rows[0][column]);
                }
                // The key column of the kind must hold a Guid, or this cast throws.
                return (Guid)rows[0][kind.KeyColumn];
            }
        }

        private List<T> PickMany<T>(IWin32Window owner, EntryKind kind, string column, string filter, bool multipleSelection, out DialogResult dialogResult) where T : DataRow
        {
            // Each row is cast to T, so a kind whose rows are not of type T throws here; with
            // multipleSelection off the list holds at most one row.
            return RecordListPopup.Show(controller, owner, kind, true, multipleSelection, false, column, filter, null, out dialogResult).Cast<T>().ToList();
        }

        /// <summary>
        /// Browses only: the rows the popup returns are dropped.
        /// </summary>
        private void ShowList(IWin32Window owner, EntryKind kind, bool readOnly, EventHandler<PopupFormEventArgs> closeEventHandler)
        {
            DialogResult dialogResult;
            RecordListPopup.Show(controller, owner, kind, false, false, readOnly, null, null, closeEventHandler, out dialogResult);
        }

        /// <summary>
        /// Callers treat a null result as not saved or cancelled, and a returned table as accepted;
        /// several derive their success flags from this.
        /// </summary>
        private DataTable Edit(IWin32Window owner, EntryKind kind, DataTable table, Mode mode, bool allowTemporary, EventHandler<PopupFormEventArgs> closeEventHandler,
            out DialogResult dialogResult, IEnumerable<string> fixedColumns = null, IEnumerable<string> hiddenColumns = null, string subtitle = null)
        {
            // With no row to show, the form never opens: the status bar reports it and
            // dialogResult is Abort.
            if (table == null || table.Rows.Count == 0)
            {
                dialogResult = DialogResult.Abort;
                controller.SetStatusMessage("The entry was not found.", true);
                return null;
            }
            return RecordDetailPopup.Show(controller, owner, kind, table, mode, allowTemporary, closeEventHandler, out dialogResult, fixedColumns, hiddenColumns, subtitle);
        }

        private DataTable Edit(EntryKind kind, DataTable table, Mode mode, bool allowTemporary, IEnumerable<string> fixedColumns = null, IEnumerable<string> hiddenColumns = null, string subtitle = null)
        {
            DialogResult dialogResult;
            return Edit(null, kind, table, mode, allowTemporary, null, out dialogResult, fixedColumns, hiddenColumns, subtitle);
        }

        /// <summary>
        /// Creates an entry from the table's first row (a new row when the table has none): the
        /// row is written as a new entry.
        /// </summary>
        private DataTable Create(IWin32Window owner, EntryKind kind, DataTable table, bool allowTemporary, EventHandler<PopupFormEventArgs> closeEventHandler,
            out DialogResult dialogResult, IEnumerable<string> fixedColumns = null, IEnumerable<string> hiddenColumns = null)
        {
            // A null table is replaced by a new entry, while an empty one gets a new entry merged
            // in. Merging keeps the caller's table object, so the row added is visible to the
            // caller even when the form is cancelled.
            if (table == null)
            {
                table = kind.NewEntry(controller, null);
            }
            else if (table.Rows.Count == 0)
            {
                table.Merge(kind.NewEntry(controller, null));
            }
            // Only the first row becomes the entry; any further rows are left as they are.
            DataRow row = table.Rows[0];
            kind.Prepare(controller, row);
            // SetAdded is allowed only on Unchanged rows. It turns a row that was loaded or
            // accepted into a new entry for the write, while rows already Added or Modified keep
            // their state.
            if (row.RowState == DataRowState.Unchanged)
            {
                row.SetAdded();
            }
            return Edit(owner, kind, table, Mode.Create, allowTemporary, closeEventHandler, out dialogResult, fixedColumns, hiddenColumns);
        }

        /// <summary>
        /// The code given seeds the new entry through NewEntry.
        /// </summary>
        private DataTable Create(EntryKind kind, string code, bool allowTemporary, IEnumerable<string> hiddenColumns = null)
        {
            DialogResult dialogResult;
            return Create(null, kind, kind.NewEntry(controller, code), allowTemporary, null, out dialogResult, null, hiddenColumns);
        }

        /// <summary>
        /// A null or empty table gives null; a first row of another row type makes the cast throw.
        /// </summary>
        private static T First<T>(DataTable table) where T : DataRow
        {
            return table == null || table.Rows.Count == 0 ? null : (T)table.Rows[0];
        }

        /// <summary>
        /// Guid.Empty stands for no entry throughout this class.
        /// </summary>
        private static Guid IdOf(DataTable table, string keyColumn)
        {
            return table == null || table.Rows.Count == 0 ? Guid.Empty : (Guid)table.Rows[0][keyColumn];
        }

        private static string CompanyIdOf(DataTable table)
        {
            // A DBNull COMP_ID converts to an empty string, the same result as for an empty table.
            return table == null || table.Rows.Count == 0 ? string.Empty : Convert.ToString(table.Rows[0]["COMP_ID"]);
        }

        private static string ValueOf(DataRow row, string column)
        {
            // Accepts a null row so the result of PickOne can be passed straight in.
            return row == null ? null : Convert.ToString(row[column]);
        }

        /// <summary>
        /// False, after telling the user through the message given, when the text holds a
        /// character that is neither plain text nor one of the special characters mapped.
        /// </summary>
        private bool Supported(string text, GlobalizationErrMsg supportGlobalizationMsg)
        {
            // Without text there is nothing to check, and without a message there is no way to
            // tell the user, so both pass.
            if (string.IsNullOrEmpty(text) || supportGlobalizationMsg == null)
            {
                return true;
            }
            // The mapped characters are read once per call, not once per character.
            Dictionary<char, char> specialChars = GetSpecialCharsList();
            foreach (char c in text)
            {
                // Only characters from space to tilde pass freely. Control characters, including
                // tab and newline, always fail, and a character above tilde passes only when it is
                // a key of the mapping. For example, "Müller" passes only if 'ü' is mapped, and a
                // null mapping rejects every such character.
                if (c < ' ' || (c > '~' && (specialChars == null || !specialChars.ContainsKey(c))))
                {
                    supportGlobalizationMsg(text);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Each access asks EntryKind for the descriptor again, with the current controller.
        /// </summary>
        private EntryKind Sender { get { return EntryKind.Sender(controller); } }
        private EntryKind Recipient { get { return EntryKind.Recipient(controller); } }
        private EntryKind IPDRecipient { get { return EntryKind.IPDRecipient(controller); } }
        private EntryKind Importer { get { return EntryKind.Importer(controller); } }
        private EntryKind Broker { get { return EntryKind.Broker(controller); } }
        private EntryKind RecipientGroup { get { return EntryKind.RecipientGroup(controller); } }
        private EntryKind Commodity { get { return EntryKind.Commodity(controller); } }
        private EntryKind DGCommodity { get { return EntryKind.DGCommodity(controller); } }

        #endregion

        #region Pages

        public void ShowAddressBookMaintenance()
        {
            // All six address-book kinds share one maintenance page.
            controller.PushPage(new MaintenancePage(controller, Sender, Recipient, RecipientGroup, Broker, Importer, IPDRecipient), true);
        }

        public void ShowCommodityMaintenance()
        {
            controller.PushPage(new MaintenancePage(controller, Commodity, DGCommodity, EntryKind.HarmonizedCode(controller), EntryKind.CIComment(controller)), true);
        }

        public void ShowDepartment()
        {
            controller.PushPage(new MaintenancePage(controller, EntryKind.Department(controller)), true);
        }

        public void ShowDocumentTypes()
        {
            controller.PushPage(new MaintenancePage(controller, EntryKind.DocumentType(controller, false)), true);
        }

        public void ShowMessageLanguage(object pageData)
        {
            // pageData is handed to the page unchanged.
            controller.PushPage(new MaintenancePage(controller, EntryKind.MessageDatabase(controller)), true, pageData);
        }

        public void ShowShipmentReference()
        {
            controller.PushPage(new MaintenancePage(controller, EntryKind.ShipmentReference(controller)), true);
        }

        #endregion

        #region Address verification

        /// <summary>
        /// Checks the recipients' addresses with the shipping engine: a recipient whose address
        /// checks out is marked verified, residential or not as the engine classifies it, and
        /// written; the outcome of each is shown.
        /// </summary>
        public void OpenVerifyAddress(List<ShippingDataSet.RecipientRow> RecipientsToVerify)
        {
            // No recipients means no call to the shipping engine and no list.
            if (RecipientsToVerify == null || RecipientsToVerify.Count == 0)
            {
                return;
            }
            // ImportRow copies each recipient into a table of its own for the request, in the same
            // order as the list given.
            ShippingDataSet.RecipientDataTable request = new ShippingDataSet.RecipientDataTable();
            foreach (ShippingDataSet.RecipientRow recipient in RecipientsToVerify)
            {
                request.ImportRow(recipient);
            }
            // Answers are keyed by RECIPIENT_ID, and the dictionary itself may be null.
            Dictionary<Guid, ValidateAddressAndBRClassificationResponse> results = controller.ApplicationShipEngineAdapter.VerifyAddresses(request);

            ShippingDataSet.RecipientDataTable verified = new ShippingDataSet.RecipientDataTable();
            // The copy lines up with the request row by row, so outcome row i is always the result
            // for RecipientsToVerify[i].
            DataTable outcome = request.Copy();
            outcome.Columns.Add("RESULT", typeof(string));
            for (int i = 0; i < RecipientsToVerify.Count; i++)
            {
                ShippingDataSet.RecipientRow recipient = RecipientsToVerify[i];
                ValidateAddressAndBRClassificationResponse response = null;
                if (results != null)
                {
                    // A recipient missing from the answers keeps a null response and is shown as
                    // not checked.
                    results.TryGetValue(recipient.RECIPIENT_ID, out response);
                }
                if (response != null && response.IsOperationOk)
                {
                    // The caller's own row is changed, then copied into the batch to save. For
                    // example, IsBusiness true gives RESI_FLAG false and a business result line.
                    recipient.VERIFIED = true;
                    recipient.RESI_FLAG = !response.IsBusiness;
                    verified.ImportRow(recipient);
                    outcome.Rows[i]["RESULT"] = response.IsBusiness ? "Verified: business address" : "Verified: residential address";
                }
                else
                {
                    outcome.Rows[i]["RESULT"] = response == null ? "Not checked" : "Not verified: " + response.Error.Message;
                }
            }
            // Writes and signals other views only when at least one recipient was verified.
            if (verified.Count > 0)
            {
                EntryKind.SaveRecipients(controller, verified);
                controller.PropagateAddressBookUpdateEvent();
            }

            // Built on the spot over the outcome table, so the list can show the RESULT column
            // that no stored table has.
            EntryKind kind = new EntryKind
            {
                Title = "Address verification", KeyColumn = "RECIPIENT_ID",
                ListColumns = new[] { "COMP_ID", "COMP_NAME", "CITY", "CNTY_CODE", "RESULT" },
                EditColumns = new[] { "COMP_ID", "COMP_NAME", "ADR1", "ADR2", "ADR3", "CITY", "ST_CODE", "POST_CODE", "CNTY_CODE", "RESULT" },
                List = () => outcome
            };
            // Read-only, so the user can only view the results.
            ShowList(null, kind, true, null);
        }

        public void OpenVerifyAddressResults(ShippingDataSet.RecipientDataTable SuggestedResults, Dictionary<string, int> ResultCounters, bool UpdateDB, out AddrValidatorUserOption UseSuggested)
        {
            // Same as the full overload with no recipient passed and no message.
            OpenVerifyAddressResults(SuggestedResults, null, ResultCounters, UpdateDB, out UseSuggested, null);
        }

        /// <summary>
        /// Shows the addresses suggested for a recipient; the one the user takes is marked selected
        /// and, with UpdateDB, written to the recipient (the one passed, else the address book's).
        /// </summary>
        public void OpenVerifyAddressResults(ShippingDataSet.RecipientDataTable SuggestedResults, ShippingDataSet.RecipientDataTable PassedRecipient, Dictionary<string, int> ResultCounters, bool UpdateDB, out AddrValidatorUserOption UseSuggested, string Message)
        {
            // Stays KeepOriginal unless the user picks a suggestion.
            UseSuggested = AddrValidatorUserOption.KeepOriginal;
            List<string> text = new List<string>();
            if (!string.IsNullOrEmpty(Message))
            {
                text.Add(Message);
            }
            if (PassedRecipient != null && PassedRecipient.Count > 0)
            {
                // Empty parts, DBNull included since it converts to an empty string, are skipped,
                // so the joined line has no empty gaps between commas.
                text.Add("Address entered: " + string.Join(", ", AddressColumns.Select(c => Convert.ToString(PassedRecipient[0][c])).Where(v => v.Length > 0)));
            }
            if (ResultCounters != null && ResultCounters.Count > 0)
            {
                // Each counter is shown as "name: count", all on one line.
                text.Add(string.Join(", ", ResultCounters.Select(counter => counter.Key + ": " + counter.Value)));
            }
            EntryKind kind = new EntryKind
            {
                Title = "Suggested addresses", KeyColumn = "RECIPIENT_ID",
                ListColumns = new[] { "ADR1", "ADR2", "CITY", "ST_CODE", "POST_CODE", "CNTY_CODE", "Address_Accuracy" },
                EditColumns = AddressColumns.Concat(new[] { "Address_Accuracy" }).ToArray(),
                List = () => SuggestedResults
            };
            DialogResult dialogResult;
            List<DataRow> rows;
            using (RecordListPopup popup = new RecordListPopup(controller, kind, true, false, true))
            {
                popup.Message = string.Join(Environment.NewLine, text);
                // Picking a row is the "use suggested" choice; closing the list keeps the
                // original.
                popup.SelectText = "Use suggested";
                popup.CloseText = "Keep original";
                rows = popup.ShowList(null, null, out dialogResult);
            }
            // Nothing picked leaves UseSuggested at KeepOriginal and changes no row.
            if (rows.Count == 0)
            {
                return;
            }
            ShippingDataSet.RecipientRow chosen = (ShippingDataSet.RecipientRow)rows[0];
            // Rows are compared by reference, so only the row object picked from SuggestedResults
            // is marked selected and all the others are cleared.
            foreach (ShippingDataSet.RecipientRow suggestion in SuggestedResults)
            {
                suggestion.selection = suggestion == chosen;
            }
            // Set even when UpdateDB is false, so the caller can apply the suggestion itself.
            UseSuggested = AddrValidatorUserOption.KeepSuggested;
            if (UpdateDB)
            {
                // Without a recipient passed, the one to update is loaded by the RECIPIENT_ID the
                // suggestion carries.
                ShippingDataSet.RecipientDataTable target = PassedRecipient != null && PassedRecipient.Count > 0
                    ? PassedRecipient : controller.RecipientAdapter.RecipientDetail(chosen.RECIPIENT_ID);
                if (target != null && target.Count > 0)
                {
                    foreach (string column in AddressColumns)
                    {
                        // Only the address columns are copied; name, contact and other columns
                        // keep their values.
                        target[0][column] = chosen[column];
                    }
                    target[0].VERIFIED = true;
                    EntryKind.SaveRecipients(controller, target);
                    controller.PropagateAddressBookUpdateEvent();
                }
            }
        }

        public Dictionary<char, char> GetSpecialCharsList()
        {
            return Utils.GetSpecialCharsListForControl();
        }

        #endregion

        #region Sender

        public ShippingDataSet.SenderRow ShowSenderList(string companyIdPattern)
        {
            return (ShippingDataSet.SenderRow)PickOne(Sender, "COMP_ID", companyIdPattern);
        }

        /// <summary>
        /// Modifies the sender of the company id, or creates it when there is none.
        /// </summary>
        public ShippingDataSet.SenderDataTable ShowSenderDetail(string companyId, bool allowTemporary)
        {
            // The second argument is passed as false.
            ShippingDataSet.SenderDataTable senderTable = controller.SenderAdapter.SenderDetailByCompID(companyId, false);
            if (senderTable != null && senderTable.Count > 0)
            {
                // An existing sender is modified; otherwise a new one is created with the company
                // id as its code.
                return (ShippingDataSet.SenderDataTable)Edit(Sender, senderTable, Mode.Modify, allowTemporary);
            }
            return (ShippingDataSet.SenderDataTable)Create(Sender, companyId, allowTemporary);
        }

        public ShippingDataSet.SenderDataTable ShowSenderDetailModify(Guid senderId)
        {
            return (ShippingDataSet.SenderDataTable)Edit(Sender, controller.SenderAdapter.SenderDetail(senderId), Mode.Modify, false);
        }

        public ShippingDataSet.SenderDataTable ShowSenderDetailCreate(ShippingDataSet.SenderDataTable senderTable, bool allowTemporary, out bool success)
        {
            DialogResult dialogResult;
            DataTable created = Create(null, Sender, senderTable, allowTemporary, null, out dialogResult);
            // On cancel, the caller's own table comes back, which may now hold the row Create
            // merged into it.
            success = created != null;
            return (ShippingDataSet.SenderDataTable)created ?? senderTable;
        }

        public ShippingDataSet.SenderDataTable ShowSenderTntDefault(ShippingDataSet.SenderDataTable senderTable, out bool success)
        {
            // The table passed is always returned; the form's outcome only sets success.
            success = Edit(Sender, senderTable, Mode.Modify, false) != null;
            return senderTable;
        }

        public ShippingDataSet.SenderRow ShowSenderDetailCreate(string companyId, bool allowTemporary)
        {
            return First<ShippingDataSet.SenderRow>(Create(Sender, companyId, allowTemporary));
        }

        public ShippingDataSet.SenderDataTable ShowSenderDetail(ShippingDataSet.SenderRow senderRow)
        {
            // The form is given the table CopyOf builds from the row, and that table is what comes
            // back.
            return (ShippingDataSet.SenderDataTable)Edit(Sender, RecordListControl.CopyOf(senderRow), Mode.Modify, false);
        }

        public void ShowSenderDetailReadOnly(Guid senderId)
        {
            Edit(Sender, controller.SenderAdapter.SenderDetail(senderId), Mode.ReadOnly, false);
        }

        public ShippingDataSet.SenderRow ShowSenderListPopup(IWin32Window owner, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            return (ShippingDataSet.SenderRow)PickOne(owner, Sender, null, null, closeEventHandler, out dialogResult);
        }

        public void ShowSenderListPopup(IWin32Window owner, bool readOnly, EventHandler<PopupFormEventArgs> closeEventHandler)
        {
            ShowList(owner, Sender, readOnly, closeEventHandler);
        }

        public ShippingDataSet.SenderRow ShowSenderListPopup(IWin32Window owner, string filter, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            return (ShippingDataSet.SenderRow)PickOne(owner, Sender, "COMP_ID", filter, closeEventHandler, out dialogResult);
        }

        public void ShowSenderDetailCreate(IWin32Window owner, ShippingDataSet.SenderDataTable senderTable, bool allowTemporary, EventHandler<PopupFormEventArgs> closeEventHandler)
        {
            DialogResult dialogResult;
            Create(owner, Sender, senderTable, allowTemporary, closeEventHandler, out dialogResult);
        }

        public ShippingDataSet.SenderDataTable ShowSenderDetailCreate(IWin32Window owner, string senderId, bool allowTemporary, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            // senderId is used as the code of the new entry.
            return (ShippingDataSet.SenderDataTable)Create(owner, Sender, Sender.NewEntry(controller, senderId), allowTemporary, closeEventHandler, out dialogResult);
        }

        public void ShowSenderDetailModify(IWin32Window owner, Guid senderId, bool allowTemporary, EventHandler<PopupFormEventArgs> closeEventHandler)
        {
            DialogResult dialogResult;
            Edit(owner, Sender, controller.SenderAdapter.SenderDetail(senderId), Mode.Modify, allowTemporary, closeEventHandler, out dialogResult);
        }

        public void ShowSenderDetailReadOnly(IWin32Window owner, Guid senderId, EventHandler<PopupFormEventArgs> closeEventHandler)
        {
            DialogResult dialogResult;
            Edit(owner, Sender, controller.SenderAdapter.SenderDetail(senderId), Mode.ReadOnly, false, closeEventHandler, out dialogResult);
        }

        public DialogResult ShowSenderDetailCreateDefault(IWin32Window owner, ShippingDataSet.SenderDataTable senderTable)
        {
            DialogResult dialogResult;
            // Only the dialog result is reported; the created table is dropped.
            Create(owner, Sender, senderTable, false, null, out dialogResult);
            return dialogResult;
        }

        /// <summary>
        /// Modifies the sender; the record counter (e.g. "2 of 5") is shown in the title.
        /// </summary>
        public ShippingDataSet.SenderDataTable ShowSenderTntExtra(ShippingDataSet.SenderDataTable senderDetailTable, string recordCounterText, out bool resultOK, out bool HasCanceled)
        {
            // The counter text goes in as the form's subtitle; resultOK and HasCanceled are always
            // opposites.
            DataTable modified = Edit(Sender, senderDetailTable, Mode.Modify, false, null, null, recordCounterText);
            resultOK = modified != null;
            HasCanceled = modified == null;
            return senderDetailTable;
        }

        #endregion

        #region Recipient

        public Guid ShowRecipientListByContactName(ref string filterValue, GlobalizationErrMsg supportGlobalizationMsg)
        {
            // Text with unsupported characters shows no list and returns Guid.Empty, leaving
            // filterValue unchanged.
            return Supported(filterValue, supportGlobalizationMsg) ? PickId(Recipient, "CONT_NAME", ref filterValue, null, false) : Guid.Empty;
        }

        public Guid ShowRecipientListByCompId(ref string filterValue, GlobalizationErrMsg supportGlobalizationMsg)
        {
            return Supported(filterValue, supportGlobalizationMsg) ? PickId(Recipient, "COMP_ID", ref filterValue, null, false) : Guid.Empty;
        }

        public Guid ShowRecipientListByCompName(ref string filterValue, GlobalizationErrMsg supportGlobalizationMsg)
        {
            return Supported(filterValue, supportGlobalizationMsg) ? PickId(Recipient, "COMP_NAME", ref filterValue, null, false) : Guid.Empty;
        }

        public Guid ShowRecipientListByCompIdAndFixedCountry(ref string filterValue, string countryFilter)
        {
            // The country filter is fixed here, so the user cannot widen the list past that
            // country.
            return PickId(Recipient, "COMP_ID", ref filterValue, countryFilter, true);
        }

        public Guid ShowRecipientListByFixedCountry(string countryCode)
        {
            string filterValue = null;
            // No column filter, so the list is narrowed by country alone and the local filterValue
            // is never read back.
            return PickId(Recipient, null, ref filterValue, countryCode, true);
        }

        public Guid ShowRecipientListByCompIdAndCountry(ref string filterValue, string countryFilter)
        {
            // The country filter is passed as not fixed.
            return PickId(Recipient, "COMP_ID", ref filterValue, countryFilter, false);
        }

        public Guid ShowRecipientListByCountry(string countryCode)
        {
            string filterValue = null;
            return PickId(Recipient, null, ref filterValue, countryCode, false);
        }

        public Guid PopupRecipientDetailFormInModifyMode(ShippingDataSet.RecipientDataTable recipientTable, out string companyId, bool fixedCountry, bool codDiaRecipientEdit, bool returnRecipientEdit)
        {
            // companyId is read from the table passed, so the caller gets it even on cancel, while
            // the returned key is Guid.Empty then.
            DataTable modified = Edit(Recipient, recipientTable, Mode.Modify, false, fixedCountry ? FixedCountry : null);
            companyId = CompanyIdOf(recipientTable);
            return IdOf(modified, "RECIPIENT_ID");
        }

        public Guid PopupRecipientDetailFormForIRSenderInModifyMode(ShippingDataSet.RecipientDataTable recipientTable, out string companyId, bool senderIdVisibility)
        {
            // COMP_ID is hidden when senderIdVisibility is false.
            DataTable modified = Edit(Recipient, recipientTable, Mode.Modify, false, null, senderIdVisibility ? null : CompanyId);
            companyId = CompanyIdOf(recipientTable);
            return IdOf(modified, "RECIPIENT_ID");
        }

        public Guid PopupRecipientDetailFormInReadOnlyMode(ShippingDataSet.RecipientDataTable recipientTable)
        {
            // Read-only views return the key of the table passed, whatever the form's outcome, or
            // Guid.Empty for an empty table.
            Edit(Recipient, recipientTable, Mode.ReadOnly, false);
            return IdOf(recipientTable, "RECIPIENT_ID");
        }

        public Guid PopupRecipientDetailFormForIRSenderInReadOnlyMode(ShippingDataSet.RecipientDataTable recipientTable, bool senderIdVisibility)
        {
            Edit(Recipient, recipientTable, Mode.ReadOnly, false, null, senderIdVisibility ? null : CompanyId);
            return IdOf(recipientTable, "RECIPIENT_ID");
        }

        public Guid PopupRecipientDetailFormInCreationMode(ShippingDataSet.RecipientDataTable recipientTable, out string companyId, bool returnRecipientEdit)
        {
            DialogResult dialogResult;
            // Both companyId and the key come from the created table, so a cancel gives an empty
            // string and Guid.Empty.
            DataTable created = Create(null, Recipient, recipientTable, false, null, out dialogResult);
            companyId = CompanyIdOf(created);
            return IdOf(created, "RECIPIENT_ID");
        }

        public Guid PopupRecipientDetailFormForIRSenderInCreationMode(ShippingDataSet.RecipientDataTable recipientTable, out string companyId, bool senderIdVisibility)
        {
            DialogResult dialogResult;
            DataTable created = Create(null, Recipient, recipientTable, false, null, out dialogResult, null, senderIdVisibility ? null : CompanyId);
            companyId = CompanyIdOf(created);
            return IdOf(created, "RECIPIENT_ID");
        }

        public ShippingDataSet.RecipientRow PopupRecipientDetailFormInCreationMode(string companyId, bool allowTemporary)
        {
            return First<ShippingDataSet.RecipientRow>(Create(Recipient, companyId, allowTemporary));
        }

        public ShippingDataSet.RecipientRow ShowRecipientListPopup(IWin32Window owner, string filter, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult, GlobalizationErrMsg supportGlobalizationMsg)
        {
            // Unsupported filter text skips the list and reports Cancel with no row.
            if (!Supported(filter, supportGlobalizationMsg))
            {
                dialogResult = DialogResult.Cancel;
                return null;
            }
            return (ShippingDataSet.RecipientRow)PickOne(owner, Recipient, "COMP_ID", filter, closeEventHandler, out dialogResult);
        }

        /// <summary>
        /// The recipient list, with the clearance location named above it.
        /// </summary>
        public ShippingDataSet.RecipientRow ShowRecipientListPopup(IWin32Window owner, string filter, string clearanceLocation, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            using (RecordListPopup popup = new RecordListPopup(controller, Recipient, true, false, false))
            {
                // Without a clearance location the popup shows no message.
                popup.Message = string.IsNullOrEmpty(clearanceLocation) ? null : "Clearance location: " + clearanceLocation;
                popup.Filter("COMP_ID", filter, false);
                // Gives null when nothing was picked.
                return (ShippingDataSet.RecipientRow)popup.ShowList(owner, closeEventHandler, out dialogResult).FirstOrDefault();
            }
        }

        public ShippingDataSet.RecipientRow ShowRecipientListPopup(IWin32Window owner, bool readOnly, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            // Picking is offered only when the list is not read-only.
            return (ShippingDataSet.RecipientRow)RecordListPopup.Show(controller, owner, Recipient, !readOnly, false, readOnly, null, null, closeEventHandler, out dialogResult).FirstOrDefault();
        }

        public ShippingDataSet.RecipientDataTable ShowRecipientDetailCreate(IWin32Window owner, string companyId, bool allowTemporary, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            return (ShippingDataSet.RecipientDataTable)Create(owner, Recipient, Recipient.NewEntry(controller, companyId), allowTemporary, closeEventHandler, out dialogResult);
        }

        public ShippingDataSet.RecipientDataTable ShowRecipientDetailCreate(IWin32Window owner, ShippingDataSet.RecipientDataTable recipientTable, bool allowTemporary, bool fixCountry, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            return (ShippingDataSet.RecipientDataTable)Create(owner, Recipient, recipientTable, allowTemporary, closeEventHandler, out dialogResult, fixCountry ? FixedCountry : null);
        }

        public ShippingDataSet.RecipientDataTable ShowRecipientDetailModify(IWin32Window owner, ShippingDataSet.RecipientDataTable recipientTable, bool allowTemporary, bool fixCountry, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            return (ShippingDataSet.RecipientDataTable)Edit(owner, Recipient, recipientTable, Mode.Modify, allowTemporary, closeEventHandler, out dialogResult, fixCountry ? FixedCountry : null);
        }

        public ShippingDataSet.RecipientDataTable ShowRecipientDetailModify(IWin32Window owner, Guid recipientId, bool allowTemporary, bool fixCountry, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            // Loads the recipient by its key, then edits it like a table passed in.
            return ShowRecipientDetailModify(owner, controller.RecipientAdapter.RecipientDetail(recipientId), allowTemporary, fixCountry, closeEventHandler, out dialogResult);
        }

        public void ShowRecipientDetailReadOnly(IWin32Window owner, ShippingDataSet.RecipientDataTable recipientTable, EventHandler<PopupFormEventArgs> closeEventHandler)
        {
            DialogResult dialogResult;
            Edit(owner, Recipient, recipientTable, Mode.ReadOnly, false, closeEventHandler, out dialogResult);
        }

        #endregion

        #region IPD recipient

        public ShippingDataSet.IPDRecipientRow ShowCreateIPDRecipient(string filter)
        {
            // The filter text seeds the code of the new IPD recipient.
            return First<ShippingDataSet.IPDRecipientRow>(Create(IPDRecipient, filter, false));
        }

        public void ShowIPDRecipientDetailReadOnly(IWin32Window owner, Guid ipdRecipientId)
        {
            DialogResult dialogResult;
            Edit(owner, IPDRecipient, controller.IPDRecipientAdapter.RecipientDetail(ipdRecipientId), Mode.ReadOnly, false, null, out dialogResult);
        }

        public ShippingDataSet.IPDRecipientRow ShowIPDRecipientListPopup(IWin32Window owner, string filter, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            return (ShippingDataSet.IPDRecipientRow)PickOne(owner, IPDRecipient, "COMP_ID", filter, closeEventHandler, out dialogResult);
        }

        #endregion

        #region Importer

        public Guid ShowImporterListByCompId(ref string pattern)
        {
            return PickId(Importer, "COMP_ID", ref pattern, null, false);
        }

        public ShippingDataSet.ImporterRow ShowImporterDetailModify(ShippingDataSet.ImporterDataTable importerTable, bool allowTemporary)
        {
            // Gives the first row of the table the form returns, or null when cancelled.
            return First<ShippingDataSet.ImporterRow>(Edit(Importer, importerTable, Mode.Modify, allowTemporary));
        }

        public void ShowImporterDetailReadOnly(Guid importerGuid)
        {
            Edit(Importer, controller.ImporterAdapter.ImporterDetail(importerGuid), Mode.ReadOnly, false);
        }

        public ShippingDataSet.ImporterRow ShowCreateImporter(string companyId, bool allowTemporary)
        {
            return First<ShippingDataSet.ImporterRow>(Create(Importer, companyId, allowTemporary));
        }

        public ShippingDataSet.ImporterRow ShowImporterListPopup(IWin32Window owner, string filter, out DialogResult dialogResult)
        {
            return (ShippingDataSet.ImporterRow)PickOne(owner, Importer, "COMP_ID", filter, null, out dialogResult);
        }

        #endregion

        #region Broker

        public Guid ShowBrokerListByCompId(ref string pattern)
        {
            return PickId(Broker, "COMP_ID", ref pattern, null, false);
        }

        public ShippingDataSet.BrokerRow ShowBrokerDetailCreate(string brokerId, bool allowTemporary)
        {
            return First<ShippingDataSet.BrokerRow>(Create(Broker, brokerId, allowTemporary));
        }

        public ShippingDataSet.BrokerRow ShowBrokerDetailModify(Guid brokerId, bool allowTemporary, bool readOnly)
        {
            // Loads the broker by its key, then uses the table overload.
            return ShowBrokerDetailModify(controller.BrokerAdapter.BrokerDetail(brokerId), allowTemporary, readOnly);
        }

        public ShippingDataSet.BrokerRow ShowBrokerDetailModify(ShippingDataSet.BrokerDataTable brokerTable, bool allowTemporary, bool readOnly)
        {
            // readOnly switches the form to ReadOnly mode, but the row still comes back when the
            // form returns a table.
            return First<ShippingDataSet.BrokerRow>(Edit(Broker, brokerTable, readOnly ? Mode.ReadOnly : Mode.Modify, allowTemporary));
        }

        public ShippingDataSet.BrokerRow ShowBrokerListPopup(IWin32Window owner, string filter, out DialogResult dialogResult)
        {
            return (ShippingDataSet.BrokerRow)PickOne(owner, Broker, "COMP_ID", filter, null, out dialogResult);
        }

        #endregion

        #region Commodity

        public string ShowCommodityCodeList(ref string pattern)
        {
            return ShowCommodityCodeList(ref pattern, false);
        }

        /// <summary>
        /// The commodity id of the commodity picked, or its description with returnDescrip; the
        /// pattern becomes the commodity id.
        /// </summary>
        public string ShowCommodityCodeList(ref string pattern, bool returnDescrip)
        {
            // Nothing picked gives null and leaves pattern unchanged.
            DataRow row = PickOne(Commodity, "CommodityID", pattern);
            if (row == null)
            {
                return null;
            }
            // pattern always becomes the commodity id picked, even when the description is what is
            // returned.
            pattern = ValueOf(row, "CommodityID");
            return ValueOf(row, returnDescrip ? "DESCRIP" : "CommodityID");
        }

        public List<ShippingUtilsDataSet.CommodityRow> ShowCommodityCodeList(string pattern, bool multipleSelection)
        {
            DialogResult dialogResult;
            return PickMany<ShippingUtilsDataSet.CommodityRow>(null, Commodity, "CommodityID", pattern, multipleSelection, out dialogResult);
        }

        public List<ShippingUtilsDataSet.CommodityRow> ShowCommodityCodeList(string pattern, bool multipleSelection, ShippingDataSet shippingdataset)
        {
            return ShowCommodityCodeList(pattern, multipleSelection);
        }

        public ShippingUtilsDataSet.CommodityRow ShowCreateCommodityCode(string commodityId)
        {
            return First<ShippingUtilsDataSet.CommodityRow>(Create(Commodity, commodityId, false));
        }

        /// <summary>
        /// A list of the commodity rows picked with multipleSelection, else the row picked.
        /// </summary>
        public object ShowCommodityListPopup(IWin32Window owner, string filter, bool multipleSelection, out DialogResult dialogResult)
        {
            List<ShippingUtilsDataSet.CommodityRow> rows = PickMany<ShippingUtilsDataSet.CommodityRow>(owner, Commodity, "CommodityID", filter, multipleSelection, out dialogResult);
            // With multipleSelection a list is returned, possibly empty; otherwise the single row
            // picked, or null.
            return multipleSelection ? (object)rows : rows.FirstOrDefault();
        }

        public object ShowCommodityListPopup(IWin32Window owner, string filter, bool multipleSelection, out DialogResult dialogResult, ShippingDataSet shippingdataset)
        {
            return ShowCommodityListPopup(owner, filter, multipleSelection, out dialogResult);
        }

        public ShippingUtilsDataSet.CommodityRow ShowCommodityListPopup(IWin32Window owner, string filter, out DialogResult dialogResult)
        {
            return (ShippingUtilsDataSet.CommodityRow)PickOne(owner, Commodity, "CommodityID", filter, null, out dialogResult);
        }

        #endregion

        #region DG commodities

        public List<ShippingUtilsDataSet.DGCommodityRow> ShowDGCommoditiesSelectionPopup(string filterValue, bool multipleSelection)
        {
            DialogResult dialogResult;
            return PickMany<ShippingUtilsDataSet.DGCommodityRow>(null, DGCommodity, "DG_COMMOD_CODE", filterValue, multipleSelection, out dialogResult);
        }

        public ShippingUtilsDataSet.DGCommodityRow ShowCreateDGCommodityCode(string filter)
        {
            return First<ShippingUtilsDataSet.DGCommodityRow>(Create(DGCommodity, filter, false));
        }

        public ShippingUtilsDataSet.DGCommodityRow ShowDGCommoditiesSelectionPopup(IWin32Window owner, string filter, out DialogResult dialogresult)
        {
            return (ShippingUtilsDataSet.DGCommodityRow)PickOne(owner, DGCommodity, "DG_COMMOD_CODE", filter, null, out dialogresult);
        }

        #endregion

        #region Harmonized code

        public string ShowHarmonizedCodeList(ref string pattern)
        {
            // Same pattern as the commodity list: pattern changes only when a code is picked, and
            // the result is null otherwise.
            DataRow row = PickOne(EntryKind.HarmonizedCode(controller), "HS_CODE", pattern);
            if (row != null)
            {
                pattern = ValueOf(row, "HS_CODE");
            }
            return ValueOf(row, "HS_CODE");
        }

        public string ShowHarmonizedCodeList(IWin32Window owner, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            return ShowHarmonizedCodeList(owner, null, closeEventHandler, out dialogResult);
        }

        public string ShowHarmonizedCodeList(IWin32Window owner, string filter, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            // ValueOf turns an empty pick into a null code.
            return ValueOf(PickOne(owner, EntryKind.HarmonizedCode(controller), "HS_CODE", filter, closeEventHandler, out dialogResult), "HS_CODE");
        }

        /// <summary>
        /// The harmonized codes whose description starts with the description given, with the
        /// messages of the search response above them; gives the code picked as HS_CODE, its
        /// DESCRIP and the destination as DEST_CNTY, or null when none was picked.
        /// </summary>
        public Dictionary<string, string> ShowHSCodeSearch(string Acc, string Meter, string Desc, string DestCntyTerr, bool DestCntyEditable, CascadeHSSearchResponse hsCodeSearchResponse, string Language, bool isDestSame)
        {
            List<string> text = new List<string>();
            if (hsCodeSearchResponse != null)
            {
                // Localized text is used when there is any; otherwise the plain text.
                text.AddRange(hsCodeSearchResponse.UserMessages.Select(m => string.IsNullOrEmpty(m.LocalizedText) ? m.Text : m.LocalizedText));
                text.AddRange(hsCodeSearchResponse.Notifications.Select(n => string.IsNullOrEmpty(n.LocalizedMessage) ? n.Message : n.LocalizedMessage));
            }
            if (!string.IsNullOrEmpty(DestCntyTerr))
            {
                text.Add("Destination: " + DestCntyTerr);
            }
            DataRow row;
            DialogResult dialogResult;
            using (RecordListPopup popup = new RecordListPopup(controller, EntryKind.HarmonizedCode(controller), true, false, true))
            {
                // Empty lines are dropped before the messages are joined above the list.
                popup.Message = string.Join(Environment.NewLine, text.Where(t => !string.IsNullOrEmpty(t)));
                // The description given becomes the starting filter on DESCRIP, not fixed, so the
                // user can change it.
                popup.Filter("DESCRIP", Desc, false);
                row = popup.ShowList(null, null, out dialogResult).FirstOrDefault();
            }
            if (row == null)
            {
                return null;
            }
            // DEST_CNTY echoes the destination passed in, not a value from the row.
            return new Dictionary<string, string>
            {
                { "HS_CODE", ValueOf(row, "HS_CODE") },
                { "DESCRIP", ValueOf(row, "DESCRIP") },
                { "DEST_CNTY", DestCntyTerr }
            };
        }

        #endregion

        #region Commercial invoice comments

        public string ShowCICommentsList(ref string pattern)
        {
            // The comment text is both the filter column and the value returned; pattern takes the
            // comment picked.
            DataRow row = PickOne(EntryKind.CIComment(controller), "COMMENT_TEXT", pattern);
            if (row != null)
            {
                pattern = ValueOf(row, "COMMENT_TEXT");
            }
            return ValueOf(row, "COMMENT_TEXT");
        }

        public ShippingUtilsDataSet.CommercialInvoiceCommentsRow ShowCICommentListPopup(IWin32Window owner, out DialogResult dialogResult)
        {
            return (ShippingUtilsDataSet.CommercialInvoiceCommentsRow)PickOne(owner, EntryKind.CIComment(controller), null, null, null, out dialogResult);
        }

        #endregion

        #region Recipient group

        public Guid PopupRecipientGroupDetailFormInCreationMode(ref string groupID)
        {
            // On save, groupID becomes the CODE actually stored, which the user may have changed
            // in the form.
            DataTable created = Create(RecipientGroup, groupID, false);
            if (created != null)
            {
                groupID = ValueOf(created.Rows[0], "CODE");
            }
            return IdOf(created, "RECIPIENTGROUP_ID");
        }

        public RecipientGroupDataSet.RecipientGroupRow PopupRecipientGroupDetailFormInCreationMode(string groupID)
        {
            return First<RecipientGroupDataSet.RecipientGroupRow>(Create(RecipientGroup, groupID, false));
        }

        public Guid PopupRecipientGroupDetailFormInModifyMode(Guid recipientGroupId)
        {
            // Loads the group with all its details but edits only its RecipientGroup table; the
            // key is Guid.Empty on cancel.
            return IdOf(Edit(RecipientGroup, controller.RecipientGroupAdapter.RecipientGroupAllDetails(recipientGroupId).RecipientGroup, Mode.Modify, false), "RECIPIENTGROUP_ID");
        }

        public Guid PopupRecipientGroupDetailFormInReadOnlyMode(Guid recipientGroupId)
        {
            Edit(RecipientGroup, controller.RecipientGroupAdapter.RecipientGroupAllDetails(recipientGroupId).RecipientGroup, Mode.ReadOnly, false);
            // Returns the id it was given, whatever the form's outcome.
            return recipientGroupId;
        }

        public Guid ShowRecipientGroupList(ref string groupID)
        {
            return PickId(RecipientGroup, "CODE", ref groupID, null, false);
        }

        /// <summary>
        /// Modifies the recipient group of the code, or creates it when there is none.
        /// </summary>
        public Guid ShowRecipientGroupDetail(string groupID)
        {
            RecipientGroupDataSet.RecipientGroupDataTable groupTable = controller.RecipientGroupAdapter.RecipientGroupDetailByGroupCode(groupID);
            if (groupTable != null && groupTable.Count > 0)
            {
                // The lookup by code only finds the id; the group is then reloaded with all
                // details by that id for editing.
                return IdOf(Edit(RecipientGroup, controller.RecipientGroupAdapter.RecipientGroupAllDetails(groupTable[0].RECIPIENTGROUP_ID).RecipientGroup, Mode.Modify, false), "RECIPIENTGROUP_ID");
            }
            // An unknown code creates a new group seeded with that code.
            return PopupRecipientGroupDetailFormInCreationMode(ref groupID);
        }

        public void ShowRecipientGroupDetailModify(IWin32Window owner, Guid recipientGroupId, EventHandler<PopupFormEventArgs> closeEventHandler)
        {
            DialogResult dialogResult;
            Edit(owner, RecipientGroup, controller.RecipientGroupAdapter.RecipientGroupAllDetails(recipientGroupId).RecipientGroup, Mode.Modify, false, closeEventHandler, out dialogResult);
        }

        public void ShowRecipientGroupDetailReadOnly(IWin32Window owner, Guid recipientGroupId, EventHandler<PopupFormEventArgs> closeEventHandler)
        {
            DialogResult dialogResult;
            Edit(owner, RecipientGroup, controller.RecipientGroupAdapter.RecipientGroupAllDetails(recipientGroupId).RecipientGroup, Mode.ReadOnly, false, closeEventHandler, out dialogResult);
        }

        public void ShowRecipientGroupDetailCreate(IWin32Window owner, string code, bool isTemporary, EventHandler<PopupFormEventArgs> closeEventHandler)
        {
            DialogResult dialogResult;
            DataTable groupTable = RecipientGroup.NewEntry(controller, code);
            // isTemporary is written into the new row itself before the form opens, while the
            // allowTemporary given to Create stays false.
            EntryKind.SetTemporary(groupTable.Rows[0], isTemporary);
            Create(owner, RecipientGroup, groupTable, false, closeEventHandler, out dialogResult);
        }

        public RecipientGroupDataSet.RecipientGroupRow ShowRecipientGroupListPopup(IWin32Window owner, string filter, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            return (RecipientGroupDataSet.RecipientGroupRow)PickOne(owner, RecipientGroup, "CODE", filter, closeEventHandler, out dialogResult);
        }

        #endregion

        #region Pick lists

        public string ShowDepartment(IWin32Window owner, out DialogResult dialogResult)
        {
            // Gives the DEPT_NAME picked, or null when nothing was picked.
            return ValueOf(PickOne(owner, EntryKind.Department(controller), null, null, null, out dialogResult), "DEPT_NAME");
        }

        public string ShowDocumentTypes(IWin32Window owner, bool domestic, out DialogResult dialogResult)
        {
            // domestic selects which document types EntryKind lists.
            return ValueOf(PickOne(owner, EntryKind.DocumentType(controller, domestic), null, null, null, out dialogResult), "DOC_TYPE");
        }

        public string ShowShipmentReference(IWin32Window owner, out DialogResult dialogResult)
        {
            return ValueOf(PickOne(owner, EntryKind.ShipmentReference(controller), null, null, null, out dialogResult), "SHIP_REF");
        }

        /// <summary>
        /// Lets the user tell whether the shipment holds lithium batteries; the row is given back,
        /// changed only when the user confirmed.
        /// </summary>
        public ShippingDataSet.ShipmentRow ShowLithium(ShippingDataSet.ShipmentRow shipmentRow, bool readyOnly)
        {
            // A one-field descriptor built on the spot, so the detail form shows only the lithium
            // flag.
            EntryKind kind = new EntryKind { Title = "Lithium batteries", EditColumns = new[] { "LITHIUM_FLAG" } };
            // The form edits a copy, so the shipment row changes only through the assignment
            // below.
            DataTable copy = RecordListControl.CopyOf(shipmentRow);
            if (Edit(kind, copy, readyOnly ? Mode.ReadOnly : Mode.Modify, false) != null)
            {
                // A DBNull flag in the copy counts as false.
                shipmentRow.LITHIUM_FLAG = !copy.Rows[0].IsNull("LITHIUM_FLAG") && (bool)copy.Rows[0]["LITHIUM_FLAG"];
            }
            return shipmentRow;
        }

        #endregion
    }
}
