// Stand-in back end: re-routing a booked parcel (change_labelmr). The old label names the parcel, the new one brings
// its routing (target depot, tour) and weight, written to its PAKETE row.
using System.ServiceModel;

public partial class LogService
{
    // Answers encodemr("OK|identcode|paket_nr|"), the third field being the parcel the client reprints the proof of.
    [OperationContract] public string change_labelmr(string sid, string old, string @new)
    {
        var s = S(sid);
        var o = LabelValues(s.Dec(old) ?? "");
        var line = s.Dec(@new) ?? "";
        var n = LabelValues(line);
        int changed = db.Exec("UPDATE PAKETE SET LABEL = @p0, ROUTING_DEPOT = @p1, LEITCODE = @p2, GEWICHT = @p3 WHERE PAKET_NR = @p4 AND IDENTCODE = @p5 AND (MANDANT = @p6 OR @p7 = 'GOD')",
            line, n["ff_pos_routing_depot"], n["ff_pos_routingcode1"], Num(n["ff_pos_weight"]), o["ff_paket_nr"], o["ff_pos_identcode"], s.Mandant, s.AccKind);
        return s.Enc(changed == 0 ? "ERROR|" + o["ff_pos_identcode"] + "|0|" : "OK|" + o["ff_pos_identcode"] + "|" + o["ff_paket_nr"] + "|");
    }
}
