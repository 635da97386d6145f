/*
 * Entry points of the IPD package: open a master as a pushed page or a modal popup, list a
 * master's consignments, and show one consignment. LoadMaster resolves page data to a master data
 * set that always has one master row with default date and user. NewCrn builds a new consignment
 * data set seeded from that master. ShowCRNDetailsPopup picks among three sources for the
 * consignment, always loads its master as well, and opens both in CrnPopup.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.Shipping.IP;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package
{
    /// <summary>
    /// The IPD shipping package: the page of an IPD master with its consignments (CRNs), and the
    /// consignment popups.
    /// </summary>
    public class ShipIpdPackage : IShipIpdPackage
    {
        IController controller;

        public ShipIpdPackage(IController contr)
        {
            controller = contr;
        }

        #region Loading

        /// <summary>
        /// The master of the page data: its data set, the stored master of its id, else a new
        /// master with the user's IPD preferences.
        /// </summary>
        internal static ShippingDataSet LoadMaster(IController controller, ShipmentDetailPageData pageData)
        {
            // Sources in order: the data set carried by the page data, then the stored master of
            // its id, then the user's IPD preferences, and last an empty data set.
            ShippingDataSet shippingDataSet = null;
            if (pageData != null && pageData.ShipmentSet != null)
            {
                shippingDataSet = pageData.ShipmentSet;
            }
            else if (pageData != null && pageData.ShipmentId != Guid.Empty)
            {
                shippingDataSet = controller.IPDShippingAdapter.IPDMasterDetail(pageData.ShipmentId);
            }
            if (shippingDataSet == null)
            {
                shippingDataSet = controller.PreferencesAdapter.LoadIPDMasterShippingData(string.Empty) ?? new ShippingDataSet();
            }
            // Guarantees the row that IpdShipmentPage.Master reads. Only a MAWB_ID is set, so
            // Created is false until the engine has created the master.
            if (shippingDataSet.IPDMaster.Count == 0)
            {
                ShippingDataSet.IPDMasterRow row = shippingDataSet.IPDMaster.NewIPDMasterRow();
                row.MAWB_ID = Guid.NewGuid();
                shippingDataSet.IPDMaster.AddIPDMasterRow(row);
            }
            ShippingDataSet.IPDMasterRow master = shippingDataSet.IPDMaster[0];
            // Defaults fill only null fields, so a stored master keeps its own date and user.
            if (master.IsSHIP_DATENull())
            {
                master.SHIP_DATE = DateTime.Today;
            }
            if (master.IsUSERIDNull())
            {
                // GROUPNR is set only together with USERID, from the current user.
                master.USERID = controller.User.UserID;
                master.GROUPNR = controller.User.GroupId;
            }
            ShipPackage.FillFlags(master);
            return shippingDataSet;
        }

        /// <summary>
        /// Requires master to hold an IPDMaster row; only row 0 is used.
        /// </summary>
        internal static ShippingDataSet NewCrn(IController controller, ShippingDataSet master)
        {
            ShippingDataSet crn = new ShippingDataSet();
            ShippingDataSet.IPDMasterRow masterRow = master.IPDMaster[0];
            ShippingDataSet.ShipmentRow shipment = crn.Shipment.NewShipmentRow();
            shipment.SHIPMEN_ID = Guid.NewGuid();
            shipment.MASTER_NBR = string.Empty;
            // This link lets ShowCRNDetailsPopup load the master of a consignment by its
            // IPD_MAWB_ID.
            shipment.IPD_MAWB_ID = masterRow.MAWB_ID;
            if (!masterRow.IsMAWB_NBRNull())
            {
                // MAWB_NBR, sender and service are copied only when the master has them; otherwise
                // the consignment columns keep their defaults.
                shipment.IPD_MAWB_NBR = masterRow.MAWB_NBR;
            }
            if (!masterRow.IsSENDER_IDNull())
            {
                shipment.SENDER_ID = masterRow.SENDER_ID;
            }
            if (!masterRow.IsREAL_SERV_IDNull())
            {
                shipment.REAL_SERV_ID = masterRow.REAL_SERV_ID;
            }
            shipment.SHIP_DATE = masterRow.SHIP_DATE;
            shipment.CUR = masterRow.IsCURNull() ? null : masterRow.CUR;
            // When the master has no weight type or unit, the consignment gets "K" and "CM".
            shipment.WEIGHT_TYP = masterRow.IsWEIGHT_TYPNull() ? "K" : masterRow.WEIGHT_TYP;
            shipment.UNIT_MEAS = masterRow.IsUNIT_MEASNull() ? "CM" : masterRow.UNIT_MEAS;
            shipment.CARRIAGE = 0m;
            shipment.INTNL_FLAG = true;
            crn.Shipment.AddShipmentRow(shipment);
            // Called after the shipment row is added, so PrepareShipment receives a data set that
            // already holds it.
            ShipPackage.PrepareShipment(controller, crn);
            // Sender, importer and master rows are copied with ImportRow, so the consignment popup
            // gets them without changing the master's data set.
            foreach (DataRow row in master.Sender.Rows)
            {
                crn.Sender.ImportRow(row);
            }
            foreach (DataRow row in master.IPDRecipient.Rows)
            {
                crn.IPDRecipient.ImportRow(row);
            }
            crn.IPDMaster.ImportRow(masterRow);
            return crn;
        }

        #endregion

        #region IShipIpdPackage

        public void ShowIpdShipping(ShipmentDetailPageData pageData)
        {
            ShippingDataSet shippingDataSet = LoadMaster(controller, pageData);
            // Only the OpenReadOnly reason makes the page view-only; null page data opens an
            // editable new master.
            bool viewOnly = pageData != null && pageData.Reason == OpenReason.OpenReadOnly;
            // Nothing subscribes to Finished here, so the page's Finish sends the controller an
            // empty command.
            controller.PushPage(new IpdShipmentPage(controller, shippingDataSet, viewOnly), true, pageData);
        }

        public bool ShowIpdMasterDetailPopup(Guid shipmentId)
        {
            return ShowIpdMasterDetailPopup(new ShipmentDetailPageData(OpenReason.OpenExisting, shipmentId)).ShipmentSucceeded;
        }

        public IPDShipPopupEventArgs ShowIpdMasterDetailPopup(ShipmentDetailPageData pageData)
        {
            ShippingDataSet shippingDataSet = LoadMaster(controller, pageData);
            IpdShipmentPage page = new IpdShipmentPage(controller, shippingDataSet, pageData != null && pageData.Reason == OpenReason.OpenReadOnly);
            // Stays false when the popup closes without the page calling Finish, for example from
            // the title bar.
            IPDShipPopupEventArgs result = new IPDShipPopupEventArgs(false);
            using (PagePopup popup = new PagePopup(controller, page, "IPD master"))
            {
                // The handler records the page's result and closes the popup; the using block
                // disposes it after ShowDialog returns.
                page.Finished += delegate (object sender, IPDShipPopupEventArgs e)
                {
                    result = e;
                    popup.Close();
                };
                popup.ShowDialog(controller.ShellForm);
            }
            return result;
        }

        public bool ShowCRNList(Guid shipmentId)
        {
            // Guid.Empty only selects a row whose SHIPMEN_ID is empty.
            return ShowCRNList(shipmentId, Guid.Empty);
        }

        /// <summary>
        /// The consignments of the master, the given one selected; opening one shows its details.
        /// True when a consignment was opened and saved.
        /// </summary>
        public bool ShowCRNList(Guid shipmentId, Guid crnId)
        {
            ShippingUtilsDataSet.IPDCRNListDataTable list = controller.IPDShippingAdapter.CustCRNListByMAWBID(shipmentId);
            // Read-only without adding, GridPopup adds just a Close button, so an Open button with
            // the OK result is added here.
            using (GridPopup popup = new GridPopup(controller, "Consignments", list.DefaultView, true, false,
                "MASTER_NBR", "SHIP_DATE", "COMP_NAME", "CNTY_CODE", "TOT_PACKS", "TOT_WEIGHT", "CUST_VAL", "CUR", "SHIP_STAT"))
            {
                popup.AddButton("Open", DialogResult.OK);
                // Selection waits for Shown so the grid rows are bound; the first visible column
                // is used because a hidden cell cannot be made current.
                popup.Shown += delegate
                {
                    foreach (DataGridViewRow gridRow in popup.Grid.Rows)
                    {
                        DataRowView rowView = gridRow.DataBoundItem as DataRowView;
                        // Equals(object, object) compares the boxed Guid values, not references.
                        if (rowView != null && Equals(rowView.Row["SHIPMEN_ID"], crnId))
                        {
                            popup.Grid.CurrentCell = gridRow.Cells[popup.Grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible).Index];
                        }
                    }
                };
                // Only OK with a current row opens the consignment, and the details popup's
                // success is returned.
                if (popup.ShowDialog(controller.ShellForm) == DialogResult.OK && popup.SelectedRow != null)
                {
                    return ShowCRNDetails((Guid)popup.SelectedRow["SHIPMEN_ID"]);
                }
            }
            return false;
        }

        public bool ShowCRNDetails(Guid shipmentId)
        {
            return ShowCRNDetailsPopup(new ShipmentDetailPageData(OpenReason.OpenExisting, shipmentId), true, false).ShipmentSucceeded;
        }

        /// <summary>
        /// Shows a consignment: one of its master when the page data holds the master, else the
        /// consignment of the page data.
        /// </summary>
        public IPDShipPopupEventArgs ShowCRNDetailsPopup(ShipmentDetailPageData pagedata, bool modifyOrCopyCrn, bool validateChildren)
        {
            ShippingDataSet crn;
            ShippingDataSet master;
            // A master data set without Shipment rows means a new consignment for that master.
            if (pagedata != null && pagedata.ShipmentSet != null && pagedata.ShipmentSet.IPDMaster.Count > 0 && pagedata.ShipmentSet.Shipment.Count == 0)
            {
                master = pagedata.ShipmentSet;
                crn = NewCrn(controller, master);
            }
            else if (pagedata != null && pagedata.ShipmentSet != null && pagedata.ShipmentSet.Shipment.Count > 0)
            {
                crn = pagedata.ShipmentSet;
                master = controller.IPDShippingAdapter.IPDMasterDetail(crn.Shipment[0].IPD_MAWB_ID);
            }
            else
            {
                // Otherwise the consignment is loaded by id; null page data looks up Guid.Empty,
                // and an empty result ends with a warning and a failed result.
                crn = controller.IPDShippingAdapter.CRNDetail(pagedata == null ? Guid.Empty : pagedata.ShipmentId);
                if (crn.Shipment.Count == 0)
                {
                    Utils.ShowMessage(controller.ShellForm, "The consignment was not found.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return new IPDShipPopupEventArgs(false);
                }
                master = controller.IPDShippingAdapter.IPDMasterDetail(crn.Shipment[0].IPD_MAWB_ID);
            }
            // The consignment is read-only only for the OpenReadOnly reason; the popup's Result is
            // returned after it closes.
            using (CrnPopup popup = new CrnPopup(controller, master, crn, pagedata != null && pagedata.Reason == OpenReason.OpenReadOnly, validateChildren))
            {
                popup.ShowDialog(controller.ShellForm);
                return popup.Result;
            }
        }

        #endregion
    }
}
