// Stand-in for Microsoft SQL Server, which cannot run here. It speaks SQL Server's wire protocol
// (TDS 7.4) on loopback well enough for System.Data.SqlClient: pre-login without encryption, any
// login accepted, SQL batches and sp_executesql calls. The SQL goes on to SQLite (Translator.cs
// rewrites what SQLite lacks); every row comes from the SQLite file.
//
//   SqlServer <data file> <schema file> <port>   serve on 127.0.0.1:<port>
//   SqlServer <data file> <schema file> -        run the SQL read from standard input
// The schema script runs when the data file holds no tables.
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length != 3)
        {
            Console.Error.WriteLine("usage: SqlServer <data file> <schema file> <port | ->");
            return 2;
        }
        using (var db = Session.Open(args[0]))
        {
            using var check = db.CreateCommand();
            check.CommandText = "SELECT count(*) FROM sqlite_master WHERE type = 'table'";
            if ((long)check.ExecuteScalar() == 0)
            {
                foreach (string sql in Translator.Translate(File.ReadAllText(args[1]), db))
                {
                    using var cmd = new SqliteCommand(sql, db);
                    cmd.ExecuteNonQuery();
                }
            }
            if (args[2] == "-")
            {
                return RunScript(db, Console.In.ReadToEnd());
            }
        }
        var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[2]));
        listener.Start();
        Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + args[2] + ", data in " + Path.GetFullPath(args[0]));
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client, args[0]).Run()) { IsBackground = true }.Start();
        }
    }

    static int RunScript(SqliteConnection db, string script)
    {
        try
        {
            foreach (string sql in Translator.Translate(script, db))
            {
                using var cmd = new SqliteCommand(sql, db);
                using var r = cmd.ExecuteReader();
                while (r.Read())
                {
                    Console.WriteLine(string.Join("\t", Enumerable.Range(0, r.FieldCount).Select(i => r.GetValue(i))));
                }
                if (r.FieldCount == 0)
                {
                    Console.WriteLine("(" + r.RecordsAffected + " rows affected)");
                }
            }
            return 0;
        }
        catch (SqliteException ex)
        {
            Console.Error.WriteLine(ex.Message);
            return 1;
        }
    }
}

/// <summary>One client connection: TDS messages in, token streams out.</summary>
public class Session
{
    const int PacketSize = 4096;
    const ushort DoneMore = 0x1, DoneError = 0x2, DoneCount = 0x10, DoneAttn = 0x20;
    // Latin1_General_CI_AS: LCID 0x0409, case-insensitive, sort id 52 (code page 1252).
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    readonly TcpClient client;
    readonly Stream net;
    readonly string dataFile;
    SqliteConnection db;
    MemoryStream output = new MemoryStream();

    public Session(TcpClient client, string dataFile)
    {
        this.client = client;
        net = client.GetStream();
        this.dataFile = dataFile;
    }

    public static SqliteConnection Open(string dataFile)
    {
        var db = new SqliteConnection("Data Source=" + dataFile);
        db.Open();
        using var cmd = new SqliteCommand("PRAGMA foreign_keys = ON", db);
        cmd.ExecuteNonQuery();
        return db;
    }

