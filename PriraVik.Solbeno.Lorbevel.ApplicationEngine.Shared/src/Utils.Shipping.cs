using System;
using System.Collections.Generic;
using System.Data;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared
{
    public static partial class Utils
    {
        #region Shipments

        /// <summary>
        /// True when the shipment is still open (status "O").
        /// </summary>
        public static bool IsShipmentOpen(ShippingDataSet.ShipmentRow shipment)
        {
            return shipment != null && !shipment.IsSHIP_STATNull() && shipment.SHIP_STAT == "O";
        }

        /// <summary>
        /// A copy of the return shipment to be shipped as an identical copy under another tracking
        /// number: the shipment's own rows (the shipment, its packages, documents, options, the
        /// return row and its email labels) become new rows with new keys, the master number
        /// with the master package's number becomes <paramref name="trackingNumber"/> and the
        /// other packages' numbers are cleared, for the engine to give new ones. The address
        /// rows stay as they are stored.
        /// </summary>
        public static ReturnShippingDataSet GetReturnDatasetForIdenticalCopy(ReturnShippingDataSet original, string trackingNumber)
        {
            ReturnShippingDataSet copy = (ReturnShippingDataSet)original.Copy();
            ShippingDataSet details = original.ShipmentDetails == null ? null : original.ShipmentDetails.CopyDataSet();
            copy.ShipmentDetails = details;
            RenewShipmentRows(details, copy, trackingNumber);
            return copy;
        }

        /// <summary>
        /// A copy of the shipment to be shipped as a new shipment, its own rows under new keys and
        /// numbers as <see cref="GetReturnDatasetForIdenticalCopy"/> gives them.
        /// </summary>
        public static ShippingDataSet GetDatasetForIdenticalCopy(ShippingDataSet original, string trackingNumber)
        {
            ShippingDataSet copy = original.CopyDataSet();
            RenewShipmentRows(copy, null, trackingNumber);
            return copy;
        }

        /// <summary>
        /// Makes the rows of the shipment's own tables (those of <paramref name="details"/> with a
        /// SHIPMEN_ID, and every table of <paramref name="extension"/>) new rows under new keys and
        /// numbers.
        /// </summary>
        private static void RenewShipmentRows(ShippingDataSet details, DataSet extension, string trackingNumber)
        {
            string oldMaster = null;
            if (details != null && details.Shipment.Count > 0 && !details.Shipment[0].IsMASTER_NBRNull())
            {
                oldMaster = details.Shipment[0].MASTER_NBR;
            }

            Dictionary<Guid, Guid> newKeys = new Dictionary<Guid, Guid>();
            List<DataTable> ownTables = new List<DataTable>();
            if (details != null)
            {
                details.AcceptChanges();
                foreach (DataTable table in details.Tables)
                {
                    if (table.Columns.Contains("SHIPMEN_ID"))
                    {
                        ownTables.Add(table);
                    }
                }
            }
            if (extension != null)
            {
                extension.AcceptChanges();
                foreach (DataTable table in extension.Tables)
                {
                    ownTables.Add(table);
                }
            }

            // Every row of the shipment's own tables gets a new key; references between them follow
            // through the old-to-new key map.
            foreach (DataTable table in ownTables)
            {
                if (table.PrimaryKey.Length == 1 && table.PrimaryKey[0].DataType == typeof(Guid))
                {
                    DataColumn key = table.PrimaryKey[0];
                    foreach (DataRow row in table.Rows)
                    {
                        if (row[key] is Guid && !newKeys.ContainsKey((Guid)row[key]))
                        {
                            newKeys.Add((Guid)row[key], Guid.NewGuid());
                        }
                    }
                }
            }
            foreach (DataTable table in ownTables)
            {
                foreach (DataRow row in table.Rows)
                {
                    row.SetAdded();
                    foreach (DataColumn column in table.Columns)
                    {
                        Guid newKey;
                        if (column.DataType == typeof(Guid) && row[column] is Guid && newKeys.TryGetValue((Guid)row[column], out newKey))
                        {
                            row[column] = newKey;
                        }
                        else if (oldMaster != null && (column.ColumnName == "MASTER_NBR" || column.ColumnName == "CROSS_NBR")
                            && oldMaster.Equals(row[column] as string))
                        {
                            row[column] = trackingNumber;
                        }
                        else if (column.ColumnName == "CROSS_NBR" && row[column] is string)
                        {
                            row[column] = string.Empty;
                        }
                    }
                }
            }

            if (details != null && details.Shipment.Count > 0)
            {
                details.Shipment[0].MASTER_NBR = trackingNumber;
            }
        }

        #endregion
    }
}
