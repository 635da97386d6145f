/*
 * Builds one complete ShippingDataSet in memory and stores it with a single ShipmentSave call. The
 * set holds the seeded sender, a new temporary recipient, the shipment row, and one package and
 * one commodity linked to it. The method returns the identifiers and texts that tests later search
 * for. The master number is random, and the recipient name and commodity description embed it, so
 * the printed output of different shipments can be told apart. FillFlags runs over the created
 * rows just before saving, so none of their boolean columns is left null.
 */
using System;
using System.Data;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// A shipment of today from the seeded sender MAIN to a recipient of its own, with one package
    /// and one commodity, saved through the client's shipping adapter as the ship page saves it;
    /// the package's length, width and height are the dimension given, none when it is null.
    /// </summary>
    internal sealed class SavedShipment
    {
        /// <summary>
        /// A single Random is shared by all saves, and the lock below serializes its use because
        /// Random is not safe for concurrent calls.
        /// </summary>
        private static readonly Random random = new Random();

        public Guid ShipmentId;
        public string MasterNbr;
        public string RecipientName;
        public string CommodityDescription;

        public static SavedShipment Save(Controller controller, string dimension = null)
        {
            SavedShipment saved = new SavedShipment();
            lock (random)
            {
                // Next excludes its upper bound, so the number is "7", then 8 digits from 10000000
                // to 99999998, then 3 digits from 100 to 998. It is always 12 characters, for
                // example 7 + 12345678 + 456 = 712345678456.
                saved.MasterNbr = "7" + random.Next(10000000, 99999999).ToString() + random.Next(100, 999).ToString();
            }
            saved.RecipientName = "Recipient " + saved.MasterNbr;
            saved.CommodityDescription = "Ceramic mugs " + saved.MasterNbr;

            ShippingDataSet shipment = new ShippingDataSet();
            // The sender is taken from stored data instead of being built here. Exactly one row
            // for MAIN is required, since the shipment row takes its SENDER_ID.
            shipment.Sender.Merge(controller.SenderAdapter.SenderDetailByCompID("MAIN", true));
            Assert.Equal(1, shipment.Sender.Count);

            ShippingDataSet.RecipientRow recipient = shipment.Recipient.NewRecipientRow();
            recipient.RECIPIENT_ID = Guid.NewGuid();
            recipient.COMP_NAME = saved.RecipientName;
            recipient.CONT_NAME = "Receiving Desk";
            recipient.ADR1 = "1 Harbour Road";
            recipient.CITY = "Toronto";
            recipient.POST_CODE = "M5V 2T6";
            recipient.CNTY_CODE = "CA";
            recipient.F_PHONE = "4165550100";
            // The recipient is temporary, valid until the maximum date and owned by the logged-on
            // user and group, and it is saved together with the shipment.
            recipient.TEMP_FLAG = true;
            recipient.VALID_UNTIL = Constants.SybaseMaxDate;
            recipient.USERID = controller.User.UserID;
            recipient.GROUPNR = controller.User.GroupId;
            recipient.VISIBILITY = "A";
            shipment.Recipient.AddRecipientRow(recipient);

            // AddNewRow assigns the SHIPMEN_ID that is handed back to tests, which print the
            // commercial invoice by it.
            ShippingDataSet.ShipmentRow row = shipment.Shipment.AddNewRow(saved.MasterNbr, DateTime.Today, controller.User);
            saved.ShipmentId = row.SHIPMEN_ID;
            row.SENDER_ID = shipment.Sender[0].SENDER_ID;
            row.RECIPIENT_ID = recipient.RECIPIENT_ID;
            row.TOT_PACKS = "1";
            row.TOT_WEIGHT = 2.5m;
            row.WEIGHT_TYP = "KGS";
            row.CUR = "USD";
            // The customs value of 40 equals the commodity's total below: 4 units at 10 each.
            row.CUST_VAL = 40m;
            row.CATEGORY = 1;
            row.REAL_SERV_ID = "IP";
            row.INTNL_FLAG = true;
            row.DOC_FLAG = false;
            row.CI_FLAG = true;
            row.CI_TYPE = "PriraVik CI";

            // The package is tied to this shipment. Its length, width and height stay null when no
            // dimension is given.
            ShippingDataSet.PackageRow package = shipment.Package.AddNewRow(row);
            package.SEQ_NBR = 1;
            package.WEIGHT = 2.5m;
            if (dimension != null)
            {
                package.LENGTH = package.WIDTH = package.HEIGHT = dimension;
            }

            ShippingDataSet.PackageCommodityRow commodity = shipment.PackageCommodity.AddNewRow(row);
            // The commodity is linked to the package through PACK_ID as well as to the shipment.
            commodity.PACK_ID = package.PACK_ID;
            commodity.SEQ_NBR = 1;
            commodity.DESCRIP = saved.CommodityDescription;
            commodity.CNTY_MAN = "US";
            commodity.UNIT_QTY = 4m;
            commodity.UNIT_MEAS = "PCS";
            commodity.UNIT_VALUE = 10m;
            commodity.TOT_VAL = 40m;
            commodity.WEIGHT = 2.5m;
            commodity.TOT_WEIGHT = 2.5m;
            commodity.WEIGHT_TYP = "KGS";

            // The sender row is left out because it was merged from stored data; only the rows
            // created here can have unset flags.
            foreach (DataRow added in new DataRow[] { recipient, row, package, commodity })
            {
                FillFlags(added);
            }

            // The save must succeed, or no shipment would exist for the number returned.
            Assert.True(controller.ShippingAdapter.ShipmentSave(shipment));
            return saved;
        }

        /// <summary>
        /// The yes/no columns left empty are false, as the ship page leaves them.
        /// </summary>
        private static void FillFlags(DataRow row)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                // Computed columns are skipped because a DataColumn with an Expression cannot be
                // assigned. Only nulls are replaced, so flags set above, such as TEMP_FLAG and
                // CI_FLAG, keep their values.
                if (column.DataType == typeof(bool) && column.Expression.Length == 0 && row.IsNull(column))
                {
                    row[column] = false;
                }
            }
        }
    }
}
