// Stand-in for SQL Server: RPC parameter values read from TDS, and PostgreSQL result sets written
// as TDS column metadata and rows (int, bigint, bit, float, decimal, nvarchar, datetime, date, varbinary, ...).
using System.Numerics;
using System.Reflection;
using System.Text;
using Npgsql;

namespace SqlServerStandIn;

static class TdsTypes
{
    // ---------------------------------------------------------------- parameters (RPC)
    public static object ReadParam(TdsReader r)
    {
        byte type = r.U8();
        switch (type)
        {
            case 0x1F: return null;
            case 0x30: return (int)r.U8();
            case 0x32: return r.U8() != 0;
            case 0x34: return (int)(short)r.U16();
            case 0x38: return r.I32();
            case 0x7F: return (long)r.U64();
            case 0x3B: return BitConverter.ToSingle(r.Bytes(4));
            case 0x3E: return BitConverter.ToDouble(r.Bytes(8));
            case 0x3D: return DateTimeValue(r, 8);
            case 0x3A: return DateTimeValue(r, 4);
            case 0x3C: return MoneyValue(r, 8);
            case 0x7A: return MoneyValue(r, 4);
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
            {
                r.U8(); int len = r.U8();
                if (len == 0) return null;
                return type switch
                {
                    0x26 => len switch { 1 => (int)r.U8(), 2 => (int)(short)r.U16(), 4 => r.I32(), _ => (long)r.U64() },
                    0x68 => r.U8() != 0,
                    0x6D => len == 4 ? BitConverter.ToSingle(r.Bytes(4)) : BitConverter.ToDouble(r.Bytes(8)),
                    0x6E => MoneyValue(r, len),
                    0x6F => DateTimeValue(r, len),
                    _ => new Guid(r.Bytes(16)),
                };
            }
            case 0x6A: case 0x6C: case 0x37: case 0x3F:
            {
                r.U8(); r.U8(); int scale = r.U8();
                int len = r.U8(); if (len == 0) return null;
                int sign = r.U8();
                var mag = new BigInteger(r.Bytes(len - 1), isUnsigned: true, isBigEndian: false);
                decimal v = (decimal)mag / (decimal)BigInteger.Pow(10, scale);
                return sign == 1 ? v : -v;
            }
            case 0x28: { int len = r.U8(); return len == 0 ? null : DateFrom3(r.Bytes(3)); }
            case 0x29: case 0x2A: case 0x2B:
            {
                int scale = r.U8(); int len = r.U8(); if (len == 0) return null;
                int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                var tb = new byte[8]; Buffer.BlockCopy(r.Buf, r.Pos, tb, 0, tlen); r.Pos += tlen;
                long ticks = BitConverter.ToInt64(tb) * (long)Math.Pow(10, 7 - scale);
                if (type == 0x29) return TimeSpan.FromTicks(ticks);
                var date = DateFrom3(r.Bytes(3)).AddTicks(ticks);
                if (type == 0x2A) return date;
                int offset = (short)r.U16();
                return new DateTimeOffset(date.AddMinutes(offset), TimeSpan.FromMinutes(offset));
            }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF:
            {
                // Character parameters are decoded as Latin-1 here, and text parameters below are
                // too, whatever collation the client sends in the five bytes skipped here. SQL
                // Server decodes them with that collation's code page.
                int max = r.U16(); r.Bytes(5);
                byte[] b = max == 0xFFFF ? r.Plp() : ShortLen(r);
                if (b == null) return null;
                return type is 0xE7 or 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
            }
            case 0xA5: case 0xAD:
            {
                int max = r.U16();
                return max == 0xFFFF ? r.Plp() : ShortLen(r);
            }
            case 0x23: case 0x63: case 0x22:
            {
                r.U32(); if (type != 0x22) r.Bytes(5);
                int len = r.I32(); if (len == -1) return null;
                var b = r.Bytes(len);
                return type == 0x22 ? b : type == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
            }
            case 0xF1:
            {
                if (r.U8() != 0) { r.BVarChar(); r.BVarChar(); r.UStr(r.U16()); }
                var b = r.Plp(); return b == null ? null : Encoding.Unicode.GetString(b);
            }
            default: throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
        }
    }

    static byte[] ShortLen(TdsReader r) { int len = r.U16(); return len == 0xFFFF ? null : r.Bytes(len); }
    static DateTime DateFrom3(byte[] b) => new DateTime(1, 1, 1).AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
    static object MoneyValue(TdsReader r, int len) => len == 4 ? r.I32() / 10000m : (((long)r.I32() << 32) | r.U32()) / 10000m;
    static object DateTimeValue(TdsReader r, int len)
    {
        if (len == 4) { int days = r.U16(), mins = r.U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
        int d = r.I32(); uint t = r.U32();
        return new DateTime(1900, 1, 1).AddDays(d).AddMilliseconds(Math.Round(t * 10 / 3.0));
    }

