// Stand-in for SQL Server (which cannot run here): a small TDS server on 127.0.0.1 that hands
// each login, SQL batch and sp_executesql call of LorroRio's System.Data.SqlClient to the
// machine's PostgreSQL through Npgsql, and returns result sets, row counts and errors as TDS.
// Usage: SqlServer [port]   (default 1433; PostgreSQL host from PGHOST, default localhost)
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
string pgHost = Environment.GetEnvironmentVariable("PGHOST") ?? "localhost";
TcpListener listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine("TDS stand-in listening on 127.0.0.1:" + port);
while (true)
{
    TcpClient client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => new TdsSession(client, pgHost).Run());
}

/// <summary>One client connection: its TDS messages in, one PostgreSQL connection behind.</summary>
class TdsSession
{
    const byte DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
    const ushort CmdSelect = 0xC1, CmdUpdate = 0xC5;

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly string pgHost;
    NpgsqlConnection pg;
    int packetSize = 4096;
    readonly Dictionary<string, string> procedureText = new Dictionary<string, string>();

    public TdsSession(TcpClient client, string pgHost)
    {
        this.client = client;
        this.pgHost = pgHost;
        stream = client.GetStream();
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                byte type;
                byte[] message = ReadMessage(out type);
                if (message == null)
                    break;
                TdsWriter w = new TdsWriter();
                switch (type)
                {
                    case 0x12: PreLogin(w); break;
                    case 0x10: if (!Login(message, w)) { Send(w); return; } break;
                    case 0x01: Batch(Encoding.Unicode.GetString(message, SkipHeaders(message), message.Length - SkipHeaders(message)), w); break;
                    case 0x03: Rpc(message, w); break;
                    case 0x06: w.Done(0xFD, DoneAttn, 0, 0); break;
                    default: Error(w, "Unsupported TDS message type " + type, 0xFD); break;
                }
                Send(w);
            }
        }
        catch (IOException) { }
        catch (Exception ex) { Console.Error.WriteLine(ex); }
        finally
        {
            pg?.Dispose();
            client.Dispose();
        }
    }

    byte[] ReadMessage(out byte type)
    {
        type = 0;
        MemoryStream message = new MemoryStream();
        byte[] header = new byte[8];
        while (true)
        {
            if (!ReadExactly(header, 8))
                return null;
            type = header[0];
            int length = (header[2] << 8) | header[3];
            byte[] body = new byte[length - 8];
            if (!ReadExactly(body, body.Length))
                return null;
            message.Write(body, 0, body.Length);
            if ((header[1] & 0x01) != 0)
                return message.ToArray();
        }
    }

    bool ReadExactly(byte[] buffer, int count)
    {
        int read = 0;
        while (read < count)
        {
            int n = stream.Read(buffer, read, count - read);
            if (n == 0)
                return false;
            read += n;
        }
        return true;
    }

    void Send(TdsWriter w)
    {
        byte[] data = w.ToArray();
        int offset = 0, packetId = 1, chunk = packetSize - 8;
        do
        {
            int n = Math.Min(chunk, data.Length - offset);
            byte[] header = { 0x04, (byte)(offset + n >= data.Length ? 0x01 : 0x00), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, (byte)packetId++, 0 };
            stream.Write(header, 0, 8);
            stream.Write(data, offset, n);
            offset += n;
        } while (offset < data.Length);
    }

    static int SkipHeaders(byte[] message)
    {
        return BitConverter.ToInt32(message, 0);
    }

    void PreLogin(TdsWriter w)
    {
        // Options VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS, then the terminator.
        byte[][] values = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        int offset = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            w.Byte((byte)i);
            w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
            w.Byte(0); w.Byte((byte)values[i].Length);
            offset += values[i].Length;
        }
        w.Byte(0xFF);
        foreach (byte[] value in values)
            w.Bytes(value);
    }

    static string LoginField(byte[] m, int at)
    {
        int offset = BitConverter.ToUInt16(m, at), length = BitConverter.ToUInt16(m, at + 2);
        return Encoding.Unicode.GetString(m, offset, length * 2);
    }

    bool Login(byte[] m, TdsWriter w)
    {
        packetSize = Math.Max(512, BitConverter.ToInt32(m, 8));
        string user = LoginField(m, 40), database = LoginField(m, 68);
        // The protocol sends the password with each byte's nibbles swapped and XORed with 0xA5.
        int pwOffset = BitConverter.ToUInt16(m, 44), pwLength = BitConverter.ToUInt16(m, 46) * 2;
        byte[] pw = new byte[pwLength];
        for (int i = 0; i < pwLength; i++)
        {
            int b = m[pwOffset + i] ^ 0xA5;
            pw[i] = (byte)(((b & 0x0F) << 4) | (b >> 4));
        }
        NpgsqlConnectionStringBuilder cs = new NpgsqlConnectionStringBuilder
        {
            Host = pgHost, Username = user, Password = Encoding.Unicode.GetString(pw), Database = database, Pooling = false
        };
        try
        {
            pg = new NpgsqlConnection(cs.ConnectionString);
            pg.Open();
        }
        catch (Exception ex)
        {
            w.Error(18456, 14, "Login failed for user '" + user + "'. " + ex.Message);
            w.Done(0xFD, DoneError, 0, 0);
            return false;
        }
        w.EnvChange(1, database, "master");
        w.EnvChange(4, packetSize.ToString(), "4096");
        // The collation (SQL_Latin1_General_CP1_CI_AS): SqlClient writes it into every string parameter.
        TdsWriter collation = new TdsWriter();
        collation.Bytes(new byte[] { 7, 5, 0x09, 0x04, 0xD0, 0x00, 0x34, 0 });
        w.Token(0xE3, collation);
        TdsWriter ack = new TdsWriter();
        ack.Byte(1);
        ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        ack.BVarChar("Microsoft SQL Server");
        ack.Bytes(new byte[] { 16, 0, 0, 0 });
        w.Token(0xAD, ack);
        w.Done(0xFD, 0, 0, 0);
        return true;
    }

    void Rpc(byte[] m, TdsWriter w)
    {
        TdsReader r = new TdsReader(m, SkipHeaders(m));
        int nameLength = r.UShort();
        string proc = nameLength == 0xFFFF ? "#" + r.UShort() : r.Chars(nameLength);
        r.UShort();
        if (proc != "#10" && !proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            Error(w, "Only sp_executesql is supported, not " + proc, 0xFE);
            return;
        }
        string sql = null;
        List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();
        for (int i = 0; r.More; i++)
        {
            string name = r.Chars(r.Byte());
            r.Byte();
            object value = r.TypedValue();
            if (i == 0)
                sql = (string)value;
            else if (i > 1)
                parameters.Add(new NpgsqlParameter(name.TrimStart('@'), value ?? DBNull.Value));
        }
        Execute(sql, parameters, w, true);
    }

    void Batch(string sql, TdsWriter w)
    {
        Execute(sql, new List<NpgsqlParameter>(), w, false);
    }

    void Error(TdsWriter w, string message, byte doneToken)
    {
        w.Error(50000, 16, message);
        w.Done(doneToken, DoneError, 0, 0);
    }

    /// <summary>
    /// Runs the statement on PostgreSQL. "exec NAME args" calls the function NAME, which returns
    /// a set of refcursors; each cursor comes back as one result set, in order.
    /// </summary>
    void Execute(string sql, List<NpgsqlParameter> parameters, TdsWriter w, bool rpc)
    {
        byte done = rpc ? (byte)0xFF : (byte)0xFD;
        Match exec = Regex.Match(sql, @"^\s*exec(?:ute)?\s+([\w.]+)\s*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        NpgsqlTransaction transaction = null;
        try
        {
            List<string> statements = new List<string>();
            string spelling = sql;
            if (exec.Success)
            {
                transaction = pg.BeginTransaction();
                spelling = ProcedureText(exec.Groups[1].Value);
                using (NpgsqlCommand call = new NpgsqlCommand("SELECT * FROM " + exec.Groups[1].Value + "(" + exec.Groups[2].Value + ")", pg, transaction))
                using (NpgsqlDataReader reader = call.ExecuteReader())
                    while (reader.Read())
                        statements.Add("FETCH ALL FROM \"" + reader.GetString(0).Replace("\"", "\"\"") + "\"");
            }
            else
                statements.Add(sql);

            int results = 0;
            long affected = 0;
            foreach (string statement in statements)
                using (NpgsqlCommand command = new NpgsqlCommand(statement, pg, transaction))
                {
                    if (!exec.Success)
                        command.Parameters.AddRange(parameters.ToArray());
                    using (NpgsqlDataReader reader = command.ExecuteReader())
                    {
                        do
                        {
                            if (reader.FieldCount > 0)
                            {
                                WriteResultSet(reader, spelling, w, done);
                                results++;
                            }
                        } while (reader.NextResult());
                        affected += Math.Max(0, reader.RecordsAffected);
                    }
                }
            transaction?.Commit();
            transaction = null;
            if (results == 0)
                w.Done(done, (byte)(DoneCount | (rpc ? DoneMore : 0)), CmdUpdate, affected);
            else if (!rpc)
                w.ClearLastDoneMore();
        }
        catch (Exception ex)
        {
            transaction?.Rollback();
            w.Error(50000, 16, ex is PostgresException pe ? pe.MessageText : ex.Message);
            w.Done(done, (byte)(DoneError | (rpc ? DoneMore : 0)), 0, 0);
        }
        finally
        {
            transaction?.Dispose();
        }
        if (rpc)
        {
            w.Byte(0x79);
            w.Int(0);
            w.Done(0xFE, 0, 0, 0);
        }
    }

    string ProcedureText(string name)
    {
        string key = name.ToLowerInvariant();
        if (!procedureText.TryGetValue(key, out string text))
        {
            using NpgsqlCommand command = new NpgsqlCommand("SELECT string_agg(prosrc, ' ') FROM pg_proc WHERE proname = @name", pg);
            command.Parameters.AddWithValue("name", key.Substring(key.LastIndexOf('.') + 1));
            text = command.ExecuteScalar() as string ?? string.Empty;
            procedureText[key] = text;
        }
        return text;
    }

    /// <summary>PostgreSQL folds names to lower case; the name goes back as the query text spells it.</summary>
    static string Spelled(string name, string text)
    {
        Match m = Regex.Match(text, @"(?<![\w$])" + Regex.Escape(name) + @"(?![\w$])", RegexOptions.IgnoreCase);
        return m.Success ? m.Value : name;
    }

    static void WriteResultSet(NpgsqlDataReader reader, string spelling, TdsWriter w, byte done)
    {
        int count = reader.FieldCount;
        List<object[]> rows = new List<object[]>();
        while (reader.Read())
        {
            object[] row = new object[count];
            reader.GetValues(row);
            rows.Add(row);
        }
        foreach (object[] row in rows)
            for (int i = 0; i < count; i++)
                if (row[i] is DateOnly date)
                    row[i] = date.ToDateTime(TimeOnly.MinValue);
        TdsColumn[] columns = new TdsColumn[count];
        for (int i = 0; i < count; i++)
            columns[i] = new TdsColumn(reader.GetFieldType(i) == typeof(DateOnly) ? typeof(DateTime) : reader.GetFieldType(i), rows, i);

        w.Byte(0x81);
        w.UShort((ushort)count);
        for (int i = 0; i < count; i++)
        {
            w.Int(0);
            w.UShort(0x0001);
            columns[i].WriteTypeInfo(w);
            w.BVarChar(Spelled(reader.GetName(i), spelling));
        }
        foreach (object[] row in rows)
        {
            w.Byte(0xD1);
            for (int i = 0; i < count; i++)
                columns[i].WriteValue(w, row[i]);
        }
        w.Done(done, DoneMore | DoneCount, CmdSelect, rows.Count);
    }
}

