// Stand-in back end: the web methods, named as the client's proxy (dalvonex.LabelConfigService) calls them.
using System.Data;
using System.ServiceModel;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Http;

[ServiceContract(Namespace = "http://tempuri.org/")]
public partial class LogService(Db db, Sessions sessions, IHttpContextAccessor http)
{
    // The web user record's fields in the client's order (ffwebuser.TFF_webuser).
    const string WebuserCols = "CUSTNO,PASSWORD,BELONGSTOCUSTNO,KOSTENSTELLE,MANDANT,LANGUAGE,ACTIVE,USERNAME1,USERNAME2,USERNAME3,USERSTREET,USERZIPCODE,USERTOWN,USERPHONE,USERPHONEMOBILE,USERFAX,USERMAIL,BANKNAME,BANKBLZ,BANKACCOUNT,PAKETTARIF,ADRCHECKTARIF,GUTSCHRIFT,ABGERECHNETBIS,SENDER1,SENDER2,SENDER3,SENDERSTREET,SENDERZIPCODE,SENDERTOWN,SENDERLOGO,FRACHTFUEHRER,ZUSATZLEISTUNG,PAKETCOUNTER,ADRCHECKCOUNTER,PROVNO,DUMMY1,DUMMY2,ADRESSHTM,PCNAME,LASTVISIT,MAXLOADINGS,LOADINGSTODAY,MAXIDENTCODESPERLOADING,TTUSER,TTPW,TTSOURCEFILE,EMAILTARIF,EMAILREPLYTO,EMAILSRACHE,EMAILTERMIN,TTMODE,MAKLERNO,MO_CUSTNO,DEPOT,LOGOLINK,MATCHCODE,MATCHKDNR,ACC_KIND,PREPAYED,PREPAYEDACCOUNT,BANK_ACCOUNT_NAME,EMAILCC";

    Session S(string sid) => sessions.Find(sid) ?? throw new FaultException("invalid session");
    static string Lines(IEnumerable<object[]> rows) => string.Concat(rows.Select(r => string.Concat(r.Select(v => Str(v) + "|")) + "\r\n"));
    static string Str(object v) => v switch { null => "", decimal d => d.ToString(System.Globalization.CultureInfo.InvariantCulture), DateTime t => t.ToString("dd.MM.yyyy HH:mm:ss"), _ => v.ToString() };
    static string Sql(Session s, string sql) => sql.Replace("$PGMINSERT", "");

    [OperationContract] public string Hello_World() => "Hello World OK " + db.Scalar("SELECT VERSION()");
    [OperationContract] public string ping() => "OK IP:" + http.HttpContext?.Connection.RemoteIpAddress;
    // "sid|sonderfunktionen" answers the account's SONDERFUNKTIONEN setting (JA grants them); anything else comes back.
    [OperationContract] public string echo(string s)
    {
        var p = (s ?? "").Split('|');
        var ses = p.Length == 2 && p[1].ToLowerInvariant() == "sonderfunktionen" ? sessions.Find(p[0]) : null;
        return ses == null ? s : Str(db.Scalar("SELECT SONDERFUNKTIONEN FROM WEBUSER WHERE CUSTNO = @p0", ses.User));
    }

