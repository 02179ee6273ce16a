// A stand-in for Microsoft SQL Server: just enough TDS for Mono's SqlClient (PRELOGIN without
// encryption, LOGIN7, RPC of a procedure or sp_executesql) over an in-memory SQLite database.
// The schema's batches run on SQLite, but a CREATE PROCEDURE is kept and its body run when called,
// with the values bound by name. Every + in the SQL that runs becomes SQLite's ||.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

var db = new SqliteConnection("Data Source=:memory:");
db.Open();
var procs = new Dictionary<string, Proc>(StringComparer.OrdinalIgnoreCase);
foreach (var batch in Regex.Split(File.ReadAllText(args[0]), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
{
    var m = Regex.Match(batch, @"^\s*CREATE\s+PROC(?:EDURE)?\s+(\w+)(.*?)\bAS\b(.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
    if (!m.Success)
    {
        using var create = new SqliteCommand(batch, db);
        create.ExecuteNonQuery();
        continue;
    }
    var parameters = Regex.Matches(m.Groups[2].Value, @"@(\w+)\s+[\w()]+(?:\s*=\s*('[^']*'|\w+))?")
        .Select(p => new Param(p.Groups[1].Value, !p.Groups[2].Success ? null
            : p.Groups[2].Value.StartsWith('\'') ? p.Groups[2].Value.Trim('\'')
            : p.Groups[2].Value.Equals("NULL", StringComparison.OrdinalIgnoreCase) ? DBNull.Value : long.Parse(p.Groups[2].Value)));
    procs[m.Groups[1].Value] = new Proc(m.Groups[3].Value, parameters.ToList());
}
var listener = new TcpListener(IPAddress.Loopback, 1433);
listener.Start();
Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:1433");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => Serve(client)) { IsBackground = true }.Start();
}

void Serve(TcpClient client)
{
    using var stream = client.GetStream();
    try
    {
        while (true)
        {
            var (type, message) = Receive(stream);
            var answer = new MemoryStream();
            var w = new BinaryWriter(answer, Encoding.Unicode);
            if (type == 0x12)
            {
                // PRELOGIN: VERSION 15.0, ENCRYPTION 2 (not supported), INSTOPT, MARS off.
                w.Write(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 15, 0, 0, 0, 0, 0, 2, 0, 0 });
            }
            else if (type == 0x10)
            {
                // Every LOGIN7 is answered with a login acknowledgement and no check of user,
                // password or database, unlike SQL Server, which rejects a login it cannot match.
                EnvChange(w, 1, BVarChar("SportCamp"), BVarChar("master"));
                EnvChange(w, 7, new byte[] { 5, 0x09, 0x04, 0xD0, 0x00, 0x34 }, new byte[] { 0 });
                EnvChange(w, 4, BVarChar("4096"), BVarChar("4096"));
                var ack = new MemoryStream();
                ack.Write(new byte[] { 1, 0x74, 0, 0, 4 });
                ack.Write(BVarChar("SportCamp SQL Server stand-in"));
                ack.Write(new byte[] { 15, 0, 0, 0 });
                w.Write((byte)0xAD);
                w.Write((ushort)ack.Length);
                w.Write(ack.ToArray());
                Done(w, 0xFD, 0, 0, 0);
            }
            else if (type == 0x03)
            {
                Call(w, new BinaryReader(new MemoryStream(message), Encoding.Unicode));
            }
            Send(stream, answer.ToArray());
        }
    }
    catch (IOException)
    {
        // The client closed the connection.
    }
}

void Call(BinaryWriter w, BinaryReader r)
{
    r.BaseStream.Position = r.ReadInt32();
    int nameLength = r.ReadUInt16();
    string name = nameLength == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "?") : Chars(r, nameLength);
    r.ReadUInt16();
    var sent = new List<(string Name, bool Default, object Value)>();
    while (r.BaseStream.Position < r.BaseStream.Length)
    {
        string paramName = Chars(r, r.ReadByte()).TrimStart('@');
        bool useDefault = (r.ReadByte() & 2) != 0;
        byte type = r.ReadByte();
        object value = DBNull.Value;
        if (type == 0x26)
        {
            r.ReadByte();
            int size = r.ReadByte();
            if (size > 0)
            {
                value = size == 8 ? r.ReadInt64() : r.ReadInt32();
            }
        }
        else if (type == 0xE7)
        {
            r.ReadBytes(7);
            int size = r.ReadUInt16();
            if (size != 0xFFFF)
            {
                value = Chars(r, size / 2);
            }
        }
        else
        {
            throw new IOException("Unsupported parameter type " + type);
        }
        sent.Add((paramName, useDefault, value));
    }
    string sql;
    var values = new Dictionary<string, object>();
    try
    {
        if (name == "sp_executesql")
        {
            sql = (string)sent[0].Value;
            foreach (var p in sent.Skip(2))
            {
                values[p.Name] = p.Value;
            }
        }
        else
        {
            if (!procs.TryGetValue(name, out var proc))
            {
                throw new Exception($"Could not find stored procedure '{name}'.");
            }
            sql = proc.Body;
            foreach (var p in proc.Params)
            {
                // A sent argument that the procedure does not declare is skipped here without
                // error, unlike SQL Server, which fails the call for too many arguments.
                var given = sent.FirstOrDefault(s => s.Name.Equals(p.Name, StringComparison.OrdinalIgnoreCase));
                values[p.Name] = given.Name != null && !given.Default ? given.Value
                    : p.Default ?? throw new Exception($"Procedure or function '{name}' expects parameter '@{p.Name}', which was not supplied.");
            }
        }
        lock (db)
        {
            using var command = new SqliteCommand(sql.Replace("+", "||"), db);
            foreach (var value in values)
            {
                command.Parameters.AddWithValue("@" + value.Key, value.Value);
            }
            using var reader = command.ExecuteReader();
            do
            {
                if (reader.FieldCount > 0)
                {
                    var rows = new List<object[]>();
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                    Result(w, reader, rows);
                    Done(w, 0xFF, 0x11, 0xC1, rows.Count);
                }
            }
            while (reader.NextResult());
            if (reader.RecordsAffected >= 0)
            {
                Done(w, 0xFF, 0x11, 0xC3, reader.RecordsAffected);
            }
        }
        w.Write((byte)0x79);
        w.Write(0);
        Done(w, 0xFE, 0, 0, 0);
    }
    catch (Exception e)
    {
        byte[] message = Encoding.Unicode.GetBytes(e.Message), server = BVarChar("SportCamp"), proc = BVarChar(name);
        w.Write((byte)0xAA);
        w.Write((ushort)(12 + message.Length + server.Length + proc.Length));
        // Every failure goes out with number 50000 and the same state and class, whatever its
        // cause, unlike SQL Server, which gives each error its own number; a client that checks
        // SqlException.Number sees only 50000.
        w.Write(50000);
        w.Write(new byte[] { 1, 16 });
        w.Write((ushort)e.Message.Length);
        w.Write(message);
        w.Write(server);
        w.Write(proc);
        w.Write(1);
        Done(w, 0xFE, 2, 0, 0);
    }
}

