/*
 * Extends the IPD master adapter with a parameterless query that builds its SELECT from the shared
 * column list and runs it through the AdapterQuery helpers.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters {
    using System;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;


    public partial class IPDMasterTableAdapter {
        /// <summary>
        /// Every IPD master, newest first.
        /// </summary>
        public virtual ShippingDataSet.IPDMasterDataTable List() {
            // The table passed in is created new on each call, so it starts empty.
            return AdapterQuery.Fill(this.Adapter, AdapterQuery.Command(this.Connection, this.Adapter, this._commandCollection, @"SELECT " + SelectColumns + @"
FROM DBA.IPDMASTER
ORDER BY DBA.IPDMASTER.SHIP_DATE DESC"), new ShippingDataSet.IPDMasterDataTable());
        }
    }
}
