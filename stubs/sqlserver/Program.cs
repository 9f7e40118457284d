// Stand-in for SQL Server (the ObbetixConnection database), which these machines cannot run. The program's
// System.Data.SqlClient code (Mono's managed TDS client) reaches it on 127.0.0.1:1433. This small TDS 7.4
// server answers PRELOGIN (no encryption) and LOGIN7, and hands each stored-procedure call (RPC request) on
// to the MariaDB procedure of the same name in database obbetixsql: parameters go by name without the '@'
// (MariaDB parameters the caller leaves out are passed as NULL), and the result sets, output parameter
// values, return status and errors (as SQL errors) are sent back.
// Usage: dotnet run -- [port (1433)] [MariaDB connection string]
using System.Data;
using System.Data.Common;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using MySqlConnector;

var port = args.Length > 0 ? int.Parse(args[0]) : 1433;
var mariaDb = args.Length > 1 ? args[1] : "Server=127.0.0.1;Database=obbetixsql;Uid=promo;Pwd=promo;SslMode=None";
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
while (true)
{
    var client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => new Session(client, mariaDb).RunAsync());
}

sealed class Session(TcpClient client, string mariaDb)
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    readonly NetworkStream net = client.GetStream();
    int packetSize = 4096;
    byte packetId;

    public async Task RunAsync()
    {
        try
        {
            using (client)
                while (await ReadMessageAsync() is var (type, status, data))
                {
                    var w = new W();
                    if ((status & 0x18) != 0) // RESETCONNECTION(SKIPTRAN): nothing is kept per session here; acknowledge it
                    {
                        w.Token(0xE3, b => { b.Write((byte)18); b.Write((byte)0); b.Write((byte)0); });
                    }
                    switch (type)
                    {
                        case 0x12: await SendAsync(PreLogin()); continue;
                        case 0x10: Login(data, w); break;
                        case 0x03: await RpcAsync(data, w); break;
                        // Unlike SQL Server, which cancels the running request, this stub handles
                        // messages strictly one after another; a request is finished before the
                        // next message is read, so this acknowledgement cancels nothing.
                        case 0x06: w.Done(0xFD, 0x20, 0, 0); break; // attention
                        // Unlike SQL Server, this stub never runs the text of a SQL batch: the
                        // client gets a plain success with no rows.
                        default: w.Done(0xFD, 0, 0, 0); break; // SQL batch and others: empty answer
                    }
                    await SendAsync(w.ToArray());
                    if (type == 0x10)
                    {
                        packetSize = BitConverter.ToInt32(data, 8);
                    }
                }
        }
        catch (Exception e) when (e is IOException or SocketException) { }
        catch (Exception e) { Console.WriteLine(e); }
    }

    async Task<(byte Type, byte Status, byte[] Data)?> ReadMessageAsync()
    {
        var body = new MemoryStream();
        var header = new byte[8];
        byte type = 0, status = 0;
        for (var first = true; ; first = false)
        {
            if (!await ReadExactAsync(header)) return null;
            if (first) (type, status) = (header[0], header[1]);
            var payload = new byte[(header[2] << 8 | header[3]) - 8];
            if (!await ReadExactAsync(payload)) return null;
            body.Write(payload);
            if ((header[1] & 1) != 0) return (type, status, body.ToArray());
        }
    }

    async Task<bool> ReadExactAsync(byte[] buffer)
    {
        try { await net.ReadExactlyAsync(buffer); return true; }
        catch (EndOfStreamException) { return false; }
    }

    async Task SendAsync(byte[] data)
    {
        var max = packetSize - 8;
        for (var off = 0; off == 0 || off < data.Length; off += max)
        {
            var n = Math.Min(max, data.Length - off);
            var last = off + n >= data.Length;
            var packet = new byte[n + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(last ? 1 : 0);
            packet[2] = (byte)((n + 8) >> 8);
            packet[3] = (byte)(n + 8);
            packet[5] = 51; // SPID
            packet[6] = ++packetId;
            Array.Copy(data, off, packet, 8, n);
            await net.WriteAsync(packet);
        }
    }

    static byte[] PreLogin()
    {
        // VERSION 15.0.2000, ENCRYPTION = NOT_SUP, INSTOPT, THREADID, MARS off
        var options = new (byte Token, byte[] Data)[] { (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[4]), (4, new byte[] { 0 }) };
        var w = new W();
        var offset = options.Length * 5 + 1;
        foreach (var (token, data) in options)
        {
            w.Write(token);
            w.Write((byte)(offset >> 8)); w.Write((byte)offset);
            w.Write((byte)(data.Length >> 8)); w.Write((byte)data.Length);
            offset += data.Length;
        }
        w.Write((byte)0xFF);
        foreach (var (_, data) in options) w.Write(data);
        return w.ToArray();
    }

    /// <summary>
    /// The user name and password in LOGIN7 are never read, and every login succeeds, unlike SQL
    /// Server, which checks them and answers a failed login with an error.
    /// </summary>
    static void Login(byte[] data, W w)
    {
        var dbOffset = BitConverter.ToUInt16(data, 68);
        var dbLength = BitConverter.ToUInt16(data, 70);
        // The database name is only echoed back; every call still goes to the database in the
        // MariaDB connection string, whereas SQL Server switches to the named database or fails
        // the login.
        var database = dbLength > 0 ? Encoding.Unicode.GetString(data, dbOffset, dbLength * 2) : "obbetixsql";
        var size = BitConverter.ToInt32(data, 8).ToString();
        w.Token(0xE3, b => { b.Write((byte)1); b.BStr(database); b.BStr("master"); });
        w.Token(0xE3, b => { b.Write((byte)7); b.Write((byte)5); b.Write(Collation); b.Write((byte)0); });
        w.Token(0xE3, b => { b.Write((byte)4); b.BStr(size); b.BStr("4096"); });
        w.Token(0xAD, b =>
        {
            b.Write((byte)1); // SQL_TSQL
            b.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
            b.BStr("Microsoft SQL Server");
            b.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        });
        w.Done(0xFD, 0, 0, 0);
    }

    async Task RpcAsync(byte[] data, W w)
    {
        var r = new R(data);
        r.Skip((int)r.U32() - 4); // ALL_HEADERS
        var nameLength = r.U16();
        // A procedure sent by number instead of by name gets a made-up name that no MariaDB
        // procedure has, so the call fails, whereas SQL Server runs the procedure.
        var proc = nameLength == 0xFFFF ? $"special procedure {r.U16()}" : r.Str(nameLength);
        r.U16(); // option flags
        var sent = new List<(string Name, byte Status, TType Type, object Value)>();
        while (r.More && r.Peek is not (0x80 or 0xFF))
        {
            var name = r.Str(r.U8());
            var status = r.U8();
            var type = TType.Read(r);
            sent.Add((name, status, type, type.ReadValue(r)));
        }
        // Schema and database parts are dropped, so "dbo.GetX" and "other.GetX" both call
        // MariaDB's GetX, unlike SQL Server, which resolves the schema.
        var procName = proc.Split('.')[^1].Trim('[', ']');
        try
        {
            await using var conn = new MySqlConnection(mariaDb);
            await conn.OpenAsync();
            var call = new MySqlCommand(procName, conn) { CommandType = CommandType.StoredProcedure, CommandTimeout = 0 };
            var lookup = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @name AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION", conn);
            lookup.Parameters.AddWithValue("@name", procName);
            using (var rd = await lookup.ExecuteReaderAsync())
                while (await rd.ReadAsync())
                {
                    var name = rd.GetString(0);
                    var i = sent.FindIndex(p => string.Equals(p.Name.TrimStart('@'), name, StringComparison.OrdinalIgnoreCase));
                    // SQL Server would use the parameter's declared default or report the
                    // parameter as not supplied; this stub always passes NULL.
                    call.Parameters.Add(new MySqlParameter(name, i >= 0 ? sent[i].Value : DBNull.Value)
                    {
                        Direction = rd.GetString(1) switch { "OUT" => ParameterDirection.Output, "INOUT" => ParameterDirection.InputOutput, _ => ParameterDirection.Input },
                    });
                }
            foreach (var p in sent.Where(p => !call.Parameters.Contains(p.Name.TrimStart('@'))))
            {
                throw new InvalidOperationException($"Procedure or function {procName} has no parameter named {p.Name}.");
            }
            using (var rd = await call.ExecuteReaderAsync())
                do
                {
                    if (rd.FieldCount == 0) continue;
                    var set = new W(); // a whole result set, so that an error part way leaves no broken token
                    var columns = rd.GetColumnSchema();
                    var types = columns.Select(TType.ForColumn).ToArray();
                    set.Write((byte)0x81);
                    set.Write((ushort)columns.Count);
                    for (var i = 0; i < columns.Count; i++)
                    {
                        set.Write(0u); // user type
                        // Every column is declared nullable with user type 0, whatever MariaDB
                        // reports for it.
                        set.Write((ushort)1); // nullable
                        types[i].WriteInfo(set);
                        set.BStr(columns[i].ColumnName);
                    }
                    long rows = 0;
                    for (; await rd.ReadAsync(); rows++)
                    {
                        set.Write((byte)0xD1);
                        for (var i = 0; i < types.Length; i++) types[i].WriteValue(set, rd.GetValue(i));
                    }
                    set.Done(0xFF, 0x11, 0xC1, rows); // DONEINPROC: MORE | COUNT, SELECT
                    w.Write(set.ToArray());
                } while (await rd.NextResultAsync());
            w.Write((byte)0x79); // RETURNSTATUS
            // The return status is always 0, whereas SQL Server sends the procedure's own RETURN
            // value.
            w.Write(0);
            for (var i = 0; i < sent.Count; i++)
            {
                if ((sent[i].Status & 1) == 0) continue;
                var name = sent[i].Name.TrimStart('@');
                var value = call.Parameters.Contains(name) ? call.Parameters[name].Value : null;
                w.Write((byte)0xAC); // RETURNVALUE
                w.Write((ushort)i);
                w.BStr(sent[i].Name);
                w.Write((byte)1);
                w.Write(0u);
                w.Write((ushort)1);
                sent[i].Type.WriteInfo(w);
                sent[i].Type.WriteValue(w, value);
            }
            w.Done(0xFE, 0, 0, 0);
        }
        catch (Exception e)
        {
            Console.WriteLine($"{procName}: {e.Message}");
            w.Token(0xAA, b =>
            {
                // Every error goes out with state 1 and severity 16, and errors without a MariaDB
                // number get 50000; SQL Server sends each error's own number, state and severity.
                b.Write(e is MySqlException m ? m.Number : 50000);
                b.Write((byte)1); // state
                b.Write((byte)16); // class
                b.UsStr(e.Message);
                b.BStr("SqlServerStandIn");
                b.BStr(procName);
                b.Write(1);
            });
            w.Done(0xFE, 0x02, 0, 0);
        }
    }
}

