using System;
using System.Data;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
	public partial class ShippingDataSet {
		[NonSerialized()]
		private RecipientRow _crnRecipientRow;
		public RecipientRow CRNRecipientRow {
			get {
				return this._crnRecipientRow;
			}
			set {
				this._crnRecipientRow = value;
			}
		}
		public bool IsSenderLinked {
			get {
				return this.Shipment.Count > 0 && this.Sender.Count > 0 && !this.Shipment[0].IsSENDER_IDNull()
					&& this.Shipment[0].SENDER_ID == this.Sender[0].SENDER_ID;
			}
		}
		public bool IsRecipientLinked {
			get {
				return this.Shipment.Count > 0 && this.Recipient.Count > 0 && !this.Shipment[0].IsRECIPIENT_IDNull()
					&& this.Shipment[0].RECIPIENT_ID == this.Recipient[0].RECIPIENT_ID;
			}
		}
		public bool IsImporterLinked {
			get {
				return this.Shipment.Count > 0 && this.Importer.Count > 0 && !this.Shipment[0].IsIMPORTER_IDNull()
					&& this.Shipment[0].IMPORTER_ID == this.Importer[0].IMPORTER_ID;
			}
		}
		public bool IsBrokerLinked {
			get {
				return this.Shipment.Count > 0 && this.Broker.Count > 0 && !this.Shipment[0].IsBROKER_IDNull()
					&& this.Shipment[0].BROKER_ID == this.Broker[0].BROKER_ID;
			}
		}
		public string ShipmentMasterNbr {
			get {
				return (this.Shipment.Count == 0 || this.Shipment[0].IsMASTER_NBRNull()) ? null : this.Shipment[0].MASTER_NBR;
			}
		}
		public ShippingDataSet CopyDataSet() {
			ShippingDataSet copy = (ShippingDataSet)this.Copy();
			copy.AltReturnSenderRow = this.AltReturnSenderRow;
			copy.AltCRNReturnSenderRow = this.AltCRNReturnSenderRow;
			copy.CRNRecipientRow = this.CRNRecipientRow;
			copy.IsGroupShipping = this.IsGroupShipping;
			return copy;
		}
		public partial class PackageDataTable {
			/// <summary>
			/// The sum of the package weights; empty weights count for nothing, and so do deleted
			/// rows when <paramref name="skipDeleted"/> is set.
			/// </summary>
			public decimal TotalWeight(bool skipDeleted) {
				decimal total = decimal.Zero;
				foreach (PackageRow row in this.Rows) {
					DataRowVersion version = DataRowVersion.Default;
					if (row.RowState == DataRowState.Deleted) {
						if (skipDeleted) {
							continue;
						}
						version = DataRowVersion.Original;
					}
					object weight = row[this.WEIGHTColumn, version];
					if (!(weight is DBNull)) {
						total += (decimal)weight;
					}
				}
				return total;
			}
		}
		public partial class PackageCommodityDataTable {
			/// <summary>
			/// The sum of the commodities' total weights (TOT_WEIGHT); deleted rows and empty values
			/// count for nothing.
			/// </summary>
			public decimal TotalWeight {
				get {
					decimal total = decimal.Zero;
					foreach (PackageCommodityRow row in this.Rows) {
						if (row.RowState == DataRowState.Deleted || row.IsTOT_WEIGHTNull()) {
							continue;
						}
						total += row.TOT_WEIGHT;
					}
					return total;
				}
			}
		}
		public partial class PackageRow {
			public long PACKAGE_NBR {
				get {
					return this.SEQ_NBR;
				}
				set {
					this.SEQ_NBR = value;
				}
			}
		}
		public partial class ETDDOCRow {
			public short SEQ_NR {
				get {
					return (short)this.SEQ_NBR;
				}
				set {
					this.SEQ_NBR = value;
				}
			}
		}
		public partial class IPDMasterRow {
			public IPDRecipientRow IPDRecipientRow {
				get {
					ShippingDataSet dataSet = this.Table.DataSet as ShippingDataSet;
					if (dataSet == null || this.IsIOR_IDNull()) {
						return null;
					}
					return dataSet.IPDRecipient.FindByRECIPIENT_ID(this.IOR_ID);
				}
			}
		}
	}
}
