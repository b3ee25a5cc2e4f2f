/*
 * Menu and button handlers for the main form turn user input and the shared state in netfunc into
 * SQL text or WebService calls, then hand the results on to netfunc helpers for display. Most list
 * handlers first fill the shared date range (netfunc.ddvon and netfunc.ddbis) with defaults when
 * it is empty. They then call netfunc.Datalist between waiton and waitoff, placing the list 25
 * pixels right of and below the form's corner. The label handlers keep prompting for input until
 * an empty entry is given. Exceptions from remote calls and cleanup are stored in chf, then
 * cleared, and the handler carries on.
 */
namespace Mainform
{
	using System;
	using System.Windows.Forms;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Units;
    using DevComponents.DotNetBar;

	public partial class Tmainform : System.Windows.Forms.Form
	{

        /// <summary>
        /// Lists FFABLDP rows for the current netfunc.ff_base_id. The id is appended as a bare
        /// number without quotes. Datalist gets list kind 12 and opens 25 pixels offset from the
        /// form's top-left corner.
        /// </summary>
        protected void sd_abldp(object sender, System.EventArgs e)
        {
            string sql;
            sql = "select * from FFABLDP WHERE ABLDP_CA_ID = " + this.netfunc.ff_base_id.ToString();
            // waiton and waitoff bracket the Datalist call, so the wait indicator stays shown for
            // as long as Datalist runs.
            this.netfunc.waiton(this);
            this.netfunc.Datalist(null, sql, true, 12, this.Top + 25, this.Left + 25);
            this.netfunc.waitoff(this);
        } //sd_abldp




        /// <summary>
        /// Lists AGNO_PPCUSTNO rows for the logged-in mandant. It first fills any empty end of the
        /// shared date range, which other handlers read later. A value that is already set is kept,
        /// so a range chosen earlier survives.
        /// </summary>
        protected void LoadAgnoList(object sender, System.EventArgs e)
        {
            string sql;

            if (String.IsNullOrEmpty(this.netfunc.ddvon))
            {
                TDateTime today = TDateTime.Now();
                // TDateTime counts in days, so subtracting 4 steps back four calendar days. Run on
                // the 10th, ddvon becomes the 6th and ddbis the 10th, both written in
                // ShortDateFormat.
                TDateTime fromDay = today - 4;
                string fromText = null;
                SysUtils.DateTimeToString(ref fromText, SysUtils.ShortDateFormat, fromDay);
                this.netfunc.ddvon = fromText;
            } //if 0

            if (String.IsNullOrEmpty(this.netfunc.ddbis))
            {
                TDateTime today = TDateTime.Now();
                string toText = null;
                SysUtils.DateTimeToString(ref toText, SysUtils.ShortDateFormat, today);
                this.netfunc.ddbis = toText;
            } //if 0

            // cjp turns mandant.Data into the string that is compared against AP_MANDANT.
            string mdt = Borland.Delphi.Units.System.cjp(this.netfunc.mandant.Data);

            // QuotedStr wraps the value in single quotes and doubles any quote inside it, so the
            // mandant becomes a SQL string literal. For example, O'B becomes 'O''B'.
            string mand = SysUtils.QuotedStr(mdt, '\'');

            sql = "  select * from AGNO_PPCUSTNO WHERE AP_MANDANT = " + mand;
            this.netfunc.waiton(this);
            this.netfunc.Datalist(null, sql, true, 11, this.Top + 25, this.Left + 25);
            this.netfunc.waitoff(this);
        } //LoadAgnoList




        /// <summary>
        /// Uses the same date-range defaulting as LoadAgnoList, then lists every IDWENDE row with
        /// list kind 9. The query has no filter and does not use the range.
        /// </summary>
        protected void sd_wendebehaelter(object sender, System.EventArgs e)
        {
            string sql;

            if (String.IsNullOrEmpty(this.netfunc.ddvon))
            {
                TDateTime today = TDateTime.Now();
                TDateTime fromDay = today - 4;
                string fromText = null;
                SysUtils.DateTimeToString(ref fromText, SysUtils.ShortDateFormat, fromDay);
                this.netfunc.ddvon = fromText;
            } //if 0

            if (String.IsNullOrEmpty(this.netfunc.ddbis))
            {
                TDateTime today = TDateTime.Now();
                string toText = null;
                SysUtils.DateTimeToString(ref toText, SysUtils.ShortDateFormat, today);
                this.netfunc.ddbis = toText;
            } //if 0

            sql = "  select * from IDWENDE";
            this.netfunc.waiton(this);
            this.netfunc.Datalist(null, sql, true, 9, this.Top + 25, this.Left + 25);
            this.netfunc.waitoff(this);
        } //sd_wendebehaelter


