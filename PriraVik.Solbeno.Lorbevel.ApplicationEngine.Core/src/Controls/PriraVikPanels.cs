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
        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new FlowControls(this);
        }

        /// <summary>
        /// A control added again (a label whose ParentControl made it a child already) moves to the
        /// end, as under .NET, where Mono leaves it in place: the flow follows the order of adding.
        /// </summary>
        private sealed class FlowControls : Control.ControlCollection
        {
            public FlowControls(Control owner)
                : base(owner)
            {
            }

            public override void Add(Control value)
            {
                if (value != null && Contains(value))
                {
                    SetChildIndex(value, Count - 1);
                    return;
                }
                base.Add(value);
            }
        }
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
