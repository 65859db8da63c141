// Stands in for Microsoft SQL Server in this project's tests and runs: SQL types, value conversions
// between SQLite's storage (long, double, text, blob) and the .NET values sent over TDS, results and errors.
using System.Globalization;

namespace SqlServerStandIn;

enum Kind { Unknown, Int, BigInt, Decimal, Float, Str, Date, Bit, Bin }

/// <summary>A SQL Server type as far as results need it: its kind, decimal scale and string length (0 = max).</summary>
readonly record struct SqlType(Kind Kind, int Scale = 0, int Len = 0)
{
    public static readonly SqlType Unknown = new(Kind.Unknown), Int = new(Kind.Int), BigInt = new(Kind.BigInt), Float = new(Kind.Float),
        Str = new(Kind.Str), Date = new(Kind.Date), Bit = new(Kind.Bit), Bin = new(Kind.Bin);

    public static SqlType Parse(string name, IList<string> args)
    {
        int Arg(int i, int d) => args.Count > i && int.TryParse(args[i], out var v) ? v : d;
        switch (name.ToLowerInvariant())
        {
            case "int": case "smallint": case "tinyint": return Int;
            case "bigint": return BigInt;
            case "decimal": case "numeric": return new SqlType(Kind.Decimal, Arg(1, 0));
            case "money": case "smallmoney": return new SqlType(Kind.Decimal, 4);
            case "float": case "real": return Float;
            case "bit": return Bit;
            case "date": case "datetime": case "datetime2": case "smalldatetime": case "datetimeoffset": return Date;
            case "binary": case "varbinary": case "image": case "rowversion": case "timestamp": return Bin;
            case "char": case "varchar": case "nchar": case "nvarchar": return new SqlType(Kind.Str, 0, Arg(0, args.Count > 0 ? 0 : 30));
            default: return Str;
        }
    }

    /// <summary>Reads the declared type this stand-in gives SQLite columns, such as decimal_18_2.</summary>
    public static SqlType FromDecl(string decl)
    {
        if (string.IsNullOrEmpty(decl)) return Unknown;
        var parts = decl.Split('_');
        if (parts[0] is "INTEGER" or "REAL" or "TEXT" or "BLOB") return Unknown;
        return Parse(parts[0], parts.Skip(1).ToList());
    }
}

sealed class Column { public string Name; public SqlType Type; public bool Long; }

/// <summary>One statement's outcome: a result set (Columns and Rows) or a row count for a DML statement.</summary>
sealed class Result
{
    public Column[] Columns;
    public List<object[]> Rows;
    public long Count;
    public int CurCmd;
}

/// <summary>An error that goes back to the client as an ERROR token.</summary>
sealed class SqlError : Exception
{
    public readonly int Number, Class;
    public string Proc;
    public int LineNo;
    public SqlError(string message, int number, int cls = 16) : base(message) { Number = number; Class = cls; }
}