// COLMETADATA and ROW tokens: a column whose values are integers is sent as bigint, any other as nvarchar.
void Result(BinaryWriter w, SqliteDataReader reader, List<object[]> rows)
{
    var integer = Enumerable.Range(0, reader.FieldCount).Select(i => rows.Any(row => row[i] is long)).ToArray();
    w.Write((byte)0x81);
    w.Write((ushort)reader.FieldCount);
    for (int i = 0; i < reader.FieldCount; i++)
    {
        w.Write(0);
        w.Write((ushort)1);
        w.Write(integer[i] ? new byte[] { 0x26, 8 } : new byte[] { 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34 });
        w.Write(BVarChar(reader.GetName(i)));
    }
    foreach (var row in rows)
    {
        w.Write((byte)0xD1);
        for (int i = 0; i < row.Length; i++)
        {
            if (row[i] is DBNull)
            {
                w.Write(integer[i] ? new byte[] { 0 } : new byte[] { 0xFF, 0xFF });
            }
            else if (integer[i])
            {
                w.Write((byte)8);
                w.Write(Convert.ToInt64(row[i]));
            }
            else
            {
                string text = Convert.ToString(row[i]);
                w.Write((ushort)(text.Length * 2));
                w.Write(text.ToCharArray());
            }
        }
    }
}

void Done(BinaryWriter w, byte token, ushort status, ushort command, long count)
{
    w.Write(token);
    w.Write(status);
    w.Write(command);
    w.Write(count);
}

void EnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
{
    w.Write((byte)0xE3);
    w.Write((ushort)(1 + newValue.Length + oldValue.Length));
    w.Write(type);
    w.Write(newValue);
    w.Write(oldValue);
}

byte[] BVarChar(string text) => new[] { (byte)text.Length }.Concat(Encoding.Unicode.GetBytes(text)).ToArray();

string Chars(BinaryReader r, int count) => new string(r.ReadChars(count));

// A message is one or more packets, each with an 8-byte header; the last has status bit 1 (end of message).
(byte, byte[]) Receive(NetworkStream stream)
{
    var message = new MemoryStream();
    var header = new byte[8];
    do
    {
        stream.ReadExactly(header);
        var body = new byte[(header[2] << 8 | header[3]) - 8];
        stream.ReadExactly(body);
        message.Write(body);
    }
    while ((header[1] & 1) == 0);
    return (header[0], message.ToArray());
}

void Send(NetworkStream stream, byte[] data)
{
    int offset = 0;
    byte packet = 1;
    do
    {
        int size = Math.Min(4088, data.Length - offset);
        byte status = (byte)(offset + size == data.Length ? 1 : 0);
        stream.Write(new byte[] { 4, status, (byte)((size + 8) >> 8), (byte)(size + 8), 0, 0, packet++, 0 });
        stream.Write(data, offset, size);
        offset += size;
    }
    while (offset < data.Length);
}

record Param(string Name, object Default);

record Proc(string Body, List<Param> Params);
