namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters {
    using System;

    /// <summary>
    /// Counts the references to a recipient that an address change must not rewrite: shipments
    /// whose status differs from the given one (as recipient or alternate return address) and IPD
    /// masters using it as alternate return address. The adapters are the caller's, so the counts
    /// run on its connection and transaction.
    /// </summary>
    public class RecipientUpdateAdapter {
        private readonly ShipmentTableAdapter _shipmentAdapter;
        private readonly IPDMasterTableAdapter _ipdMasterAdapter;

        public RecipientUpdateAdapter(ShipmentTableAdapter shipmentAdapter, IPDMasterTableAdapter ipdMasterAdapter) {
            this._shipmentAdapter = shipmentAdapter;
            this._ipdMasterAdapter = ipdMasterAdapter;
        }

        public int CountFixedReferences(ShippingDataSet.RecipientRow row, string ship_stat) {
            return this._shipmentAdapter.CountFixedReferences(row, ship_stat) + this._ipdMasterAdapter.CountByAltReturnId(row.RECIPIENT_ID).GetValueOrDefault();
        }
    }
}