    // ---------------------------------------------------------------- results
    static readonly FieldInfo RowDescField = typeof(NpgsqlDataReader).GetField("RowDescription", BindingFlags.NonPublic | BindingFlags.Instance);
    static PropertyInfo _item, _tableOid, _attnum, _typmod;

    enum Kind { Int2, Int4, Int8, Bit, Real, Float, Decimal, NVarChar, NVarCharMax, DateTime, Date, Time, Binary, Guid, DateTimeOffset }

    sealed class Col { public string Name; public Kind Kind; public int Prec = 38, Scale; public int Len; }

    /// <summary>Buffers the result, then writes COLMETADATA and ROW tokens; returns the row count.</summary>
    public static long WriteResult(NpgsqlDataReader rd, Translated tr, TdsWriter w, Session s)
    {
        int n = rd.FieldCount;
        var cols = new Col[n];
        object rowDesc = RowDescField?.GetValue(rd);
        for (int i = 0; i < n; i++)
        {
            uint tableOid = 0; short attnum = 0; int typmod = -1;
            if (rowDesc != null)
            {
                const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
                _item ??= rowDesc.GetType().GetProperty("Item", all);
                var fd = _item.GetValue(rowDesc, new object[] { i });
                _tableOid ??= fd.GetType().GetProperty("TableOID", all); _attnum ??= fd.GetType().GetProperty("ColumnAttributeNumber", all); _typmod ??= fd.GetType().GetProperty("TypeModifier", all);
                tableOid = (uint)_tableOid.GetValue(fd); attnum = (short)_attnum.GetValue(fd); typmod = (int)_typmod.GetValue(fd);
            }
            string pgName = rd.GetName(i);
            string name;
            // as SQL Server names result columns: an alias or a column as the statement wrote it, else as the table declares it
            if (tr.Names.TryGetValue(pgName, out var written)) name = written;
            else if (tableOid != 0 && s.DeclaredName(tableOid, attnum) is string decl && decl.ToLowerInvariant() == pgName) name = decl;
            else name = tableOid != 0 ? pgName : "";
            var c = new Col { Name = name };
            string type = rd.GetDataTypeName(i);
            c.Kind = type switch
            {
                "smallint" => Kind.Int2, "integer" => Kind.Int4, "bigint" => Kind.Int8, "boolean" => Kind.Bit,
                "real" => Kind.Real, "double precision" => Kind.Float, "numeric" or "money" => Kind.Decimal,
                "bytea" => Kind.Binary, "uuid" => Kind.Guid, "date" => Kind.Date,
                "time without time zone" => Kind.Time, "timestamp with time zone" => Kind.DateTimeOffset,
                _ when type.StartsWith("timestamp") => Kind.DateTime,
                "text" => Kind.NVarCharMax,
                _ => Kind.NVarChar
            };
            if (c.Kind == Kind.Decimal && typmod >= 4) { c.Prec = ((typmod - 4) >> 16) & 0xFFFF; c.Scale = (typmod - 4) & 0xFFFF; c.Len = 1; }
            if (c.Kind == Kind.NVarChar) c.Len = typmod > 4 ? typmod - 4 : 4000;
            cols[i] = c;
        }
        var rows = new List<object[]>();
        while (rd.Read())
        {
            var vals = new object[n];
            for (int i = 0; i < n; i++)
            {
                object v;
                try { v = rd.IsDBNull(i) ? null : rd.GetValue(i); }
                catch (InvalidCastException) { v = rd.GetFieldValue<string>(i); }
                vals[i] = v;
                var c = cols[i];
                if (v is string str && c.Kind == Kind.NVarChar && str.Length > 4000) c.Kind = Kind.NVarCharMax;
                if (c.Kind == Kind.Decimal && c.Len == 0 && v is decimal m) c.Scale = Math.Max(c.Scale, (decimal.GetBits(m)[3] >> 16) & 0xFF);
            }
            rows.Add(vals);
        }
        foreach (var c in cols) if (c.Kind == Kind.NVarChar) c.Len = Math.Min(Math.Max(c.Len, 1), 4000);
        // COLMETADATA
        w.U8(0x81); w.U16(n);
        foreach (var c in cols)
        {
            w.U32(0); w.U16(0x0009);
            switch (c.Kind)
            {
                case Kind.Int2: w.U8(0x26); w.U8(2); break;
                case Kind.Int4: w.U8(0x26); w.U8(4); break;
                case Kind.Int8: w.U8(0x26); w.U8(8); break;
                case Kind.Bit: w.U8(0x68); w.U8(1); break;
                case Kind.Real: w.U8(0x6D); w.U8(4); break;
                case Kind.Float: w.U8(0x6D); w.U8(8); break;
                case Kind.Decimal: w.U8(0x6C); w.U8(17); w.U8(c.Prec); w.U8(c.Scale); break;
                // Every string column carries the same TdsWriter.Collation, whereas SQL Server
                // sends each column's own collation.
                case Kind.NVarChar: w.U8(0xE7); w.U16(c.Len * 2); w.Raw(TdsWriter.Collation); break;
                case Kind.NVarCharMax: w.U8(0xE7); w.U16(0xFFFF); w.Raw(TdsWriter.Collation); break;
                case Kind.DateTime: w.U8(0x6F); w.U8(8); break;
                case Kind.Date: w.U8(0x28); break;
                case Kind.Time: w.U8(0x29); w.U8(7); break;
                case Kind.DateTimeOffset: w.U8(0x2B); w.U8(7); break;
                // Every bytea column goes out as varbinary(max) with PLP values. SQL Server
                // describes a varbinary(n) column with its declared length.
                case Kind.Binary: w.U8(0xA5); w.U16(0xFFFF); break;
                case Kind.Guid: w.U8(0x24); w.U8(16); break;
            }
            w.BVarChar(c.Name);
        }
        foreach (var vals in rows)
        {
            w.U8(0xD1);
            for (int i = 0; i < n; i++) WriteValue(w, cols[i], vals[i]);
        }
        return rows.Count;
    }

