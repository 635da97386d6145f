using System.ComponentModel;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    /// <summary>
    /// Radio button in the application's font.
    /// </summary>
    [ToolboxItem(true)]
    public class PriraVikRadioButton : RadioButton, IPriraVikControl
    {
        public PriraVikRadioButton()
        {
            //set the default font
            this.Font = Utils.DefaultFont;
        }
    }
}