/// <summary>A TDS TYPE_INFO: type byte, max length, precision and scale; reads and writes values of its type.</summary>
sealed record TType(byte T, int Len = 0, byte Prec = 0, byte Scale = 0)
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Epoch1900 = new(1900, 1, 1);
    bool Chars => T is 0xE7 or 0xEF or 0xA7 or 0xAF;
    bool UShortLength => Chars || T is 0xA5 or 0xAD;
    bool Plp => UShortLength && Len == 0xFFFF;
    int TimeLength => Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;

    /// <summary>
    /// Columns are typed from the .NET type MariaDB reports, not as SQL Server would type them. For
    /// example, unsigned 32-bit and 64-bit integers become bigint, any DateTime becomes datetime2
    /// with scale 7, and every unlisted type becomes nvarchar.
    /// </summary>
    public static TType ForColumn(DbColumn c)
    {
        var t = c.DataType ?? typeof(string);
        return Type.GetTypeCode(t) switch
        {
            TypeCode.Boolean => new(0x68, 1),
            TypeCode.Byte => new(0x26, 1),
            TypeCode.SByte or TypeCode.Int16 => new(0x26, 2),
            TypeCode.UInt16 or TypeCode.Int32 => new(0x26, 4),
            TypeCode.UInt32 or TypeCode.Int64 or TypeCode.UInt64 => new(0x26, 8),
            TypeCode.Single => new(0x6D, 4),
            TypeCode.Double => new(0x6D, 8),
            TypeCode.Decimal => new(0x6A, 17, 38, (byte)Math.Min(c.NumericScale ?? 0, 28)),
            TypeCode.DateTime => new(0x2A, 0, 0, 7),
            _ when t == typeof(DateTimeOffset) => new(0x2B, 0, 0, 7),
            _ when t == typeof(TimeSpan) => new(0x29, 0, 0, 7),
            _ when t == typeof(Guid) => new(0x24, 16),
            _ when t == typeof(byte[]) => new(0xA5, c.ColumnSize is > 0 and <= 8000 ? c.ColumnSize.Value : 0xFFFF),
            _ => new(0xE7, c.ColumnSize is > 0 and <= 4000 ? c.ColumnSize.Value * 2 : 0xFFFF),
        };
    }

    public static TType Read(R r)
    {
        var t = r.U8();
        switch (t)
        {
            case 0xE7 or 0xEF or 0xA7 or 0xAF: var len = r.U16(); r.Skip(5); return new(t, len);
            case 0xA5 or 0xAD: return new(t, r.U16());
            case 0x26 or 0x68 or 0x6D or 0x6F or 0x24: return new(t, r.U8());
            case 0x6A or 0x6C: return new(t, r.U8(), r.U8(), r.U8());
            case 0x28: return new(t);
            case 0x29 or 0x2A or 0x2B: return new(t, 0, 0, r.U8());
            // SQL Server accepts every TDS parameter type. Here this throws while the request is
            // parsed, before the try in RpcAsync, so the session ends without sending an error
            // token.
            default: throw new NotSupportedException($"TDS parameter type 0x{t:X2} is not supported");
        }
    }

    public void WriteInfo(W w)
    {
        w.Write(T);
        if (UShortLength) w.Write((ushort)Len);
        if (Chars) w.Write(Collation);
        if (T is 0x26 or 0x68 or 0x6D or 0x6F or 0x24 or 0x6A or 0x6C) w.Write((byte)Len);
        if (T is 0x6A or 0x6C) { w.Write(Prec); w.Write(Scale); }
        if (T is 0x29 or 0x2A or 0x2B) w.Write(Scale);
    }

    public object ReadValue(R r)
    {
        byte[]? b;
        if (UShortLength)
        {
            if (Plp) b = r.Plp();
            else b = r.U16() is var n and not 0xFFFF ? r.Bytes(n) : null;
            if (b == null) return DBNull.Value;
            return T is 0xE7 or 0xEF ? Encoding.Unicode.GetString(b) : Chars ? Encoding.Latin1.GetString(b) : b;
        }
        var length = r.U8();
        if (length == 0) return DBNull.Value;
        b = r.Bytes(length);
        switch (T)
        {
            case 0x26: return length switch { 1 => b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) };
            case 0x68: return b[0] != 0;
            case 0x6D: return length == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
            case 0x24: return new Guid(b);
            case 0x6F:
                return length == 4
                    ? Epoch1900.AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                    : Epoch1900.AddDays(BitConverter.ToInt32(b)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0)));
            case 0x6A or 0x6C:
                var m = new byte[12];
                Array.Copy(b, 1, m, 0, Math.Min(12, b.Length - 1));
                return new decimal(BitConverter.ToInt32(m), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), b[0] == 0, Scale);
            case 0x28: return DateTime.MinValue.AddDays(UInt(b, 0, 3));
            case 0x29: return TimeSpan.FromTicks(TimeTicks(b));
            case 0x2A: return new DateTime(UInt(b, TimeLength, 3) * TimeSpan.TicksPerDay + TimeTicks(b));
            default: // 0x2B
                var utc = new DateTime(UInt(b, TimeLength, 3) * TimeSpan.TicksPerDay + TimeTicks(b));
                var offset = TimeSpan.FromMinutes(BitConverter.ToInt16(b, TimeLength + 3));
                return new DateTimeOffset(utc + offset, offset);
        }
    }

    public void WriteValue(W w, object? v)
    {
        if (v == null || v is DBNull)
        {
            if (Plp) w.Write(ulong.MaxValue);
            else if (UShortLength) w.Write((ushort)0xFFFF);
            else w.Write((byte)0);
            return;
        }
        var ci = System.Globalization.CultureInfo.InvariantCulture;
        if (UShortLength)
        {
            var b = v as byte[] ?? (T is 0xE7 or 0xEF ? Encoding.Unicode : Encoding.Latin1).GetBytes(Convert.ToString(v, ci)!);
            if (!Plp) { w.Write((ushort)b.Length); w.Write(b); return; }
            w.Write((ulong)b.Length);
            if (b.Length > 0) { w.Write((uint)b.Length); w.Write(b); }
            w.Write(0u);
            return;
        }
        switch (T)
        {
            case 0x26:
                w.Write((byte)Len);
                if (Len == 1) w.Write(Convert.ToByte(v));
                else if (Len == 2) w.Write(Convert.ToInt16(v));
                else if (Len == 4) w.Write(Convert.ToInt32(v));
                else w.Write(Convert.ToInt64(v));
                break;
            case 0x68: w.Write((byte)1); w.Write(Convert.ToBoolean(v)); break;
            case 0x6D:
                w.Write((byte)Len);
                if (Len == 4) w.Write(Convert.ToSingle(v)); else w.Write(Convert.ToDouble(v));
                break;
            case 0x24: w.Write((byte)16); w.Write((v is Guid g ? g : Guid.Parse(v.ToString()!)).ToByteArray()); break;
            case 0x6F:
                var d = ToDateTime(v);
                w.Write((byte)Len);
                if (Len == 4) { w.Write((ushort)(d.Date - Epoch1900).Days); w.Write((ushort)d.TimeOfDay.TotalMinutes); break; }
                var days = (d.Date - Epoch1900).Days;
                var t300 = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                if (t300 >= 300L * 86400) { days++; t300 = 0; }
                w.Write(days); w.Write((uint)t300);
                break;
            case 0x6A or 0x6C:
                var dec = decimal.Round(Convert.ToDecimal(v, ci), Math.Min((int)Scale, 28));
                var bits = decimal.GetBits(dec);
                var mag = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
                mag *= BigInteger.Pow(10, Scale - ((bits[3] >> 16) & 0xFF));
                var mb = mag.ToByteArray(isUnsigned: true);
                var size = mb.Length < Len ? Len - 1 : 16;
                w.Write((byte)(size + 1));
                w.Write((byte)(dec < 0 ? 0 : 1));
                w.Write(mb);
                w.Write(new byte[size - mb.Length]);
                break;
            case 0x28: w.Write((byte)3); WriteUInt(w, (ulong)(ToDateTime(v).Ticks / TimeSpan.TicksPerDay), 3); break;
            case 0x29:
                w.Write((byte)TimeLength);
                WriteTime(w, v is TimeSpan ts ? ts.Ticks : TimeSpan.Parse(v.ToString()!, ci).Ticks);
                break;
            case 0x2A:
                var dt = ToDateTime(v);
                w.Write((byte)(TimeLength + 3));
                WriteTime(w, dt.TimeOfDay.Ticks);
                WriteUInt(w, (ulong)(dt.Ticks / TimeSpan.TicksPerDay), 3);
                break;
            default: // 0x2B
                var dto = v is DateTimeOffset o ? o : new DateTimeOffset(ToDateTime(v), TimeSpan.Zero);
                var u = dto.UtcDateTime;
                w.Write((byte)(TimeLength + 5));
                WriteTime(w, u.TimeOfDay.Ticks);
                WriteUInt(w, (ulong)(u.Ticks / TimeSpan.TicksPerDay), 3);
                w.Write((short)dto.Offset.TotalMinutes);
                break;
        }
    }

    static DateTime ToDateTime(object v) => v is DateTimeOffset o ? o.DateTime : Convert.ToDateTime(v, System.Globalization.CultureInfo.InvariantCulture);

    long TimeTicks(byte[] b) => UInt(b, 0, TimeLength) * (long)Math.Pow(10, 7 - Scale);

    void WriteTime(W w, long ticks) => WriteUInt(w, (ulong)(ticks / (long)Math.Pow(10, 7 - Scale)), TimeLength);

    static long UInt(byte[] b, int offset, int n)
    {
        long v = 0;
        for (var i = n - 1; i >= 0; i--) v = v << 8 | b[offset + i];
        return v;
    }

    static void WriteUInt(W w, ulong v, int n)
    {
        for (var i = 0; i < n; i++, v >>= 8) w.Write((byte)v);
    }
}

