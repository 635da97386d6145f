using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility
{
    public partial class UtilityFacade
    {
        #region Code tables

        /// <summary>
        /// The message texts of a code table in one language, as the database holds them.
        /// </summary>
        public UtilityDataSet.MessageLanguageDataTable ListByReferenceEntityAndLanguage(string cultureName, string codeTable)
        {
            return FacadeTryCatch(() => MessageLanguageTableAdapter.ListByReferenceEntityAndLanguage(cultureName, codeTable));
        }

        /// <summary>
        /// The English message texts of a code table.
        /// </summary>
        public UtilityDataSet.MesLangEnglishDataTable EnglishListByReferenceEntity(string codeTable)
        {
            return FacadeTryCatch(() => MesLangEnglishTableAdapter.ListByReferenceEntity(codeTable));
        }

        #endregion
    }
}