        /// <summary>
        /// Fills the shared range defaults, then lists all of GARTEVEX with list kind 14.
        /// </summary>
        protected void sd_gartevex(object sender, System.EventArgs e)
        {
            string sql;

            if (String.IsNullOrEmpty(this.netfunc.ddvon))
            {
                TDateTime today = TDateTime.Now();
                TDateTime fromDay = today - 4;
                string fromText = null;
                SysUtils.DateTimeToString(ref fromText, SysUtils.ShortDateFormat, fromDay);
                this.netfunc.ddvon = fromText;
            } //if 0

            if (String.IsNullOrEmpty(this.netfunc.ddbis))
            {
                TDateTime today = TDateTime.Now();
                string toText = null;
                SysUtils.DateTimeToString(ref toText, SysUtils.ShortDateFormat, today);
                this.netfunc.ddbis = toText;
            } //if 0

            sql = "select * from GARTEVEX";

            this.netfunc.waiton(this);
            this.netfunc.Datalist(null, sql, true, 14, this.Top + 25, this.Left + 25);

            this.netfunc.waitoff(this);
        } //sd_gartevex

        /// <summary>
        /// Works like sd_gartevex, with the same list kind 14, but reads the LABORE table.
        /// </summary>
        protected void sd_labore(object sender, System.EventArgs e)
        {
            string sql;

            if (String.IsNullOrEmpty(this.netfunc.ddvon))
            {
                TDateTime today = TDateTime.Now();
                TDateTime fromDay = today - 4;
                string fromText = null;
                SysUtils.DateTimeToString(ref fromText, SysUtils.ShortDateFormat, fromDay);
                this.netfunc.ddvon = fromText;
            } //if 0

            if (String.IsNullOrEmpty(this.netfunc.ddbis))
            {
                TDateTime today = TDateTime.Now();
                string toText = null;
                SysUtils.DateTimeToString(ref toText, SysUtils.ShortDateFormat, today);
                this.netfunc.ddbis = toText;
            } //if 0

            sql = "select * from LABORE";

            this.netfunc.waiton(this);
            this.netfunc.Datalist(null, sql, true, 14, this.Top + 25, this.Left + 25);

            this.netfunc.waitoff(this);
        } //sd_labore

        /// <summary>
        /// Fills the shared range defaults, then passes lkdnr straight to Datalist as the query
        /// text with list kind 16. The caller must therefore supply a complete statement. sender
        /// and e are not used.
        /// </summary>
        protected void sd_ffadr_routings(object sender, System.EventArgs e, string lkdnr)
        {
            if (String.IsNullOrEmpty(this.netfunc.ddvon))
            {
                TDateTime today = TDateTime.Now();
                TDateTime fromDay = today - 4;
                string fromText = null;
                SysUtils.DateTimeToString(ref fromText, SysUtils.ShortDateFormat, fromDay);
                this.netfunc.ddvon = fromText;
            } //if 0

            if (String.IsNullOrEmpty(this.netfunc.ddbis))
            {
                TDateTime today = TDateTime.Now();
                string toText = null;
                SysUtils.DateTimeToString(ref toText, SysUtils.ShortDateFormat, today);
                this.netfunc.ddbis = toText;
            } //if 0

            this.netfunc.waiton(this);
            this.netfunc.Datalist(null, lkdnr, true, 16, this.Top + 25, this.Left + 25);
            this.netfunc.waitoff(this);
        } //sd_ffadr_routings

        /// <summary>
        /// Asks the web service for the prepaid reload link for this session and user. A non-empty
        /// reply is decoded with frombase64neu into prepaidlink. An empty reply resets prepaidlink
        /// to an empty string, so no earlier link stays. If the call throws, prepaidlink keeps its
        /// previous value.
        /// </summary>
        protected void refresh_prepayed_load_button(object sender, System.EventArgs e)
        {
            try
            {
                string meinlink = this.WebService.get_prepayed_reload_link(this.netfunc.SessionId, Borland.Delphi.Units.System.cjp(this.netfunc.UserId.Data));
                if (!String.IsNullOrEmpty(meinlink))
                {
                    prepaidlink = this.netfunc.frombase64neu (meinlink);
                }
                else
                {
                    prepaidlink = "";
                }
            }
            catch (System.Exception ex)
            {
                // The exception is stored in chf and cleared right away. The handler then returns
                // normally with no message to the user.
                Borland.Delphi.Units.System.chf = ex;
                Borland.Delphi.Units.System.chf = null;
            }
        } //refresh_prepayed_load_button

