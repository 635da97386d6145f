/*
 * Declares the control interfaces used across the UI layer. They cover basic Text, Visible and
 * Enabled access, edit operations, click permission and glossary events. The member signatures
 * match those of System.Windows.Forms controls, so a derived WinForms control can satisfy them
 * with members it inherits.
 */
using System;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    /// <summary>
    /// Interface PriraVik edit controls
    /// </summary>
    public interface IPriraVikEditControl : IPriraVikControl
    {
        void Undo();

        void Cut();

        void Copy();

        void Clear();

        void SelectAll();

        void Paste();

        /// <summary>
        /// Lets callers check whether they must marshal to the control's UI thread, and do so
        /// through BeginInvoke.
        /// </summary>
        bool InvokeRequired { get; }

        IAsyncResult BeginInvoke(Delegate method);

        IAsyncResult BeginInvoke(Delegate method, params object[] args);

        int MaxLength { get; set; }
    }

    /// <summary>
    /// Interface PriraVik Control
    /// </summary>
    public interface IPriraVikControl
    {
        string Text { get; set; }
        bool Visible { get; set; }
        bool Enabled { get; set; }
    }

   /// <summary>
   /// Interface PriraVik Control
   /// </summary>
    public interface IPriraVikClickControl
    {
        /// <summary>
        /// PopupFormBase's read-only pass disables a control when this is false, and leaves it
        /// enabled otherwise.
        /// </summary>
        bool AllowAction { get; }
    }

    /// <summary>
    /// Interface PriraVik glossary control
    /// </summary>
    public interface IGlossary : IPriraVikControl
    {
        /// <summary>
        /// PopupFormBase subscribes its glossary handler to this event and shows the text for the
        /// GlossaryId it receives.
        /// </summary>
        event EventHandler<GlossaryEventArgs> GlossaryClick;

        string GlossaryId { get; set; }
    }
}
