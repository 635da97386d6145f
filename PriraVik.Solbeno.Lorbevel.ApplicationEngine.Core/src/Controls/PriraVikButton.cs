using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    /// <summary>
    /// Button in the application's font.
    /// </summary>
    [ToolboxItem(true)]
    public class PriraVikButton : Button, IPriraVikControl, IPriraVikClickControl
    {
        private bool allowAction;

        public PriraVikButton()
        {
            //set the default font
            this.Font = Utils.DefaultFont;
            this.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Read-only mode leaves the button enabled when this is true.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(false)]
        public bool AllowAction
        {
            get { return this.allowAction; }
            set { this.allowAction = value; }
        }
    }
}
