using System;
using System.Linq;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Report.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Report.IPD;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IPD;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Business
{
    /// <summary>
    /// The stored report definitions and the report data that the print client asks the report
    /// facade for.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// The built-in shipment report: its definition and fields as stored, and its data, the
        /// shipment details of the saved shipments with their sender and recipient, selected by a
        /// criterion on a report column and sorted by the definition's sort order as the print
        /// client words them.
        /// </summary>
        [Fact]
        public void ShipmentReportDefinitionFillsTheShipmentDetailsOfSavedShipments()
        {
            ReportFacade facade = new ReportFacade();
            ReportDataSet.ReportRow report = facade.ReportDetail("SHIPMENT", "SU").Single();
            Assert.Equal("ADSHIPD", report.BASE_TAB);
            Assert.Equal("Shipment details", report.DESCRIP);
            string[] labels = facade.ReportDetListByRepNameAndSelect("SHIPMENT", "SU").Select(f => f.DESCRIP_LABEL).ToArray();
            Assert.Equal(new[] { "SHL_MASTER_NBR", "SHL_SHIP_DATE", "SHL_SHIP_REF", "RCL_COMP_NAME", "RCL_CNTY_CODE", "SHL_TOT_PACKS", "SHL_TOT_WEIGHT" }, labels);
            string sort = string.Join(", ", facade.ReportDetListSortOrder("SHIPMENT", "SU").Select(f => f.FLD_ORDER > 0 ? f.DESCRIP_LABEL : f.DESCRIP_LABEL + " DESC"));
            Assert.Equal("SHL_SHIP_DATE", sort);

            string reference = Shipments.Unique("REF");
            ShippingDataSet.RecipientRow recipient = Shipments.SavedRecipient("Report Test Ltd");
            ShippingDataSet first = Shipments.SavedShipment(recipient, "O", reference, 1.5m, 2m);
            Shipments.SavedShipment(recipient, "O", reference, 1m);

            ReportDataSet.ADShipDDataTable table = facade.GetADShipDDataTable(true, "30", string.Empty, string.Empty, "SHL_SHIP_REF = '" + reference + "'", sort, false);

            Assert.Equal(2, table.Count);
            Assert.All(labels, label => Assert.True(table.Columns.Contains(label), label));
            // The print client matches a custom report's columns by name as the SQL writes them,
            // also those that only the SQL names.
            Assert.Contains(table.Columns.Cast<System.Data.DataColumn>(), column => column.ColumnName == "SHL_INVOICE_NBR");
            ReportDataSet.ADShipDRow row = table.Single(r => r.SHL_MASTER_NBR == first.Shipment[0].MASTER_NBR);
            Assert.Equal("Report Test Ltd", row["RCL_COMP_NAME"]);
            Assert.Equal("Example Shipping Company", row["SNL_COMP_NAME"]);
            Assert.Equal(3.5m, Convert.ToDecimal(row["SHL_TOT_WEIGHT"]));
        }

        /// <summary>
        /// The shipment details report of current shipments leaves out the closed ones.
        /// </summary>
        [Fact]
        public void CurrentShipmentDetailsLeaveOutClosedShipments()
        {
            string reference = Shipments.Unique("REF");
            ShippingDataSet.RecipientRow recipient = Shipments.SavedRecipient("Report Current Ltd");
            string open = Shipments.SavedShipment(recipient, "O", reference, 1m).Shipment[0].MASTER_NBR;
            Shipments.SavedShipment(recipient, "C", reference, 1m);

            ReportDataSet.ADShipDDataTable table = new ReportFacade().GetADShipDDataTable(true, string.Empty, string.Empty, string.Empty,
                "SHL_SHIP_REF = '" + reference + "'", string.Empty, false);

            Assert.Equal(new[] { open }, table.Select(r => r.SHL_MASTER_NBR));
        }

        /// <summary>
        /// The shipments report gives each saved shipment's service in its service column.
        /// </summary>
        [Fact]
        public void ShipmentsReportGivesTheServiceOfSavedShipments()
        {
            string reference = Shipments.Unique("REF");
            Shipments.SavedShipment(Shipments.SavedRecipient("Report Service Ltd"), "O", reference, 1m);

            ReportDataSet data = new ReportFacade().GetADShipmentDataTable(true, "30", string.Empty, string.Empty,
                "SHL_SHIP_REF = '" + reference + "'", string.Empty, false, false);

            Assert.StartsWith("01_", Convert.ToString(Assert.Single(data.ADShipment)["SHL_REAL_SERV_ID_DES"]));
        }

        /// <summary>
        /// The IPD report facade made on a caller's transaction context reads inside that
        /// transaction: a master that the transaction saved and has not committed is in the
        /// consolidated invoice's master data.
        /// </summary>
        [Fact]
        public void IpdReportOnACallersContextReadsTheMasterItsTransactionSaved()
        {
            DBTransactionContext context = new DBTransactionContext();
            using (DBTransactionHolder transaction = context.BeginTransaction())
            {
                ShippingDataSet.IPDMasterDataTable masters = new ShippingDataSet.IPDMasterDataTable();
                ShippingDataSet.IPDMasterRow master = masters.NewIPDMasterRow();
                master.MAWB_ID = Guid.NewGuid();
                Shipments.FillFlags(master);
                masters.AddIPDMasterRow(master);
                Assert.Equal(1, new IPDShippingFacade(context).IPDMasterUpdate(masters));

                Assert.Single(new IPDReportFacade(context).CCIGetIPDMasterByIPDMasterAWBID(master.MAWB_ID));
            }
        }
    }
}
