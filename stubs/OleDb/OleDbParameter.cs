// Stand-in for System.Data.OleDb (OleDbParameter): holds what the adapters set; the command hands
// it on as an ODBC parameter of the matching OdbcType when it runs.
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;

namespace System.Data.OleDb
{
    public sealed class OleDbParameter : DbParameter, ICloneable
    {
        private OleDbType _oleDbType = OleDbType.VarWChar;
        private bool _typeSet;
        private string _parameterName = string.Empty;
        private string _sourceColumn = string.Empty;
        private ParameterDirection _direction = ParameterDirection.Input;
        private DataRowVersion _sourceVersion = DataRowVersion.Current;
        private object _value;

        public OleDbParameter()
        {
        }

        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, byte precision, byte scale,
            string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value)
        {
            _parameterName = parameterName;
            OleDbType = dbType;
            Size = size;
            _direction = direction;
            Precision = precision;
            Scale = scale;
            _sourceColumn = sourceColumn ?? string.Empty;
            _sourceVersion = sourceVersion;
            SourceColumnNullMapping = sourceColumnNullMapping;
            _value = value;
        }

        public OleDbType OleDbType
        {
            get { return _oleDbType; }
            set
            {
                _oleDbType = value;
                _typeSet = true;
            }
        }

        public override DbType DbType
        {
            get { return OleDbTypes.ToDbType(_oleDbType); }
            set
            {
                _oleDbType = OleDbTypes.FromDbType(value);
                _typeSet = true;
            }
        }

        public override void ResetDbType()
        {
            _oleDbType = OleDbType.VarWChar;
            _typeSet = false;
        }

        public override ParameterDirection Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        public override bool IsNullable { get; set; }

        [DefaultValue("")]
        public override string ParameterName
        {
            get { return _parameterName ?? string.Empty; }
            set { _parameterName = value; }
        }

        public new byte Precision { get; set; }

        public new byte Scale { get; set; }

        public override int Size { get; set; }

        [DefaultValue("")]
        public override string SourceColumn
        {
            get { return _sourceColumn ?? string.Empty; }
            set { _sourceColumn = value; }
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion
        {
            get { return _sourceVersion; }
            set { _sourceVersion = value; }
        }

        public override object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// The ODBC parameter that carries this one's type and value into the statement.
        /// </summary>
        internal OdbcParameter ToOdbc()
        {
            OdbcParameter parameter = new OdbcParameter();
            parameter.ParameterName = ParameterName;
            parameter.Direction = _direction;
            // A null Value goes out as DBNull here, while the real OleDbParameter treats null,
            // unlike DBNull, as a parameter with no value.
            object value = _value ?? DBNull.Value;
            // A Variant type is handled like an unset type: the ODBC type comes from the value,
            // and a null or DBNull value is sent as NVarChar. The real class sends Variant as an
            // OLE DB variant.
            if (_typeSet && _oleDbType != OleDbType.Variant)
            {
                parameter.OdbcType = OleDbTypes.ToOdbcType(_oleDbType);
                value = OleDbTypes.ToOdbcValue(_oleDbType, value);
            }
            else if (value != DBNull.Value)
            {
                parameter.OdbcType = OleDbTypes.ToOdbcType(OleDbTypes.FromValue(value));
                value = OleDbTypes.ToOdbcValue(OleDbTypes.FromValue(value), value);
            }
            else
            {
                parameter.OdbcType = OdbcType.NVarChar;
            }
            if (Size > 0 && value is string && ((string)value).Length > Size)
            {
                value = ((string)value).Substring(0, Size);
            }
            else if (Size > 0 && value is byte[] && ((byte[])value).Length > Size)
            {
                byte[] cut = new byte[Size];
                Array.Copy((byte[])value, cut, Size);
                value = cut;
            }
            parameter.Value = value;
            int size = OleDbTypes.ToOdbcSize(parameter.OdbcType, Size, value);
            if (size > 0)
            {
                parameter.Size = size;
            }
            if (Precision > 0)
            {
                parameter.Precision = Precision;
                parameter.Scale = Scale;
            }
            return parameter;
        }

        object ICloneable.Clone()
        {
            OleDbParameter clone = new OleDbParameter(_parameterName, _oleDbType, Size, _direction, Precision, Scale,
                _sourceColumn, _sourceVersion, SourceColumnNullMapping, _value is ICloneable ? ((ICloneable)_value).Clone() : _value);
            clone._typeSet = _typeSet;
            clone.IsNullable = IsNullable;
            return clone;
        }

        public override string ToString()
        {
            return ParameterName;
        }
    }
}
