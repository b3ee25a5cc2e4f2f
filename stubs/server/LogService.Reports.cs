// Stand-in back end: reports (getreportmr) and forms (getformular) as PDFs made from the rows they select.
using System.ServiceModel;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

public partial class LogService
{
    // A PDF (base64) of text lines, uncompressed; a line "\f" starts a new page.
    static string PdfOfLines(IEnumerable<string> lines)
    {
        var doc = new PdfDocument();
        doc.Options.CompressContentStreams = false;
        var font = new XFont("DejaVu Sans", 9, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.WinAnsi));
        PdfPage page = null; XGraphics g = null; double y = 0;
        foreach (var l in lines)
        {
            if (g == null || l == "\f" && y > 40 || y > page.Height.Point - 40) { g?.Dispose(); page = doc.AddPage(); g = XGraphics.FromPdfPage(page); y = 40; }
            if (l != "\f") { g.DrawString(l, font, XBrushes.Black, 40, y); y += 13; }
        }
        g?.Dispose();
        if (doc.PageCount == 0) doc.AddPage();
        using var ms = new MemoryStream();
        doc.Save(ms);
        return Convert.ToBase64String(ms.ToArray());
    }
    static IEnumerable<string> ReportLines(System.Data.DataTable t) =>
        new[] { string.Join("  ", t.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName)) }
        .Concat(t.Rows.Cast<System.Data.DataRow>().Select(r => string.Join("  ", r.ItemArray.Select(v => Str(v is DBNull ? null : v)))));

    // The report's SQL comes plain; no rows answer "" (the client's "report could not be made").
    [OperationContract] public string getreportmr(string sid, int reporttyp, string reportname, string sql, string table, int exptyp, string title1, string title2)
    {
        var s = S(sid);
        var t = db.Fill(Sql(s, sql), table).Tables[0];
        if (t.Rows.Count == 0) return "";
        return PdfOfLines(new[] { reportname, title1 }.Concat(title2 != title1 ? new[] { title2 } : []).Append("").Concat(ReportLines(t)));
    }

    // A form page per parcel (identcodes '|'-separated) from its PAKETE row; an unknown parcel answers a short text.
    [OperationContract] public string getformular(string sid, string s1, string idcode, string s2, int kind, string form)
    {
        var s = S(sid);
        var pages = new List<string>();
        foreach (var id in (idcode ?? "").Split('|', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
        {
            var r = db.Rows("SELECT PAKET_NR, IDENTCODE, DATUM, FRACHTFUEHRER, EMPFAENGER1, EMPFAENGER2, STRASSE, PLZ, ORT, LAND, GEWICHT, PORTO, KEY2 FROM PAKETE WHERE IDENTCODE = @p0 AND MANDANT = @p1", id, s.Mandant);
            if (r.Count == 0) return "Paket " + id + " nicht gefunden";
            var p = r[0].Select(Str).ToArray();
            pages.AddRange(["\f", form + " (" + kind + ")", "", "Identcode: " + p[1], "Paket-Nr: " + p[0], "Datum: " + p[2], "Frachtfuehrer: " + p[3],
                "Empfaenger: " + p[4] + " " + p[5], p[6], p[7] + " " + p[8], p[9], "Gewicht: " + p[10], "Porto: " + p[11], "Referenz: " + p[12]]);
        }
        return pages.Count == 0 ? "keine Paket-ID" : PdfOfLines(pages);
    }
}