        /// <summary>
        /// Downloads vl_liveupd.exe into the working directory after the user confirms. This
        /// happens when the local file's last write time is before the fixed cutoff date, or when
        /// the handler is triggered by MenuItem106. A missing file reports the earliest possible
        /// file time through FileInfo, so it also counts as outdated.
        /// </summary>
        protected void update_vl_liveupd(object sender, System.EventArgs e)
        {
            System.IO.FileInfo f = new System.IO.FileInfo("vl_liveupd.exe");
            string dtp;
            if ((f.LastWriteTime < (System.DateTime)(SysUtils.StrToDateTime(global::netfunc.Units.netfunc.glnetfunc.get_datestring("01.01.2008")))) || ((object.Equals(sender, MenuItem106))))
            {
                // Frage shows text 2040 and returns whether the user agreed. Nothing is downloaded
                // on a no.
                if (this.netfunc.Frage(externals.Units.externals.gettext(2040)))
                {
                    try
                    {
                        dtp = "vl_liveupd.exe";
                        this.netfunc.waiton(this);
                        // The status bar panel 2 and the Hint text show message 91 while the
                        // download runs. Both are emptied again after URLDownloadToFile returns.
                        StatusBar1.Panels[2].Text = externals.Units.externals.gettext(91);
                        this.Hint.Text = externals.Units.externals.gettext(91);
                        try
                        {
                            // Removes any cached copy of the update URL from the WinINet cache, so
                            // the download fetches the file from the server. This step has its own
                            // try block, so a failure here still lets the download go ahead.
                            Borland.Vcl.Units.WinInet.DeleteUrlCacheEntry(this.netfunc.weburl("https://updates.example/netapplications/vl_liveupd.exe"));
                        }

                        catch (System.Exception ex)
                        {
                            Borland.Delphi.Units.System.chf = ex;
                            Borland.Delphi.Units.System.chf = null;
                        }

                        // URLDownloadToFile writes to the relative path in dtp, so the target is
                        // the process's current directory.
                        Borland.Vcl.Units.UrlMon.URLDownloadToFile(null, this.netfunc.weburl("https://updates.example/netapplications/vl_liveupd.exe"), dtp, 0, null);
                        StatusBar1.Panels[2].Text = "";
                        this.Hint.Text = "";
                        this.netfunc.waitoff(this);
                    }
                    catch (System.Exception ex)
                    {
                        Borland.Delphi.Units.System.chf = ex;
                        Borland.Delphi.Units.System.chf = null;
                    }
                }
            }

        }

        /// <summary>
        /// Shows the prepaid balance from the web service in status panel 3, prefixed with a euro
        /// sign. An empty reply leaves the panel's earlier text unchanged, and so does an
        /// exception.
        /// </summary>
        protected void refresh_prepayed(object sender, System.EventArgs e)
        {
            try
            {
                string ver = WebService.get_prepayed_amount(this.netfunc.SessionId, Borland.Delphi.Units.System.cjp(this.netfunc.UserId.Data));
                if (!String.IsNullOrEmpty(ver))
                {
                    StatusBar1.Panels[3].Text = "€ " + ver;
                }

            }
            catch (System.Exception ex)
            {
                Borland.Delphi.Units.System.chf = ex;
                Borland.Delphi.Units.System.chf = null;
            }
        } //refresh_prepayed

        /// <summary>
        /// Prompt loop for adding content to labels. Each trimmed, non-empty entry is looked up
        /// with getlabelstrmr in mode 0, decoded with decodemr and loaded into a new TFF_Etikett.
        /// That label is passed to add_inhalt. When add_inhalt returns "ok", recalc_portomr is
        /// called with "PAKET_NR:" plus the label's package number. An empty entry ends the loop.
        /// </summary>
        protected void label_add_inhalt(object sender, System.EventArgs e)
        {
            string labelno;
            FFEtikett.TFF_Etikett worklabel;
            labelno = this.netfunc.strinput(externals.Units.externals.gettext(2026), externals.Units.externals.gettext(2026), "", false);

            labelno = labelno.Trim();
            // The for loop has no initializer. Its step trims the entry that was read at the end
            // of the body, so the condition always tests trimmed text.
            for (
            ; !String.IsNullOrEmpty(labelno); labelno = (labelno.Trim())
            )
            {

                // This handler uses the global glnetfunc instance and passes null as the form for
                // the wait indicator. The recalculation step further down passes this instead.
                global::netfunc.Units.netfunc.glnetfunc.waiton(null);

                labelno = WebService.getlabelstrmr(global::netfunc.Units.netfunc.glnetfunc.SessionId, 0, labelno);

                labelno = global::netfunc.Units.netfunc.glnetfunc.decodemr(labelno);

                if (!String.IsNullOrEmpty(labelno))
                {
                    worklabel = new FFEtikett.TFF_Etikett(null);
                    worklabel.Insertstr(labelno);

                    // The wait indicator is switched off before add_inhalt runs. It is switched on
                    // again only around the postage recalculation.
                    global::netfunc.Units.netfunc.glnetfunc.waitoff(null);

                    // labelno is reused to hold the status that add_inhalt returns. Only the exact
                    // text "ok" triggers the recalculation.
                    labelno = ffinhalt.Units.ffinhalt.add_inhalt(ref worklabel);
                    if (0 == String.CompareOrdinal(labelno, "ok"))
                    {
                        global::netfunc.Units.netfunc.glnetfunc.waiton(this);
                        global::netfunc.Units.netfunc.glnetfunc.WebService.recalc_portomr(global::netfunc.Units.netfunc.glnetfunc.SessionId, "PAKET_NR:" + worklabel.ff_paket_nr);

                        global::netfunc.Units.netfunc.glnetfunc.waitoff(this);
                    }

                    // Each entry gets its own label object, which is freed before the next prompt.
                    worklabel.Free();
                }
                else
                {
                    // An empty decoded reply means no label was found. Only the wait indicator is
                    // turned off, and the next prompt follows.
                    global::netfunc.Units.netfunc.glnetfunc.waitoff(null);
                }
                labelno = this.netfunc.strinput(externals.Units.externals.gettext(2026), externals.Units.externals.gettext(2026), "", false);
            } //for labelno
        }

