using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared
{
    /// <summary>
    /// Helpers of the label, report and export document printing.
    /// </summary>
    public static partial class Utils
    {
        /// <summary>
        /// Field of an export document that holds its custom header text.
        /// </summary>
        private const string CustomHeaderField = "CUSTOM_HEADER";

        /// <summary>
        /// Field of an export document that holds the path of its logo image.
        /// </summary>
        private const string LogoField = "LOGO";

        /// <summary>
        /// The description of a terms-of-sale code from the terms-of-sale list, or the code
        /// itself when the list does not know it.
        /// </summary>
        public static string GetTermOfSaleDescription(IUtility utilityAdapter, string termsOfSaleCode)
        {
            if (string.IsNullOrEmpty(termsOfSaleCode) || utilityAdapter == null)
            {
                return termsOfSaleCode ?? string.Empty;
            }
            UtilityDataSet.MessageLanguageDataTable termsOfSale = utilityAdapter.TermsOfSaleList;
            string description = termsOfSale == null ? null : termsOfSale.FindDescriptionForCode(termsOfSaleCode);
            return string.IsNullOrEmpty(description) ? termsOfSaleCode : description;
        }

        /// <summary>
        /// Reads the logo and the custom header stored for an export document. When a logo is
        /// wanted (<paramref name="showLogo"/> true) it is read from the image file the document
        /// names and given as PNG; without a readable logo, <paramref name="showLogo"/> turns
        /// false. <paramref name="showHeader"/> tells whether the document has a header text.
        /// </summary>
        public static void GetLogoAndHeader(IExportDoc exportDocAdapter, string documentName, ref bool showLogo, ref bool showHeader, ref byte[] logo, ref string header)
        {
            showHeader = false;
            header = null;
            string headerText = getShipDocField(exportDocAdapter, documentName, CustomHeaderField);
            if (!string.IsNullOrEmpty(headerText))
            {
                showHeader = true;
                header = headerText;
            }

            if (!showLogo)
            {
                return;
            }
            logo = null;
            string logoPath = getShipDocField(exportDocAdapter, documentName, LogoField);
            if (!string.IsNullOrEmpty(logoPath) && File.Exists(logoPath))
            {
                try
                {
                    logo = ConvertByteToPngInMemory(File.ReadAllBytes(logoPath));
                }
                catch (IOException)
                {
                    logo = null;
                }
                catch (UnauthorizedAccessException)
                {
                    logo = null;
                }
            }
            showLogo = logo != null;
        }

        /// <summary>
        /// The image given (in any format GDI+ reads) as PNG; null for no image or one that can
        /// not be read.
        /// </summary>
        public static byte[] ConvertByteToPngInMemory(byte[] image)
        {
            if (image == null || image.Length == 0)
            {
                return null;
            }
            try
            {
                using (MemoryStream input = new MemoryStream(image))
                using (Image bitmap = Image.FromStream(input))
                using (MemoryStream output = new MemoryStream())
                {
                    bitmap.Save(output, ImageFormat.Png);
                    return output.ToArray();
                }
            }
            catch (ArgumentException)
            {
                return null;
            }
            catch (ExternalException)
            {
                return null;
            }
        }

        private static string getShipDocField(IExportDoc exportDocAdapter, string documentName, string fieldName)
        {
            if (exportDocAdapter == null || string.IsNullOrEmpty(documentName))
            {
                return null;
            }
            using (ExportDocDataSet.ShipDocFieldsDataTable fields = exportDocAdapter.ShipDocFieldsDetail(documentName, fieldName))
            {
                if (fields == null)
                {
                    return null;
                }
                foreach (ExportDocDataSet.ShipDocFieldsRow row in fields)
                {
                    if (row.RowState != System.Data.DataRowState.Deleted && !row.IsFLD_VALNull() && !string.IsNullOrEmpty(row.FLD_VAL))
                    {
                        return row.FLD_VAL;
                    }
                }
            }
            return null;
        }
    }
}
