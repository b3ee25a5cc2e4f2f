// Stand-in back end: database access, sessions and the client's text encodings.
using System.Collections.Concurrent;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using MySqlConnector;

public class Db(string connstr)
{
    public MySqlConnection Open() { var c = new MySqlConnection(connstr); c.Open(); return c; }

    static MySqlCommand Cmd(MySqlConnection c, string sql, object[] args)
    {
        var cmd = new MySqlCommand(sql, c);
        for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
        return cmd;
    }
    public int Exec(string sql, params object[] args) { using var c = Open(); return Cmd(c, sql, args).ExecuteNonQuery(); }
    public object Scalar(string sql, params object[] args) { using var c = Open(); var v = Cmd(c, sql, args).ExecuteScalar(); return v == DBNull.Value ? null : v; }
    public List<object[]> Rows(string sql, params object[] args)
    {
        using var c = Open(); using var r = Cmd(c, sql, args).ExecuteReader();
        var l = new List<object[]>();
        while (r.Read()) { var a = new object[r.FieldCount]; r.GetValues(a); l.Add(a.Select(v => v == DBNull.Value ? null : v).ToArray()); }
        return l;
    }

    // Runs a query into a DataSet table of the given name, with the table's key where the query holds it.
    public DataSet Fill(string sql, string table)
    {
        var ds = new DataSet();
        using var c = Open();
        var da = new MySqlDataAdapter(sql, c) { MissingSchemaAction = MissingSchemaAction.AddWithKey };
        da.Fill(ds, string.IsNullOrEmpty(table) ? "Table" : table);
        return ds;
    }

    // Writes the added, changed and deleted rows of dt into the database table.
    public void Save(DataTable dt, string table)
    {
        using var c = Open();
        var cols = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        var key = new List<string>();
        foreach (var r in RowsOn(c, "SELECT COLUMN_NAME, COLUMN_KEY FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @p0", table))
        { cols.Add((string)r[0]); if ((string)r[1] == "PRI") key.Add((string)r[0]); }
        var own = dt.Columns.Cast<DataColumn>().Where(x => cols.Contains(x.ColumnName)).ToList();
        if (key.Count == 0 || key.Any(k => !dt.Columns.Contains(k))) key = own.Select(x => x.ColumnName).ToList();
        foreach (DataRow row in dt.Rows)
        {
            var args = new List<object>();
            string P(object v) { args.Add(v); return "@p" + (args.Count - 1); }
            string where() => string.Join(" AND ", key.Select(k => k + " <=> " + P(row[k, DataRowVersion.Original])));
            string sql = row.RowState switch
            {
                DataRowState.Added => $"INSERT INTO {table} ({string.Join(",", own.Select(x => x.ColumnName))}) VALUES ({string.Join(",", own.Select(x => P(row[x])))})",
                DataRowState.Modified => $"UPDATE {table} SET {string.Join(",", own.Select(x => x.ColumnName + " = " + P(row[x])))} WHERE {where()}",
                DataRowState.Deleted => $"DELETE FROM {table} WHERE {where()}",
                _ => null
            };
            if (sql != null) Cmd(c, sql, args.ToArray()).ExecuteNonQuery();
        }
    }
    static List<object[]> RowsOn(MySqlConnection c, string sql, params object[] args)
    {
        using var r = Cmd(c, sql, args).ExecuteReader();
        var l = new List<object[]>();
        while (r.Read()) { var a = new object[r.FieldCount]; r.GetValues(a); l.Add(a); }
        return l;
    }
}

public class Session
{
    public string Id, User, Mandant, Depot, AccKind;
    public byte[] Key, IV;   // null: the client runs uncoded, its text comes and goes plain
    public ConcurrentDictionary<string, string> ConfigName = new();

    public string Enc(string s)
    {
        if (Key == null || s == null) return s;
        using var a = Aes.Create(); a.Key = Key;
        return Convert.ToBase64String(a.EncryptCbc(Encoding.Unicode.GetBytes(s), IV));
    }
    public string Dec(string s)
    {
        if (Key == null || string.IsNullOrEmpty(s)) return s;
        using var a = Aes.Create(); a.Key = Key;
        return Encoding.Unicode.GetString(a.DecryptCbc(Convert.FromBase64String(s), IV));
    }
    // The client's encodersa/decodersa: base64 of the text unless it runs uncoded.
    public string DecB64(string s) => Key == null || string.IsNullOrEmpty(s) ? s : Text.FromB64(s);
    public string EncB64(string s) => Key == null || s == null ? s : Text.ToB64(s);
}

public static class Text
{
    public static readonly Encoding Enc = Encoding.UTF8;
    public static string ToB64(string s) => Convert.ToBase64String(Enc.GetBytes(s));
    public static string FromB64(string s) => Enc.GetString(Convert.FromBase64String(s));

    // The client's DataSet text (netfunc.dataset2str / datasetfromstr): a DATASET element holding the schema and the
    // DiffGram, so that row states survive.
    public static string DsText(DataSet ds)
    {
        var sw = new StringWriter();
        var w = new System.Xml.XmlTextWriter(sw);
        w.WriteStartElement("DATASET");
        ds.WriteXmlSchema(w);
        ds.WriteXml(w, XmlWriteMode.DiffGram);
        w.WriteEndElement();
        w.Flush();
        return sw.ToString();
    }
    public static DataSet DsFrom(string s)
    {
        var ds = new DataSet();
        ds.ReadXml(new StringReader(s));
        return ds;
    }
}

public class Sessions
{
    readonly ConcurrentDictionary<string, Session> all = new();
    readonly RSA rsa = RSA.Create(2048);
    public string PublicKeyXml => rsa.ToXmlString(false);

    public Sessions(string keyfile)
    {
        if (File.Exists(keyfile)) rsa.FromXmlString(File.ReadAllText(keyfile));
        else File.WriteAllText(keyfile, rsa.ToXmlString(true));
    }
    // Key and IV come RSA-encrypted (PKCS#1 v1.5) with the public key, in base64; empty means uncoded.
    public Session Open(string key, string iv)
    {
        var s = new Session { Id = Guid.NewGuid().ToString("N") };
        if (!string.IsNullOrEmpty(key))
        {
            s.Key = rsa.Decrypt(Convert.FromBase64String(key), RSAEncryptionPadding.Pkcs1);
            s.IV = rsa.Decrypt(Convert.FromBase64String(iv), RSAEncryptionPadding.Pkcs1);
        }
        return s;
    }
    public void Add(Session s) => all[s.Id] = s;
    // A session id comes plain or as the client's base64 of it.
    public Session Find(string sid)
    {
        if (string.IsNullOrEmpty(sid)) return null;
        if (all.TryGetValue(sid, out var s)) return s;
        try
        {
            var b = Convert.FromBase64String(sid);
            foreach (var e in new[] { Encoding.UTF8, Encoding.Unicode })
                if (all.TryGetValue(e.GetString(b), out s)) return s;
        }
        catch (FormatException) { }
        return null;
    }
    public bool Remove(string sid) { var s = Find(sid); return s != null && all.TryRemove(s.Id, out _); }
}
