namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.BusinessObjects.Report
{
    using System.Windows.Forms;

    /// <summary>
    /// The view of the date criteria of a report
    /// </summary>
    public interface IDateCriteriaView
    {
        /// <summary>
        /// Shows the date criteria of the report as a modal dialog
        /// </summary>
        /// <param name="owner">The parent</param>
        /// <param name="reportName">The report name</param>
        /// <param name="reportBase">The report base</param>
        /// <param name="userId">The user id</param>
        /// <returns>The dialog result</returns>
        DialogResult ShowModify(IWin32Window owner, string reportName, string reportBase, string userId);
    }
}
