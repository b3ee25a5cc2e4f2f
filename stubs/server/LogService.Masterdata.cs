// Stand-in back end: the master data editors of basedlg (depots, customers, addresses, number ranges) and add_nk.
// get*mr: func 0 lists, 1 adds a record with the key arg, 2 deletes the record of key arg, then lists; set*mr writes
// the added, changed and deleted rows of the DataSet text it is sent.
using System.ServiceModel;

public partial class LogService
{
    string DsOf(Session s, string sql, string table, params object[] args)
    {
        var ds = new System.Data.DataSet();
        var dt = ds.Tables.Add(table);
        using (var c = db.Open())
        {
            var cmd = new MySqlConnector.MySqlCommand(sql, c);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            using var r = cmd.ExecuteReader();
            dt.Load(r);
        }
        return s.Enc(Text.DsText(ds));
    }
    string SaveDs(Session s, string text, string table)
    {
        var ds = Text.DsFrom(s.Dec(text));
        db.Save(ds.Tables[table], table == "CUSTOMERS" ? "WEBUSER" : table);
        return s.Enc(Text.DsText(ds));
    }
    static bool God(Session s) => s.AccKind == "GOD";

    [OperationContract] public string getdepotsmr(string sid, string arg, int func)
    {
        var s = S(sid);
        if (func == 1) db.Exec("INSERT INTO FFDEPOTS (DP_ID, DP_DEPOT_NR, DEPOT, MANDANT) SELECT COALESCE(MAX(DP_ID), 0) + 1, @p0, @p0, @p1 FROM FFDEPOTS", arg, s.Mandant);
        if (func == 2) db.Exec("DELETE FROM FFDEPOTS WHERE DP_ID = @p0", arg);
        return DsOf(s, "SELECT * FROM FFDEPOTS ORDER BY DP_ID", "FFDEPOTS");
    }
    [OperationContract] public string setdepotsmr(string sid, string sstr) => SaveDs(S(sid), sstr, "FFDEPOTS");

    // Customers are the accounts (WEBUSER) of the session's client; arg is the caller's " AND ..." condition.
    [OperationContract] public string getcustomersmr(string sid, string arg, int func)
    {
        var s = S(sid);
        return DsOf(s, $"SELECT {WebuserCols} FROM WEBUSER WHERE (MANDANT = @p0 OR @p1) {Sql(s, arg ?? "")} ORDER BY CUSTNO", "CUSTOMERS", s.Mandant, God(s));
    }
    [OperationContract] public string setcustomersmr(string sid, string ds) => SaveDs(S(sid), ds, "CUSTOMERS");

    // Addresses of the session's account; the key is ADRCUSTNO.
    [OperationContract] public string getffaddressesmr(string sid, string arg, int func)
    {
        var s = S(sid);
        if (func == 1) db.Exec("INSERT INTO FFADDRESSES (CUSTNO, BELONGSTOCUSTNO, ADRCUSTNO) VALUES (@p0, @p0, @p1)", s.User, arg);
        if (func == 2) db.Exec("DELETE FROM FFADDRESSES WHERE CUSTNO = @p0 AND ADRCUSTNO = @p1", s.User, arg);
        return DsOf(s, "SELECT * FROM FFADDRESSES WHERE CUSTNO = @p0 ORDER BY ADRCUSTNO", "FFADDRESSES", s.User);
    }
    [OperationContract] public string setffaddressesmr(string sid, string ds) => SaveDs(S(sid), ds, "FFADDRESSES");

    // arg is the caller's WHERE clause over FFNUMMERNKREISE; with func 2 it is the NK_ID of the range to delete.
    [OperationContract] public string getnummernkreisemr(string sid, string arg, int func)
    {
        var s = S(sid);
        if (func == 2) { db.Exec("DELETE FROM FFNUMMERNKREISE WHERE NK_ID = @p0", arg); arg = ""; }
        return DsOf(s, "SELECT * FROM FFNUMMERNKREISE " + (arg ?? "") + " ORDER BY NK_ID", "FFNUMMERNKREISE");
    }
    [OperationContract] public string setnummernkreisemr(string sid, string ds) => SaveDs(S(sid), ds, "FFNUMMERNKREISE");

    // A number range for a depot account: "0" when made, 5206 no such account, 5207 the account has one for the carrier,
    // 5231 not allowed.
    [OperationContract] public string add_nk(string sid, string kontonr, string ffid, string arg1, string arg2, string arg3)
    {
        var s = S(sid);
        var r = db.Rows("SELECT MANDANT, DEPOT FROM WEBUSER WHERE CUSTNO = @p0", kontonr);
        if (r.Count == 0) return "5206";
        if (!God(s) && Str(r[0][0]) != s.Mandant) return "5231";
        if (Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM FFNUMMERNKREISE WHERE NK_PPKDNR = @p0 AND NK_FF_ID = @p1", kontonr, ffid)) > 0) return "5207";
        var id = get_next_seqvalue(sid, s.Enc("SEQ_RG"));
        db.Exec("INSERT INTO FFNUMMERNKREISE (NK_ID, NK_MANDANT, NK_PPKDNR, NK_FF_ID, NK_LAND, NK_PRODUKT, NK_DEPOT_NR, NK_ID_VON, NK_ID_BIS, NK_ID_COUNTER) "
            + "VALUES (@p0, @p1, @p2, @p3, '00049', @p4, @p5, 1, 9999999, 1)", id, r[0][0], kontonr, ffid, arg1, r[0][1]);
        return "0";
    }
}