/// <summary>One column of a result set: its TDS type, chosen from the .NET type of its values.</summary>
class TdsColumn
{
    readonly Type type;
    readonly byte scale;

    public TdsColumn(Type type, List<object[]> rows, int index)
    {
        this.type = type;
        if (type == typeof(decimal))
            foreach (object[] row in rows)
                if (row[index] is decimal d)
                    scale = Math.Max(scale, d.Scale);
    }

    public void WriteTypeInfo(TdsWriter w)
    {
        if (type == typeof(short)) { w.Byte(0x26); w.Byte(2); }
        else if (type == typeof(int)) { w.Byte(0x26); w.Byte(4); }
        else if (type == typeof(long)) { w.Byte(0x26); w.Byte(8); }
        else if (type == typeof(bool)) { w.Byte(0x68); w.Byte(1); }
        else if (type == typeof(decimal)) { w.Byte(0x6A); w.Byte(17); w.Byte(38); w.Byte(scale); }
        else if (type == typeof(DateTime)) { w.Byte(0x6F); w.Byte(8); }
        else if (type == typeof(Guid)) { w.Byte(0x24); w.Byte(16); }
        else if (type == typeof(double)) { w.Byte(0x6D); w.Byte(8); }
        else { w.Byte(0xE7); w.UShort(8000); w.Bytes(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }); }
    }

    public void WriteValue(TdsWriter w, object value)
    {
        bool isNull = value == null || value == DBNull.Value;
        if (type == typeof(short) || type == typeof(int) || type == typeof(long) || type == typeof(bool) || type == typeof(double))
        {
            byte[] bytes = isNull ? new byte[0]
                : type == typeof(short) ? BitConverter.GetBytes((short)value)
                : type == typeof(int) ? BitConverter.GetBytes((int)value)
                : type == typeof(long) ? BitConverter.GetBytes((long)value)
                : type == typeof(double) ? BitConverter.GetBytes((double)value)
                : new[] { (byte)((bool)value ? 1 : 0) };
            w.Byte((byte)bytes.Length);
            w.Bytes(bytes);
        }
        else if (type == typeof(decimal))
        {
            if (isNull) { w.Byte(0); return; }
            decimal d = (decimal)value;
            int[] bits = decimal.GetBits(d);
            BigInteger mantissa = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
            mantissa *= BigInteger.Pow(10, scale - d.Scale);
            byte[] magnitude = new byte[16];
            byte[] raw = mantissa.ToByteArray();
            Array.Copy(raw, magnitude, Math.Min(raw.Length, 16));
            w.Byte(17);
            w.Byte((byte)(d < 0 ? 0 : 1));
            w.Bytes(magnitude);
        }
        else if (type == typeof(DateTime))
        {
            if (isNull) { w.Byte(0); return; }
            DateTime dt = (DateTime)value;
            w.Byte(8);
            w.Int((dt.Date - new DateTime(1900, 1, 1)).Days);
            w.Int((int)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond));
        }
        else if (type == typeof(Guid))
        {
            if (isNull) { w.Byte(0); return; }
            w.Byte(16);
            w.Bytes(((Guid)value).ToByteArray());
        }
        else if (isNull)
            w.UShort(0xFFFF);
        else
        {
            byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
            w.UShort((ushort)text.Length);
            w.Bytes(text);
        }
    }
}

