// Stand-in back end: parcel list calls (delete_package).
using System.ServiceModel;

public partial class LogService
{
    // Which parcels a session may touch: GOD all, MASTER and DEPOT their client's, others their own.
    static string ParcelScope(Session s) => s.AccKind switch
    {
        "GOD" => "1=1",
        "MASTER" or "DEPOT" => "MANDANT = @p1",
        _ => "MANDANT = @p1 AND KOSTENSTELLE = @p2"
    };

    // Answers the program's result codes: 5100 deleted, 5101 not found, 5111 on a closed invoice, 5113 not allowed.
    [OperationContract] public string delete_package(string sid, string nrs, string s, string mode)
    {
        var ses = S(sid);
        if (Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM PAKETE WHERE PAKET_NR = @p0", nrs)) == 0) return "5101";
        if (Convert.ToInt32(db.Scalar($"SELECT COUNT(*) FROM PAKETE WHERE PAKET_NR = @p0 AND {ParcelScope(ses)}", nrs, ses.Mandant, ses.User)) == 0) return "5113";
        if (Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM RECHNUNGSPOSITIONEN WHERE RP_REFNR = @p0", nrs)) > 0) return "5111";
        db.Exec("DELETE FROM PAKETE WHERE PAKET_NR = @p0", nrs);
        return "5100";
    }
}
