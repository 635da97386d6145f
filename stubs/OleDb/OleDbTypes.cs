// Stand-in for System.Data.OleDb (type mapping): maps the framework's OleDbType to the OdbcType
// and value that the ODBC driver takes in its place.
using System.Data;
using System.Data.Odbc;
using System.Globalization;

namespace System.Data.OleDb
{
    internal static class OleDbTypes
    {
        internal static OdbcType ToOdbcType(OleDbType type)
        {
            // Every OLE DB type is bound as an ODBC type: all binary kinds become VarBinary,
            // unsigned kinds move to a wider signed type or Decimal (UnsignedInt to BigInt,
            // UnsignedBigInt to Decimal), and types not listed, such as the char and variant
            // kinds, go as NVarChar.
            switch (type)
            {
                case OleDbType.BigInt: return OdbcType.BigInt;
                case OleDbType.Binary:
                case OleDbType.VarBinary:
                case OleDbType.LongVarBinary: return OdbcType.VarBinary;
                case OleDbType.Boolean: return OdbcType.Bit;
                case OleDbType.Currency:
                case OleDbType.Decimal:
                case OleDbType.Numeric:
                case OleDbType.VarNumeric:
                case OleDbType.UnsignedBigInt: return OdbcType.Decimal;
                case OleDbType.Date:
                case OleDbType.DBTimeStamp:
                case OleDbType.Filetime: return OdbcType.DateTime;
                case OleDbType.DBDate: return OdbcType.Date;
                case OleDbType.DBTime: return OdbcType.Time;
                case OleDbType.Double: return OdbcType.Double;
                case OleDbType.Single: return OdbcType.Real;
                case OleDbType.Error:
                case OleDbType.Integer:
                case OleDbType.UnsignedSmallInt: return OdbcType.Int;
                case OleDbType.UnsignedInt: return OdbcType.BigInt;
                case OleDbType.SmallInt: return OdbcType.SmallInt;
                case OleDbType.TinyInt:
                case OleDbType.UnsignedTinyInt: return OdbcType.SmallInt;
                case OleDbType.Guid: return OdbcType.UniqueIdentifier;
                default: return OdbcType.NVarChar;
            }
        }

        /// <summary>
        /// The value converted to the .NET type of the ODBC type; values that do not convert are
        /// passed on as they are, for the database to judge.
        /// </summary>
        internal static object ToOdbcValue(OleDbType type, object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return DBNull.Value;
            }
            try
            {
                switch (ToOdbcType(type))
                {
                    case OdbcType.NVarChar:
                        return value is string ? value : Convert.ToString(value, CultureInfo.InvariantCulture);
                    case OdbcType.UniqueIdentifier:
                        return value is Guid ? value : new Guid(value.ToString());
                    case OdbcType.Bit:
                        return value is bool ? value : (object)Convert.ToBoolean(value, CultureInfo.InvariantCulture);
                    case OdbcType.Decimal:
                        return value is decimal ? value : (object)Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                    case OdbcType.Double:
                        return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    case OdbcType.Real:
                        return Convert.ToSingle(value, CultureInfo.InvariantCulture);
                    case OdbcType.BigInt:
                        return Convert.ToInt64(value, CultureInfo.InvariantCulture);
                    case OdbcType.Int:
                        return Convert.ToInt32(value, CultureInfo.InvariantCulture);
                    case OdbcType.SmallInt:
                        return Convert.ToInt16(value, CultureInfo.InvariantCulture);
                    case OdbcType.DateTime:
                    case OdbcType.Date:
                        DateTime date = value is DateTime ? (DateTime)value : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                        // The server keeps microseconds; finer ticks could round up past DateTime.MaxValue.
                        return new DateTime(date.Ticks - (date.Ticks % 10), date.Kind);
                    default:
                        return value;
                }
            }
            catch (FormatException)
            {
                return value;
            }
            catch (InvalidCastException)
            {
                return value;
            }
        }

        /// <summary>
        /// The size to bind: the length of a string or byte array, cut to the declared size when
        /// one is set, as OLE DB sends at most Size characters; 0 leaves the size to the driver.
        /// </summary>
        internal static int ToOdbcSize(OdbcType type, int declaredSize, object value)
        {
            string text = value as string;
            if (text != null)
            {
                // An empty string still binds size 1; with declared size 10, a 12-character string
                // binds 10, and with no declared size it binds 12.
                return Math.Max(1, declaredSize > 0 ? Math.Min(declaredSize, text.Length) : text.Length);
            }
            byte[] bytes = value as byte[];
            if (bytes != null)
            {
                return Math.Max(1, declaredSize > 0 ? Math.Min(declaredSize, bytes.Length) : bytes.Length);
            }
            return 0;
        }