/// <summary>Reads an RPC request: lengths little-endian, strings UTF-16.</summary>
class TdsReader
{
    readonly byte[] m;
    int at;

    public TdsReader(byte[] m, int at) { this.m = m; this.at = at; }
    public bool More => at < m.Length;
    public byte Byte() => m[at++];
    public ushort UShort() { at += 2; return BitConverter.ToUInt16(m, at - 2); }
    public string Chars(int count) { at += count * 2; return Encoding.Unicode.GetString(m, at - count * 2, count * 2); }
    byte[] Take(int count) { at += count; return m[(at - count)..at]; }

    /// <summary>TYPE_INFO and the value of one parameter: the string, integer and bit types SqlClient sends.</summary>
    public object TypedValue()
    {
        byte type = Byte();
        switch (type)
        {
            case 0x26:
            case 0x68:
                Byte();
                byte[] bytes = Take(Byte());
                if (bytes.Length == 0) return null;
                if (type == 0x68) return bytes[0] != 0;
                return bytes.Length switch { 1 => (short)bytes[0], 2 => BitConverter.ToInt16(bytes), 4 => BitConverter.ToInt32(bytes), _ => BitConverter.ToInt64(bytes) };
            case 0xE7:
            case 0xEF:
            case 0xA7:
            case 0xAF:
                ushort maxLength = UShort();
                Take(5);
                Encoding encoding = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.Latin1;
                if (maxLength != 0xFFFF)
                {
                    ushort length = UShort();
                    return length == 0xFFFF ? null : encoding.GetString(Take(length));
                }
                // PLP: the total length, then chunks until one of length 0.
                if (BitConverter.ToUInt64(Take(8)) == ulong.MaxValue) return null;
                MemoryStream value = new MemoryStream();
                for (int chunk = BitConverter.ToInt32(Take(4)); chunk > 0; chunk = BitConverter.ToInt32(Take(4)))
                    value.Write(Take(chunk));
                return encoding.GetString(value.ToArray());
            default:
                throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported");
        }
    }
}

