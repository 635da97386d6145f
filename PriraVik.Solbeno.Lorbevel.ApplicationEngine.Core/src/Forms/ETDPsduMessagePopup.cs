/*
 * Base dialog for the Psdu error popups: the designer builds a header box, a document list box and
 * three radio options, and subclasses fill and reveal them. The virtual ShowPopup here then titles
 * the form and shows it modally.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;

    public partial class ETDPsduMessagePopup : PopupFormBase
    {
        protected List<string> virusDocList;

        public ETDPsduMessagePopup()
            : this(null)
        { }

        public ETDPsduMessagePopup(IController controller)
            : base(controller)
        {
            InitializeComponent();
        }

        public ETDPsduMessagePopup(IController controller, List<string> virusDocList)
            : this(controller)
        {
            this.virusDocList = virusDocList;
        }

        public virtual void ShowPopup(IWin32Window owner)
        {
            Text = Properties.Resources.MESSAGEBOX_TITLE;

            ShowDialog(owner);
        }

        public void ShowPopup(IWin32Window owner, string message)
        {
            rtbHeader.Text = message;
            if (!lbVirusDocs.Visible)
            {
                // The header takes over the list box's height when that box is not visible.
                rtbHeader.Height += lbVirusDocs.Height;
            }

            this.autosize();
            // On a derived popup this call dispatches to the override, which replaces message with
            // its own header text.
            this.ShowPopup(owner);
        }

        protected virtual void btnOk_Click(object sender, EventArgs e)
        {
            this.Close(false);
        }

        protected virtual void autosize()
        { }
    }
}
