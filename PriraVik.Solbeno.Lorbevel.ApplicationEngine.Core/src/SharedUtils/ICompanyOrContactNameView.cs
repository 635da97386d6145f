using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.SharedUtils
{
    /// <summary>
    /// MVP contract for view management, provides access to the controls and state his view manages 
    ///    to allow the Controller to manage the view.
    /// </summary>
    public interface ICompanyOrContactNameView
    {
        /// <summary>
        /// The controller reads and checks these boxes and reports problems through the error
        /// provider below.
        /// </summary>
        PriraVikTextBox CompanyTextBox { get; }
        PriraVikTextBox ContactTextBox { get; }
        PriraVikErrorProvider ErrorProvider1 { get; }
        /// <summary>
        /// Callers should check this before using the text entered, since it marks a cancelled
        /// dialog.
        /// </summary>
        bool IsCanceled { get; }
    }
}
