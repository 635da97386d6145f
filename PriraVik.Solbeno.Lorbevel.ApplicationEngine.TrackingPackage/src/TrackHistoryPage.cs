/*
 * Shows the shipments of the track history in a grid with a filter bar, optionally limited to
 * those not delivered, and below it the scans of the current shipment. PageLoad, the Refresh
 * button and the check box each reload the history list into its binding source. Moving the
 * current row reloads the scans. The service channel is created on the first load and reused after
 * that, and any loading error goes to the controller's exception handler instead of being thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Tracking
{
    /// <summary>
    /// The shipments of the track history (all, or those not delivered yet), with a filter bar,
    /// and the scans of the shipment selected.
    /// </summary>
    public class TrackHistoryPage : PageBase
    {
        /// <summary>
        /// Pairs of data column name and header text; CreateGrid binds each grid column by the
        /// first and titles it with the second.
        /// </summary>
        private static readonly string[][] HistoryColumns =
        {
            new[] { "SHIP_DATE", "Ship date" }, new[] { "MASTER_NBR", "Tracking number" }, new[] { "SHIP_SHIP_REF", "Reference" },
            new[] { "RECIP_COMP_NAME", "Recipient" }, new[] { "RECIP_CITY", "City" }, new[] { "RECIP_CNTY_CODE", "Country" },
            new[] { "SHIP_STAT", "Status" }, new[] { "SCANSTATUS", "Scan status" }, new[] { "TRA_DATE", "Status date" }, new[] { "DEL_SIGN", "Signed by" }
        };

        private static readonly string[][] ScanColumns =
        {
            new[] { "SCAN_DATE", "Date" }, new[] { "SCAN_TIME", "Time" }, new[] { "SCANTYPE_DESCR", "Scan" },
            new[] { "CITY", "City" }, new[] { "CNTY_CODE", "Country" }, new[] { "SCAN_STAT", "Status" }
        };

        /// <summary>
        /// Created by the first LoadHistory call; LoadScans clears the scans while it is null.
        /// </summary>
        private ITrackHistory trackHistoryService;
        private BindingSource historySource;
        private BindingSource scanSource;
        private PriraVikDataGridView historyGrid;
        private PriraVikDataGridView scanGrid;
        private PriraVikDataGridViewFilterBar filterBar;
        private PriraVikCheckBox notDeliveredCheckBox;

        public TrackHistoryPage(IController controller)
            : base(controller)
        {
            InitializeComponent();
        }

        public override void PageLoad(object pageData)
        {
            // Data is loaded before the base PageLoad runs.
            this.LoadHistory();
            base.PageLoad(pageData);
        }

        public override void PageLoad()
        {
            this.LoadHistory();
            base.PageLoad();
        }

        private void LoadHistory()
        {
            try
            {
                if (this.trackHistoryService == null)
                {
                    this.trackHistoryService = ServiceChannel.Create<ITrackHistory>();
                }
                // Replaces the whole list; LoadScans is then called directly so the scans match
                // the new list.
                this.historySource.DataSource = this.notDeliveredCheckBox.Checked
                    ? this.trackHistoryService.ShippingHistoryListByNonPod() : this.trackHistoryService.ShippingHistoryList();
                this.LoadScans();
            }
            catch (Exception exception)
            {
                Controller.HandleException(exception);
            }
        }

        /// <summary>
        /// The scans of the shipment selected, by its package (cross) number, else its tracking
        /// number.
        /// </summary>
        private void LoadScans()
        {
            // With no current row, as in an empty list, the scan grid is emptied.
            DataRowView view = this.historySource.Current as DataRowView;
            if (view == null || this.trackHistoryService == null)
            {
                this.scanSource.DataSource = null;
                return;
            }
            TrackHistoryDataSet.ShippingHistoryRow shipment = (TrackHistoryDataSet.ShippingHistoryRow)view.Row;
            // Takes the package number when present and non-empty, else the tracking number, and
            // with neither asks for no scans. For example, an empty CROSS_NBR with MASTER_NBR set
            // looks the scans up by tracking number.
            string packageNumber = !shipment.IsCROSS_NBRNull() && shipment.CROSS_NBR.Length > 0 ? shipment.CROSS_NBR
                : shipment.IsMASTER_NBRNull() ? null : shipment.MASTER_NBR;
            this.scanSource.DataSource = packageNumber == null ? null : this.trackHistoryService.ScanListByPackageNumber(packageNumber);
        }

        #region Event Handlers

        private void historySource_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                // Scan load errors go to the controller's handler, as they do in LoadHistory.
                this.LoadScans();
            }
            catch (Exception exception)
            {
                Controller.HandleException(exception);
            }
        }

        private void notDeliveredCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.LoadHistory();
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            this.LoadHistory();
        }

        #endregion

        /// <summary>
        /// Read-only grid with full-row, single selection. With AutoGenerateColumns off it shows
        /// only the listed columns, each 100 pixels wide.
        /// </summary>
        private static PriraVikDataGridView CreateGrid(string[][] columns)
        {
            PriraVikDataGridView grid = new PriraVikDataGridView();
            grid.AutoGenerateColumns = false;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.Dock = DockStyle.Fill;
            foreach (string[] column in columns)
            {
                DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
                gridColumn.DataPropertyName = column[0];
                gridColumn.HeaderText = column[1];
                gridColumn.Width = 100;
                grid.Columns.Add(gridColumn);
            }
            return grid;
        }

        private void InitializeComponent()
        {
            this.historySource = new BindingSource();
            this.scanSource = new BindingSource();
            this.historyGrid = CreateGrid(HistoryColumns);
            this.scanGrid = CreateGrid(ScanColumns);
            this.filterBar = new PriraVikDataGridViewFilterBar();
            this.notDeliveredCheckBox = new PriraVikCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.filterBar)).BeginInit();
            //
            // historyGrid
            //
            this.historyGrid.DataSource = this.historySource;
            this.historySource.CurrentChanged += new EventHandler(this.historySource_CurrentChanged);
            this.filterBar.Dock = DockStyle.Top;
            this.filterBar.Height = 22;
            this.filterBar.LinkedGrid = this.historyGrid;
            PriraVikGroupBox historyGroup = new PriraVikGroupBox();
            historyGroup.Text = "Shipments";
            historyGroup.Dock = DockStyle.Fill;
            historyGroup.Controls.Add(this.historyGrid);
            historyGroup.Controls.Add(this.filterBar);
            //
            // scanGrid
            //
            this.scanGrid.DataSource = this.scanSource;
            PriraVikGroupBox scanGroup = new PriraVikGroupBox();
            scanGroup.Text = "Scans";
            scanGroup.Dock = DockStyle.Bottom;
            scanGroup.Height = 170;
            scanGroup.Controls.Add(this.scanGrid);
            //
            // buttons
            //
            this.notDeliveredCheckBox.Text = "Not delivered only";
            this.notDeliveredCheckBox.AutoSize = true;
            this.notDeliveredCheckBox.CheckedChanged += new EventHandler(this.notDeliveredCheckBox_CheckedChanged);
            PriraVikButton refreshButton = new PriraVikButton();
            refreshButton.Text = "Refresh";
            refreshButton.AutoSize = true;
            refreshButton.Click += new EventHandler(this.refreshButton_Click);
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Fill;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Controls.Add(refreshButton);
            buttons.Controls.Add(this.notDeliveredCheckBox);

            this.pnlContent.Controls.Add(historyGroup);
            this.pnlContent.Controls.Add(scanGroup);
            this.pnlButtons.Controls.Add(buttons);
            ((System.ComponentModel.ISupportInitialize)(this.filterBar)).EndInit();
            this.Name = "TrackHistoryPage";
        }
    }
}
