using System;
using System.Data;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
	public partial class ShippingDataSet {
		private IxdDataTable tableIxd;
		/// <summary>
		/// The IXD account data of the recipient (DBA.IXDACCT rows). The table joins the set on first
		/// use; an untyped Ixd table that came with the serialized set is taken over with its rows.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public IxdDataTable Ixd {
			get {
				if ((this.tableIxd == null)) {
					DataTable table = base.Tables["Ixd"];
					this.tableIxd = (table as IxdDataTable);
					if ((this.tableIxd == null)) {
						this.tableIxd = new IxdDataTable();
						if ((table != null)) {
							base.Tables.Remove(table);
							this.tableIxd.Merge(table);
						}
						base.Tables.Add(this.tableIxd);
					}
				}
				return this.tableIxd;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class IxdDataTable : TypedTableBase<IxdRow> {
			private DataColumn columnACCT_ID;
			private DataColumn columnACCT_NBR;
			private DataColumn columnCOMP_NAME;
			private DataColumn columnSERVICE;
			private DataColumn columnPAYOR_ACCT;
			private DataColumn columnBROKER_ID;
			public IxdDataTable() {
				this.TableName = "Ixd";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal IxdDataTable(DataTable table) {
				this.TableName = table.TableName;
				if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
					this.CaseSensitive = table.CaseSensitive;
				}
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace)) {
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}
			protected IxdDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn ACCT_IDColumn {
				get {
					return this.columnACCT_ID;
				}
			}
			public DataColumn ACCT_NBRColumn {
				get {
					return this.columnACCT_NBR;
				}
			}
			public DataColumn COMP_NAMEColumn {
				get {
					return this.columnCOMP_NAME;
				}
			}
			public DataColumn SERVICEColumn {
				get {
					return this.columnSERVICE;
				}
			}
			public DataColumn PAYOR_ACCTColumn {
				get {
					return this.columnPAYOR_ACCT;
				}
			}
			public DataColumn BROKER_IDColumn {
				get {
					return this.columnBROKER_ID;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public IxdRow this[int index] {
				get {
					return ((IxdRow)(this.Rows[index]));
				}
			}
			public void AddIxdRow(IxdRow row) {
				this.Rows.Add(row);
			}
			public override DataTable Clone() {
				IxdDataTable cln = ((IxdDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new IxdDataTable();
			}
			internal void InitVars() {
				this.columnACCT_ID = base.Columns["ACCT_ID"];
				this.columnACCT_NBR = base.Columns["ACCT_NBR"];
				this.columnCOMP_NAME = base.Columns["COMP_NAME"];
				this.columnSERVICE = base.Columns["SERVICE"];
				this.columnPAYOR_ACCT = base.Columns["PAYOR_ACCT"];
				this.columnBROKER_ID = base.Columns["BROKER_ID"];
			}
			private void InitClass() {
				this.columnACCT_ID = new DataColumn("ACCT_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnACCT_ID);
				this.columnACCT_NBR = new DataColumn("ACCT_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnACCT_NBR);
				this.columnCOMP_NAME = new DataColumn("COMP_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMP_NAME);
				this.columnSERVICE = new DataColumn("SERVICE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSERVICE);
				this.columnPAYOR_ACCT = new DataColumn("PAYOR_ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPAYOR_ACCT);
				this.columnBROKER_ID = new DataColumn("BROKER_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnBROKER_ID);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnACCT_ID}, true));
				this.columnACCT_ID.AllowDBNull = false;
				this.columnACCT_NBR.AllowDBNull = false;
				this.columnACCT_ID.Unique = true;
			}
			public IxdRow NewIxdRow() {
				return ((IxdRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new IxdRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(IxdRow);
			}
			public void RemoveIxdRow(IxdRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingDataSet.GetTypedTableSchema(xs, "IxdDataTable");
			}
		}
		public partial class IxdRow : DataRow {
			private IxdDataTable tableIxd;
			internal IxdRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableIxd = ((IxdDataTable)(this.Table));
			}
			public Guid ACCT_ID {
				get {
					return ((Guid)(this[this.tableIxd.ACCT_IDColumn]));
				}
				set {
					this[this.tableIxd.ACCT_IDColumn] = value;
				}
			}
			public string ACCT_NBR {
				get {
					return ((string)(this[this.tableIxd.ACCT_NBRColumn]));
				}
				set {
					this[this.tableIxd.ACCT_NBRColumn] = value;
				}
			}
			public string COMP_NAME {
				get {
					try {
						return ((string)(this[this.tableIxd.COMP_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMP_NAME\' in table \'Ixd\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIxd.COMP_NAMEColumn] = value;
				}
			}
			public string SERVICE {
				get {
					try {
						return ((string)(this[this.tableIxd.SERVICEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SERVICE\' in table \'Ixd\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIxd.SERVICEColumn] = value;
				}
			}
			public string PAYOR_ACCT {
				get {
					try {
						return ((string)(this[this.tableIxd.PAYOR_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PAYOR_ACCT\' in table \'Ixd\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIxd.PAYOR_ACCTColumn] = value;
				}
			}
			public Guid BROKER_ID {
				get {
					try {
						return ((Guid)(this[this.tableIxd.BROKER_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BROKER_ID\' in table \'Ixd\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIxd.BROKER_IDColumn] = value;
				}
			}
			public bool IsCOMP_NAMENull() {
				return this.IsNull(this.tableIxd.COMP_NAMEColumn);
			}
			public void SetCOMP_NAMENull() {
				this[this.tableIxd.COMP_NAMEColumn] = Convert.DBNull;
			}
			public bool IsSERVICENull() {
				return this.IsNull(this.tableIxd.SERVICEColumn);
			}
			public void SetSERVICENull() {
				this[this.tableIxd.SERVICEColumn] = Convert.DBNull;
			}
			public bool IsPAYOR_ACCTNull() {
				return this.IsNull(this.tableIxd.PAYOR_ACCTColumn);
			}
			public void SetPAYOR_ACCTNull() {
				this[this.tableIxd.PAYOR_ACCTColumn] = Convert.DBNull;
			}
			public bool IsBROKER_IDNull() {
				return this.IsNull(this.tableIxd.BROKER_IDColumn);
			}
			public void SetBROKER_IDNull() {
				this[this.tableIxd.BROKER_IDColumn] = Convert.DBNull;
			}
		}
	}
}
