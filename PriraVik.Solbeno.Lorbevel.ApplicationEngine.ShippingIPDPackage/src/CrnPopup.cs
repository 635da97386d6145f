/*
 * Edits one consignment of an IPD master inside a popup, working directly on the consignment's
 * data set. On load, a recipient combo is filled from the visible recipients plus the
 * consignment's own recipient, and the current values are shown. OK first copies and checks the
 * entries through ApplyEntries, which also builds the single commodity line. It then creates the
 * consignment or modifies the existing one, prints any returned labels, stores the outcome in
 * Result and closes. Result reports failure unless OK completes.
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
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package
{
    /// <summary>
    /// One consignment (CRN) of an IPD master: its recipient, packages and customs value. OK
    /// creates the consignment under the master (printing its label) or saves the changes of an
    /// existing one.
    /// </summary>
    public class CrnPopup : PopupFormBase
    {
        private readonly ShippingDataSet master;
        private readonly ShippingDataSet crn;
        private readonly bool validateChildren;
        private PriraVikComboBox recipientCombo;
        private PriraVikTextBox customsValueText;
        private PriraVikTextBox descriptionText;
        private PriraVikDataGridView packageGrid;
        /// <summary>
        /// This value stays in place when the form is cancelled or OK stops on an error, so the
        /// caller sees no success.
        /// </summary>
        private IPDShipPopupEventArgs result = new IPDShipPopupEventArgs(false);

        public CrnPopup(IController controller, ShippingDataSet master, ShippingDataSet crn, bool viewOnly, bool validateChildren)
            : base(controller)
        {
            this.master = master;
            this.crn = crn;
            this.validateChildren = validateChildren;
            this.CancelMessageEnabled = false;
            this.ApplyReadOnly = viewOnly;
            InitializeComponent();
        }

        public IPDShipPopupEventArgs Result
        {
            get { return result; }
        }

        private ShippingDataSet.ShipmentRow Shipment
        {
            // The consignment's data set must hold at least one Shipment row. Every read and write
            // goes to the first one.
            get { return crn.Shipment[0]; }
        }

        private bool Existing
        {
            // A consignment with a master number already exists, and this decides between modify
            // and create on OK.
            get { return !Shipment.IsMASTER_NBRNull() && Shipment.MASTER_NBR.Length > 0; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Controller.TryHandleException(delegate
            {
                ShippingDataSet.RecipientDataTable recipients = Controller.RecipientAdapter.RecipientListByVisibility();
                foreach (DataRow row in crn.Recipient.Rows)
                {
                    // The consignment's own recipient is added when the visible list lacks it, so
                    // its current recipient can still be shown as selected.
                    if (recipients.Select("RECIPIENT_ID = '" + row["RECIPIENT_ID"] + "'").Length == 0)
                    {
                        recipients.ImportRow(row);
                    }
                }
                // ISNULL keeps one missing field from making the whole text null. For example, a
                // recipient shows as "Comp - Cont, City (CC)".
                recipients.Columns.Add("DISPLAY", typeof(string), "ISNULL(COMP_NAME, '') + ' - ' + ISNULL(CONT_NAME, '') + ', ' + ISNULL(CITY, '') + ' (' + ISNULL(CNTY_CODE, '') + ')'");
                recipientCombo.DisplayMember = "DISPLAY";
                recipientCombo.ValueMember = "RECIPIENT_ID";
                recipientCombo.DataSource = recipients;
                // Data binding selects the first row on its own, so the selection is cleared and a
                // new consignment starts with no recipient.
                recipientCombo.SelectedIndex = -1;
                if (!Shipment.IsRECIPIENT_IDNull())
                {
                    recipientCombo.SelectedValue = Shipment.RECIPIENT_ID;
                }
                // The value is formatted in the current culture, matching the decimal.TryParse
                // that reads it back on OK.
                customsValueText.Text = Shipment.IsCUST_VALNull() ? string.Empty : Shipment.CUST_VAL.ToString();
                descriptionText.Text = Shipment.IsDESCRIPNull() ? string.Empty : Shipment.DESCRIP;
            });
        }

        /// <summary>
        /// Returns null when every entry is accepted, or else the message to show. Entries are
        /// written into the consignment as they pass, so a later failure leaves the earlier ones
        /// already changed.
        /// </summary>
        private string ApplyEntries()
        {
            // Commits any cell still being edited, so the package rows hold what the user typed
            // before they are read.
            packageGrid.EndEdit();
            DataRowView recipient = recipientCombo.SelectedItem as DataRowView;
            if (recipient == null)
            {
                return "Select a recipient.";
            }
            // The recipient table is replaced with only the selected row, which is also why index
            // 0 is read next.
            crn.Recipient.Clear();
            crn.Recipient.ImportRow(recipient.Row);
            ShipPackage.FillFlags(crn.Recipient[0]);
            Shipment.RECIPIENT_ID = (Guid)recipient.Row["RECIPIENT_ID"];
            Shipment.DESCRIP = descriptionText.Text.Trim();
            decimal customsValue;
            if (!decimal.TryParse(customsValueText.Text.Trim(), out customsValue))
            {
                return "Enter the customs value as a number.";
            }
            Shipment.CUST_VAL = customsValue;
            // The master's air waybill number is copied only when the master has one. Otherwise
            // the shipment keeps its own.
            if (master.IPDMaster.Count > 0 && !master.IPDMaster[0].IsMAWB_NBRNull())
            {
                Shipment.IPD_MAWB_NBR = master.IPDMaster[0].MAWB_NBR;
            }
            string error = ShipPackage.ApplyPackages(crn);
            // The weight is checked only when the caller asked for validation, and only after the
            // packages were applied without error.
            if (error == null && validateChildren && Shipment.TOT_WEIGHT <= 0)
            {
                error = "Enter the weight of the consignment.";
            }
            if (error == null)
            {
                // The commodity line is built only when no error remains, so it takes the final
                // weight.
                ApplyCommodity(customsValue);
            }
            return error;
        }

        /// <summary>
        /// The goods of the consignment, which the master's consolidation and its commercial
        /// invoice list: one line of its description, customs value and weight.
        /// </summary>
        private void ApplyCommodity(decimal customsValue)
        {
            // The existing first commodity row is reused, so repeated OKs update one line instead
            // of adding more.
            ShippingDataSet.PackageCommodityRow commodity = crn.PackageCommodity.Count > 0 ? crn.PackageCommodity[0] : crn.PackageCommodity.AddNewRow(Shipment);
            // The consignment needs at least one package row here, since the first package's ID is
            // read.
            commodity.PACK_ID = crn.Package[0].PACK_ID;
            commodity.SEQ_NBR = 1;
            commodity.DESCRIP = Shipment.DESCRIP;
            commodity.CNTY_MAN = crn.Sender.Count > 0 ? crn.Sender[0].CNTY_CODE : null;
            // With a quantity of one, the unit value and the total value are both the customs
            // value: 250 gives 250 and 250.
            commodity.UNIT_QTY = 1m;
            commodity.UNIT_MEAS = "PCS";
            commodity.UNIT_VALUE = customsValue;
            commodity.TOT_VAL = customsValue;
            commodity.WEIGHT = Shipment.TOT_WEIGHT;
            commodity.TOT_WEIGHT = Shipment.TOT_WEIGHT;
            commodity.WEIGHT_TYP = Shipment.WEIGHT_TYP;
            ShipPackage.FillFlags(commodity);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Controller.TryHandleException(delegate
            {
                string error = ApplyEntries();
                if (error != null)
                {
                    ShowMessage(error, MessageIcon.Warning);
                    return;
                }
                ShipmentLabelResponse labels;
                // An existing consignment is sent as a modification. A new one is created under
                // the master.
                if (Existing)
                {
                    labels = Controller.IPDShippingAdapter.CRNModify(crn);
                }
                else
                {
                    LabelResultsResponse response = Controller.IPDShippingAdapter.CRNCreate(crn, true, new List<int>(), false, false);
                    labels = response.LblResponseResults;
                }
                // No labels result means the master did not take the consignment, and the form
                // stays open.
                if (labels == null || labels.HasError)
                {
                    ShowMessage(labels == null ? "The master no longer takes consignments." : ShipPackage.ErrorText(labels.Error), MessageIcon.Error);
                    return;
                }
                // The number comes from the first returned label. With no labels, the shipment's
                // stored master number is used instead.
                string crnNumber = labels.ShipmentLabelList.Count > 0 ? labels.ShipmentLabelList[0].Shipment.MasterTrackingNumber.TrackingNbr
                    : (Shipment.IsMASTER_NBRNull() ? null : Shipment.MASTER_NBR);
                // A non-zero print result only produces a warning. The consignment has already
                // been saved, so the form still closes with success.
                if (labels.ShipmentLabelList.Count > 0
                    && Controller.CommonLabelInterface.PrintCRNLabels(labels.ShipmentLabelList, ShipPackage.PrintLocation, Controller.User.ClsLanguageCode) != 0)
                {
                    ShowMessage(string.Format("The label of consignment {0} could not be printed.", crnNumber), MessageIcon.Warning);
                }
                result = new IPDShipPopupEventArgs(true, Shipment.IsIPD_MAWB_NBRNull() ? null : Shipment.IPD_MAWB_NBR, crnNumber);
                // Closing with false and the result marks a completed OK, while the Cancel and
                // Close buttons call Close(true).
                Close(false, result);
            });
        }

        /// <summary>
        /// A read-only form gets only a Close button, while OK and the package buttons are added
        /// only when editing is allowed. Remove deletes the grid's current bound row, and Add
        /// appends a new empty package row to the consignment.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            Text = "Consignment";
            ClientSize = new Size(760, 420);
            recipientCombo = ShipmentPage.AddCombo(pnlContent, "Recipient", 10, 520);
            customsValueText = ShipmentPage.AddTextBox(pnlContent, "Customs value", 40);
            descriptionText = ShipmentPage.AddTextBox(pnlContent, "Description", 70);
            ShipmentPage.Caption(pnlContent, "Packages (weight, length, width, height)", 100);
            packageGrid = ShipPackage.PackageGrid(crn.Package, ApplyReadOnly);
            // Packages are added and removed by the buttons: under Mono the grid's own new-row
            // line commits blank rows to the table, and deleting it fails.
            packageGrid.AllowUserToAddRows = false;
            packageGrid.SetBounds(12, 124, 700, 220);
            pnlContent.Controls.Add(packageGrid);
            ShipmentPage.AddButton(pnlButtons, ApplyReadOnly ? "Close" : "Cancel").Click += delegate { Close(true); };
            if (!ApplyReadOnly)
            {
                ShipmentPage.AddButton(pnlButtons, "OK").Click += okButton_Click;
                ShipmentPage.AddButton(pnlButtons, "Remove package").Click += delegate
                {
                    DataRowView package = packageGrid.CurrentRow == null ? null : packageGrid.CurrentRow.DataBoundItem as DataRowView;
                    if (package != null)
                    {
                        package.Row.Delete();
                    }
                };
                ShipmentPage.AddButton(pnlButtons, "Add package").Click += delegate { crn.Package.AddPackageRow(crn.Package.NewPackageRow()); };
            }
            Name = "CrnPopup";
            ResumeLayout(false);
        }
    }
}
