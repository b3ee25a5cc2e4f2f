// Stand-in back end: tariffs (fftarife.Tfftarifedlg) from FFTARIFE, references between customers from FFTARIFREF.
using System.Data;
using System.Globalization;
using System.ServiceModel;
using MySqlConnector;

public partial class LogService
{
    DataSet TarifFill(string sql, params object[] args)
    {
        var ds = new DataSet();
        using var c = db.Open();
        var cmd = new MySqlCommand(sql, c);
        for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
        new MySqlDataAdapter(cmd) { MissingSchemaAction = MissingSchemaAction.AddWithKey }.Fill(ds, "FFTARIFE");
        return ds;
    }
    static object TarifDate(string d) => DateTime.TryParseExact(d, "dd.MM.yyyy", null, DateTimeStyles.None, out var t) ? t : null;
    static decimal TarifNum(string v) => decimal.TryParse(v, NumberStyles.Number, CultureInfo.InvariantCulture, out var d) ? d : 0;

    // arg: "taid|ffid|valid from|origin|depot|mandant|ppkdnr|product|0 EK, 1 VK|country|from zip|to zip|weight|calcart|price|per kg".
    // func 1 adds the band first. Answers the bands of that selection valid at the date; a customer without own bands
    // whose tariffs reference another customer's (FFTARIFREF) gets those.
    [OperationContract] public string get_tarifemr(string sid, string arg, int func)
    {
        var s = S(sid);
        var f = (s.Dec(arg) ?? "").Split('|');
        if (f.Length < 16) return s.Enc(Text.DsText(new DataSet()));
        if (func == 1)
            db.Exec("INSERT INTO FFTARIFE (TA_ID, TA_MANDANT, TA_PPKDNR, TA_FF_ID, TA_DEPOT_NR, TA_PR_ID, TA_LAND, TA_ZIELLAND, TA_VON_PLZ, TA_BIS_PLZ, TA_BIS, " +
                "TA_TARIF, TA_KG_AUFPREIS, TA_CALCART, TA_TYP, TA_GUELTIG_AB) SELECT COALESCE(MAX(TA_ID), 0) + 1, @p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14 FROM FFTARIFE",
                s.Mandant, f[6], f[1], f[4], f[7], f[3], f[9], f[10], f[11], TarifNum(f[12]), TarifNum(f[14]), TarifNum(f[15]), f[13], f[8], TarifDate(f[2]));
        const string sel = "SELECT * FROM FFTARIFE WHERE TA_MANDANT = @p0 AND TA_PPKDNR = @p1 AND TA_FF_ID = @p2 AND TA_PR_ID = @p3 AND TA_TYP = @p4 " +
            "AND TA_ZIELLAND = @p5 AND (TA_GUELTIG_AB IS NULL OR @p6 IS NULL OR TA_GUELTIG_AB <= @p6) ORDER BY TA_BIS, TA_ID";
        var ds = TarifFill(sel, s.Mandant, f[6], f[1], f[7], f[8], f[9], TarifDate(f[2]));
        var refto = db.Scalar("SELECT TR_CUSTNO_TO FROM FFTARIFREF WHERE TR_MANDANT = @p0 AND TR_CUSTNO_FROM = @p1 AND TR_FF_ID = @p2 AND TR_TYP = @p3", s.Mandant, f[6], f[1], f[8]);
        if (ds.Tables[0].Rows.Count == 0 && refto != null) ds = TarifFill(sel, s.Mandant, refto, f[1], f[7], f[8], f[9], TarifDate(f[2]));
        return s.Enc(Text.DsText(ds));
    }
    [OperationContract] public string set_tarifemr(string sid, string sstr)
    {
        var s = S(sid);
        var ds = Text.DsFrom(s.Dec(sstr));
        foreach (DataTable t in ds.Tables) db.Save(t, "FFTARIFE");
        ds.AcceptChanges();
        return s.Enc(Text.DsText(ds));
    }

