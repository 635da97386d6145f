/*
 * Pairs a Windows Forms control with the error provider that reports on it, plus an element name,
 * all fixed at construction; the control and provider are read back through get-only properties.
 */
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core
{
    public class ControlInfo
    {
        private string elementName;
        private Control control;
        private PriraVikErrorProvider errorProvider;

        /// <summary>
        /// Arguments are stored as given, with no null checks, so either property can return null.
        /// </summary>
        public ControlInfo(string e, Control c, PriraVikErrorProvider ep)
        {
            elementName = e;
            control = c;
            errorProvider = ep;
        }

        public Control Control
        {
            get { return control; }
        }

        public PriraVikErrorProvider ErrorProvider
        {
            get { return errorProvider; }
        }
    }
}