/// <summary>Builds the tokens of a tabular result: numbers little-endian, strings UTF-16.</summary>
class TdsWriter
{
    readonly MemoryStream s = new MemoryStream();
    int lastDoneStatus = -1;

    public void Byte(byte b) => s.WriteByte(b);
    public void Bytes(byte[] b) => s.Write(b, 0, b.Length);
    public void UShort(ushort v) => Bytes(BitConverter.GetBytes(v));
    public void Int(int v) => Bytes(BitConverter.GetBytes(v));
    public byte[] ToArray() => s.ToArray();

    public void BVarChar(string text)
    {
        Byte((byte)text.Length);
        Bytes(Encoding.Unicode.GetBytes(text));
    }

    public void Token(byte token, TdsWriter body)
    {
        byte[] data = body.ToArray();
        Byte(token);
        UShort((ushort)data.Length);
        Bytes(data);
    }

    public void EnvChange(byte type, string value, string old)
    {
        TdsWriter body = new TdsWriter();
        body.Byte(type);
        body.BVarChar(value);
        body.BVarChar(old);
        Token(0xE3, body);
    }

    public void Error(int number, byte severity, string message)
    {
        TdsWriter body = new TdsWriter();
        body.Int(number);
        body.Byte(1);
        body.Byte(severity);
        body.UShort((ushort)message.Length);
        body.Bytes(Encoding.Unicode.GetBytes(message));
        body.BVarChar("LorroRio-TDS");
        body.BVarChar("");
        body.Int(1);
        Token(0xAA, body);
    }

    public void Done(byte token, byte status, ushort command, long count)
    {
        Byte(token);
        lastDoneStatus = (int)s.Position;
        UShort(status);
        UShort(command);
        Bytes(BitConverter.GetBytes(count));
    }

    /// <summary>The last result set of a batch ends the reply: its DONE loses the "more" bit.</summary>
    public void ClearLastDoneMore()
    {
        byte[] buffer = s.GetBuffer();
        buffer[lastDoneStatus] &= 0xFE;
    }
}
