// Stand-in for SQL Server: the TDS side — prelogin, login7, MARS (SMP) sessions, batches, RPCs, transactions, attention, tokens.
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using NpgsqlTypes;

namespace SqlServerStandIn;

public static class Tds
{
    public static byte[] BVarChar(string s)
    {
        s ??= "";
        var b = Encoding.Unicode.GetBytes(s);
        var res = new byte[1 + b.Length];
        res[0] = (byte)s.Length;
        b.CopyTo(res, 1);
        return res;
    }

    public static byte[] BVarByte(byte[] v)
    {
        var res = new byte[1 + v.Length];
        res[0] = (byte)v.Length;
        v.CopyTo(res, 1);
        return res;
    }

    // SQL_Latin1_General_CP1_CI_AS
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
}

public sealed class Server
{
    readonly int _port;
    readonly string _pgBase;
    readonly ConcurrentDictionary<TdsConnection, byte> _live = new();
    readonly ConcurrentDictionary<string, byte> _singleUser = new(StringComparer.OrdinalIgnoreCase);

    public Server(int port, string pgBase) { _port = port; _pgBase = pgBase; }

    public void Run()
    {
        var listener = new TcpListener(IPAddress.Loopback, _port);
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + _port);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            var conn = new TdsConnection(client, this);
            _live[conn] = 0;
            new Thread(() =>
            {
                try { conn.Run(); }
                catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException || e is EndOfStreamException) { }
                catch (Exception e) { Console.Error.WriteLine("connection failed: " + e); }
                finally { _live.TryRemove(conn, out _); conn.Close(); }
            }) { IsBackground = true }.Start();
        }
    }

    public Engine NewEngine(TdsConnection owner) => new(_pgBase, key => SetSingleUser(owner, key));

    /// <summary>SINGLE_USER ends the other sessions on the database and lets one in at a time; MULTI_USER lifts it.</summary>
    bool SetSingleUser(TdsConnection owner, string key)
    {
        var parts = key.Split('|');
        string db = Engine.PgDatabase(parts[0]);
        if (parts[1] == "0") { _singleUser.TryRemove(db, out _); return true; }
        foreach (var c in _live.Keys)
            if (c != owner && c.PgDatabase == db) c.Close();
        _singleUser[db] = 0;
        return true;
    }

    public bool MayLogin(TdsConnection who, string db)
    {
        db = Engine.PgDatabase(db);
        if (!_singleUser.ContainsKey(db)) return true;
        return !_live.Keys.Any(c => c != who && c.PgDatabase == db);
    }
}

public sealed class TdsConnection
{
    const byte PktSql = 1, PktRpc = 3, PktReply = 4, PktAttention = 6, PktTm = 14, PktLogin = 16, PktPrelogin = 18;

    readonly TcpClient _client;
    readonly Stream _net;
    readonly Server _server;
    Engine _engine;
    int _packetSize = 4096;
    uint _tdsVersion = 0x74000004;
    bool _marsRequested;
    readonly Dictionary<ushort, Session> _sessions = new();
    readonly object _sendLock = new();

    public string PgDatabase => _engine?.Database == null ? null : Engine.PgDatabase(_engine.Database);

    sealed class Session
    {
        public ushort Id;
        public uint SendSeq;
        public uint RecvSeq;
        public MemoryStream Message = new();
        public byte Type;
        public byte Status;
        public bool Smp;
    }

    public TdsConnection(TcpClient client, Server server)
    {
        _client = client;
        _net = client.GetStream();
        _server = server;
    }

    public void Close()
    {
        try { _client.Close(); } catch { }
        try { _engine?.Dispose(); } catch { }
    }

    void ReadExact(byte[] buf, int off, int count)
    {
        while (count > 0)
        {
            int n = _net.Read(buf, off, count);
            if (n <= 0) throw new EndOfStreamException();
            off += n;
            count -= n;
        }
    }

    public void Run()
    {
        var direct = new Session { Id = 0, Smp = false };
        var head = new byte[16];
        while (true)
        {
            ReadExact(head, 0, 1);
            if (head[0] == 0x53)
            {
                ReadExact(head, 1, 15);
                byte flags = head[1];
                ushort sid = BitConverter.ToUInt16(head, 2);
                int len = BitConverter.ToInt32(head, 4);
                uint seq = BitConverter.ToUInt32(head, 8);
                if (!_sessions.TryGetValue(sid, out var s)) _sessions[sid] = s = new Session { Id = sid, Smp = true };
                if ((flags & 0x04) != 0) { SendSmp(s, 0x04, null); _sessions.Remove(sid); continue; }
                if ((flags & 0x08) == 0) continue; // SYN and ACK carry nothing to answer
                s.RecvSeq = seq;
                var payload = new byte[len - 16];
                ReadExact(payload, 0, payload.Length);
                if (Packet(s, payload)) SendSmp(s, 0x02, null);
                continue;
            }
            ReadExact(head, 1, 7);
            int plen = (head[2] << 8) | head[3];
            var pkt = new byte[plen];
            Array.Copy(head, pkt, 8);
            ReadExact(pkt, 8, plen - 8);
            Packet(direct, pkt);
        }
    }

