/*
 * Handles menu, button, checkbox and timer events for the main form, mostly by handing work to
 * other modules, dialogs and the web service proxy. Most checkbox and textbox handlers copy the
 * control's state into a child node of "MACHINE" in the shared xmlconfigmachine document and set
 * somethingtosave; nothing here writes that document to disk. ws_set_url switches the web service
 * address: it logs out, rewrites the program ini and opens a new session. The session check timer
 * rechecks the session at most every 600 seconds, and only in certain hours. MenuItem151 builds a
 * role-dependent package query for a 30-day window and opens it in a data list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.Units;
using mshtml;
using static Borland.Delphi.Units.System;

using netfunc;
using netfunc.Units;

using externals;
using externals.Units;










using datenliste2;
using datenliste2.Units;


using cs5frmdtimer;
using cs5frmdtimer.Units;




using pkstat;
using pkstat.Units;















using fftourplan;
using fftourplan.Units;

using fftarife;
using fftarife.Units;

using SmsSender;
using SmsSender.Units;

using FFEtikett;
using FFEtikett.Units;







using reroute01;
using reroute01.Units;



using regiecenter;
using regiecenter.Units;





namespace Mainform
{
	public partial class Tmainform : System.Windows.Forms.Form
	{
        private void MenuItem114_Click(object sender, EventArgs e)
        {
            // The temp folder name is shown first, and the same folder is then opened with
            // RunProcess with no arguments.
            MessageBox.Show(this.netfunc.get_tempdir_name());
            global::netfunc.Units.netfunc.glnetfunc.RunProcess(global::netfunc.Units.netfunc.glnetfunc.get_tempdir_name(), "", false);
        }

        private void MenuItem117_Click(object sender, EventArgs e)
        {
            // Opens the label layout editor for the "PKSCHA4" layout; MenuItem140 does the same
            // with 33 for "AUSLZAHLSCHEIN01".
            god_edit_labellayout("",33,"PKSCHA4");
        }

        private void MenuItem119_Click(object sender, EventArgs e)
        {
            // The same pkscha4 routine serves both menu items; only the third argument differs,
            // empty here and a fixed code in MenuItem118.
            pkscha4(sender, e,"");
        }

        private void MenuItem118_Click(object sender, EventArgs e)
        {
            pkscha4(sender, e,"014018000059");
        }

        private void MenuItem121_Click(object sender, EventArgs e)
        {
            // Each of the three invoice menu items passes the current user id and differs only in
            // the last argument (0, 1 or 3).
            show_invoices(cjp(this.netfunc.UserId.Data),"",0);
        }

        private void MenuItem122_Click(object sender, EventArgs e)
        {
            show_invoices(cjp(this.netfunc.UserId.Data),"",1);
        }

        private void MenuItem123_Click(object sender, EventArgs e)
        {
            show_invoices(cjp(this.netfunc.UserId.Data),"",3);
        }

        private void MenuItem125_Click(object sender, EventArgs e)
        {
            TStrings intext;
            string fname=""; TimeSpan t;DateTime st;DateTime et;
            // Starts a file picker in a fixed folder with a default file name and an XML filter;
            // any result that is not an existing file ends the handler before anything is loaded.
            fname = netfunc.get_filename(@"c:\proj95\d8\leitcode\", "116950.XML", "XML-Dateien|*.XML",false);
            if (!System.IO.File.Exists(fname)) { return; }

            intext = new TStringList();
            intext.LoadFromFile(fname);

            // Start and end times bracket only the web service call, so the status bar time
            // excludes file loading and display.
            st = DateTime.Now;

            // The whole file content goes to the routing service as one string, and the reply
            // replaces the list content.
            intext.Text = WebService.Get_routing_dhl_germany(intext.Text);
            et = DateTime.Now;

            // Each bare LF becomes CRLF so the reply shows as separate lines in the editor and in
            // the saved files.
            intext.Text = intext.Text.Replace("\n", "\r\n");
           t= et - st;
            // Elapsed time goes to status bar panel 2 as milliseconds; Refresh repaints it at
            // once, before the editor opens.
            StatusBar1.Panels[2].Text ="Zeitbedarf :"+ Convert.ToString(t.TotalMilliseconds) + "ms";
            StatusBar1.Refresh();
            this.netfunc.EditText("", intext.Text);
 // The reply is written to two fixed files after the editor call returns, and the string list is
 // then released with Free.
 intext.SaveToFile(@"c:\answer.xml");
            intext.SaveToFile(@"c:\temp.txt");
           
            intext.Free();
        }

        private void MenuItem126_Click(object sender, EventArgs e)
        {
            // Returns quietly unless the global special-functions flag is set, so users without
            // that right get no tour plan dialog.
            if (!global::netfunc.Units.netfunc.glnetfunc.darfsonderfunktionen) { return; }

            fftourplan.dlg_tourplan fftourplan_dlg;
            fftourplan_dlg = new fftourplan.dlg_tourplan();
            // The dialog receives this form's helper object and web service proxy before it is
            // shown, because its refresh call below uses them.
            fftourplan_dlg.netfunc = this.netfunc;
            fftourplan_dlg.ws = this.WebService;
            fftourplan_dlg.Show();
            // The refresh runs after Show, with the global depot value, so the dialog is already
            // visible while it loads.
            fftourplan_dlg.ts_refresh_ndl(cjp(global::netfunc.Units.netfunc.glnetfunc.depot.Data), sender, e);
        }

        private void Einlieferungsdatum_ValueChanged(object sender, EventArgs e)
        {
            // temp is not read later in this method.
            string temp = this.netfunc.datetimetostr(this.Einlieferungsdatum.Value, 0, 0);
            // The picker value and the current time both go through datetimetostr(…,0,0) and back
            // through StrToDateTime, so they compare at the precision of that string form rather
            // than as raw DateTime values.
            DateTime dtp_value = (DateTime)SysUtils.StrToDateTime(
                this.netfunc.datetimetostr(this.Einlieferungsdatum.Value, 0, 0));
            DateTime today_value = (DateTime)SysUtils.StrToDateTime(
                this.netfunc.datetimetostr(DateTime.Now, 0, 0));

            // A date on or after today is stored as chosen; an earlier date is replaced by today's
            // date, so the ini key never holds a past delivery date.
            if (dtp_value >= today_value)
            {
                // Writes CONFIG/EINLIEFERUNGSDATUM in the program ini on every change of the
                // picker.
                global::Cs5func.Units.Cs5func.set_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "CONFIG", "EINLIEFERUNGSDATUM",
                    this.netfunc.datetimetostr(this.Einlieferungsdatum.Value, 0, 0));
            }
            else
            {
                global::Cs5func.Units.Cs5func.set_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "CONFIG", "EINLIEFERUNGSDATUM",
                    this.netfunc.datetimetostr(DateTime.Now, 0, 0));
            }
        }

        private void MenuItem127_Click(object sender, EventArgs e)
        {
            // The remote support program starts from the application's startup folder, and only
            // when check_teamviewer_exe reports success.
            if (check_teamviewer_exe(sender,e))
            {
                this.netfunc.RunProcess("teamviewerqs.exe", Application.StartupPath, false);
            }
        }

        private void MenuItem130_Click(object sender, EventArgs e)
        {
            // Opens the regiecenter form without blocking, handing it this form as owner plus the
            // shared helper and web service.
            Tregiecenter dlg = new Tregiecenter();
            dlg.netfunc = this.netfunc;
            dlg.DataWebService = this.WebService;
            dlg.owner = this;
            dlg.Show();
        }

        private void MenuItem131_Click(object sender, EventArgs e)
        {
            // MenuItem131 and btnregiecenter_Click share this pattern: the module starts only when
            // check_regiecenter_dll succeeds.
            if (check_regiecenter_dll(sender, e))
            {
                regiecenter.Units.regiecenter.start_regiecenter(this, e);
            }
        }

        private void MenuItem132_Click(object sender, EventArgs e)
        {
            SmsSender.Units.ffsms01.send_sms();
        }

        

        private void btnregiecenter_Click(object sender, EventArgs e)
        {
            if (check_regiecenter_dll(sender, e))
            {
                regiecenter.Units.regiecenter.start_regiecenter(this, e);
            }
        }

        private void MenuItem128_Click(object sender, EventArgs e)
        {
            // Opens the password change for the user id currently held in the global helper.
            global::netfunc.Units.netfunc.glnetfunc.Change_password(cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data));
        }

        private void MenuItem133_Click(object sender, EventArgs e)
        {
            cs5frmdtimer.Units.cs5frmdtimer.show_cs5frmdtimer(this);
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            start_cs5frmd(sender, e);
        }

        /// <summary>
        /// Switches the web service to url and re-logs in; returns true when every step runs
        /// without an exception and false after showing the exception text.
        /// </summary>
        private bool ws_set_url(string url)
        {
           TStringList textdatei,ausgabedatei;
           int i,ende;
           bool success;
            string wsurl,user,pw;

            try
            {
                // The old URL, auto user and auto password are copied before logout so that logout
                // cannot change the values used afterwards.
                wsurl = this.WebService.Url;
                user = this.autouser;
                pw = this.autopassword;

                this.WebService.Url = url;

                this.Cursor = Cursors.WaitCursor;
                // Logs out of the old service and deletes the cached session file in the temp
                // folder, so the next session starts from the new address.
                logout(this, null);
                System.IO.File.Delete(global::netfunc.Units.netfunc.glnetfunc.get_tempdir_name() + "vlsession.xml");

                global::netfunc.Units.netfunc.glnetfunc.wsurl = url;

                // Copies the ini line by line, dropping every line that contains the old URL text;
                // for example an ini of 12 lines with 2 such lines is saved back with 10.
                textdatei = new TStringList();
                ausgabedatei = new TStringList();
                textdatei.LoadFromFile(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath);
                i = 0; ende = textdatei.Count - 1;
                if (ende >= i)
                {
                    do
                    {
                        string intext = textdatei.get_Strings(i);
                        // Pos returns 0 when the old URL does not occur in the line, so only those
                        // lines are kept.
                        if (Pos(wsurl, intext) == 0)
                        {
                            ausgabedatei.Add(textdatei.get_Strings(i));
                        }
                        i++;
                    } while (i <= ende);
                }

                // The filtered copy overwrites the ini before the new URL is written, so the fresh
                // CONFIG/URL entry is not removed by the filter.
                ausgabedatei.SaveToFile(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath);

                textdatei.Free(); ausgabedatei.Free();
                global::Cs5func.Units.Cs5func.set_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "CONFIG", "URL", url);

                // The saved credentials are put back and used to open a session against the new
                // URL.
                autouser = user;
                autopassword = pw;
                renew_session(null,null, autouser, autopassword);
                success = true;
                // The arrow cursor is restored only on the success path; the catch block shows the
                // message and returns false.
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception seting URL \r" + url + "\r" +
                    "exc:" + ex.Message);
                success=false;
            }
            return success;
        }

        private void MenuItem136_Click(object sender, EventArgs e)
        {
            // Opens the tariff settings for the current user id.
            fftarife.Units.fftarife.set_tarife(this, cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data));
        }

        private void cb_divide_nn_Click(object sender, EventArgs e)
        {
            // Each checkbox handler of this kind marks the configuration as changed and writes YES
            // or NO into its MACHINE node; other nodes use TRUE/FALSE, and each node keeps its own
            // word pair.
            somethingtosave = true;
            if (cb_divide_nn.Checked)
            {
                this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["DIVIDE_NN"].Text = "YES";
            }
            else
            {
                this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["DIVIDE_NN"].Text = "NO";
            }
        }

        private void MenuItem139_Click(object sender, EventArgs e)
        {
            this.auslzahlschein01(sender, e, "");
        }

        private void MenuItem140_Click(object sender, EventArgs e)
        {
            god_edit_labellayout("",33,"AUSLZAHLSCHEIN01");
        }

        private void MenuItem141_Click(object sender, EventArgs e)
        {
            auslzahlschein01(sender, e, "");
        }

        private void cb_dbaccess_ask_anzahl_always_Click(object sender, EventArgs e)
        {
            somethingtosave = true;
            // One handler serves two checkboxes, told apart by sender, and they exclude each
            // other: checking one unchecks the other and writes both nodes as a TRUE/FALSE pair.
            if (object.Equals(sender, cb_dbaccess_ask_anzahl_always))
            {
                if (cb_dbaccess_ask_anzahl_always.Checked)
                {
                    // Setting Checked in code does not raise the other box's Click event, so both
                    // XML nodes are written here explicitly.
                    cb_dbaccess_ask_anzahl_nnonly.Checked = false;
                    this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["CB_DBACCESS_ASK_ANZAHL_ALWAYS"].Text
                        = "TRUE";
                    this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["CB_DBACCESS_ASK_ANZAHL_NNONLY"].Text
                        = "FALSE";
                }
                else
                {
                    // Unchecking writes FALSE only for this box's node; the other node keeps its
                    // value.
                    this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["CB_DBACCESS_ASK_ANZAHL_ALWAYS"].Text
                        = "FALSE";
                }
            }
            if (object.Equals(sender, cb_dbaccess_ask_anzahl_nnonly))
            {
                if (cb_dbaccess_ask_anzahl_nnonly.Checked)
                {
                    cb_dbaccess_ask_anzahl_always.Checked = false;
                    this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["CB_DBACCESS_ASK_ANZAHL_ALWAYS"].Text
                        = "FALSE";
                    this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["CB_DBACCESS_ASK_ANZAHL_NNONLY"].Text
                        = "TRUE";
                }
                else
                {
                    this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["CB_DBACCESS_ASK_ANZAHL_NNONLY"].Text
                        = "FALSE";
                }
            }
        }

        private void cb_dbaccess_dontask_data1_Click(object sender, EventArgs e)
        {
            somethingtosave = true;
            if (cb_dbaccess_dontask_data1.Checked)
            {
                this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["CB_DBACCESS_DONTASK_DATA1"].Text = "TRUE";
            }
            else
            {
                this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["CB_DBACCESS_DONTASK_DATA1"].Text = "FALSE";
            }
        }

        private void MenuItem142_Click(object sender, EventArgs e)
        {
            mailall(sender, e);
        }

        private void MenuItem143_Click(object sender, EventArgs e)
        {
            // When externals.controlon() returns true the documents are mailed; otherwise they are
            // printed.
            if (externals.Units.externals.controlon())
            {
                mailall(sender, e);
            }
            else
            {
                printall(sender, e);
            }
        }

        private void MenuItem144_Click(object sender, EventArgs e)
        {
            mailall(sender, e);
        }

        private void tb_dbmax_Leave(object sender, EventArgs e)
        {
            // The XML node is updated only when the textbox loses focus, while
            // tb_dbmax_TextChanged sets somethingtosave on every edit; the text is stored as
            // typed, with no number check.
            this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["DBMAX"].Text = this.tb_dbmax.Text;
        }

        private void cb_non_boldfont_Click(object sender, EventArgs e)
        {
            somethingtosave = true;
            if (cb_non_boldfont.Checked)
            {
                this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["NONBOLDFONT"].Text = "YES";
            }
            else
            {
                this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["NONBOLDFONT"].Text = "NO";
            }
        }

        private void tb_dbmax_TextChanged(object sender, EventArgs e)
        {
            somethingtosave = true;
        }

        private void MenuItem145_Click(object sender, EventArgs e)
        {
            reroute01.Units.reroute01.reroute(this, e);
        }

        private void cb_adr_learn_Click(object sender, EventArgs e)
        {
            somethingtosave = true;
            if (cb_adr_learn.Checked)
            {
                this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["ADRLEARN"].Text = "YES";
            }
            else
            {
                this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["ADRLEARN"].Text = "NO";
            }
        }

        private void MenuItem146_Click(object sender, EventArgs e)
        {
            // Builds a label object with a carrier id and product code, lets select_package_kind
            // change it through the ref parameter, and shows the resulting product code.
            FFEtikett.TFF_Etikett m1 = new FFEtikett.TFF_Etikett(null);
            m1.ff_ca_id = 33;
            m1.ff_productcode = "aaefgb";
            global::netfunc.Units.netfunc.glnetfunc.select_package_kind(ref m1,"a","");
            MessageBox.Show(m1.ff_productcode);
            // Free runs on whatever object m1 refers to after the ref call, which may differ from
            // the one created above.
            m1.Free();
        }

        private void MenuItem138_Click(object sender, EventArgs e)
        {
            label_add_inhalt(sender, e);
        }

        private void MenuItem147_Click(object sender, EventArgs e)
        {
            // MenuItem147, MenuItem148, MenuItem149 and Button4_Click1 all start the same
            // statistics module with this form.
            pkstat.Units.pkstat.start_statistikmodul(this);
        }

        private void MenuItem148_Click(object sender, EventArgs e)
        {
            pkstat.Units.pkstat.start_statistikmodul(this);
        }

        private void statistikmodul(object sender, EventArgs e)
        {
        }

        private void MenuItem149_Click(object sender, EventArgs e)
        {
            pkstat.Units.pkstat.start_statistikmodul(this);
        }

        private void Button4_Click1(object sender, EventArgs e)
        {
            pkstat.Units.pkstat.start_statistikmodul(this);
        }

        private void MenuItem57_Click(object sender, EventArgs e)
        {
            // Passes a fixed customs file path to the helper, which sends it to the web service.
            global::netfunc.Units.netfunc.glnetfunc.ff_zolldatei2webservice("c:\\zoll2.txt");
        }

        private void sessionchecktimer_Tick(object sender, EventArgs e)
        {
            bool arbeitszeit;
            bool check_now = false;

            // The timer may fire often, but real work happens only when at least 600 seconds have
            // passed since lastsessioncheck; the timestamp is updated at once so the next ticks
            // within 600 seconds do nothing.
            if ((DateTime.Now - global::netfunc.Units.netfunc.glnetfunc.lastsessioncheck).TotalSeconds >= 600)
            {
                check_now = true;
                global::netfunc.Units.netfunc.glnetfunc.lastsessioncheck
                    = (DateTime)TDateTime.Now();
            }

            if (check_now)
            {
                // The timer is switched off while orders are fetched and the session is checked,
                // so a slow server call cannot overlap with another tick.
                sessionchecktimer.Enabled = false;
                fetchorders_available(sender, e);

                // arbeitszeiten setzen...
                string temp = 
                    global::netfunc.Units.netfunc.glnetfunc.datetimetostr(DateTime.Now,2,0);
                
                // The first two characters of the formatted time are taken as the hour, e.g. "08…"
                // gives 8; a null or short string (3 characters or fewer) falls back to 0.
                if (temp != null && temp.Length > 3)
                {
                    temp = temp.Substring(0, 2);
                }
                else
                {
                    temp = "0";
                }

                int thour = (int)global::netfunc.Units.netfunc.glnetfunc.stringtoint(temp);

                // Only hours 0, 1, 7, 8, 9, 22, 23 and 24 lead to a session check; at hour 14, for
                // example, the timer is re-enabled and the method returns before checking.
                switch (thour)
                {
                    case 0:
                    case 1:
                    case 7:
                    case 8:
                    case 9:
                    case 22:
                    case 23:
                    case 24:
                        arbeitszeit = true;
                        break;

                    default:
                        arbeitszeit = false;
                        break;
                }

                if (!arbeitszeit)
                {
                    sessionchecktimer.Enabled = true;
                    return;
                }

                try
                {
                    sessionchecktimer.Enabled = false;
                    string OldStatusText = StatusBar1.Panels[2].Text;
                    StatusBar1.Panels[2].Text = "checking session...";
                    
                    // When check_session_alive fails, a new session is opened with the stored user
                    // id and password; any exception from the renewal is swallowed, so the timer
                    // keeps running.
                    if (!check_session_alive(sender, e))
                    {
                        try
                        {
                            renew_session(sender, e, cjp(netfunc.UserId.Data), cjp(netfunc.password.Data));

                        }
                        catch (Exception)
                        {
                        }
                    }
                    

                    // The status panel gets back its earlier text; if an exception occurs before
                    // this line, the "checking session..." text stays.
                    StatusBar1.Panels[2].Text = OldStatusText;
                }
                catch (Exception)
                {
                }

                // The timer is turned back on after the check whether it succeeded or not.
                sessionchecktimer.Enabled = true;

            }
                

        }

        private void MenuItem59_Click(object sender, EventArgs e)
        {
            // eigene werte anzeigen...
            global::netfunc.Units.netfunc.glnetfunc.RunProcess(global::netfunc.Units.netfunc.glnetfunc.userfiledir, "", false);
        }

        private void MenuItem150_Click(object sender, EventArgs e)
        {
            // Opens a data list with an empty SQL text and mode 19, placed 25 pixels below and
            // right of the main form; btn_fetchorders_Click reuses this handler.
            Tdatenliste2 dlg = new datenliste2.Tdatenliste2(this, null, "", false, 19,
                this.Top + 25,
                this.Left + 25);
        }

        private void btn_fetchorders_Click(object sender, EventArgs e)
        {
            this.MenuItem150_Click(sender, e);  
        }

        private void MenuItem151_Click(object sender, EventArgs e)
        {
            int selection;
            Tdatenliste2 datenliste;
            string user_sqltext = "";
            string plz;

            /* vertragskunde */
            selection = 4;

            // The search window runs from today to 30 days after today, both sent as dd.mm.yyyy
            // strings through TO_DATE.
            DateTime enddate = DateTime.Today;
            enddate = enddate.AddDays(30);

            /* god */
            if (ciw(acc_kind, "GOD") == 0)
            {
                selection = 1;
            }

            /* master */
            if (ciw(acc_kind, "MASTER") == 0)
            {
                selection = 2;
            }

            /* depot */
            if (ciw(acc_kind, "DEPOT") == 0)
            {
                selection = 3;
            }

            switch (selection)
            {
                /* GOD */
                case 1:
                    // GOD accounts are asked for an optional postcode and see all clients, so
                    // MANDANT is both selected and left unfiltered.
                    plz = netfunc.strinput("Paketsuche:",
                       externals.Units.externals.gettext(2013), "", false);

                    user_sqltext =
                        "SELECT MANDANT, KOSTENSTELLE, PAKET_NR, FRACHTFUEHRER, DATUM,IDENTCODE,KEY2 ,EMPFAENGER1 ,EMPFAENGER2 ,STRASSE ,CC ,PLZ ,ORT ,LAND ,GEWICHT ,KOSTENSTELLE ,PORTO,PASSWORT,STATUS";
                    user_sqltext += " FROM PAKETE ";
                    user_sqltext += " WHERE DATUM >= TO_DATE(" +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(DateTime.Now, 0, 0)) + "," +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr("dd.mm.yyyy")
                        + ") ";
                    user_sqltext += " AND DATUM <= TO_DATE(" +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(enddate, 0, 0)) + "," +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr("dd.mm.yyyy")
                        + ") ";

                    // The PLZ filter is added only when the prompt returned something other than
                    // an empty string; the value goes through quotedstr.
                    if (ciw(plz, "") != 0)
                    {
                        user_sqltext += " AND PLZ = " + netfunc.quotedstr(plz);
                    }
                    
                    user_sqltext += " ORDER BY DATUM, PAKET_NR DESC";
                    break;

                /* MASTER */
                case 2:
                    plz = netfunc.strinput("Paketsuche:",
                       externals.Units.externals.gettext(2013), "", false);

                    user_sqltext =
                        "SELECT KOSTENSTELLE, PAKET_NR, FRACHTFUEHRER, DATUM,IDENTCODE,KEY2 ,EMPFAENGER1 ,EMPFAENGER2 ,STRASSE ,CC ,PLZ ,ORT ,LAND ,GEWICHT ,KOSTENSTELLE ,PORTO,PASSWORT,STATUS";
                    user_sqltext += " FROM PAKETE ";
                    user_sqltext += " WHERE DATUM >= TO_DATE(" +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(DateTime.Now, 0, 0)) + "," +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr("dd.mm.yyyy")
                        + ") ";
                    user_sqltext += " AND DATUM <= TO_DATE(" +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(enddate, 0, 0)) + "," +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr("dd.mm.yyyy")
                        + ") ";
                    // MASTER results are limited to the global mandant value.
                    user_sqltext += " AND MANDANT = " +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr(cjp(global::netfunc.Units.netfunc.glnetfunc.mandant.Data));
                    if (ciw(plz, "") != 0)
                    {
                        user_sqltext += " AND PLZ = " + netfunc.quotedstr(plz);
                    }
                    user_sqltext += " ORDER BY DATUM, PAKET_NR DESC";
                    break;
                /* DEPOT */
                case 3:
                    plz = netfunc.strinput("Paketsuche:",
                       externals.Units.externals.gettext(2013), "", false);

                    user_sqltext =
                        "SELECT KOSTENSTELLE, PAKET_NR, FRACHTFUEHRER, DATUM,IDENTCODE,KEY2 ,EMPFAENGER1 ,EMPFAENGER2 ,STRASSE ,CC ,PLZ ,ORT ,LAND ,GEWICHT ,KOSTENSTELLE ,PORTO,PASSWORT,STATUS";
                    user_sqltext += " FROM PAKETE ";
                    user_sqltext += " WHERE DATUM >= TO_DATE(" +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(DateTime.Now, 0, 0)) + "," +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr("dd.mm.yyyy")
                        + ") ";
                    user_sqltext += " AND DATUM <= TO_DATE(" +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(enddate, 0, 0)) + "," +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr("dd.mm.yyyy")
                        + ") ";
                    if (ciw(plz, "") != 0)
                    {
                        user_sqltext += " AND PLZ = " + netfunc.quotedstr(plz);
                    }
                    user_sqltext += " AND MANDANT = " +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr(cjp(global::netfunc.Units.netfunc.glnetfunc.mandant.Data));
                    // DEPOT results are limited to the mandant and then to packages whose
                    // KOSTENSTELLE belongs to a WEBUSER row with MAKLERNO equal to the user id, or
                    // is the user id itself; the two appended pieces form AND ((EXISTS(…)) OR
                    // KOSTENSTELLE = …).
                    user_sqltext += " AND ((EXISTS (SELECT CUSTNO FROM WEBUSER WHERE WEBUSER.MAKLERNO = " +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr
                        (cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data)) + " AND WEBUSER.CUSTNO = PAKETE.KOSTENSTELLE)";
                    user_sqltext += " ) OR KOSTENSTELLE = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data)) + ")";
                    user_sqltext += " ORDER BY DATUM, PAKET_NR DESC";
                    break;

                /* vertragskunde */
                case 4:
                    // Contract customers get no postcode prompt and see only their own packages
                    // for the mandant.
                    user_sqltext =
                        "SELECT PAKET_NR, FRACHTFUEHRER, DATUM,IDENTCODE,KEY2 ,EMPFAENGER1 ,EMPFAENGER2 ,STRASSE ,CC ,PLZ ,ORT ,LAND ,GEWICHT ,KOSTENSTELLE ,PORTO,PASSWORT,STATUS";
                    user_sqltext += " FROM PAKETE ";
                    user_sqltext += " WHERE DATUM >= TO_DATE(" +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(DateTime.Now, 0, 0)) + "," +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr("dd.mm.yyyy")
                        + ") ";
                    user_sqltext += " AND DATUM <= TO_DATE(" +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(enddate, 0, 0)) + "," +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr("dd.mm.yyyy")
                        + ") ";
                    user_sqltext += " AND MANDANT = " +
                        global::netfunc.Units.netfunc.glnetfunc.quotedstr(cjp(global::netfunc.Units.netfunc.glnetfunc.mandant.Data));
                    user_sqltext += " AND KOSTENSTELLE = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data));
                    user_sqltext += " ORDER BY DATUM, PAKET_NR DESC";
                    break;

            }

            // The wait state and status text cover the construction of the data list, which runs
            // the query with mode 4.
            this.netfunc.waiton(this);
           
            this.StatusBar1.Panels[2].Text = externals.Units.externals.gettext(23);
            datenliste = new Tdatenliste2(this, null, user_sqltext, false, 4,
                this.Top + 25, this.Left + 25);
            this.StatusBar1.Panels[2].Text = "";   
            this.netfunc.waitoff(this);
        }

        private void cb_dau_mode_Click(object sender, EventArgs e)
        {
            somethingtosave = true;
            if (this.cb_dau_mode.Checked)
            {
                this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["DAU_MODE"].Text = "YES";
            }
            else
            {
                this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["DAU_MODE"].Text = "NO";
            }
        }

        private void MenuItem152_Click(object sender, EventArgs e)
        {            
            string nk;
            // The prompt's default "11xxx" has 5 characters, so accepting it unchanged does
            // nothing; only an entry of exactly 6 characters is sent.
            string kontonr = global::netfunc.Units.netfunc.glnetfunc.strinput("Nummernkreis und DFÜ für ein Depot-Konto generieren", "Kontonr:", "11xxx", false);
            if (kontonr.Length == 6)
            {
                // add_nk returns "0" on success, which shows message 5210; any other reply is
                // shown together with the text whose number is that reply.
                nk = global::netfunc.Units.netfunc.glnetfunc.WebService.add_nk(global::netfunc.Units.netfunc.glnetfunc.SessionId, kontonr, "20", "a~", "", "");
                if (ciw(nk, "0") == 0)
                {
                    MessageBox.Show(externals.Units.externals.gettext(5210));
                }
                else
                {
                    MessageBox.Show("Fehler " + nk + " " + externals.Units.externals.gettext((int)global::netfunc.Units.netfunc.glnetfunc.stringtoint(nk)));
                }
            }
        }

        private void MenuItem45_Click(object sender, EventArgs e)
        {
        }

        private void MenuItem153_Click(object sender, EventArgs e)
        {
            // Shows the session id, service account, user profile, Windows user name and machine
            // name in one message box.
            MessageBox.Show("Session-ID:" + global::netfunc.Units.netfunc.glnetfunc.SessionId + "\r" +
                "LogsvcKonto :" + cjp(this.netfunc.UserId.Data) + "\r" +
                "userprofile:" + this.netfunc.userprofile + "\r" +
                "winuser:" + Environment.UserName + "\r" +
                "Machine:" + Environment.MachineName);
        }

        private void MenuItem154_Click(object sender, EventArgs e)
        {
            string ac5pfad;

            // Reads the reader's folder from the App Paths registry key; when the key or the value
            // is missing, the null-conditional chain gives null and the message shows only
            // "acrord32.exe".
            ac5pfad = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\AcroRD32.exe")?.GetValue("Path")?.ToString()
                + @"acrord32.exe";

            MessageBox.Show(ac5pfad);
        }

        private void tb_split_Leave(object sender, EventArgs e)
        {
            // Like tb_dbmax: the XML node follows the text on focus loss, and tb_split_TextChanged
            // marks the change.
            this.xmlconfigmachine.ChildNodes["MACHINE"].ChildNodes["SPLITORDER"].Text = this.tb_split.Text;
        }

        private void tb_split_TextChanged(object sender, EventArgs e)
        {
            somethingtosave = true;
        }

        private void MenuItem155_Click(object sender, EventArgs e)
        {
            string sqlstring;
            // Builds a LIKE condition with a wildcard pattern, quoted by QuotedStr, and passes it
            // as the filter to the address query; the decoded reply replaces the protokoll text.
            string ndl = SysUtils.QuotedStr("%11%",'\'');
            sqlstring = " NDL LIKE(" + ndl + ")";
            sqlstring = this.netfunc.decodemr(this.WebService.get_fm_addressmr(this.netfunc.SessionId, sqlstring));
            this.protokoll.Text = sqlstring;

        }

        private void MenuItem156_Click(object sender, EventArgs e)
        {
            string engine = global::netfunc.Units.netfunc.glnetfunc.engine;
            // Frage returning true means the user chose to cancel after the warning, and nothing
            // changes.
            if (global::netfunc.Units.netfunc.glnetfunc.Frage(
            "Diese Funktion nur in Rücksprache verwenden-sie kann ihre Konfiguration unbrauchbar machen.\r" +
            "abbrechen ?"))
                return;

            engine = global::netfunc.Units.netfunc.glnetfunc.strinput("set engine", "engine", engine, false);
            // Nothing is sent when the entered engine equals the current one under ciw.
            if (ciw(engine, global::netfunc.Units.netfunc.glnetfunc.engine) != 0)
            {
                // The global engine is assigned before the server call, so the local value is the
                // new one even when the reply is not "OK".
                global::netfunc.Units.netfunc.glnetfunc.engine = engine;
                if (ciw(WebService.set_engine(global::netfunc.Units.netfunc.glnetfunc.SessionId, engine), "OK") == 0)
                {
                    MessageBox.Show("ok, engine set to " + engine);
                }
                else
                {
                    MessageBox.Show("setting engine was unseccessful");
                }

            }
        }

        private void MenuItem157_Click(object sender, EventArgs e)
        {
            // Opens the global program ini in the text editor.
            this.netfunc.EditText(global::netfunc.Units.netfunc.glnetfunc.global_vlpgmini, "");
        }

		
	}
}
