// Stand-in back end: printing labels (ffgetlabelxml). Each LABEL of the job is booked as a PAKETE row and answered
// with its record (LABELOBJECT, the client's label line) and the printer's data for it (PRINTOBJECT).
using System.Globalization;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

public partial class LogService
{
    // The client's label record fields in the order of its label line (FFEtikett.TFF_Etikett.get_string).
    const string LabelCols = "FF_REC_KIND,FF_REC_ID,ff_ca_id,ff_country,FF_Depot,FF_Mandant,ff_ppcustno,ff_productcode,ff_productdescription,ff_id_range_product,ff_default_cur,FF_csr_ACC_NO,FF_csr_VAT_NO,FF_csr_Name1,FF_csr_Name2,FF_csr_Name3,FF_csr_PERSON,FF_csr_STREET,FF_csr_ZIP,FF_csr_TOWN,FF_csr_CC,FF_csr_country,FF_csr_STATE,FF_csr_PHONE,FF_csr_Fax,FF_csr_Email,FF_csr_REFERENCE,FF_csr_Bank_name,FF_csr_BANK_REF,FF_csr_BANK_ACCOUNT_NO,FF_csr_Bank_Account_Name,ff_cse_acc_no,FF_cse_vat_no,ff_cse_name1,ff_cse_name2,ff_cse_name3,ff_cse_name4,ff_cse_name5,ff_cse_name6,ff_cse_name7,ff_cse_name8,ff_cse_name9,FF_cse_person,ff_cse_street,ff_cse_zip,ff_cse_town,ff_cse_cc,ff_cse_cc2,ff_cse_cc3,FF_cse_intzip,FF_cse_cc_isonum,FF_cse_cur,FF_cse_country,FF_cse_phone,FF_cse_Fax,FF_cse_Email,FF_cse_Email_CC,ff_in_acc_no,ff_in_vat_no,ff_in_name1,ff_in_name2,ff_in_name3,ff_in_street,ff_in_zip,ff_in_town,FF_in_person,ff_in_cc,ff_in_country,ff_in_phone,ff_in_fax,ff_in_email,ff_spr_acc_no,ff_spr_vat_no,ff_spr_name1,ff_spr_name2,ff_spr_name3,ff_spr_street,ff_spr_zip,ff_spr_town,FF_spr_person,ff_spr_cc,ff_spr_country,ff_spr_phone,ff_spr_fax,ff_spr_email,FF_spr_Ref,ff_rt_acc_no,ff_rt_vat_no,FF_RT_Name1,FF_RT_Name2,FF_RT_Name3,ff_rt_street,ff_rt_zip,ff_rt_town,FF_rt_person,ff_rt_cc,ff_rt_country,ff_rt_phone,FF_RT_Fax,FF_RT_Email,ff_im_acc_no,ff_im_vat_no,FF_IM_Name1,FF_IM_Name2,FF_IM_Name3,ff_im_street,ff_im_zip,ff_im_town,FF_im_person,ff_im_cc,ff_im_country,ff_im_phone,FF_IM_Fax,FF_IM_Email,ff_spmt_date,ff_spmt_shipmentno,ff_spmt_reference,ff_spmt_colli_count,ff_spmt_totalweight,ff_spmt_instructions,FF_spmt_dimension,ff_pos_no,FF_Pos_Ref,ff_pos_identcode,ff_pos_identcode_runno,ff_pos_checkdigit,ff_pos_routingcode1,ff_pos_routingcode2,ff_pos_zip_format,ff_pos_zip_from,ff_pos_zip_to,ff_pos_routing_ref,ff_pos_frankatur,ff_gate_no,ff_pos_epl_no,ff_pos_cc,ff_pos_psl1,ff_pos_psl2,ff_pos_area,ff_tourno_business,ff_tourno_private,ff_pos_weight,ff_pos_dimension,ff_pos_order_no,ff_pos_cust_no,ff_pos_postage,ff_pos_sell_postage,ff_pos_remark,ff_pos_cashservice_amount,ff_pos_cashservice_cur,ff_pos_cashservice_reference,ff_pos_cashservice_payterm,ff_pos_descr1,ff_pos_descr2,ff_pos_descr3,ff_pos_descr4,ff_pos_duty_value,ff_pos_origin_country,ff_pos_customs_refno,ff_pos_invo_value,ff_pos_insurance_value,ff_sw_release,ff_ffl_remark,ff_bookingtime,ff_costcenter1,ff_costcenter2,ff_product_ref1,ff_product_ref2,ff_cse_europe,ff_cse_eurogiro,ff_pos_fees,ff_product_ref3,ff_sub_colli_count,ff_cse_birthday,ff_cse_passno,ff_pos_ref2,ff_pos_identcode_fix1,FF_csr_iln,FF_pos_invo_no,FF_src_ca_id,FF_src_depot_nr,FF_src_tour_nr,FF_ffl_filename,ff_fixed_del_date,ff_del_from,ff_del_to,ff_loadmeters,ff_dang_no,ff_dang_descr,ff_dang_tech_descr,ff_dang_releasing_content,ff_dang_character,ff_dang_secondarily,ff_dang_packing_grp,ff_dang_packing_code,ff_dang_packing_count,ff_dang_weight,ff_dang_class,ff_dang_class_code,ff_dang_BAM,ff_dang_UN,ff_dang_exception_a10,ff_pos_identcode2,ff_user,ff_pos_identcode3,ff_pos_minweight,ff_pos_maxweight,ff_pos_rfid_info,ff_printpos_x,ff_printpos_y,ff_pos_packingweight,ff_ffl_list_no,ff_ffl_edi_no,ff_pos_routing_depot,ff_nk_id,ff_usbno,ff_track_password,ff_spmt_cashservice_amount,ff_errno,ff_errmsg,FF_cse_cc_zone,ff_pos_status,ff_pos_identcode_fix2,ff_maklerno,ff_cse_village,ff_cse_housenumber1,ff_cse_housenumber2,ff_paket_nr,ff_cse_state,ff_cse_exw_acc_no,ff_cse_pass_town,ff_cse_nationality,ff_cse_laengengrad,ff_cse_breitengrad,ff_routing_release,ff_del_info_avis,ff_del_info,ff_del_remark1,ff_del_remark2,ff_del_remark3,ff_pos_duty_values,ff_pos_net_weights,ff_pos_duty_szr,ff_printerport,ff_carriername,ff_machine_name,ff_data_mode,ff_cse_firstname,ff_cse_lastname,ff_pos_vol,ff_spmt_vol,ff_csr_errmail,ff_csr_bank_bic,ff_csr_bank_iban,ff_pos_duty_qties,ff_atlas_mrn";
    static readonly string[] LabelFields = LabelCols.Split(',');

