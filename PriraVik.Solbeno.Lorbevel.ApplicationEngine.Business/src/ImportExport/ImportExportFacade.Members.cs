using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ImportExport
{
    public partial class ImportExportFacade
    {
        /// <summary>
        /// The import and export templates that are neither hidden nor WIFM templates.
        /// </summary>
        public ImportExportDataSet.IMP_EXP_TEMPLATEDataTable GetTemplateList()
        {
            return FacadeTryCatch(() => ImpExpTableAdapter.GetTemplateList());
        }

        /// <summary>
        /// The WIFM templates that are not hidden.
        /// </summary>
        public ImportExportDataSet.IMP_EXP_TEMPLATEDataTable GetWifmTemplateList()
        {
            return FacadeTryCatch(() => ImpExpTableAdapter.GetWifmTemplateList());
        }

        public ImportExportDataSet.IMP_EXP_TEMPLATEDataTable GetTemplateData(Guid ImpExpTemplateID)
        {
            return FacadeTryCatch(() => ImpExpTableAdapter.GetTemplateData(ImpExpTemplateID));
        }

        /// <summary>
        /// The fields that templates of the table can hold.
        /// </summary>
        public ImportExportDataSet.IMP_EXP_FIELDSDataTable GetTemplateFields(string tableName)
        {
            return FacadeTryCatch(() => ImpExpFieldsTableAdapter.GetTemplateFields(tableName));
        }

        /// <summary>
        /// The field lines of the template.
        /// </summary>
        public ImportExportDataSet.IMP_EXP_TEMPLATE_DETAILDataTable GetTemplateDetailData(Guid ImpExpTemplateID)
        {
            return FacadeTryCatch(() => ImpExpDetailsTableAdapter.GetTemplateDetailData(ImpExpTemplateID));
        }
    }
}
