using System.ComponentModel;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base
{
    /// <summary>
    /// Base of the application's user controls, in the application's font.
    /// </summary>
    [ToolboxItem(false)]
    public class UserControlBase : UserControl
    {
        private IController controller;

        public UserControlBase()
        {
            //set the default font
            this.Font = Utils.DefaultFont;
        }

        public UserControlBase(IController controller)
            : this()
        {
            this.controller = controller;
        }

        /// <summary>
        /// The controller of the client that the control belongs to.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IController Controller
        {
            get { return controller; }
        }
    }
}
