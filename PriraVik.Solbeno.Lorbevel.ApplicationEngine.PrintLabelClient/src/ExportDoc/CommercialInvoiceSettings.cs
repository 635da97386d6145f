/*
 * Carries one logo-and-header decision from CommercialInvoiceBase to a report data source as four
 * plain properties; the logo and header text start null and both flags start false.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.ExportDoc
{
    class CommercialInvoiceSettings
    {
        private byte[] imglogo;
        public byte[] ImgLogo
        {
            get { return imglogo; }
            set { this.imglogo = value; }
        }

        private bool showLogo;
        public bool ShowLogo
        {
            get { return showLogo; }
            set { this.showLogo = value; }
        }

        /// <summary>
        /// ShowHeader and ReportHeader are set independently; getLogoAndHeader fills ReportHeader
        /// only when ShowHeader is true.
        /// </summary>
        private bool showHeader;
        public bool ShowHeader
        {
            get { return showHeader; }
            set { this.showHeader = value; }
        }

        private string reportHeader;
        public string ReportHeader
        {
            get { return reportHeader; }
            set { this.reportHeader = value; }
        }
    }
}
