/*
 * WCF contract for import/export templates. It lists templates, fetches a template header and its
 * detail rows by template Guid, checks whether a name exists, and lists the fields of a table. It
 * also saves, deletes and hides templates, and translates one column of a table for a culture.
 * Every operation declares PriraVikWcfServiceFault, so server errors reach clients as typed
 * faults. Template data moves as ImportExportDataSet tables, so a save sends a whole dataset in
 * one call.
 */
using System;
using System.ServiceModel;


using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract(ConfigurationName = "IImportExportService")]
    public interface IImportExport
    {
        #region LORBEVEL May 2010 Enhancement
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ImportExportDataSet.IMP_EXP_TEMPLATEDataTable GetTemplateList();
        #endregion

        #region WIFM Maintenance - WIFM May 2012 Enhancement
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ImportExportDataSet.IMP_EXP_TEMPLATEDataTable GetWifmTemplateList();
        #endregion

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ImportExportDataSet.IMP_EXP_TEMPLATEDataTable GetTemplateData(Guid ImpExpTemplateID);
        /// <summary>
        /// Looks a template up by its name string, while the other single-template calls here use
        /// the Guid ID.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        bool CheckIfTemplateExists(string ImpExpTemplate);
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ImportExportDataSet.IMP_EXP_FIELDSDataTable GetTemplateFields(string tableName);
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ImportExportDataSet.IMP_EXP_TEMPLATE_DETAILDataTable GetTemplateDetailData(Guid ImpExpTemplateID);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void SaveTemplate(ImportExportDataSet ImpExpDS);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void DeleteTemplate(Guid ImpExpTemplateID);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void HiddenSolbenoTemplate(Guid ImpExpTemplateID);

        /// <summary>
        /// ColumnToTranslate is a column index into dt. WCF serializes arguments and does not send
        /// changes to dt back, so the client must use the returned table.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ImportExportDataSet.TableFieldsDataTable TranslateTableFieldsColumn(ImportExportDataSet.TableFieldsDataTable dt, int ColumnToTranslate, string Culture, string Ref_ent);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ImportExportDataSet TranslateExpTemplateColumn(ImportExportDataSet ds, int ColumnToTranslate, string Culture, string Ref_ent);	
    }
}