        internal static OleDbType FromValue(object value)
        {
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Boolean: return OleDbType.Boolean;
                // Unlike the framework, which infers UnsignedTinyInt, TinyInt and the other
                // unsigned types, this stub widens these values: byte and sbyte to SmallInt,
                // ushort to Integer, uint to BigInt, ulong to Decimal.
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16: return OleDbType.SmallInt;
                case TypeCode.UInt16:
                case TypeCode.Int32: return OleDbType.Integer;
                case TypeCode.UInt32:
                case TypeCode.Int64: return OleDbType.BigInt;
                case TypeCode.UInt64:
                case TypeCode.Decimal: return OleDbType.Decimal;
                case TypeCode.Single: return OleDbType.Single;
                case TypeCode.Double: return OleDbType.Double;
                case TypeCode.DateTime: return OleDbType.DBTimeStamp;
                case TypeCode.String:
                case TypeCode.Char: return OleDbType.VarWChar;
            }
            if (value is Guid)
            {
                return OleDbType.Guid;
            }
            if (value is byte[])
            {
                return OleDbType.VarBinary;
            }
            if (value is TimeSpan)
            {
                return OleDbType.DBTime;
            }
            return OleDbType.VarWChar;
        }

        internal static DbType ToDbType(OleDbType type)
        {
            switch (type)
            {
                case OleDbType.BigInt: return DbType.Int64;
                case OleDbType.Binary:
                case OleDbType.VarBinary:
                case OleDbType.LongVarBinary: return DbType.Binary;
                case OleDbType.Boolean: return DbType.Boolean;
                case OleDbType.Currency: return DbType.Currency;
                case OleDbType.Decimal:
                case OleDbType.Numeric:
                case OleDbType.VarNumeric: return DbType.Decimal;
                case OleDbType.Date:
                case OleDbType.DBTimeStamp:
                case OleDbType.Filetime: return DbType.DateTime;
                case OleDbType.DBDate: return DbType.Date;
                case OleDbType.DBTime: return DbType.Time;
                case OleDbType.Double: return DbType.Double;
                case OleDbType.Single: return DbType.Single;
                case OleDbType.Integer: return DbType.Int32;
                case OleDbType.SmallInt: return DbType.Int16;
                case OleDbType.TinyInt: return DbType.SByte;
                case OleDbType.UnsignedTinyInt: return DbType.Byte;
                case OleDbType.UnsignedSmallInt: return DbType.UInt16;
                case OleDbType.UnsignedInt: return DbType.UInt32;
                case OleDbType.UnsignedBigInt: return DbType.UInt64;
                case OleDbType.Guid: return DbType.Guid;
                case OleDbType.Char: return DbType.AnsiStringFixedLength;
                case OleDbType.VarChar:
                case OleDbType.LongVarChar: return DbType.AnsiString;
                case OleDbType.WChar: return DbType.StringFixedLength;
                case OleDbType.Variant: return DbType.Object;
                default: return DbType.String;
            }
        }

        internal static OleDbType FromDbType(DbType type)
        {
            switch (type)
            {
                case DbType.AnsiString: return OleDbType.VarChar;
                case DbType.AnsiStringFixedLength: return OleDbType.Char;
                case DbType.Binary: return OleDbType.VarBinary;
                case DbType.Boolean: return OleDbType.Boolean;
                case DbType.Byte: return OleDbType.UnsignedTinyInt;
                case DbType.Currency: return OleDbType.Currency;
                case DbType.Date: return OleDbType.DBDate;
                case DbType.DateTime:
                case DbType.DateTime2:
                case DbType.DateTimeOffset: return OleDbType.DBTimeStamp;
                case DbType.Decimal:
                case DbType.VarNumeric: return OleDbType.Decimal;
                case DbType.Double: return OleDbType.Double;
                case DbType.Guid: return OleDbType.Guid;
                case DbType.Int16: return OleDbType.SmallInt;
                case DbType.Int32: return OleDbType.Integer;
                case DbType.Int64: return OleDbType.BigInt;
                case DbType.Object: return OleDbType.Variant;
                case DbType.SByte: return OleDbType.TinyInt;
                case DbType.Single: return OleDbType.Single;
                case DbType.StringFixedLength: return OleDbType.WChar;
                case DbType.Time: return OleDbType.DBTime;
                case DbType.UInt16: return OleDbType.UnsignedSmallInt;
                case DbType.UInt32: return OleDbType.UnsignedInt;
                case DbType.UInt64: return OleDbType.UnsignedBigInt;
                default: return OleDbType.VarWChar;
            }
        }
    }
}
