using System;
using System.Data;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Business
{
    /// <summary>
    /// Recipients and shipments of the tests, made as the ship page makes them: the seeded sender
    /// and a recipient from the address book put into the shipment, the packages numbered and
    /// totalled on the shipment, and saved through the shipping facade.
    /// </summary>
    internal static class Shipments
    {
        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant();
        }

        public static ShippingDataSet.RecipientDataTable NewRecipient(string compId, string compName)
        {
            ShippingDataSet.RecipientDataTable table = new ShippingDataSet.RecipientDataTable();
            ShippingDataSet.RecipientRow row = table.NewRecipientRow();
            row.RECIPIENT_ID = Guid.NewGuid();
            row.COMP_ID = compId;
            row.COMP_NAME = compName;
            row.CONT_NAME = "Receiving Desk";
            row.ADR1 = "1 Harbour Road";
            row.CITY = "Leeds";
            row.POST_CODE = "LS1 4AP";
            row.CNTY_CODE = "GB";
            row.F_PHONE = "01132 496000";
            row.GROUPNR = 1;
            row.USERID = "ADMIN";
            row.VISIBILITY = "A";
            row.VALID_UNTIL = Constants.SybaseMaxDate;
            FillFlags(row);
            table.AddRecipientRow(row);
            return table;
        }

        /// <summary>
        /// A recipient saved in the address book, as stored.
        /// </summary>
        public static ShippingDataSet.RecipientRow SavedRecipient(string compName)
        {
            ShippingDataSet.RecipientDataTable table = NewRecipient(Unique("R"), compName);
            RecipientFacade facade = new RecipientFacade();
            Assert.Equal(1, facade.RecipientInsert(table));
            return facade.RecipientDetail(table[0].RECIPIENT_ID)[0];
        }

        /// <summary>
        /// A new shipment from the seeded sender to the recipient, with a package of each weight,
        /// in the status given and under an open shipment's temporary master number, which the
        /// first package carries; the other packages have no number yet.
        /// </summary>
        public static ShippingDataSet NewShipment(ShippingDataSet.RecipientRow recipient, string status, string reference, params decimal[] weights)
        {
            ShippingDataSet shippingDataSet = new ShippingDataSet();
            ShippingDataSet.ShipmentRow shipment = shippingDataSet.Shipment.NewShipmentRow();
            shipment.SHIPMEN_ID = Guid.NewGuid();
            shipment.SHIP_DATE = DateTime.Today;
            shipment.USERID = "ADMIN";
            shipment.GROUPNR = 1;
            shipment.SHIP_STAT = status;
            shipment.MASTER_NBR = Utils.GenerateTemporaryNumber();
            shipment.CATEGORY = 1;
            FillFlags(shipment);
            shippingDataSet.Shipment.AddShipmentRow(shipment);

            shippingDataSet.Sender.ImportRow(new SenderFacade().SenderDetailByCompID("MAIN", null)[0]);
            shippingDataSet.Recipient.ImportRow(recipient);
            shipment.SENDER_ID = shippingDataSet.Sender[0].SENDER_ID;
            shipment.RECIPIENT_ID = recipient.RECIPIENT_ID;
            shipment.INTNL_FLAG = shippingDataSet.Sender[0].CNTY_CODE != recipient.CNTY_CODE;
            shipment.REAL_SERV_ID = "01";
            shipment.WEIGHT_TYP = "KG";
            shipment.UNIT_MEAS = "CM";
            shipment.SHIP_REF = reference;
            shipment.DESCRIP = "Spare parts";
            shipment.CUR = "GBP";

            decimal total = 0;
            foreach (decimal weight in weights)
            {
                ShippingDataSet.PackageRow package = shippingDataSet.Package.NewPackageRow();
                package.PACK_ID = Guid.NewGuid();
                package.SHIPMEN_ID = shipment.SHIPMEN_ID;
                package.SEQ_NBR = shippingDataSet.Package.Count + 1;
                package.CROSS_NBR = package.SEQ_NBR == 1 ? shipment.MASTER_NBR : string.Empty;
                package.WEIGHT = weight;
                package.LENGTH = "30";
                package.WIDTH = "20";
                package.HEIGHT = "10";
                FillFlags(package);
                shippingDataSet.Package.AddPackageRow(package);
                total += weight;
            }
            shipment.TOT_PACKS = weights.Length.ToString();
            shipment.EXPECTED_PACKS = weights.Length.ToString();
            shipment.TOT_WEIGHT = total;
            return shippingDataSet;
        }

        public static ShippingDataSet SavedShipment(ShippingDataSet.RecipientRow recipient, string status, string reference, params decimal[] weights)
        {
            ShippingDataSet shippingDataSet = NewShipment(recipient, status, reference, weights);
            Assert.True(new ShippingFacade().ShipmentSave(shippingDataSet));
            return shippingDataSet;
        }

        /// <summary>
        /// The yes/no columns that a new row leaves empty are false.
        /// </summary>
        public static void FillFlags(DataRow row)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                if (column.DataType == typeof(bool) && column.Expression.Length == 0 && row.IsNull(column))
                {
                    row[column] = false;
                }
            }
        }
    }
}
