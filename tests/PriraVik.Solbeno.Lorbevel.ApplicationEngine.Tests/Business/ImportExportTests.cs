/*
 * Saves an import template with three field rows through ImportExportFacade, then reads it back
 * through another facade instance. It checks the name, the change time, the field order, the
 * lookup by name and the presence in the template list. Each detail row points at the template by
 * its id and carries a SEQUENCE number, which the read-back sorts on to compare the field names in
 * order.
 */
using System;
using System.Linq;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ImportExport;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Business
{
    /// <summary>
    /// Import/export templates through the import/export facade that the service hosts.
    /// </summary>
    public class ImportExportTests
    {
        /// <summary>
        /// A template saved with its fields is read back as saved, its change time to the
        /// millisecond, and its name is then taken.
        /// </summary>
        [Fact]
        public void SavedTemplateIsReadBackWithItsFields()
        {
            ImportExportDataSet dataSet = new ImportExportDataSet();
            ImportExportDataSet.IMP_EXP_TEMPLATERow template = dataSet.IMP_EXP_TEMPLATE.NewIMP_EXP_TEMPLATERow();
            template.IMP_EXP_TEMPLATE_ID = Guid.NewGuid();
            template.TEMPLATE_NAME = Shipments.Unique("Recipients ");
            template.TEMPLATE_TYPE = "I";
            template.TABLE_NAME = "RECIPIENT";
            template.FILE_TYPE = "CSV";
            template.DELIMITER = ",";
            template.HEADER_FLAG = true;
            template.SOLBENO_FLAG = false;
            template.HIDDEN_FLAG = false;
            template.WIFM_FLAG = false;
            // Ticks beyond the milliseconds are added so the assertion below shows them dropped on
            // save while the milliseconds survive.
            template.MODIF_DATE = new DateTime(2026, 3, 4, 5, 6, 7, 890).AddTicks(1234);
            dataSet.IMP_EXP_TEMPLATE.AddIMP_EXP_TEMPLATERow(template);
            string[] fields = { "COMP_ID", "COMP_NAME", "CITY" };
            for (int i = 0; i < fields.Length; i++)
            {
                ImportExportDataSet.IMP_EXP_TEMPLATE_DETAILRow detail = dataSet.IMP_EXP_TEMPLATE_DETAIL.NewIMP_EXP_TEMPLATE_DETAILRow();
                detail.IMP_EXP_TEMPLATE_DETAIL_ID = Guid.NewGuid();
                detail.IMP_EXP_TEMPLATE_ID = template.IMP_EXP_TEMPLATE_ID;
                detail.TABLE_NAME = "RECIPIENT";
                detail.FIELD_NAME = fields[i];
                // SEQUENCE starts at 1: COMP_ID gets 1, COMP_NAME 2 and CITY 3.
                detail.SEQUENCE = i + 1;
                detail.ACTIVE_FLAG = true;
                dataSet.IMP_EXP_TEMPLATE_DETAIL.AddIMP_EXP_TEMPLATE_DETAILRow(detail);
            }

            new ImportExportFacade().SaveTemplate(dataSet);

            ImportExportFacade facade = new ImportExportFacade();
            ImportExportDataSet.IMP_EXP_TEMPLATERow read = facade.GetTemplateData(template.IMP_EXP_TEMPLATE_ID).Single();
            Assert.Equal(template.TEMPLATE_NAME, read.TEMPLATE_NAME);
            Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 7, 890), read.MODIF_DATE);
            // Details are sorted by SEQUENCE before the comparison, so the stored sequence numbers
            // must reproduce the order of the fields array.
            Assert.Equal(fields, facade.GetTemplateDetailData(template.IMP_EXP_TEMPLATE_ID).OrderBy(d => d.SEQUENCE).Select(d => d.FIELD_NAME));
            // The name is unique to this run, so finding it proves the saved template, not an
            // older one.
            Assert.True(facade.CheckIfTemplateExists(template.TEMPLATE_NAME));
            Assert.Contains(facade.GetTemplateList(), t => t.IMP_EXP_TEMPLATE_ID == template.IMP_EXP_TEMPLATE_ID);
        }
    }
}
