/*
 * Serves import/export templates through four lazily cached table adapters: templates, template
 * fields, template details and the message database. It provides template save, delete and hide
 * operations, and translates grid columns through the message database. Each template write runs
 * inside FacadeTryCatch and a transaction from StartTransaction, commits, and only then calls
 * ApplicationShipEngineFacade.OnImportExportTemplateUpdate. Translation walks the rows of a
 * supplied table, writes the looked-up text into a Translated column and returns the same object
 * it was given. A lookup tries the requested culture, then its parent, then "en", and accepts a
 * result only when exactly one message row matches.
 */
using System;
using System.Globalization;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ImportExportDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ImportExport
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public partial class ImportExportFacade : BusinessComponent, IImportExport
    {
        /// <summary>
        /// Cached template adapter; like the three below it, it is rebuilt through
        /// CreateTableAdapter when null or closed, and otherwise passed to SetTransaction on each
        /// read before being returned.
        /// </summary>
        private IMP_EXP_TEMPLATETableAdapter _impExpTableAdapter = null;
        private IMP_EXP_TEMPLATETableAdapter ImpExpTableAdapter
        {
            get
            {
                if (_impExpTableAdapter == null || IsConnectionClosed(_impExpTableAdapter.Connection))
                {
                    _impExpTableAdapter = CreateTableAdapter<IMP_EXP_TEMPLATETableAdapter>();
                }
                else
                {
                    SetTransaction(_impExpTableAdapter);
                }
                return _impExpTableAdapter;
            }
        }
        private IMP_EXP_FIELDSTableAdapter _impExpFieldsTableAdapter = null;
        private IMP_EXP_FIELDSTableAdapter ImpExpFieldsTableAdapter
        {
            get
            {
                if (_impExpFieldsTableAdapter == null || IsConnectionClosed(_impExpFieldsTableAdapter.Connection))
                {
                    _impExpFieldsTableAdapter = CreateTableAdapter<IMP_EXP_FIELDSTableAdapter>();
                }
                else
                {
                    SetTransaction(_impExpFieldsTableAdapter);
                }
                return _impExpFieldsTableAdapter;
            }
        }
        private IMP_EXP_TEMPLATE_DETAILTableAdapter _impExpDetailsTableAdapter = null;
        private IMP_EXP_TEMPLATE_DETAILTableAdapter ImpExpDetailsTableAdapter
        {
            get
            {
                if (_impExpDetailsTableAdapter == null || IsConnectionClosed(_impExpDetailsTableAdapter.Connection))
                {
                    _impExpDetailsTableAdapter = CreateTableAdapter<IMP_EXP_TEMPLATE_DETAILTableAdapter>();
                }
                else
                {
                    SetTransaction(_impExpDetailsTableAdapter);
                }
                return _impExpDetailsTableAdapter;
            }
        }
        /// <summary>
        /// Only getTranslation reads this adapter, and it can query it up to three times for a
        /// single cell.
        /// </summary>
        private MessageDatabaseTableAdapter _messageDatabaseAdapter = null;
        private MessageDatabaseTableAdapter MessageDatabaseAdapter
        {
            get
            {
                if (_messageDatabaseAdapter == null || IsConnectionClosed(_messageDatabaseAdapter.Connection))
                {
                    _messageDatabaseAdapter = CreateTableAdapter<MessageDatabaseTableAdapter>();
                }
                else
                {
                    SetTransaction(_messageDatabaseAdapter);
                }
                return _messageDatabaseAdapter;
            }
        }

        /// <summary>
        /// Default c-tor that instantiates import-export facade
        /// </summary>
        public ImportExportFacade() : base(new DBTransactionContext()) { }

        /// <summary>
        /// Constructor for import-export facade
        /// </summary>
        /// <param name="transactionContext"></param>
        public ImportExportFacade(DBTransactionContext transactionContext) : base(transactionContext) { }
    }

    public partial class ImportExportFacade
    {

        #region Template Management

        /// <summary>
        /// Checks if template exists
        /// </summary>
        /// <param name="ImpExpTemplate"></param>
        /// <returns></returns>
        public bool CheckIfTemplateExists(string ImpExpTemplate)
        {
        return FacadeTryCatch(() =>
            {
                // The count is nullable; null and zero both mean no matching template, and any
                // other value, for example 2, yields true.
                Int32? cnt = ImpExpTableAdapter.CheckIfTemplateExists(ImpExpTemplate);
                return (cnt != null && cnt != 0) ? true : false;
            });          
        }

        /// <summary>
        /// saves template
        /// </summary>
        /// <param name="ImpExpDS"></param>
        public void SaveTemplate(ImportExportDataSet ImpExpDS)
        {
            FacadeTryCatch(() =>
            {
                // Template rows are written before their detail rows; DeleteTemplate uses the
                // reverse order, removing details first.
                using (DBTransactionHolder _transaction = StartTransaction())
                {
                    ImpExpTableAdapter.Update(ImpExpDS.IMP_EXP_TEMPLATE);
                    ImpExpDetailsTableAdapter.Update(ImpExpDS.IMP_EXP_TEMPLATE_DETAIL);
                    
                    // The ship engine is notified only after Commit returns; if either update or
                    // the commit throws, the notification is skipped and the exception leaves the
                    // using block into FacadeTryCatch.
                    _transaction.Commit();
                    ApplicationShipEngineFacade appSEF = ApplicationShipEngineFacade.GetInstance();
                    appSEF.OnImportExportTemplateUpdate();
                }
            });
        }

        /// <summary>
        /// Deletes Template 
        /// </summary>
        /// <param name="ImpExpTemplateID"></param>
        public void DeleteTemplate(Guid ImpExpTemplateID)
        {
            FacadeTryCatch(() => 
            { 
                using (DBTransactionHolder _transaction = StartTransaction())
                {
                    // Detail rows for the template id are removed before the template row itself,
                    // the reverse of the order SaveTemplate writes them.
                    ImpExpDetailsTableAdapter.DeleteTemplate(ImpExpTemplateID);
                    ImpExpTableAdapter.DeleteTemplate(ImpExpTemplateID);
                    _transaction.Commit();
                    ApplicationShipEngineFacade appSEF = ApplicationShipEngineFacade.GetInstance();
                    appSEF.OnImportExportTemplateUpdate();
                }
            });
        }

        /// <summary>
        /// Hides a particular GSMSUPPLIED template
        /// </summary>
        /// <param name="ImpExpTemplateID"></param>
        public void HiddenSolbenoTemplate(Guid ImpExpTemplateID)
        {
            FacadeTryCatch(() =>
            {
                using (DBTransactionHolder _transaction = StartTransaction())
                {
                    // This updates the template through HiddenSolbenoTemplate rather than deleting it,
                    // and it still notifies the ship engine like save and delete do.
                    ImpExpTableAdapter.HiddenSolbenoTemplate(ImpExpTemplateID);
                    _transaction.Commit();
                    ApplicationShipEngineFacade appSEF = ApplicationShipEngineFacade.GetInstance();
                    appSEF.OnImportExportTemplateUpdate();
                }
            });
        }


        #endregion


        #region Translation

        /// <summary>
        /// Translate the TableFields data grid column
        /// </summary>
        public ImportExportDataSet.TableFieldsDataTable
            TranslateTableFieldsColumn(ImportExportDataSet.TableFieldsDataTable dt, int ColumnToTranslate, string Culture, string Ref_ent)
        {
            // ColumnToTranslate is a column index, and each row's value goes through ToString, so
            // a DBNull cell is looked up as an empty string. Every row costs one to three message
            // lookups. No Translated column is added here, so the typed table must already carry
            // one; dt is changed in place and the same instance is returned.
            foreach (ImportExportDataSet.TableFieldsRow r in dt.Rows)
            {
                r["Translated"] = getTranslation(r[ColumnToTranslate].ToString(), Culture, Ref_ent); 
            }

            return dt ;
        }

        /// <summary>
        /// Translate the Export template data grid column
        /// </summary>
        public ImportExportDataSet
            TranslateExpTemplateColumn(ImportExportDataSet ds, int ColumnToTranslate, string Culture, string Ref_ent)
        {
            ImportExportDataSet.IMP_EXP_TEMPLATE_DETAILDataTable detailTable = ds.IMP_EXP_TEMPLATE_DETAIL;
            
            // Adding the column only when it is absent lets the same dataset be translated again,
            // for example into another culture, without a duplicate-column error.
            if (!detailTable.Columns.Contains("Translated"))
                detailTable.Columns.Add("Translated", typeof(string));
            
            // Only the detail table is translated; the template rows in ds are left untouched, and
            // the returned ds is the very instance passed in.
            foreach (ImportExportDataSet.IMP_EXP_TEMPLATE_DETAILRow r in detailTable.Rows)
            {
                r["Translated"] = getTranslation(r[ColumnToTranslate].ToString(), Culture, Ref_ent);
            }

            return ds;
        }

        /// <summary>
        /// Gets the translation for the give cell
        /// </summary>
        private string getTranslation(string ColumnToTranslateValue, string Culture, string Ref_ent)
        {
            // The first lookup uses the culture name exactly as given, for example "fr-CA".
            UtilityDataSet.MessageDatabaseDataTable dt = MessageDatabaseAdapter.GetTranslation(Culture, Ref_ent, ColumnToTranslateValue);

            // Zero rows and more than one row both count as not found. The CultureInfo constructor
            // throws for a name it does not recognise, and it is reached only after this first
            // lookup has failed.
            if (dt.Count != 1)
            {
               //  look for Message in neutural culture
                CultureInfo ci = new CultureInfo(Culture);
                // A specific culture such as "fr-CA" falls back to its parent, "fr". A neutral
                // culture such as "fr" skips this step and goes straight to the English lookup.
                if (!ci.IsNeutralCulture)
                {
                    string parentCultureName = ci.Parent.Name;
                    dt = MessageDatabaseAdapter.GetTranslation(parentCultureName, Ref_ent, ColumnToTranslateValue);
                }

               //  look for Message in master culture file which is in english
               if (dt.Count != 1)
               {
                   // The final fallback is the neutral "en" culture. For a request of "en-US",
                   // this repeats the parent lookup that was already made.
                   dt = MessageDatabaseAdapter.GetTranslation("en", Ref_ent, ColumnToTranslateValue);
               }
            }
            // Returns DESCRIP of the single match. If every step still finds zero or several rows,
            // the caller writes an empty string into Translated.
            if (dt.Count == 1)
                return dt[0].DESCRIP;
            else
                return String.Empty;           
        }
        #endregion
    }
}
