// Stand-in back end: pickup orders (FETCHORDERS, each for one parcel of PAKETE) and their activation.
using System.Data;
using System.Globalization;
using System.ServiceModel;
using MySqlConnector;

public partial class LogService
{
    // Pickup orders of the carrier and depot from the given parcel status on, with the columns the list shows
    // (LS_SORT: zip|town|street|name1|name2||||customer, last of the shown ones: the grid draws it and every column after
    // it as the address cell; FF_ETIKETT: the label record, hidden).
    [OperationContract] public string get_fetchorders(string sid, string ffid, string country, string depot, string custno, string func, string table)
    {
        var s = S(sid);
        using var c = db.Open();
        var cmd = new MySqlCommand("SELECT P.PAKET_NR AS LS_PAKET_NR, P.STATUS AS LS_STATUS, P.IDENTCODE, F.FO_DATE, F.FO_DEPOT AS LS_DEPOT_NR, F.FO_REMARK AS LS_REMARK, "
            + "CONCAT_WS('|', P.PLZ, P.ORT, P.STRASSE, P.EMPFAENGER1, IFNULL(P.EMPFAENGER2, ''), '', '', '', P.KOSTENSTELLE) AS LS_SORT, P.LABEL AS FF_ETIKETT FROM FETCHORDERS F JOIN PAKETE P ON P.PAKET_NR = F.FO_PAKET_NR "
            + "WHERE F.FO_FF_ID = @f AND (F.FO_DEPOT = @d OR @d = '') AND (F.FO_CUSTNO = @c OR @c = '') AND P.STATUS >= @st AND (F.FO_MANDANT = @m OR @k = 'GOD') ORDER BY F.FO_ID", c);
        foreach (var (n, v) in new[] { ("@f", ffid), ("@d", depot ?? ""), ("@c", custno ?? ""), ("@st", func), ("@m", s.Mandant), ("@k", s.AccKind) }) cmd.Parameters.AddWithValue(n, v);
        var ds = new DataSet();
        new MySqlDataAdapter(cmd).Fill(ds, string.IsNullOrEmpty(table) ? "FETCHORDERS" : table);
        return s.Enc(Text.DsText(ds));
    }

    // The pickup list page (Abholliste, at WEBHOST): the depot's pickup orders of the carrier whose parcels are between
    // the statuses asked for, one a line.
    public string abholliste(string sid, int caid, string depot, int statusvon, int statusbis)
    {
        var s = S(sid);
        var rows = db.Rows("SELECT P.IDENTCODE, P.EMPFAENGER1, P.STRASSE, P.PLZ, P.ORT, P.GEWICHT, P.STATUS FROM FETCHORDERS F JOIN PAKETE P ON P.PAKET_NR = F.FO_PAKET_NR "
            + "WHERE F.FO_FF_ID = @p0 AND F.FO_DEPOT = @p1 AND P.STATUS BETWEEN @p2 AND @p3 AND (F.FO_MANDANT = @p4 OR @p5 = 'GOD') ORDER BY F.FO_ID", caid, depot, statusvon, statusbis, s.Mandant, s.AccKind);
        return $"Abholliste Depot {depot}: {rows.Count} Aufträge\r\n" + string.Concat(rows.Select(r => string.Join("  ", r.Select(Str)) + "\r\n"));
    }

    [OperationContract] public string fetchorders_available(string sid, string depot)
    {
        var s = S(sid);
        return Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM FETCHORDERS F JOIN PAKETE P ON P.PAKET_NR = F.FO_PAKET_NR WHERE F.FO_DEPOT = @p0 AND F.FO_MANDANT = @p1 AND P.STATUS = 105", depot, s.Mandant)) > 0 ? "JA" : "NEIN";
    }

    // nrs "A|B|": status 105 becomes 106, the pickup date goes to the order; ":ALL" when every one was activated.
    [OperationContract] public string activate_parcels(string sid, string nrs, string date)
    {
        var s = S(sid);
        var list = (nrs ?? "").Split('|', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        DateTime? day = DateTime.TryParse(date, CultureInfo.GetCultureInfo("de-DE"), DateTimeStyles.None, out var d) ? d : null;
        int done = 0;
        foreach (var nr in list)
            if (db.Exec("UPDATE PAKETE SET STATUS = 106 WHERE PAKET_NR = @p0 AND STATUS = 105 AND (MANDANT = @p1 OR @p2 = 'GOD')", nr, s.Mandant, s.AccKind) > 0)
            {
                done++;
                db.Exec("UPDATE FETCHORDERS SET FO_STATUS = 106, FO_DATE = IFNULL(@p0, FO_DATE) WHERE FO_PAKET_NR = @p1", day, nr);
            }
        return done == list.Length ? done + ":ALL" : done + " von " + list.Length;
    }
}
