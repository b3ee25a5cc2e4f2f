// Stand-in back end, label entry: address search, contents of a parcel, postage, exchange rate, address check and
// the tour routing service (a SOAP endpoint of its own, rpc style, as evvano.IWebService_Routingservice calls it).
using System.Globalization;
using System.Security;
using System.ServiceModel;
using System.Xml.Linq;
using Microsoft.AspNetCore.Http;

public partial class LogService
{
    // Columns of the client's label line (FFEtikett.TFF_Etikett.get_string: its properties in declared order).
    const int LblCaId = 2, LblPpCustno = 6, LblZip = 44, LblCc = 46, LblWeight = 141, LblPostage = 145, LblSellPostage = 146;
    static decimal Num(string v) => decimal.TryParse((v ?? "").Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0;

    // Address search of the editor: the account's addresses, one "ADRID|ADRCUSTNO|NAME1|NAME2|NAME3|STREET|CC|ZIP|TOWN|
    // REMARK|PHONE|FAX|MAIL||" a line; kdnr "*" or "" searches by the other fields.
    [OperationContract] public string getparceladdressesmr(string sid, string kdnr, string name, string street, string zip, string town)
    {
        var s = S(sid);
        var k = kdnr == "*" ? "" : kdnr ?? "";
        return s.Enc(Lines(db.Rows("SELECT ADRID, ADRCUSTNO, ADRNAME1, ADRNAME2, ADRNAME3, ADRSTREET, ADRCC, ADRZIPCODE, ADRTOWN, ADREMARK, ADRPHONE, ADRFAX, ADRMAIL, '' FROM FFADDRESSES " +
            "WHERE (CUSTNO = @p0 OR BELONGSTOCUSTNO = @p0) AND (@p1 = '' OR ADRCUSTNO = @p1) AND IFNULL(ADRNAME1,'') LIKE @p2 AND IFNULL(ADRSTREET,'') LIKE @p3 " +
            "AND IFNULL(ADRZIPCODE,'') LIKE @p4 AND IFNULL(ADRTOWN,'') LIKE @p5 ORDER BY ADRNAME1 LIMIT 50",
            s.User, k, (name ?? "") + "%", (street ?? "") + "%", (zip ?? "") + "%", (town ?? "") + "%")));
    }

    [OperationContract] public string get_artstammrecordsmr(string sid, string sql, string table) => get_datasetmr(sid, sql, table);

    // Contents of a parcel: base64 (UTF-8) of FFARTBEWEG.TFF_ARTBEWEG lines, their properties in declared order.
    const string ArtbwCols = "ARTBW_ID,ARTBW_PAKET_NR,ARTBW_MANDANT,ARTBW_PPCUSTNO,ARTBW_ART_ID,ARTBW_ART_NO,ARTBW_MENGE,ARTBW_DATUM,ARTBW_DESCR,ARTBW_CHARGENNUMMER,ARTBW_SERIENNUMMER,ARTBW_RGPOS_ID,ARTBW_STATUS,ARTBW_UOM,ARTBW_WEIGHT,ARTBW_EPREIS,ARTBW_GPREIS,ARTBW_DANG_WEIGHT";
    [OperationContract] public string get_parcelcontentmr(string sid, string paketnr)
    {
        S(sid);
        return Text.ToB64(Lines(db.Rows($"SELECT {ArtbwCols} FROM FFARTBEWEG WHERE ARTBW_PAKET_NR = @p0 ORDER BY ARTBW_ID", paketnr)));
    }
    [OperationContract] public string set_parcelcontentmr(string sid, string b64)
    {
        var s = S(sid);
        var lines = Text.FromB64(b64).Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Contains('|')).ToList();
        if (lines.Count == 1 && lines[0].StartsWith("clear all|"))
            return "OK " + db.Exec("DELETE FROM FFARTBEWEG WHERE ARTBW_PAKET_NR = @p0", lines[0].Split('|')[1]);
        var cols = ArtbwCols.Split(',');
        foreach (var paket in lines.Select(l => l.Split('|')[1]).Distinct())
            db.Exec("DELETE FROM FFARTBEWEG WHERE ARTBW_PAKET_NR = @p0", paket);
        foreach (var l in lines)
        {
            var f = l.Split('|');
            var v = cols.Select((c, i) => (object)(i < f.Length ? f[i] : "")).ToArray();
            for (int i = 0; i < cols.Length; i++)
                if (i == 7) v[i] = DateTime.TryParse((string)v[i], CultureInfo.GetCultureInfo("de-DE"), DateTimeStyles.None, out var t) ? t : DateTime.Now;
                else if (cols[i] is "ARTBW_MANDANT") v[i] = s.Mandant;
                else if (cols[i] is "ARTBW_PPCUSTNO" && (string)v[i] == "") v[i] = s.User;
                else if (i is 0 or 1 or 4 or 11 or 12 or >= 14 || i == 6) v[i] = Num((string)v[i]);
            db.Exec($"INSERT INTO FFARTBEWEG ({ArtbwCols}) VALUES ({string.Join(",", cols.Select((c, i) => "@p" + i))})", v);
        }
        return "OK " + lines.Count;
    }

