// Stands in for Microsoft SQL Server in this project's tests and runs: the TDS 7.4 side of the stand-in.
// It answers PRELOGIN without encryption, LOGIN7, SQL batches, RPC calls (sp_executesql and stored
// procedures by name, with OUTPUT parameters) and ATTENTION, and sends results as TDS tokens.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

/// <summary>One client connection: reads TDS messages and answers each of them.</summary>
sealed class TdsSession
{
    const byte PktBatch = 1, PktRpc = 3, PktReply = 4, PktAttention = 6, PktLogin = 16, PktPrelogin = 18;
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1_General_CI_AS
    readonly NetworkStream net;
    readonly Session session;
    int packetSize = 4096;

    public TdsSession(NetworkStream net, Session session) { this.net = net; this.session = session; }

    public void Run()
    {
        while (true)
        {
            var (type, msg) = ReadMessage();
            if (msg == null) return;
            var w = new TokenWriter();
            switch (type)
            {
                case PktPrelogin: Send(Prelogin()); continue;
                case PktLogin: int size = Login(msg, w); Send(w.ToArray()); packetSize = size; continue;
                case PktBatch: Batch(msg, w); break;
                case PktRpc: Rpc(msg, w); break;
                // ATTENTION is read only after the previous request has been run and answered, so
                // it stops nothing and only gets an acknowledging DONE. SQL Server, by contrast,
                // cancels the request that is still running.
                case PktAttention: w.Done(0xFD, 0x20, 0, 0); break;
                default: w.Error(new SqlError($"Unsupported TDS packet type {type}.", 50000)); w.Done(0xFD, 2, 0, 0); break;
            }
            Send(w.ToArray());
        }
    }

    (byte, byte[]) ReadMessage()
    {
        var body = new MemoryStream();
        byte type = 0;
        var head = new byte[8];
        while (true)
        {
            if (!ReadExactly(head)) return (0, null);
            type = head[0];
            int len = (head[2] << 8) | head[3];
            var data = new byte[len - 8];
            if (!ReadExactly(data)) return (0, null);
            body.Write(data);
            // Only the end-of-message bit of the status byte is looked at, so the reset-connection
            // bit is ignored. SQL Server resets the session before running such a request.
            if ((head[1] & 1) != 0) return (type, body.ToArray());
        }
    }

    bool ReadExactly(byte[] buf)
    {
        int got = 0;
        while (got < buf.Length)
        {
            int n;
            try { n = net.Read(buf, got, buf.Length - got); } catch (IOException) { return false; }
            if (n == 0) return false;
            got += n;
        }
        return true;
    }

