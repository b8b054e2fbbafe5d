// Stand-in for SQL Server (not part of the product): a minimal TDS server on 127.0.0.1 that hands every request on to PostgreSQL through Npgsql.
using System.Buffers.Binary;
using System.Data;
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using Npgsql;
using NpgsqlTypes;

// One TDS client connection, served by one PostgreSQL connection.
sealed class TdsSession(TcpClient client, string pgConnString)
{
    const int PacketSize = 4096;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly NetworkStream net = client.GetStream();
    readonly MemoryStream outBuf = new();
    NpgsqlConnection pg;

    NpgsqlConnection Pg
    {
        get
        {
            if (pg is { State: ConnectionState.Open }) return pg;
            pg?.Dispose();
            pg = new NpgsqlConnection(pgConnString);
            pg.Open();
            return pg;
        }
    }

    public void Run()
    {
        client.NoDelay = true;
        try
        {
            while (ReadMessage() is (var type, { } data))
            {
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: Login(data); break;
                    case 0x01: Batch(data); break;
                    case 0x03: Rpc(data); break;
                    case 0x06: Done(0xFD, 0x20, 0, 0); break;        // attention: DONE_ATTN
                    default: Error($"TDS message type 0x{type:X2} is not supported"); Done(0xFD, 0x02, 0, 0); break;
                }
                Send();
            }
        }
        finally { pg?.Dispose(); }
    }

    // ---- packets ----
    (byte, byte[]) ReadMessage()
    {
        var msg = new MemoryStream();
        var hdr = new byte[8];
        while (true)
        {
            if (!ReadExact(hdr)) return (0, null);
            var body = new byte[BinaryPrimitives.ReadUInt16BigEndian(hdr.AsSpan(2)) - 8];
            if (!ReadExact(body)) return (0, null);
            msg.Write(body);
            if ((hdr[1] & 0x01) != 0) return (hdr[0], msg.ToArray());
        }
    }

    bool ReadExact(byte[] b)
    {
        for (int n = 0, r; n < b.Length; n += r)
            if ((r = net.Read(b, n, b.Length - n)) == 0) return false;
        return true;
    }

    void Send()
    {
        var all = outBuf.GetBuffer();
        int len = (int)outBuf.Length, off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(PacketSize - 8, len - off);
            var pkt = new byte[n + 8];
            pkt[0] = 0x04;
            pkt[1] = (byte)(off + n == len ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(pkt.AsSpan(2), (ushort)(n + 8));
            pkt[6] = id++;
            Array.Copy(all, off, pkt, 8, n);
            net.Write(pkt);
            off += n;
        } while (off < len);
        outBuf.SetLength(0);
    }

    // ---- writing tokens (little-endian) ----
    void B(int v) => outBuf.WriteByte((byte)v);
    void U16(int v) { Span<byte> s = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(s, (ushort)v); outBuf.Write(s); }
    void I32(int v) { Span<byte> s = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(s, v); outBuf.Write(s); }
    void I64(long v) { Span<byte> s = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(s, v); outBuf.Write(s); }
    void Str(string s) => outBuf.Write(Encoding.Unicode.GetBytes(s));
    void BVar(string s) { B(s.Length); Str(s); }
    void USVar(string s) { U16(s.Length); Str(s); }

    void Done(byte token, int status, int curCmd, long count) { B(token); U16(status); U16(curCmd); I64(count); }

    void EnvChange(int type, string now, string old)
    {
        B(0xE3); U16(3 + 2 * (now.Length + old.Length)); B(type); BVar(now); BVar(old);
    }

    void Error(string msg)
    {
        const string server = "standin";
        if (msg.Length > 4000) msg = msg[..4000];
        B(0xAA); U16(4 + 1 + 1 + 2 + 2 * msg.Length + 1 + 2 * server.Length + 1 + 4);
        // Every error goes out as number 50000, severity 16, state 1; SQL Server sends the number
        // and severity of the actual error.
        I32(50000); B(1); B(16); USVar(msg); BVar(server); BVar(""); I32(1);
    }

    // ---- login ----
    void PreLogin()
    {
        // VERSION, ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT, THREADID, MARS
        (byte token, byte[] data)[] opts = { (0, new byte[] { 16, 0, 0, 0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[4]), (4, new byte[] { 0 }) };
        int off = opts.Length * 5 + 1;
        foreach (var (token, data) in opts)
        {
            B(token); B(off >> 8); B(off); B(data.Length >> 8); B(data.Length);
            off += data.Length;
        }
        B(0xFF);
        foreach (var o in opts) outBuf.Write(o.data);
    }

    void Login(byte[] d)
    {
        // Only the database name is read from LOGIN7. User name and password are never checked,
        // whereas SQL Server rejects a login with wrong credentials.
        string db = Encoding.Unicode.GetString(d, BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(68)), 2 * BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(70)));
        try { _ = Pg; }
        catch (Exception e) { Error("PostgreSQL: " + e.Message); Done(0xFD, 0x02, 0, 0); return; }
        // Any database name is accepted and echoed back, with master used when the name is empty;
        // SQL Server fails the login for a database that does not exist.
        EnvChange(1, db.Length > 0 ? db : "master", "master");
        EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
        B(0xE3); U16(1 + 1 + Collation.Length + 1); B(7); B(Collation.Length); outBuf.Write(Collation); B(0);   // collation: the client takes its LCID for column-name lookups
        const string prog = "Microsoft SQL Server";
        B(0xAD); U16(1 + 4 + 1 + 2 * prog.Length + 4);
        B(1); B(0x74); B(0x00); B(0x00); B(0x04);              // interface SQL_TSQL, TDS 7.4
        BVar(prog); B(16); B(0); B(0); B(0);
        if ((d[27] & 0x10) != 0) { B(0xAE); B(0xFF); }           // client sent feature extensions: acknowledge none
        Done(0xFD, 0, 0, 0);
    }

    // ---- requests ----
    void Batch(byte[] d)
    {
        int h = BinaryPrimitives.ReadInt32LittleEndian(d);      // skip ALL_HEADERS
        // The batch text reaches PostgreSQL unchanged, so T-SQL that SQL Server would run can fail
        // here.
        bool ok = Execute(new NpgsqlCommand(Encoding.Unicode.GetString(d, h, d.Length - h)), 0xFD);
        Done(0xFD, ok ? 0 : 0x02, 0, 0);
    }

    void Rpc(byte[] d)
    {
        int p = BinaryPrimitives.ReadInt32LittleEndian(d);      // skip ALL_HEADERS
        string proc;
        int nameLen = U16At(d, ref p);
        // Only procedure id 10 (sp_executesql) is recognised. Any other id leaves the name empty,
        // whereas SQL Server also runs the other numbered system procedures.
        if (nameLen == 0xFFFF) proc = U16At(d, ref p) == 10 ? "sp_executesql" : "";
        else { proc = Encoding.Unicode.GetString(d, p, 2 * nameLen); p += 2 * nameLen; }
        p += 2;                                                 // option flags
        var pars = new List<NpgsqlParameter>();
        while (p < d.Length)
        {
            string name = Encoding.Unicode.GetString(d, p + 1, 2 * d[p]).TrimStart('@');
            p += 1 + 2 * d[p];
            byte status = d[p++];
            object value; NpgsqlDbType type;
            try { (value, type) = ReadValue(d, ref p); }
            catch (NotSupportedException e) { Error(e.Message); Done(0xFE, 0x02, 0, 0); return; }
            // The by-reference bit is ignored and no RETURNVALUE tokens are written, so output
            // parameters never come back as they would from SQL Server.
            if ((status & 0x02) != 0) value = null;             // "default": treat as NULL
            pars.Add(new NpgsqlParameter(name, value == null ? NpgsqlDbType.Unknown : type) { Value = value ?? DBNull.Value });
        }

        NpgsqlCommand cmd;
        if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            cmd = new NpgsqlCommand((string)pars[0].Value);
            pars.RemoveRange(0, Math.Min(2, pars.Count));       // @stmt and @params
        }
        else
        {
            string fn = proc.Replace("[", "").Replace("]", "");
            if (fn.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) fn = fn[4..];
            // A stored procedure call becomes a PostgreSQL function call with named arguments,
            // e.g. dbo.[GetUser] with @Id gives SELECT * FROM getuser(id => @Id).
            cmd = new NpgsqlCommand($"SELECT * FROM {fn.ToLowerInvariant()}({string.Join(", ", pars.Select(x => $"{x.ParameterName.ToLowerInvariant()} => @{x.ParameterName}"))})");
        }
        cmd.Parameters.AddRange(pars.ToArray());
        bool ok = Execute(cmd, 0xFF);
        // The return status is always 0 here; SQL Server reports the value the procedure returned.
        if (ok) { B(0x79); I32(0); }                            // RETURNSTATUS 0
        Done(0xFE, ok ? 0 : 0x02, 0, 0);
    }

    static int U16At(byte[] d, ref int p) { int v = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(p)); p += 2; return v; }
    static int I32At(byte[] d, ref int p) { int v = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(p)); p += 4; return v; }

    // One RPC parameter: TYPE_INFO then value.
    static (object, NpgsqlDbType) ReadValue(byte[] d, ref int p)
    {
        byte type = d[p++];
        switch (type)
        {
            case 0x26: case 0x68:                               // INTN, BITN
            {
                p++;                                            // max length
                int len = d[p++];
                long v = len switch { 0 => 0, 1 => d[p], 2 => BinaryPrimitives.ReadInt16LittleEndian(d.AsSpan(p)), 4 => BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(p)), _ => BinaryPrimitives.ReadInt64LittleEndian(d.AsSpan(p)) };
                p += len;
                if (len == 0) return (null, NpgsqlDbType.Unknown);
                return len == 8 ? (v, NpgsqlDbType.Bigint) : ((int)v, NpgsqlDbType.Integer);
            }
            case 0x30: return ((int)d[p++], NpgsqlDbType.Integer);                            // INT1
            case 0x32: return (d[p++] != 0 ? 1 : 0, NpgsqlDbType.Integer);                     // BIT
            case 0x34: { int v = BinaryPrimitives.ReadInt16LittleEndian(d.AsSpan(p)); p += 2; return (v, NpgsqlDbType.Integer); }
            case 0x38: return (I32At(d, ref p), NpgsqlDbType.Integer);                         // INT4
            case 0x7F: { long v = BinaryPrimitives.ReadInt64LittleEndian(d.AsSpan(p)); p += 8; return (v, NpgsqlDbType.Bigint); }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:                  // N/VARCHAR, N/CHAR, VARBINARY, BINARY
            {
                int max = U16At(d, ref p);
                bool binary = type is 0xA5 or 0xAD;
                if (!binary) p += 5;                            // collation
                byte[] raw;
                if (max == 0xFFFF) raw = ReadPlp(d, ref p);
                else
                {
                    int len = U16At(d, ref p);
                    raw = len == 0xFFFF ? null : d.AsSpan(p, len).ToArray();
                    if (raw != null) p += len;
                }
                return Convert(raw, type);
            }
            case 0x22: case 0x23: case 0x63:                    // IMAGE, TEXT, NTEXT
            {
                p += 4;                                         // max length
                if (type != 0x22) p += 5;
                int len = I32At(d, ref p);
                byte[] raw = len == -1 ? null : d.AsSpan(p, len).ToArray();
                if (raw != null) p += len;
                return Convert(raw, type);
            }
            // Decimal, floating point, date/time and GUID parameters, among others, are refused
            // here, while SQL Server accepts them.
            default: throw new NotSupportedException($"RPC parameter type 0x{type:X2}");
        }
    }

    static (object, NpgsqlDbType) Convert(byte[] raw, byte type) => raw == null ? (null, NpgsqlDbType.Unknown)
        : type is 0xA5 or 0xAD or 0x22 ? (raw, NpgsqlDbType.Bytea)
        : type is 0xE7 or 0xEF or 0x63 ? (Encoding.Unicode.GetString(raw), NpgsqlDbType.Unknown)
        : (Encoding.Latin1.GetString(raw), NpgsqlDbType.Unknown);

    static byte[] ReadPlp(byte[] d, ref int p)
    {
        ulong total = BinaryPrimitives.ReadUInt64LittleEndian(d.AsSpan(p));
        p += 8;
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (int n; (n = I32At(d, ref p)) != 0; p += n) ms.Write(d, p, n);
        return ms.ToArray();
    }

    // ---- running a command and writing its results ----
    // Writes COLMETADATA/ROW/DONE(IN PROC) per result set; on failure an ERROR token. Returns false on failure.
    bool Execute(NpgsqlCommand cmd, byte doneToken, bool retry = true)
    {
        long start = outBuf.Length;
        try
        {
            cmd.Connection = Pg;
            using var r = cmd.ExecuteReader();
            do
            {
                if (r.FieldCount == 0 || (r.FieldCount == 1 && r.GetDataTypeName(0) == "void"))
                {
                    while (r.Read()) { }                        // e.g. a function that RETURNS void: no result set
                    continue;
                }
                var kinds = WriteColumns(r);
                long rows = 0;
                var values = new object[r.FieldCount];
                while (r.Read())
                {
                    r.GetValues(values);
                    B(0xD1);
                    for (int i = 0; i < values.Length; i++) WriteValue(kinds[i], values[i]);
                    rows++;
                }
                Done(doneToken, 0x11, 0xC1, rows);              // DONE_MORE | DONE_COUNT, SELECT
            } while (r.NextResult());
            r.Close();
            if (r.RecordsAffected >= 0)                         // rows changed by INSERT/UPDATE/DELETE (Npgsql leaves SELECTs out)
                Done(doneToken, 0x11, 0, r.RecordsAffected);
            return true;
        }
        catch (Exception e)
        {
            if (retry && pg is not { State: ConnectionState.Open })   // PostgreSQL dropped the connection (restart, RESET=1): once more on a new one
            {
                outBuf.SetLength(start);
                return Execute(cmd, doneToken, false);
            }
            Error(e is PostgresException pe ? pe.MessageText : e.Message);
            try
            {
                if (pg is { State: ConnectionState.Open })
                    using (var rb = new NpgsqlCommand("ROLLBACK", pg)) rb.ExecuteNonQuery();   // leave no failed transaction behind
            }
            catch { pg?.Dispose(); pg = null; }
            return false;
        }
    }

    char[] WriteColumns(NpgsqlDataReader r)
    {
        var kinds = new char[r.FieldCount];
        B(0x81); U16(r.FieldCount);
        for (int i = 0; i < r.FieldCount; i++)
        {
            var t = r.GetFieldType(i);
            // Every column except integers, booleans and byte arrays goes out as nvarchar(max)
            // text, so dates and decimals arrive as strings, not as the typed columns SQL Server
            // sends.
            kinds[i] = t == typeof(int) || t == typeof(short) ? 'i' : t == typeof(long) ? 'l' : t == typeof(bool) ? 'b' : t == typeof(byte[]) ? 'x' : 's';
            I32(0); U16(0x0009);                                // user type; flags: nullable, updateable unknown
            switch (kinds[i])
            {
                case 'i': B(0x26); B(4); break;
                case 'l': B(0x26); B(8); break;
                case 'b': B(0x68); B(1); break;
                case 'x': B(0xA5); U16(0xFFFF); break;
                default: B(0xE7); U16(0xFFFF); outBuf.Write(Collation); break;
            }
            BVar(r.GetName(i));
        }
        return kinds;
    }

    void WriteValue(char kind, object v)
    {
        bool isNull = v is DBNull;
        switch (kind)
        {
            case 'i': if (isNull) B(0); else { B(4); I32(System.Convert.ToInt32(v)); } return;
            case 'l': if (isNull) B(0); else { B(8); I64((long)v); } return;
            case 'b': if (isNull) B(0); else { B(1); B((bool)v ? 1 : 0); } return;
        }
        if (isNull) { I64(-1); return; }                        // PLP NULL
        byte[] data = kind == 'x' ? (byte[])v : Encoding.Unicode.GetBytes(v switch
        {
            DateTime dt => dt.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture),
            IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
            _ => v.ToString(),
        });
        I64(data.Length);
        if (data.Length > 0) { I32(data.Length); outBuf.Write(data); }
        I32(0);                                                 // PLP terminator
    }
}