/// <summary>Reads a little-endian TDS message body.</summary>
sealed class R(byte[] b)
{
    int p;
    public bool More => p < b.Length;
    public byte Peek => b[p];
    public byte U8() => b[p++];
    public ushort U16() { p += 2; return BitConverter.ToUInt16(b, p - 2); }
    public uint U32() { p += 4; return BitConverter.ToUInt32(b, p - 4); }
    public ulong U64() { p += 8; return BitConverter.ToUInt64(b, p - 8); }
    public void Skip(int n) => p += n;
    public byte[] Bytes(int n) { p += n; return b[(p - n)..p]; }
    public string Str(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

    public byte[]? Plp()
    {
        if (U64() == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (uint n; (n = U32()) != 0;) ms.Write(Bytes((int)n));
        return ms.ToArray();
    }
}

/// <summary>Writes a little-endian TDS message body.</summary>
sealed class W() : BinaryWriter(new MemoryStream())
{
    public byte[] ToArray() => ((MemoryStream)BaseStream).ToArray();
    public void BStr(string s) { Write((byte)s.Length); Write(Encoding.Unicode.GetBytes(s)); }
    public void UsStr(string s) { Write((ushort)s.Length); Write(Encoding.Unicode.GetBytes(s)); }

    /// <summary>A token with a USHORT length before its body.</summary>
    public void Token(byte token, Action<W> body)
    {
        var b = new W();
        body(b);
        var bytes = b.ToArray();
        Write(token);
        Write((ushort)bytes.Length);
        Write(bytes);
    }

    public void Done(byte token, ushort status, ushort command, long rows)
    {
        Write(token);
        Write(status);
        Write(command);
        Write(rows);
    }
}
