namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    using System;
    using System.ComponentModel;
    using System.Linq;
    
    public partial class ReportDataSet {
        
        /// <summary>
        /// The report options bind a report row itself to their controls, also a new row with
        /// null columns. Mono's Binding lets through what a typed property throws for a null
        /// column (the framework's Binding catches it when formatting is enabled), so bindings see
        /// a null column of the row as DBNull and can set it to DBNull.
        /// </summary>
        [TypeDescriptionProvider(typeof(NullColumnTypeDescriptionProvider))]
        public partial class ReportRow {
        }
        
        /// <summary>
        /// The report layout's grids show lists of report detail rows, whose stored rows have null
        /// columns; Mono's grid reads a cell through the typed property as well. A value set in a
        /// cell goes into the row's column, which converts it as a bound DataRowView's does (the
        /// total indication writes its flags as "true" and "false").
        /// </summary>
        [TypeDescriptionProvider(typeof(NullColumnTypeDescriptionProvider))]
        public partial class ReportDetRow {
        }
        
        private sealed class NullColumnTypeDescriptionProvider : TypeDescriptionProvider {
            
            public NullColumnTypeDescriptionProvider()
                : base(TypeDescriptor.GetProvider(typeof(object))) {
            }
            
            public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance) {
                return new NullColumnTypeDescriptor(base.GetTypeDescriptor(objectType, instance));
            }
        }
        
        private sealed class NullColumnTypeDescriptor : CustomTypeDescriptor {
            
            public NullColumnTypeDescriptor(ICustomTypeDescriptor parent)
                : base(parent) {
            }
            
            public override PropertyDescriptorCollection GetProperties() {
                return Wrap(base.GetProperties());
            }
            
            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) {
                return Wrap(base.GetProperties(attributes));
            }
            
            private static PropertyDescriptorCollection Wrap(PropertyDescriptorCollection properties) {
                return new PropertyDescriptorCollection(properties.Cast<PropertyDescriptor>()
                    .Select(property => (PropertyDescriptor)new NullColumnPropertyDescriptor(property)).ToArray());
            }
        }
        
        private sealed class NullColumnPropertyDescriptor : PropertyDescriptor {
            
            private readonly PropertyDescriptor property;
            
            public NullColumnPropertyDescriptor(PropertyDescriptor property)
                : base(property) {
                this.property = property;
            }
            
            public override Type ComponentType {
                get {
                    return this.property.ComponentType;
                }
            }
            
            public override bool IsReadOnly {
                get {
                    return this.property.IsReadOnly;
                }
            }
            
            public override Type PropertyType {
                get {
                    return this.property.PropertyType;
                }
            }
            
            public override bool CanResetValue(object component) {
                return this.property.CanResetValue(component);
            }
            
            public override void ResetValue(object component) {
                this.property.ResetValue(component);
            }
            
            public override bool ShouldSerializeValue(object component) {
                return this.property.ShouldSerializeValue(component);
            }
            
            public override object GetValue(object component) {
                global::System.Data.DataRow row = component as global::System.Data.DataRow;
                if (row != null && row.Table.Columns.Contains(this.Name) && row.IsNull(this.Name)) {
                    return DBNull.Value;
                }
                return this.property.GetValue(component);
            }
            
            public override void SetValue(object component, object value) {
                global::System.Data.DataRow row = component as global::System.Data.DataRow;
                if (row != null && row.Table.Columns.Contains(this.Name)) {
                    row[this.Name] = value;
                    this.OnValueChanged(component, EventArgs.Empty);
                    return;
                }
                this.property.SetValue(component, value);
            }
        }
    }
}