    /// <summary>Takes one TDS packet; answers when its message is complete. Returns true while the message goes on.</summary>
    bool Packet(Session s, byte[] pkt)
    {
        byte type = pkt[0], status = pkt[1];
        int len = (pkt[2] << 8) | pkt[3];
        if (s.Message.Length == 0) { s.Type = type; s.Status = status; }
        s.Message.Write(pkt, 8, len - 8);
        if ((status & 0x01) == 0) return true;
        var msg = s.Message.ToArray();
        s.Message = new MemoryStream();
        Handle(s, s.Type, s.Status, msg);
        return false;
    }

    void Handle(Session s, byte type, byte status, byte[] msg)
    {
        var items = new List<Item>();
        if ((status & 0x08) != 0 || (status & 0x10) != 0)
        {
            // reset connection: the pooled connection starts afresh; 0x10 (reset, skipping the transaction) keeps the
            // open transaction, as a connection closed inside a TransactionScope asks for when the scope commits it
            if (_engine != null) items.AddRange(_engine.Reset((status & 0x08) == 0).Where(i => i is EnvItem));
            items.Add(new EnvItem { Type = 18, New = new byte[] { 0 }, Old = new byte[] { 0 } });
        }
        switch (type)
        {
            case PktPrelogin: Prelogin(s, msg); return;
            case PktLogin: Login(s, msg); return;
            case PktAttention: Send(s, Done(0xFD, 0x20, 0, 0)); return;
            case PktSql:
            {
                int off = SkipHeaders(msg);
                string sql = Encoding.Unicode.GetString(msg, off, msg.Length - off);
                if (Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1") Console.Error.WriteLine("SQL> " + sql);
                items.AddRange(Guard(() => _engine.RunBatch(sql)));
                Send(s, Serialize(items, rpc: false, last: true));
                return;
            }
            case PktRpc: Rpc(s, msg, items); return;
            case PktTm: Tm(s, msg, items); return;
            default:
                items.Add(new ErrorItem { Number = 102, Class = 16, Message = "Unsupported TDS message type " + type });
                Send(s, Serialize(items, false, true));
                return;
        }
    }

    static List<Item> Guard(Func<List<Item>> f)
    {
        try { return f(); }
        catch (TSqlException e) { return new List<Item> { new ErrorItem { Number = e.Number, Class = e.Class, Message = e.Message } }; }
        catch (Exception e) when (e is not IOException)
        {
            Console.Error.WriteLine("statement failed: " + e);
            return new List<Item> { new ErrorItem { Number = 50000, Class = 16, Message = e.Message } };
        }
    }

    static int SkipHeaders(byte[] msg)
    {
        if (msg.Length < 4) return 0;
        int total = BitConverter.ToInt32(msg, 0);
        return total >= 4 && total <= msg.Length ? total : 0;
    }

    // ---------------------------------------------------------------- prelogin and login

    void Prelogin(Session s, byte[] msg)
    {
        int i = 0;
        while (i < msg.Length && msg[i] != 0xFF)
        {
            byte opt = msg[i];
            int off = (msg[i + 1] << 8) | msg[i + 2];
            int len = (msg[i + 3] << 8) | msg[i + 4];
            if (opt == 4 && len >= 1) _marsRequested = msg[off] == 1;
            i += 5;
        }
        var opts = new List<(byte, byte[])>
        {
            (0, new byte[] { 11, 0, 0x08, 0x34, 0, 0 }),
            (1, new byte[] { 2 }),               // encryption not supported
            (2, new byte[] { 0 }),
            (3, Array.Empty<byte>()),
            (4, new byte[] { (byte)(_marsRequested ? 1 : 0) }),
        };
        var body = new MemoryStream();
        int dataOff = opts.Count * 5 + 1;
        foreach (var (o, d) in opts)
        {
            body.WriteByte(o);
            body.WriteByte((byte)(dataOff >> 8)); body.WriteByte((byte)dataOff);
            body.WriteByte((byte)(d.Length >> 8)); body.WriteByte((byte)d.Length);
            dataOff += d.Length;
        }
        body.WriteByte(0xFF);
        foreach (var (_, d) in opts) body.Write(d);
        Send(s, body.ToArray());
    }

    static string LoginString(byte[] msg, int at)
    {
        int off = BitConverter.ToUInt16(msg, at), len = BitConverter.ToUInt16(msg, at + 2);
        return len == 0 ? "" : Encoding.Unicode.GetString(msg, off, len * 2);
    }

    void Login(Session s, byte[] msg)
    {
        _tdsVersion = BitConverter.ToUInt32(msg, 4);
        _packetSize = Math.Clamp(BitConverter.ToInt32(msg, 8), 512, 32767);
        // Only the TDS version, packet size and database are read from LOGIN7; the user name and
        // password are never checked here, whereas SQL Server fails a login with bad credentials
        // with error 18456.
        string database = LoginString(msg, 68);
        var w = new TokenWriter();
        _engine = _server.NewEngine(this);
        try
        {
            if (!_server.MayLogin(this, database))
                throw new TSqlException(924, 14, "Database '" + database + "' is already open and can only have one user at a time.");
            _engine.Open(database);
        }
        catch (Exception ex) when (ex is TSqlException || ex is Npgsql.NpgsqlException)
        {
            var e = ex as TSqlException ?? new TSqlException(4060, 11, ex.Message);
            _engine.Database = null;
            w.Error(new ErrorItem { Number = e.Number, Class = e.Class, Message = e.Message }, 0xAA);
            w.Error(new ErrorItem { Number = 18456, Class = 14, Message = "Login failed for user." }, 0xAA);
            w.Done(0xFD, 0x02, 0, 0);
            Send(s, w.ToArray());
            return;
        }
        w.Env(1, Tds.BVarChar(_engine.Database), Tds.BVarChar("master"));
        w.Env(7, Tds.BVarByte(Tds.Collation), new byte[] { 0 });
        w.Env(2, Tds.BVarChar("us_english"), Tds.BVarChar(""));
        w.Env(4, Tds.BVarChar(_packetSize.ToString()), Tds.BVarChar("4096"));
        // LOGINACK
        var ack = new MemoryStream();
        ack.WriteByte(1);
        ack.WriteByte((byte)(_tdsVersion >> 24)); ack.WriteByte((byte)(_tdsVersion >> 16)); ack.WriteByte((byte)(_tdsVersion >> 8)); ack.WriteByte((byte)_tdsVersion);
        ack.Write(Tds.BVarChar("Microsoft SQL Server"));
        ack.Write(new byte[] { 11, 0, 0x08, 0x34 });
        w.Byte(0xAD); w.UShort(ack.Length); w.Bytes(ack.ToArray());
        w.Done(0xFD, 0, 0, 0);
        Send(s, w.ToArray());
    }

    // ---------------------------------------------------------------- transactions

    void Tm(Session s, byte[] msg, List<Item> items)
    {
        int off = SkipHeaders(msg);
        ushort req = BitConverter.ToUInt16(msg, off);
        off += 2;
        if (Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1") Console.Error.WriteLine("TM> " + req + " (5 begin, 7 commit, 8 rollback, 9 save)");
        items.AddRange(Guard(() =>
        {
            switch (req)
            {
                case 5: // begin
                {
                    byte iso = msg[off];
                    string level = iso switch { 1 => "READ UNCOMMITTED", 2 => "READ COMMITTED", 3 => "REPEATABLE READ", 4 => "SERIALIZABLE", 5 => "REPEATABLE READ", _ => null };
                    return _engine.Begin(level);
                }
                case 7: // commit
                {
                    int nlen = msg[off];
                    int flagsAt = off + 1 + nlen * 2;
                    var res = _engine.Commit();
                    if (flagsAt < msg.Length && (msg[flagsAt] & 1) != 0) res.AddRange(_engine.Begin(null));
                    return res;
                }
                case 8: // rollback
                {
                    int nlen = msg[off];
                    string name = nlen > 0 ? Encoding.Unicode.GetString(msg, off + 1, nlen * 2) : null;
                    int flagsAt = off + 1 + nlen * 2;
                    var res = _engine.Rollback(name);
                    if (flagsAt < msg.Length && (msg[flagsAt] & 1) != 0) res.AddRange(_engine.Begin(null));
                    return res;
                }
                case 9: // save
                {
                    int nlen = msg[off];
                    return _engine.Save(Encoding.Unicode.GetString(msg, off + 1, nlen * 2));
                }
                default:
                    throw new TSqlException(8509, 16, "Distributed transactions are not supported by this server.");
            }
        }));
        Send(s, Serialize(items, false, true));
    }

    // ---------------------------------------------------------------- RPC

    void Rpc(Session s, byte[] msg, List<Item> pre)
    {
        var r = new TdsReader(msg, SkipHeaders(msg));
        var w = new TokenWriter();
        bool first = true;
        while (!r.End)
        {
            string name = null;
            int procId = 0;
            int nlen = r.UShort();
            if (nlen == 0xFFFF) procId = r.UShort();
            else name = r.UnicodeChars(nlen);
            r.UShort(); // option flags
            var args = new List<(string Name, Variable Value, bool Output)>();
            while (!r.End && r.Peek() != 0xFF && r.Peek() != 0x80 && r.Peek() != 0xFE)
            {
                string pn = r.UnicodeChars(r.Byte());
                byte st = r.Byte();
                args.Add((pn.Length == 0 ? null : pn, r.TypedValue(), (st & 1) != 0));
            }
            if (!r.End) r.Byte(); // batch separator
            if (procId == 10 || (name != null && name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)))
            {
                string stmt = Convert.ToString(args[0].Value.Value);
                var vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
                foreach (var a in args.Skip(2)) vars[a.Name.TrimStart('@')] = a.Value;
                if (Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1") Console.Error.WriteLine("RPC> " + stmt);
                var items = new List<Item>(first ? pre : new List<Item>());
                items.AddRange(Guard(() => _engine.ExecuteSql(stmt, vars)));
                w.Bytes(Serialize(items, rpc: true, last: r.End));
            }
            else
            {
                // A request by procedure id other than 10 always gets error 2812 here, while SQL
                // Server runs its other numbered system procedures.
                var items = new List<Item>(first ? pre : new List<Item>());
                items.AddRange(name == null
                    ? new List<Item> { new ErrorItem { Number = 2812, Class = 16, Message = "Could not find stored procedure with id " + procId + "." } }
                    : Guard(() => _engine.ExecuteProc(name, args)));
                w.Bytes(Serialize(items, rpc: true, last: r.End));
            }
            first = false;
        }
        Send(s, w.ToArray());
    }

    // ---------------------------------------------------------------- tokens out

    static byte[] Done(byte token, ushort status, ushort cmd, long count)
    {
        var w = new TokenWriter();
        w.Done(token, status, cmd, count);
        return w.ToArray();
    }

    byte[] Serialize(List<Item> items, bool rpc, bool last)
    {
        var w = new TokenWriter();
        bool error = false, anyError = false;
        int lastDone = items.FindLastIndex(x => x is DoneItem);
        for (int i = 0; i < items.Count; i++)
        {
            switch (items[i])
            {
                case ResultItem r: w.Result(r); break;
                case ErrorItem e:
                    w.Error(e, e.Class > 10 ? (byte)0xAA : (byte)0xAB);
                    if (e.Class > 10) { error = true; anyError = true; }
                    break;
                case EnvItem env: w.Env(env.Type, env.New, env.Old); break;
                case ReturnStatusItem rs: w.Byte(0x79); w.Int(rs.Value); break;
                case ReturnValueItem rv: w.ReturnValue(rv); break;
                case DoneItem d:
                {
                    ushort st = (ushort)((d.HasCount ? 0x10 : 0) | (error ? 0x02 : 0));
                    bool final = !rpc && i == lastDone && !items.Skip(i + 1).Any(x => x is ErrorItem);
                    if (!final || !last) st |= 0x01;
                    // The command field of every DONE token is written as 0 in this stub; SQL
                    // Server puts the kind of statement that finished there.
                    w.Done(rpc ? (byte)0xFF : (byte)0xFD, st, 0, d.Count);
                    error = false;
                    break;
                }
            }
        }
        if (rpc)
        {
            ushort st = (ushort)((anyError ? 0x02 : 0) | (last ? 0 : 0x01));
            w.Done(0xFE, st, 0, 0);
        }
        else if (lastDone < 0 || items.Skip(lastDone + 1).Any(x => x is ErrorItem || x is EnvItem || x is ResultItem))
        {
            ushort st = (ushort)((error || anyError && lastDone < 0 ? 0x02 : 0) | (last ? 0 : 0x01));
            w.Done(0xFD, st, 0, 0);
        }
        return w.ToArray();
    }

    void Send(Session s, byte[] payload)
    {
        lock (_sendLock)
        {
            int max = _packetSize - 8;
            int pos = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, payload.Length - pos);
                bool eom = pos + n >= payload.Length;
                var pkt = new byte[n + 8];
                pkt[0] = PktReply;
                pkt[1] = (byte)(eom ? 1 : 0);
                pkt[2] = (byte)((n + 8) >> 8);
                pkt[3] = (byte)(n + 8);
                // The SPID bytes of each reply packet header stay 0 here, where SQL Server puts
                // the session's id.
                pkt[6] = id++;
                Array.Copy(payload, pos, pkt, 8, n);
                if (s.Smp) SendSmp(s, 0x08, pkt);
                else _net.Write(pkt, 0, pkt.Length);
                pos += n;
            } while (pos < payload.Length);
            _net.Flush();
        }
    }

