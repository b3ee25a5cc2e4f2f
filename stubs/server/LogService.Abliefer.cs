// Stand-in back end: delivery proofs (proof-list headers in FFABLDP, their parcels in FFABLIEFERPOS with PAKETE),
// the status catalogue, and single status scans posted to the status URL (written to EVVANO).
using System.Globalization;
using System.ServiceModel;
using System.Text.RegularExpressions;

public partial class LogService
{
    // Header line: DEPOT|TOUR|DATUM|parcels|ABL_ID|STATUS|ABL_ID|DRUCKDEPOT| (the client reads the list id from field 5).
    const string AblCols = "ABLDP_DEPOT, ABLDP_TOUR, ABLDP_DATUM, (SELECT COUNT(*) FROM FFABLIEFERPOS WHERE ABP_ID = ABLDP_ID), ABLDP_ID, ABLDP_STATUS, ABLDP_ID, ABLDP_DRUCKDEPOT";

    // The status filter of the list: 0 not printed, 1 not closed, 4 partly closed, 410 up to 4, 6 closed, 46 closed
    // partly or fully; any other (99, 999) all.
    static string AblStatus(int st) => st switch { 0 => " AND ABLDP_STATUS = 0", 1 => " AND ABLDP_STATUS < 4", 4 => " AND ABLDP_STATUS = 4",
        410 => " AND ABLDP_STATUS <= 4", 6 => " AND ABLDP_STATUS = 6", 46 => " AND ABLDP_STATUS IN (4,6)", _ => "" };

    // The headers of the session's client and carrier: one list by id, or by print depots ('A','B'), depot, status and date.
    List<object[]> AblHeads(Session s, string ffid, string depots, int status, int id, int sortmode, string von, string bis, string depot)
    {
        var args = new List<object> { s.Mandant, int.TryParse(ffid, out var f) ? f : 0 };
        string P(object v) { args.Add(v); return "@p" + (args.Count - 1); }
        var sql = $"SELECT {AblCols} FROM FFABLDP WHERE ABLDP_MANDANT = @p0 AND ABLDP_CA_ID = @p1" + AblStatus(status);
        if (id > 0) sql += " AND ABLDP_ID = " + P(id);
        else
        {
            var dps = Regex.Matches(depots ?? "", "'([^']*)'").Select(m => m.Groups[1].Value).Where(x => x != "").ToList();
            if (dps.Count == 0 && !string.IsNullOrWhiteSpace(depots) && !depots.Contains('\'')) dps.Add(depots.Trim());
            if (dps.Count > 0 && !dps.Any(x => x.Equals("ALL", StringComparison.OrdinalIgnoreCase)))
                sql += " AND ABLDP_DRUCKDEPOT IN (" + string.Join(",", dps.Select(P)) + ")";
            if (!string.IsNullOrEmpty(depot)) sql += " AND ABLDP_DEPOT = " + P(depot);
            if (!string.IsNullOrEmpty(von)) sql += " AND ABLDP_DATUM >= " + P(von);
            if (!string.IsNullOrEmpty(bis)) sql += " AND ABLDP_DATUM <= " + P(bis);
        }
        sql += sortmode == 0 ? " ORDER BY ABLDP_DEPOT, ABLDP_TOUR, ABLDP_DATUM, ABLDP_ID" : " ORDER BY ABLDP_DATUM, ABLDP_DEPOT, ABLDP_TOUR, ABLDP_ID";
        return db.Rows(sql, args.ToArray());
    }

    [OperationContract] public string get_abliefernachweiskoepfemr(string sid, string ffid, string depot, int status, int id, int sortmode, string von, string bis)
    {
        var s = S(sid);
        return s.Enc(Lines(AblHeads(s, ffid, depot, status, id, sortmode, von, bis, "")));
    }

    // The lists as a PDF, a page each with its parcels; printed lists that were new (0) count as printed (1).
    [OperationContract] public string get_abliefernachweispdfmr(string sid, string ffid, string depots, int mode, int ablid, int sortmode, string von, string bis, string zieldepot)
    {
        var heads = AblHeads(S(sid), ffid, depots, mode, ablid, sortmode, von, bis, zieldepot);
        if (heads.Count == 0) return "";
        var lines = new List<string>();
        foreach (var h in heads)
        {
            var rows = db.Rows("SELECT PAKET_NR, IDENTCODE, EMPFAENGER1, STRASSE, PLZ, ORT FROM FFABLIEFERPOS, PAKETE WHERE ABP_ID = @p0 AND ABP_PAKET_NR = PAKET_NR ORDER BY PLZ, STRASSE, PAKET_NR", h[4]);
            if (lines.Count > 0) lines.Add("\f");
            lines.Add($"Abliefernachweis {h[4]}  Depot {h[0]}  Tour {h[1]}  {h[2]}");
            lines.AddRange(rows.Select(r => string.Join("  ", r.Select(Str))));
            db.Exec("UPDATE FFABLDP SET ABLDP_STATUS = 1 WHERE ABLDP_ID = @p0 AND ABLDP_STATUS = 0", h[4]);
        }
        return PdfOfLines(lines);
    }