    // Postage of a label line: purchase (TA_TYP 0) and sale (TA_TYP 1) price of the first matching tariff band of
    // the carrier (the account's own before the general one), written into the line.
    [OperationContract] public string get_portomr(string sid, string label)
    {
        var s = S(sid);
        var f = s.Dec(label).TrimEnd('\r', '\n').Split('|');
        if (f.Length <= LblSellPostage) return s.Enc(string.Join("|", f));
        decimal w = Num(f[LblWeight]);
        decimal Price(int typ) => Postage(s, f[LblCaId], typ, f[LblPpCustno], f[LblCc], f[LblZip], w);
        f[LblPostage] = Str(Price(0));
        f[LblSellPostage] = Str(Price(1));
        return s.Enc(string.Join("|", f));
    }

    // The one rule that prices a parcel (editor, recalculation, printing): the account's own band before the general
    // one, for the country (ISO id or the dialling code of LAENDER, no country DE), postcode range, weight and valid-from
    // date; calculation type 2 adds the price per kg. An empty account is the session's.
    decimal Postage(Session s, object caid, int typ, string cust, string cc, string zip, decimal w)
    {
        (cust, cc) = (string.IsNullOrEmpty(cust) ? s.User : cust, string.IsNullOrEmpty(cc) ? "DE" : cc);
        var r = db.Rows("SELECT TA_TARIF, TA_KG_AUFPREIS, TA_CALCART FROM FFTARIFE WHERE TA_FF_ID = @p0 AND TA_TYP = @p1 AND (TA_MANDANT IS NULL OR TA_MANDANT IN ('', @p2)) " +
            "AND (TA_PPKDNR IS NULL OR TA_PPKDNR IN ('', @p3)) AND IFNULL(TA_ZIELLAND,'') IN ('', @p4, (SELECT LD_CODE FROM LAENDER WHERE LD_ISO = @p4)) AND (IFNULL(TA_VON_PLZ,'') = '' OR TA_VON_PLZ <= @p5) " +
            "AND (IFNULL(TA_BIS_PLZ,'') = '' OR TA_BIS_PLZ >= @p5) AND TA_BIS >= @p6 AND (TA_GUELTIG_AB IS NULL OR TA_GUELTIG_AB <= NOW()) " +
            "ORDER BY IFNULL(TA_PPKDNR,'') = '', TA_BIS, TA_GUELTIG_AB DESC LIMIT 1", caid, typ, s.Mandant, cust, cc, zip ?? "", w);
        if (r.Count == 0) return 0;
        return Convert.ToDecimal(r[0][0] ?? 0m) + (Convert.ToInt32(r[0][2] ?? 0) == 2 ? w * Convert.ToDecimal(r[0][1] ?? 0m) : 0);
    }