    static string LabelLine(Dictionary<string, string> v) => string.Concat(LabelFields.Select(f => v.GetValueOrDefault(f, "") + "|"));
    static Dictionary<string, string> LabelValues(string line)
    {
        var p = line.Split('|');
        return LabelFields.Select((f, i) => (f, i)).ToDictionary(x => x.f, x => x.i < p.Length ? p[x.i] : "");
    }
    static string Answer(XElement labels) => new XDocument(new XDeclaration("1.0", "ISO-8859-1", null), new XElement("LABELFILE", labels)).ToString();
    static string Error(int no, string text) => Answer(new XElement("ERROR", new XElement("ERRORNO", no), new XElement("ERRORTEXT", text)));

    [OperationContract] public string ffgetlabelxml(string xml)
    {
        var job = XDocument.Parse(xml).Root;
        var cfg = job.Element("CONFIG");
        var s = S((string)cfg?.Element("SESSION_ID"));
        var mailto = (string)cfg.Element("MAILTO");
        var printer = mailto != null ? "PDF" : (string)cfg.Element("PRINTER") ?? "";
        var labels = new XElement("LABELS");
        // There is no mail server: each mailed label's mail (address and the label's PDF) is kept in MAILOUT.
        object[] Out(string line)
        {
            var o = Objects(line, printer);
            if (mailto != null) db.Exec("INSERT INTO MAILOUT (MAIL_CUSTNO, MAIL_TO, MAIL_PDF, MAIL_TIME) VALUES (@p0, @p1, @p2, NOW())", s.User, mailto, Convert.FromBase64String(((XElement)o[1]).Value));
            return o;
        }
        foreach (var r in job.Element("LABELS")?.Elements("REPRINT") ?? [])
        {
            var line = (string)db.Scalar("SELECT LABEL FROM PAKETE WHERE PAKET_NR = @p0 AND (MANDANT = @p1 OR @p2 = 'GOD')", (string)r, s.Mandant, s.AccKind);
            if (line != null) labels.Add(new XElement("REPRINT", Out(line)));
        }
        foreach (var l in job.Element("LABELS")?.Elements("LABEL") ?? [])
        {
            var v = l.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
            var ca = v.GetValueOrDefault("ff_ca_id", "0");
            using var c = db.Open();
            using var t = c.BeginTransaction();
            MySqlConnector.MySqlCommand Cmd(string sql, params object[] a)
            {
                var cmd = new MySqlConnector.MySqlCommand(sql, c, t);
                for (int i = 0; i < a.Length; i++) cmd.Parameters.AddWithValue("@p" + i, a[i] ?? DBNull.Value);
                return cmd;
            }
            object[] nk = null;
            using (var rd = Cmd("SELECT NK_ID, NK_ID_FIX1, NK_ID_COUNTER, NK_ID_VON, NK_ID_BIS, NK_ID_FIX2 FROM FFNUMMERNKREISE WHERE NK_MANDANT = @p0 AND NK_PPKDNR = @p1 AND NK_FF_ID = @p2 FOR UPDATE", s.Mandant, s.User, ca).ExecuteReader())
                if (rd.Read()) { nk = new object[6]; rd.GetValues(nk); }
            if (nk == null) return Error(1, "kein Nummernkreis für Kunde " + s.User + ", Frachtführer " + ca);
            long no = Math.Max(Convert.ToInt64(nk[2] is DBNull ? 0L : nk[2]) + 1, Convert.ToInt64(nk[3] is DBNull ? 1L : nk[3]));
            if (!(nk[4] is DBNull) && no > Convert.ToInt64(nk[4])) return Error(2, "Nummernkreis erschöpft für Kunde " + s.User);
            Cmd("UPDATE FFNUMMERNKREISE SET NK_ID_COUNTER = @p0 WHERE NK_ID = @p1", no, nk[0]).ExecuteNonQuery();
            // The label's parcel number (given it for its contents, get_next_seqvalue) unless a parcel holds it already
            // (a queue printed again), else the next one of the same sequence, past every parcel the table already holds.
            if (!long.TryParse(v.GetValueOrDefault("ff_paket_nr"), out var nr) || nr <= 0
                || Convert.ToInt64(Cmd("SELECT COUNT(*) FROM PAKETE WHERE PAKET_NR = @p0", nr).ExecuteScalar()) > 0) nr = NextSeq(c, t, "PAKETE_SEQ");
            var weight = Num(v.GetValueOrDefault("ff_pos_weight"));
            v["ff_pos_identcode"] = nk[1] + no.ToString() + nk[5];
            v["ff_paket_nr"] = nr.ToString();
            v["ff_pos_postage"] = Str(Postage(s, ca, 0, v.GetValueOrDefault("ff_ppcustno"), v.GetValueOrDefault("ff_cse_cc"), v.GetValueOrDefault("ff_cse_zip"), weight));
            var line = LabelLine(v);
            Cmd("INSERT INTO PAKETE (PAKET_NR, MANDANT, KOSTENSTELLE, FRACHTFUEHRER, DATUM, IDENTCODE, EMPFAENGER1, EMPFAENGER2, STRASSE, CC, PLZ, ORT, GEWICHT, PORTO, STATUS, LABEL) VALUES (@p0, @p1, @p2, @p3, NOW(), @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, 105, @p13)",
                nr, s.Mandant, s.User, ca, v["ff_pos_identcode"], v.GetValueOrDefault("ff_cse_name1"), v.GetValueOrDefault("ff_cse_name2"), v.GetValueOrDefault("ff_cse_street"),
                v.GetValueOrDefault("ff_cse_cc"), v.GetValueOrDefault("ff_cse_zip"), v.GetValueOrDefault("ff_cse_town"), weight, v["ff_pos_postage"], line).ExecuteNonQuery();
            t.Commit();
            labels.Add(new XElement("LABEL", Out(line)));
        }
        return Answer(labels);
    }