    // The summary (takeover voucher): one line a list.
    [OperationContract] public string get_abliefernachweissumpdfmr(string sid, string ffid, string depots, int mode, int ablid, int sortmode, string von, string bis, string zieldepot)
    {
        var heads = AblHeads(S(sid), ffid, depots, mode, ablid, sortmode, von, bis, zieldepot);
        if (heads.Count == 0) return "";
        return PdfOfLines(heads.Select(h => $"{h[4]}  Depot {h[0]}  Tour {h[1]}  {h[2]}  {h[3]} Pakete  Status {h[5]}").Prepend("Uebernahmebeleg"));
    }

    // Closes a list: fully (6) or, with exceptions, partly (4). Answers the number of the client's message text.
    [OperationContract] public string set_abliefernachweis_status(string sid, string ffid, string exceptions, string date, string time, int ablid)
    {
        var s = S(sid);
        if (ablid <= 0) return "5401";
        if ((date ?? "").Length != 10) return "5406";
        if ((time ?? "").Length != 5) return "5407";
        return db.Exec("UPDATE FFABLDP SET ABLDP_STATUS = @p0, ABLDP_AUSNAHMEN = @p1, ABLDP_ZUSTELLDATUM = @p2, ABLDP_ZUSTELLZEIT = @p3 WHERE ABLDP_ID = @p4 AND ABLDP_MANDANT = @p5 AND ABLDP_STATUS < 6",
            string.IsNullOrWhiteSpace(exceptions) ? 6 : 4, exceptions ?? "", date, time, ablid, s.Mandant) == 1 ? "5400" : "5402";
    }

    // The status from the parcels' delivery scans (6xx in EVVANO): all delivered 6, some 4, none as it is.
    [OperationContract] public string recalc_abliefernachweis_status(string sid, string ablid)
    {
        var s = S(sid);
        var r = db.Rows("SELECT COUNT(*), COUNT(DISTINCT E.PS_PAKET_NR) FROM FFABLDP JOIN FFABLIEFERPOS ON ABP_ID = ABLDP_ID LEFT JOIN EVVANO E ON E.PS_PAKET_NR = ABP_PAKET_NR AND E.PS_STATUS BETWEEN 600 AND 699 WHERE ABLDP_ID = @p0 AND ABLDP_MANDANT = @p1", ablid, s.Mandant);
        long all = Convert.ToInt64(r[0][0]), done = Convert.ToInt64(r[0][1]);
        if (all > 0 && done > 0) db.Exec("UPDATE FFABLDP SET ABLDP_STATUS = @p0 WHERE ABLDP_ID = @p1", done == all ? 6 : 4, ablid);
        return Str(db.Scalar("SELECT ABLDP_STATUS FROM FFABLDP WHERE ABLDP_ID = @p0 AND ABLDP_MANDANT = @p1", ablid, s.Mandant));
    }

    // CA_ID||STATUS|TEXT| a line, base64.
    [OperationContract] public string getstatuskatalog(int caid, string s) =>
        Text.ToB64(Lines(db.Rows("SELECT SK_CA_ID, '', SK_STATUS, SK_TEXT FROM STATUSKATALOG WHERE SK_CA_ID = @p0 ORDER BY SK_STATUS", caid)));

    // A scan posted to the status URL as STATUS=<ffstatus.TFF_Evvano record>: written to EVVANO for the parcel of the
    // identcode; answers the record with parcel, scan number and error code (0 OK, 1 unknown identcode).
    public string set_state(string record)
    {
        var f = (record ?? "").Split('|').ToList();
        while (f.Count < 18) f.Add("");
        var p = db.Scalar("SELECT PAKET_NR FROM PAKETE WHERE IDENTCODE = @p0", f[6]);
        if (f[6] == "" || p == null) { f[13] = "1"; f[14] = "Identcode unbekannt: " + f[6]; return string.Join("|", f); }
        var id = Convert.ToInt32(db.Scalar("SELECT COALESCE(MAX(PS_ID), 0) + 1 FROM EVVANO WHERE PS_PAKET_NR = @p0", p));
        object ts = DateTime.TryParse(f[7], CultureInfo.GetCultureInfo("de-DE"), DateTimeStyles.None, out var t) || DateTime.TryParse(f[7], CultureInfo.InvariantCulture, DateTimeStyles.None, out t) ? t : null;
        db.Exec("INSERT INTO EVVANO (PS_PAKET_NR, PS_ID, PS_CA_ID, PS_CC, PS_DEPOT_NR, PS_TOUR_NR, PS_TIMESTAMP, PS_STATUS, PS_SORT, PS_REMARK) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
            p, id, int.TryParse(f[2], out var ca) ? ca : 0, f[3], f[4], f[5], ts, int.TryParse(f[8], out var st) ? st : 0, f[9], f[10]);
        (f[0], f[1], f[13], f[14]) = (Str(p), id.ToString(), "0", "");
        return string.Join("|", f);
    }
}
