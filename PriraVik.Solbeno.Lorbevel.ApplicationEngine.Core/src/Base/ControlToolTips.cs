using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base
{
    /// <summary>
    /// Sets the tool tips that a form's resources hold for its controls ("&lt;control&gt;.ToolTip").
    /// </summary>
    internal static class ControlToolTips
    {
        internal static void Apply(ToolTip toolTip, Control.ControlCollection controls, ComponentResourceManager resources)
        {
            try
            {
                apply(toolTip, controls, resources);
            }
            catch (MissingManifestResourceException)
            {
                // The form has no resources of its own, so it has no tool tips either.
            }
        }

        private static void apply(ToolTip toolTip, Control.ControlCollection controls, ComponentResourceManager resources)
        {
            foreach (Control control in controls)
            {
                if (!string.IsNullOrEmpty(control.Name))
                {
                    string text = resources.GetString(control.Name + ".ToolTip");
                    if (!string.IsNullOrEmpty(text))
                    {
                        toolTip.SetToolTip(control, text);
                    }
                }
                if (control.HasChildren)
                {
                    apply(toolTip, control.Controls, resources);
                }
            }
        }
    }

    public partial class PageBase
    {
        /// <summary>
        /// Gives the controls (and their children) the tool tips of the page's resources.
        /// </summary>
        protected void SetControlToolTip(Control.ControlCollection controls, ComponentResourceManager resources)
        {
            ControlToolTips.Apply(this.ToolTip, controls, resources);
        }
    }

    public partial class PopupFormBase
    {
        /// <summary>
        /// Gives the controls (and their children) the tool tips of the form's resources.
        /// </summary>
        protected void SetControlToolTip(Control.ControlCollection controls, ComponentResourceManager resources)
        {
            ControlToolTips.Apply(this.ToolTip, controls, resources);
        }
    }
}
