namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PickupDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.OleDb;


    public partial class PickupPackageTableAdapter {

        private OleDbCommand[] _pickupCommands;

        /// <summary>
        /// Commands that attach shipments to a pickup and release them again. They share the
        /// adapter's connection and the transaction that the Transaction setter put on the
        /// query commands.
        /// </summary>
        private OleDbCommand PickupCommand(int index) {
            if ((this._pickupCommands == null)) {
                this._pickupCommands = new OleDbCommand[2];
                this._pickupCommands[0] = new OleDbCommand();
                this._pickupCommands[0].CommandText = "UPDATE DBA.SHIPMEN\r\nSET PICK = ?\r\nWHERE SHIPMEN_ID = ?";
                this._pickupCommands[0].CommandType = CommandType.Text;
                this._pickupCommands[0].Parameters.Add(new OleDbParameter("PICK", OleDbType.Guid, 16, ParameterDirection.Input, 0, 0, "PICK", DataRowVersion.Current, false, null));
                this._pickupCommands[0].Parameters.Add(new OleDbParameter("Original_SHIPMEN_ID", OleDbType.Guid, 16, ParameterDirection.Input, 0, 0, "SHIPMEN_ID", DataRowVersion.Original, false, null));
                this._pickupCommands[1] = new OleDbCommand();
                this._pickupCommands[1].CommandText = "UPDATE DBA.SHIPMEN\r\nSET PICK = NULL\r\nWHERE PICK = ?";
                this._pickupCommands[1].CommandType = CommandType.Text;
                this._pickupCommands[1].Parameters.Add(new OleDbParameter("Original_PICK", OleDbType.Guid, 16, ParameterDirection.Input, 0, 0, "PICK", DataRowVersion.Original, false, null));
            }
            OleDbCommand command = this._pickupCommands[index];
            command.Connection = this.Connection;
            command.Transaction = this.CommandCollection[0].Transaction;
            return command;
        }

        private int ExecutePickupCommand(OleDbCommand command) {
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                return command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Domestic shipments of the given day not yet attached to a pickup, whose recipient is in
        /// the location's country.
        /// </summary>
        public virtual PickupDataSet.PickupPackageDataTable ListDomestic(DateTime SHIP_DATE, string CNTY_CODE) {
            return this.ListDomByDate(CNTY_CODE, SHIP_DATE);
        }

        /// <summary>
        /// International shipments of the given day not yet attached to a pickup, sent from the
        /// location's country.
        /// </summary>
        public virtual PickupDataSet.PickupPackageDataTable ListInternational(DateTime SHIP_DATE, string CNTY_CODE, string destinationCountry) {
            return this.ListIntnlByDate(SHIP_DATE, CNTY_CODE);
        }

        public virtual int AttachTo(Guid SHIPMEN_ID, Guid PICK) {
            OleDbCommand command = this.PickupCommand(0);
            command.Parameters[0].Value = PICK;
            command.Parameters[1].Value = SHIPMEN_ID;
            return this.ExecutePickupCommand(command);
        }

        public virtual int DetachFrom(Guid PICK) {
            OleDbCommand command = this.PickupCommand(1);
            command.Parameters[0].Value = PICK;
            return this.ExecutePickupCommand(command);
        }
    }
}
