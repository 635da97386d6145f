namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.ExportDoc
{
    /// <summary>
    /// One line of the Indian commercial invoice item grid. Every column is held as a string, so
    /// the caller formats the quantity, rate and amount before they reach the report.
    /// </summary>
    public class IndiaCommercialInvoiceTable
    {
        private string dgvmarksno;
        private string dgvkindpkgs;
        private string dgvdescription;
        private string dgvquantity;
        private string dgvrate;
        private string dgvamount;

        /// <summary>
        /// Gets or sets DataGridMarksNo.
        /// </summary>
        public string DataGridMarksNo
        {
            get { return this.dgvmarksno; }
            set { this.dgvmarksno = value; }
        }

        /// <summary>
        /// Gets or sets DataGridKindPkgs.
        /// </summary>
        public string DataGridKindPkgs
        {
            get { return this.dgvkindpkgs; }
            set { this.dgvkindpkgs = value; }
        }

        /// <summary>
        /// Gets or sets DataGridDescription.
        /// </summary>
        public string DataGridDescription
        {
            get { return this.dgvdescription; }
            set { this.dgvdescription = value; }
        }

        /// <summary>
        /// Gets or sets DataGridQuantity.
        /// </summary>
        public string DataGridQuantity
        {
            get { return this.dgvquantity; }
            set { this.dgvquantity = value; }
        }

        /// <summary>
        /// Gets or sets DataGridRate.
        /// </summary>
        public string DataGridRate
        {
            get { return this.dgvrate; }
            set { this.dgvrate = value; }
        }

        /// <summary>
        /// Gets or sets DataGridAmount.
        /// </summary>
        public string DataGridAmount
        {
            get { return this.dgvamount; }
            set { this.dgvamount = value; }
        }
    }
}
