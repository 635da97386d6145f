using System;
using System.Data;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
	public partial class ShippingDataSet {
		public partial class PackageDGCommodityDataTable {
			public DataColumn SEQ_NBRColumn {
				get {
					return base.Columns["SEQ_NBR"];
				}
			}
			public override void EndInit() {
				if ((base.Columns["SEQ_NBR"] == null)) {
					base.Columns.Add(new DataColumn("SEQ_NBR", typeof(long), null, MappingType.Element));
				}
				base.EndInit();
			}
		}
		public partial class PackageDGCommodityRow {
			public long SEQ_NBR {
				get {
					try {
						return ((long)(this[this.tablePackageDGCommodity.SEQ_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SEQ_NBR\' in table \'PackageDGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageDGCommodity.SEQ_NBRColumn] = value;
				}
			}
			public bool IsSEQ_NBRNull() {
				return this.IsNull(this.tablePackageDGCommodity.SEQ_NBRColumn);
			}
			public void SetSEQ_NBRNull() {
				this[this.tablePackageDGCommodity.SEQ_NBRColumn] = Convert.DBNull;
			}
		}
	}
}