static class Values
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly string[] DateFormats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyyMMdd HH:mm:ss" };

    public static decimal Pow10(int n) { decimal p = 1; for (int i = 0; i < n; i++) p *= 10; return p; }

    /// <summary>A decimal in SQLite form: a long when whole, else a double.</summary>
    public static object Num(decimal d) => d == decimal.Truncate(d) && Math.Abs(d) < long.MaxValue ? (long)d : (object)(double)d;

    public static string DateText(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);

    public static DateTime FromTdsDateTime(int days, uint ticks) =>
        new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * 10 / 3.0) * 10000);

    public static bool TryDate(string s, out DateTime d) =>
        DateTime.TryParseExact(s.Trim(), DateFormats, Inv, DateTimeStyles.None, out d) || DateTime.TryParse(s, Inv, DateTimeStyles.None, out d);

    /// <summary>Converts a SQLite value to the .NET value that the TDS writer sends for kind t; throws when it cannot.</summary>
    public static object ToClr(object v, SqlType t)
    {
        if (v == null || v is DBNull) return null;
        switch (t.Kind)
        {
            case Kind.Int:
            case Kind.BigInt:
                {
                    long l = v switch { long x => x, double x => (long)x, string s => long.Parse(s.Trim(), Inv), _ => throw new FormatException() };
                    if (t.Kind == Kind.Int && (l > int.MaxValue || l < int.MinValue)) throw new OverflowException();
                    return l;
                }
            case Kind.Decimal:
                return v switch { long x => (decimal)x, double x => (decimal)x, string s => decimal.Parse(s.Trim(), NumberStyles.Float, Inv), _ => throw new FormatException() };
            case Kind.Float:
                return v switch { long x => (double)x, double x => x, string s => double.Parse(s.Trim(), NumberStyles.Float, Inv), _ => throw new FormatException() };
            case Kind.Bit:
                return v switch
                {
                    long x => x != 0, double x => x != 0,
                    string s when s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || s.Trim() == "1" => true,
                    string s when s.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) || s.Trim() == "0" => false,
                    _ => throw new FormatException()
                };
            case Kind.Date:
                return v is string ds && TryDate(ds, out var d) ? d : throw new FormatException();
            case Kind.Bin:
                return v as byte[] ?? throw new FormatException();
            default:
                return v switch
                {
                    string s => s, long x => x.ToString(Inv), double x => ((decimal)x).ToString(Inv),
                    byte[] b => Convert.ToHexString(b), _ => Convert.ToString(v, Inv)
                };
        }
    }

    /// <summary>Converts a value to the SQLite form of a variable or parameter declared as t.</summary>
    public static object Coerce(object v, SqlType t)
    {
        if (v == null || v is DBNull) return null;
        try
        {
            switch (t.Kind)
            {
                case Kind.Int: case Kind.BigInt: case Kind.Bit:
                    if (t.Kind == Kind.Bit) return (bool)ToClr(v, t) ? 1L : 0L;
                    return v is double dv ? (long)dv : ToClr(v, t);
                case Kind.Decimal: return Num(decimal.Round((decimal)ToClr(v, t), Math.Min(t.Scale, 20), MidpointRounding.AwayFromZero));
                case Kind.Float: return ToClr(v, t);
                case Kind.Date: return DateText((DateTime)ToClr(v, t));
                case Kind.Str:
                    var s = (string)ToClr(v, t);
                    return t.Len > 0 && s.Length > t.Len ? s.Substring(0, t.Len) : s;
                default: return v;
            }
        }
        catch (Exception e) when (e is FormatException or OverflowException or InvalidCastException)
        {
            throw new SqlError($"Conversion failed when converting the value '{v}' to data type {t.Kind.ToString().ToLowerInvariant()}.", 245);
        }
    }

    /// <summary>Picks the column type for a result column whose type is not known from the query, by its values.</summary>
    public static SqlType FromValues(IEnumerable<object> values)
    {
        bool anyLong = false, anyDouble = false, anyText = false, anyBlob = false, bigLong = false;
        int scale = 0;
        foreach (var v in values)
            switch (v)
            {
                case long l: anyLong = true; bigLong |= l > int.MaxValue || l < int.MinValue; break;
                case double d:
                    anyDouble = true;
                    if (Math.Abs(d) < 1e15) scale = Math.Max(scale, Math.Min(10, (decimal.GetBits((decimal)d)[3] >> 16) & 0xFF));
                    break;
                case string: anyText = true; break;
                case byte[]: anyBlob = true; break;
            }
        if (anyText || (anyBlob && (anyLong || anyDouble))) return SqlType.Str;
        if (anyBlob) return SqlType.Bin;
        if (anyDouble) return new SqlType(Kind.Decimal, scale);
        if (anyLong) return bigLong ? SqlType.BigInt : SqlType.Int;
        return SqlType.Str;
    }
}