    // "PAKET_NR:n": the parcel's postage (PORTO) anew from the tariffs, the weight of its contents added.
    [OperationContract] public string recalc_portomr(string sid, string arg)
    {
        var s = S(sid);
        var nr = (arg ?? "").Replace("PAKET_NR:", "").Trim();
        var p = db.Rows("SELECT FRACHTFUEHRER, CC, PLZ, GEWICHT + IFNULL((SELECT SUM(ARTBW_WEIGHT * ARTBW_MENGE) FROM FFARTBEWEG WHERE ARTBW_PAKET_NR = PAKET_NR), 0) FROM PAKETE WHERE PAKET_NR = @p0 AND MANDANT = @p1", nr, s.Mandant);
        if (p.Count == 0) return "";
        var porto = Postage(s, p[0][0], 0, "", Str(p[0][1]), Str(p[0][2]), Convert.ToDecimal(p[0][3] ?? 0m));
        db.Exec("UPDATE PAKETE SET PORTO = @p0 WHERE PAKET_NR = @p1", porto, nr);
        return Str(porto);
    }

    [OperationContract] public string get_cur(string code) => Str(db.Scalar("SELECT CUR_RATE FROM FFCURRENCY WHERE CUR_CODE = @p0", code));

    // Address check: the address with its routing codes when its zip is on a tour of DATATS (V1..V5 hold the zips of
    // a tour; routing codes 00 and 01 are the tour, code 2 its depot), otherwise the account's known addresses in
    // that town as alternatives.
    [OperationContract] public string Get_routing_dhl_germany(string xml)
    {
        var a = XDocument.Parse(xml).Root.Element("address");
        string V(string n) => (string)a.Element(n) ?? "";
        var tour = db.Rows("SELECT TOURID, DEPOT FROM DATATS WHERE @p0 IN (V1,V2,V3,V4,V5) ORDER BY TOURID LIMIT 1", V("zip"));
        var r = new XElement("address");
        if (tour.Count > 0)
            r.Add(new XElement("street", V("street")), new XElement("zip", V("zip")), new XElement("town", V("town")),
                new XElement("routingcode00", Str(tour[0][0])), new XElement("routingcode01", Str(tour[0][0])), new XElement("routingcode2", Str(tour[0][1])));
        else
            r.Add(new XElement("alternatives", db.Rows("SELECT DISTINCT ADRSTREET, ADRZIPCODE, ADRTOWN FROM FFADDRESSES WHERE ADRTOWN = @p0 AND CUSTNO = @p1 ORDER BY ADRZIPCODE, ADRSTREET LIMIT 20",
                V("town"), (string)XDocument.Parse(xml).Root.Element("custid")?.Element("custno") ?? "").Select(x => new XElement("alternative",
                new XElement("matchpercent", Str(x[1]) == V("zip") ? 90 : 50), new XElement("street", Str(x[0])), new XElement("zip", Str(x[1])), new XElement("town", Str(x[2]))))));
        return new XElement("addresses", r).ToString();
    }

    // Tour routing (rpc/encoded SOAP, WSRouting(input_xml, daten_xml, user, pw)): the tour of DATATS whose V1..V5
    // hold the address's zip, with its depot (AUSSCAN) and branch (RICHTUNG), or an ERROR.
    public static async Task WSRouting(HttpContext ctx, Db db)
    {
        var req = XDocument.Parse(await new StreamReader(ctx.Request.Body).ReadToEndAsync());
        var input = XDocument.Parse(req.Descendants().First(e => e.Name.LocalName == "input_xml").Value);
        var zip = (string)input.Root.Element("ADRESSE")?.Attribute("PLZ") ?? "";
        var t = db.Rows("SELECT TOURID, DEPOT, NDL FROM DATATS WHERE @p0 IN (V1,V2,V3,V4,V5) ORDER BY TOURID LIMIT 1", zip);
        var output = new XElement("OUTPUT", t.Count == 0 ? new XElement("ERROR", "Tour nicht gefunden: " + zip)
            : new XElement("DATA", new XElement("TOUR", Str(t[0][0])), new XElement("DEPOT", new XElement("AUSSCAN", Str(t[0][1])), new XElement("RICHTUNG", Str(t[0][2])))));
        var answer = new XElement("input.xml", output).ToString();
        ctx.Response.ContentType = "text/xml; charset=utf-8";
        await ctx.Response.WriteAsync("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
            "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" +
            "<NS1:WSRoutingResponse xmlns:NS1=\"urn:WebService_RoutingIntf-IWebService_Routing\"><return xsi:type=\"xsd:string\">" +
            SecurityElement.Escape(answer) + "</return></NS1:WSRoutingResponse></soap:Body></soap:Envelope>");
    }
}
