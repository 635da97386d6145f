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
        public UserControlBase()
        {
            //set the default font
            this.Font = Utils.DefaultFont;
        }
    }
}
