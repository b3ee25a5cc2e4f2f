// Stand-in back end: layouts per account (and carrier) and the label record the layout editor opens.
using System.ServiceModel;

public partial class LogService
{
    [OperationContract] public string getlabelformatfilemr(string sid, string arg, int ffid) { var s = S(sid); return s.Enc(GetConfig("LABELFORMAT", arg + "|" + ffid)); }
    [OperationContract] public string setlabelformatfilemr(string sid, string arg, int ffid, string ttext)
    {
        var s = S(sid);
        SetConfig("LABELFORMAT", arg + "|" + ffid, s.Dec(ttext));
        return "OK";
    }
    [OperationContract] public string getemailformatfilemr(string sid, string arg) { var s = S(sid); return s.Enc(GetConfig("EMAILFORMAT", arg)); }
    [OperationContract] public string setemailformatfilemr(string sid, string user, string text)
    {
        var s = S(sid);
        SetConfig("EMAILFORMAT", user, s.Dec(text));
        return "OK";
    }

    // The label record of a parcel (by number, or by ident code when the number is 0, "REPROC|" before it when
    // the parcel is fetched for reprocessing); setlabelstrmr writes the record
    // back to the parcel last read in the session.
    [OperationContract] public string getlabelstrmr(string sid, int paketnr, string identcode)
    {
        var s = S(sid);
        var r = db.Rows("SELECT PAKET_NR, LABEL FROM PAKETE WHERE PAKET_NR = @p0 OR (@p0 = 0 AND IDENTCODE = @p1)", paketnr, (identcode ?? "").Replace("REPROC|", ""));
        if (r.Count == 0) return "";
        s.ConfigName["PAKETE"] = Str(r[0][0]);
        return s.Enc(Str(r[0][1]));
    }
    [OperationContract] public string setlabelstrmr(string sid, string label)
    {
        var s = S(sid);
        if (!s.ConfigName.TryGetValue("PAKETE", out var nr)) return "";
        db.Exec("UPDATE PAKETE SET LABEL = @p0 WHERE PAKET_NR = @p1", s.Dec(label), nr);
        return "OK";
    }
}
