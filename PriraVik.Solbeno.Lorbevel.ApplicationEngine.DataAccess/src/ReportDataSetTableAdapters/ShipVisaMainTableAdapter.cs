/*
 * Extends the ShipVisaMain table adapter with a lookup that returns whatever DetailByAWB yields
 * for the same MASTER_NBR.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSetTableAdapters {

    public partial class ShipVisaMainTableAdapter {

        public virtual ReportDataSet.ShipVisaMainDataTable GetShipVisaMainByAWB(string MASTER_NBR) {
            return this.DetailByAWB(MASTER_NBR);
        }
    }
}
