using System.Data;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
	public partial class ShippingDataSet {
		public partial class PackageCommodityDataTable {
			/// <summary>
			/// The sum of the commodities' total values (TOT_VAL); deleted rows and empty values
			/// count for nothing.
			/// </summary>
			public decimal TotalCustomsValue {
				get {
					decimal total = decimal.Zero;
					foreach (PackageCommodityRow row in this.Rows) {
						if (row.RowState == DataRowState.Deleted || row.IsTOT_VALNull()) {
							continue;
						}
						total += row.TOT_VAL;
					}
					return total;
				}
			}
		}
	}
}
