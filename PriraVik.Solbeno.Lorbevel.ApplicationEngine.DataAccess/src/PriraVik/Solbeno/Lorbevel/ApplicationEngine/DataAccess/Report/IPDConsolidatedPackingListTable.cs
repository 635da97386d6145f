using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Report
{
    /// <summary>
    /// One line of the consolidated packing list table: a piece of a CRN with its commodity, quantity, weight and dimensions.
    /// </summary>
    [Serializable]
    public class IPDConsolidatedPackingListTable
    {
        public string dgvCrnNbr { get; set; }

        public string dgvHarmonizedCode { get; set; }

        public string dgvPieceNo { get; set; }

        public string dgvCommodity { get; set; }

        public string dgvQuantity { get; set; }

        public string dgvSerialNo { get; set; }

        public string dgvWeights { get; set; }

        public string dgvUnit { get; set; }

        public string dgvDimensions { get; set; }
    }
}