    void Send(byte[] data)
    {
        int max = packetSize - 8, pos = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - pos);
            var head = new byte[] { PktReply, (byte)(pos + n >= data.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 };
            net.Write(head);
            net.Write(data, pos, n);
            pos += n;
        } while (pos < data.Length);
        net.Flush();
    }

    // PRELOGIN answer: VERSION, ENCRYPTION = NOT_SUP (so no TLS at all), INSTOPT, THREADID, MARS off.
    static byte[] Prelogin()
    {
        var opts = new (byte token, byte[] data)[] {
            (0, new byte[] { 16, 0, 0x10, 0x00, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, Array.Empty<byte>()), (4, new byte[] { 0 }) };
        var ms = new MemoryStream();
        int offset = opts.Length * 5 + 1;
        foreach (var (token, data) in opts)
        {
            ms.WriteByte(token); ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
            ms.WriteByte((byte)(data.Length >> 8)); ms.WriteByte((byte)data.Length);
            offset += data.Length;
        }
        ms.WriteByte(0xFF);
        foreach (var (_, data) in opts) ms.Write(data);
        return ms.ToArray();
    }

    static int Login(byte[] m, TokenWriter w)
    {
        // Only the packet size and the database name are read from LOGIN7. Any user name and
        // password are accepted and the database is never checked, unlike SQL Server, which
        // refuses bad credentials or an unknown database.
        int requested = BitConverter.ToInt32(m, 8);
        int ib = BitConverter.ToUInt16(m, 68), cch = BitConverter.ToUInt16(m, 70);
        string db = cch > 0 ? Encoding.Unicode.GetString(m, ib, cch * 2) : "ERP";
        var ack = new TokenWriter();
        ack.B.Write((byte)1); ack.B.Write(new byte[] { 0x74, 0, 0, 4 }); ack.BVarChar("Microsoft SQL Server"); ack.B.Write(new byte[] { 16, 0, 0x10, 0x00 });
        w.B.Write((byte)0xAD); w.B.Write((ushort)ack.Length); w.B.Write(ack.ToArray());
        // No INFO messages and no language ENVCHANGE are sent, though SQL Server sends both at
        // login.
        w.EnvChange(1, db, "master");
        var coll = new TokenWriter(); coll.B.Write((byte)7); coll.B.Write((byte)5); coll.B.Write(Collation); coll.B.Write((byte)0);
        w.B.Write((byte)0xE3); w.B.Write((ushort)coll.Length); w.B.Write(coll.ToArray());
        int size = requested >= 512 && requested <= 32767 ? requested : 4096;
        w.EnvChange(4, size.ToString(), "4096");
        w.Done(0xFD, 0, 0, 0);
        return size;
    }

    void Batch(byte[] m, TokenWriter w)
    {
        int skip = BitConverter.ToInt32(m, 0); // ALL_HEADERS
        string text = Encoding.Unicode.GetString(m, skip, m.Length - skip);
        var outs = new List<Result>();
        SqlError err = null;
        try { session.ExecuteBatch(text, outs); } catch (Exception e) { err = Fail(e); }
        WriteResults(w, outs, 0xFD, err);
        w.Done(0xFD, err != null ? 2 : 0, 0, 0);
    }

    void Rpc(byte[] m, TokenWriter w)
    {
        var r = new Reader(m, BitConverter.ToInt32(m, 0));
        int nameLen = r.U16();
        // A procedure given by number is named sp_executesql only for id 10 and "?" otherwise. SQL
        // Server also runs sp_prepare, sp_execute and its other numbered procedures.
        string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Str(nameLen);
        r.U16(); // option flags
        var ps = new List<RpcParam>();
        while (r.Pos < m.Length && m[r.Pos] != 0x80 && m[r.Pos] != 0xFF) ps.Add(r.Param());
        var outs = new List<Result>();
        SqlError err = null;
        try { session.ExecuteRpc(proc.Trim(), ps, outs); } catch (Exception e) { err = Fail(e); }
        WriteResults(w, outs, 0xFF, err);
        if (err == null)
        {
            // The return status is always 0, where SQL Server sends the procedure's RETURN value.
            w.B.Write((byte)0x79); w.B.Write(0);
            for (int i = 0; i < ps.Count; i++)
                if (ps[i].Output) w.ReturnValue(i, ps[i]);
        }
        w.Done(0xFE, err != null ? 2 : 0, 0, 0);
    }

    static SqlError Fail(Exception e)
    {
        if (e is SqlError s) return s;
        Console.Error.WriteLine(e);
        return new SqlError("SQL Server stand-in: " + e.Message, 50000);
    }

    static void WriteResults(TokenWriter w, List<Result> outs, byte doneToken, SqlError err)
    {
        foreach (var o in outs)
        {
            if (o.Columns != null) w.ResultSet(o);
            w.Done(doneToken, 0x10 | 0x01, o.Columns != null ? 0xC1 : o.CurCmd, o.Count);
        }
        if (err != null)
        {
            w.Error(err);
            Console.Error.WriteLine($"error {err.Number}: {err.Message}");
        }
    }
}

/// <summary>A parameter of an RPC call: its name, TDS type info and value (in SQLite form).</summary>
sealed class RpcParam
{
    public string Name;
    public bool Output, Default;
    public byte Type;
    public int MaxLen;
    public byte Prec, Scale;
    public byte[] Coll;
    public object Value;
    public SqlType SqlType;
}

