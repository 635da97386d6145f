/*
 * Decides for a shipment whether the commercial or pro forma invoice may carry a letterhead logo
 * and a digital signature, keeps the answers in fields, and turns them into a report data source.
 * A subclass first calls CheckLogoAndHeader (or CheckDigitalSignature alone), either with a
 * shipment id or with a loaded ShippingDataSet. That pass reads the doc-copy rows and sender data
 * and sets the prohibition and logo fields. logoAndCustomHeader then builds a
 * CommercialInvoiceSettings from those fields, so calling it first gives the defaults: nothing
 * prohibited, no sender logo, not a return. The controller's processing answer is fetched on the
 * first check and kept for the life of the instance.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Properties;
using WinFormUtilities = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.ExportDoc
{
    public class CommercialInvoiceBase
    {
        #region fields
        private Settings settingClass;

        /// <summary>
        /// Null until the first check asks the controller; after that the cached answer is reused,
        /// and false clears both prohibitions and the logo state.
        /// </summary>
        private bool? processingShipment;
        private readonly bool intraIndia;
        protected readonly string exportDocName;
        protected readonly IControllerBase controller;

        private bool useSenderLogo = false;
        private bool isReturn = false;
        private byte[] senderLogo = null;
        private bool letterHeadProhibited = false;
        private bool digitalSignatureProhibited = false;
        #endregion

        public CommercialInvoiceBase(string documentName, IControllerBase controller)
        {
            this.exportDocName = documentName;
            this.controller = controller;
            // Exact, case-sensitive match against the configured India document name, so a null
            // documentName throws here. When true, the signature check skips the doc-copy rows.
            this.intraIndia = documentName.Equals(Properties.Settings.Default.EXDOC_COMMERCIALINVOICE_INDIA_DOCNAME);
            this.settingClass = new Settings(this.controller);
        }

        #region protected methods
        /// <summary>
        /// Fetches the processing answer from the id before loading the details, so the dataset
        /// overload finds it already cached; the loaded dataset is disposed once the check returns.
        /// </summary>
        protected void CheckDigitalSignature(Guid shipmentId)
        {
            if (!processingShipment.HasValue)
            {
                processingShipment = controller.GetProcessCommercialInvoiceShipment(shipmentId);
            }
            using (ShippingDataSet shippingDataSet = this.controller.ShippingAdapter.ShipmentDetail(shipmentId))
            {
                CheckDigitalSignature(shippingDataSet);
            }
        }

        /// <summary>
        /// Sets digitalSignatureProhibited from the doc-copy row of the invoice type that
        /// PROFORMA_FLAG picks. If that row is missing or its SIGNATURE_IND equals Optional, the
        /// result is whether an EXP_Certificate row exists; otherwise it is true exactly when
        /// SIGNATURE_IND equals Required. Shipment[0] (on the first check) and CommercialInvoice[0]
        /// must exist, or the indexing throws.
        /// </summary>
        protected void CheckDigitalSignature(ShippingDataSet shippingDataSet)
        {
            if (!processingShipment.HasValue)
            {
                processingShipment = controller.GetProcessCommercialInvoiceShipment(shippingDataSet.Shipment[0].SHIPMEN_ID);
            }

            if (!processingShipment.Value)
            {
                digitalSignatureProhibited = false;
                return;
            }

            // India documents and shipments without doc-copy rows end up with the signature
            // allowed.
            if (!intraIndia && shippingDataSet.ShipDocCopies.Count > 0)
            {
                ShippingDataSet.ShipDocCopiesRow shipdoc = shippingDataSet.ShipDocCopies.GetTradeDocumentInfo(shippingDataSet.CommercialInvoice[0].PROFORMA_FLAG ? TradeDocument.DocumentType.ProFormaInvoice : TradeDocument.DocumentType.CommercialInvoice);

                if (shipdoc == null || (shipdoc.SIGNATURE_IND.Equals(Convert.ToInt16(TradeDocument.PermissionCode.Optional))))
                {
                    shipdoc = shippingDataSet.ShipDocCopies.GetTradeDocumentInfo(TradeDocument.DocumentType.EXP_Certificate);
                    digitalSignatureProhibited = shipdoc != null;
                }
                else
                {
                    digitalSignatureProhibited = (shipdoc.SIGNATURE_IND == Convert.ToInt16(TradeDocument.PermissionCode.Required));
                }
            }
            else
            {
                digitalSignatureProhibited = false;
            }
        }

        /// <summary>
        /// Sets letterHeadProhibited by the same rule as the signature check, using LETTERHEAD_IND
        /// and the CIHeader row as the fallback. It then runs the signature check on the same
        /// dataset, so one load serves both. The sender-logo fields are filled only when the
        /// letterhead is allowed.
        /// </summary>
        protected void CheckLogoAndHeader(ShippingDataSet shippingDataSet)
        {
            if (!processingShipment.HasValue)
            {
                processingShipment = controller.GetProcessCommercialInvoiceShipment(shippingDataSet.Shipment[0].SHIPMEN_ID);
            }
            if (processingShipment.Value && shippingDataSet.ShipDocCopies.Count > 0)
            {
                ShippingDataSet.ShipDocCopiesRow shipdoc = shippingDataSet.ShipDocCopies.GetTradeDocumentInfo(shippingDataSet.CommercialInvoice[0].PROFORMA_FLAG ? TradeDocument.DocumentType.ProFormaInvoice : TradeDocument.DocumentType.CommercialInvoice);

                if (shipdoc == null || (shipdoc.LETTERHEAD_IND.Equals(Convert.ToInt16(TradeDocument.PermissionCode.Optional))))
                {
                    shipdoc = shippingDataSet.ShipDocCopies.GetTradeDocumentInfo(TradeDocument.DocumentType.CIHeader);
                    letterHeadProhibited = shipdoc != null;
                }
                else
                {
                    letterHeadProhibited = (shipdoc.LETTERHEAD_IND == Convert.ToInt16(TradeDocument.PermissionCode.Required));
                }

                // Only this branch refreshes digitalSignatureProhibited; the outer else branch
                // below leaves it at its previous value.
                CheckDigitalSignature(shippingDataSet);

                if (!letterHeadProhibited)
                {
                    this.useSenderLogo = shippingDataSet.IsSenderLogoAvailable;
                    // Any CATEGORY other than 1 counts as a return; for example, 2 gives isReturn
                    // true.
                    this.isReturn = (shippingDataSet.Shipment[0].CATEGORY != 1);
                    // CI_LOGO is read only when IsSenderLogoAvailable is true; otherwise the logo
                    // stays null.
                    this.senderLogo = this.useSenderLogo ? shippingDataSet.Sender[0].CI_LOGO : null;
                }
                else
                {
                    this.senderLogo = null;
                    this.useSenderLogo = this.isReturn = false;
                }
            }
            else
            {
                this.letterHeadProhibited = false;
                this.senderLogo = null;
                this.useSenderLogo = this.isReturn = false;
            }
        }

        protected void CheckLogoAndHeader(Guid shipmentId)
        {
            using (ShippingDataSet shippingDataSet = this.controller.ShippingAdapter.ShipmentDetail(shipmentId))
            {
                CheckLogoAndHeader(shippingDataSet);
            }
        }

        /// <summary>
        /// Wraps a freshly built CommercialInvoiceSettings in a BindingSource, so the named report
        /// dataset sees a single object whose values reflect the fields at the time of the call.
        /// </summary>
        protected ReportDataSource logoAndCustomHeader(string dataSourceName)
        {
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = this.getLogoAndHeader();

            ReportDataSource rd = new ReportDataSource();
            rd.Name = dataSourceName;
            rd.Value = bindingSource;

            return rd;
        }

        /// <summary>
        /// A prohibited letterhead hides both logo and header. Otherwise the sender logo, converted
        /// to PNG, takes precedence. A non-return shipment uses the logo the export-doc utility
        /// reports, and a return shows none. The header follows the utility's answer whatever the
        /// logo choice.
        /// </summary>
        private CommercialInvoiceSettings getLogoAndHeader()
        {
            CommercialInvoiceSettings settings = new CommercialInvoiceSettings();

            if (this.letterHeadProhibited)
            {
                settings.ShowLogo = false;
                settings.ImgLogo = null;
                settings.ShowHeader = false;
            }
            else
            {
                // Seeds the ref flag, which the utility may overwrite: with no sender logo and no
                // return it starts true, so false/false gives true.
                bool showLogo = !(this.useSenderLogo || this.isReturn);
                bool showHeader = false;
                byte[] imglogo = null;
                string reportHeader = null;

                WinFormUtilities.GetLogoAndHeader(this.controller.ExportDocAdapter, this.exportDocName, ref showLogo, ref showHeader, ref imglogo, ref reportHeader);

                if (this.useSenderLogo)
                {
                    settings.ShowLogo = true;
                    settings.ImgLogo = WinFormUtilities.ConvertByteToPngInMemory(this.senderLogo);
                }
                else if (!this.isReturn)
                {
                    settings.ShowLogo = showLogo;

                    if (settings.ShowLogo)
                    {
                        settings.ImgLogo = imglogo;
                    }
                }
                else
                {
                    settings.ShowLogo = false;
                    settings.ImgLogo = null;
                }

                // Assigns ShowHeader and branches on the assigned value; ReportHeader stays null
                // when the header is off.
                if (settings.ShowHeader = showHeader)
                {
                    settings.ReportHeader = reportHeader;
                }
            }

            return settings;
        }

        /// <summary>
        /// These read-only accessors return the cached state, which is meaningful only after the
        /// checks above have run.
        /// </summary>
        protected bool UseSenderLogo
        {
            get { return this.useSenderLogo; }
        }

        protected bool IsReturn
        {
            get { return this.isReturn; }
        }

        protected byte[] SenderLogo
        {
            get { return this.senderLogo; }
        }

        protected bool LetterHeadProhibited
        {
            get { return this.letterHeadProhibited; }
        }

        protected bool DigitalSignatureProhibited
        {
            get { return this.digitalSignatureProhibited; }
        }
        #endregion
        #region private methods
        private short getDocTypeCode(TradeDocument.DocumentType docTypeEnum)
        {
            // For an int-based enum, GetHashCode yields the member's numeric value;
            // Convert.ToInt16 throws OverflowException if that value is outside the short range.
            return (Convert.ToInt16(docTypeEnum.GetHashCode()));
        }
        #endregion
    }

}