    void SendSmp(Session s, byte flags, byte[] data)
    {
        lock (_sendLock)
        {
            var h = new byte[16 + (data?.Length ?? 0)];
            h[0] = 0x53;
            h[1] = flags;
            BitConverter.GetBytes(s.Id).CopyTo(h, 2);
            BitConverter.GetBytes(h.Length).CopyTo(h, 4);
            if (flags == 0x08) s.SendSeq++;
            BitConverter.GetBytes(s.SendSeq).CopyTo(h, 8);
            BitConverter.GetBytes(s.RecvSeq + 4).CopyTo(h, 12);
            data?.CopyTo(h, 16);
            _net.Write(h, 0, h.Length);
            _net.Flush();
        }
    }
}

/// <summary>Reads the typed parameter values of an RPC request.</summary>
public sealed class TdsReader
{
    readonly byte[] _b;
    int _p;
    public TdsReader(byte[] b, int p) { _b = b; _p = p; }
    public bool End => _p >= _b.Length;
    public byte Peek() => _b[_p];
    public byte Byte() => _b[_p++];
    public ushort UShort() { var v = BitConverter.ToUInt16(_b, _p); _p += 2; return v; }
    public int Int() { var v = BitConverter.ToInt32(_b, _p); _p += 4; return v; }
    public byte[] Bytes(int n) { var v = new byte[n]; Array.Copy(_b, _p, v, 0, n); _p += n; return v; }
    public string UnicodeChars(int n) { var s = Encoding.Unicode.GetString(_b, _p, n * 2); _p += n * 2; return s; }