/// <summary>Reads the parts of an RPC request.</summary>
sealed class Reader
{
    readonly byte[] m;
    public int Pos;
    public Reader(byte[] m, int pos) { this.m = m; Pos = pos; }
    public byte U8() => m[Pos++];
    public int U16() { int v = BitConverter.ToUInt16(m, Pos); Pos += 2; return v; }
    public int I32() { int v = BitConverter.ToInt32(m, Pos); Pos += 4; return v; }
    public long I64() { long v = BitConverter.ToInt64(m, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(m, Pos, b, 0, n); Pos += n; return b; }
    public string Str(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

    public RpcParam Param()
    {
        var p = new RpcParam { Name = Str(U8()) };
        byte status = U8();
        p.Output = (status & 1) != 0; p.Default = (status & 2) != 0;
        p.Type = U8();
        switch (p.Type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: p.MaxLen = U8(); break;
            case 0x6A: case 0x6C: p.MaxLen = U8(); p.Prec = U8(); p.Scale = U8(); break;
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: p.MaxLen = U16(); p.Coll = Bytes(5); break;
            case 0xA5: case 0xAD: p.MaxLen = U16(); break;
            case 0x63: case 0x23: p.MaxLen = I32(); p.Coll = Bytes(5); break;
            case 0x22: p.MaxLen = I32(); break;
            case 0x2A: case 0x29: p.Scale = U8(); break;
            case 0x28: break;
            case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x3E: case 0x3B: case 0x3D: case 0x3C: break;
            // Other types, such as xml, sql_variant or table-valued parameters, are refused with
            // error 50000, though SQL Server accepts them.
            default: throw new SqlError($"Unsupported parameter type 0x{p.Type:X2} for {p.Name}.", 50000);
        }
        p.Value = Value(p);
        p.SqlType = p.Type switch
        {
            0x26 => p.MaxLen == 8 ? SqlType.BigInt : SqlType.Int, 0x30 or 0x34 or 0x38 => SqlType.Int, 0x7F => SqlType.BigInt,
            0x6A or 0x6C => new SqlType(Kind.Decimal, p.Scale), 0x6E or 0x3C => new SqlType(Kind.Decimal, 4),
            0x6D or 0x3E or 0x3B => SqlType.Float, 0x68 or 0x32 => SqlType.Bit,
            0x6F or 0x3D or 0x2A or 0x28 => SqlType.Date, 0xA5 or 0xAD or 0x22 => SqlType.Bin,
            _ => new SqlType(Kind.Str, 0, p.MaxLen == 0xFFFF ? 0 : (p.Type == 0xE7 || p.Type == 0xEF ? p.MaxLen / 2 : p.MaxLen)),
        };
        return p;
    }

    object Value(RpcParam p)
    {
        switch (p.Type)
        {
            case 0x30: return (long)U8();
            case 0x32: return (long)U8();
            case 0x34: return (long)BitConverter.ToInt16(Bytes(2));
            case 0x38: return (long)I32();
            case 0x7F: return I64();
            case 0x3E: return BitConverter.ToDouble(Bytes(8));
            case 0x3B: return (double)BitConverter.ToSingle(Bytes(4));
            case 0x3D: return Values.DateText(Values.FromTdsDateTime(I32(), (uint)I32()));
            case 0x3C: { long hi = I32(); long lo = (uint)I32(); return Values.Num((hi << 32 | lo) / 10000m); }
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:
                {
                    byte[] data;
                    if (p.MaxLen == 0xFFFF) data = Plp();
                    else { int n = U16(); data = n == 0xFFFF ? null : Bytes(n); }
                    return data == null ? null : Bin(p, data);
                }
            case 0x63: case 0x23: case 0x22:
                {
                    int n = I32();
                    return n == -1 ? null : Bin(p, Bytes(n));
                }
            case 0x2A: case 0x29: case 0x28:
                {
                    int n = U8();
                    if (n == 0) return null;
                    var b = Bytes(n);
                    long t = 0;
                    int tl = p.Type == 0x28 ? 0 : n - (p.Type == 0x2A ? 3 : 0);
                    for (int i = tl - 1; i >= 0; i--) t = t << 8 | b[i];
                    int days = p.Type == 0x29 ? 0 : b[tl] | b[tl + 1] << 8 | b[tl + 2] << 16;
                    var d = new DateTime(1, 1, 1).AddDays(days).AddTicks(t * (long)Math.Pow(10, 7 - p.Scale));
                    return p.Type == 0x29 ? d.ToString("HH:mm:ss.fffffff") : Values.DateText(d);
                }
        }
        int len = U8();
        if (len == 0) return null;
        switch (p.Type)
        {
            case 0x26: return len switch { 1 => (long)U8(), 2 => (long)BitConverter.ToInt16(Bytes(2)), 4 => (long)I32(), _ => I64() };
            case 0x68: return (long)U8();
            case 0x6D: return len == 4 ? BitConverter.ToSingle(Bytes(4)) : BitConverter.ToDouble(Bytes(8));
            case 0x6E: if (len == 4) return Values.Num(I32() / 10000m); else { long hi = I32(); long lo = (uint)I32(); return Values.Num((hi << 32 | lo) / 10000m); }
            case 0x6F: return len == 4 ? Values.DateText(new DateTime(1900, 1, 1).AddDays(U16()).AddMinutes(U16())) : Values.DateText(Values.FromTdsDateTime(I32(), (uint)I32()));
            case 0x24: return new Guid(Bytes(16)).ToString().ToUpperInvariant();
            case 0x6A: case 0x6C:
                {
                    bool pos = U8() == 1;
                    var mag = Bytes(len - 1);
                    var bits = new int[3];
                    for (int i = 0; i < Math.Min(12, mag.Length); i++) bits[i / 4] |= mag[i] << (8 * (i % 4));
                    return Values.Num(new decimal(bits[0], bits[1], bits[2], !pos, p.Scale));
                }
        }
        throw new SqlError("Bad parameter value.", 50000);
    }

    byte[] Plp()
    {
        ulong total = (ulong)I64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (int n = I32(); n != 0; n = I32()) ms.Write(Bytes(n));
        return ms.ToArray();
    }

    static object Bin(RpcParam p, byte[] data) => p.Type switch
    {
        0xE7 or 0xEF or 0x63 => Encoding.Unicode.GetString(data),
        0xA7 or 0xAF or 0x23 => Encoding.Latin1.GetString(data),
        _ => data,
    };
}

/// <summary>Writes TDS tokens into one reply.</summary>
sealed class TokenWriter
{
    readonly MemoryStream ms = new();
    public readonly BinaryWriter B;
    public TokenWriter() { B = new BinaryWriter(ms, Encoding.Unicode); }
    public int Length => (int)ms.Length;
    public byte[] ToArray() { B.Flush(); return ms.ToArray(); }
    public void BVarChar(string s) { B.Write((byte)s.Length); B.Write(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { B.Write((ushort)s.Length); B.Write(Encoding.Unicode.GetBytes(s)); }

    public void EnvChange(byte type, string now, string old)
    {
        var t = new TokenWriter(); t.B.Write(type); t.BVarChar(now); t.BVarChar(old);
        B.Write((byte)0xE3); B.Write((ushort)t.Length); B.Write(t.ToArray());
    }

    public void Done(byte token, int status, int curCmd, long count)
    {
        B.Write(token); B.Write((ushort)status); B.Write((ushort)curCmd); B.Write(count);
    }

    public void Error(SqlError e)
    {
        var t = new TokenWriter();
        // State is always 1 and the server name field carries "ERP", where SQL Server sends the
        // error's own state and its server name.
        t.B.Write(e.Number); t.B.Write((byte)1); t.B.Write((byte)e.Class); t.UsVarChar(e.Message); t.BVarChar("ERP");
        t.BVarChar(e.Proc ?? ""); t.B.Write(e.LineNo);
        B.Write((byte)0xAA); B.Write((ushort)t.Length); B.Write(t.ToArray());
    }

    public void ResultSet(Result r)
    {
        B.Write((byte)0x81); B.Write((ushort)r.Columns.Length);
        foreach (var c in r.Columns)
        {
            // Every column gets user type 0 and only the nullable flag, unlike SQL Server, which
            // reports each column's own nullability.
            B.Write(0); B.Write((ushort)1);
            TypeInfo(c.Type, c.Long);
            BVarChar(c.Name);
        }
        foreach (var row in r.Rows)
        {
            B.Write((byte)0xD1);
            for (int i = 0; i < row.Length; i++) Value(r.Columns[i].Type, r.Columns[i].Long, row[i]);
        }
    }

    void TypeInfo(SqlType t, bool plp)
    {
        // Each kind maps to one fixed wire type whatever the column's declared type, precision or
        // length: decimals with precision 38, dates as 8-byte datetime, and other strings as
        // nvarchar of 8000 bytes or max. SQL Server describes each column as declared.
        switch (t.Kind)
        {
            case Kind.Int: B.Write((byte)0x26); B.Write((byte)4); break;
            case Kind.BigInt: B.Write((byte)0x26); B.Write((byte)8); break;
            case Kind.Decimal: B.Write((byte)0x6A); B.Write((byte)17); B.Write((byte)38); B.Write((byte)t.Scale); break;
            case Kind.Float: B.Write((byte)0x6D); B.Write((byte)8); break;
            case Kind.Date: B.Write((byte)0x6F); B.Write((byte)8); break;
            case Kind.Bit: B.Write((byte)0x68); B.Write((byte)1); break;
            case Kind.Bin: B.Write((byte)0xA5); B.Write((ushort)(plp ? 0xFFFF : 8000)); break;
            default: B.Write((byte)0xE7); B.Write((ushort)(plp ? 0xFFFF : 8000)); B.Write(TdsSession.Collation); break;
        }
    }

    // Writes one value already converted by Values.ToClr to the .NET type of the column kind.
    void Value(SqlType t, bool plp, object v)
    {
        switch (t.Kind)
        {
            case Kind.Int: if (v == null) B.Write((byte)0); else { B.Write((byte)4); B.Write((int)(long)v); } break;
            case Kind.BigInt: if (v == null) B.Write((byte)0); else { B.Write((byte)8); B.Write((long)v); } break;
            case Kind.Float: if (v == null) B.Write((byte)0); else { B.Write((byte)8); B.Write((double)v); } break;
            case Kind.Bit: if (v == null) B.Write((byte)0); else { B.Write((byte)1); B.Write((byte)((bool)v ? 1 : 0)); } break;
            case Kind.Date:
                if (v == null) B.Write((byte)0);
                else
                {
                    var d = (DateTime)v;
                    int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
                    long ticks = (long)Math.Round(d.TimeOfDay.Ticks / 10000.0 * 0.3);
                    B.Write((byte)8); B.Write(days); B.Write((uint)ticks);
                }
                break;
            case Kind.Decimal:
                if (v == null) { B.Write((byte)0); break; }
                {
                    var d = (decimal)v;
                    var m = decimal.Truncate(Math.Abs(decimal.Round(d, t.Scale, MidpointRounding.AwayFromZero)) * Values.Pow10(t.Scale));
                    var bits = decimal.GetBits(m);
                    B.Write((byte)17); B.Write((byte)(d < 0 ? 0 : 1));
                    B.Write(bits[0]); B.Write(bits[1]); B.Write(bits[2]); B.Write(0);
                }
                break;
            default:
                byte[] data = v == null ? null : v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                if (plp)
                {
                    if (data == null) { B.Write(ulong.MaxValue); break; }
                    B.Write((ulong)data.Length);
                    if (data.Length > 0) { B.Write(data.Length); B.Write(data); }
                    B.Write(0);
                }
                else if (data == null) B.Write((ushort)0xFFFF);
                else { B.Write((ushort)data.Length); B.Write(data); }
                break;
        }
    }

    // An OUTPUT parameter goes back in the type the client declared for it.
    public void ReturnValue(int ordinal, RpcParam p)
    {
        B.Write((byte)0xAC); B.Write((ushort)ordinal); BVarChar(p.Name); B.Write((byte)1); B.Write(0); B.Write((ushort)1);
        var t = p.SqlType;
        bool plp = p.MaxLen == 0xFFFF || p.Type == 0x63 || p.Type == 0x23 || p.Type == 0x22;
        if (t.Kind == Kind.Str && p.Type != 0xE7 && p.Type != 0xEF && p.Type != 0x63) t = new SqlType(Kind.Str); // sent back as nvarchar
        object v = Values.ToClr(p.Value, t.Kind == Kind.Decimal ? new SqlType(Kind.Decimal, Math.Min((int)p.Scale, 28)) : t);
        if (t.Kind == Kind.Str && v is string s && !plp && t.Len > 0 && s.Length > t.Len) v = s.Substring(0, t.Len);
        if (t.Kind == Kind.Decimal) { B.Write((byte)0x6A); B.Write((byte)17); B.Write((byte)38); B.Write(p.Scale); Value(new SqlType(Kind.Decimal, p.Scale), false, v); return; }
        if (t.Kind == Kind.Str && !plp) { B.Write((byte)0xE7); B.Write((ushort)Math.Max(2, p.MaxLen)); B.Write(p.Coll ?? TdsSession.Collation); Value(t, false, v); return; }
        TypeInfo(t, plp);
        Value(t, plp, v);
    }
}
