// Stand-in back end: customer accounts (ffaccount01.Tffaccount), passwords and prepaid balances.
using System.ServiceModel;

public partial class LogService
{
    // getwebuser's record as Tffaccount's field_n boxes read it; null marks a field the form does not edit.
    static readonly string[] AccountCols = { "CUSTNO", "MANDANT", "USERNAME1", "USERNAME2", "USERNAME3", "USERSTREET", "USERZIPCODE",
        "USERTOWN", "USERPHONE", "USERPHONEMOBILE", "USERFAX", "USERMAIL", "BANKNAME", "BANKBLZ", "BANKACCOUNT", "BANK_ACCOUNT_NAME",
        "SENDER1", "SENDER2", "SENDER3", "SENDERSTREET", "SENDERZIPCODE", "SENDERTOWN", "DEPOT", "ACC_KIND", "PREPAYEDACCOUNT",
        "MATCHCODE", "MATCHKDNR", "EMAILCC", "EMAILREPLYTO" };
    static readonly HashSet<string> AccountFixed = new() { "CUSTNO", "MANDANT", "DEPOT", "ACC_KIND", "PREPAYEDACCOUNT" };

    // An account the session may see: its own client's, any for GOD.
    bool Visible(Session s, string custno) => Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM WEBUSER WHERE CUSTNO = @p0 AND (MANDANT = @p1 OR CUSTNO = @p1 OR @p2 = 'GOD')", custno, s.Mandant, s.AccKind)) > 0;

    [OperationContract] public string getwebuser(string sid, string custno)
    {
        var s = S(sid);
        if (!Visible(s, custno)) return "";
        return s.Enc(Lines(db.Rows($"SELECT {string.Join(",", AccountCols)} FROM WEBUSER WHERE CUSTNO = @p0", custno)).TrimEnd());
    }
    [OperationContract] public string setwebuser(string sid, string rec)
    {
        var s = S(sid);
        var f = (s.Dec(rec) ?? "").Split('|');
        if (f.Length < AccountCols.Length || !Visible(s, f[0])) return "unknown account";
        var set = Enumerable.Range(0, AccountCols.Length).Where(i => !AccountFixed.Contains(AccountCols[i])).ToList();
        db.Exec($"UPDATE WEBUSER SET {string.Join(",", set.Select(i => AccountCols[i] + " = @p" + i))} WHERE CUSTNO = @p0", f.Take(AccountCols.Length).ToArray<object>());
        return "OK";
    }

    // Change_password: "custno|old|secret|" checks, "custno|old|new|secret|" sets.
    string[] PwRec(Session s, string rec)
    {
        var f = (s.Dec(rec) ?? "").Split('|');
        return f.Length > 2 && Visible(s, f[0]) && Str(db.Scalar("SELECT PASSWORD FROM WEBUSER WHERE CUSTNO = @p0", f[0])) == f[1] ? f : null;
    }
    [OperationContract] public string check_passwordmr(string sid, string rec) => PwRec(S(sid), rec) != null ? "OK" : "";
    [OperationContract] public string set_passwordmr(string sid, string rec)
    {
        var f = PwRec(S(sid), rec);
        if (f == null || f.Length < 4 || f[2] == "") return "";
        db.Exec("UPDATE WEBUSER SET PASSWORD = @p0 WHERE CUSTNO = @p1", f[2], f[0]);
        return "OK";
    }

    // Prepaid accounts (PREPAYEDACCOUNT 'J'): the balance, or "" for any other account.
    [OperationContract] public string get_prepayed_amount(string sid, string custno)
    {
        var s = S(sid);
        if (!Visible(s, custno)) return "";
        var r = db.Rows("SELECT PREPAYED_BALANCE FROM WEBUSER WHERE CUSTNO = @p0 AND PREPAYEDACCOUNT = 'J'", custno);
        return r.Count == 0 ? "" : Str(r[0][0] ?? 0m);
    }
    // Custno and amount come zwangs_encodemr, the amount with 'A' for the decimal point; the new balance when booked,
    // "5231" (not allowed) for an amount it can't read or not above 0, and for an account that is not a prepaid customer
    // of the session's depot (MAKLERNO the depot).
    [OperationContract] public string set_prepayed_amount(string sid, string custno, string amount)
    {
        var s = S(sid);
        string no = s.Dec(custno), a = s.Dec(amount).Replace('A', '.');
        if (!decimal.TryParse(a, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var d) || d <= 0
            || get_prepayed_amount(sid, no) == "" || Str(db.Scalar("SELECT MAKLERNO FROM WEBUSER WHERE CUSTNO = @p0", no)) != s.User) return "5231";
        db.Exec("UPDATE WEBUSER SET PREPAYED_BALANCE = COALESCE(PREPAYED_BALANCE, 0) + @p0 WHERE CUSTNO = @p1", d, no);
        return get_prepayed_amount(sid, no);
    }
    // The reload page, base64 (frombase64neu), on the host the client called.
    [OperationContract] public string get_prepayed_reload_link(string sid, string custno)
    {
        var s = S(sid);
        return get_prepayed_amount(sid, custno) == "" ? "" : Text.ToB64($"http://{http.HttpContext?.Request.Host}/prepayed/reload?custno={Uri.EscapeDataString(custno)}");
    }
}