    byte[] Plp()
    {
        ulong total = BitConverter.ToUInt64(_b, _p);
        _p += 8;
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int chunk = Int();
            if (chunk == 0) break;
            ms.Write(_b, _p, chunk);
            _p += chunk;
        }
        return ms.ToArray();
    }

    static DateTime Days(int days) => new DateTime(1, 1, 1).AddDays(days);

    static long UInt(byte[] b, int off, int n)
    {
        long v = 0;
        for (int i = n - 1; i >= 0; i--) v = (v << 8) | b[off + i];
        return v;
    }

    /// <summary>TYPE_INFO then the value, as a variable with its PostgreSQL type.</summary>
    public Variable TypedValue()
    {
        byte t = Byte();
        switch (t)
        {
            case 0x26: // INTN
            {
                byte max = Byte();
                byte len = Byte();
                long? v = len == 0 ? null : len switch { 1 => _b[_p], 2 => BitConverter.ToInt16(_b, _p), 4 => BitConverter.ToInt32(_b, _p), _ => BitConverter.ToInt64(_b, _p) };
                _p += len;
                return max switch
                {
                    1 => new Variable { Value = v.HasValue ? (short)v.Value : null, DbType = NpgsqlDbType.Smallint, PgType = "smallint" },
                    2 => new Variable { Value = v.HasValue ? (short)v.Value : null, DbType = NpgsqlDbType.Smallint, PgType = "smallint" },
                    4 => new Variable { Value = v.HasValue ? (int)v.Value : null, DbType = NpgsqlDbType.Integer, PgType = "integer" },
                    _ => new Variable { Value = v, DbType = NpgsqlDbType.Bigint, PgType = "bigint" },
                };
            }
            case 0x30: { var v = Byte(); return new Variable { Value = (short)v, DbType = NpgsqlDbType.Smallint, PgType = "smallint" }; }
            case 0x34: { var v = BitConverter.ToInt16(Bytes(2)); return new Variable { Value = v, DbType = NpgsqlDbType.Smallint, PgType = "smallint" }; }
            case 0x38: { var v = Int(); return new Variable { Value = v, DbType = NpgsqlDbType.Integer, PgType = "integer" }; }
            case 0x7F: { var v = BitConverter.ToInt64(Bytes(8)); return new Variable { Value = v, DbType = NpgsqlDbType.Bigint, PgType = "bigint" }; }
            case 0x68: // BITN
            {
                Byte();
                byte len = Byte();
                object v = len == 0 ? null : Byte() != 0;
                return new Variable { Value = v, DbType = NpgsqlDbType.Boolean, PgType = "boolean" };
            }
            case 0x32: return new Variable { Value = Byte() != 0, DbType = NpgsqlDbType.Boolean, PgType = "boolean" };
            case 0x6D: // FLTN
            {
                Byte();
                byte len = Byte();
                object v = len == 0 ? null : len == 4 ? (object)(double)BitConverter.ToSingle(Bytes(4)) : BitConverter.ToDouble(Bytes(8));
                return new Variable { Value = v, DbType = NpgsqlDbType.Double, PgType = "double precision" };
            }
            case 0x6A: case 0x6C: // DECIMALN / NUMERICN
            {
                Byte();
                byte prec = Byte(), scale = Byte();
                byte len = Byte();
                object v = null;
                if (len > 0)
                {
                    bool pos = Byte() == 1;
                    var mag = new BigInteger(Bytes(len - 1), isUnsigned: true, isBigEndian: false);
                    decimal d = (decimal)mag;
                    for (int i = 0; i < scale; i++) d /= 10m;
                    v = pos ? d : -d;
                }
                return new Variable { Value = v, DbType = NpgsqlDbType.Numeric, PgType = $"numeric({Math.Max(prec, (byte)1)},{scale})" };
            }
            case 0x6E: // MONEYN
            {
                Byte();
                byte len = Byte();
                object v = null;
                if (len == 4) v = BitConverter.ToInt32(Bytes(4)) / 10000m;
                else if (len == 8) { long hi = (uint)Int(), lo = (uint)Int(); v = ((hi << 32) | lo) / 10000m; }
                return new Variable { Value = v, DbType = NpgsqlDbType.Numeric, PgType = "numeric(19,4)" };
            }
            case 0x6F: // DATETIMN
            {
                Byte();
                byte len = Byte();
                object v = null;
                if (len == 8) { int days = Int(); uint ticks = (uint)Int(); v = new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * (10_000_000.0 / 300))); }
                else if (len == 4) { int days = UShort(); int mins = UShort(); v = new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
                return new Variable { Value = v, DbType = NpgsqlDbType.Timestamp, PgType = "timestamp" };
            }
            case 0x28: // DATEN
            {
                byte len = Byte();
                object v = len == 0 ? null : Days((int)UInt(Bytes(3), 0, 3));
                return new Variable { Value = v, DbType = NpgsqlDbType.Date, PgType = "date" };
            }
            case 0x29: case 0x2A: case 0x2B: // TIMEN, DATETIME2N, DATETIMEOFFSETN
            {
                byte scale = Byte();
                byte len = Byte();
                if (len == 0)
                    return t == 0x29 ? new Variable { DbType = NpgsqlDbType.Time, PgType = "time" }
                        : t == 0x2A ? new Variable { DbType = NpgsqlDbType.Timestamp, PgType = "timestamp" }
                        : new Variable { DbType = NpgsqlDbType.TimestampTz, PgType = "timestamptz" };
                int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                var b = Bytes(len);
                long units = UInt(b, 0, tlen);
                for (int i = scale; i < 7; i++) units *= 10;
                var time = new TimeSpan(units);
                if (t == 0x29) return new Variable { Value = time, DbType = NpgsqlDbType.Time, PgType = "time" };
                var date = Days((int)UInt(b, tlen, 3)) + time;
                if (t == 0x2A) return new Variable { Value = date, DbType = NpgsqlDbType.Timestamp, PgType = "timestamp" };
                short offset = BitConverter.ToInt16(b, tlen + 3);
                // The time-zone offset read just above is not kept: only the UTC instant is bound,
                // so the offset the client sent is lost, while SQL Server's datetimeoffset stores
                // it with the value.
                var dto = new DateTimeOffset(DateTime.SpecifyKind(date, DateTimeKind.Unspecified), TimeSpan.Zero);
                return new Variable { Value = dto.UtcDateTime, DbType = NpgsqlDbType.TimestampTz, PgType = "timestamptz" };
            }
            case 0x24: // GUID
            {
                Byte();
                byte len = Byte();
                object v = len == 0 ? null : new Guid(Bytes(16));
                return new Variable { Value = v, DbType = NpgsqlDbType.Uuid, PgType = "uuid" };
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR NCHAR VARCHAR CHAR
            {
                ushort max = UShort();
                Bytes(5);
                bool unicode = t == 0xE7 || t == 0xEF;
                byte[] raw;
                if (max == 0xFFFF) raw = Plp();
                else { ushort len = UShort(); raw = len == 0xFFFF ? null : Bytes(len); }
                // Single-byte strings are decoded as ISO-8859-1 and the collation sent with them
                // is skipped; SQL Server decodes by the collation's code page, which for the
                // Latin1_General collation is Windows-1252, and the two differ in bytes 0x80 to
                // 0x9F.
                object v = raw == null ? null : unicode ? Encoding.Unicode.GetString(raw) : Encoding.Latin1.GetString(raw);
                return new Variable { Value = v, DbType = NpgsqlDbType.Text, PgType = "text" };
            }
            case 0x63: case 0x23: case 0x22: // NTEXT TEXT IMAGE
            {
                // in an RPC parameter: max length and collation, then the value's own length (-1 for NULL);
                // no table name and no text pointer (those come only in result rows)
                Int();
                if (t != 0x22) Bytes(5);
                int len = Int();
                byte[] raw = len == -1 ? null : Bytes(len);
                if (t == 0x22) return new Variable { Value = raw, DbType = NpgsqlDbType.Bytea, PgType = "bytea" };
                object v = raw == null ? null : t == 0x63 ? Encoding.Unicode.GetString(raw) : Encoding.Latin1.GetString(raw);
                return new Variable { Value = v, DbType = NpgsqlDbType.Text, PgType = "text" };
            }
            case 0xA5: case 0xAD: // VARBINARY BINARY
            {
                ushort max = UShort();
                byte[] raw;
                if (max == 0xFFFF) raw = Plp();
                else { ushort len = UShort(); raw = len == 0xFFFF ? null : Bytes(len); }
                return new Variable { Value = raw, DbType = NpgsqlDbType.Bytea, PgType = "bytea" };
            }
            case 0xF1: // XML
            {
                byte schema = Byte();
                if (schema != 0) { UnicodeChars(Byte()); UnicodeChars(Byte()); UnicodeChars(UShort()); }
                var raw = Plp();
                return new Variable { Value = raw == null ? null : Encoding.Unicode.GetString(raw).TrimStart('\uFEFF'), DbType = NpgsqlDbType.Text, PgType = "text" };
            }
            default:
                throw new TSqlException(8016, 16, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter type 0x" + t.ToString("X2") + " is not supported.");
        }
    }
}

