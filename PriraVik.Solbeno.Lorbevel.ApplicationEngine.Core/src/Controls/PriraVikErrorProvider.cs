/*
 * Every instance starts with its blink style set to never blink, whichever constructor builds it:
 * plain, added to a designer container, or bound to a parent control.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    /// <summary>
    /// Error provider that shows its icon without blinking.
    /// </summary>
    [ToolboxItem(true)]
    public class PriraVikErrorProvider : ErrorProvider
    {
        public PriraVikErrorProvider()
        {
            // Only the starting value is set, so a caller can still change BlinkStyle afterwards.
            this.BlinkStyle = ErrorBlinkStyle.NeverBlink;
        }

        public PriraVikErrorProvider(IContainer container)
            : base(container)
        {
            this.BlinkStyle = ErrorBlinkStyle.NeverBlink;
        }

        public PriraVikErrorProvider(ContainerControl parentControl)
            : base(parentControl)
        {
            this.BlinkStyle = ErrorBlinkStyle.NeverBlink;
        }
    }
}