    // The depot of the account in "account text|carrier" (the account's id before a '-').
    [OperationContract] public string getmnddp(string sid, string arg)
    {
        var s = S(sid);
        var no = (arg ?? "").Split('|')[0].Split('-')[0].Trim();
        return Str(db.Scalar("SELECT DEPOT FROM WEBUSER WHERE CUSTNO = @p0 AND (MANDANT = @p1 OR @p2 = 'GOD')", no, s.Mandant, s.AccKind));
    }

    // Copies the bands of a customer, carrier, depot and country to the countries "AT|SE" (ISO ids of LAENDER),
    // replacing theirs; mode 1 EK only, 2 VK only, 0 both; a product code given puts the copies under that product.
    [OperationContract] public string copy_tarife_country2mr(string sid, string custno, string ffid, string fromcountry, string tocountries, string ddepot, string productcode, int mode)
    {
        var s = S(sid);
        var no = s.Dec(custno);
        var typ = mode == 1 ? "0" : mode == 2 ? "1" : "%";
        int n = 0;
        foreach (var iso in (tocountries ?? "").Split('|', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
        {
            var to = Str(db.Scalar("SELECT LD_CODE FROM LAENDER WHERE LD_ISO = @p0 OR LD_CODE = @p0", iso));
            if (to == "" || to == fromcountry) continue;
            const string where = "TA_MANDANT = @p0 AND TA_PPKDNR = @p1 AND TA_FF_ID = @p2 AND TA_DEPOT_NR = @p3 AND TA_TYP LIKE @p4 AND TA_ZIELLAND = @p5";
            db.Exec("DELETE FROM FFTARIFE WHERE " + where, s.Mandant, no, ffid, ddepot, typ, to);
            n += db.Exec("INSERT INTO FFTARIFE SELECT (SELECT COALESCE(MAX(TA_ID), 0) FROM FFTARIFE t) + ROW_NUMBER() OVER (ORDER BY TA_ID), TA_MANDANT, TA_PPKDNR, " +
                "TA_FF_ID, TA_DEPOT_NR, COALESCE(NULLIF(@p6, ''), TA_PR_ID), TA_LAND, @p7, TA_VON_PLZ, TA_BIS_PLZ, TA_BIS, TA_TARIF, TA_KG_AUFPREIS, TA_CALCART, TA_TYP, TA_GUELTIG_AB " +
                "FROM FFTARIFE WHERE " + where, s.Mandant, no, ffid, ddepot, typ, fromcountry, productcode, to);
        }
        return n + " Tarife kopiert";
    }

    // rec: "from custno|carrier|0 EK, 1 VK|to custno|carrier|0 EK, 1 VK|". "" when stored, "err:N" (texts 5520-5529) when refused.
    [OperationContract] public string set_tarifrefmr(string sid, string rec)
    {
        var s = S(sid);
        var f = (s.Dec(rec) ?? "").Split('|');
        if (f.Length < 6) return "err:5529";
        string Check(string no, int err)
        {
            var r = db.Rows("SELECT MANDANT, DEPOT FROM WEBUSER WHERE CUSTNO = @p0", no);
            if (r.Count == 0) return "err:" + err;
            if (s.AccKind != "GOD" && Str(r[0][0]) != s.Mandant && no != s.Mandant) return "err:" + (err + 1);
            return s.AccKind == "DEPOT" && Str(r[0][1]) != s.Depot ? "err:" + (err + 2) : null;
        }
        var e = Check(f[0], 5520) ?? Check(f[3], 5526);
        if (e != null) return e;
        if (f[0] == f[3] || Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM FFTARIFREF WHERE TR_MANDANT = @p0 AND TR_CUSTNO_FROM = @p1 AND TR_FF_ID = @p2 AND TR_TYP = @p3",
            s.Mandant, f[0], f[1], f[2])) > 0) return "err:5529";
        db.Exec("INSERT INTO FFTARIFREF (TR_ID, TR_MANDANT, TR_CUSTNO_FROM, TR_CUSTNO_TO, TR_FF_ID, TR_TYP) SELECT COALESCE(MAX(TR_ID), 0) + 1, @p0, @p1, @p2, @p3, @p4 FROM FFTARIFREF",
            s.Mandant, f[0], f[3], f[1], f[2]);
        return "";
    }
}