/// <summary>Writes TDS tokens.</summary>
public sealed class TokenWriter
{
    readonly MemoryStream _m = new();
    public byte[] ToArray() => _m.ToArray();
    public void Byte(byte b) => _m.WriteByte(b);
    public void Bytes(byte[] b) => _m.Write(b, 0, b.Length);
    public void UShort(long v) { _m.WriteByte((byte)v); _m.WriteByte((byte)(v >> 8)); }
    public void Int(int v) => Bytes(BitConverter.GetBytes(v));
    public void Long(long v) => Bytes(BitConverter.GetBytes(v));
    public void UsVarChar(string s) { UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void BVarChar(string s) => Bytes(Tds.BVarChar(s));

    public void Done(byte token, ushort status, ushort cmd, long count)
    {
        Byte(token); UShort(status); UShort(cmd); Long(count);
    }

    public void Env(byte type, byte[] newValue, byte[] oldValue)
    {
        Byte(0xE3);
        UShort(1 + newValue.Length + oldValue.Length);
        Byte(type);
        Bytes(newValue);
        Bytes(oldValue);
    }

    public void Error(ErrorItem e, byte token)
    {
        var w = new TokenWriter();
        w.Int(e.Number); w.Byte(e.State); w.Byte(e.Class);
        string msg = e.Message ?? "";
        if (msg.Length > 4000) msg = msg.Substring(0, 4000);
        // Every error and info token names the server "localhost", where SQL Server gives its own
        // server name.
        w.UsVarChar(msg); w.BVarChar("localhost"); w.BVarChar(e.Proc ?? ""); w.Int(e.Line);
        var b = w.ToArray();
        Byte(token); UShort(b.Length); Bytes(b);
    }

    void TypeInfo(Column c)
    {
        switch (c.Type)
        {
            case ColType.Bit: Byte(0x68); Byte(1); break;
            case ColType.TinyInt: Byte(0x26); Byte(1); break;
            case ColType.SmallInt: Byte(0x26); Byte(2); break;
            case ColType.Int: Byte(0x26); Byte(4); break;
            case ColType.BigInt: Byte(0x26); Byte(8); break;
            case ColType.Real: Byte(0x6D); Byte(4); break;
            case ColType.Float: Byte(0x6D); Byte(8); break;
            case ColType.Decimal: Byte(0x6A); Byte(DecLen(c.Precision)); Byte(c.Precision); Byte(c.Scale); break;
            case ColType.NVarChar: Byte(0xE7); UShort(c.Max ? 0xFFFF : 8000); Bytes(Tds.Collation); break;
            case ColType.DateTime: Byte(0x6F); Byte(8); break;
            case ColType.DateTime2: Byte(0x2A); Byte(7); break;
            case ColType.Date: Byte(0x28); break;
            case ColType.Time: Byte(0x29); Byte(7); break;
            case ColType.DateTimeOffset: Byte(0x2B); Byte(7); break;
            case ColType.Guid: Byte(0x24); Byte(16); break;
            case ColType.VarBinary: Byte(0xA5); UShort(c.Max ? 0xFFFF : 8000); break;
            case ColType.RowVersion: Byte(0xAD); UShort(8); break;
        }
    }

    static byte DecLen(byte p) => p <= 9 ? (byte)5 : p <= 19 ? (byte)9 : p <= 28 ? (byte)13 : (byte)17;

    public void Result(ResultItem r)
    {
        Byte(0x81);
        UShort(r.Columns.Length);
        foreach (var c in r.Columns)
        {
            Int(c.Type == ColType.RowVersion ? 80 : 0);
            UShort(c.Type == ColType.RowVersion ? 0x0010 : 0x0009);
            TypeInfo(c);
            BVarChar(c.Name);
        }
        foreach (var row in r.Rows)
        {
            Byte(0xD1);
            for (int i = 0; i < row.Length; i++) Value(r.Columns[i], row[i]);
        }
    }

    public void ReturnValue(ReturnValueItem rv)
    {
        var c = new Column { Name = rv.Name };
        var v = rv.Var.Value;
        c.Type = v switch
        {
            bool => ColType.Bit, short => ColType.SmallInt, int => ColType.Int, long => ColType.BigInt, float => ColType.Real,
            double => ColType.Float, decimal => ColType.Decimal, DateTime => ColType.DateTime2, DateTimeOffset => ColType.DateTimeOffset,
            TimeSpan => ColType.Time, Guid => ColType.Guid, byte[] => ColType.VarBinary, _ => ColType.NVarChar
        };
        if (v == null && rv.Var.DbType.HasValue)
            c.Type = rv.Var.DbType.Value switch
            {
                NpgsqlDbType.Integer => ColType.Int, NpgsqlDbType.Bigint => ColType.BigInt, NpgsqlDbType.Boolean => ColType.Bit,
                NpgsqlDbType.Numeric => ColType.Decimal, NpgsqlDbType.Timestamp => ColType.DateTime2, NpgsqlDbType.Uuid => ColType.Guid,
                _ => ColType.NVarChar
            };
        if (c.Type == ColType.Decimal) c.Scale = v is decimal d ? (byte)((decimal.GetBits(d)[3] >> 16) & 0xff) : (byte)0;
        if (c.Type == ColType.NVarChar && v is string s && s.Length > 4000) c.Max = true;
        Byte(0xAC);
        UShort(rv.Ordinal);
        BVarChar(rv.Name);
        Byte(1);
        Int(0);
        UShort(0x0009);
        TypeInfo(c);
        Value(c, v);
    }

    void Value(Column c, object v)
    {
        switch (c.Type)
        {
            case ColType.Bit:
                if (v == null) { Byte(0); return; }
                Byte(1); Byte((byte)(Convert.ToBoolean(v) ? 1 : 0)); return;
            case ColType.TinyInt: if (v == null) { Byte(0); return; } Byte(1); Byte(Convert.ToByte(v)); return;
            case ColType.SmallInt: if (v == null) { Byte(0); return; } Byte(2); UShort(Convert.ToInt16(v)); return;
            case ColType.Int: if (v == null) { Byte(0); return; } Byte(4); Int(Convert.ToInt32(v)); return;
            case ColType.BigInt: if (v == null) { Byte(0); return; } Byte(8); Long(Convert.ToInt64(v)); return;
            case ColType.Real: if (v == null) { Byte(0); return; } Byte(4); Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); return;
            case ColType.Float: if (v == null) { Byte(0); return; } Byte(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); return;
            case ColType.Decimal:
            {
                if (v == null) { Byte(0); return; }
                decimal d = Convert.ToDecimal(v);
                byte len = DecLen(c.Precision);
                d = Math.Round(d, c.Scale, MidpointRounding.AwayFromZero);
                var bits = decimal.GetBits(d);
                int sc = (bits[3] >> 16) & 0xff;
                var mag = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                mag *= BigInteger.Pow(10, c.Scale - sc);
                Byte(len);
                Byte((byte)(d < 0 ? 0 : 1));
                var mb = mag.ToByteArray(isUnsigned: true, isBigEndian: false);
                var buf = new byte[len - 1];
                Array.Copy(mb, buf, Math.Min(mb.Length, buf.Length));
                Bytes(buf);
                return;
            }
            case ColType.NVarChar:
            {
                byte[] b = v == null ? null : Encoding.Unicode.GetBytes((string)v);
                if (c.Max) { Plp(b); return; }
                if (b == null) { UShort(0xFFFF); return; }
                UShort(b.Length); Bytes(b); return;
            }
            case ColType.VarBinary:
            case ColType.RowVersion:
            {
                var b = (byte[])v;
                if (c.Max) { Plp(b); return; }
                if (b == null) { UShort(0xFFFF); return; }
                UShort(b.Length); Bytes(b); return;
            }
            case ColType.DateTime:
            {
                if (v == null) { Byte(0); return; }
                var dt = (DateTime)v;
                int days = (int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays;
                long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / 10_000_000);
                Byte(8); Int(days); Int((int)ticks);
                return;
            }
            case ColType.DateTime2:
            {
                if (v == null) { Byte(0); return; }
                var dt = (DateTime)v;
                Byte(8); Time(dt.TimeOfDay.Ticks); Date(dt);
                return;
            }
            case ColType.Date:
                if (v == null) { Byte(0); return; }
                Byte(3); Date((DateTime)v); return;
            case ColType.Time:
                if (v == null) { Byte(0); return; }
                Byte(5); Time(((TimeSpan)v).Ticks); return;
            case ColType.DateTimeOffset:
            {
                if (v == null) { Byte(0); return; }
                var dto = (DateTimeOffset)v;
                var utc = dto.UtcDateTime;
                Byte(10); Time(utc.TimeOfDay.Ticks); Date(utc); UShort((short)dto.Offset.TotalMinutes);
                return;
            }
            case ColType.Guid:
                if (v == null) { Byte(0); return; }
                Byte(16); Bytes(((Guid)v).ToByteArray()); return;
        }
    }

    void Time(long ticks) { for (int i = 0; i < 5; i++) Byte((byte)(ticks >> (8 * i))); }
    void Date(DateTime d) { int days = (int)(d.Date - DateTime.MinValue).TotalDays; Byte((byte)days); Byte((byte)(days >> 8)); Byte((byte)(days >> 16)); }

    void Plp(byte[] b)
    {
        if (b == null) { Long(-1); return; }
        Long(b.Length);
        if (b.Length > 0) { Int(b.Length); Bytes(b); }
        Int(0);
    }
}
