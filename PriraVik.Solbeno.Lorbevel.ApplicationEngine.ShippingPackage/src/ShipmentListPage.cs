/*
 * Shows one of four shipment lists in a read-only, single-row-selection grid, with buttons that
 * act on the selected row. The kind given to the constructor picks the adapter query that Reload
 * runs, whether the city column is built, and which buttons appear. Every row button goes through
 * Run, which reads the row through Selected and calls its action only when a row is selected. Both
 * PageLoad overloads and Refresh call Reload, and Delete calls it again after deleting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.Shipping.IP
{
    /// <summary>
    /// InProgress is the first member, so it is also the default value of the field and the case
    /// Reload falls back to.
    /// </summary>
    public enum ShipmentListKind
    {
        InProgress,
        History,
        PsduSelection,
        Mailroom
    }

    /// <summary>
    /// A list of shipments (in progress, history, those open to post-shipment documents, or those
    /// for the mail room) with the commands that apply to the selected one.
    /// </summary>
    public class ShipmentListPage : PageBase
    {
        private readonly ShipmentListKind kind;
        private PriraVikDataGridView grid;
        private ShippingUtilsDataSet.ShipmentOverviewDataTable shipments;

        public ShipmentListPage(IController controller, ShipmentListKind kind)
            : base(controller)
        {
            // Must be set before InitializeComponent, which reads kind to choose the columns and
            // the buttons.
            this.kind = kind;
            InitializeComponent();
        }

        public override void PageLoad(object pageData)
        {
            base.PageLoad(pageData);
            Controller.TryHandleException(Reload);
        }

        public override void PageLoad()
        {
            base.PageLoad();
            Controller.TryHandleException(Reload);
        }

        private void Reload()
        {
            switch (kind)
            {
                case ShipmentListKind.History:
                    shipments = Controller.ShipUtilsAdapter.ShipmentHistory();
                    break;
                case ShipmentListKind.PsduSelection:
                    shipments = Controller.ShipUtilsAdapter.ShipmentsForPsduSelection();
                    break;
                case ShipmentListKind.Mailroom:
                    shipments = Controller.ShipUtilsAdapter.ShipmentsForMailroom();
                    break;
                // InProgress and any value outside the enum load the in-progress list, although
                // InitializeComponent then adds only Refresh for such a value.
                default:
                    shipments = Controller.ShipUtilsAdapter.ShipmentInProgressList();
                    break;
            }
            grid.DataSource = shipments;
            grid.AutoResizeColumns(); // the cells size to their text once the rows are bound
        }

        /// <summary>
        /// Null both when no row is current and when the current row is not bound to a DataRowView;
        /// the user is told in either case, so callers only check for null.
        /// </summary>
        private ShippingUtilsDataSet.ShipmentOverviewRow Selected
        {
            get
            {
                DataRowView rowView = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as DataRowView;
                if (rowView == null)
                {
                    ShowMessage("Select a shipment.", MessageIcon.Information);
                    return null;
                }
                return (ShippingUtilsDataSet.ShipmentOverviewRow)rowView.Row;
            }
        }

        private void Run(Action<ShippingUtilsDataSet.ShipmentOverviewRow> action)
        {
            Controller.TryHandleException(delegate
            {
                ShippingUtilsDataSet.ShipmentOverviewRow row = Selected;
                if (row != null)
                {
                    action(row);
                }
            });
        }

        /// <summary>
        /// An IPD master shipment (IPD_MAWB_ID set, not empty and equal to its own SHIPMEN_ID)
        /// opens the IPD page, because that test comes first, even if it is also a return.
        /// Otherwise a return opens the return viewer and anything else the normal viewer; for
        /// example a null IPD_MAWB_ID and IsReturn true leads to ViewReturnShip.
        /// </summary>
        private void Open(ShippingUtilsDataSet.ShipmentOverviewRow row, OpenReason reason)
        {
            if (!row.IsIPD_MAWB_IDNull() && row.IPD_MAWB_ID != Guid.Empty && row.IPD_MAWB_ID == row.SHIPMEN_ID)
            {
                Controller.ShipIpdPackage.ShowIpdShipping(new ShipmentDetailPageData(reason, row.SHIPMEN_ID));
            }
            else if (!row.IsIsReturnNull() && row.IsReturn)
            {
                Controller.ShipPackage.ViewReturnShip(new ReturnShipmentDetailPageData(reason, row.SHIPMEN_ID));
            }
            else
            {
                Controller.ShipPackage.ViewShip(new ShipmentDetailPageData(reason, row.SHIPMEN_ID));
            }
        }

        private void Delete(ShippingUtilsDataSet.ShipmentOverviewRow row)
        {
            if (ShowMessage(string.Format("Delete shipment {0}?", row.IsMASTER_NBRNull() ? string.Empty : row.MASTER_NBR), MessageButton.YesNo, MessageIcon.Question) != true)
            {
                return;
            }
            // DeleteShipments takes a table, so the row is copied into a new one-row table and the
            // grid's own table stays unchanged until Reload.
            ShippingUtilsDataSet.ShipmentOverviewDataTable table = new ShippingUtilsDataSet.ShipmentOverviewDataTable();
            table.ImportRow(row);
            bool deleted = Controller.ShipUtilsAdapter.DeleteShipments(table);
            ShowMessage(string.Format(deleted ? "Shipment {0} was deleted." : "Shipment {0} could not be deleted.", row.IsMASTER_NBRNull() ? string.Empty : row.MASTER_NBR), deleted ? MessageIcon.Information : MessageIcon.Error);
            Reload();
        }

        private void PrintMailroomLabel(ShippingUtilsDataSet.ShipmentOverviewRow row)
        {
            using (ShippingDataSet shippingDataSet = Controller.ShippingAdapter.ShipmentDetail(row.SHIPMEN_ID))
            {
                ShipmentLabelResponse response = Controller.ApplicationShipEngineAdapter.ProcessMailroomLabel(shippingDataSet);
                if (response.HasError)
                {
                    ShowMessage(ShipPackage.ErrorText(response.Error), MessageIcon.Error);
                    return;
                }
                // A nonzero result from PrintLabels counts as a failed print; the label response
                // itself has already succeeded at that point.
                if (Controller.CommonLabelInterface.PrintLabels(response.ShipmentLabelList, ShipPackage.PrintLocation, Controller.User.ClsLanguageCode, false) != 0)
                {
                    ShowMessage("The mail room label could not be printed.", MessageIcon.Warning);
                }
            }
        }

        /// <summary>
        /// AutoGenerateColumns is off, so only the listed columns show; columns and captions are
        /// parallel arrays read at the same index.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            grid = new PriraVikDataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.AutoGenerateColumns = false;
            string[] columns = { "MASTER_NBR", "SHIP_DATE", "COMP_NAME", "CITY", "CNTY_CODE", "REAL_SERV_ID", "TOT_PACKS", "SHIP_REF", "SHIP_STAT" };
            string[] captions = { "Tracking number", "Ship date", "Recipient", "City", "Country", "Service", "Packages", "Reference", "Status" };
            for (int i = 0; i < columns.Length; i++)
            {
                if (columns[i] == "CITY" && kind != ShipmentListKind.PsduSelection) continue; // only the documents list's queries select the city
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = columns[i];
                column.HeaderText = captions[i];
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                grid.Columns.Add(column);
            }
            pnlContent.Controls.Add(grid);

            switch (kind)
            {
                case ShipmentListKind.InProgress:
                    ShipmentPage.AddButton(pnlButtons, "Delete").Click += delegate { Run(Delete); };
                    ShipmentPage.AddButton(pnlButtons, "Reprint").Click += delegate { Run(row => Controller.ShipPackage.ShowReprintShipmentIp(row.SHIPMEN_ID, false)); };
                    ShipmentPage.AddButton(pnlButtons, "Open").Click += delegate { Run(row => Open(row, OpenReason.OpenExisting)); };
                    break;
                case ShipmentListKind.History:
                    ShipmentPage.AddButton(pnlButtons, "Reprint").Click += delegate { Run(row => Controller.ShipPackage.ShowReprintShipmentIp(row.SHIPMEN_ID, false)); };
                    ShipmentPage.AddButton(pnlButtons, "Copy").Click += delegate { Run(row => Open(row, OpenReason.OpenTemplate)); };
                    ShipmentPage.AddButton(pnlButtons, "View").Click += delegate { Run(row => Open(row, OpenReason.OpenReadOnly)); };
                    break;
                case ShipmentListKind.PsduSelection:
                    ShipmentPage.AddButton(pnlButtons, "Uploaded").Click += delegate { Run(row => Controller.ShipPackage.ShowPsduPostUpload(row.SHIPMEN_ID)); };
                    ShipmentPage.AddButton(pnlButtons, "Documents").Click += delegate { Run(row => Controller.ShipPackage.ShowPsduOverview(row.SHIPMEN_ID)); };
                    break;
                case ShipmentListKind.Mailroom:
                    ShipmentPage.AddButton(pnlButtons, "Print label").Click += delegate { Run(PrintMailroomLabel); };
                    break;
            }
            ShipmentPage.AddButton(pnlButtons, "Refresh").Click += delegate { Controller.TryHandleException(Reload); };
            Name = "ShipmentListPage";
            ResumeLayout(false);
        }
    }
}
