/*
 * A picture box marked as a toolbox item; it adds nothing to the base control beyond a
 * parameterless constructor.
 */
using System.Windows.Forms;
using System.ComponentModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    [ToolboxItem(true)]
    public class PriraVikPictureBox : PictureBox
    {
        public PriraVikPictureBox()
            : base()
        {
        }
    }
}