    // Login: userid plain; password encodemr with the client's new key; key and IV RSA-encrypted (see Sessions.Open).
    // Answers encodemr("SESSIONID|CUSTNO|MANDANT|DEPOT|ACC_KIND|FRACHTFUEHRER|"), or "" when refused.
    [OperationContract] public string loginmr(string userid, string password, string key, string iv)
    {
        var s = sessions.Open(key, iv);
        var r = db.Rows("SELECT CUSTNO, PASSWORD, MANDANT, DEPOT, ACC_KIND, FRACHTFUEHRER FROM WEBUSER WHERE CUSTNO = @p0 AND (ACTIVE IS NULL OR ACTIVE <> 'N')", userid);
        if (r.Count == 0 || Str(r[0][1]) != s.Dec(password)) return "";
        (s.User, s.Mandant, s.Depot, s.AccKind) = (Str(r[0][0]), Str(r[0][2]), Str(r[0][3]), Str(r[0][4]));
        sessions.Add(s);
        db.Exec("UPDATE WEBUSER SET LASTVISIT = @p0 WHERE CUSTNO = @p1", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"), s.User);
        return s.Enc(string.Join("|", s.Id, s.User, s.Mandant, s.Depot, s.AccKind, Str(r[0][5])) + "|");
    }
    [OperationContract] public string logout(string sid) => sessions.Remove(sid) ? "OK" : "";

    // An unknown session answers "": the client's session check reads that as a lost session.
    [OperationContract] public string get_webusermr(string sid, string userid)
    {
        var s = sessions.Find(sid);
        if (s == null) return "";
        var r = db.Rows($"SELECT {WebuserCols} FROM WEBUSER WHERE CUSTNO = @p0", userid);
        return r.Count == 0 ? "" : s.Enc(Lines(r).TrimEnd());
    }

    [OperationContract] public string get_datasetmr(string sid, string sql, string table)
    {
        var s = S(sid);
        return s.Enc(Text.DsText(db.Fill(Sql(s, s.Dec(sql)), table)));
    }
    [OperationContract] public string set_datasetmr(string sid, string sql, string dataset, string table)
    {
        var s = S(sid);
        var ds = Text.DsFrom(s.Dec(dataset));
        var dt = ds.Tables.Contains(table) ? ds.Tables[table] : ds.Tables[0];
        var known = db.Scalar("SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @p0", table);
        var target = Convert.ToInt32(known) > 0 ? table : Regex.Match(s.Dec(sql), @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
        db.Save(dt, target);
        return s.Enc(Text.DsText(ds));
    }

    [OperationContract] public string get_next_seqvalue(string sid, string seqname)
    {
        var s = S(sid);
        using var c = db.Open();
        using var t = c.BeginTransaction();
        var v = NextSeq(c, t, s.Dec(seqname));
        t.Commit();
        return Str(v);
    }
    // SEQ_RG numbers the number ranges (NK_ID), PAKETE_SEQ the parcels (PAKET_NR, also drawn by ffgetlabelxml): each
    // goes past the ids its table already holds.
    static long NextSeq(MySqlConnector.MySqlConnection c, MySqlConnector.MySqlTransaction t, string n)
    {
        var used = n == "SEQ_RG" ? "SELECT COALESCE(MAX(NK_ID), 0) FROM FFNUMMERNKREISE" : n == "PAKETE_SEQ" ? "SELECT COALESCE(MAX(PAKET_NR), 0) FROM PAKETE" : "SELECT 0";
        var cmd = new MySqlConnector.MySqlCommand($"INSERT INTO SEQUENCES (SEQNAME, SEQVALUE) VALUES (@n, ({used}) + 1) ON DUPLICATE KEY UPDATE SEQVALUE = GREATEST(SEQVALUE + 1, VALUES(SEQVALUE))", c, t);
        cmd.Parameters.AddWithValue("@n", n); cmd.ExecuteNonQuery();
        cmd.CommandText = "SELECT SEQVALUE FROM SEQUENCES WHERE SEQNAME = @n";
        return Convert.ToInt64(cmd.ExecuteScalar());
    }

    string GetConfig(string section, string name) => (string)db.Scalar("SELECT CONTENT FROM CONFIGFILES WHERE SECTION = @p0 AND NAME = @p1", section, name) ?? "";
    void SetConfig(string section, string name, string text) =>
        db.Exec("REPLACE INTO CONFIGFILES (SECTION, NAME, CONTENT) VALUES (@p0, @p1, @p2)", section, name, text);

    // MACHINE and ACCOUNT configurations: set_configfile stores under the name last asked for in the section.
    [OperationContract] public string get_configfile(string sid, string section, string name)
    {
        var s = S(sid);
        string sec = s.DecB64(section), n = s.Dec(name);
        s.ConfigName[sec] = n;
        var c = GetConfig(sec, n);
        return c == "" ? "" : s.Enc(c);
    }
    [OperationContract] public string set_configfile(string sid, string section, string xml)
    {
        var s = S(sid);
        var sec = s.DecB64(section);
        SetConfig(sec, s.ConfigName.GetValueOrDefault(sec, s.User), s.Dec(xml));
        return Text.ToB64("OK");
    }
    // The account's editor layout, else the common one (NAME '').
    [OperationContract] public string get_ffeditfile(string sid) { var s = S(sid); var c = GetConfig("FFEDIT", s.User); return s.Enc(c == "" ? GetConfig("FFEDIT", "") : c); }
    [OperationContract] public string set_ffeditfile(string sid, string text) { var s = S(sid); SetConfig("FFEDIT", s.User, s.Dec(text)); return "OK"; }

    static string FileName(Session s, string f) => f.Replace("$PROGRAMDIR", "").Replace("$MANDANT", s.Mandant).ToUpperInvariant();
    [OperationContract] public string get_file(string sid, string fname)
    {
        var s = S(sid);
        return s.Enc((string)db.Scalar("SELECT CONTENT FROM FILES WHERE FNAME = @p0", FileName(s, s.Dec(fname))) ?? "");
    }
    [OperationContract] public string set_file(string sid, string fname, string text)
    {
        var s = S(sid);
        db.Exec("REPLACE INTO FILES (FNAME, CONTENT) VALUES (@p0, @p1)", FileName(s, s.Dec(fname)), s.Dec(text));
        return "OK";
    }

    // Lists of '|'-terminated fields, one row a line.
    [OperationContract] public string getcarrierlistmr(string sid, string filter)
    {
        var s = S(sid);
        return s.Enc(Lines(db.Rows("SELECT FF_ID, FF_NAME, FF_BACKCOLOR, FF_FORECOLOR FROM FF WHERE FF_NAME LIKE @p0 ORDER BY FF_ID", "%" + s.Dec(filter) + "%")));
    }
    // The id list comes plain (Tmainform.vorhangauf).
    [OperationContract] public string getcarrierproductlistmr(string sid, string idlist)
    {
        var s = S(sid);
        var ids = (idlist ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).Select(x => int.TryParse(x, out var i) ? i : -1).ToList();
        if (ids.Count == 0) return s.Enc("");
        return s.Enc(Lines(db.Rows($"SELECT PR_FF_ID, PR_GROUP, PR_CODE, PR_MULTI, PR_NAME FROM FFPRODUKTE WHERE PR_FF_ID IN ({string.Join(",", ids)}) ORDER BY PR_FF_ID, PR_ID")));
    }
    [OperationContract] public string getcarriericon(string sid, string size, string carrierid)
    {
        S(sid);
        var b = db.Scalar($"SELECT {(size == "16" ? "ICON16" : "ICON32")} FROM FF WHERE FF_ID = @p0", carrierid) as byte[];
        return b == null ? "" : Convert.ToBase64String(b);
    }
    [OperationContract] public string getlogo(string sid)
    {
        var s = S(sid);
        var b = db.Scalar("SELECT LOGO FROM WEBUSER WHERE CUSTNO = @p0", s.User) as byte[]
             ?? db.Scalar("SELECT LOGO FROM WEBUSER WHERE CUSTNO = @p0", s.Mandant) as byte[];
        return b == null ? "" : Convert.ToBase64String(b);
    }
    // The accounts under the login, as the statistics tree nests them: a GOD's clients (MASTER), a MASTER's depots
    // (DEPOT of its client), a DEPOT's customers (MAKLERNO the depot). Fields as the label editor takes a customer:
    // number, names, street, zip, town, mail, bank, match code and match number.
    [OperationContract] public string getdepotaccountsmr(string sid)
    {
        var s = S(sid);
        return s.Enc(Lines(db.Rows("SELECT CUSTNO, USERNAME1, USERNAME2, USERNAME3, USERSTREET, USERZIPCODE, USERTOWN, USERMAIL, BANKNAME, BANKBLZ, BANKACCOUNT, BANK_ACCOUNT_NAME, MATCHCODE, MATCHKDNR " +
            "FROM WEBUSER WHERE CUSTNO <> @p0 AND CASE @p2 WHEN 'GOD' THEN ACC_KIND = 'MASTER' WHEN 'MASTER' THEN ACC_KIND = 'DEPOT' AND MANDANT = @p1 ELSE MAKLERNO = @p0 END ORDER BY CUSTNO",
            s.User, s.Mandant, s.AccKind)));
    }
    [OperationContract] public string getsubaccountsmr(string sid)
    {
        var s = S(sid);
        return s.Enc(Lines(db.Rows("SELECT CUSTNO, USERNAME1, USERNAME2 FROM WEBUSER WHERE BELONGSTOCUSTNO = @p0 AND CUSTNO <> @p0 ORDER BY CUSTNO", s.User)));
    }
}
