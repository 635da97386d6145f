/*
 * Implements the shipping package for one controller. It loads a stored shipment, copies one or
 * builds a new one, and prepares it with an id, a date, an owner and false flags before pushing it
 * as a page or hosting it in a modal popup. The static helpers are shared with the pages:
 * FillFlags, ApplyPackages, RequireDimensions, NewShipment and PrepareShipment run before rows are
 * shown or saved. Most popups are handed the caller's own tables or views rather than copies. A
 * few add rows first and remove them again when the popup is not confirmed. Messages and error
 * choices go through Ask or ChoicePopup.Ask, and the index of the pressed button is turned into a
 * result value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.ShipEngine.Entities;
using Address = PriraVik.Solbeno.ShipEngine.Entities.Address;
using Error = PriraVik.Solbeno.ShipEngine.Entities.Error;
using MessageBoxResult = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.MessageBoxResult;
using IAddress = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IAddress;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.Shipping.IP
{
    /// <summary>
    /// The shipping package: the ship and return ship pages, the shipment lists, the end of day
    /// and the shipment popups, all working through the controller's adapters.
    /// </summary>
    public class ShipPackage : IShipPackage
    {
        /// <summary>
        /// The print location whose label printers print the labels; a workstation without its own
        /// labels uses those of this location.
        /// </summary>
        public const string PrintLocation = "DEFAULT";

        /// <summary>
        /// Recipient-style address columns passed to GridPopup.Show so that the alternate recipient
        /// and COD/DIA remittor popups show only these fields of the row.
        /// </summary>
        private static readonly string[] AddressColumns = { "COMP_NAME", "CONT_NAME", "ADR1", "ADR2", "CITY", "ST_CODE", "POST_CODE", "CNTY_CODE", "F_PHONE" };

        /// <summary>
        /// The only instance state, set once by the constructor. Every instance method reads its
        /// adapters, shell form or user, so it must not be null.
        /// </summary>
        IController controller;

        public ShipPackage(IController contr)
        {
            controller = contr;
        }

        #region Shared helpers

        /// <summary>
        /// The text of an engine error: its message, else its code.
        /// </summary>
        public static string ErrorText(Error error)
        {
            // A null error gives an empty text rather than throwing, so callers can pass
            // response.Error without checking it first.
            if (error == null)
            {
                return string.Empty;
            }
            // Only a null or empty message falls back: code 42 with no message gives "Error 42",
            // while a message of spaces is shown as it stands.
            return string.IsNullOrEmpty(error.Message) ? string.Format("Error {0}", error.Code) : error.Message;
        }

        /// <summary>
        /// Sets the yes/no columns of a row that are still empty to false, as a new row from the
        /// screen leaves every flag it does not show unset. A stored row that was unchanged stays
        /// unchanged, so a party picked from a list is not saved again for it.
        /// </summary>
        public static void FillFlags(DataRow row)
        {
            // The state is read before any write, because assigning false to a column moves an
            // Unchanged row to Modified.
            bool unchanged = row.RowState == DataRowState.Unchanged;
            foreach (DataColumn column in row.Table.Columns)
            {
                // Only stored bool columns that hold DBNull are touched. Expression columns are
                // computed and cannot be assigned, and a flag already true or false keeps its
                // value.
                if (column.DataType == typeof(bool) && column.Expression.Length == 0 && row.IsNull(column))
                {
                    row[column] = false;
                }
            }
            if (unchanged)
            {
                // Puts a stored row back to Unchanged. Added or Modified rows keep their state,
                // and a detached row (one not yet in a table) never counts as unchanged.
                row.AcceptChanges();
            }
        }

        /// <summary>
        /// A grid of the packages' weight and dimensions; unless read-only, its context menu adds
        /// and removes packages (the grid's own new-row line is off: under Mono it commits blank
        /// rows to the table).
        /// </summary>
        public static PriraVikDataGridView PackageGrid(ShippingDataSet.PackageDataTable packages, bool readOnly)
        {
            PriraVikDataGridView grid = new PriraVikDataGridView();
            grid.AutoGenerateColumns = false;
            // Packages are added only through the context menu's AddPackage, so every new row
            // passes through the table's own NewRow.
            grid.AllowUserToAddRows = false;
            // Rows can be deleted only when the grid is editable; the same flag also sets ReadOnly
            // below.
            grid.AllowUserToDeleteRows = !readOnly;
            if (!readOnly)
            {
                grid.ContextMenuStrip = new ContextMenuStrip();
                // The anonymous delegates capture the same table and grid that are bound below, so
                // the menu acts on exactly what the grid shows.
                grid.ContextMenuStrip.Items.Add("Add package", null, delegate { AddPackage(packages); });
                grid.ContextMenuStrip.Items.Add("Remove package", null, delegate { RemoveCurrentRow(grid); });
            }
            grid.ReadOnly = readOnly;
            // Columns and captions are parallel arrays matched by index, so adding a grid column
            // means adding to both.
            string[] columns = { "WEIGHT", "LENGTH", "WIDTH", "HEIGHT" };
            string[] captions = { "Weight", "Length", "Width", "Height" };
            for (int i = 0; i < columns.Length; i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = columns[i];
                column.HeaderText = captions[i];
                column.Width = 120;
                grid.Columns.Add(column);
            }
            // Subscribed on the table itself, so it runs for every NewRow of this table, including
            // rows made by AddPackage. Each new package gets a fresh PACK_ID before it is added.
            packages.TableNewRow += delegate (object sender, DataTableNewRowEventArgs e)
            {
                e.Row["PACK_ID"] = Guid.NewGuid();
            };
            // Bound last, after the columns are defined; with AutoGenerateColumns off, only these
            // four columns appear.
            grid.DataSource = packages;
            return grid;
        }

        public static void AddPackage(ShippingDataSet.PackageDataTable packages)
        {
            // NewPackageRow raises TableNewRow, so handlers such as PackageGrid's set PACK_ID
            // before the row joins the table.
            packages.AddPackageRow(packages.NewPackageRow());
        }

        /// <summary>
        /// Deletes the row of the grid's current line (a package or a commodity).
        /// </summary>
        public static void RemoveCurrentRow(DataGridView grid)
        {
            // CurrentRow is null on an empty grid, and a grid bound to something other than a
            // DataView gives no DataRowView; either way nothing is deleted.
            DataRowView rowView = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as DataRowView;
            if (rowView != null)
            {
                // On a row added since the last accept, Delete removes it from the table. On a
                // stored row it only marks it Deleted, so a save can remove it.
                rowView.Row.Delete();
            }
        }

        /// <summary>
        /// Numbers the packages of the shipment and puts their count, total weight and (for one
        /// package) dimensions on the shipment; gives the text of what is wrong, or null.
        /// </summary>
        public static string ApplyPackages(ShippingDataSet shippingDataSet)
        {
            // Needs a shipment row at index 0, which PrepareShipment guarantees for the sets built
            // in this class.
            ShippingDataSet.ShipmentRow shipment = shippingDataSet.Shipment[0];
            decimal totalWeight = 0;
            long sequence = 0;
            foreach (ShippingDataSet.PackageRow package in shippingDataSet.Package)
            {
                // Deleted rows are skipped: they are not numbered or counted, and their current
                // values cannot be read.
                if (package.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // Stops at the first package without a positive weight. Packages before it keep
                // the SHIPMEN_ID and SEQ_NBR already written, and the shipment totals are left as
                // they were.
                if (package.IsWEIGHTNull() || package.WEIGHT <= 0)
                {
                    return "Enter the weight of every package.";
                }
                package.SHIPMEN_ID = shipment.SHIPMEN_ID;
                package.SEQ_NBR = ++sequence;
                if (package.IsCROSS_NBRNull())
                {
                    package.CROSS_NBR = string.Empty;
                }
                // A dimension left empty (the preferences' package has empty ones) is none.
                foreach (DataColumn column in new[] { shippingDataSet.Package.LENGTHColumn, shippingDataSet.Package.WIDTHColumn, shippingDataSet.Package.HEIGHTColumn })
                {
                    // Only a cell holding an empty string matches. DBNull or a number fails Equals
                    // and is kept as it is.
                    if (string.Empty.Equals(package[column]))
                    {
                        package[column] = DBNull.Value;
                    }
                }
                // Unset flags of each package become false before the package is saved.
                FillFlags(package);
                // For weights 2.5 and 4 the loop ends with sequence 2 and totalWeight 6.5, so
                // TOT_PACKS and EXPECTED_PACKS become "2" and TOT_WEIGHT becomes 6.5.
                totalWeight += package.WEIGHT;
            }
            // Also reached when every row is deleted; the shipment's totals are then left
            // unchanged.
            if (sequence == 0)
            {
                return "Enter at least one package.";
            }
            shipment.TOT_PACKS = sequence.ToString();
            shipment.EXPECTED_PACKS = sequence.ToString();
            shipment.TOT_WEIGHT = totalWeight;
            // The shipment's length, width and height are always copied from row 0 of the package
            // table, DBNull included, whatever the number of packages.
            ShippingDataSet.PackageRow first = shippingDataSet.Package[0];
            shipment[shippingDataSet.Shipment.LENGTHColumn] = first[shippingDataSet.Package.LENGTHColumn];
            shipment[shippingDataSet.Shipment.WIDTHColumn] = first[shippingDataSet.Package.WIDTHColumn];
            shipment[shippingDataSet.Shipment.HEIGHTColumn] = first[shippingDataSet.Package.HEIGHTColumn];
            return null;
        }

        /// <summary>
        /// The text asking for the dimensions when a package lacks one, or null.
        /// </summary>
        public static string RequireDimensions(ShippingDataSet shippingDataSet)
        {
            // The CurrentRows selection leaves out deleted packages. An empty table passes,
            // because ApplyPackages already rejects a shipment without packages.
            foreach (ShippingDataSet.PackageRow package in shippingDataSet.Package.Select(null, null, DataViewRowState.CurrentRows))
            {
                // Only a missing value fails; a zero dimension passes this check.
                if (package.IsLENGTHNull() || package.IsWIDTHNull() || package.IsHEIGHTNull())
                {
                    return "Enter the dimensions of every package.";
                }
            }
            return null;
        }

        /// <summary>
        /// Status of a shipment that is saved and not yet shipped.
        /// </summary>
        public const string OpenStatus = "O";

        /// <summary>
        /// A new open shipment with the user's shipping preferences.
        /// </summary>
        public static ShippingDataSet NewShipment(IController controller)
        {
            // With no stored preferences an empty set is used, and PrepareShipment then gives it
            // its shipment row.
            ShippingDataSet shippingDataSet = controller.PreferencesAdapter.LoadShippingData() ?? new ShippingDataSet();
            // Must run before the Shipment[0] writes below, because an empty set has no shipment
            // row until PrepareShipment adds one.
            PrepareShipment(controller, shippingDataSet);
            // An outbound shipment (2 is a return), as the pickup lists and export documents read it.
            shippingDataSet.Shipment[0].CATEGORY = 1;
            // The new shipment starts open, the same status OpenCopy gives to copies.
            shippingDataSet.Shipment[0].SHIP_STAT = OpenStatus;
            return shippingDataSet;
        }

        /// <summary>
        /// Gives a data set without a shipment row a new one owned by the user.
        /// </summary>
        public static void PrepareShipment(IController controller, ShippingDataSet shippingDataSet)
        {
            // Only row 0 is ever prepared; a set that already has shipment rows gets no new one.
            if (shippingDataSet.Shipment.Count == 0)
            {
                ShippingDataSet.ShipmentRow row = shippingDataSet.Shipment.NewShipmentRow();
                // A fresh key, which ApplyPackages, ShowServiceOptions and the popups' new rows
                // copy into their SHIPMEN_ID.
                row.SHIPMEN_ID = Guid.NewGuid();
                shippingDataSet.Shipment.AddShipmentRow(row);
            }
            ShippingDataSet.ShipmentRow shipment = shippingDataSet.Shipment[0];
            // A date is filled in only when it is empty, so a loaded stored shipment keeps its
            // date; copies get theirs moved up by OpenCopy.
            if (shipment.IsSHIP_DATENull())
            {
                shipment.SHIP_DATE = DateTime.Today;
            }
            // The check is on USERID alone: a row with a USERID but no GROUPNR keeps GROUPNR
            // empty.
            if (shipment.IsUSERIDNull())
            {
                shipment.USERID = controller.User.UserID;
                shipment.GROUPNR = controller.User.GroupId;
            }
            // Runs after the date and owner writes. A stored row given a date or owner here is
            // then already Modified and stays so, while a stored row with nothing to fill stays
            // Unchanged.
            FillFlags(shipment);
        }

        /// <summary>
        /// A copy of a stored shipment is a new open shipment of today, not in the history.
        /// </summary>
        private static void OpenCopy(ShippingDataSet.ShipmentRow shipment)
        {
            // Reset before PrepareShipment runs on the copy, so a copy of a shipped or archived
            // shipment can be edited and saved again.
            shipment.SHIP_STAT = OpenStatus;
            shipment.HISTORY_FLAG = false;
            // Only a past date moves to today. A future date is kept, and a missing one is filled
            // later by PrepareShipment.
            if (!shipment.IsSHIP_DATENull() && shipment.SHIP_DATE < DateTime.Today)
            {
                shipment.SHIP_DATE = DateTime.Today;
            }
        }

        private IWin32Window Owner(IWin32Window owner)
        {
            // A null owner means the shell form, so popups always have a parent window.
            return owner ?? controller.ShellForm;
        }

        private bool Ask(string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // OK and Yes count as agreement. Cancel, No, or closing the box gives false.
            DialogResult result = Utils.ShowMessage(controller.ShellForm, text, buttons, icon);
            return result == DialogResult.OK || result == DialogResult.Yes;
        }

        /// <summary>
        /// The text the resources hold for a code, else the code itself.
        /// </summary>
        private static string TextOf(string code)
        {
            // A null or empty code skips the lookup, which would otherwise fail on a null name.
            // The lookup uses the resources' own Culture.
            string text = string.IsNullOrEmpty(code) ? null : Core.Properties.Resources.ResourceManager.GetString(code, Core.Properties.Resources.Culture);
            // A missing resource gives null, so the code itself is shown: an unknown code "W12"
            // shows "W12".
            return text ?? code;
        }

        private ShippingDataSet LoadShipment(ShipmentDetailPageData pageData, out bool viewOnly)
        {
            // A null pageData yields an editable new shipment.
            viewOnly = false;
            ShippingDataSet shippingDataSet = null;
            if (pageData != null)
            {
                // Order of choice: a set that is handed in wins; an id with OpenTemplate gives a
                // copy; an id with any other reason loads the stored shipment as it is.
                viewOnly = pageData.Reason == OpenReason.OpenReadOnly;
                if (pageData.ShipmentSet != null)
                {
                    shippingDataSet = pageData.ShipmentSet;
                }
                else if (pageData.ShipmentId != Guid.Empty && pageData.Reason == OpenReason.OpenTemplate)
                {
                    // The shipment copied is a stored one: the new one is a copy of it under new keys.
                    shippingDataSet = Shared.Utils.GetDatasetForIdenticalCopy(controller.ShippingAdapter.ShipmentCopy(pageData.ShipmentId), string.Empty);
                    // The copy must contain a shipment row. OpenCopy makes it open and current
                    // before PrepareShipment below fills the remaining fields.
                    OpenCopy(shippingDataSet.Shipment[0]);
                }
                else if (pageData.ShipmentId != Guid.Empty)
                {
                    shippingDataSet = controller.ShippingAdapter.ShipmentDetail(pageData.ShipmentId);
                }
                // The status message is shown whichever branch supplied the shipment.
                if (pageData.EtdInfoMessage != null && pageData.EtdInfoMessage.Length > 0)
                {
                    controller.SetStatusMessage(pageData.EtdInfoMessage);
                }
            }
            if (shippingDataSet == null)
            {
                // NewShipment already prepares the set, so it returns here without a second
                // PrepareShipment.
                return NewShipment(controller);
            }
            // Sets that are handed in or loaded are prepared here too, so a page always gets a
            // shipment row with a date and an owner.
            PrepareShipment(controller, shippingDataSet);
            return shippingDataSet;
        }

        private ReturnShippingDataSet LoadReturnShipment(ReturnShipmentDetailPageData pageData, out bool viewOnly)
        {
            // The view-only flag comes from the reason alone, whichever branch below supplies the
            // data.
            viewOnly = pageData != null && pageData.Reason == OpenReason.OpenReadOnly;
            ReturnShippingDataSet returnShippingDataSet = null;
            if (pageData != null && pageData.ShipmentSet != null)
            {
                returnShippingDataSet = pageData.ShipmentSet;
            }
            else if (pageData != null && pageData.ShipmentId != Guid.Empty && pageData.Reason != OpenReason.OpenTemplate)
            {
                // Only a stored return with an id, and a reason other than OpenTemplate, is loaded
                // as it is; OpenTemplate with an id falls to the copy branch.
                returnShippingDataSet = controller.ReturnShippingAdapter.ShipmentDetail(pageData.ShipmentId).GetOriginalDataset();
            }
            else
            {
                // The user's return preferences (or the return copied) are a stored shipment: the
                // new one is a copy of it under new keys.
                returnShippingDataSet = Shared.Utils.GetReturnDatasetForIdenticalCopy(pageData != null && pageData.ShipmentId != Guid.Empty
                    ? controller.ReturnShippingAdapter.ShipmentDetail(pageData.ShipmentId).GetOriginalDataset()
                    : controller.PreferencesAdapter.LoadReturnShippingData().GetOriginalDataset(), string.Empty);
                // The copy must hold a shipment row in ShipmentDetails; it is opened before
                // PrepareShipment runs.
                OpenCopy(returnShippingDataSet.ShipmentDetails.Shipment[0]);
            }
            if (returnShippingDataSet.ShipmentDetails == null)
            {
                // An empty detail set gets its shipment row from PrepareShipment on the next line.
                returnShippingDataSet.ShipmentDetails = new ShippingDataSet();
            }
            PrepareShipment(controller, returnShippingDataSet.ShipmentDetails);
            // A return row is built only when none exists. Its RETURN_SHIPMEN_ID is the detail
            // shipment's SHIPMEN_ID, which links the two tables.
            if (returnShippingDataSet.ReturnShipment.Count == 0)
            {
                ReturnShippingDataSet.ReturnShipmentRow row = returnShippingDataSet.ReturnShipment.NewReturnShipmentRow();
                row.RETURN_SHIPMEN_ID = returnShippingDataSet.ShipmentDetails.Shipment[0].SHIPMEN_ID;
                // The outbound tracking number is copied only from an outbound set whose first
                // shipment has a MASTER_NBR.
                if (pageData != null && pageData.OutboundShipmentSet != null && pageData.OutboundShipmentSet.Shipment.Count > 0
                    && !pageData.OutboundShipmentSet.Shipment[0].IsMASTER_NBRNull())
                {
                    row.ASSO_OUTBOUND_TRACKNBR = pageData.OutboundShipmentSet.Shipment[0].MASTER_NBR;
                }
                // The row is still detached here, so FillFlags just fills its flags and the row
                // enters the table as Added.
                FillFlags(row);
                returnShippingDataSet.ReturnShipment.AddReturnShipmentRow(row);
            }
            return returnShippingDataSet;
        }

        /// <summary>
        /// Shows a page in a popup and gives what the page reported when it finished.
        /// </summary>
        private ShipPopupEventArgs ShowInPopup(ShipmentPage page, string title)
        {
            // Returned unchanged when the popup is closed without the page raising Finished.
            ShipPopupEventArgs result = new ShipPopupEventArgs(false);
            using (PagePopup popup = new PagePopup(controller, page, title))
            {
                // The page's Finished event both records what the page reported and closes the
                // popup, which ends the modal ShowDialog below.
                page.Finished += delegate (object sender, ShipPopupEventArgs e)
                {
                    result = e;
                    popup.Close();
                };
                // Blocks until the popup closes. Leaving the using block disposes the popup and,
                // with it, the page control it hosts.
                popup.ShowDialog(controller.ShellForm);
            }
            return result;
        }

        #endregion

        #region Pages

        public void ViewShip(ShipmentDetailPageData shipmentDetailData)
        {
            bool viewOnly;
            ShippingDataSet shippingDataSet = LoadShipment(shipmentDetailData, out viewOnly);
            // An outbound shipment page gets no return set (null); the return page methods pass
            // both sets.
            controller.PushPage(new ShipmentPage(controller, shippingDataSet, null, viewOnly), true, shipmentDetailData);
        }

        public void ViewReturnShip(ReturnShipmentDetailPageData returnShipmentRequest)
        {
            bool viewOnly;
            ReturnShippingDataSet returnShippingDataSet = LoadReturnShipment(returnShipmentRequest, out viewOnly);
            // The return page gets the detail set as its shipment together with the whole return
            // set.
            controller.PushPage(new ShipmentPage(controller, returnShippingDataSet.ShipmentDetails, returnShippingDataSet, viewOnly), true, returnShipmentRequest);
        }

        public ShipPopupEventArgs ViewShipPopUp(ShipmentDetailPageData shipmentDetailData)
        {
            bool viewOnly;
            ShippingDataSet shippingDataSet = LoadShipment(shipmentDetailData, out viewOnly);
            // Uses the same loader as ViewShip, so the popup and the page prepare shipments in the
            // same way.
            return ShowInPopup(new ShipmentPage(controller, shippingDataSet, null, viewOnly), "Shipment");
        }

        public ShipPopupEventArgs ViewReturnShipPopUp(ReturnShipmentDetailPageData returnShipmentRequest)
        {
            bool viewOnly;
            ReturnShippingDataSet returnShippingDataSet = LoadReturnShipment(returnShipmentRequest, out viewOnly);
            // Same loading as ViewReturnShip; the result is whatever the page reported on
            // finishing, or the not-finished default.
            return ShowInPopup(new ShipmentPage(controller, returnShippingDataSet.ShipmentDetails, returnShippingDataSet, viewOnly), "Return shipment");
        }

        public void ShowShipmentInProgress()
        {
            // One list page class serves every list; only the kind differs between these four
            // methods.
            controller.PushPage(new ShipmentListPage(controller, ShipmentListKind.InProgress), true);
        }

        public void ShowShipmentHistory()
        {
            controller.PushPage(new ShipmentListPage(controller, ShipmentListKind.History), true);
        }

        public void ShowPsduShipmentSelection()
        {
            controller.PushPage(new ShipmentListPage(controller, ShipmentListKind.PsduSelection), true);
        }

        public void ShowMailRoomProcess()
        {
            controller.PushPage(new ShipmentListPage(controller, ShipmentListKind.Mailroom), true);
        }

        public void ViewEndOfDay(EodCallSource callSource)
        {
            // Only a call from the GUI shows the page. Any other source closes the day at once,
            // with the shell form as owner.
            if (callSource == EodCallSource.FromGui)
            {
                controller.PushPage(new EndOfDayPage(controller), true);
            }
            else
            {
                EndOfDayPage.CloseDay(controller, controller.ShellForm);
            }
        }

        #endregion

        #region Reprint and post-shipment documents

        public void ShowReprintShipmentIp(Guid shipmentId, bool intReturn)
        {
            // The loaded set is disposed once the reprint is done.
            using (ShippingDataSet shippingDataSet = controller.ShippingAdapter.ShipmentDetail(shipmentId))
            {
                // With no shipment or sender row the method returns without any message.
                if (shippingDataSet.Shipment.Count == 0 || shippingDataSet.Sender.Count == 0)
                {
                    return;
                }
                // A null meter stands for none when the sender row has no METER.
                Reprint(shippingDataSet.Shipment[0].MASTER_NBR, shippingDataSet.Sender[0].ACCT, shippingDataSet.Sender[0].IsMETERNull() ? null : shippingDataSet.Sender[0].METER);
            }
        }

        public void ShowReprintShipmentIPD(Guid shipmentId)
        {
            // IPD shipments reprint by the master's MAWB_NBR instead of the shipment's MASTER_NBR.
            using (ShippingDataSet shippingDataSet = controller.IPDShippingAdapter.IPDMasterDetail(shipmentId))
            {
                if (shippingDataSet.IPDMaster.Count == 0 || shippingDataSet.Sender.Count == 0)
                {
                    return;
                }
                Reprint(shippingDataSet.IPDMaster[0].MAWB_NBR, shippingDataSet.Sender[0].ACCT, shippingDataSet.Sender[0].IsMETERNull() ? null : shippingDataSet.Sender[0].METER);
            }
        }

        private void Reprint(string masterNumber, string account, string meter)
        {
            ShipmentLabelResponse response = controller.ShippingAdapter.ShipmentReprint(masterNumber, account, meter);
            // An engine error is shown and nothing is printed.
            if (response.HasError)
            {
                Utils.ShowMessage(controller.ShellForm, ErrorText(response.Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Labels always go to PrintLocation's printers; any non-zero result of PrintLabel is
            // taken as failure and gives a warning.
            if (controller.CommonLabelInterface.PrintLabel(response.ShipmentLabelList, PrintLocation, false, masterNumber, controller.User.ClsLanguageCode) != 0)
            {
                Utils.ShowMessage(controller.ShellForm, string.Format("The labels of shipment {0} could not be printed.", masterNumber), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public void ShowPsduOverview(Guid shipmentId)
        {
            // The documents are listed read-only, as the sixth argument of GridPopup.Show is the
            // read-only flag.
            GridPopup.Show(controller, null, "Post-shipment documents", controller.ShippingAdapter.ListAllPSDUDocsByShipmentId(shipmentId), null, true);
        }

        public void ShowPsduPostUpload(Guid shipmentId)
        {
            GridPopup.Show(controller, null, "Uploaded documents", controller.ShippingAdapter.ListAttachedEtdDocuments(shipmentId), null, true);
        }

        public void PreviewReturnInstructionsDocument(string trackingNumber, string senderCountry, string senderState, string recipientCountry,
                                                      string recipientState, string shipperInstructions, string instructionsLanguageCode, string instructionsLanguageLocalCode)
        {
            // All inputs are passed through in the same order, followed by two fixed trailing
            // arguments.
            controller.CommonLabelInterface.PrintReturnInstructionsDocument(trackingNumber, senderCountry, senderState, recipientCountry, recipientState,
                shipperInstructions, instructionsLanguageCode, instructionsLanguageLocalCode, false, "<CREATE_PDF>");
        }

        public void ShowIPDOvernightLetter(MessageBoxResult result, ShippingUtilsDataSet.ShipmentOverviewRow row)
        {
            // The first action opens the overnight letter to change it, the second to view it.
            if (result == MessageBoxResult.Action1)
            {
                // Any result other than Action1 or Action2 does nothing.
                ViewShip(new ShipmentDetailPageData(OpenReason.OpenExisting, row.SHIPMEN_ID));
            }
            else if (result == MessageBoxResult.Action2)
            {
                ViewShip(new ShipmentDetailPageData(OpenReason.OpenReadOnly, row.SHIPMEN_ID));
            }
        }

        #endregion

        #region Address, notification and document popups

        public ShippingDataSet.RecipientRow DIAShowAlternateRecipientAddress(IAddress addressRow, bool readOnly)
        {
            // A standalone recipient table, not part of any shipment set, so the returned row is
            // separate from the caller's data.
            ShippingDataSet.RecipientDataTable table = new ShippingDataSet.RecipientDataTable();
            ShippingDataSet.RecipientRow row = table.NewRecipientRow();
            row.RECIPIENT_ID = Guid.NewGuid();
            // A DataRow source copies every column whose name and type match. Any other IAddress
            // is copied field by field; a null address leaves only the new id and the flags.
            DataRow source = addressRow as DataRow;
            if (source != null)
            {
                foreach (DataColumn column in source.Table.Columns)
                {
                    // Types must match exactly, so an int column is never copied into a string
                    // column. RECIPIENT_ID keeps the new id, and expression columns cannot be set.
                    if (table.Columns.Contains(column.ColumnName) && column.ColumnName != "RECIPIENT_ID" && table.Columns[column.ColumnName].DataType == column.DataType
                        && table.Columns[column.ColumnName].Expression.Length == 0)
                    {
                        row[column.ColumnName] = source[column];
                    }
                }
            }
            else if (addressRow != null)
            {
                // ADR1 is copied as it stands; the other fields become null when their source is
                // null.
                row.ADR1 = addressRow.ADR1;
                row.ADR2 = addressRow.IsADR2Null() ? null : addressRow.ADR2;
                row.CITY = addressRow.IsCITYNull() ? null : addressRow.CITY;
                row.ST_CODE = addressRow.IsST_CODENull() ? null : addressRow.ST_CODE;
                row.POST_CODE = addressRow.IsPOST_CODENull() ? null : addressRow.POST_CODE;
                row.CNTY_CODE = addressRow.IsCNTY_CODENull() ? null : addressRow.CNTY_CODE;
            }
            // The flags are filled while the row is still detached, before it joins the table.
            FillFlags(row);
            table.AddRecipientRow(row);
            bool ok = GridPopup.Show(controller, null, "Alternate recipient address", table, null, readOnly, AddressColumns);
            // A read-only view always gives the row back. An edit gives it only when confirmed,
            // otherwise null.
            return ok || readOnly ? row : null;
        }

        public bool ShowNotificationInfo(ShippingDataSet shippingDataSet, PolicyResponse gridResponse, short codDiaLabelCopies, bool findTradeDoc)
        {
            // Flags of live alerts are filled before display; deleted rows are skipped, as their
            // values cannot be written.
            foreach (ShippingDataSet.ShipAlertRow alert in shippingDataSet.ShipAlert)
            {
                if (alert.RowState != DataRowState.Deleted)
                {
                    FillFlags(alert);
                }
            }
            using (GridPopup popup = new GridPopup(controller, "Notifications", shippingDataSet.ShipAlert.DefaultView, false, true))
            {
                // When the user starts a new grid row, each non-nullable Guid column gets a value:
                // SHIPMEN_ID gets the current shipment's id, the others a new Guid. Each such
                // column needs a grid column of the same name.
                popup.Grid.DefaultValuesNeeded += delegate (object sender, DataGridViewRowEventArgs e)
                {
                    foreach (DataColumn column in shippingDataSet.ShipAlert.Columns)
                    {
                        if (column.DataType == typeof(Guid) && !column.AllowDBNull)
                        {
                            e.Row.Cells[column.ColumnName].Value = column.ColumnName == "SHIPMEN_ID" ? shippingDataSet.Shipment[0].SHIPMEN_ID : Guid.NewGuid();
                        }
                    }
                };
                // True only when the popup closes with OK.
                return popup.ShowDialog(controller.ShellForm) == DialogResult.OK;
            }
        }

        public void ShowDocumentInfo(ShippingDataSet.ShipDocCopiesRow selectedRow, ShippingDataSet.ShipDocCopiesRow commInvRow, ShippingDataSet.ShipDocCopiesRow proformaRow)
        {
            // The whole table of selectedRow is shown, not just the three rows passed in.
            using (GridPopup popup = new GridPopup(controller, "Document copies", selectedRow.Table.DefaultView, false, false))
            {
                // Styling waits for Shown, when the bound grid rows exist.
                popup.Shown += delegate
                {
                    foreach (DataGridViewRow gridRow in popup.Grid.Rows)
                    {
                        DataRowView rowView = gridRow.DataBoundItem as DataRowView;
                        // The three given rows are bolded; a null argument simply matches no row.
                        if (rowView != null && (rowView.Row == selectedRow || rowView.Row == commInvRow || rowView.Row == proformaRow))
                        {
                            gridRow.DefaultCellStyle.Font = new Font(popup.Grid.Font, System.Drawing.FontStyle.Bold);
                        }
                        // Only selectedRow ends up selected, which clears any other selection.
                        gridRow.Selected = rowView != null && rowView.Row == selectedRow;
                    }
                };
                popup.ShowDialog(controller.ShellForm);
            }
        }

        public void ShowDocumentInfo(ShippingUtilsDataSet.InternationalDocumentsRow selectedRow)
        {
            // Shows the document's table filtered to the row with the same DOC_ID, read-only.
            GridPopup.Show(controller, null, "Document", selectedRow.Table, "DOC_ID = '" + selectedRow.DOC_ID + "'", true);
        }

        public bool ShowShareAddressSearchPopup(ShippingDataSet shippingDataSet, string searchCriteria, out Address returnAddress)
        {
            returnAddress = null;
            // The search works on a copy, so putting the search text in COMP_NAME does not change
            // the shipment's own recipient.
            ShippingDataSet.RecipientDataTable filter = (ShippingDataSet.RecipientDataTable)shippingDataSet.Recipient.Copy();
            if (filter.Count > 0 && !string.IsNullOrEmpty(searchCriteria))
            {
                // Only the first recipient row's company is replaced, and only when search text is
                // given; otherwise the recipient is sent as it is.
                filter[0].COMP_NAME = searchCriteria;
            }
            SHAREAddressLookupResponse response = controller.ApplicationShipEngineAdapter.GetAddressLookupResponse(filter);
            if (response.HasError)
            {
                Utils.ShowMessage(controller.ShellForm, ErrorText(response.Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // AddressTable keeps the order of response.Addresses, so a row's index in the table
            // indexes the list at the select below.
            DataTable table = AddressTable(response.Addresses);
            using (GridPopup popup = new GridPopup(controller, "Address search", table.DefaultView, true, false))
            {
                popup.AddButton("Select", DialogResult.OK);
                if (popup.ShowDialog(controller.ShellForm) == DialogResult.OK && popup.SelectedRow != null)
                {
                    // IndexOf uses the table's own row order rather than the view's, so sorting
                    // the grid still selects the right address.
                    returnAddress = response.Addresses[table.Rows.IndexOf(popup.SelectedRow)];
                    return true;
                }
            }
            return false;
        }

        private static DataTable AddressTable(List<Address> addresses)
        {
            DataTable table = new DataTable("Address");
            // The column order must match the order of values in Rows.Add below.
            foreach (string name in new[] { "Company", "Contact", "Addr1", "Addr2", "City", "StateProvince", "PostalCode", "CountryCode", "Phone" })
            {
                table.Columns.Add(name, typeof(string));
            }
            foreach (Address address in addresses)
            {
                table.Rows.Add(address.Company, address.Contact, address.Addr1, address.Addr2, address.City, address.StateProvince, address.PostalCode, address.CountryCode, address.Phone);
            }
            return table;
        }

        public bool ShowHalLookUpPopup(IPageBase owner, ShippingDataSet shippingDataSet, DistanceUOM HalDistanceUnit, out ShippingUtilsDataSet.HalLookupTableRow selectedRow)
        {
            selectedRow = null;
            HALLookupResponse response = controller.ApplicationShipEngineAdapter.HoldAtLocationLookupByDistanceUnit(shippingDataSet, HalDistanceUnit);
            if (response.HasError)
            {
                // The error is shown through the owner page instead of a message box on the shell
                // form.
                owner.ShowMessage(ErrorText(response.Error), MessageIcon.Error);
                return false;
            }
            ShippingUtilsDataSet.HalLookupTableDataTable table = new ShippingUtilsDataSet.HalLookupTableDataTable();
            foreach (Address address in response.Locations)
            {
                ShippingUtilsDataSet.HalLookupTableRow row = table.NewHalLookupTableRow();
                // A fresh id serves only as the row's key in this temporary table.
                row.HAL_LOC_ID = Guid.NewGuid();
                row.HAL_LOC_NAME = address.Company;
                row.HAL_ADR1 = address.Addr1;
                row.HAL_ADR2 = address.Addr2;
                row.HAL_CITY = address.City;
                row.HAL_STATE_PROV_EMIRATE = address.StateProvince;
                row.HAL_POSTAL = address.PostalCode;
                row.HAL_COUNTRY = address.CountryCode;
                row.HAL_PHONE = address.Phone;
                table.AddHalLookupTableRow(row);
            }
            using (GridPopup popup = new GridPopup(controller, "Hold at location", table.DefaultView, true, false))
            {
                popup.AddButton("Select", DialogResult.OK);
                // An owner page that is not a window falls back to the shell form as parent.
                if (popup.ShowDialog(owner as IWin32Window ?? controller.ShellForm) == DialogResult.OK && popup.SelectedRow != null)
                {
                    // SelectedRow is a row of this typed table, so the cast holds.
                    selectedRow = (ShippingUtilsDataSet.HalLookupTableRow)popup.SelectedRow;
                    return true;
                }
            }
            return false;
        }

        public ShippingDataSet ViewCodDiaInfo(ShippingDataSet.RecipientRow addressRow, ShippingDataSet shipDataset, bool readOnly)
        {
            // The COD/DIA fields are edited in the shipment table itself, restricted to the listed
            // columns.
            bool ok = GridPopup.Show(controller, null, "COD / DIA", shipDataset.Shipment, null, readOnly,
                "COD_FLAG", "DIA_FLAG", "COD_AMOUNT", "CUR", "COD_PAYMENT_TYPE", "COD_FAVORING", "COD_BANK_NAME", "COD_PAYABLE_AT");
            // The remittor popup follows only a confirmed first popup and a given row. It edits
            // that row in its own table, and its result is not checked.
            if (ok && addressRow != null)
            {
                GridPopup.Show(controller, null, "COD / DIA remittor", addressRow.Table, "RECIPIENT_ID = '" + addressRow.RECIPIENT_ID + "'", readOnly, AddressColumns);
            }
            // The same set is returned whether the popups were confirmed or not.
            return shipDataset;
        }

        public DialogResult ShowShipAlertPopup(IWin32Window owner, ShippingDataSet shippingDataSet, bool readOnly)
        {
            // A read-only popup gets true and false for the two flags; an editable one gets them
            // the other way round.
            using (GridPopup popup = new GridPopup(controller, "Ship alerts", shippingDataSet.ShipAlert.DefaultView, readOnly, !readOnly))
            {
                return popup.ShowDialog(Owner(owner));
            }
        }

        public DialogResult ShowIPDCommercialInvoicePopup(IWin32Window owner, ShippingDataSet shippingDataSet, bool readOnly, EventHandler<PopupFormEventArgs> closeEventHandler)
        {
            using (GridPopup popup = new GridPopup(controller, "Commercial invoice", shippingDataSet.CommercialInvoice.DefaultView, readOnly, !readOnly))
            {
                if (closeEventHandler != null)
                {
                    // The handler is attached to this popup only, and the popup is disposed after
                    // it closes.
                    popup.Closed += closeEventHandler;
                }
                return popup.ShowDialog(Owner(owner));
            }
        }

        #endregion

        #region Messages

        public bool ShowWarningPopup(string countryOrWarningCode, string errorText)
        {
            // Given error text wins; otherwise the code's resource text is shown, or the code
            // itself when none exists.
            return Ask(string.IsNullOrEmpty(errorText) ? TextOf(countryOrWarningCode) : errorText, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
        }

        public bool ShowWarningPopup(int warningCode, string errorText)
        {
            // The number is looked up as its decimal string: 17 looks up "17".
            return ShowWarningPopup(warningCode.ToString(), errorText);
        }

        public bool ShowWarningPopup(string countryOrWarningCode)
        {
            return ShowWarningPopup(countryOrWarningCode, null);
        }

        public bool ShowUserEnabledMessage(string warningPopupCode)
        {
            // The text shown is the code's resource text, or the code when no resource exists.
            return ShowUserEnabledMessage(warningPopupCode, TextOf(warningPopupCode));
        }

        public bool ShowUserEnabledMessage(string warningPopupCode, string messageText)
        {
            return Ask(messageText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public bool ShowPopupForCode(string warningPopupCode)
        {
            return Ask(TextOf(warningPopupCode), MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
        }

        public bool ShowCODDIAWithPAWarningPopup()
        {
            return Ask("The shipment is a COD or DIA shipment with a priority alert. Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }

        public bool ShowWaiverPopup(ShippingDataSet shippingDataSet)
        {
            // Names the shipment by its MASTER_NBR, or "this shipment" when it has none.
            return Ask(string.Format("Ship {0} without a signature at delivery?", shippingDataSet.Shipment[0].IsMASTER_NBRNull() ? "this shipment" : shippingDataSet.Shipment[0].MASTER_NBR),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public bool SuggestionsPopup(ShippingDataSet shippingDataSet, List<UserMessages> userMsgsList, bool isDoc)
        {
            List<string> texts = new List<string>();
            foreach (UserMessages message in userMsgsList)
            {
                texts.Add(message.ToString());
            }
            // Two messages with isDoc false give "2 suggestion(s) for this package shipment:", the
            // messages on their own lines, then "Continue?" on a new line; {2} is used twice.
            return Ask(string.Format("{0} suggestion(s) for this {1} shipment:{2}{3}{2}Continue?", texts.Count, isDoc ? "document" : "package",
                Environment.NewLine, string.Join(Environment.NewLine, texts)), MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
        }

        public MessageBoxResult ShipmentActionSelection(ActionButtons aButtons, string message)
        {
            // Each part of the button set's name is one button: C(ontinue), CR (correct),
            // M(odify), V(iew), C(ancel), Y(es), N(o), I(gnore), A(bort).
            string[] names;
            switch (aButtons)
            {
                case ActionButtons.C_CR_M:
                    names = new[] { "Continue", "Correct", "Modify" };
                    break;
                case ActionButtons.C_C_V:
                    names = new[] { "Continue", "Cancel", "View" };
                    break;
                case ActionButtons.C_V:
                    names = new[] { "Continue", "View" };
                    break;
                case ActionButtons.C_C_M_V:
                    names = new[] { "Continue", "Cancel", "Modify", "View" };
                    break;
                case ActionButtons.Y_N:
                    names = new[] { "Yes", "No" };
                    break;
                // Any button set not listed above gets Continue, Ignore and Abort.
                default:
                    names = new[] { "Continue", "Ignore", "Abort" };
                    break;
            }
            // The pressed index is mapped by ActionOf; no button gives None.
            return ActionOf(ChoicePopup.Ask(controller, message, false, names));
        }

        /// <summary>
        /// The first button pressed gives Action1, the second Action2 and so on; none gives None.
        /// </summary>
        private static MessageBoxResult ActionOf(int choice)
        {
            // The cast gives the enum value choice + 1: with Continue, Cancel and View, pressing
            // View (choice 2) gives value 3.
            return choice < 0 ? MessageBoxResult.None : (MessageBoxResult)(choice + 1);
        }

        public MessageBoxResult ShowShipmentActionSelectionPopup(string message, DisplayButtons buttons, string[] buttonNames, bool controlBox, out DialogResult dialogResult)
        {
            // The enum value is used as a button count, capped by the names given. Buttons value 3
            // with two names gives 2, and null names give 0.
            int count = Math.Min((int)buttons, buttonNames == null ? 0 : buttonNames.Length);
            string[] names = new string[Math.Max(count, 1)];
            if (count == 0)
            {
                // With no usable names a single OK button is shown.
                names[0] = "OK";
            }
            else
            {
                Array.Copy(buttonNames, names, count);
            }
            int choice = ChoicePopup.Ask(controller, message, controlBox, names);
            // Cancel only when no button was pressed; any button gives OK.
            dialogResult = choice < 0 ? DialogResult.Cancel : DialogResult.OK;
            return ActionOf(choice);
        }

        #endregion

        #region Error handling

        public UserActionEnum HandleTradeLinkETDSEError(int errorCode, List<object> parameterList)
        {
            return HandleEngineError(errorCode, parameterList, true);
        }

        public UserActionEnum HandleTradeLinkSEError(int errorCode, List<object> parameterList)
        {
            return HandleEngineError(errorCode, parameterList, false);
        }

        private UserActionEnum HandleEngineError(int errorCode, List<object> parameterList, bool etd)
        {
            // The text is looked up under "ETD_ERR_" followed by the code, and its placeholders
            // are filled from the parameters. A text with more placeholders than parameters makes
            // string.Format throw.
            string text = BaseController.ControllerBase.GetEtdErrorString("ETD_ERR_" + errorCode);
            if (parameterList != null && parameterList.Count > 0)
            {
                text = string.Format(text, parameterList.ToArray());
            }
            // Names and actions are parallel arrays: the ETD form has four buttons, the other
            // three, and the chosen index picks the action.
            string[] names = etd ? new[] { "Retry", "Print documents", "Edit documents", "Cancel" } : new[] { "Retry", "Print documents", "Cancel" };
            UserActionEnum[] actions = etd ? new[] { UserActionEnum.RETRY, UserActionEnum.PRINT, UserActionEnum.EDIT_DOC, UserActionEnum.ERROR }
                                           : new[] { UserActionEnum.RETRY, UserActionEnum.PRINT, UserActionEnum.ERROR };
            // The code is appended: error 1234 shows the text followed by "(1234)".
            int choice = ChoicePopup.Ask(controller, string.Format("{0} ({1})", text, errorCode), false, names);
            // Closing without a button and pressing Cancel both give ERROR.
            return choice < 0 ? UserActionEnum.ERROR : actions[choice];
        }

        public UserActionEnum HandleDocError(string error_message)
        {
            int choice = ChoicePopup.Ask(controller, error_message, false, "Edit documents", "Print documents", "Cancel");
            // Index 0 edits, 1 prints, and Cancel or no button gives ERROR.
            return choice == 0 ? UserActionEnum.EDIT_DOC : choice == 1 ? UserActionEnum.PRINT : UserActionEnum.ERROR;
        }

        public UserActionEnum HandleCommError()
        {
            int choice = ChoicePopup.Ask(controller, Core.Properties.Resources.PsduErrorMsgComm, false, "Retry", "Save", "Cancel");
            // Index 0 retries, 1 saves, and Cancel or no button gives ERROR.
            return choice == 0 ? UserActionEnum.RETRY : choice == 1 ? UserActionEnum.SAVE : UserActionEnum.ERROR;
        }

        public UserActionEnum HandlePsduCommError()
        {
            return ShowPsduPopup(new ETDPsduCommErrorPopup(controller));
        }

        public UserActionEnum HandlePsduSysError()
        {
            return ShowPsduPopup(new ETDPsduSysErrorPopup(controller));
        }

        public UserActionEnum HandlePsduDocError(List<string> virusDocList)
        {
            return ShowPsduPopup(new ETDPsduDocErrorPopup(controller, virusDocList));
        }

        private UserActionEnum ShowPsduPopup(ETDPsduMessagePopup popup)
        {
            using (popup)
            {
                popup.ShowPopup(controller.ShellForm);
                // The popup passed in is disposed here. ReturnData that is null or not a
                // UserActionEnum gives CancelTransaction.
                return popup.ReturnData is UserActionEnum ? (UserActionEnum)popup.ReturnData : UserActionEnum.CancelTransaction;
            }
        }

        public void ShowETDPsduError(string error)
        {
            using (ETDPsduMessagePopup popup = new ETDPsduMessagePopup(controller))
            {
                popup.ShowPopup(controller.ShellForm, error);
            }
        }

        public void ShowShipmentErrorPopup(RecipientGroupDataSet.GroupShippingResultDataTable table)
        {
            // The shipments not shipped are listed read-only.
            GridPopup.Show(controller, null, "Shipments not shipped", table, null, true);
        }

        #endregion

        #region Special handling and service options

        public bool ShowSpecialHandlingPopup(ShippingDataSet shipment, bool intraEuropean, bool readOnly, bool gpr3Epic1)
        {
            // No codes are passed, so ShowServiceOptions adds no rows and gives no filter.
            return ShowServiceOptions(shipment, null, null, readOnly);
        }

        public bool ShowSpecialHandlingPopup(ReturnShippingDataSet shipment, bool intraEuropean, bool retClrFlag, bool readOnly, bool gpr3Epic1)
        {
            // The clearance flag is written before the popup and stays even when the popup is
            // cancelled.
            shipment.ShipmentDetails.Shipment[0].RET_CLR_FLAG = retClrFlag;
            return ShowServiceOptions(shipment.ShipmentDetails, null, null, readOnly);
        }

        public bool ShowServiceOptionPopup(IPageBase owner, ShippingDataSet shippingDataSet, String handlingCode, bool readOnly)
        {
            return ShowServiceOptions(shippingDataSet, handlingCode, null, readOnly);
        }

        public bool ShowServiceOptionPopup(IPageBase owner, ShippingDataSet shippingDataSet, String handlingCode, List<String> codeList, bool readOnly)
        {
            return ShowServiceOptions(shippingDataSet, handlingCode, codeList, readOnly);
        }

        public bool ShowServiceOptionPopup(IPageBase ownerInterface, ReturnShippingDataSet returnShippingDataSet,
            String handlingCode, List<String> codeList, bool readOnly, List<SplSvc> splSvcList)
        {
            return ShowServiceOptions(returnShippingDataSet.ShipmentDetails, handlingCode, codeList, readOnly);
        }

        public bool ShowServiceOptionPopup(IPageBase ownerInterface, ShippingDataSet shippingDataSet,
            String handlingCode, List<String> codeList, bool readOnly, List<SplSvc> splSvcList)
        {
            return ShowServiceOptions(shippingDataSet, handlingCode, codeList, readOnly);
        }

        /// <summary>
        /// The shipment's service options of the handling code (and the listed codes), a row being
        /// added for each that the shipment does not have yet.
        /// </summary>
        private bool ShowServiceOptions(ShippingDataSet shippingDataSet, string handlingCode, List<string> codeList, bool readOnly)
        {
            // The handling code comes first, then the listed codes. A repeated code adds one row
            // only, because the Select below sees the row just added.
            List<string> codes = new List<string>();
            if (!string.IsNullOrEmpty(handlingCode))
            {
                codes.Add(handlingCode);
            }
            if (codeList != null)
            {
                codes.AddRange(codeList);
            }
            ShippingDataSet.ShipmentRow shipment = shippingDataSet.Shipment[0];
            List<DataRow> added = new List<DataRow>();
            List<string> quoted = new List<string>();
            foreach (string code in codes)
            {
                // Quotes are doubled for DataTable expressions: O'B becomes 'O''B'.
                quoted.Add("'" + code.Replace("'", "''") + "'");
                // A read-only popup never adds rows; an editable one adds a row only for a code
                // the shipment lacks.
                if (!readOnly && shippingDataSet.ServiceOptionsShip.Select("HANDLING_CODE = '" + code.Replace("'", "''") + "'").Length == 0)
                {
                    ShippingDataSet.ServiceOptionsShipRow row = shippingDataSet.ServiceOptionsShip.NewServiceOptionsShipRow();
                    row.SVC_OPTION_ID = Guid.NewGuid();
                    row.SHIPMEN_ID = shipment.SHIPMEN_ID;
                    if (!shipment.IsMASTER_NBRNull())
                    {
                        row.MASTER_NBR = shipment.MASTER_NBR;
                    }
                    row.HANDLING_CODE = code;
                    // A new option starts unchecked, with the shipment's MASTER_NBR when it has
                    // one.
                    row.OPTION_FLAG = false;
                    shippingDataSet.ServiceOptionsShip.AddServiceOptionsShipRow(row);
                    added.Add(row);
                }
            }
            // Codes A and B give HANDLING_CODE IN ('A','B'); with no codes no filter is given.
            string filter = quoted.Count == 0 ? null : "HANDLING_CODE IN (" + string.Join(",", quoted) + ")";
            bool ok = GridPopup.Show(controller, null, "Service options", shippingDataSet.ServiceOptionsShip, filter, readOnly, "HANDLING_CODE", "OPTION_FLAG", "OPTION_VALUE");
            // On cancel only the rows added here are removed; edits to existing rows are not
            // undone.
            if (!ok)
            {
                foreach (DataRow row in added)
                {
                    // A row already gone from the table is skipped, since removing it needs a row
                    // that is still in the table.
                    if (row.RowState != DataRowState.Detached)
                    {
                        shippingDataSet.ServiceOptionsShip.RemoveServiceOptionsShipRow((ShippingDataSet.ServiceOptionsShipRow)row);
                    }
                }
            }
            return ok;
        }

        #endregion

        #region Packages and commodities

        public ShippingDataSet.PackageDataTable ViewMultiplePackInfo(IMultiPackController mainController, ShippingDataSet shippingDataset, bool dimRequired, bool readOnly)
        {
            using (GridPopup popup = new GridPopup(controller, "Packages", shippingDataset.Package.DefaultView, readOnly, !readOnly, "WEIGHT", "LENGTH", "WIDTH", "HEIGHT"))
            {
                // A row the user starts in the grid gets a new PACK_ID and the current shipment's
                // id.
                popup.Grid.DefaultValuesNeeded += delegate (object sender, DataGridViewRowEventArgs e)
                {
                    e.Row.Cells["PACK_ID"].Value = Guid.NewGuid();
                    e.Row.Cells["SHIPMEN_ID"].Value = shippingDataset.Shipment[0].SHIPMEN_ID;
                };
                // After a failed check the popup opens again; cancel ends the loop. In read-only
                // mode the body never runs, so the popup shows once.
                while (popup.ShowDialog(controller.ShellForm) == DialogResult.OK && !readOnly)
                {
                    string error = ApplyPackages(shippingDataset);
                    if (error == null && dimRequired)
                    {
                        error = RequireDimensions(shippingDataset);
                    }
                    if (error == null)
                    {
                        // Runs only after every check passes. Package.Count counts all rows of the
                        // table, deleted ones included.
                        mainController.ComputePackageDataTable(shippingDataset.Package, shippingDataset.Package.Count, true);
                        break;
                    }
                    // The problem is shown and the loop reopens the popup with the user's entries
                    // still in place.
                    Utils.ShowMessage(controller.ShellForm, error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // The caller's own package table is returned in every case.
            return shippingDataset.Package;
        }

        public bool ShowDryIce(ShippingDataSet.PackageDataTable packageDataTable, string weightType, bool readOnly)
        {
            // The title carries the weight type, and only the sequence number, weight and ice
            // weight columns are shown.
            return GridPopup.Show(controller, null, "Dry ice weight (" + weightType + ")", packageDataTable, null, readOnly, "SEQ_NBR", "WEIGHT", "ICE_WEIGHT");
        }

        public bool ShowDGCommodity(ShippingDataSet shippingDataSet, bool readOnly)
        {
            return GridPopup.Show(controller, null, "Dangerous goods", shippingDataSet.PackageDGCommodity, null, readOnly);
        }

        public ShippingDataSet.PackageCommodityDataTable ShowPackageCommodityDetail(ShippingDataSet.PackageCommodityDataTable packageCommodityDataTable, Guid packageCommodityId, bool readOnly)
        {
            DialogResult dialogResult;
            // The shell form is the owner, the dialog result is discarded, and the commodity
            // purpose stays visible.
            return ShowPackageCommodityDetail(null, packageCommodityDataTable, packageCommodityId, readOnly, out dialogResult, true, null);
        }

        public ShippingDataSet.PackageCommodityDataTable ShowPackageCommodityDetail(IWin32Window owner, ShippingDataSet.PackageCommodityDataTable packageCommodityDataTable, Guid packageCommodityId, bool viewMode, out DialogResult dialogResult, bool showCommodityPurpose, string CrnCountry)
        {
            // The first column is taken as the key: the view shows the current rows whose key
            // equals the given id.
            string key = packageCommodityDataTable.Columns[0].ColumnName;
            using (GridPopup popup = new GridPopup(controller, "Commodity" + (string.IsNullOrEmpty(CrnCountry) ? string.Empty : " (" + CrnCountry + ")"),
                new DataView(packageCommodityDataTable, key + " = '" + packageCommodityId + "'", null, DataViewRowState.CurrentRows), viewMode, false))
            {
                // The purpose column exists only once binding is complete, so it is hidden then.
                popup.Grid.DataBindingComplete += delegate
                {
                    if (!showCommodityPurpose && popup.Grid.Columns.Contains("COMMOD_PURPOSE"))
                    {
                        popup.Grid.Columns["COMMOD_PURPOSE"].Visible = false;
                    }
                };
                dialogResult = popup.ShowDialog(Owner(owner));
            }
            return packageCommodityDataTable;
        }

        public ShippingUtilsDataSet.CommodityDataTable ShowCommodityDetailsCopy(IWin32Window owner, string commodityId, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult, bool databaseFlow)
        {
            ICommodity commodities = ServiceChannel.Create<ICommodity>();
            // A copy is saved by insert, so a confirmed copy becomes a new commodity.
            ShippingUtilsDataSet.CommodityDataTable table = commodities.CommodityCopy(commodityId);
            return EditCommodity(owner, table, closeEventHandler, out dialogResult, databaseFlow, true);
        }

        public ShippingUtilsDataSet.CommodityDataTable ShowCommodityDetailsModify(IWin32Window owner, string commodityId, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult, bool databaseFlow)
        {
            ICommodity commodities = ServiceChannel.Create<ICommodity>();
            // An existing commodity is saved by update.
            return EditCommodity(owner, commodities.CommodityDetail(commodityId), closeEventHandler, out dialogResult, databaseFlow, false);
        }

        public ShippingUtilsDataSet.CommodityDataTable ShowCommodityDetailsModify(IWin32Window owner, string commodityId, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult, ShippingDataSet shippingdataset)
        {
            // Always uses the database flow, so a confirmed edit is written through the service.
            return ShowCommodityDetailsModify(owner, commodityId, closeEventHandler, out dialogResult, true);
        }

        public ShippingUtilsDataSet.CommodityDataTable ShowCommodityDetailsCreate(IWin32Window owner, string commodityId, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult, bool databaseFlow)
        {
            ShippingUtilsDataSet.CommodityDataTable table = new ShippingUtilsDataSet.CommodityDataTable();
            ShippingUtilsDataSet.CommodityRow row = table.NewCommodityRow();
            // A new commodity gets a fresh key, the id typed by the user, and the current user and
            // group as owner.
            row.COMMOD_ID = Guid.NewGuid();
            row.CommodityID = commodityId;
            row.USERID = controller.User.UserID;
            row.GROUPNR = controller.User.GroupId;
            table.AddCommodityRow(row);
            return EditCommodity(owner, table, closeEventHandler, out dialogResult, databaseFlow, true);
        }

        public ShippingUtilsDataSet.CommodityDataTable ShowCommodityDetailsCreate(IWin32Window owner, string commodityId, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult, ShippingDataSet shippingdataset)
        {
            return ShowCommodityDetailsCreate(owner, commodityId, closeEventHandler, out dialogResult, true);
        }

        private ShippingUtilsDataSet.CommodityDataTable EditCommodity(IWin32Window owner, ShippingUtilsDataSet.CommodityDataTable table, EventHandler<PopupFormEventArgs> closeEventHandler,
            out DialogResult dialogResult, bool databaseFlow, bool insert)
        {
            using (GridPopup popup = new GridPopup(controller, "Commodity", table.DefaultView, false, false))
            {
                if (closeEventHandler != null)
                {
                    popup.Closed += closeEventHandler;
                }
                dialogResult = popup.ShowDialog(Owner(owner));
            }
            // Written only when confirmed with the database flow on. Otherwise the table goes back
            // with its changes pending.
            if (dialogResult == DialogResult.OK && databaseFlow)
            {
                ICommodity commodities = ServiceChannel.Create<ICommodity>();
                if (insert)
                {
                    commodities.CommodityInsert(table);
                }
                else
                {
                    commodities.CommodityUpdate(table);
                }
                // Accepted only after the insert or update call returns, so a throwing call leaves
                // the changes pending and propagates.
                table.AcceptChanges();
            }
            return table;
        }

        public ShippingUtilsDataSet.DGCommodityDataTable ShowDGCommodityDetailsCreate(IWin32Window owner, string dgCommodityId, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            ShippingUtilsDataSet.DGCommodityDataTable table = new ShippingUtilsDataSet.DGCommodityDataTable();
            ShippingUtilsDataSet.DGCommodityRow row = table.NewDGCommodityRow();
            row.DG_COMMOD_ID = Guid.NewGuid();
            row.DG_COMMOD_CODE = dgCommodityId;
            row.USERID = controller.User.UserID;
            row.GROUPNR = controller.User.GroupId;
            table.AddDGCommodityRow(row);
            return EditDGCommodity(owner, table, closeEventHandler, out dialogResult, true);
        }

        public ShippingUtilsDataSet.DGCommodityDataTable ShowDGCommodityDetailsCopy(IWin32Window owner, string dgCommodityId, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            IDGCommodity commodities = ServiceChannel.Create<IDGCommodity>();
            ShippingUtilsDataSet.DGCommodityDataTable table = new ShippingUtilsDataSet.DGCommodityDataTable();
            foreach (ShippingUtilsDataSet.DGCommodityRow source in commodities.DGCommodityDetail(dgCommodityId))
            {
                ShippingUtilsDataSet.DGCommodityRow row = table.NewDGCommodityRow();
                // All values are copied first, then the key is replaced, so the copy is inserted
                // as a separate record.
                row.ItemArray = source.ItemArray;
                row.DG_COMMOD_ID = Guid.NewGuid();
                table.AddDGCommodityRow(row);
            }
            return EditDGCommodity(owner, table, closeEventHandler, out dialogResult, true);
        }

        public ShippingUtilsDataSet.DGCommodityDataTable ShowDGCommodityDetailsModify(IWin32Window owner, string dgCommodityId, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult)
        {
            IDGCommodity commodities = ServiceChannel.Create<IDGCommodity>();
            return EditDGCommodity(owner, commodities.DGCommodityDetail(dgCommodityId), closeEventHandler, out dialogResult, false);
        }

        private ShippingUtilsDataSet.DGCommodityDataTable EditDGCommodity(IWin32Window owner, ShippingUtilsDataSet.DGCommodityDataTable table, EventHandler<PopupFormEventArgs> closeEventHandler,
            out DialogResult dialogResult, bool insert)
        {
            using (GridPopup popup = new GridPopup(controller, "Dangerous goods commodity", table.DefaultView, false, false))
            {
                if (closeEventHandler != null)
                {
                    popup.Closed += closeEventHandler;
                }
                dialogResult = popup.ShowDialog(Owner(owner));
            }
            // Unlike EditCommodity, every confirmed edit is written to the service.
            if (dialogResult == DialogResult.OK)
            {
                IDGCommodity commodities = ServiceChannel.Create<IDGCommodity>();
                if (insert)
                {
                    commodities.DGCommodityInsert(table);
                }
                else
                {
                    commodities.DGCommodityUpdate(table);
                }
                table.AcceptChanges();
            }
            return table;
        }

        public string ShowTemplateNamePopup(IWin32Window owner, out DialogResult dialogResult)
        {
            using (InputPopup popup = new InputPopup(controller, "Name", new[] { "Name" }, null))
            {
                dialogResult = popup.ShowDialog(Owner(owner));
                // The name entered on OK, otherwise null.
                return dialogResult == DialogResult.OK ? popup.Values[0] : null;
            }
        }

        /// <summary>
        /// Gives the weight, length, width and height entered, as a string array in that order.
        /// </summary>
        public object ShowIPDWeightAndDimensions(IWin32Window owner, string currentWeight, string currentLength, string currentWidth, string currentHeight, string requiredUnits, out DialogResult dialogResult)
        {
            using (InputPopup popup = new InputPopup(controller, "Weight and dimensions (" + requiredUnits + ")", new[] { "Weight", "Length", "Width", "Height" },
                new[] { currentWeight, currentLength, currentWidth, currentHeight }))
            {
                // Shown again until the input passes or the user cancels.
                while ((dialogResult = popup.ShowDialog(Owner(owner))) == DialogResult.OK)
                {
                    decimal number;
                    string[] values = popup.Values;
                    // Empty dimensions pass, but the weight must be given, and every non-empty
                    // field must parse with the current culture. Entering "2.5", "", "10", "x"
                    // fails on "x" and shows the message.
                    if (Array.TrueForAll(values, value => value.Length == 0 || decimal.TryParse(value, out number)) && values[0].Length > 0)
                    {
                        // The four texts are returned unparsed, as a string array typed as object.
                        return values;
                    }
                    Utils.ShowMessage(controller.ShellForm, "Enter the weight, and the dimensions as numbers.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Reached only on cancel, with dialogResult holding the result other than OK.
                return null;
            }
        }

        #endregion

        #region Return shipment popups

        public ShippingDataSet.ShipmentDataTable ViewClearance(ReturnShippingDataSet shipmentDataSet, bool readOnly)
        {
            ShippingDataSet.ShipmentDataTable shipments = shipmentDataSet.ShipmentDetails.Shipment;
            // The clearance fields are edited in the return set's shipment table itself.
            GridPopup.Show(controller, null, "Clearance", shipments, null, readOnly, "RET_CLR_FLAG", "CUST_VAL", "CUR", "DESCRIP", "PURPOSE_SHIP", "CI_FLAG");
            ShippingDataSet.ShipmentDataTable result = new ShippingDataSet.ShipmentDataTable();
            // Merge copies the rows into a new table, so the caller gets a table apart from the
            // return set.
            result.Merge(shipments);
            return result;
        }

        public bool ViewEmailLabel(ReturnShippingDataSet shipmentDataSet, bool readOnly)
        {
            // A row is added only when editing and none exists, with a new key, the shipment's id
            // and false flags.
            if (!readOnly && shipmentDataSet.EmailLabel.Count == 0)
            {
                ReturnShippingDataSet.EmailLabelRow row = shipmentDataSet.EmailLabel.NewEmailLabelRow();
                row.EMAIL_LABEL_ID = Guid.NewGuid();
                row.SHIPMEN_ID = shipmentDataSet.ShipmentDetails.Shipment[0].SHIPMEN_ID;
                FillFlags(row);
                shipmentDataSet.EmailLabel.AddEmailLabelRow(row);
            }
            return GridPopup.Show(controller, null, "E-mail label", shipmentDataSet.EmailLabel, null, readOnly,
                "RECIP_EMAIL", "SENDER_EMAIL", "MESSAGE", "EXPIRATION_DATE", "RETURN_LANG", "SUPPRESS_ENG_COPY");
        }

        public bool ViewEmailLabelAdditionalDoc(ReturnShippingDataSet shipmentDataSet, ReturnShippingDataSet originalShipmentDataSet, bool readOnly)
        {
            // Shows the return's own document copies.
            return GridPopup.Show(controller, null, "Additional documents", shipmentDataSet.ShipmentDetails.ShipDocCopies, null, readOnly);
        }

        public bool ViewEmailLabelSuggestedDoc(ReturnShippingDataSet shipmentDataSet, ReturnShippingDataSet originalShipmentDataSet, bool readOnly)
        {
            ShippingDataSet.ShipDocCopiesDataTable documents = shipmentDataSet.ShipmentDetails.ShipDocCopies;
            // The original's documents are merged in only when the return has none. They stay in
            // the return set even if the popup is cancelled.
            if (documents.Count == 0 && originalShipmentDataSet != null && originalShipmentDataSet.ShipmentDetails != null)
            {
                documents.Merge(originalShipmentDataSet.ShipmentDetails.ShipDocCopies);
            }
            return GridPopup.Show(controller, null, "Suggested documents", documents, null, readOnly);
        }

        public ShippingUtilsDataSet.ShipmentOverviewRow ShowLinkedOutboundShipment(bool readOnly)
        {
            ShippingUtilsDataSet.ShipmentOverviewDataTable table = controller.ShipUtilsAdapter.OutboundShipmentList();
            using (GridPopup popup = new GridPopup(controller, "Outbound shipments", table.DefaultView, true, false,
                "MASTER_NBR", "SHIP_DATE", "COMP_NAME", "CITY", "CNTY_CODE", "SHIP_REF"))
            {
                // Without the Select button, a read-only list is only browsed.
                if (!readOnly)
                {
                    popup.AddButton("Select", DialogResult.OK);
                }
                // A selected row comes back only on OK; anything else gives null.
                return popup.ShowDialog(controller.ShellForm) == DialogResult.OK ? (ShippingUtilsDataSet.ShipmentOverviewRow)popup.SelectedRow : null;
            }
        }

        #endregion
    }

    /// <summary>
    /// Popup that hosts a page.
    /// </summary>
    public class PagePopup : PopupFormBase
    {
        public PagePopup(IController controller, PageBase page, string title)
            : base(controller)
        {
            // The popup closes without asking for confirmation.
            CancelMessageEnabled = false;
            Text = title;
            // A fixed client area that the docked page fills.
            ClientSize = new Size(780, 540);
            // Marks the page as hosted before it is added and docked to fill the popup.
            page.IsHostedInPopUp = true;
            page.Dock = DockStyle.Fill;
            Controls.Add(page);
            page.BringToFront();
            // The popup's own buttons are hidden; the page ends the popup through its own
            // controls, such as ShowInPopup's Finished handler.
            pnlButtons.Visible = false;
            HostedPage = page;
            // The page loads when the form first loads during ShowDialog, after it has been docked
            // and added.
            Load += delegate { page.PageLoad(); };
        }
    }
}
