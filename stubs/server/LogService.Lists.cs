// Stand-in back end: carrier lists and the day close. A parcel on no list (FFLISTPOS) is open; the day close puts the
// open parcels of an account and carrier on a new list (FFLISTEN).
using System.ServiceModel;

public partial class LogService
{
    const string OpenParcels = "FROM PAKETE P LEFT JOIN FFLISTPOS ON FLP_PAKET_NR = P.PAKET_NR WHERE FLP_PAKET_NR IS NULL";

    // Lines "yyyymmdd|carrier|list|text|": the closed lists of the range, then an open list "<carrier>.FFL" per carrier.
    [OperationContract] public string getfflnamesmr(string sid, string from, string to, string custno, int carrier)
    {
        var s = S(sid);
        var c = string.IsNullOrEmpty(custno) ? s.User : custno;
        var closed = db.Rows("SELECT DATE_FORMAT(FFL_DATE,'%Y%m%d'), FFL_FF_ID, FFL_NAME, CONCAT(FFL_NAME,' ',IFNULL(FF_NAME,''),' ',(SELECT COUNT(*) FROM FFLISTPOS WHERE FLP_FFL_NAME = FFL_NAME)) " +
            "FROM FFLISTEN LEFT JOIN FF ON FF_ID = FFL_FF_ID WHERE FFL_CUSTNO = @p0 AND (@p1 = 0 OR FFL_FF_ID = @p1) AND FFL_DATE >= @p2 AND FFL_DATE < DATE_ADD(@p3, INTERVAL 1 DAY) ORDER BY FFL_DATE, FFL_NAME",
            c, carrier, from, to);
        var open = db.Rows($"SELECT DATE_FORMAT(MAX(P.DATUM),'%Y%m%d'), P.FRACHTFUEHRER, CONCAT(P.FRACHTFUEHRER,'.FFL'), CONCAT('offen ',COUNT(*)) {OpenParcels} AND P.KOSTENSTELLE = @p0 AND (@p1 = 0 OR P.FRACHTFUEHRER = @p1) GROUP BY P.FRACHTFUEHRER ORDER BY P.FRACHTFUEHRER", c, carrier);
        return s.Enc(Lines(closed.Concat(open)));
    }

    // The list "year" (its name, the line's 3rd field) of carrier "name": EDITOR its text, "" list, SUM summary, CUST customer format.
    [OperationContract] public string getcarrierlistpdfmr(string sid, string mode, string name, string year)
    {
        var s = S(sid);
        const string cols = "SELECT P.PAKET_NR, P.IDENTCODE, P.EMPFAENGER1, P.PLZ, P.ORT, P.LAND, P.GEWICHT, P.PORTO, P.KEY2 ";
        var rows = (year ?? "").EndsWith(".FFL")
            ? db.Rows(cols + OpenParcels + " AND P.MANDANT = @p0 AND P.FRACHTFUEHRER = @p1 ORDER BY P.PAKET_NR", s.Mandant, name)
            : db.Rows(cols + "FROM PAKETE P, FFLISTPOS WHERE FLP_PAKET_NR = P.PAKET_NR AND FLP_FFL_NAME = @p0 ORDER BY P.PAKET_NR", year);
        var head = new[] { "Liste " + year + " Frachtfuehrer " + name + " " + Str(db.Scalar("SELECT FF_NAME FROM FF WHERE FF_ID = @p0", name)), "" };
        var sum = "Pakete: " + rows.Count + "  Gewicht: " + Str(rows.Sum(r => Convert.ToDecimal(r[6] ?? 0m))) + "  Porto: " + Str(rows.Sum(r => Convert.ToDecimal(r[7] ?? 0m)));
        var body = mode switch
        {
            "SUM" => [sum],
            "CUST" => rows.Select(r => string.Join(";", r.Select(Str))).ToArray(),
            _ => rows.Select(r => string.Join("  ", r.Take(7).Select(Str))).Append("").Append(sum).ToArray()
        };
        var lines = head.Concat(body);
        return mode == "EDITOR" ? Convert.ToBase64String(Text.Enc.GetBytes(string.Join("\r\n", lines) + "\r\n")) : PdfOfLines(lines);
    }

    // Closes the day of custno for one carrier (0: all): each carrier's open parcels go on a new list.
    [OperationContract] public string ffdayclose(string sid, string s, string custno, int carrier)
    {
        var ses = S(sid);
        var c = string.IsNullOrEmpty(custno) ? ses.User : custno;
        var made = new List<string>();
        foreach (var ff in db.Rows($"SELECT DISTINCT P.FRACHTFUEHRER {OpenParcels} AND P.KOSTENSTELLE = @p0 AND (@p1 = 0 OR P.FRACHTFUEHRER = @p1) AND P.DATUM < DATE_ADD(CURRENT_DATE, INTERVAL 1 DAY)", c, carrier))
        {
            db.Exec("INSERT INTO SEQUENCES (SEQNAME, SEQVALUE) VALUES ('FFLISTE', 1) ON DUPLICATE KEY UPDATE SEQVALUE = SEQVALUE + 1");
            var name = "L" + Convert.ToInt64(db.Scalar("SELECT SEQVALUE FROM SEQUENCES WHERE SEQNAME = 'FFLISTE'")).ToString("D6");
            db.Exec("INSERT INTO FFLISTEN (FFL_NAME, FFL_CUSTNO, FFL_FF_ID, FFL_DATE) VALUES (@p0, @p1, @p2, NOW())", name, c, ff[0]);
            db.Exec($"INSERT INTO FFLISTPOS (FLP_PAKET_NR, FLP_FFL_NAME) SELECT P.PAKET_NR, @p0 {OpenParcels} AND P.KOSTENSTELLE = @p1 AND P.FRACHTFUEHRER = @p2 AND P.DATUM < DATE_ADD(CURRENT_DATE, INTERVAL 1 DAY)", name, c, ff[0]);
            made.Add(name);
        }
        return made.Count == 0 ? "keine offenen Pakete" : "OK " + string.Join(",", made);
    }

    // The sub-account close-day page: closes all carriers of the session's account.
    public string closeday(string sid)
    {
        var r = ffdayclose(sid, "0", "", 0);
        return r.StartsWith("OK ") ? "<html><body>Tagesabschluss erfolgreich: <b>" + r[3..] + "</b></body></html>" : "<html><body>" + r + "</body></html>";
    }

    // KEY2 values used more than once by the account today (daysback < 2) or in the last daysback days.
    [OperationContract] public string get_duplicates_count(string sid, int daysback, int mode, string arg)
    {
        var s = S(sid);
        return Str(db.Scalar("SELECT COUNT(*) FROM (SELECT KEY2 FROM PAKETE WHERE MANDANT = @p0 AND KOSTENSTELLE = @p1 AND KEY2 <> '' AND DATUM >= DATE_SUB(CURRENT_DATE, INTERVAL @p2 DAY) " +
            "AND DATUM < DATE_ADD(CURRENT_DATE, INTERVAL 1 DAY) GROUP BY KEY2 HAVING COUNT(*) > 1) D", s.Mandant, s.User, daysback < 2 ? 0 : daysback));
    }
}