    public void Run()
    {
        try
        {
            using (db = Open(dataFile))
            {
                while (ReadMessage(out byte type, out byte[] msg))
                {
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: Login(msg); break;
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        // Attention only gets its acknowledgement, because a batch here has
                        // already run to the end before the next message is read; SQL Server
                        // cancels the request in progress.
                        case 0x06: Done(0xFD, DoneAttn, 0); break;
                        default: Error("Unsupported TDS message type " + type); Done(0xFD, DoneError, 0); break;
                    }
                    Send();
                }
            }
        }
        catch (IOException)
        {
        }
        finally
        {
            client.Close();
        }
    }

    bool ReadMessage(out byte type, out byte[] msg)
    {
        var body = new MemoryStream();
        var header = new byte[8];
        type = 0;
        do
        {
            if (!ReadExactly(header))
            {
                msg = null;
                return false;
            }
            type = header[0];
            var part = new byte[((header[2] << 8) | header[3]) - 8];
            if (!ReadExactly(part))
            {
                msg = null;
                return false;
            }
            body.Write(part);
        } while ((header[1] & 0x01) == 0);
        msg = body.ToArray();
        return true;
    }

    bool ReadExactly(byte[] buffer)
    {
        for (int read = 0, n; read < buffer.Length; read += n)
        {
            if ((n = net.Read(buffer, read, buffer.Length - read)) == 0)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>Sends what was written as a reply message, split into packets.</summary>
    void Send()
    {
        byte[] data = output.ToArray();
        output = new MemoryStream();
        byte id = 1;
        for (int offset = 0; offset < data.Length || offset == 0; offset += PacketSize - 8)
        {
            int size = Math.Min(PacketSize - 8, data.Length - offset);
            bool last = offset + size >= data.Length;
            int length = size + 8;
            net.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)(length >> 8), (byte)length, 0, 0, id++, 0 });
            net.Write(data, offset, size);
            if (last)
            {
                break;
            }
        }
        net.Flush();
    }

    void PreLogin()
    {
        // Options: VERSION, ENCRYPTION (not supported), INSTOPT, MARS (off); then the data.
        var options = new (byte token, byte[] data)[]
        {
            (0x00, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),
            (0x01, new byte[] { 0x02 }),
            (0x02, new byte[] { 0x00 }),
            (0x04, new byte[] { 0x00 }),
        };
        int offset = options.Length * 5 + 1;
        foreach (var (token, data) in options)
        {
            output.Write(new byte[] { token, (byte)(offset >> 8), (byte)offset, 0, (byte)data.Length });
            offset += data.Length;
        }
        output.WriteByte(0xFF);
        foreach (var (_, data) in options)
        {
            output.Write(data);
        }
    }

    /// <summary>
    /// Credentials in the login are never read. The database named there is echoed back as the
    /// current one, while every name reaches the same SQLite file; SQL Server rejects a login to a
    /// database that does not exist.
    /// </summary>
    void Login(byte[] msg)
    {
        string database = Ucs2(msg, BitConverter.ToUInt16(msg, 68), BitConverter.ToUInt16(msg, 70));
        string programName = "Microsoft SQL Server";
        var ack = new MemoryStream();
        ack.WriteByte(1);
        ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        BVarChar(ack, programName);
        ack.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        Token(0xAD, ack.ToArray());
        EnvChange(1, database, "master");
        // The packet size is fixed at 4096 whatever the login asked for; SQL Server grants the
        // size the client requests, within its limits.
        EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
        var collation = new MemoryStream();
        collation.WriteByte(7);
        collation.WriteByte(5);
        collation.Write(Collation);
        collation.WriteByte(0);
        Token(0xE3, collation.ToArray());
        Done(0xFD, 0, 0);
    }

    void Batch(byte[] msg)
    {
        int start = BitConverter.ToInt32(msg, 0);
        Execute(Ucs2(msg, start, (msg.Length - start) / 2), new List<SqliteParameter>(), 0xFD);
    }

    // An RPC call of sp_executesql: the statement, the parameter declarations, then the values.
    void Rpc(byte[] msg)
    {
        int pos = BitConverter.ToInt32(msg, 0);
        ushort nameLength = BitConverter.ToUInt16(msg, pos);
        pos += 2;
        string proc = nameLength == 0xFFFF ? "#" + BitConverter.ToUInt16(msg, pos) : Ucs2(msg, pos, nameLength);
        pos += nameLength == 0xFFFF ? 2 : nameLength * 2;
        pos += 2;
        var values = new List<SqliteParameter>();
        try
        {
            while (pos < msg.Length)
            {
                string name = Ucs2(msg, pos + 1, msg[pos]);
                pos += 1 + msg[pos] * 2 + 1;
                values.Add(new SqliteParameter(name, ReadValue(msg, ref pos) ?? DBNull.Value));
            }
            if (proc != "#10" && !proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("Only sp_executesql is supported, not " + proc);
            }
        }
        catch (Exception ex)
        {
            Error(ex.Message);
            Done(0xFE, DoneError, 0);
            return;
        }
        Execute((string)values[0].Value, values.Skip(2).ToList(), 0xFF);
    }

    // TYPE_INFO and value of an RPC parameter: the character types that SqlClient sends for strings.
    static object ReadValue(byte[] msg, ref int pos)
    {
        byte type = msg[pos++];
        switch (type)
        {
            case 0xE7: // NVARCHAR
            case 0xEF: // NCHAR
                ushort maxLength = BitConverter.ToUInt16(msg, pos);
                pos += 2 + 5;
                if (maxLength == 0xFFFF)
                {
                    return ReadPlp(msg, ref pos);
                }
                ushort length = BitConverter.ToUInt16(msg, pos);
                pos += 2;
                if (length == 0xFFFF)
                {
                    return null;
                }
                pos += length;
                return Ucs2(msg, pos - length, length / 2);
            case 0x63: // NTEXT
                pos += 4 + 5;
                int textLength = BitConverter.ToInt32(msg, pos);
                pos += 4;
                if (textLength < 0)
                {
                    return null;
                }
                pos += textLength;
                return Ucs2(msg, pos - textLength, textLength / 2);
            default:
                throw new NotSupportedException("Unsupported parameter type 0x" + type.ToString("X2"));
        }
    }

    static string ReadPlp(byte[] msg, ref int pos)
    {
        ulong total = BitConverter.ToUInt64(msg, pos);
        pos += 8;
        if (total == ulong.MaxValue)
        {
            return null;
        }
        var text = new StringBuilder();
        for (int chunk; (chunk = BitConverter.ToInt32(msg, pos)) != 0; pos += chunk)
        {
            pos += 4;
            text.Append(Ucs2(msg, pos, chunk / 2));
        }
        pos += 4;
        return text.ToString();
    }

    /// <summary>Runs each statement; rows and counts go back, or the first error.</summary>
    void Execute(string batch, List<SqliteParameter> parameters, byte doneToken)
    {
        // A failing statement stops the batch here, with the results of earlier statements already
        // written; in SQL Server many errors end only that statement and the batch goes on.
        try
        {
            foreach (string sql in Translator.Translate(batch, db))
            {
                using var cmd = new SqliteCommand(sql, db);
                foreach (var p in parameters)
                {
                    cmd.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value));
                }
                using var reader = cmd.ExecuteReader();
                if (reader.FieldCount > 0)
                {
                    Done(doneToken, DoneMore | DoneCount, ResultSet(reader));
                }
                else if (reader.RecordsAffected >= 0)
                {
                    Done(doneToken, DoneMore | DoneCount, reader.RecordsAffected);
                }
            }
            Finish(doneToken, 0);
        }
        catch (SqliteException ex)
        {
            Error(ex.Message);
            Finish(doneToken, DoneError);
        }
    }

    void Finish(byte doneToken, ushort status)
    {
        if (doneToken == 0xFF)
        {
            Token(0x79, BitConverter.GetBytes(status == 0 ? 0 : -6), false);
            Done(0xFE, status, 0);
        }
        else
        {
            Done(0xFD, status, 0);
        }
    }

    enum Kind { Int, BigInt, Bit, Float, Text, Binary }

    /// <summary>
    /// Column types come from SQLite's declared type and from the values. An integer column is int
    /// only when every value fits, else bigint, and any column that is not bit, float or binary
    /// goes out as nvarchar(max). SQL Server reports each column's declared type, such as datetime
    /// or decimal, so SqlClient can hand back other .NET types here.
    /// </summary>
    int ResultSet(SqliteDataReader reader)
    {
        var rows = new List<object[]>();
        var declared = new string[reader.FieldCount];
        for (int i = 0; i < declared.Length; i++)
        {
            declared[i] = reader.GetDataTypeName(i).ToLowerInvariant();
        }
        // All rows are read before anything is written, since the column types depend on the
        // values; SQL Server streams rows as it produces them.
        while (reader.Read())
        {
            var row = new object[reader.FieldCount];
            reader.GetValues(row);
            rows.Add(row);
        }
        var kinds = new Kind[declared.Length];
        var meta = new MemoryStream();
        meta.Write(BitConverter.GetBytes((ushort)kinds.Length));
        for (int i = 0; i < kinds.Length; i++)
        {
            kinds[i] = KindOf(declared[i], rows.Select(r => r[i]).Where(v => v != DBNull.Value).ToList());
            meta.Write(new byte[] { 0, 0, 0, 0, 0x01, 0x00 });
            switch (kinds[i])
            {
                case Kind.Int: meta.Write(new byte[] { 0x26, 4 }); break;
                case Kind.BigInt: meta.Write(new byte[] { 0x26, 8 }); break;
                case Kind.Bit: meta.Write(new byte[] { 0x68, 1 }); break;
                case Kind.Float: meta.Write(new byte[] { 0x6D, 8 }); break;
                case Kind.Binary: meta.Write(new byte[] { 0xA5, 0xFF, 0xFF }); break;
                default: meta.Write(new byte[] { 0xE7, 0xFF, 0xFF }); meta.Write(Collation); break;
            }
            BVarChar(meta, reader.GetName(i));
        }
        Token(0x81, meta.ToArray(), false);
        foreach (var row in rows)
        {
            output.WriteByte(0xD1);
            for (int i = 0; i < row.Length; i++)
            {
                WriteValue(kinds[i], row[i]);
            }
        }
        return rows.Count;
    }

    static Kind KindOf(string declared, List<object> values)
    {
        if (declared == "bit") return Kind.Bit;
        if (declared.Contains("int") || (declared == "" && values.Count > 0 && values[0] is long))
        {
            return values.All(v => v is long l && l >= int.MinValue && l <= int.MaxValue) ? Kind.Int : Kind.BigInt;
        }
        if (declared.Contains("real") || declared.Contains("floa") || declared.Contains("doub") || (declared == "" && values.Count > 0 && values[0] is double)) return Kind.Float;
        if (declared.Contains("blob") || (declared == "" && values.Count > 0 && values[0] is byte[])) return Kind.Binary;
        return Kind.Text;
    }

    void WriteValue(Kind kind, object value)
    {
        bool isNull = value == DBNull.Value;
        switch (kind)
        {
            case Kind.Int:
                output.WriteByte((byte)(isNull ? 0 : 4));
                if (!isNull) output.Write(BitConverter.GetBytes(Convert.ToInt32(value)));
                break;
            case Kind.BigInt:
                output.WriteByte((byte)(isNull ? 0 : 8));
                if (!isNull) output.Write(BitConverter.GetBytes(Convert.ToInt64(value)));
                break;
            case Kind.Bit:
                output.WriteByte((byte)(isNull ? 0 : 1));
                if (!isNull) output.WriteByte((byte)(Convert.ToBoolean(value) ? 1 : 0));
                break;
            case Kind.Float:
                output.WriteByte((byte)(isNull ? 0 : 8));
                if (!isNull) output.Write(BitConverter.GetBytes(Convert.ToDouble(value)));
                break;
            default:
                if (isNull)
                {
                    output.Write(BitConverter.GetBytes(ulong.MaxValue));
                    break;
                }
                byte[] data = value as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                output.Write(BitConverter.GetBytes((ulong)data.Length));
                if (data.Length > 0)
                {
                    output.Write(BitConverter.GetBytes(data.Length));
                    output.Write(data);
                }
                output.Write(BitConverter.GetBytes(0));
                break;
        }
    }

    void Error(string message)
    {
        var error = new MemoryStream();
        error.Write(BitConverter.GetBytes(50000));
        error.WriteByte(1);
        error.WriteByte(16);
        error.Write(BitConverter.GetBytes((ushort)message.Length));
        error.Write(Encoding.Unicode.GetBytes(message));
        BVarChar(error, "localhost");
        BVarChar(error, "");
        error.Write(BitConverter.GetBytes(1));
        Token(0xAA, error.ToArray());
    }

    void EnvChange(byte type, string newValue, string oldValue)
    {
        var env = new MemoryStream();
        env.WriteByte(type);
        BVarChar(env, newValue);
        BVarChar(env, oldValue);
        Token(0xE3, env.ToArray());
    }

    void Done(byte token, ushort status, long count)
    {
        output.WriteByte(token);
        output.Write(BitConverter.GetBytes(status));
        output.Write(BitConverter.GetBytes((ushort)0));
        output.Write(BitConverter.GetBytes(count));
    }

    /// <summary>A token, with its 16-bit length in front unless the token type carries none.</summary>
    void Token(byte token, byte[] data, bool withLength = true)
    {
        output.WriteByte(token);
        if (withLength)
        {
            output.Write(BitConverter.GetBytes((ushort)data.Length));
        }
        output.Write(data);
    }

    static void BVarChar(Stream s, string text)
    {
        s.WriteByte((byte)text.Length);
        s.Write(Encoding.Unicode.GetBytes(text));
    }

    static string Ucs2(byte[] data, int offset, int chars) => Encoding.Unicode.GetString(data, offset, chars * 2);
}