        /// <summary>
        /// Reprocesses packages one at a time using the form-level worklabel. A label looked up
        /// through getlabelstrmr is loaded and shown in a temporary panel. Mandant-specific tour
        /// checks may change its carrier fields, and then the user edits it in editlabel. After a
        /// confirmed edit, the old package is deleted with the reason "REPROCESS". If the server
        /// accepts, the label is taken over again and printed automatically.
        /// </summary>
        protected void reprocess(object sender, System.EventArgs e)
        {
            System.DateTime datum;
            futurepanel1.TFuturepanel tfuturepnl;
            string easerial;
            string output;
            bool ralravio_mandant;
            int retcode;
            string posident;
            posident = this.netfunc.strinput(externals.Units.externals.gettext(2026), externals.Units.externals.gettext(2026), "", false);
            posident = posident.Trim();
            // Only the first entry gets the "REPROC|" prefix. Entries read at the end of the loop
            // body are sent as they were typed.
            if (!String.IsNullOrEmpty(posident))
            {
                posident = "REPROC|" + posident;
            }
            while (!String.IsNullOrEmpty(posident))
            {
                global::netfunc.Units.netfunc.glnetfunc.waiton(this);
                posident = WebService.getlabelstrmr(global::netfunc.Units.netfunc.glnetfunc.SessionId, 0, posident);

                posident = global::netfunc.Units.netfunc.glnetfunc.decodemr(posident);

                if (!String.IsNullOrEmpty(posident))
                {
                    worklabel.Insertstr(posident);
                    // The label is attributed to the current user before it is edited or
                    // resubmitted.
                    worklabel.ff_user = Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data);

                    // easerial keeps the original package number because the ralravio_mandant
                    // branch later blanks ff_paket_nr. delete_package still needs the original
                    // number.
                    easerial = worklabel.ff_paket_nr;
                    // The panel is created at a temporary position, then moved to the form's lower
                    // left. Its top is set to the form's bottom minus 60 minus the panel's height.
                    // With Top 100, Height 600 and a panel height of 80, that gives 100 + 600 - 60
                    // - 80 = 560.
                    tfuturepnl = new futurepanel1.TFuturepanel(this.Left + 6, this.Top + this.Panel3.Top + 110);
                    tfuturepnl.Width = 300;
                    tfuturepnl.Label1.Width = 290;
                    tfuturepnl.drawtext1 = worklabel.ff_cse_name1;
                    tfuturepnl.drawtext2 = worklabel.ff_cse_name2;
                    tfuturepnl.drawtext3 = worklabel.ff_cse_street;
                    tfuturepnl.drawtext4 = worklabel.ff_cse_zip + " " + worklabel.ff_cse_town;
                    tfuturepnl.Top = this.Top + this.Height - 60 - tfuturepnl.Height;
                    tfuturepnl.Left = this.Left + 4;
                    tfuturepnl.Show();
                    StatusBar1.Panels[2].Text = externals.Units.externals.gettext(42);
                    // ralravio_mandant is true for every mandant except "114881", including
                    // "117100".
                    if (0 != String.CompareOrdinal(worklabel.FF_Mandant, "114881"))
                    {
                        ralravio_mandant = true;
                    }
                    else
                    {
                        ralravio_mandant = false;
                    }
                    // tour_check runs only for labels whose mandant is "114881" or "117100". For
                    // all other mandants the carrier fields stay as loaded.
                    if (((0 == String.CompareOrdinal(worklabel.FF_Mandant, "114881")) || (0 == String.CompareOrdinal(worklabel.FF_Mandant, "117100"))))
                    {
                        retcode = this.netfunc.tour_check(ref worklabel);
                        // A return code of 99 leads to a confirmation question, but only for DEPOT
                        // accounts or user "116952". The user id picks which question is asked and
                        // which ff_ca_id and FF_Depot are set. A break inside a case leaves the
                        // switch with the label unchanged.
                        if (99 == retcode)
                        {
                            if ((0 == String.CompareOrdinal(Borland.Delphi.Units.System.cjp(this.netfunc.acc_kind.Data), "DEPOT")) || (0 == String.CompareOrdinal(Borland.Delphi.Units.System.cjp(this.netfunc.UserId.Data), "116952")))
                            {
                                switch ((int)(global::netfunc.Units.netfunc.glnetfunc.stringtoint(Borland.Delphi.Units.System.cjp(this.netfunc.UserId.Data))))
                                {
                                    case 115453:
                                        {
                                            if (!this.netfunc.Frage(externals.Units.externals.gettext(2034)))
                                            {
                                                break;
                                            }
                                            worklabel.ff_ca_id = 33;
                                            worklabel.FF_Depot = "";
                                            break;
                                        }


                                    case 115714:
                                        {
                                            if (!this.netfunc.Frage(externals.Units.externals.gettext(2077)))
                                            {
                                                break;
                                            }
                                            worklabel.ff_ca_id = 73;
                                            worklabel.FF_Depot = "30";
                                            break;
                                        }


                                    default:
                                        {
                                            if (!this.netfunc.Frage(externals.Units.externals.gettext(2012)))
                                            {
                                                break;
                                            }
                                            worklabel.ff_ca_id = 12;
                                            worklabel.FF_Depot = "";
                                            break;
                                        }

                                } //switch
                            }
                        }
                        else if (0 == String.CompareOrdinal(posident, "TOF"))
                        {
                            // When the return code is not 99 and the decoded label text equals
                            // "TOF", a notice is shown and the label is set to carrier id 12 with
                            // an empty depot.
                            System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(2033));
                            worklabel.ff_ca_id = 12;
                            worklabel.FF_Depot = "";
                        }
                        else
                        {
                            // Any other return code sets carrier id 20 and product code "aa".
                            worklabel.ff_ca_id = 20;
                            worklabel.ff_productcode = "aa";
                        }
                    } //114881/117100

                    try
                    {

                        // Freeing the panel and dropping the reference each have their own try
                        // block. A failure there is swallowed, so the flow still reaches the
                        // editor.
                        Borland.Delphi.TObjectHelper.Free(tfuturepnl);
                    }
                    catch (System.Exception ex)
                    {
                        Borland.Delphi.Units.System.chf = ex;
                        Borland.Delphi.Units.System.chf = null;
                    }

                    try
                    {
                        tfuturepnl = null;
                    }
                    catch (System.Exception ex)
                    {
                        Borland.Delphi.Units.System.chf = ex;
                        Borland.Delphi.Units.System.chf = null;
                    }

                    // The wait indicator is turned off before the interactive editor opens. The
                    // delete and resubmit steps run only when editlabel returns true.
                    this.netfunc.waitoff(this);
                    if (ffeditvl2.Units.ffeditvl2.editlabel(this, ref worklabel, false, true))
                    {
                        this.netfunc.waiton(this);
                        StatusBar1.Panels[2].Text = externals.Units.externals.gettext(68);
                        // The server reply is a code string. It is compared with the accepted
                        // codes below, or otherwise used as a message number.
                        output = WebService.delete_package(this.netfunc.SessionId, easerial, "", "REPROCESS");
                        this.netfunc.waitoff(this);
                        // "5100" is always accepted, while "5113" is accepted only when
                        // ralravio_mandant is true. For example, mandant "117100" with reply
                        // "5113" goes on to resubmit. Mandant "114881" with the same reply shows
                        // message 5113 instead.
                        if ((0 == String.CompareOrdinal(output, "5100")) || ((ralravio_mandant) && (0 == String.CompareOrdinal(output, "5113"))))
                        {
                            StatusBar1.Panels[2].Text = externals.Units.externals.gettext(69);
                            this.netfunc.waiton(this);
                            // The old ident code is copied into ff_pos_identcode2 before it may be
                            // blanked below. An empty order number also falls back to that ident
                            // code.
                            worklabel.ff_pos_identcode2 = worklabel.ff_pos_identcode;
                            if (String.IsNullOrEmpty(worklabel.ff_pos_order_no))
                            {
                                worklabel.ff_pos_order_no = worklabel.ff_pos_identcode;
                            }
                            try
                            {
                                // The shipment date becomes today in datetimetostr format. If
                                // formatting throws, ff_spmt_date keeps its previous value.
                                datum = System.DateTime.Today;

                                worklabel.ff_spmt_date = (this.netfunc.datetimetostr(datum, 0, 0.0));

                            }
                            catch (System.Exception ex)
                            {
                                Borland.Delphi.Units.System.chf = ex;
                                Borland.Delphi.Units.System.chf = null;
                            }

                            // For ralravio_mandant, the package number is blanked and the mandant
                            // is replaced by the logged-in mandant. Otherwise only the ident code
                            // is blanked.
                            if (ralravio_mandant)
                            {
                                worklabel.ff_paket_nr = "";
                                worklabel.FF_Mandant = Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.mandant.Data);
                            }
                            else
                            {
                                worklabel.ff_pos_identcode = "";
                            }

                            // The label is taken over into the list at worklabeltabelpos and the
                            // list box is refreshed. self_auto_clear is set to true only for the
                            // duration of autoprint.
                            Label_uebernehmen(ref worklabel, this.worklabeltabelpos, true);
                            this.refreshlistbox(sender, e);
                            self_auto_clear = true;
                            autoprint(sender);

                            self_auto_clear = false;
                        }
                        else
                        {

                            StatusBar1.Panels[2].Text = "";
                            this.netfunc.waitoff(this);
                            // The rejection code is converted to a number and used as the gettext
                            // index for the message shown.
                            System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext((int)(this.netfunc.stringtoint(output))));
                        }
                    }
                    // The status text and wait indicator are cleared on every edited path,
                    // including when editlabel returns false.
                    StatusBar1.Panels[2].Text = "";
                    this.netfunc.waitoff(this);
                }
                else
                {
                    this.netfunc.waitoff(this);
                }


                // The next entry is read here without the "REPROC|" prefix.
                posident = this.netfunc.strinput(externals.Units.externals.gettext(2026), externals.Units.externals.gettext(2026), "", false);
                posident = (posident.Trim());
            } //next posident

            // The loop only ends on an empty entry, so message 70 appears every time reprocess
            // finishes.
            if (String.IsNullOrEmpty(posident))
            {
                System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(70));
            } //posnr=''
        } //reprocess

        /// <summary>
        /// Sets Einlieferungsdatum to the later of now and the date stored under
        /// CONFIG/EINLIEFERUNGSDATUM in the program ini file. A stored date of tomorrow wins, while
        /// one from last week falls back to now. wherecode records the step reached: 1 formatting
        /// now, 2 reading the ini, 3 parsing the stored date, 4 done. The error message shows that
        /// step.
        /// </summary>
        protected void load_einlieferungsdatum()
        {
            System.Exception E;
            string datumswert;
            System.DateTime datum, vorschlag_datum = default(System.DateTime);
            int wherecode = 1;
            try
            {

                String nowText = global::netfunc.Units.netfunc.glnetfunc.datetimetostr (System.DateTime.Now, 0, 0.0);
                // Now is turned into text with datetimetostr and parsed back, so both dates being
                // compared come from StrToDateTime.
                vorschlag_datum = ((System.DateTime)(Borland.Vcl.Units.SysUtils.StrToDateTime(nowText)));
                wherecode = 2;
                datumswert = netfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "CONFIG", "EINLIEFERUNGSDATUM");
                datumswert = global::netfunc.Units.netfunc.glnetfunc.get_datestring(datumswert);
                wherecode = 3;
                if (!String.IsNullOrEmpty(datumswert))
                {
                    // get_datestring is applied a second time to the already converted ini value
                    // before parsing.
                    datum = ((System.DateTime)(Borland.Vcl.Units.SysUtils.StrToDateTime(global::netfunc.Units.netfunc.glnetfunc.get_datestring(datumswert))));
                    if (datum > vorschlag_datum)
                    {
                        Einlieferungsdatum.Value = datum;
                    }
                    else
                    {
                        Einlieferungsdatum.Value = vorschlag_datum;
                    }

                }
                else
                {
                    Einlieferungsdatum.Value = vorschlag_datum;
                }
                wherecode = 4;
            }
            catch (System.Exception e)
            {
                Borland.Delphi.Units.System.chf = e;

                E = e;
                System.Windows.Forms.MessageBox.Show("exc bei load_einlieferungsdatum s:" + wherecode.ToString() + " exc:" + E.Message);
                // The fallback is vorschlag_datum. If the failure happened at step 1, that value
                // is still default(DateTime).
                Einlieferungsdatum.Value = vorschlag_datum;
                Borland.Delphi.Units.System.chf = null;
            }
        } //load_einlieferungsdatum

        /// <summary>
        /// Keeps only letters, digits, commas, single quotes, spaces, dots and underscores, and
        /// drops every other character. For example, "'A1', 'B2');--" becomes "'A1', 'B2'". Null or
        /// empty input is returned unchanged.
        /// </summary>
        private static string SqlListFilter(string list)
        {
            if (String.IsNullOrEmpty(list))
            {
                return list;
            }
            System.Text.StringBuilder filtered = new System.Text.StringBuilder(list.Length);
            foreach (char c in list)
            {
                if (Char.IsLetterOrDigit(c) || c == ',' || c == '\'' || c == ' ' || c == '.' || c == '_')
                {
                    filtered.Append(c);
                }
            }
            return filtered.ToString();
        } //SqlListFilter

        /// <summary>
        /// Builds a MySQL weight-distribution report and shows it as a PDF. Both ends of the shared
        /// date range must be set, otherwise only message 66 is shown. The statement is collected
        /// line by line in a TStringList, and sqlp.Text joins those lines with line breaks.
        /// </summary>
        protected void get_report_03(object sender, System.EventArgs e, string ldepot, string linclude, string lexclude)
        {
            string params_, datehis, datehis2;
            TStrings sqlp;
            if ((String.IsNullOrEmpty(this.netfunc.ddvon)) || (String.IsNullOrEmpty(this.netfunc.ddbis)))
            {
                System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(66));
            }
            else
            {
                sqlp = new TStringList();
                sqlp.Add("Select W.MAKLERNO DEPOT,");

                string blank = SysUtils.QuotedStr(" ", '\'');
                sqlp.Add(" CONCAT(P.KOSTENSTELLE," + blank + ",W.USERNAME1) KUNDE,");
                string padding = SysUtils.QuotedStr("    ", '\'');
                // The weight is rounded up to whole kilograms and left-padded with spaces to 4
                // characters. For example, 2.3 becomes ROUND(2.8) = 3, shown as "   3".
                sqlp.Add(" LPAD(TRUNCATE(ROUND(P.GEWICHT+0.5),0),4," + padding + ") GEWICHT_IN_KG,COUNT(*) ANZAHL");
                sqlp.Add(" from PAKETE P, WEBUSER W");

                string mandantText = Borland.Delphi.Units.System.cjp(this.netfunc.mandant.Data);
                string quotedMandant = (SysUtils.QuotedStr(mandantText, '\''));

                sqlp.Add(" where P.MANDANT = " + quotedMandant);

                // datecheck converts each end of the range into MySQL form. The range includes the
                // start and excludes the end: DATUM >= from and DATUM < to.
                string fromDate = this.netfunc.datecheck(this.netfunc.ddvon, "MYSQL", false);
                string quotedFrom = SysUtils.QuotedStr(fromDate, '\'');
                sqlp.Add(" and DATUM >= " + quotedFrom);

                string toDate = this.netfunc.datecheck(this.netfunc.ddbis, "MYSQL", false);
                string quotedTo = SysUtils.QuotedStr(toDate, '\'');
                sqlp.Add(" and DATUM  < " + quotedTo);
                if (!String.IsNullOrEmpty(ldepot))
                {

                    string quotedDepot = SysUtils.QuotedStr(ldepot, '\'');
                    // A depot limits cost centres to the customers whose MAKLERNO matches that
                    // depot.
                    sqlp.Add(" and P.KOSTENSTELLE IN ( SELECT CUSTNO FROM WEBUSER WHERE MAKLERNO =" + quotedDepot + ")");
                }

                if (!String.IsNullOrEmpty(linclude))
                {
                    // The include and exclude lists are inserted after SqlListFilter. Callers
                    // therefore pass comma-separated, quoted values such as 'A1','B2'.
                    sqlp.Add(" and P.KOSTENSTELLE IN (" + SqlListFilter(linclude) + ")");
                }
                if (!String.IsNullOrEmpty(lexclude))
                {
                    sqlp.Add(" and P.KOSTENSTELLE NOT IN (" + SqlListFilter(lexclude) + ")");
                }
                sqlp.Add(" and P.KOSTENSTELLE=W.CUSTNO");

                string groupBlank = SysUtils.QuotedStr(" ", '\'');
                // The GROUP BY repeats the exact select expressions, so there is one row per
                // depot, customer text and weight band, each with its COUNT.
                sqlp.Add(" GROUP BY  W.MAKLERNO," + "CONCAT(P.KOSTENSTELLE," + groupBlank + ",W.USERNAME1),LPAD(TRUNCATE(ROUND(P.GEWICHT+0.5),0),4," + padding + ")");

                datehis = (externals.Units.externals.gettext(1005) + ":" + this.netfunc.ddvon + " - " + this.netfunc.ddbis);
                datehis2 = (externals.Units.externals.gettext(1005) + ":" + this.netfunc.ddvon + " - " + this.netfunc.ddbis);
                // The wait indicator is shown on the owner form, not on this form.
                this.netfunc.waiton(((System.Windows.Forms.Form)(this.Owner)));

                // The report file name, SQL text and "Befehl" go to getreportmr. The returned
                // string goes straight to show_pdf_from_string.
                params_ = WebService.getreportmr(this.netfunc.SessionId, 0, "m_gewichtsverteilung.rpt", sqlp.Text, "Befehl", 0, datehis, datehis2);

                this.netfunc.waitoff(((System.Windows.Forms.Form)(this.Owner)));

                this.netfunc.show_pdf_from_string(params_);
            }
        } //get_report_03

        /// <summary>
        /// Collects base64-decoded label payloads from the LABELS element. If the XML text contains
        /// "REPRINT" anywhere, REPRINT nodes are walked and only LABELOBJECT is read from each.
        /// Otherwise LABEL nodes are walked and both LABELOBJECT and LABELOBJECTRETOURE are read. A
        /// decoded payload is kept only when it is longer than 10 characters. overwrite clears the
        /// list first; without it, entries are appended.
        /// </summary>
        protected void get_labelstrings_from_xml(Borland.Vcl.IXMLDocument xmldoc, ref Borland.Vcl.TStrings labelstrings, bool overwrite)
        {
            if (overwrite)
            {
                labelstrings.Clear();
            }
            Borland.Vcl.IXMLNode xmlstatusnode, xmllabelnode, xmllabelnode2;
            AnsiString b64;
            // Pos returns 0 when the text does not contain the substring, which selects the LABEL
            // branch.
            if (Borland.Delphi.Units.System.Pos("REPRINT", xmldoc.XML.Text) == 0)
            {
                xmlstatusnode = xmldoc.DocumentElement.ChildNodes["LABELS"];

                if (xmlstatusnode != null)
                {
                    xmllabelnode = null;
                    xmllabelnode = xmlstatusnode.ChildNodes["LABEL"];
                    if (xmllabelnode != null)
                    {
                        do
                        {
                            if (xmllabelnode != null)
                            {
                                xmllabelnode2 = null;
                                xmllabelnode2 = xmllabelnode.ChildNodes["LABELOBJECT"];
                                if (xmllabelnode2 != null)
                                {

                                    b64.Data = Borland.Delphi.Units.System.cjo(this.netfunc.frombase64(xmllabelnode2.Text));
                                    if (((b64.Data == null) ? 0 : b64.Data.Length) > 10)
                                    {
                                        labelstrings.Add(Borland.Delphi.Units.System.cjp(b64.Data));
                                    }
                                }
                                xmllabelnode2 = null;
                                xmllabelnode2 = xmllabelnode.ChildNodes["LABELOBJECTRETOURE"];
                                if (xmllabelnode2 != null)
                                {

                                    b64.Data = Borland.Delphi.Units.System.cjo(this.netfunc.frombase64(xmllabelnode2.Text));
                                    if (((b64.Data == null) ? 0 : b64.Data.Length) > 10)
                                    {
                                        labelstrings.Add(Borland.Delphi.Units.System.cjp(b64.Data));
                                    }
                                }
                            } //if label~=nil

                            // NextSibling moves on to the next sibling node whatever its tag.
                            // Every following sibling of the first LABEL is therefore searched for
                            // label objects too.
                            xmllabelnode = xmllabelnode.NextSibling();
                        }
                        while (xmllabelnode != null);
                    } //if label1~=nil
                } //if status ~=nil
            }
            else
            {
                xmlstatusnode = xmldoc.DocumentElement.ChildNodes["LABELS"];
                if (overwrite)
                {
                    labelstrings.Clear();
                }

                if (xmlstatusnode != null)
                {
                    xmllabelnode = null;
                    xmllabelnode = xmlstatusnode.ChildNodes["REPRINT"];
                    if (xmllabelnode != null)
                    {
                        do
                        {
                            if (xmllabelnode != null)
                            {
                                xmllabelnode2 = null;
                                xmllabelnode2 = xmllabelnode.ChildNodes["LABELOBJECT"];
                                if (xmllabelnode2 != null)
                                {

                                    b64.Data = Borland.Delphi.Units.System.cjo(this.netfunc.frombase64(xmllabelnode2.Text));
                                    if (((b64.Data == null) ? 0 : b64.Data.Length) > 10)
                                    {
                                        labelstrings.Add(Borland.Delphi.Units.System.cjp(b64.Data));
                                    }

                                }
                            } //if label~=nil

                            // As in the LABEL branch, the walk continues over every sibling after
                            // the first REPRINT node.
                            xmllabelnode = xmllabelnode.NextSibling();
                        }
                        while (xmllabelnode != null);
                    } //if labelnode~=nil
                } //if status ~=nil
            }
        } //get_labelstrings_from_xml

        /// <summary>
        /// Lists invoices with the given status issued by kdnrvon, joined to WEBUSER on the
        /// recipient customer number, using list kind 17. Status is appended as a bare number.
        /// kdnrvon is quoted with SysUtils.QuotedStr. An optional kdnran narrows the list to one
        /// recipient and is quoted through netfunc.quotedstr.
        /// </summary>
        protected void show_invoices(string kdnrvon, string kdnran, int status)
        {
            string sql;
            sql = "Select RG_ID,";
            sql = sql + " RG_KDNR_AN,";
            sql = sql + " MATCHKDNR,";
            sql = sql + " USERNAME1,";
            sql = sql + " RG_RGNR,";
            sql = sql + " RG_DATE,";
            sql = sql + " RG_AMOUNT,";
            sql = sql + " RG_CUR,";
            sql = sql + " RG_STATUS";
            sql = sql + " FROM RECHNUNGEN,WEBUSER";

            sql = sql + " WHERE RG_STATUS=" + status.ToString();
            string quotedFrom = SysUtils.QuotedStr(kdnrvon, '\'');
            sql = sql + " AND RG_KDNR_VON = " + quotedFrom;

            sql = sql + " AND RG_KDNR_AN = WEBUSER.CUSTNO";
            if (!String.IsNullOrEmpty(kdnran))
            {
                sql = sql + " AND RG_KDNR_AN = " + this.netfunc.quotedstr(kdnran);
            }
            this.netfunc.waiton(this);
            this.netfunc.Datalist(null, sql, true, 17, this.Top + 25, this.Left + 25);

            this.netfunc.waitoff(this);
        } //show_invoices

        /// <summary>
        /// Points WebService at the system proxy returned by WebRequest.GetSystemWebProxy. If that
        /// throws, the service keeps whatever proxy it had before.
        /// </summary>
        protected void get_auto_proxy()
        {
            try
            {
                WebService.Proxy = System.Net.WebRequest.GetSystemWebProxy();

            }
            catch (System.Exception e)
            {
                Borland.Delphi.Units.System.chf = e;
                Borland.Delphi.Units.System.chf = null;
            }
        } //get_auto_proxy



	} //Tmainform


} //namespace
