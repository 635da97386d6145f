using System.ComponentModel;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    /// <summary>
    /// Panel of the application's pages.
    /// </summary>
    [ToolboxItem(true)]
    public class PriraVikPanel : Panel
    {
    }

    /// <summary>
    /// Flow layout panel of the application's pages.
    /// </summary>
    [ToolboxItem(true)]
    public class PriraVikFlowLayoutPanel : FlowLayoutPanel
    {
    }

    /// <summary>
    /// Table layout panel of the application's pages.
    /// </summary>
    [ToolboxItem(true)]
    public class PriraVikTableLayoutPanel : TableLayoutPanel
    {
    }

    /// <summary>
    /// Tab control in the application's font.
    /// </summary>
    [ToolboxItem(true)]
    public class PriraVikTabControl : TabControl
    {
        public PriraVikTabControl()
        {
            //set the default font
            this.Font = Utils.DefaultFont;
        }
    }

    /// <summary>
    /// List box in the application's font.
    /// </summary>
    [ToolboxItem(true)]
    public class PriraVikListBox : ListBox, IPriraVikControl
    {
        public PriraVikListBox()
        {
            //set the default font
            this.Font = Utils.DefaultFont;
        }
    }
}
