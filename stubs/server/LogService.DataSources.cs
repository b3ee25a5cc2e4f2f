// Stand-in back end: the field assignments of the local data sources (feldzuweisungen.ini), kept per account.
using System.ServiceModel;

public partial class LogService
{
    [OperationContract] public string get_feldzuweisungenfile(string sid) { var s = S(sid); return s.Enc(GetConfig("FELDZUWEISUNGEN", s.User)); }
    [OperationContract] public string set_feldzuweisungenfile(string sid, string text)
    {
        var s = S(sid);
        SetConfig("FELDZUWEISUNGEN", s.User, s.Dec(text));
        return "OK";
    }
}
