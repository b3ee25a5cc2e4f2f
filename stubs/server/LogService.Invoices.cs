// Stand-in back end: the billing centre (regiecenter.Tregiecenter): invoice positions, recalculation from FFTARIFE,
// and the invoice pages its invoice URL calls (invoice sheet and positions as PDF, the month-end close).
using System.Collections.Concurrent;
using System.Globalization;
using System.ServiceModel;

public partial class LogService
{
    static readonly ConcurrentDictionary<string, string> RecalcState = new();

    // "" when the invoice (an id of the session's own invoices) may be changed, else the number of the client's text.
    string InvoiceCheck(Session s, string rgid)
    {
        if (!int.TryParse(rgid, out var id) || id <= 0) return "5561";
        var von = db.Rows("SELECT RG_KDNR_VON FROM RECHNUNGEN WHERE RG_ID = @p0", id);
        return von.Count == 0 ? "5562" : Str(von[0][0]) != s.User ? "5563" : "";
    }
    void InvoiceSum(string rgid) =>
        db.Exec("UPDATE RECHNUNGEN SET RG_AMOUNT = (SELECT COALESCE(SUM(RP_AMOUNT), 0) FROM RECHNUNGSPOSITIONEN WHERE RP_RG_ID = @p0) WHERE RG_ID = @p0", rgid);

    // rec "rgid|posid|text|amount|": mode 1 adds a free booking ("" when added), mode 2 deletes the position ("5570").
    [OperationContract] public string modify_invoice_positionmr(string sid, string rec, int mode)
    {
        var s = S(sid);
        var f = (s.Dec(rec) ?? "").Split('|');
        var err = InvoiceCheck(s, f[0]);
        if (err != "" || f.Length < 4) return err == "" ? "5564" : err;
        if (mode == 2)
        {
            if (db.Exec("DELETE FROM RECHNUNGSPOSITIONEN WHERE RP_RG_ID = @p0 AND RP_ID = @p1", f[0], f[1]) == 0) return "5509";
            InvoiceSum(f[0]);
            return "5570";
        }
        if (!decimal.TryParse(f[3], NumberStyles.Number, CultureInfo.InvariantCulture, out var amount)) return "5564";
        db.Exec("INSERT INTO RECHNUNGSPOSITIONEN (RP_ID, RP_RG_ID, RP_KDNR_VON, RP_KDNR_AN, RP_TIMESTAMP, RP_REMARK, RP_AMOUNT) " +
            "SELECT (SELECT COALESCE(MAX(RP_ID), 0) + 1 FROM RECHNUNGSPOSITIONEN), RG_ID, RG_KDNR_VON, RG_KDNR_AN, NOW(), @p1, @p2 FROM RECHNUNGEN WHERE RG_ID = @p0", f[0], f[2], amount);
        InvoiceSum(f[0]);
        return "";
    }

    // Prices each parcel position anew from the customer's sales tariff (the band of the parcel's carrier, country and
    // weight), then the invoice's sum.
    [OperationContract] public string recalc_invoicemr(string sid, string rgid)
    {
        var s = S(sid);
        var err = InvoiceCheck(s, rgid);
        if (err != "") return err;
        var pos = db.Rows("SELECT RP_ID, RG_KDNR_AN, FRACHTFUEHRER, CC, GEWICHT FROM RECHNUNGSPOSITIONEN, RECHNUNGEN, PAKETE " +
            "WHERE RP_RG_ID = @p0 AND RG_ID = RP_RG_ID AND RP_REFNR = PAKET_NR", rgid);
        int n = 0;
        foreach (var p in pos)
        {
            RecalcState[rgid] = $"{n} / {pos.Count}";
            var t = db.Rows("SELECT TA_TARIF, TA_KG_AUFPREIS, TA_CALCART FROM FFTARIFE WHERE TA_MANDANT = @p0 AND TA_PPKDNR = @p1 AND TA_FF_ID = @p2 AND TA_TYP = 1 " +
                "AND TA_ZIELLAND = (SELECT LD_CODE FROM LAENDER WHERE LD_ISO = @p3) AND TA_BIS >= @p4 ORDER BY TA_BIS LIMIT 1", s.Mandant, p[1], p[2], p[3], p[4] ?? 0m);
            if (t.Count == 0) continue;
            var price = (decimal)(t[0][0] ?? 0m) + (Str(t[0][2]) == "2" ? (decimal)(t[0][1] ?? 0m) * (decimal)(p[4] ?? 0m) : 0);
            n += db.Exec("UPDATE RECHNUNGSPOSITIONEN SET RP_AMOUNT = @p0 WHERE RP_ID = @p1", Math.Round(price, 2), p[0]);
        }
        InvoiceSum(rgid);
        RecalcState[rgid] = $"{n} / {pos.Count} neu berechnet";
        return "OK";
    }
    [OperationContract] public string check_recalc_state(string sid, string rgid) { S(sid); return RecalcState.GetValueOrDefault(rgid, ""); }