    // The label record and the printer's data for it: a PDF page, EPL for the Eltron printers, else ZPL.
    static object[] Objects(string line, string printer)
    {
        var v = LabelValues(line);
        string[] text = [v["ff_cse_name1"], v["ff_cse_name2"], v["ff_cse_street"], (v["ff_cse_cc"] + " " + v["ff_cse_zip"] + " " + v["ff_cse_town"]).Trim(), v["ff_pos_weight"] + " kg"];
        string id = v["ff_pos_identcode"];
        byte[] data;
        if (printer.Equals("PDF", StringComparison.OrdinalIgnoreCase))
        {
            var doc = new PdfDocument();
            var page = doc.AddPage();
            page.Width = XUnit.FromMillimeter(100); page.Height = XUnit.FromMillimeter(150);
            using (var g = XGraphics.FromPdfPage(page))
            {
                var f = new XFont("DejaVu Sans", 11);
                for (int i = 0; i < text.Length; i++) g.DrawString(text[i], f, XBrushes.Black, 20, 40 + i * 16);
                g.DrawString(id, new XFont("DejaVu Sans", 16, XFontStyle.Bold), XBrushes.Black, 20, 160);
            }
            var ms = new MemoryStream();
            doc.Save(ms);
            data = ms.ToArray();
        }
        else if (printer.StartsWith("ELTRON", StringComparison.OrdinalIgnoreCase))
            data = Encoding.Latin1.GetBytes("N\r\n" + string.Concat(text.Select((x, i) => $"A30,{30 + i * 40},0,3,1,1,N,\"{x}\"\r\n")) + $"B30,260,0,1,2,4,120,B,\"{id}\"\r\nP1\r\n");
        else
            data = Encoding.Latin1.GetBytes("^XA\r\n" + string.Concat(text.Select((x, i) => $"^FO30,{30 + i * 40}^A0N,30,30^FD{x}^FS\r\n")) + $"^FO30,260^BCN,120,Y,N,N^FD{id}^FS\r\n^XZ\r\n");
        return [new XElement("LABELOBJECT", Convert.ToBase64String(Encoding.Latin1.GetBytes(line))), new XElement("PRINTOBJECT", Convert.ToBase64String(data))];
    }
}
