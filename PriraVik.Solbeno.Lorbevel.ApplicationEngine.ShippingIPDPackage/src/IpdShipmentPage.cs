/*
 * Edits one IPD master, held as the first IPDMaster row of a shared ShippingDataSet, through
 * sender, importer and service combos, text fields and a grid of its consignments. Loading the
 * page fills the lists from the adapters and copies the master's stored values into the controls.
 * Buttons run their command through Run, which shows a wait cursor and hands any exception to the
 * controller. Save, Add CRN and Confirm first call SaveMaster, which copies the entries into the
 * master and then either creates it at the engine and reloads the stored copy, or saves it.
 * Confirm then prints labels and reports and ends the page through Finish, which raises Finished
 * or sends the controller an empty command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package
{
    /// <summary>
    /// The IPD master page: sender, importer of record and service of the master, its
    /// consignments, and the commands that create the master, add consignments to it and confirm
    /// it (which prints its labels).
    /// </summary>
    public class IpdShipmentPage : PageBase
    {
        /// <summary>
        /// Besides the master row, its Sender and IPDRecipient tables hold the chosen sender and
        /// importer; the data set is handed to the consignment popup when a consignment is added.
        /// </summary>
        private readonly ShippingDataSet shippingDataSet;
        /// <summary>
        /// When set, Confirm, Delete CRN, Add CRN and Save are disabled, a sender chosen from the
        /// list is ignored, and Open CRN opens consignments read-only.
        /// </summary>
        private readonly bool viewOnly;
        private PriraVikComboBox senderCombo;
        private PriraVikComboBox iorCombo;
        private PriraVikComboBox serviceCombo;
        private PriraVikTextBox masterText;
        private PriraVikTextBox referenceText;
        private PriraVikTextBox descriptionText;
        private PriraVikTextBox currencyText;
        private PriraVikDataGridView crnGrid;

        /// <summary>
        /// Raised when the master was confirmed or the user left the page.
        /// </summary>
        public event EventHandler<IPDShipPopupEventArgs> Finished;

        public IpdShipmentPage(IController controller, ShippingDataSet shippingDataSet, bool viewOnly)
            : base(controller)
        {
            this.shippingDataSet = shippingDataSet;
            this.viewOnly = viewOnly;
            // readOnly belongs to the base page and gets the same value as viewOnly.
            this.readOnly = viewOnly;
            InitializeComponent();
            TabMenuItem = TabMenuItems.shipButton_shipIPD;
        }

        private ShippingDataSet.IPDMasterRow Master
        {
            // ShipIpdPackage.LoadMaster adds a row when the table is empty, so index 0 exists for
            // pages built from its data set.
            get { return shippingDataSet.IPDMaster[0]; }
        }

        /// <summary>
        /// A master is created once it has its number and status from the engine.
        /// </summary>
        private bool Created
        {
            // All three must hold: SHIP_STAT is non-null and non-empty, and MAWB_NBR is non-null.
            // A new master from LoadMaster has neither, so SaveMaster takes the create path for
            // it.
            get { return !Master.IsSHIP_STATNull() && Master.SHIP_STAT.Length > 0 && !Master.IsMAWB_NBRNull(); }
        }

        public override void PageLoad(object pageData)
        {
            base.PageLoad(pageData);
            // Inside TryHandleException, a failing adapter call is handled by the controller, and
            // the controls not yet filled keep their previous contents.
            Controller.TryHandleException(LoadLists);
        }

        public override void PageLoad()
        {
            base.PageLoad();
            Controller.TryHandleException(LoadLists);
        }

        private void LoadLists()
        {
            ShippingDataSet.SenderDataTable senders = Controller.SenderAdapter.SenderListByVisibility();
            // Bind first adds the data set's current sender to the list when the list lacks it, so
            // the master's sender can be shown and kept.
            Bind(senderCombo, senders, shippingDataSet.Sender, "SENDER_ID");
            if (!Master.IsSENDER_IDNull())
            {
                // Bind leaves the combo with no selection, so a value is set only when the master
                // has a sender.
                senderCombo.SelectedValue = Master.SENDER_ID;
            }
            ShippingDataSet.IPDRecipientDataTable importers = Controller.IPDRecipientAdapter.RecipientListByVisibility();
            Bind(iorCombo, importers, shippingDataSet.IPDRecipient, "RECIPIENT_ID");
            if (!Master.IsIOR_IDNull())
            {
                iorCombo.SelectedValue = Master.IOR_ID;
            }
            SvcList services = Controller.ApplicationShipEngineAdapter.GetIPDServiceList();
            serviceCombo.DisplayMember = "MediumDesc";
            serviceCombo.ValueMember = "ServiceCode";
            // A null service list binds an empty list; the combo then has no selection, and
            // ApplyEntries refuses to save.
            serviceCombo.DataSource = services == null ? new List<Svc>() : services.SvcArray;
            if (!Master.IsREAL_SERV_IDNull())
            {
                serviceCombo.SelectedValue = Master.REAL_SERV_ID;
            }
            masterText.Text = Master.IsMAWB_NBRNull() ? string.Empty : Master.MAWB_NBR;
            referenceText.Text = Master.IsSHIP_REFNull() ? string.Empty : Master.SHIP_REF;
            descriptionText.Text = Master.IsDESCRIPNull() ? string.Empty : Master.DESCRIP;
            currencyText.Text = Master.IsCURNull() ? string.Empty : Master.CUR;
            LoadCrns();
        }

        /// <summary>
        /// The consignments of a created master, and the master as stored: its totals, which the
        /// consignments' saves sum, go with the page's next save of the master.
        /// </summary>
        private void LoadCrns()
        {
            if (Created)
            {
                // Merges the stored master into the page's table, so the next SaveMaster sends the
                // totals as the engine last stored them.
                shippingDataSet.IPDMaster.Merge(Controller.IPDShippingAdapter.IPDMasterDetail(Master.MAWB_ID).IPDMaster);
            }
            // Before the master is created, an empty list table is bound, so the grid shows its
            // columns with no rows.
            crnGrid.DataSource = Created ? Controller.IPDShippingAdapter.CustCRNListByMAWBID(Master.MAWB_ID) : new ShippingUtilsDataSet.IPDCRNListDataTable();
        }

        /// <summary>
        /// Databases → Display sender list: the sender chosen becomes the master's. Display recipient
        /// list shows the recipients, whom the master's consignments take.
        /// </summary>
        public override void HandleCommand(ApplicationCommand applicationCommand)
        {
            Controller.TryHandleException(delegate
            {
                DialogResult dialogResult;
                if (applicationCommand == ApplicationCommand.SenderList)
                {
                    DataRow chosen = Controller.DataPackage.ShowSenderListPopup(this, null, out dialogResult);
                    // In view-only mode the sender list is still shown, but the chosen sender is
                    // not applied.
                    if (chosen != null && !viewOnly)
                    {
                        ShipmentPage.Select(senderCombo, chosen);
                    }
                }
                else if (applicationCommand == ApplicationCommand.RecipientList)
                {
                    // The popup's return value is not used; the master keeps its fields.
                    Controller.DataPackage.ShowRecipientListPopup(this, viewOnly, null, out dialogResult);
                }
            });
        }

        /// <summary>
        /// Precondition: list must have COMP_NAME, CITY and CNTY_CODE columns and no DISPLAY column
        /// yet, since adding a column whose name already exists throws.
        /// </summary>
        private static void Bind(ComboBox combo, DataTable list, DataTable current, string key)
        {
            foreach (DataRow row in current.Rows)
            {
                // A row of current counts as present when list has a row with the same key value;
                // only missing rows are imported.
                if (list.Select(key + " = '" + row[key] + "'").Length == 0)
                {
                    list.ImportRow(row);
                }
            }
            // The computed column turns nulls into empty text: COMP_NAME "Depot A", a null CITY
            // and CNTY_CODE "DE" give "Depot A,  (DE)".
            list.Columns.Add("DISPLAY", typeof(string), "ISNULL(COMP_NAME, '') + ', ' + ISNULL(CITY, '') + ' (' + ISNULL(CNTY_CODE, '') + ')'");
            combo.DisplayMember = "DISPLAY";
            combo.ValueMember = key;
            combo.DataSource = list;
            // Clearing the selection makes the caller's SelectedValue the only way a value becomes
            // selected.
            combo.SelectedIndex = -1;
        }

        /// <summary>
        /// Moves the entries into the master; gives the text of what is missing, or null.
        /// </summary>
        private string ApplyEntries()
        {
            DataRowView sender = senderCombo.SelectedItem as DataRowView;
            DataRowView importer = iorCombo.SelectedItem as DataRowView;
            Svc service = serviceCombo.SelectedItem as Svc;
            // All three must be chosen; nothing is written to the master otherwise.
            if (sender == null || importer == null || service == null)
            {
                return "Select a sender, an importer of record and a service.";
            }
            // Each table then holds only the selected row, which NewCrn later copies into new
            // consignments.
            Replace(shippingDataSet.Sender, sender.Row);
            Replace(shippingDataSet.IPDRecipient, importer.Row);
            Master.SENDER_ID = (Guid)sender.Row["SENDER_ID"];
            Master.IOR_ID = (Guid)importer.Row["RECIPIENT_ID"];
            Master.REAL_SERV_ID = service.ServiceCode;
            // Abbreviation and description fall back to the service code when the service has
            // none.
            Master.REAL_SERV_ID_ABB = service.Abbreviation ?? service.ServiceCode;
            Master.REAL_SERV_ID_DES = service.MediumDesc ?? service.ServiceCode;
            Master.SHIP_REF = referenceText.Text.Trim();
            Master.DESCRIP = descriptionText.Text.Trim();
            // " eur " is stored as "EUR"; an empty box stores an empty string.
            Master.CUR = currencyText.Text.Trim().ToUpperInvariant();
            return null;
        }

        private static void Replace(DataTable table, DataRow row)
        {
            // Clear runs before ImportRow, so the imported row is always row 0, which FillFlags
            // receives.
            table.Clear();
            table.ImportRow(row);
            ShipPackage.FillFlags(table.Rows[0]);
        }

        #region Commands

        private void Run(Action action)
        {
            Controller.TryHandleException(delegate
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    action();
                }
                finally
                {
                    // The cursor is reset even when the action throws; the exception then reaches
                    // TryHandleException.
                    Cursor = Cursors.Default;
                }
            });
        }

        /// <summary>
        /// Creates the master at the engine, or saves the changes of a created one.
        /// </summary>
        private bool SaveMaster()
        {
            // Returns true when the master is stored at the engine; false after a warning about
            // missing entries or a create error.
            string error = ApplyEntries();
            if (error != null)
            {
                ShowMessage(error, MessageIcon.Warning);
                return false;
            }
            if (Created)
            {
                Controller.IPDShippingAdapter.IPDMasterSave(shippingDataSet);
                // After a save, the rows are marked unchanged.
                shippingDataSet.AcceptChanges();
                return true;
            }
            ShipmentResponse response = Controller.IPDShippingAdapter.IPDMasterCreate(shippingDataSet);
            if (response.HasError)
            {
                ShowMessage(ShipPackage.ErrorText(response.Error), MessageIcon.Error);
                return false;
            }
            // The create response is followed by a reload by MAWB_ID; the local data set is
            // replaced only when the engine returns a stored master, which brings in its number
            // and status.
            ShippingDataSet stored = Controller.IPDShippingAdapter.IPDMasterDetail(Master.MAWB_ID);
            if (stored.IPDMaster.Count > 0)
            {
                shippingDataSet.Clear();
                shippingDataSet.Merge(stored);
            }
            masterText.Text = Master.IsMAWB_NBRNull() ? string.Empty : Master.MAWB_NBR;
            // The status message shows the new master number, which is empty when the reloaded
            // master has none.
            Controller.SetStatusMessage(string.Format("IPD master {0} was created.", masterText.Text));
            return true;
        }

        private void AddCrn()
        {
            // Saving first means the master exists at the engine and NewCrn can copy its MAWB_ID
            // and MAWB_NBR into the new consignment.
            if (!SaveMaster())
            {
                return;
            }
            // The master's data set is passed; when it holds no Shipment rows, ShowCRNDetailsPopup
            // builds a new consignment from it with NewCrn.
            IPDShipPopupEventArgs result = Controller.ShipIpdPackage.ShowCRNDetailsPopup(new ShipmentDetailPageData(OpenReason.NotSet, shippingDataSet), false, true);
            if (result.ShipmentSucceeded)
            {
                LoadCrns();
            }
        }

        private DataRow SelectedCrn
        {
            get
            {
                // The property shows its own message when no row is current, so callers only stop
                // on null.
                DataRowView rowView = crnGrid.CurrentRow == null ? null : crnGrid.CurrentRow.DataBoundItem as DataRowView;
                if (rowView == null)
                {
                    ShowMessage("Select a consignment.", MessageIcon.Information);
                }
                return rowView == null ? null : rowView.Row;
            }
        }

        private void OpenCrn()
        {
            DataRow row = SelectedCrn;
            // The grid is reloaded only when the popup reports that the consignment succeeded.
            if (row != null && Controller.ShipIpdPackage.ShowCRNDetailsPopup(new ShipmentDetailPageData(viewOnly ? OpenReason.OpenReadOnly : OpenReason.OpenExisting, (Guid)row["SHIPMEN_ID"]), true, false).ShipmentSucceeded)
            {
                LoadCrns();
            }
        }

        private void DeleteCrn()
        {
            DataRow row = SelectedCrn;
            // Any answer other than a Yes, including closing the box, leaves the consignment
            // alone.
            if (row == null || ShowMessage(string.Format("Delete consignment {0}?", row["MASTER_NBR"]), MessageButton.YesNo, MessageIcon.Question) != true)
            {
                return;
            }
            ServiceResponse response = Controller.IPDShippingAdapter.CRNDelete((Guid)row["SHIPMEN_ID"]);
            if (response.HasError)
            {
                ShowMessage(ShipPackage.ErrorText(response.Error), MessageIcon.Error);
            }
            // The list is reloaded even after an error, so the grid shows what the engine holds.
            LoadCrns();
        }

        /// <summary>
        /// Confirms the master with its consignments and prints the master's labels.
        /// </summary>
        private void Confirm()
        {
            if (!SaveMaster())
            {
                return;
            }
            // Only consignments with status "P" are counted; with none the master is not
            // confirmed.
            if (Controller.IPDShippingAdapter.CountCrnByMAWBIDAndStatus(Master.MAWB_ID, "P") == 0)
            {
                ShowMessage("Add at least one consignment before confirming the master.", MessageIcon.Warning);
                return;
            }
            LabelResultsResponse response = Controller.IPDShippingAdapter.IPDMasterConfirm(shippingDataSet, false);
            ShipmentLabelResponse labels = response == null ? null : response.LblResponseResults;
            // A null response, a null label result or an error in it stops before printing and
            // leaves the page open.
            if (labels == null || labels.HasError)
            {
                ShowMessage(labels == null ? "The master could not be confirmed." : ShipPackage.ErrorText(labels.Error), MessageIcon.Error);
                return;
            }
            // A print result of 0 counts as success; any other value still completes the
            // confirmation but changes the message to a warning.
            int printResult = Controller.CommonLabelInterface.PrintLabels(labels.ShipmentLabelList, ShipPackage.PrintLocation, Controller.User.ClsLanguageCode, false);
            // Reports are printed whether or not the labels printed.
            PrintReports();
            ShowMessage(string.Format(printResult == 0 ? "IPD master {0} was confirmed." : "IPD master {0} was confirmed, but its labels could not be printed.", masterText.Text),
                printResult == 0 ? MessageIcon.Information : MessageIcon.Warning);
            // Reports success with the master number shown in the page.
            Finish(new IPDShipPopupEventArgs(true, masterText.Text, null));
        }

        /// <summary>
        /// Prints the IPD reports of the confirmed master that the IPD parameters switch on.
        /// </summary>
        private void PrintReports()
        {
            // Each report is printed only when its IPD parameter flag is on; all three can run.
            IPDParametersResponse ipdParameters = Controller.SystemParametersAdapter.IPDParams_GetAll();
            ICommonExportDocService exportDocService = new CommonExportDocService(Controller);
            if (ipdParameters.VisaManifestReportPrint)
            {
                exportDocService.PrintIPDVisaManifestReport(Master.MAWB_ID, masterText.Text);
            }
            if (ipdParameters.CommercialInvoicePrint)
            {
                exportDocService.PrintIPDCCIReport(Master.MAWB_ID, masterText.Text);
            }
            if (ipdParameters.ClearanceReportPrint)
            {
                Controller.CommonReportInterface.PrintIPDClearanceReportByID(Master.MAWB_ID);
            }
        }

        private void Finish(IPDShipPopupEventArgs args)
        {
            // When opened as a popup by ShowIpdMasterDetailPopup, a handler is attached that
            // stores the result and closes the popup; a pushed page has no handler and the
            // controller gets an empty menu command.
            if (Finished != null)
            {
                Finished(this, args);
            }
            else
            {
                Controller.HandleCommand(ApplicationCommand.Empty, CommandSource.Menu);
            }
        }

        #endregion

        private void InitializeComponent()
        {
            SuspendLayout();
            senderCombo = ShipmentPage.AddCombo(pnlContent, "Sender", 10, 520);
            iorCombo = ShipmentPage.AddCombo(pnlContent, "Importer of record", 40, 520);
            serviceCombo = ShipmentPage.AddCombo(pnlContent, "Service", 70, 520);
            masterText = ShipmentPage.AddTextBox(pnlContent, "Master number", 100);
            masterText.ReadOnly = true;
            referenceText = ShipmentPage.AddTextBox(pnlContent, "Reference", 130);
            descriptionText = ShipmentPage.AddTextBox(pnlContent, "Description", 160);
            currencyText = ShipmentPage.AddTextBox(pnlContent, "Currency", 190);
            ShipmentPage.Caption(pnlContent, "Consignments", 222);
            crnGrid = new PriraVikDataGridView();
            crnGrid.SetBounds(12, 246, 720, 200);
            crnGrid.ReadOnly = true;
            crnGrid.AllowUserToAddRows = false;
            crnGrid.AllowUserToDeleteRows = false;
            crnGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            crnGrid.MultiSelect = false;
            crnGrid.AutoGenerateColumns = false;
            string[] columns = { "MASTER_NBR", "COMP_NAME", "CNTY_CODE", "TOT_PACKS", "TOT_WEIGHT", "CUST_VAL", "CUR", "SHIP_STAT" };
            string[] captions = { "Consignment", "Recipient", "Country", "Packages", "Weight", "Customs value", "Currency", "Status" };
            for (int i = 0; i < columns.Length; i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = columns[i];
                column.HeaderText = captions[i];
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                crnGrid.Columns.Add(column);
            }
            pnlContent.Controls.Add(crnGrid);

            ShipmentPage.AddButton(pnlButtons, "Cancel").Click += delegate { Finish(new IPDShipPopupEventArgs(false)); };
            PriraVikButton confirm = ShipmentPage.AddButton(pnlButtons, "Confirm");
            confirm.Click += delegate { Run(Confirm); };
            PriraVikButton delete = ShipmentPage.AddButton(pnlButtons, "Delete CRN");
            delete.Click += delegate { Run(DeleteCrn); };
            ShipmentPage.AddButton(pnlButtons, "Open CRN").Click += delegate { Run(OpenCrn); };
            PriraVikButton add = ShipmentPage.AddButton(pnlButtons, "Add CRN");
            add.Click += delegate { Run(AddCrn); };
            PriraVikButton save = ShipmentPage.AddButton(pnlButtons, "Save");
            save.Click += delegate { Run(() => SaveMaster()); };
            confirm.Enabled = delete.Enabled = add.Enabled = save.Enabled = !viewOnly;
            Name = "IpdShipmentPage";
            ResumeLayout(false);
        }
    }
}
