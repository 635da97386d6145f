/*
 * Lets the user schedule carrier pickups and review them. PickupFields holds the shared labelled
 * field list, the required columns, and builders for the bound field panel, grids and buttons used
 * by all three pages. SchedulePickupPage fills a one-row pickup table from the default sender and
 * lists packages for the chosen date, type and country. It then asks the carrier through
 * ApplicationShipEngineAdapter for the pickup, stores it, and attaches the selected shipments
 * through the IPickup service. PickupOverviewPage lists pickups within the retention period, opens
 * ScheduledPickupPopup for details, and completes or cancels them; cancelling goes to the carrier
 * first and only then changes the stored pickup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.ShipEngine.Entities;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Pickup
{
    /// <summary>
    /// The fields of a pickup, labelled, bound to the first row of a pickup table.
    /// </summary>
    internal static class PickupFields
    {
        /// <summary>
        /// Each entry is a pair: the pickup table's column name, then its label. The order here is
        /// the row order of the field panel, and PU_DATE is the one entry given a date picker.
        /// </summary>
        public static readonly string[][] Fields =
        {
            new[] { "PU_DATE", "Pickup date" }, new[] { "PICK_TP", "Pickup type" }, new[] { "PICK_QTY", "Number of packages" },
            new[] { "PICK_CO_NAME", "Company name" }, new[] { "PICK_CTC", "Contact name" }, new[] { "PICK_BLD_ADDR", "Address" },
            new[] { "PICK_APT", "Building / floor" }, new[] { "PICK_CITY", "City" }, new[] { "PICK_ST", "State/province" },
            new[] { "PICK_ZIP", "Postal code" }, new[] { "PICK_COUNTRY", "Country" }, new[] { "PICK_PHO", "Phone" },
            new[] { "PICK_EXT", "Extension" }, new[] { "PICK_FAX", "Fax" }, new[] { "RES_NBR", "Confirmation number" },
            new[] { "PICK_STAT", "Status" }
        };

        /// <summary>
        /// Checked by the schedule button before anything is sent; a null or blank value in any of
        /// these stops scheduling.
        /// </summary>
        public static readonly string[] Required = { "PICK_CTC", "PICK_BLD_ADDR", "PICK_CITY", "PICK_PHO" };

        /// <summary>
        /// Falls back to the column name itself when the column has no entry, so a message never
        /// shows an empty label.
        /// </summary>
        public static string Label(string column)
        {
            foreach (string[] field in Fields)
            {
                if (field[0] == column)
                {
                    return field[1];
                }
            }
            return column;
        }

        /// <summary>
        /// A panel of the fields, bound to the binding source; the read-only ones (all with
        /// readOnly) cannot be changed.
        /// </summary>
        public static Control Create(BindingSource source, bool readOnly, params string[] readOnlyColumns)
        {
            // Two columns, label in column 0 and input in column 1, with one table row per field.
            PriraVikTableLayoutPanel panel = new PriraVikTableLayoutPanel();
            panel.ColumnCount = 2;
            panel.AutoSize = true;
            panel.Padding = new Padding(6);
            int row = 0;
            foreach (string[] field in Fields)
            {
                PriraVikLabel label = new PriraVikLabel();
                label.Text = field[1];
                label.AutoSize = true;
                label.Anchor = AnchorStyles.Left;
                Control input;
                string property;
                // What the control shows when the row's value is DBNull: an empty box, or today's
                // date for the picker, which cannot show no value.
                object nullValue = string.Empty;
                if (field[0] == "PU_DATE")
                {
                    input = new DateTimePicker { Format = DateTimePickerFormat.Short };
                    property = "Value";
                    nullValue = DateTime.Today;
                }
                else
                {
                    input = new PriraVikTextBox();
                    property = "Text";
                }
                // With formatting on and OnValidation, the control's value reaches the row only
                // when the control validates, which is why the schedule code calls
                // ValidateChildren and EndEdit before reading the row.
                Binding binding = new Binding(property, source, field[0], true, DataSourceUpdateMode.OnValidation);
                binding.NullValue = nullValue;
                // A control value equal to the null value above is written back as DBNull, so
                // clearing a text box leaves the column null, not an empty string.
                binding.DataSourceNullValue = DBNull.Value;
                input.DataBindings.Add(binding);
                input.Width = 220;
                input.Name = field[0];
                // A column is editable only if the whole panel is not read-only and the column is
                // not in readOnlyColumns; the schedule page passes RES_NBR and PICK_STAT, so the
                // user cannot type the confirmation number or status.
                input.Enabled = !readOnly && Array.IndexOf(readOnlyColumns, field[0]) < 0;
                panel.Controls.Add(label, 0, row);
                panel.Controls.Add(input, 1, row);
                row++;
            }
            return panel;
        }

        /// <summary>
        /// Each argument is a pair of bound property name and header text, and every column gets
        /// the same width of 120.
        /// </summary>
        public static PriraVikDataGridView CreateGrid(params string[][] columns)
        {
            PriraVikDataGridView grid = new PriraVikDataGridView();
            grid.AutoGenerateColumns = false;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.Dock = DockStyle.Fill;
            foreach (string[] column in columns)
            {
                DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
                gridColumn.DataPropertyName = column[0];
                gridColumn.HeaderText = column[1];
                gridColumn.Width = 120;
                grid.Columns.Add(gridColumn);
            }
            return grid;
        }

        public static PriraVikButton CreateButton(string text, EventHandler click)
        {
            PriraVikButton button = new PriraVikButton();
            button.Text = text;
            button.AutoSize = true;
            button.Click += click;
            return button;
        }

        /// <summary>
        /// Columns of the package grids on the schedule page and the details popup; the overview
        /// page adds COMP_NAME to the shipment table it gives the popup, so the Recipient column
        /// has values.
        /// </summary>
        public static readonly string[][] PackageColumns =
        {
            new[] { "MASTER_NBR", "Tracking number" }, new[] { "COMP_NAME", "Recipient" }, new[] { "TOT_PACKS", "Packages" },
            new[] { "TOT_WEIGHT", "Weight" }, new[] { "WEIGHT_TYP", "Unit" }, new[] { "SHIP_DATE", "Ship date" }
        };
    }

    /// <summary>
    /// Schedules a pickup: the pickup address (the default sender's to start with), the date and
    /// the packages of that date that are not on a pickup yet. Scheduling asks the carrier for the
    /// pickup, keeps it with its confirmation number and puts the packages picked on it.
    /// </summary>
    public class SchedulePickupPage : PageBase
    {
        /// <summary>
        /// The package type choices; the selected one goes as a string to PickupPackageList.
        /// </summary>
        private const string Domestic = "Domestic";
        private const string International = "International";

        private IPickup pickupService;
        /// <summary>
        /// Holds exactly one row, added in InitializeComponent; the form is bound to it, and every
        /// method works on pickupTable[0].
        /// </summary>
        private PickupDataSet.PickupInfoDataTable pickupTable;
        private BindingSource pickupSource;
        private BindingSource packageSource;
        private PriraVikDataGridView packageGrid;
        private PriraVikComboBox packageTypeComboBox;

        public SchedulePickupPage(IController controller)
            : base(controller)
        {
            InitializeComponent();
        }

        public override void PageLoad(object pageData)
        {
            this.Start();
            base.PageLoad(pageData);
        }

        public override void PageLoad()
        {
            this.Start();
            base.PageLoad();
        }

        private void Start()
        {
            try
            {
                // A new channel is opened on every page load. NewPickup must run before
                // LoadPackages, which reads the date and country from the row NewPickup fills.
                this.pickupService = ServiceChannel.Create<IPickup>();
                this.NewPickup();
                this.LoadPackages();
            }
            catch (Exception exception)
            {
                Controller.HandleException(exception);
            }
        }

        /// <summary>
        /// Fills the pickup's row, to which the form is bound, with a new pickup of today from the
        /// default sender's address.
        /// </summary>
        private void NewPickup()
        {
            // Reuses the single row rather than adding one, so the bound controls stay attached to
            // it; each load overwrites its id, date and sender fields.
            PickupDataSet.PickupInfoRow pickup = this.pickupTable[0];
            pickup.PICK_ID = Guid.NewGuid();
            pickup.PU_DATE = DateTime.Today;
            // Zero means no count entered yet; scheduling then takes the count from the selected
            // packages.
            pickup.PICK_QTY = 0;
            pickup.RES_NBR = 0;
            pickup.USERID = Controller.User.UserID;
            if (Controller.User.SolbenoSite != null)
            {
                pickup.PICK_LOC = Controller.User.SolbenoSite.Location;
            }
            // Only the first sender of the default account is used; with none, the address fields
            // keep their current values.
            ShippingDataSet.SenderDataTable senders = Controller.SenderAdapter.FirstSenderByAccount(Controller.User.DefaultAccountNumber);
            if (senders != null && senders.Count > 0)
            {
                ShippingDataSet.SenderRow sender = senders[0];
                // Pairs of pickup column and sender column to copy from.
                string[,] copies = { { "PICK_CO_NAME", "COMP_NAME" }, { "PICK_CTC", "CONT_NAME" }, { "PICK_BLD_ADDR", "ADR1" }, { "PICK_APT", "ADR2" },
                    { "PICK_CITY", "CITY" }, { "PICK_ST", "ST_CODE" }, { "PICK_ZIP", "POST_CODE" }, { "PICK_COUNTRY", "CNTY_CODE" },
                    { "PICK_PHO", "F_PHONE" }, { "PICK_FAX", "FAX" } };
                for (int i = 0; i < copies.GetLength(0); i++)
                {
                    // A null sender value leaves the pickup column as it is rather than clearing
                    // it.
                    if (!sender.IsNull(copies[i, 1]))
                    {
                        string value = sender[copies[i, 1]].ToString();
                        // MaxLength is -1 for a column with no limit, so only columns with a
                        // positive limit truncate: a 40-character company name going into a
                        // 35-character column keeps its first 35 characters.
                        int maxLength = this.pickupTable.Columns[copies[i, 0]].MaxLength;
                        pickup[copies[i, 0]] = maxLength > 0 && value.Length > maxLength ? value.Substring(0, maxLength) : value;
                    }
                }
                // The user's site location takes precedence; the sender's location is used only
                // when no site set one.
                if (pickup.IsPICK_LOCNull() && !sender.IsLOC_IDNull())
                {
                    pickup.PICK_LOC = sender.LOC_ID;
                }
            }
            // The row was changed in code, not through the controls, so the bindings are refreshed
            // to show the new values.
            this.pickupSource.ResetBindings(false);
            this.pickupSource.Position = 0;
        }

        private void LoadPackages()
        {
            // Commits pending edits, so the date and country read below are what the form shows.
            this.pickupSource.EndEdit();
            PickupDataSet.PickupInfoRow pickup = this.pickupTable[0];
            string country = pickup.IsPICK_COUNTRYNull() ? string.Empty : pickup.PICK_COUNTRY;
            // Passes the date without its time part, the chosen type, and the country, which is
            // empty when none is set.
            this.packageSource.DataSource = this.pickupService.PickupPackageList(pickup.PU_DATE.Date, (string)this.packageTypeComboBox.SelectedItem, country);
        }

        #region Event Handlers

        private void refreshButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Makes the focused field push its value into the row before the packages are
                // fetched again.
                this.ValidateChildren();
                this.LoadPackages();
            }
            catch (Exception exception)
            {
                Controller.HandleException(exception);
            }
        }

        private void scheduleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // With OnValidation bindings, ValidateChildren writes the focused control's text
                // to the row and EndEdit commits the row, so the checks below see the latest
                // input.
                this.ValidateChildren();
                this.pickupSource.EndEdit();
                PickupDataSet.PickupInfoRow pickup = this.pickupTable[0];
                foreach (string column in PickupFields.Required)
                {
                    // A value of only spaces counts as missing; the label goes into the message in
                    // lower case, so PICK_PHO asks for the phone.
                    if (pickup.IsNull(column) || pickup[column].ToString().Trim().Length == 0)
                    {
                        Utils.ShowMessage(this, string.Format("Please enter the {0}.", PickupFields.Label(column).ToLower()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                List<Guid> shipments = new List<Guid>();
                List<string> trackingNumbers = new List<string>();
                int packages = 0;
                // Only the selected grid rows go on the pickup; each grid row's bound item is a
                // DataRowView over a package row.
                foreach (DataGridViewRow row in this.packageGrid.SelectedRows)
                {
                    PickupDataSet.PickupPackageRow package = (PickupDataSet.PickupPackageRow)((DataRowView)row.DataBoundItem).Row;
                    shipments.Add(package.SHIPMEN_ID);
                    if (!package.IsMASTER_NBRNull())
                    {
                        trackingNumbers.Add(package.MASTER_NBR);
                    }
                    int count;
                    // A package counts its TOT_PACKS when that parses as an integer, and 1
                    // otherwise: selecting rows with 3 and with null gives 4.
                    packages += !package.IsTOT_PACKSNull() && int.TryParse(package.TOT_PACKS, out count) ? count : 1;
                }
                // A count the user typed wins; only zero or less is replaced by the selected
                // packages' total.
                if (pickup.PICK_QTY <= 0)
                {
                    pickup.PICK_QTY = packages;
                }
                // Still zero when no count was entered and no package was selected.
                if (pickup.PICK_QTY <= 0)
                {
                    Utils.ShowMessage(this, "Please enter the number of packages or select the packages to pick up.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                PickupResponse response = Controller.ApplicationShipEngineAdapter.SubmitPickupDispatch(new PickupRequest
                {
                    Account = new Account { AccountNumber = Controller.User.DefaultAccountNumber, MeterNumber = Controller.User.DefaultMeterNumber },
                    PickupDate = pickup.PU_DATE,
                    PackageCount = pickup.PICK_QTY,
                    TrackingNumbers = trackingNumbers,
                    Address = new Address
                    {
                        Company = TextOf(pickup, "PICK_CO_NAME"), Contact = TextOf(pickup, "PICK_CTC"), Addr1 = TextOf(pickup, "PICK_BLD_ADDR"),
                        Addr2 = TextOf(pickup, "PICK_APT"), City = TextOf(pickup, "PICK_CITY"), StateProvince = TextOf(pickup, "PICK_ST"),
                        PostalCode = TextOf(pickup, "PICK_ZIP"), CountryCode = TextOf(pickup, "PICK_COUNTRY"), Phone = TextOf(pickup, "PICK_PHO"),
                        PhoneExtension = TextOf(pickup, "PICK_EXT")
                    }
                });
                // On failure nothing is stored and no shipment is attached.
                if (response == null || !response.IsOperationOk)
                {
                    Utils.ShowMessage(this, "The pickup could not be scheduled: " + (response == null ? string.Empty : response.Error.Message), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Stored as the integer that the reservation column holds; PickupOverviewPage
                // turns it back into the confirmation number when cancelling.
                pickup.RES_NBR = ReservationNumber(response.ConfirmationNumber);
                // Every string column still null gets an empty string before the row is stored.
                foreach (DataColumn column in this.pickupTable.Columns)
                {
                    if (column.DataType == typeof(string) && pickup.IsNull(column))
                    {
                        pickup[column] = string.Empty;
                    }
                }
                // The pickup row is stored before any shipment is attached to its PICK_ID.
                this.pickupService.InsertPickup(this.pickupTable);
                foreach (Guid shipment in shipments)
                {
                    this.pickupService.AttachShipmentToPickup(shipment, pickup.PICK_ID);
                }
                Utils.ShowMessage(this, "The pickup is scheduled. Confirmation number: " + pickup.RES_NBR.ToString(CultureInfo.InvariantCulture), MessageBoxButtons.OK, MessageBoxIcon.Information);
                Controller.PushPage(new PickupOverviewPage(Controller), true);
            }
            catch (Exception exception)
            {
                Controller.HandleException(exception);
            }
        }

        #endregion

        private static string TextOf(DataRow row, string column)
        {
            return row.IsNull(column) ? string.Empty : row[column].ToString();
        }

        /// <summary>
        /// The confirmation number as the reservation number column (an integer) holds it.
        /// </summary>
        private static int ReservationNumber(string confirmationNumber)
        {
            // Keeps only the digits and parses them: AB-123-45 gives 12345, and null or a text
            // with no digits gives 0.
            string digits = string.Empty;
            foreach (char c in confirmationNumber ?? string.Empty)
            {
                if (char.IsDigit(c))
                {
                    digits += c;
                }
            }
            return digits.Length == 0 ? 0 : int.Parse(digits, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds the one-row pickup table before anything is bound to it, so pickupTable[0] always
        /// exists, and selects the first package type so LoadPackages never reads a null item. The
        /// package group, docked Fill, is added to pnlContent before the pickup group, docked Left,
        /// so the left group takes its edge first and the package list fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.pickupTable = new PickupDataSet.PickupInfoDataTable();
            PickupDataSet.PickupInfoRow pickupRow = this.pickupTable.NewPickupInfoRow();
            pickupRow.PICK_ID = Guid.NewGuid();
            this.pickupTable.AddPickupInfoRow(pickupRow);
            this.pickupSource = new BindingSource();
            this.pickupSource.DataSource = this.pickupTable;
            this.packageSource = new BindingSource();
            this.packageGrid = PickupFields.CreateGrid(PickupFields.PackageColumns);
            this.packageGrid.MultiSelect = true;
            this.packageGrid.DataSource = this.packageSource;
            this.packageTypeComboBox = new PriraVikComboBox();
            this.packageTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.packageTypeComboBox.Items.AddRange(new object[] { Domestic, International });
            this.packageTypeComboBox.SelectedIndex = 0;

            PriraVikGroupBox pickupGroup = new PriraVikGroupBox();
            pickupGroup.Text = "Pickup";
            pickupGroup.Dock = DockStyle.Left;
            pickupGroup.Width = 380;
            Control fields = PickupFields.Create(this.pickupSource, false, "RES_NBR", "PICK_STAT");
            fields.Dock = DockStyle.Top;
            pickupGroup.Controls.Add(fields);

            PriraVikGroupBox packageGroup = new PriraVikGroupBox();
            packageGroup.Text = "Packages to pick up";
            packageGroup.Dock = DockStyle.Fill;
            FlowLayoutPanel packageBar = new FlowLayoutPanel();
            packageBar.Dock = DockStyle.Top;
            packageBar.Height = 32;
            packageBar.Controls.Add(this.packageTypeComboBox);
            packageBar.Controls.Add(PickupFields.CreateButton("Show packages", new EventHandler(this.refreshButton_Click)));
            packageGroup.Controls.Add(this.packageGrid);
            packageGroup.Controls.Add(packageBar);

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Fill;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Controls.Add(PickupFields.CreateButton("Schedule pickup", new EventHandler(this.scheduleButton_Click)));

            this.pnlContent.Controls.Add(packageGroup);
            this.pnlContent.Controls.Add(pickupGroup);
            this.pnlButtons.Controls.Add(buttons);
            // The page's own binding context, given once its fields are bound, ties them to the
            // pickup's row; under Mono a page's fields are not bound otherwise.
            this.BindingContext = new BindingContext();
            this.Name = "SchedulePickupPage";
        }
    }

    /// <summary>
    /// The pickups of the retention period: their details, completing one, cancelling one with
    /// the carrier, and scheduling a new one.
    /// </summary>
    public class PickupOverviewPage : PageBase
    {
        /// <summary>
        /// Created on the first LoadPickups and reused after that; the buttons call it once a load
        /// has run.
        /// </summary>
        private IPickup pickupService;
        private BindingSource pickupSource;
        private PriraVikDataGridView pickupGrid;

        public PickupOverviewPage(IController controller)
            : base(controller)
        {
            InitializeComponent();
        }

        public override void PageLoad(object pageData)
        {
            this.Run(this.LoadPickups);
            base.PageLoad(pageData);
        }

        public override void PageLoad()
        {
            this.Run(this.LoadPickups);
            base.PageLoad();
        }

        private void LoadPickups()
        {
            if (this.pickupService == null)
            {
                this.pickupService = ServiceChannel.Create<IPickup>();
            }
            // The retention period from the system parameters bounds which pickups are listed.
            int retention = Controller.SystemParametersAdapter.PickupParams_GetAll().PickupHistoryRetentionPeriod;
            this.pickupSource.DataSource = this.pickupService.PickupListPeriod(retention);
        }

        private PickupDataSet.PickupInfoRow Selected
        {
            get
            {
                // The grid is bound to a table, so the current item is a DataRowView; the result
                // is null when the list is empty.
                DataRowView view = this.pickupSource.Current as DataRowView;
                return view == null ? null : (PickupDataSet.PickupInfoRow)view.Row;
            }
        }

        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                Controller.HandleException(exception);
            }
        }

        #region Event Handlers

        private void newButton_Click(object sender, EventArgs e)
        {
            // Each schedule opens a fresh page with its own pickup row.
            Controller.PushPage(new SchedulePickupPage(Controller), true);
        }

        private void detailsButton_Click(object sender, EventArgs e)
        {
            PickupDataSet.PickupInfoRow pickup = this.Selected;
            if (pickup == null)
            {
                return;
            }
            this.Run(delegate
            {
                PickupDataSet.PickupInfoDataTable pickupTable = this.pickupService.PickupInfoDetail(pickup.PICK_ID);
                ShippingDataSet.ShipmentDataTable shipments = this.pickupService.GetPickupShipments(pickup.PICK_ID);
                // A shipment names its recipient by id: the details show the recipient's company name.
                shipments.Columns.Add("COMP_NAME", typeof(string));
                foreach (ShippingDataSet.ShipmentRow shipment in shipments)
                {
                    // A shipment with no recipient id, or whose recipient is not found, leaves
                    // COMP_NAME null.
                    ShippingDataSet.RecipientDataTable recipient = shipment.IsRECIPIENT_IDNull() ? null : Controller.RecipientAdapter.RecipientDetail(shipment.RECIPIENT_ID);
                    if (recipient != null && recipient.Count > 0)
                    {
                        shipment["COMP_NAME"] = recipient[0]["COMP_NAME"];
                    }
                }
                // Shown modal over this page's form and disposed when it closes.
                using (ScheduledPickupPopup popup = new ScheduledPickupPopup(Controller, pickupTable, shipments.DefaultView))
                {
                    popup.ShowDialog(this.FindForm());
                }
            });
        }

        private void completeButton_Click(object sender, EventArgs e)
        {
            PickupDataSet.PickupInfoRow pickup = this.Selected;
            if (pickup == null)
            {
                return;
            }
            this.Run(delegate
            {
                // A null location or type goes as null; the stored confirmation number goes as it
                // is.
                this.pickupService.CompletePickup(pickup.PICK_ID, pickup.IsPICK_LOCNull() ? null : pickup.PICK_LOC, pickup.RES_NBR, pickup.IsPICK_TPNull() ? null : pickup.PICK_TP);
                this.LoadPickups();
            });
        }

        /// <summary>
        /// Cancels the pickup with the carrier, then takes its packages off it and deletes it.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            PickupDataSet.PickupInfoRow pickup = this.Selected;
            if (pickup == null || Utils.ShowMessage(this, "Cancel the selected pickup?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            this.Run(delegate
            {
                PickupInfo pickupToDelete = new PickupInfo
                {
                    Account = new Account { AccountNumber = Controller.User.DefaultAccountNumber, MeterNumber = Controller.User.DefaultMeterNumber },
                    ConfirmationNumber = pickup.RES_NBR.ToString(CultureInfo.InvariantCulture)
                };
                // The tracking numbers of the pickup's shipments go to the carrier with the
                // confirmation number; shipments without one are left out.
                foreach (ShippingDataSet.ShipmentRow shipment in this.pickupService.GetPickupShipments(pickup.PICK_ID))
                {
                    if (!shipment.IsMASTER_NBRNull())
                    {
                        pickupToDelete.TrackingNumbers.Add(shipment.MASTER_NBR);
                    }
                }
                ServiceResponse response = Controller.ApplicationShipEngineAdapter.DeleteOrdinaryPickup(pickupToDelete);
                // When the carrier reports a failure, the stored pickup and its shipments are left
                // as they were.
                if (response != null && !response.IsOperationOk)
                {
                    Utils.ShowMessage(this, "The pickup could not be cancelled: " + response.Error.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Shipments are detached before the pickup is deleted, so none stays tied to a
                // removed pickup id.
                this.pickupService.DetachFromPickup(pickup.PICK_ID);
                this.pickupService.PickupInfoDelete(pickup.PICK_ID);
                this.LoadPickups();
            });
        }

        #endregion

        /// <summary>
        /// Double-clicking a cell does the same as the Details button.
        /// </summary>
        private void InitializeComponent()
        {
            this.pickupSource = new BindingSource();
            this.pickupGrid = PickupFields.CreateGrid(
                new[] { "PU_DATE", "Pickup date" }, new[] { "PICK_CO_NAME", "Company name" }, new[] { "PICK_CITY", "City" },
                new[] { "PICK_QTY", "Packages" }, new[] { "PICK_TP", "Type" }, new[] { "RES_NBR", "Confirmation number" },
                new[] { "PICK_STAT", "Status" });
            this.pickupGrid.DataSource = this.pickupSource;
            this.pickupGrid.CellDoubleClick += delegate { this.detailsButton_Click(this, EventArgs.Empty); };

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Fill;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Controls.Add(PickupFields.CreateButton("Schedule pickup", new EventHandler(this.newButton_Click)));
            buttons.Controls.Add(PickupFields.CreateButton("Cancel pickup", new EventHandler(this.cancelButton_Click)));
            buttons.Controls.Add(PickupFields.CreateButton("Completed", new EventHandler(this.completeButton_Click)));
            buttons.Controls.Add(PickupFields.CreateButton("Details", new EventHandler(this.detailsButton_Click)));

            this.pnlContent.Controls.Add(this.pickupGrid);
            this.pnlButtons.Controls.Add(buttons);
            this.Name = "PickupOverviewPage";
        }
    }

    /// <summary>
    /// The details of a scheduled pickup, and beside them the rows of the view given (the
    /// pickup's shipments or packages).
    /// </summary>
    public class ScheduledPickupPopup : PopupFormBase
    {
        /// <summary>
        /// Given by the caller and only shown; the popup edits neither.
        /// </summary>
        private readonly PickupDataSet.PickupInfoDataTable pickupTable;
        private readonly DataView dataView;

        public ScheduledPickupPopup(IController controller, PickupDataSet.PickupInfoDataTable pickupTable, DataView dataView)
            : base(controller)
        {
            this.pickupTable = pickupTable;
            this.dataView = dataView;
            this.CancelMessageEnabled = false;
            InitializeComponent();
        }

        /// <summary>
        /// Every field is created read-only. The field panel, docked Left and added after the
        /// Fill-docked grid, takes the left edge. Close is also the form's CancelButton, so Esc
        /// closes the popup.
        /// </summary>
        private void InitializeComponent()
        {
            BindingSource pickupSource = new BindingSource();
            pickupSource.DataSource = this.pickupTable;
            Control fields = PickupFields.Create(pickupSource, true);
            fields.Dock = DockStyle.Top;
            Panel fieldPanel = new Panel();
            fieldPanel.Dock = DockStyle.Left;
            fieldPanel.Width = 360;
            fieldPanel.Controls.Add(fields);

            PriraVikDataGridView grid = PickupFields.CreateGrid(PickupFields.PackageColumns);
            grid.DataSource = this.dataView;

            PriraVikButton closeButton = PickupFields.CreateButton("Close", delegate { this.Close(true); });
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Fill;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Controls.Add(closeButton);

            this.pnlContent.Controls.Add(grid);
            this.pnlContent.Controls.Add(fieldPanel);
            this.pnlButtons.Controls.Add(buttons);
            this.CancelButton = closeButton;
            this.Text = "Scheduled pickup";
            this.ClientSize = new Size(980, 520);
            this.Name = "ScheduledPickupPopup";
        }
    }
}
