/*
 * Holds the header values of one consolidated packing list as plain strings, with no checks or
 * formatting.
 */
using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Report
{
    /// <summary>
    /// Header of the consolidated packing list report: exporter, consignee, ports, countries and totals, one object per report.
    /// </summary>
    [Serializable]
    public class IPDConsolidatedPackingList
    {
        public IPDConsolidatedPackingList()
        {
            // Only the title gets a default; every other property stays null until the caller sets
            // it, so code that reads them must accept null.
            this.lblConsolidatedPackingList = "Consolidated Packing List";
        }

        public string lblConsolidatedPackingList { get; set; }

        public string cboPort { get; set; }

        public string cboCountry { get; set; }

        public string cboExpCountry { get; set; }

        public string cboPortDischarge { get; set; }

        public string cboFinal { get; set; }

        public string cboConsCountry { get; set; }

        public string txtConsigneeid { get; set; }

        public string txtConsAdd1 { get; set; }

        public string txtConsAdd2 { get; set; }

        public string txtConscity { get; set; }

        public string txtConsPin { get; set; }

        public string txtExporterId { get; set; }

        public string txtName { get; set; }

        public string txtExporterAdd1 { get; set; }

        public string txtExporterAdd2 { get; set; }

        public string txtExpcity { get; set; }

        public string txtExpPin { get; set; }

        public string txtSignature { get; set; }

        public string txtDate { get; set; }

        /// <summary>
        /// The totals are stored as given text; nothing here sums them from any line data.
        /// </summary>
        public string dgvTotalQuantity { get; set; }

        public string dgvTotalWeights { get; set; }
    }
}
