// Stand-in back end: the geocoder's coordinates, the SMS gateway and the calls of the Tools menu.
using System.ServiceModel;

public partial class LogService
{
    // Geo records "sid|cc|zip|town|village|street|tour|state|lang|breit|id|ref_id|", coordinates with decimal commas.
    const string GeoAdr = "GC_CC = @p0 AND GC_ZIP = @p1 AND GC_TOWN = @p2 AND GC_VILLAGE = @p3 AND GC_STREET = @p4";
    static string[] GeoRec(string rec) { var p = (rec ?? "").Split('|'); Array.Resize(ref p, Math.Max(p.Length, 12)); return p.Select(x => (x ?? "").Trim()).ToArray(); }

    [OperationContract] public string get_geo_coords_adr(string rec)
    {
        var p = GeoRec(rec);
        S(p[0]);
        var r = db.Rows($"SELECT GC_CC, GC_ZIP, GC_TOWN, GC_VILLAGE, GC_STREET, GC_TOUR, GC_STATE, GC_LANG, GC_BREIT, GC_ID, GC_REF_ID FROM GEOCOORDS WHERE {GeoAdr} ORDER BY GC_ID", p[1], p[2], p[3], p[4], p[5]);
        return r.Count == 0 ? "" : p[0] + "|" + Lines(r.Take(1)).TrimEnd();
    }

    // Known by its id (field 11) or by its address; answers "1200 OK" when saved.
    [OperationContract] public string set_geo_coords_adr(string rec)
    {
        var p = GeoRec(rec);
        S(p[0]);
        var id = int.TryParse(p[10], out var i) ? i : db.Scalar($"SELECT MIN(GC_ID) FROM GEOCOORDS WHERE {GeoAdr}", p[1], p[2], p[3], p[4], p[5]);
        if (id == null)
            db.Exec("INSERT INTO GEOCOORDS (GC_CC, GC_ZIP, GC_TOWN, GC_VILLAGE, GC_STREET, GC_STATE, GC_LANG, GC_BREIT, GC_REF_ID) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)", p[1], p[2], p[3], p[4], p[5], p[7], p[8], p[9], p[11]);
        else if (db.Exec("UPDATE GEOCOORDS SET GC_CC=@p0, GC_ZIP=@p1, GC_TOWN=@p2, GC_VILLAGE=@p3, GC_STREET=@p4, GC_STATE=@p5, GC_LANG=@p6, GC_BREIT=@p7 WHERE GC_ID=@p8", p[1], p[2], p[3], p[4], p[5], p[7], p[8], p[9], id) == 0)
            return "404 not found";
        return "1200 OK";
    }

    // The stops of a tour, one a line: "|cc|zip|town|village|street|tour|state|lang|breit|key||||id|ref_id|".
    [OperationContract] public string get_geo_coords_tour(string sid, string town, string tour)
    {
        var s = S(sid);
        return s.Enc(Lines(db.Rows("SELECT '', GC_CC, GC_ZIP, GC_TOWN, GC_VILLAGE, GC_STREET, GC_TOUR, GC_STATE, GC_LANG, GC_BREIT, GC_KEY, '', '', '', GC_ID, GC_REF_ID FROM GEOCOORDS WHERE GC_TOUR = @p0 ORDER BY GC_ID", tour)));
    }

    // The SMS gateway: "sender|text|number|tag|"; a message without a number is refused.
    [OperationContract] public string send_smsmr(string sid, string rec)
    {
        var s = S(sid);
        var p = GeoRec(rec);
        if (p[2] == "") return "ERROR: no number";
        db.Exec("INSERT INTO SMSOUT (SMS_CUSTNO, SMS_SENDER, SMS_TEXT, SMS_NUMBER, SMS_TAG, SMS_TIME) VALUES (@p0,@p1,@p2,@p3,@p4,NOW())", s.User, p[0], p[1], p[2], p[3]);
        return "OK";
    }

    // Answers after the seconds asked for.
    [OperationContract] public string timeout_check(string sid, string seconds)
    {
        S(sid);
        Thread.Sleep(TimeSpan.FromSeconds(Math.Clamp(int.TryParse(seconds, out var n) ? n : 0, 0, 3600)));
        return "OK";
    }

    [OperationContract] public string actionmr(string sid, string cmd)
    {
        var s = S(sid);
        db.Exec("INSERT INTO ACTIONLOG (AC_CUSTNO, AC_CMD, AC_TIME) VALUES (@p0,@p1,NOW())", s.User, s.Dec(cmd));
        return "OK";
    }

    [OperationContract] public string set_engine(string sid, string engine)
    {
        var s = S(sid);
        return db.Exec("UPDATE WEBUSER SET ENGINE = @p0 WHERE CUSTNO = @p1", engine, s.User) > 0 ? "OK" : "ERROR";
    }
}
