using System;
using System.Data;
using System.Globalization;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business
{
    /// <summary>
    /// Keeps the values of a shipment data set that follow from other values in step after one of
    /// them changed on the server.
    /// </summary>
    public static class CommonValidationRules
    {
        /// <summary>
        /// After packages were added or removed: the shipment's package count and total weight
        /// are those of the remaining packages.
        /// </summary>
        public static void WhenPackagesAreUpdated(ShippingDataSet shippingDataSet)
        {
            if (shippingDataSet == null || shippingDataSet.Shipment.Count == 0)
            {
                return;
            }

            int packages = 0;
            decimal weight = 0;
            bool weighed = false;
            foreach (ShippingDataSet.PackageRow package in shippingDataSet.Package.Rows)
            {
                if (package.RowState == DataRowState.Deleted || package.RowState == DataRowState.Detached)
                {
                    continue;
                }
                packages++;
                if (!package.IsWEIGHTNull())
                {
                    weight += package.WEIGHT;
                    weighed = true;
                }
            }

            ShippingDataSet.ShipmentRow shipment = shippingDataSet.Shipment[0];
            shipment.TOT_PACKS = packages.ToString(CultureInfo.InvariantCulture);
            if (weighed)
            {
                shipment.TOT_WEIGHT = weight;
            }
            else
            {
                shipment.SetTOT_WEIGHTNull();
            }
        }

        /// <summary>
        /// After the shipment's values were keyed in: the rows that belong to the shipment carry its
        /// id and master number, and its first package carries the master number.
        /// </summary>
        public static void WhenShipmentKeyed(ShippingDataSet shippingDataSet)
        {
            FollowShipmentKeys(shippingDataSet, true);
        }

        /// <summary>
        /// After the master tracking number changed: the rows that belong to the shipment carry the
        /// new number, and so does its first package.
        /// </summary>
        public static void WhenMasterTrackingNumberHasChanged(ShippingDataSet shippingDataSet)
        {
            FollowShipmentKeys(shippingDataSet, false);
        }

        private static void FollowShipmentKeys(ShippingDataSet shippingDataSet, bool withShipmentId)
        {
            if (shippingDataSet == null || shippingDataSet.Shipment.Count == 0)
            {
                return;
            }
            ShippingDataSet.ShipmentRow shipment = shippingDataSet.Shipment[0];
            object master = shipment.IsMASTER_NBRNull() ? (object)DBNull.Value : shipment.MASTER_NBR;

            // The first remaining package is the master package; rows that referred to its old
            // number (its commodities) follow it.
            object oldCross = null;
            foreach (ShippingDataSet.PackageRow package in shippingDataSet.Package.Rows)
            {
                if (package.RowState != DataRowState.Deleted && package.RowState != DataRowState.Detached)
                {
                    oldCross = package[shippingDataSet.Package.CROSS_NBRColumn];
                    if (!object.Equals(oldCross, master))
                    {
                        package[shippingDataSet.Package.CROSS_NBRColumn] = master;
                    }
                    break;
                }
            }

            foreach (DataTable table in shippingDataSet.Tables)
            {
                if (table == shippingDataSet.Shipment || !table.Columns.Contains("SHIPMEN_ID"))
                {
                    continue;
                }
                DataColumn masterColumn = table.Columns["MASTER_NBR"];
                DataColumn crossColumn = table == shippingDataSet.Package ? null : table.Columns["CROSS_NBR"];
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                    {
                        continue;
                    }
                    if (withShipmentId && !object.Equals(row["SHIPMEN_ID"], shipment.SHIPMEN_ID))
                    {
                        row["SHIPMEN_ID"] = shipment.SHIPMEN_ID;
                    }
                    if (masterColumn != null && !object.Equals(row[masterColumn], master))
                    {
                        row[masterColumn] = master;
                    }
                    if (crossColumn != null && oldCross != null && !(oldCross is DBNull)
                        && object.Equals(row[crossColumn], oldCross) && !object.Equals(oldCross, master))
                    {
                        row[crossColumn] = master;
                    }
                }
            }
        }
    }
}
