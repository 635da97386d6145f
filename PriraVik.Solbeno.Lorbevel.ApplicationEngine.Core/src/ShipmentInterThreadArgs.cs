using System;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core
{
    /// <summary>
    /// A class to send event message from one thread to another
    /// </summary>
    public class ShipmentInterThreadArgs : EventArgs
    {
        /// <summary>
        /// Defaults apply only to the fields; the constructor always overwrites all three, so a
        /// null msg is passed through as is.
        /// </summary>
        String msg = null;
        MessageBoxButtons button = MessageBoxButtons.OK;
        MessageBoxIcon icon = MessageBoxIcon.None;

        /// <summary>
        /// The constructor for ShipmentInterThreadArgs
        /// </summary>
        public ShipmentInterThreadArgs(string msg, MessageBoxButtons b, MessageBoxIcon i)
        {
            this.msg = msg;
            this.button = b;
            this.icon = i;
        }

        /// <summary>
        /// A property to get Message
        /// </summary>
        public String Message
        {
            get
            {
                return msg;
            }
        }

        /// <summary>
        /// A property to get MessageBoxButtons
        /// </summary>
        public MessageBoxButtons MessageBoxButtons
        {
            get
            {
                return button;
            }
        }

        /// <summary>
        /// A property to get MessageBoxIcon
        /// </summary>
        public MessageBoxIcon MessageBoxIcon
        {
            get
            {
                return icon;
            }
        }
    }
}
