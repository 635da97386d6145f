namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters {
    using System;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PickupDataSetTableAdapters;

    /// <summary>
    /// Counts the references to a sender that an address change must not rewrite: shipments and
    /// IPD masters whose status differs from the given one. The adapters are the caller's, so the
    /// counts run on its connection and transaction.
    /// </summary>
    public class SenderUpdateAdapter {
        private readonly ShipmentTableAdapter _shipmentAdapter;
        private readonly PickupInfoTableAdapter _pickupInfoAdapter;
        private readonly IPDMasterTableAdapter _ipdMasterAdapter;

        public SenderUpdateAdapter(ShipmentTableAdapter shipmentAdapter, PickupInfoTableAdapter pickupInfoAdapter, IPDMasterTableAdapter ipdMasterAdapter) {
            this._shipmentAdapter = shipmentAdapter;
            this._pickupInfoAdapter = pickupInfoAdapter;
            this._ipdMasterAdapter = ipdMasterAdapter;
        }

        public int CountFixedReferences(ShippingDataSet.SenderRow row, string ship_stat) {
            return this._shipmentAdapter.CountFixedReferences(row, ship_stat) + this._ipdMasterAdapter.CountFixedReferences(row, ship_stat).GetValueOrDefault();
        }
    }
}
