/*
 * Edits one shipment held in a ShippingDataSet, plus a ReturnShippingDataSet for a return, and
 * then ships or saves it. Loading fills the sender and recipient combos from the address book,
 * restores the shipment's choices and fields, and then RefreshServices asks for services once both
 * parties and a package exist. Save and Ship both run ApplyEntries first. It writes the parties,
 * service, units, texts, packages and commodities back into the data set and returns the first
 * problem as text, or null. The adapter is called only on null, and the return adapter is used
 * whenever a return set was given. Finish raises Finished, or sends the Empty command when nothing
 * listens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shipping;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.Shipping.IP
{
    /// <summary>
    /// The ship page: sender, recipient, packages (weight and dimensions) and service of one
    /// shipment, shipped through the shipping adapter (or the return shipping adapter for a return
    /// shipment) with its labels printed through the label service.
    /// </summary>
    public class ShipmentPage : PageBase
    {
        /// <summary>
        /// Every method edits the row Shipment[0], so that row must exist before PageLoad; on an
        /// empty table the index throws.
        /// </summary>
        private readonly ShippingDataSet shippingDataSet;
        /// <summary>
        /// Null for a normal shipment. When set, services, saving and shipping go through
        /// ReturnShippingAdapter with this set wrapped in a transfer object.
        /// </summary>
        private readonly ReturnShippingDataSet returnShippingDataSet;
        /// <summary>
        /// Disables the ship, save and add/remove buttons, and makes Choose ignore the sender and
        /// recipient lists.
        /// </summary>
        private readonly bool viewOnly;
        private PriraVikComboBox senderCombo;
        private PriraVikComboBox recipientCombo;
        private PriraVikComboBox serviceCombo;
        private PriraVikComboBox weightUnitCombo;
        private PriraVikComboBox dimUnitCombo;
        private PriraVikTextBox referenceText;
        private PriraVikTextBox descriptionText;
        private PriraVikTextBox customsValueText;
        private PriraVikTextBox currencyText;
        private PriraVikDataGridView packageGrid;
        private PriraVikDataGridView commodityGrid;
        private PriraVikButton shipButton;
        private PriraVikButton saveButton;
        private PriraVikButton cancelButton;

        /// <summary>
        /// Raised once the shipment has shipped (its master number) or the user left the page.
        /// </summary>
        public event EventHandler<ShipPopupEventArgs> Finished;

        public ShipmentPage(IController controller, ShippingDataSet shippingDataSet, ReturnShippingDataSet returnShippingDataSet, bool viewOnly)
            : base(controller)
        {
            this.shippingDataSet = shippingDataSet;
            this.returnShippingDataSet = returnShippingDataSet;
            this.viewOnly = viewOnly;
            this.readOnly = viewOnly;
            InitializeComponent();
            // The return set alone decides which tab menu item the page belongs to.
            TabMenuItem = returnShippingDataSet == null ? TabMenuItems.shipButton_shipButton : TabMenuItems.shipButton_returnShipment;
        }

        /// <summary>
        /// Returns the same instance the page edits, so whoever holds it sees what ApplyEntries
        /// wrote.
        /// </summary>
        public ShippingDataSet ShipmentSet
        {
            get { return shippingDataSet; }
        }

        #region Loading

        public override void PageLoad(object pageData)
        {
            base.PageLoad(pageData);
            LoadLists();
        }

        public override void PageLoad()
        {
            base.PageLoad();
            LoadLists();
        }

        /// <summary>
        /// Runs on both PageLoad overloads, so each load rebuilds the lists and reselects from the
        /// shipment row.
        /// </summary>
        private void LoadLists()
        {
            Controller.TryHandleException(delegate
            {
                ShippingDataSet.ShipmentRow shipment = shippingDataSet.Shipment[0];

                ShippingDataSet.SenderDataTable senders = Controller.SenderAdapter.SenderListByVisibility();
                // The shipment's own sender is added before binding and selecting, so
                // SelectedValue finds it even when the visibility list leaves it out.
                AddCurrent(senders, shippingDataSet.Sender);
                Bind(senderCombo, senders, "SENDER_ID");
                if (!shipment.IsSENDER_IDNull())
                {
                    senderCombo.SelectedValue = shipment.SENDER_ID;
                }

                ShippingDataSet.RecipientDataTable recipients = Controller.RecipientAdapter.RecipientListByVisibility();
                AddCurrent(recipients, shippingDataSet.Recipient);
                Bind(recipientCombo, recipients, "RECIPIENT_ID");
                if (!shipment.IsRECIPIENT_IDNull())
                {
                    recipientCombo.SelectedValue = shipment.RECIPIENT_ID;
                }

                // A null unit falls back to K or CM, which are the first items InitializeComponent
                // adds to these combos.
                weightUnitCombo.Text = shipment.IsWEIGHT_TYPNull() ? "K" : shipment.WEIGHT_TYP;
                dimUnitCombo.Text = shipment.IsUNIT_MEASNull() ? "CM" : shipment.UNIT_MEAS;
                referenceText.Text = shipment.IsSHIP_REFNull() ? string.Empty : shipment.SHIP_REF;
                descriptionText.Text = shipment.IsDESCRIPNull() ? string.Empty : shipment.DESCRIP;
                // ToString here and decimal.TryParse in ApplyEntries both use the current culture,
                // so the shown value parses back to the same amount.
                customsValueText.Text = shipment.IsCUST_VALNull() ? string.Empty : shipment.CUST_VAL.ToString();
                currencyText.Text = shipment.IsCURNull() ? string.Empty : shipment.CUR;
                // Runs last because it reads the sender and recipient selections made above.
                RefreshServices();
            });
        }

        /// <summary>
        /// The shipment's own party stays selectable even when the address book no longer lists it.
        /// </summary>
        private static void AddCurrent(DataTable list, DataTable current)
        {
            // The first column of the list names the key, and the current table must have a column
            // with that name. Only rows whose key is not yet in the list are imported, so an empty
            // current table adds nothing.
            string key = list.Columns[0].ColumnName;
            foreach (DataRow row in current.Rows)
            {
                if (list.Select(key + " = '" + row[key] + "'").Length == 0)
                {
                    list.ImportRow(row);
                }
            }
        }

        private static void Bind(ComboBox combo, DataTable table, string key)
        {
            if (!table.Columns.Contains("DISPLAY"))
            {
                // Added only once per table, so binding the same table again reuses the column.
                // For example COMP_NAME Alpha, CONT_NAME null, CITY Lyon and CNTY_CODE FR display
                // as "Alpha - , Lyon (FR)".
                table.Columns.Add("DISPLAY", typeof(string), "ISNULL(COMP_NAME, '') + ' - ' + ISNULL(CONT_NAME, '') + ', ' + ISNULL(CITY, '') + ' (' + ISNULL(CNTY_CODE, '') + ')'");
            }
            combo.DisplayMember = "DISPLAY";
            combo.ValueMember = key;
            combo.DataSource = table;
            // Clears the selection that binding made, so nothing is chosen until the caller sets
            // SelectedValue.
            combo.SelectedIndex = -1;
        }

        /// <summary>
        /// The services that the engine offers between the chosen sender and recipient; the engine
        /// rates the first package, so nothing is asked before there is one.
        /// </summary>
        private void RefreshServices()
        {
            // ApplyParties also writes the chosen parties into the data set, so every refresh
            // updates the shipment as well as the service list.
            if (!ApplyParties())
            {
                return;
            }
            // CurrentRows leaves out deleted packages, so a shipment whose packages were all
            // removed gets no service request.
            if (shippingDataSet.Package.Select(null, null, DataViewRowState.CurrentRows).Length == 0)
            {
                return;
            }
            // Read from the shipment row before the combo is rebound, so the service last applied
            // in ApplyEntries, not an unapplied pick, is chosen again.
            string current = shippingDataSet.Shipment[0].IsREAL_SERV_IDNull() ? null : shippingDataSet.Shipment[0].REAL_SERV_ID;
            SvcListResponse response = returnShippingDataSet == null
                ? Controller.ShippingAdapter.GetServiceList(shippingDataSet, false)
                : Controller.ReturnShippingAdapter.GetServiceList(new ReturnDatasetWcfTransferObject(returnShippingDataSet), false);
            // A null response or null list gives an empty list, which leaves the combo empty.
            List<Svc> services = response == null || response.SvcList == null ? new List<Svc>() : response.SvcList.SvcArray;
            serviceCombo.DisplayMember = "MediumDesc";
            serviceCombo.ValueMember = "ServiceCode";
            serviceCombo.DataSource = services;
            if (current != null)
            {
                serviceCombo.SelectedValue = current;
            }
            // The error shows only when nothing came back; a failed response that still lists
            // services stays silent.
            if (response != null && !response.IsOperationOk && services.Count == 0)
            {
                Controller.SetStatusMessage(ShipPackage.ErrorText(response.Error), true);
            }
        }

        #endregion

        #region Applying the entries

        /// <summary>
        /// Puts the chosen sender and recipient into the shipment; false while one is missing.
        /// </summary>
        private bool ApplyParties()
        {
            DataRowView sender = senderCombo.SelectedItem as DataRowView;
            DataRowView recipient = recipientCombo.SelectedItem as DataRowView;
            // Either combo having no DataRowView selected stops the method before anything in the
            // data set is changed.
            if (sender == null || recipient == null)
            {
                return false;
            }
            ShippingDataSet.ShipmentRow shipment = shippingDataSet.Shipment[0];
            Replace(shippingDataSet.Sender, sender.Row);
            Replace(shippingDataSet.Recipient, recipient.Row);
            shipment.SENDER_ID = (Guid)sender.Row["SENDER_ID"];
            shipment.RECIPIENT_ID = (Guid)recipient.Row["RECIPIENT_ID"];
            // Equals(object, object) treats two DBNull codes as equal, so the flag is true only
            // when the codes differ; for example FR and DE give true, and FR and FR give false.
            shipment.INTNL_FLAG = !Equals(sender.Row["CNTY_CODE"], recipient.Row["CNTY_CODE"]);
            return true;
        }

        private static void Replace(DataTable table, DataRow row)
        {
            // When the table already holds exactly this party (same first-column value), the
            // existing row and its edits are kept. Otherwise the table is emptied and a copy of
            // the chosen row is imported.
            if (table.Rows.Count == 1 && Equals(table.Rows[0][0], row[0]))
            {
                return;
            }
            table.Clear();
            table.ImportRow(row);
            ShipPackage.FillFlags(table.Rows[0]);
        }

        /// <summary>
        /// Moves the page's entries into the data set; gives the text of what is missing or wrong.
        /// </summary>
        private string ApplyEntries()
        {
            // Commits a cell still being edited, so typed package values reach the data set before
            // they are checked.
            packageGrid.EndEdit();
            if (!ApplyParties())
            {
                return "Select a sender and a recipient.";
            }
            // The checks stop at the first problem, but everything written before it stays in the
            // data set.
            if (serviceCombo.SelectedValue == null)
            {
                return "Select a service.";
            }
            ShippingDataSet.ShipmentRow shipment = shippingDataSet.Shipment[0];
            Svc service = (Svc)serviceCombo.SelectedItem;
            shipment.REAL_SERV_ID = service.ServiceCode;
            // A service without an abbreviation or medium description stores its code in those
            // fields instead.
            shipment.REAL_SERV_ID_ABB = service.Abbreviation ?? service.ServiceCode;
            shipment.REAL_SERV_ID_DES = service.MediumDesc ?? service.ServiceCode;
            shipment.WEIGHT_TYP = weightUnitCombo.Text;
            shipment.UNIT_MEAS = dimUnitCombo.Text;
            shipment.SHIP_REF = referenceText.Text.Trim();
            shipment.DESCRIP = descriptionText.Text.Trim();
            // For example " usd " is stored as USD.
            shipment.CUR = currencyText.Text.Trim().ToUpperInvariant();
            decimal customsValue;
            // An empty customs box leaves CUST_VAL as it was rather than clearing it.
            if (customsValueText.Text.Trim().Length > 0)
            {
                if (!decimal.TryParse(customsValueText.Text.Trim(), out customsValue))
                {
                    return "The customs value is not a number.";
                }
                shipment.CUST_VAL = customsValue;
            }
            string error = ShipPackage.ApplyPackages(shippingDataSet);
            // The dimension check runs only after ApplyPackages has passed, and the parameter is
            // read again on every call.
            if (error == null && Controller.SystemParametersAdapter.ShippingParams_GetAll().RequireAllDimension)
            {
                error = ShipPackage.RequireDimensions(shippingDataSet);
            }
            // Commodities are applied only when the package checks gave no error.
            return error ?? ApplyCommodities();
        }

        /// <summary>
        /// Numbers the commodities that have a description, puts them into the first package and totals their value and
        /// weight; a shipment with commodities has a commercial invoice.
        /// </summary>
        private string ApplyCommodities()
        {
            commodityGrid.EndEdit();
            ShippingDataSet.ShipmentRow shipment = shippingDataSet.Shipment[0];
            // Takes the package with the lowest SEQ_NBR among the current rows; at least one such
            // row is needed, or the [0] index throws.
            ShippingDataSet.PackageRow firstPackage = (ShippingDataSet.PackageRow)shippingDataSet.Package.Select(null, "SEQ_NBR", DataViewRowState.CurrentRows)[0];
            long sequence = 0;
            // Select returns an array, so deleting rows inside the loop does not disturb the
            // iteration.
            foreach (ShippingDataSet.PackageCommodityRow commodity in shippingDataSet.PackageCommodity.Select(null, null, DataViewRowState.CurrentRows))
            {
                if (commodity.IsDESCRIPNull() || commodity.DESCRIP.Trim().Length == 0)
                {
                    // A line left without a description (the preferences' empty one) is none.
                    commodity.Delete();
                    continue;
                }
                if (commodity.IsUNIT_QTYNull() || commodity.IsUNIT_VALUENull())
                {
                    // Returning here leaves the commodities before this one renumbered and the
                    // blank ones deleted, with CI_FLAG unchanged.
                    return "Enter the quantity and unit value of every commodity.";
                }
                // Kept rows are numbered from 1 without gaps; for example, three rows whose second
                // has no description become 1 and 2.
                commodity.SEQ_NBR = ++sequence;
                commodity.PACK_ID = firstPackage.PACK_ID;
                // For example, quantity 3 at 12.50 gives 37.50. TOT_WEIGHT takes WEIGHT as
                // entered, without multiplying it by the quantity.
                commodity.TOT_VAL = commodity.UNIT_QTY * commodity.UNIT_VALUE;
                commodity.TOT_WEIGHT = commodity.IsWEIGHTNull() ? 0 : commodity.WEIGHT;
                commodity.WEIGHT_TYP = shipment.WEIGHT_TYP;
                if (commodity.IsUNIT_MEASNull())
                {
                    commodity.UNIT_MEAS = "PCS";
                }
                ShipPackage.FillFlags(commodity);
            }
            // True only when at least one commodity was kept.
            shipment.CI_FLAG = sequence > 0;
            return null;
        }

        #endregion

        #region Commands

        private void shipButton_Click(object sender, EventArgs e)
        {
            Controller.TryHandleException(delegate
            {
                string error = ApplyEntries();
                if (error != null)
                {
                    ShowMessage(error, MessageIcon.Warning);
                    return;
                }
                // The finally block puts the default cursor back even when the adapter call
                // throws.
                Cursor = Cursors.WaitCursor;
                ShipResult result;
                try
                {
                    result = returnShippingDataSet == null
                        ? Controller.ShippingAdapter.ShipmentShip(shippingDataSet, new List<int>(), false, false)
                        : Controller.ReturnShippingAdapter.ShipmentShip(new ReturnDatasetWcfTransferObject(returnShippingDataSet), new List<int>(), false);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
                ShipmentLabelResponse response = result.ShipmentLabelResponse;
                if (response.HasError)
                {
                    ShowMessage(ShipPackage.ErrorText(response.Error), MessageIcon.Error);
                    return;
                }
                // Taken from the first label's master tracking number; with no labels it is null
                // and the message shows an empty number.
                string masterNumber = response.ShipmentLabelList.Count > 0 ? response.ShipmentLabelList[0].Shipment.MasterTrackingNumber.TrackingNbr : null;
                int printResult = Controller.CommonLabelInterface.PrintLabels(response.ShipmentLabelList, ShipPackage.PrintLocation, Controller.User.ClsLanguageCode,
                    shippingDataSet.Shipment[0].BARCODE_2D_FLAG);
                // The shipment counts as shipped whatever printing returned, so Finish reports
                // success even when labels failed.
                ShowMessage(string.Format(printResult == 0 ? "Shipment {0} has shipped." : "Shipment {0} has shipped, but its labels could not be printed.", masterNumber),
                    printResult == 0 ? MessageIcon.Information : MessageIcon.Warning);
                Finish(new ShipPopupEventArgs(true, masterNumber));
            });
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            Controller.TryHandleException(delegate
            {
                string error = ApplyEntries();
                if (error != null)
                {
                    ShowMessage(error, MessageIcon.Warning);
                    return;
                }
                if (returnShippingDataSet == null)
                {
                    Controller.ShippingAdapter.ShipmentSave(shippingDataSet);
                }
                else
                {
                    Controller.ReturnShippingAdapter.ShipmentSave(new ReturnDatasetWcfTransferObject(returnShippingDataSet));
                }
                // After saving, every row is marked unchanged and deleted rows are dropped, so the
                // next save starts from this state.
                shippingDataSet.AcceptChanges();
                Controller.SetStatusMessage("The shipment was saved.");
                // A shipment that has not shipped has no MASTER_NBR, so listeners get null.
                Finish(new ShipPopupEventArgs(true, shippingDataSet.Shipment[0].IsMASTER_NBRNull() ? null : shippingDataSet.Shipment[0].MASTER_NBR));
            });
        }

        /// <summary>
        /// Databases → Display sender list / Display recipient list: the one chosen in the list
        /// becomes the shipment's sender or recipient.
        /// </summary>
        public override void HandleCommand(ApplicationCommand applicationCommand)
        {
            // The popups' dialog results are not used; only the returned row counts.
            Controller.TryHandleException(delegate
            {
                DialogResult dialogResult;
                if (applicationCommand == ApplicationCommand.SenderList)
                {
                    Choose(senderCombo, Controller.DataPackage.ShowSenderListPopup(this, null, out dialogResult));
                }
                else if (applicationCommand == ApplicationCommand.RecipientList)
                {
                    Choose(recipientCombo, Controller.DataPackage.ShowRecipientListPopup(this, viewOnly, null, out dialogResult));
                }
            });
        }

        private void Choose(ComboBox combo, DataRow chosen)
        {
            // A cancelled popup returns null, and a view-only page ignores any choice.
            if (chosen == null || viewOnly)
            {
                return;
            }
            Select(combo, chosen);
            RefreshServices();
        }

        /// <summary>
        /// The row chosen in a list becomes the combo's selection, added to its list where missing.
        /// </summary>
        public static void Select(ComboBox combo, DataRow chosen)
        {
            // The row is copied into a one-row table with the same schema, so AddCurrent can add
            // it to the combo's list. The combo's DataSource must already be a DataTable from
            // Bind, and chosen[0] must hold the value of its ValueMember.
            DataTable current = chosen.Table.Clone();
            current.ImportRow(chosen);
            AddCurrent((DataTable)combo.DataSource, current);
            combo.SelectedValue = chosen[0];
        }

        private void Finish(ShipPopupEventArgs args)
        {
            // With no subscriber, the Empty command goes to the controller in place of the event.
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

        #region Layout

        /// <summary>
        /// SelectionChangeCommitted fires only on user changes, so the selections that LoadLists
        /// sets in code do not start extra refreshes. The package grid asks for services only while
        /// the list is empty, so the first package entered brings the first rating.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            senderCombo = AddCombo(pnlContent, "Sender", 10, 520);
            recipientCombo = AddCombo(pnlContent, "Recipient", 40, 520);
            senderCombo.SelectionChangeCommitted += delegate { Controller.TryHandleException(RefreshServices); };
            recipientCombo.SelectionChangeCommitted += delegate { Controller.TryHandleException(RefreshServices); };
            serviceCombo = AddCombo(pnlContent, "Service", 70, 520);
            weightUnitCombo = AddCombo(pnlContent, "Weight unit", 100, 80);
            weightUnitCombo.Items.AddRange(new object[] { "K", "L" });
            dimUnitCombo = AddCombo(pnlContent, "Dimension unit", 130, 80);
            dimUnitCombo.Items.AddRange(new object[] { "CM", "IN" });
            referenceText = AddTextBox(pnlContent, "Reference", 160);
            descriptionText = AddTextBox(pnlContent, "Description", 190);
            customsValueText = AddTextBox(pnlContent, "Customs value", 220);
            currencyText = AddTextBox(pnlContent, "Currency", 250);

            PriraVikLabel packagesLabel = new PriraVikLabel();
            packagesLabel.Text = "Packages (weight, length, width, height)";
            packagesLabel.SetBounds(12, 282, 400, 20);
            pnlContent.Controls.Add(packagesLabel);
            packageGrid = ShipPackage.PackageGrid(shippingDataSet.Package, viewOnly);
            packageGrid.SetBounds(12, 304, 700, 100);
            pnlContent.Controls.Add(packageGrid);
            packageGrid.CellEndEdit += delegate
            {
                if (serviceCombo.Items.Count == 0)
                {
                    Controller.TryHandleException(RefreshServices);
                }
            };
            PriraVikButton addPackageButton = new PriraVikButton();
            addPackageButton.Text = "Add package";
            addPackageButton.SetBounds(720, 304, 120, 26);
            addPackageButton.Enabled = !viewOnly;
            addPackageButton.Click += delegate { ShipPackage.AddPackage(shippingDataSet.Package); };
            pnlContent.Controls.Add(addPackageButton);
            PriraVikButton removePackageButton = new PriraVikButton();
            removePackageButton.Text = "Remove package";
            removePackageButton.SetBounds(720, 334, 120, 26);
            removePackageButton.Enabled = !viewOnly;
            removePackageButton.Click += delegate { ShipPackage.RemoveCurrentRow(packageGrid); };
            pnlContent.Controls.Add(removePackageButton);

            PriraVikLabel commoditiesLabel = new PriraVikLabel();
            commoditiesLabel.Text = "Commodities (description, country of manufacture, quantity, unit value, weight)";
            commoditiesLabel.SetBounds(12, 412, 600, 20);
            pnlContent.Controls.Add(commoditiesLabel);
            commodityGrid = new PriraVikDataGridView();
            commodityGrid.AutoGenerateColumns = false;
            commodityGrid.AllowUserToAddRows = false;
            commodityGrid.ReadOnly = viewOnly;
            string[] columns = { "DESCRIP", "CNTY_MAN", "UNIT_QTY", "UNIT_VALUE", "WEIGHT" };
            string[] captions = { "Description", "Country", "Quantity", "Unit value", "Weight" };
            for (int i = 0; i < columns.Length; i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = columns[i];
                column.HeaderText = captions[i];
                column.Width = i == 0 ? 220 : 110;
                commodityGrid.Columns.Add(column);
            }
            commodityGrid.DataSource = shippingDataSet.PackageCommodity;
            commodityGrid.SetBounds(12, 434, 700, 100);
            pnlContent.Controls.Add(commodityGrid);
            PriraVikButton addCommodityButton = new PriraVikButton();
            addCommodityButton.Text = "Add commodity";
            addCommodityButton.SetBounds(720, 434, 120, 26);
            addCommodityButton.Enabled = !viewOnly;
            addCommodityButton.Click += delegate { shippingDataSet.PackageCommodity.AddNewRow(shippingDataSet.Shipment[0]); };
            pnlContent.Controls.Add(addCommodityButton);
            PriraVikButton removeCommodityButton = new PriraVikButton();
            removeCommodityButton.Text = "Remove commodity";
            removeCommodityButton.SetBounds(720, 464, 120, 26);
            removeCommodityButton.Enabled = !viewOnly;
            removeCommodityButton.Click += delegate { ShipPackage.RemoveCurrentRow(commodityGrid); };
            pnlContent.Controls.Add(removeCommodityButton);

            cancelButton = AddButton(pnlButtons, "Cancel");
            cancelButton.Click += delegate { Finish(new ShipPopupEventArgs(false)); };
            saveButton = AddButton(pnlButtons, "Save");
            saveButton.Click += saveButton_Click;
            shipButton = AddButton(pnlButtons, "Ship");
            shipButton.Click += shipButton_Click;
            shipButton.Enabled = saveButton.Enabled = !viewOnly;
            Name = "ShipmentPage";
            ResumeLayout(false);
        }

        public static PriraVikComboBox AddCombo(Control parent, string caption, int top, int width)
        {
            Caption(parent, caption, top);
            PriraVikComboBox combo = new PriraVikComboBox();
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            // Controls start at x 150 and captions at x 12, with the caption moved 3 pixels down
            // in Caption to line up with the control's text.
            combo.SetBounds(150, top, width, 22);
            parent.Controls.Add(combo);
            return combo;
        }

        public static PriraVikTextBox AddTextBox(Control parent, string caption, int top)
        {
            Caption(parent, caption, top);
            PriraVikTextBox box = new PriraVikTextBox();
            box.SetBounds(150, top, 250, 22);
            parent.Controls.Add(box);
            return box;
        }

        public static void Caption(Control parent, string caption, int top)
        {
            PriraVikLabel label = new PriraVikLabel();
            label.Text = caption;
            label.SetBounds(12, top + 3, 135, 20);
            parent.Controls.Add(label);
        }

        public static PriraVikButton AddButton(Control parent, string text)
        {
            PriraVikButton button = new PriraVikButton();
            button.Text = text;
            button.Width = 110;
            // Buttons dock to the right edge of the panel that holds them, each 110 pixels wide.
            button.Dock = DockStyle.Right;
            parent.Controls.Add(button);
            return button;
        }

        #endregion
    }
}
