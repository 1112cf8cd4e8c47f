// One client connection of the SQL Server stand-in: TDS 7.4 messages in (PRELOGIN, LOGIN7, SQL batch,
// RPC sp_executesql, transaction manager), statements run on the database's SQLite file, tokens out.
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

class Session
{
    // A result column: kind i=INTN b=BITN f=FLTN m=MONEYN d=DATETIMN n=DECIMALN s=NVARCHAR x=VARBINARY;
    // Size 0xFFFF means PLP (MAX).
    record Col(string Name, char Kind, int Size, byte Prec = 0, byte Scale = 0);

    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Epoch = new DateTime(1900, 1, 1);
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
    static long transactions;

    readonly TcpClient client;
    readonly NetworkStream net;
    SqliteConnection db;
    byte[] transaction;
    BinaryWriter w;
    byte packetId;

    public Session(TcpClient client)
    {
        this.client = client;
        client.NoDelay = true;
        net = client.GetStream();
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var header = new byte[8];
                var data = new MemoryStream();
                byte type = 0, status = 0;
                do
                {
                    net.ReadExactly(header);
                    if (data.Length == 0) { type = header[0]; status = header[1]; }
                    var body = new byte[(header[2] << 8 | header[3]) - 8];
                    net.ReadExactly(body);
                    data.Write(body);
                } while ((header[1] & 1) == 0);
                w = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                var r = new BinaryReader(new MemoryStream(data.ToArray()), Encoding.Unicode);
                try
                {
                    if ((status & 0x08) != 0) EndTransaction("ROLLBACK", 10, false);
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: Login(r); break;
                        case 0x01: SkipHeaders(r); Execute(Encoding.Unicode.GetString(r.ReadBytes((int)r.BaseStream.Length)), null, false); break;
                        case 0x03: Rpc(r); break;
                        case 0x0E: TransactionRequest(r); break;
                        case 0x06: Done(0xFD, 0x20, 0, 0); break;
                    }
                }
                catch (Exception e) when (e is not IOException)
                {
                    Console.Error.WriteLine(e.Message);
                    w = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                    Error(e.Message, 16);
                    Done(0xFD, 2, 0, 0);
                }
                Send();
            }
        }
        catch (EndOfStreamException) { }
        catch (IOException) { }
        finally
        {
            db?.Dispose();
            client.Close();
        }
    }

    void Send()
    {
        var bytes = ((MemoryStream)w.BaseStream).ToArray();
        int pos = 0;
        do
        {
            int n = Math.Min(4088, bytes.Length - pos), len = n + 8;
            var packet = new byte[len];
            new byte[] { 4, (byte)(pos + n == bytes.Length ? 1 : 0), (byte)(len >> 8), (byte)len, 0, 0x35, ++packetId, 0 }.CopyTo(packet, 0);
            Array.Copy(bytes, pos, packet, 8, n);
            net.Write(packet);
            pos += n;
        } while (pos < bytes.Length);
    }

    void PreLogin()
    {
        // VERSION, ENCRYPTION = not supported, INSTOPT, MARS off
        w.Write(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF,
            10, 50, 0x06, 0x40, 0, 0, 2, 0, 0 });
    }

    void Login(BinaryReader r)
    {
        var bytes = ((MemoryStream)r.BaseStream).ToArray();
        int offset = BitConverter.ToUInt16(bytes, 68), length = BitConverter.ToUInt16(bytes, 70);
        string database = length > 0 ? Encoding.Unicode.GetString(bytes, offset, length * 2) : "master";
        db = Program.Open(database);
        Token(0xE3, b => { b.Write((byte)1); BVarChar(b, database); BVarChar(b, "master"); });
        Token(0xE3, b => { b.Write((byte)7); b.Write((byte)5); b.Write(Collation); b.Write((byte)0); });
        Token(0xAD, b =>
        {
            b.Write((byte)1);
            b.Write(new byte[] { 0x74, 0, 0, 4 });
            BVarChar(b, "Microsoft SQL Server");
            b.Write(new byte[] { 10, 50, 0x06, 0x40 });
        });
        Done(0xFD, 0, 0, 0);
    }

    static void SkipHeaders(BinaryReader r) => r.BaseStream.Position = r.ReadUInt32();

    void Rpc(BinaryReader r)
    {
        SkipHeaders(r);
        int nameLength = r.ReadUInt16();
        string proc = nameLength == 0xFFFF ? "#" + r.ReadUInt16() : Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
        r.ReadUInt16();
        var names = new List<string>();
        var values = new List<object>();
        while (r.BaseStream.Position < r.BaseStream.Length)
        {
            names.Add(Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2)));
            r.ReadByte();
            values.Add(ReadValue(r));
        }
        if (proc == "#10" || proc.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var parameters = new Dictionary<string, object>();
            for (int i = 2; i < names.Count; i++) parameters[names[i]] = values[i];
            bool ok = Execute((string)values[0], parameters, true);
            w.Write((byte)0x79);
            w.Write(0);
            Done(0xFE, ok ? 0 : 2, 0, 0);
        }
        else
        {
            Error("Could not find stored procedure '" + proc + "'.", 16);
            Done(0xFE, 2, 0, 0);
        }
    }

    void TransactionRequest(BinaryReader r)
    {
        SkipHeaders(r);
        switch (r.ReadUInt16())
        {
            case 5:
                EndTransaction("ROLLBACK", 0, false);
                Exec("BEGIN IMMEDIATE");
                transaction = BitConverter.GetBytes(Interlocked.Increment(ref transactions));
                Token(0xE3, b => { b.Write((byte)8); b.Write((byte)8); b.Write(transaction); b.Write((byte)0); });
                break;
            case 7: EndTransaction("COMMIT", 9, true); break;
            case 8: EndTransaction("ROLLBACK", 10, true); break;
        }
        Done(0xFD, 0, 0, 0);
    }

    // Commits or rolls back the open transaction; envChange 0 tells the client nothing.
    void EndTransaction(string sql, byte envChange, bool tell)
    {
        if (transaction == null) return;
        var old = transaction;
        transaction = null;
        try { Exec(sql); } catch (SqliteException) { }
        if (tell) Token(0xE3, b => { b.Write(envChange); b.Write((byte)0); b.Write((byte)8); b.Write(old); });
    }

    void Exec(string sql)
    {
        using var cmd = db.CreateCommand();
        cmd.CommandText = sql;
        cmd.ExecuteNonQuery();
    }

    // Runs each statement of the batch, sending its rows or its count; stops at the first error.
    bool Execute(string sql, Dictionary<string, object> parameters, bool rpc)
    {
        byte done = (byte)(rpc ? 0xFF : 0xFD);
        bool ok = true;
        foreach (var statement in Sql.Split(sql))
        {
            var text = Sql.Rewrite(statement);
            if (Regex.IsMatch(text, @"^SET\b", RegexOptions.IgnoreCase)) continue;
            long start = w.BaseStream.Length;
            try
            {
                using var cmd = db.CreateCommand();
                cmd.CommandText = text;
                if (parameters != null)
                    foreach (var p in parameters)
                        if (text.Contains(p.Key, StringComparison.OrdinalIgnoreCase)) cmd.Parameters.AddWithValue(p.Key, p.Value);
                using var reader = cmd.ExecuteReader();
                if (reader.FieldCount == 0)
                {
                    Done(done, 0x11, 0xC5, Math.Max(reader.RecordsAffected, 0));
                    continue;
                }
                var rows = new List<object[]>();
                while (reader.Read())
                {
                    var row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
                var columns = Columns(text, reader, rows);
                WriteColumns(columns);
                foreach (var row in rows)
                {
                    w.Write((byte)0xD1);
                    for (int i = 0; i < columns.Count; i++) WriteValue(columns[i], row[i]);
                }
                Done(done, 0x11, 0xC1, rows.Count);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message + " in: " + text);
                w.BaseStream.SetLength(start);
                Error(e.Message, 16);
                ok = false;
                break;
            }
        }
        if (!rpc) Done(0xFD, ok ? 0 : 2, 0, 0);
        return ok;
    }

    // Column types: a table column's declared type (length and precision kept), else the type of the values.
    List<Col> Columns(string sql, SqliteDataReader reader, List<object[]> rows)
    {
        raw.sqlite3_prepare_v2(db.Handle, sql, out sqlite3_stmt stmt);
        using (stmt)
        {
            var result = new List<Col>();
            for (int i = 0; i < reader.FieldCount; i++)
                result.Add(DeclaredType(reader.GetName(i), raw.sqlite3_column_decltype(stmt, i).utf8_to_string())
                    ?? ValueType(reader.GetName(i), rows.Select(row => row[i]).Where(v => v != DBNull.Value).ToList()));
            return result;
        }
    }

    static Col DeclaredType(string name, string declared)
    {
        var m = Regex.Match(declared ?? "", @"^\s*(\w+)\s*(?:\(\s*(-?\d+)\s*(?:,\s*(\d+))?\s*\))?");
        int n = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : -1;
        switch (m.Groups[1].Value.ToLowerInvariant())
        {
            case "int": case "integer": return new Col(name, 'i', 4);
            case "bigint": return new Col(name, 'i', 8);
            case "smallint": return new Col(name, 'i', 2);
            case "tinyint": return new Col(name, 'i', 1);
            case "bit": return new Col(name, 'b', 1);
            case "float": return new Col(name, 'f', 8);
            case "real": return new Col(name, 'f', 4);
            case "money": case "smallmoney": return new Col(name, 'm', 8);
            case "datetime": case "smalldatetime": case "date": case "datetime2": return new Col(name, 'd', 8);
            case "decimal": case "numeric":
                return new Col(name, 'n', 17, (byte)(n > 0 ? n : 18), (byte)(m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0));
            case "nvarchar": case "nchar": case "varchar": case "char":
                return new Col(name, 's', n > 0 && n <= 4000 ? n * 2 : 0xFFFF);
            case "text": case "ntext": case "xml": return new Col(name, 's', 0xFFFF);
            case "varbinary": case "binary": return new Col(name, 'x', n > 0 && n <= 8000 ? n : 0xFFFF);
            case "image": case "timestamp": case "rowversion": return new Col(name, 'x', 0xFFFF);
            default: return null;
        }
    }

    static Col ValueType(string name, List<object> values)
    {
        if (values.Any(v => v is byte[])) return new Col(name, 'x', 0xFFFF);
        if (values.Any(v => v is string)) return new Col(name, 's', 0xFFFF);
        if (values.Any(v => v is double)) return new Col(name, 'f', 8);
        return new Col(name, 'i', values.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? 4 : 8);
    }

    void WriteColumns(List<Col> columns)
    {
        w.Write((byte)0x81);
        w.Write((ushort)columns.Count);
        foreach (var c in columns)
        {
            w.Write(0);
            w.Write((ushort)1);
            switch (c.Kind)
            {
                case 'i': w.Write((byte)0x26); w.Write((byte)c.Size); break;
                case 'b': w.Write((byte)0x68); w.Write((byte)1); break;
                case 'f': w.Write((byte)0x6D); w.Write((byte)c.Size); break;
                case 'm': w.Write((byte)0x6E); w.Write((byte)8); break;
                case 'd': w.Write((byte)0x6F); w.Write((byte)8); break;
                case 'n': w.Write((byte)0x6A); w.Write((byte)17); w.Write(c.Prec); w.Write(c.Scale); break;
                case 's': w.Write((byte)0xE7); w.Write((ushort)c.Size); w.Write(Collation); break;
                case 'x': w.Write((byte)0xA5); w.Write((ushort)c.Size); break;
            }
            BVarChar(w, c.Name);
        }
    }

    void WriteValue(Col c, object v)
    {
        if (v == DBNull.Value)
        {
            if (c.Kind != 's' && c.Kind != 'x') w.Write((byte)0);
            else if (c.Size == 0xFFFF) w.Write(ulong.MaxValue);
            else w.Write((ushort)0xFFFF);
            return;
        }
        switch (c.Kind)
        {
            case 'i':
                long l = Convert.ToInt64(v, Inv);
                w.Write((byte)c.Size);
                if (c.Size == 1) w.Write((byte)l);
                else if (c.Size == 2) w.Write((short)l);
                else if (c.Size == 4) w.Write(checked((int)l));
                else w.Write(l);
                break;
            case 'b':
                w.Write((byte)1);
                w.Write((byte)(v is string s ? (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : 0) : Convert.ToDouble(v) != 0 ? 1 : 0));
                break;
            case 'f':
                w.Write((byte)c.Size);
                if (c.Size == 4) w.Write(Convert.ToSingle(v, Inv)); else w.Write(Convert.ToDouble(v, Inv));
                break;
            case 'm':
                long money = (long)Math.Round(Convert.ToDecimal(v, Inv) * 10000);
                w.Write((byte)8);
                w.Write((int)(money >> 32));
                w.Write((uint)money);
                break;
            case 'd':
                var date = v is string text ? DateTime.Parse(text, Inv) : Convert.ToDateTime(v, Inv);
                int days = (date.Date - Epoch).Days;
                uint ticks = (uint)Math.Round(date.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                if (ticks >= 300 * 86400) { days++; ticks = 0; }
                w.Write((byte)8);
                w.Write(days);
                w.Write(ticks);
                break;
            case 'n':
                decimal d = Math.Round(Convert.ToDecimal(v, Inv), c.Scale);
                var magnitude = new BigInteger(Math.Abs(d) * (decimal)Math.Pow(10, c.Scale)).ToByteArray();
                w.Write((byte)17);
                w.Write((byte)(d < 0 ? 0 : 1));
                var bytes16 = new byte[16];
                Array.Copy(magnitude, bytes16, Math.Min(16, magnitude.Length));
                w.Write(bytes16);
                break;
            default:
                var data = c.Kind == 's' ? Encoding.Unicode.GetBytes(Convert.ToString(v, Inv)) : v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, Inv));
                if (c.Size != 0xFFFF)
                {
                    w.Write((ushort)data.Length);
                    w.Write(data);
                    break;
                }
                w.Write((ulong)data.Length);
                if (data.Length > 0) { w.Write(data.Length); w.Write(data); }
                w.Write(0);
                break;
        }
    }

    // A parameter value (TYPE_INFO and data) as the SQLite binding: long, double, string, byte[] or DBNull.
    static object ReadValue(BinaryReader r)
    {
        byte type = r.ReadByte();
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:
                r.ReadByte();
                var b = r.ReadBytes(r.ReadByte());
                if (b.Length == 0) return DBNull.Value;
                switch (type)
                {
                    case 0x26: return b.Length == 1 ? b[0] : b.Length == 2 ? BitConverter.ToInt16(b) : b.Length == 4 ? BitConverter.ToInt32(b) : BitConverter.ToInt64(b);
                    case 0x68: return (long)b[0];
                    case 0x6D: return b.Length == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
                    case 0x6E: return (b.Length == 4 ? BitConverter.ToInt32(b) : (long)BitConverter.ToInt32(b) << 32 | BitConverter.ToUInt32(b, 4)) / 10000.0;
                    default:
                        var date = b.Length == 4 ? Epoch.AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                            : Epoch.AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
                        return date.ToString(DateFormat, Inv);
                }
            case 0x6A: case 0x6C:
                r.ReadBytes(2);
                byte scale = r.ReadByte();
                int length = r.ReadByte();
                if (length == 0) return DBNull.Value;
                int sign = r.ReadByte() == 1 ? 1 : -1;
                return sign * (double)new BigInteger(r.ReadBytes(length - 1), true) / Math.Pow(10, scale);
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:
                int max = r.ReadUInt16();
                if (type != 0xA5 && type != 0xAD) r.ReadBytes(5);
                byte[] data;
                if (max == 0xFFFF) data = ReadPlp(r);
                else
                {
                    int n = r.ReadUInt16();
                    data = n == 0xFFFF ? null : r.ReadBytes(n);
                }
                return Text(type, data);
            case 0x22: case 0x23: case 0x63:
                r.ReadInt32();
                if (type != 0x22) r.ReadBytes(5);
                int size = r.ReadInt32();
                return Text(type, size < 0 ? null : r.ReadBytes(size));
            default:
                throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
        }
    }

    static object Text(byte type, byte[] data)
    {
        if (data == null) return DBNull.Value;
        if (type == 0xE7 || type == 0xEF || type == 0x63) return Encoding.Unicode.GetString(data);
        if (type == 0xA7 || type == 0xAF || type == 0x23) return Encoding.Latin1.GetString(data);
        return data;
    }

    static byte[] ReadPlp(BinaryReader r)
    {
        if (r.ReadUInt64() == ulong.MaxValue) return null;
        var data = new MemoryStream();
        for (uint n; (n = r.ReadUInt32()) != 0;) data.Write(r.ReadBytes((int)n));
        return data.ToArray();
    }

    void Done(byte token, int status, int command, long count)
    {
        w.Write(token);
        w.Write((ushort)status);
        w.Write((ushort)command);
        w.Write(count);
    }

    void Error(string message, byte severity)
    {
        if (message.Length > 2000) message = message.Substring(0, 2000);
        Token(0xAA, b =>
        {
            b.Write(50000);
            b.Write((byte)1);
            b.Write(severity);
            b.Write((ushort)message.Length);
            b.Write(Encoding.Unicode.GetBytes(message));
            BVarChar(b, "BravoTix");
            BVarChar(b, "");
            b.Write(1);
        });
    }

    void Token(byte token, Action<BinaryWriter> body)
    {
        var b = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
        body(b);
        var bytes = ((MemoryStream)b.BaseStream).ToArray();
        w.Write(token);
        w.Write((ushort)bytes.Length);
        w.Write(bytes);
    }

    static void BVarChar(BinaryWriter b, string s)
    {
        b.Write((byte)s.Length);
        b.Write(Encoding.Unicode.GetBytes(s));
    }
}
