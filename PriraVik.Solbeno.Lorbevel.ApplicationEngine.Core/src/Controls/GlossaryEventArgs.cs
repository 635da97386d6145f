using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    /// <summary>
    /// Carries the glossary id of the control whose glossary help was asked for.
    /// </summary>
    public class GlossaryEventArgs : EventArgs
    {
        private readonly string glossaryId;

        public GlossaryEventArgs(string glossaryId)
        {
            this.glossaryId = glossaryId;
        }

        public string GlossaryId
        {
            get { return this.glossaryId; }
        }
    }
}