    static void WriteValue(TdsWriter w, Col c, object v)
    {
        bool plp = c.Kind is Kind.NVarCharMax or Kind.Binary;
        if (v == null)
        {
            if (plp) { w.I64(-1); return; }
            if (c.Kind == Kind.NVarChar) { w.U16(0xFFFF); return; }
            w.U8(0); return;
        }
        switch (c.Kind)
        {
            case Kind.Int2: w.U8(2); w.U16(Convert.ToInt16(v)); break;
            case Kind.Int4: w.U8(4); w.I32(Convert.ToInt32(v)); break;
            case Kind.Int8: w.U8(8); w.I64(Convert.ToInt64(v)); break;
            case Kind.Bit: w.U8(1); w.U8((bool)v ? 1 : 0); break;
            case Kind.Real: w.U8(4); w.Raw(BitConverter.GetBytes(Convert.ToSingle(v))); break;
            case Kind.Float: w.U8(8); w.Raw(BitConverter.GetBytes(Convert.ToDouble(v))); break;
            case Kind.Decimal:
            {
                decimal m = Math.Round(Convert.ToDecimal(v), c.Scale);
                var mag = BigInteger.Abs(new BigInteger(m * (decimal)Math.Pow(10, c.Scale)));
                var bytes = new byte[16]; mag.TryWriteBytes(bytes, out _, isUnsigned: true);
                w.U8(17); w.U8(m < 0 ? 0 : 1); w.Raw(bytes); break;
            }
            case Kind.NVarChar:
            {
                var b = Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                w.U16(b.Length); w.Raw(b); break;
            }
            case Kind.NVarCharMax: case Kind.Binary:
            {
                var b = v as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                w.I64(b.Length);
                if (b.Length > 0) { w.U32((uint)b.Length); w.Raw(b); }
                w.U32(0); break;
            }
            case Kind.DateTime:
            {
                var dt = v is DateTimeOffset o ? o.LocalDateTime : (DateTime)v;
                var day = dt.Date;
                int days = (int)(day - new DateTime(1900, 1, 1)).TotalDays;
                uint ticks = (uint)Math.Round((dt - day).TotalMilliseconds * 3 / 10);
                if (ticks >= 25920000) { days++; ticks = 0; }
                w.U8(8); w.I32(days); w.U32(ticks); break;
            }
            case Kind.Date:
            {
                var dt = v is DateOnly dd ? dd.ToDateTime(TimeOnly.MinValue) : (DateTime)v;
                int days = (int)(dt.Date - new DateTime(1, 1, 1)).TotalDays;
                w.U8(3); w.U8(days); w.U8(days >> 8); w.U8(days >> 16); break;
            }
            case Kind.Time:
            {
                long t = v is TimeOnly to ? to.Ticks : ((TimeSpan)v).Ticks;
                w.U8(5); var b = BitConverter.GetBytes(t); w.Ms.Write(b, 0, 5); break;
            }
            case Kind.DateTimeOffset:
            {
                var o = v is DateTimeOffset x ? x : new DateTimeOffset(DateTime.SpecifyKind((DateTime)v, DateTimeKind.Utc));
                var u = o.UtcDateTime;
                long t = (u - u.Date).Ticks; int days = (int)(u.Date - new DateTime(1, 1, 1)).TotalDays;
                w.U8(10); var b = BitConverter.GetBytes(t); w.Ms.Write(b, 0, 5);
                w.U8(days); w.U8(days >> 8); w.U8(days >> 16); w.U16((int)o.Offset.TotalMinutes); break;
            }
            case Kind.Guid: w.U8(16); w.Raw(((Guid)v).ToByteArray()); break;
        }
    }
}