    // The invoice URL's pages: /cgi-bin/stscan.exe/rechnung (umfang 0 invoice sheet, 1 single positions, 2 both) and
    // /cgi-bin/ppcgi.exe/bookloop (month-end close: the last run goes to the archive, the running invoices become the last run).
    public static void MapInvoices(WebApplication app)
    {
        var db = app.Services.GetRequiredService<Db>();
        var sessions = app.Services.GetRequiredService<Sessions>();
        app.MapGet("/cgi-bin/stscan.exe/rechnung", (HttpContext c) =>
        {
            var q = c.Request.Query;
            var s = sessions.Find(q["SID"]);
            if (s == null) return Results.Unauthorized();
            int I(string k, int d) => int.TryParse(q[k], out var v) ? v : d;
            var rg = db.Rows("SELECT RG_ID, RG_RGNR, RG_DATE, RG_KDNR_AN, USERNAME1, RG_AMOUNT, RG_CUR FROM RECHNUNGEN LEFT JOIN WEBUSER ON CUSTNO = RG_KDNR_AN " +
                "WHERE RG_KDNR_VON = @p0 AND (@p1 > 0 AND RG_ID = @p1 OR @p1 = 0 AND RG_STATUS BETWEEN @p2 AND @p3 AND (@p4 = 0 OR RG_KDNR_AN BETWEEN @p4 AND @p5)) ORDER BY RG_ID",
                s.User, I("RGID", 0), I("statusvon", 0), I("statusbis", 0), I("kdnrvon", 0), I("kdnrbis", 0));
            int umfang = I("umfang", 0);
            var lines = new List<string>();
            foreach (var r in rg)
            {
                if (lines.Count > 0) lines.Add("\f");
                if (umfang != 1)
                    lines.AddRange(new[] { $"Rechnung {Str(r[1])} vom {Str(r[2])}", $"Kunde {Str(r[3])} {Str(r[4])}", $"Betrag {Str(r[5])} {Str(r[6])}", "" });
                if (umfang != 0)
                    foreach (var p in db.Rows("SELECT RP_ID, RP_TIMESTAMP, RP_REFNR, RP_REMARK, RP_AMOUNT FROM RECHNUNGSPOSITIONEN WHERE RP_RG_ID = @p0 ORDER BY RP_TIMESTAMP, RP_ID", r[0]))
                        lines.Add(string.Join("  ", p.Select(Str)));
            }
            return Results.File(Convert.FromBase64String(PdfOfLines(lines)), "application/pdf", "rechnung.pdf");
        });
        app.MapGet("/cgi-bin/ppcgi.exe/bookloop", (HttpContext c) =>
        {
            var s = sessions.Find(c.Request.Query["SID"]);
            if (s == null) return Results.Unauthorized();
            int archived = db.Exec("UPDATE RECHNUNGEN SET RG_STATUS = 3 WHERE RG_STATUS = 1 AND RG_KDNR_VON = @p0", s.User);
            int closed = db.Exec("UPDATE RECHNUNGEN SET RG_STATUS = 1 WHERE RG_STATUS = 0 AND RG_KDNR_VON = @p0", s.User);
            return Results.Text($"Monatsabschluss: {closed} Rechnungen abgeschlossen, {archived} archiviert.");
        });
    }
}
