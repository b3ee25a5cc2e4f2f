/*
 * Wires the main window's menu, button, keyboard, list and timer events to the form's label-list,
 * login, printing and web-service routines. The in-memory label table is the shared state: the
 * save and load menus move it to and from files, refreshlistbox rebuilds ListBox1 from it, and the
 * list handlers edit or delete its rows by selected index. On load, command-line switches drive
 * login and an optional unattended run (database fetch or day close) that ends by logging out and
 * closing. Printer fields write into the machine XML config and set a dirty flag that is checked
 * when the settings tab is left, and a timer counts down waitbar1 while a label is awaited.
 */
namespace Mainform {
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DelphiSystem = Borland.Delphi.Units.System;


    public partial class Tmainform : Form {
        /// <summary>
        /// Saves the label table to a user-chosen file. An empty name from the dialog is taken as a
        /// cancel. An existing file is overwritten only after the user confirms, and a declined
        /// overwrite shows a message and writes nothing.
        /// </summary>
        private void MenuItem6_Click(object sender, EventArgs e) {
            string filenamep;
            filenamep = netfunc.get_save_filename(global::netfunc.Units.netfunc.glnetfunc.userfiledir, "*.VLP", "DalvonexPaketaufträge|*.VLP");
            // Object.Equals with a string literal compares by value here, so a null filename also
            // skips the save.
            if (!Object.Equals(filenamep, "")) {
                if (System.IO.File.Exists(filenamep)) {
                    if (netfunc.Frage(externals.Units.externals.gettext(2018))) {
                        labeltable.SaveToFile(filenamep);
                        MessageBox.Show(externals.Units.externals.gettext(11));
                    } else {
                        MessageBox.Show(externals.Units.externals.gettext(41));
                    }
                } else {
                    // A new file is written without a prompt or a success message; only the
                    // overwrite path reports success.
                    labeltable.SaveToFile(filenamep);
                }
            }
        }

        /// <summary>
        /// Replaces the label table with the contents of a chosen file and rebuilds the list box so
        /// the display matches the table. Nothing happens if the dialog is cancelled or the file no
        /// longer exists.
        /// </summary>
        private void MenuItem5_Click(object sender, EventArgs e) {
            string filenamep;
            filenamep = netfunc.get_filename(global::netfunc.Units.netfunc.glnetfunc.userfiledir, "*.VLP", "DalvonexPaketaufträge|*.VLP", 
		false);
            if (!Object.Equals(filenamep, "")
		 && System.IO.File.Exists(filenamep)) {
                labeltable.LoadFromFile(filenamep);
                refreshlistbox(sender, e);
            }
        }

        private void Button6_Click(object sender, EventArgs e) {
            MenuItem19_Click(sender, e);
        }

        /// <summary>
        /// Logs out while the window closes, showing a wait cursor. Any exception from logout is
        /// swallowed so the close is never blocked, and the arrow cursor is restored either way.
        /// </summary>
        private void TWinForm_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            try {
                logout(sender, e);
            } catch (Exception) {
            }
            this.Cursor = Cursors.Arrow;
        }

        private void LogBtn_MouseEnter(object sender, System.EventArgs e) {
            ((Button)sender).BackColor = Color.Gold;
        }

        private void LogBtn_MouseLeave(object sender, System.EventArgs e) {
            ((Button)sender).BackColor = Color.Transparent;
        }

        /// <summary>
        /// Tab index 1 hides Panel2. Every other tab shows it only when the label table has rows,
        /// and the catch covers a label table that cannot be read yet.
        /// </summary>
        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            if (TabControl1.SelectedIndex == 1) {
                this.Panel2.Visible = false;
            } else {
                try {
                    if (labeltable.Count > 0) {
                        this.Panel2.Visible = true;
                    }
                } catch (Exception) {
                }
            }
        }

        /// <summary>
        /// Hover highlight for toolbar buttons: the background image is cleared so the gold colour
        /// shows.
        /// </summary>
        private void Button_MouseEnter(object sender, System.EventArgs e) {
            ((Button)sender).BackgroundImage = null;
            ((Button)sender).BackColor = Color.Gold;
        }

        /// <summary>
        /// Restores the toolbar's shared background image. TMainform_Load also calls this on
        /// Button5 and Button1 to give them their resting look.
        /// </summary>
        private void Button_MouseLeave(object sender, System.EventArgs e) {
            ((Button) sender).BackgroundImage = ToolBar1.BackgroundImage;
            ((Button) sender).BackColor = Color.Transparent;
        }

        /// <summary>
        /// Startup sequence: reads command-line switches, sets up the cipher, logs in from
        /// switches, autologin or a saved session, then optionally runs a database fetch or day
        /// close unattended and closes. Any exception restarts the whole sequence after a pause, up
        /// to two retries (three attempts in all). The variable i records the last step reached and
        /// is shown in the final error message.
        /// </summary>
        private void TMainform_Load(object sender, EventArgs e) {
            int i = 0, mpc;
            string s, tmps;
            bool wantstimer, hasdblogin;
            string smpl;
            bool wantsminimize;
            int wantsdayclose = 0;
            bool repeatload = false;
            int repeatcount = 0;
            bool alldatesset;
            // Set once outside the loop, so it is not reset when the sequence is retried.
            webservice_accessible_total_counter = 0;
            do {
                try {
                    i = 1;
                    // Cleared at the start of each attempt so the loop ends unless the catch block
                    // asks for a retry.
                    repeatload = false;
                    wantstimer = false;
                    hasdblogin = false;
                    wantsminimize = false;
                    pingcounter = 0;
                    startparamuser = "";
                    startparampassword = "";
                    startparamdb = "";
                    wantsdayclose = 0;
                    pgmmode = "";
                    i = 2;
                    // Parameters are 1-based, as in Delphi's ParamStr, so the loop runs from 1 to
                    // ParamCount inclusive.
                    if (DelphiSystem.ParamCount() > 0) {
                        int paramcount = DelphiSystem.ParamCount();
                        for (int paramindex = 1; paramindex <= paramcount; paramindex++) {
                            s = DelphiSystem.ParamStr(paramindex);
                            // Only the keyword checks use this uppercased copy. The user,
                            // password, DB and DAYCLOSE switches re-read the raw parameter so
                            // their values keep their case, which also means those four are
                            // matched only in upper case.
                            s = s.ToUpper();
                            // Any argument containing ABL becomes the program mode with slashes
                            // removed, for example /ABL gives ABL.
                            if (DelphiSystem.Pos("ABL", s)>0) {
                                s = s.Replace("/", "");
                                pgmmode = s;
                            }
                            if (DelphiSystem.Pos("/PROFILE:", s)>0) {
                                s = s.Replace("/PROFILE:", "");
                                // Profile names have spaces replaced, for example /profile:my shop
                                // becomes MY_SHOP after uppercasing.
                                s = s.Replace(' ', '_');
                                netfunc.userprofile = s;
                            }
                            if (DelphiSystem.Pos("/LANGUAGE:", s)>0) {
                                s = s.Replace("/LANGUAGE:", "");
                                global::netfunc.Units.netfunc.glnetfunc.set_language(s);
                            }
                            if (DelphiSystem.Pos("/U:", DelphiSystem.ParamStr(paramindex))>0) {
                                s = DelphiSystem.ParamStr(paramindex);
                                s = s.Replace("/U:", "");
                                // A user value without a colon gets the UNCODED suffix, for
                                // example /U:4711 gives 4711:UNCODED, while /U:4711:X is kept as
                                // is.
                                if (DelphiSystem.Pos(":", s) == 0) {
                                    s = s + ":UNCODED";
                                }
                                smpl = s;
                                startparamuser = smpl;
                            }
                            if (DelphiSystem.Pos("/PW:", DelphiSystem.ParamStr(paramindex))>0) {
                                s = DelphiSystem.ParamStr(paramindex);
                                s = s.Replace("/PW:", "");
                                tmps = s;
                                startparampassword = tmps;
                            }
                            if (DelphiSystem.Pos("/DB:", DelphiSystem.ParamStr(paramindex))>0) {
                                // A DB switch makes the form visible at once so the login status
                                // text can be seen during the unattended run.
                                this.Visible = true;
                                this.StatusBar1.Panels[2].Text = "Loggin in..";
                                this.Refresh();
                                s = DelphiSystem.ParamStr(paramindex);
                                s = s.Replace("/DB:", "");
                                startparamdb = s;
                            }
                            if (DelphiSystem.Pos("/DAYCLOSE:", DelphiSystem.ParamStr(paramindex))>0) {
                                this.Visible = true;
                                this.StatusBar1.Panels[2].Text = "Loggin in..";
                                this.Refresh();
                                s = DelphiSystem.ParamStr(paramindex);
                                s = s.Replace("/DAYCLOSE:", "");
                                // ALL is stored as the marker 9999, which later makes ffdayclose
                                // run with carrier 0. Any other value is converted to a number,
                                // for example /DAYCLOSE:5 gives 5.
                                if (String.Compare(s, "ALL")==0) {
                                    wantsdayclose = 9999;
                                } else {
                                    wantsdayclose = (int) global::netfunc.Units.netfunc.glnetfunc.stringtoint(s);
                                }
                            }
                            // Uses s, which holds the uppercased argument unless one of the value
                            // switches above reassigned it in this iteration.
                            if (DelphiSystem.Pos("/TIMER", s)>0
                                || String.Compare(s, "/TI")==0 || String.Compare(s, "/T")==0) {
                                wantstimer = true;
                            }
                            if (DelphiSystem.Pos("/MINIMIZE", s)>0) {
                                wantsminimize = true;
                            }
                        }
                    }
                    i = 3;
                    // Key and IV are generated before any login, since the login code further down
                    // runs after this point.
                    this.netfunc.Cipher.GenerateKey();
                    i = 4;
                    this.netfunc.Cipher.GenerateIV();
                    i = 5;
                    Button_MouseLeave(this.Button5, e);
                    Button_MouseLeave(this.Button1, e);
                    i = 6;
                    StatusBar1.Text = System.Environment.OSVersion.ToString();
                    i = 7;
                    s = this.netfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "CONFIG", "MITPLOTTEN");
                    // When the ini's CONFIG MITPLOTTEN entry is JA in any case, plotting is
                    // switched on and the matching menu item's handler is run. plotten is set
                    // again after that handler runs.
                    if (String.Compare(s, "")!=0 && String.Compare(s.ToUpper(), "JA")==0) {
                        plotten = true;
                        MenuItem92.Checked = true;
                        MenuItem92_Click(sender, e);
                        plotten = true;
                    }
                    // Command-line login needs both user and password. Any saved vlsession.xml is
                    // deleted and SessionId is cleared first, so loginok works from the switch
                    // values and not from an old session.
                    if (String.Compare(startparamuser, "")!=0 && String.Compare(startparampassword, "")!=0) {
                        i = 8;
                        this.netfunc.UserId.Data = Borland.Delphi.Units.System.cjo(startparamuser);
                        i = 9;
                        if (System.IO.File.Exists(global::netfunc.Units.netfunc.glnetfunc.get_tempdir_name() + "vlsession.xml")) {
                            System.IO.File.Delete(global::netfunc.Units.netfunc.glnetfunc.get_tempdir_name() + "vlsession.xml");
                        }
                        SessionId = "";
                        i = 10;
                        this.netfunc.uncoded = true;
                        hasdblogin = loginok(sender, e);
                        i = 11;
                    }
                    i = 12;
                    // With the timer switch and no login yet, autologin is tried only when the ini
                    // has both a USER and a PASSWORD entry under AUTOLOGIN.
                    if (wantstimer && !hasdblogin) {
                        i = 13;
                        if (String.Compare( this.netfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "AUTOLOGIN", "USER"),"")!=0
                           && String.Compare( this.netfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "AUTOLOGIN", "PASSWORD"),"")!=0) { 
                            hasdblogin = loginok(sender, e);
                        }
                        i = 14;
                    }
                    this.Visible = true;
                    this.Refresh();
                    // An unreachable web service ends the startup sequence here. break leaves the
                    // retry loop, so nothing further is loaded.
                    if (!webservice_accessible()) {
                        break;
                    }
                    if (!hasdblogin) {
                        i = 15;
                        // On a terminal-server session without a profile switch, the user is
                        // warned and the application exits.
                        if ((String.Compare(global::netfunc.Units.netfunc.glnetfunc.get_terminal_server_session(sender, e), "")!=0)
                             && String.Compare(global::netfunc.Units.netfunc.glnetfunc.userprofile, "")==0) {
                            MessageBox.Show(externals.Units.externals.gettext(98));
                            Application.Exit();
                        }
                        i = 16;
                        // A session file left in the temp directory is used for a login attempt,
                        // and the application exits if that login fails.
                        if (System.IO.File.Exists(global::netfunc.Units.netfunc.glnetfunc.get_tempdir_name()+
                        "vlsession.xml")) {
                            i = 17;
                            SessionId = "";
                            if (!loginok(sender, e)) {
                                Application.Exit();
                            } else {
                                hasdblogin = true;
                            }
                        }
                    }
                    i = 18;
                    load_einlieferungsdatum();
                    i = 19;
                    // The timer form is started, and minimised when requested, only after a
                    // successful login together with the timer switch.
                    if (hasdblogin & wantstimer) {
                        i = 20;
                        cs5frmdtimer.Units.cs5frmdtimer.show_cs5frmdtimer(this);
                        i = 21;
                        cs5frmdtimer.Units.cs5frmdtimer.glcs5frmdtimer.start_timer(this, e);
                        i = 22;
                        if (wantsminimize) {
                            i = 23;
                            cs5frmdtimer.Units.cs5frmdtimer.glcs5frmdtimer.cbminimize.Checked = true;
                            i = 24;
                            cs5frmdtimer.Units.cs5frmdtimer.glcs5frmdtimer.WindowState = FormWindowState.Minimized;
                            i = 25;
                            cs5frmdtimer.Units.cs5frmdtimer.glcs5frmdtimer.Refresh();
                            i = 26;
                        }
                    }
                    // Unattended database run: the window is shown briefly with the DB name in its
                    // title, then minimised, and records are fetched and the database closed. Each
                    // step swallows its own exceptions so a failure cannot trigger the outer
                    // retry.
                    if (String.Compare(startparamdb, "")!=0) {
                        if (hasdblogin) {
                            this.Opacity = 1.0;
                            this.Visible = true;
                            this.Refresh();
                            this.WindowState = FormWindowState.Normal;
                            this.Text = "DB:" + startparamdb;
                            this.Refresh();
                            this.WindowState = FormWindowState.Minimized;
                            alldatesset = false;
                            try {
                                dbname = startparamdb;
                                cs5frmd.Units.Cs5FormHost.Cs5FormInstance.dbname = startparamdb;
                            } catch (Exception) {
                            }
                            try {
                                db_get_records(Owner, null, false, ref alldatesset, true);
                            } catch (Exception) {
                            }
                            try {
                                cs5frmd.Units.Cs5FormHost.Cs5FormInstance.db_close();
                            } catch (Exception) {
                            }
                        }
                    }
                    // Day close runs only after a login. It writes a line to dblog.txt in the
                    // startup folder before and after the web-service call, and shows the returned
                    // text in the status bar.
                    try {
                        if (wantsdayclose > 0) {
                            if (hasdblogin) {
                                StatusBar1.Panels[2].Text = "running dayclose " + System.Convert.ToString(wantsdayclose);
                                global::netfunc.Units.netfunc.glnetfunc.file_plot(Application.StartupPath +
                                "\\dblog.txt",
                                "processing dayclose carrier :" + System.Convert.ToString(wantsdayclose), false, true);
                                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                                if (wantsdayclose == 9999) {
                                    s = WebService.ffdayclose(global::netfunc.Units.netfunc.glnetfunc.SessionId, "0", DelphiSystem.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data), 0);
                                } else {
                                    s = WebService.ffdayclose(global::netfunc.Units.netfunc.glnetfunc.SessionId, "0", DelphiSystem.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data), wantsdayclose);
                                }
                                this.Cursor = System.Windows.Forms.Cursors.Arrow;
                                global::netfunc.Units.netfunc.glnetfunc.file_plot(Application.StartupPath +
                                "\\dblog.txt",
                                "dayclose carrier :" + System.Convert.ToString(wantsdayclose) + " finished erg:" + s, false, true);
                                StatusBar1.Panels[2].Text = "finished dayclose " + System.Convert.ToString(wantsdayclose) + " " + s;
                            }
                        }
                    } catch (Exception) {
                    }

                    // After either unattended job the session is logged out and the form closed.
                    // Interactive starts without DB or DAYCLOSE switches stay open.
                    if (String.Compare(startparamdb, "")!=0 || wantsdayclose > 0) {
                        if (hasdblogin) {
                            try {
                                logout(sender, e);
                            } catch (Exception) {
                            }
                            try {
                                Close();
                            } catch (Exception) {
                            }
                        }
                    }
                } catch (Exception exc) {
                    // The first two failures set repeatload and pause for 3.0 via realpause before
                    // the loop repeats. The third failure shows the step number, the time and the
                    // exception message, then ends the loop.
                    if (repeatcount < 2) {
                        repeatcount = repeatcount + 1;
                        repeatload = true;
                        this.netfunc.realpause( 3.0);
                    } else {
                        repeatload = false;
                        mpc = i;
                        string mpcstr = System.Convert.ToString(mpc);
                        Borland.Delphi.TDateTime rnow = Borland.Delphi.TDateTime.Now();
                        System.Windows.Forms.MessageBox.Show("tmainformload exc:("+mpcstr+") "+ global::netfunc.Units.netfunc.glnetfunc.datetimetostr(rnow, 7, 0)+" "+exc.Message);
                    }
                }
            } while (repeatload);
        }

        /// <summary>
        /// Mails all labels when externals.controlon() is true and the cb_dau_mode box is
        /// unchecked; otherwise prints them.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e) {
            if (externals.Units.externals.controlon() && !cb_dau_mode.Checked) {
                mailall(sender, e);
            } else {
                printall(sender, e);
            }
        }

        private void MenuItem8_Click(object sender, EventArgs e) {
            Kundenverwaltung(sender, e);
        }

        private void MenuItem3_Click(object sender, EventArgs e) {
            vorhangauf(sender, e);
        }

        private void Button1_Click(object sender, EventArgs e) {
            Label_hinzufuegen_neu(sender, e);
        }

        /// <summary>
        /// Keyboard shortcuts apply only while the main tab control is visible, and the catch keeps
        /// the check from throwing during setup or teardown.
        /// </summary>
        private void TMainform_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            bool onmain = false;
            try {
                if (TabControl1.Visible) {
                    onmain = true;
                }
            }
            catch (Exception) {
            }
            if (onmain) {
                if (e.Control) {
                    switch (e.KeyValue) {
                        case 80:
                            // Ctrl p is printlist
                            MenuItem17_Click(sender, e);
                            break;
                        // KeyValue 121 is Keys.F10, so Ctrl+F10 reveals Button3, the bulk
                        // package-delete button.
                        case 121:
                            Button3.Visible = true;
                            break;
                    }
                }
                // This switch runs whether or not Control is held. Keys.Insert (45) and Keys.F5
                // (116) add a label, Keys.F2 (113) prints all, and Keys.F11 (122) calls
                // MenuItem20_Click.
                switch (e.KeyValue) {

                    case 45:
                        e.Handled = true;
                        Label_hinzufuegen_neu(sender, e);
                        break;
                    case 116:
                        e.Handled = true;
                        Label_hinzufuegen_neu(sender, e);
                        break;
                    case 113:
                        printall(sender, e);
                        break;
                    case 122:
                        e.Handled = true;
                        MenuItem20_Click(sender, e);
                        break;

                }
            }
        }

        /// <summary>
        /// PDF, matched in any case, switches to PDF output and returns without writing the printer
        /// name to the config. Any other non-empty name selects thermal output and is stored in the
        /// MACHINE/PRINTERNAME node, and an empty name changes nothing.
        /// </summary>
        private void printername_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((String.Compare((printername.Text).ToUpper(),"PDF")==0)) {
                activate_pdf( sender);
                return;
            }    
            if ( String.Compare( printername.Text,"")!=0) {
                activate_thermo( sender);
                xmlconfigmachine.ChildNodes[Borland.Vcl.OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[Borland.Vcl.OleVariantHelper.op_Implicit("PRINTERNAME")].Text = printername.Text;
            }
        }

        /// <summary>
        /// Rebuilds ListBox1 with one fixed-width line per label-table row. Each row is parsed into
        /// one reused TFF_Etikett, and plot_protokoll traces every step. Tables longer than 30 rows
        /// show a progress bar and the wait state, which are both undone at the end.
        /// </summary>
        private void refreshlistbox(object sender, System.EventArgs e) {
            FFEtikett.TFF_Etikett ffetikett;
            int i;
            bool longcounter = false;
            plot_protokoll( " refreshlistbox 1");
            ListBox1.Items.Clear();
            plot_protokoll( " refreshlistbox 2");
            ffetikett = new FFEtikett.TFF_Etikett(null );
            plot_protokoll( " refreshlistbox 3");
            if (labeltable.Count>30) {
                longcounter = true;
            }
            plot_protokoll( " refreshlistbox 4");
            if (longcounter) {
                plot_protokoll( " refreshlistbox 5");
                this.netfunc.waiton( this);
                plot_protokoll( " refreshlistbox 6");
                this.waitbar1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
                plot_protokoll( " refreshlistbox 7");
                this.StatusBar1.Panels[0].Text = "getting xml..";
                plot_protokoll( " refreshlistbox 8");
                this.waitbar1.Maximum = labeltable.Count;
                this.waitbar1.Visible = true;
                plot_protokoll( " refreshlistbox 9");
            }
            plot_protokoll( " refreshlistbox 10");
            // With an empty table the upper bound is -1, so the loop body never runs.
            int temp_for_end = labeltable.Count - 1;
            for (i = 0; i <= temp_for_end; i++) {
                plot_protokoll( " refreshlistbox 10");

                if (longcounter) {
                    waitbar1.Value = i + 1;
                }
                plot_protokoll( " refreshlistbox 10.1");
                string strtext;
                string labelzeile = labeltable.get_Strings(i);
                plot_protokoll( " refreshlistbox 10.2");
                // Insertstr loads this row into the shared object, overwriting the fields of the
                // previous row before they are read below.
                ffetikett.Insertstr(labelzeile);
                plot_protokoll( " refreshlistbox 10.3");
                strtext = ffetikett.ff_productcode;
                plot_protokoll( " refreshlistbox 10.4");
                // The product code is cut to its first two characters. The null-conditional makes
                // the test false for a null code, which is then added as is.
                if ( strtext?.Length>2) {
                    strtext = strtext.Substring(0, 2);
                }
                plot_protokoll( " refreshlistbox 10.5");
                // Columns are the id, product code, consignee name, zip, town and weight, padded
                // by strformat to widths 3, 15, 8, 15 and 8 so that lines align.
                ListBox1.Items.Add( global::Cs5func.Units.Cs5func.strformat(System.Convert.ToString(ffetikett.ff_ca_id), 3, true) + " " + strtext + " " + global::Cs5func.Units.Cs5func.strformat( " " + ffetikett.ff_cse_name1+ " " + ffetikett.ff_cse_name2, 15, false) + " " + global::Cs5func.Units.Cs5func.strformat(ffetikett.ff_cse_zip, 8, true) + " " + global::Cs5func.Units.Cs5func.strformat(ffetikett.ff_cse_town, 15, true) + " " + global::Cs5func.Units.Cs5func.strformat(System.Convert.ToString(ffetikett.ff_pos_weight), 8, true) + " Kg ");
                plot_protokoll( " refreshlistbox 10.6");
waitbar1.Text = "XML :" + i.ToString() + "/" + labeltable.Count.ToString();
            }
            plot_protokoll( " refreshlistbox 11");
            try {
                // The parser object is freed inside try so a failure there cannot stop the wait
                // state from being cleared below.
                ffetikett.Free();
            } catch (Exception) {
            }
            plot_protokoll( " refreshlistbox 12");
            if (longcounter) {
                this.waitbar1.Visible = false;
                StatusBar1.Panels[0].Text = "";
                this.netfunc.waitoff( this);
            }
            plot_protokoll( " refreshlistbox 13");
            if (labeltable.Count > 0) {
                this.Panel2.Visible = true;
            }
            plot_protokoll( " refreshlistbox 14 ende");
        }

        /// <summary>
        /// Opens the selected row for editing. The index of the list line matches the label-table
        /// row, because refreshlistbox adds lines in table order.
        /// </summary>
        private void ListBox1_DoubleClick(object sender, System.EventArgs e) {
            Label_table_bearbeiten(ListBox1.SelectedIndex, sender, e);
        }

        private void ListBox1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            switch (e.KeyValue) {
                // KeyValue 46 is Keys.Delete, which removes the selected label. The false flag
                // differs from the delete-all menu, which passes true.
                case 46:
                    e.Handled = true;
                    Label_loeschen(sender, e, false);
                    break;
            }
        }

        private void ToolBar1_Resize(object sender, System.EventArgs e) {
            // Keeps PictureBox1 right-aligned with a 2-pixel margin, for example a 800-wide
            // toolbar and 100-wide picture give Left 698.
            PictureBox1.Left = ToolBar1.Width - PictureBox1.Width - 2;
        }

        private void printerport_Leave(object sender, System.EventArgs e) {
            // Writes the port into the in-memory machine XML only. Saving happens when the
            // settings tab is left and the user agrees.
            xmlconfigmachine.ChildNodes[Borland.Vcl.OleVariantHelper.op_Implicit("MACHINE")].ChildNodes[Borland.Vcl.OleVariantHelper.op_Implicit("PRINTERPORT")].Text = printerport.Text;
        }

        private void TabControl1_Enter(object sender, System.EventArgs e) {
        }

        private void TabPage2_Enter(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Any edit to the printer fields marks the machine config as unsaved, which TabPage2_Leave
        /// checks.
        /// </summary>
        private void printername_TextChanged(object sender, System.EventArgs e) {
            somethingtosave = true;
        }

        private void printerport_TextChanged(object sender, System.EventArgs e) {
            somethingtosave = true;
        }

        /// <summary>
        /// Leaving the settings tab with unsaved printer edits asks the user first and writes the
        /// machine config XML only on agreement.
        /// </summary>
        private void TabPage2_Leave(object sender, System.EventArgs e) {
            if (somethingtosave
            && (this.netfunc.Frage(externals.Units.externals.gettext(2001)))) {
                set_machineconfigxml( sender);
            }
        }

        /// <summary>
        /// Picks which stored last-label file to produce from the menu item that raised the event:
        /// archive items 1 to 3 give LASTLABEL_1.XML to LASTLABEL_3.XML in the temp directory, and
        /// any other sender gives LASTLABEL.XML.
        /// </summary>
        private void MenuItem3_Click1(object sender, EventArgs e) {
            int an = 0;
            if (Object.Equals(sender, MenueArchiv1)) an = 1;
            if (Object.Equals(sender, MenueArchiv2)) an = 2;
            if (Object.Equals(sender, MenueArchiv3)) an = 3;
            string filenameonly = this.netfunc.get_tempdir_name()+"LASTLABEL";
            if (an == 0) 
                filenameonly = filenameonly+".XML";
            else 
                filenameonly = filenameonly+"_"+System.Convert.ToString(an)+".XML";
            Produce_File( filenameonly, sender, e);    
        }

        private void ListBox1_SelectedIndexChanged(object sender, System.EventArgs e) {
        }

        private void paklistmenu_Popup(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// The context-menu actions need a selected row; SelectedIndex is -1 when nothing is
        /// selected.
        /// </summary>
        private void paklistadd_Click(object sender, System.EventArgs e) {
            if (ListBox1.SelectedIndex>-1) {
                Label_hinzufuegen_neu(sender, e);
            }
        }

        private void paklistchange_Click(object sender, System.EventArgs e) {
            if (ListBox1.SelectedIndex>-1) {
                Label_table_bearbeiten(ListBox1.SelectedIndex, sender, e);
            }
        }
        
        private void paklistdel_Click(object sender, System.EventArgs e) {
            if (ListBox1.SelectedIndex>-1) {
                Label_loeschen(sender, e, false);
            }
        }

        private void TCS5NetDlg_Activated(object sender, System.EventArgs e) {
        }

        private void Button2_Click(object sender, System.EventArgs e) {
            // Opens the web login page in an external process. The user id and the decoded
            // password are URL-escaped, and a null password is sent as an empty value.
            this.netfunc.RunProcess(this.netfunc.weburl("http://www.parcel-counter.example/cgi-bin/pltcgi.exe/login?kdnr="+ Uri.EscapeDataString(DelphiSystem.cjp(this.netfunc.UserId.Data))+"&passw="+ Uri.EscapeDataString(this.netfunc.decodersa( DelphiSystem.cjp(this.netfunc.password.Data)) ?? "")), "", false);
        }

        /// <summary>
        /// Sends a free-text command entered by the user, encoded with encodemr, to the web service
        /// under the current session and shows the reply as is.
        /// </summary>
        private void MenuItem10_Click(object sender, EventArgs e) {
            string s;
            s = this.netfunc.strinput("Befehl:", "Befehl", "", false);
            s = WebService.actionmr(this.netfunc.SessionId, this.netfunc.encodemr(s)); 
            MessageBox.Show(s);

        }

        /// <summary>
        /// One-shot timer: makes the form fully opaque, then disables itself so it does not fire
        /// again.
        /// </summary>
        private void Timer1_Tick(object sender, System.EventArgs e) {
            this.Opacity = 1.0;
            this.Timer1.Enabled = false;
        }

        private void Panel4_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {

        }

        /// <summary>
        /// Asks once with the entry count before deleting every row, and does nothing when the list
        /// is empty.
        /// </summary>
        private void MenuItem11_Click(object sender, EventArgs e) {
            if ((ListBox1.Items.Count > 0)
	   && (this.netfunc.Frage("Alle " + System.Convert.ToString(ListBox1.Items.Count) + " Einträge löschen ?"))) {
                Label_loeschen(sender, e, true);
            }
        }

        /// <summary>
        /// Bulk-deletes the package numbers listed one per line in a fixed text file, after a
        /// confirm that shows the count. Numbers are sent to delete_package joined by "|", and
        /// Button3's caption shows progress and the last reply.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e) {
            Borland.Vcl.TStrings sl;
            sl = new Borland.Vcl.TStringList();
            this.waitbar1.Visible = true;
            sl.LoadFromFile("c:\\garvezo\\loeschnr.txt");
            string s;
            int k;
            string ret;
            if (this.netfunc.Frage(sl.Count.ToString()+
	" Pakete löschen ?")) {
                waitbar1.Maximum = sl.Count; 
                k = 0;
                do {
                    s = "";
                    // Batches of 50 are taken while more than 50 lines remain after k, then
                    // batches of 10, then single lines. For example, 65 lines give one batch of
                    // 50, one of 10, then five singles, and k ends at 65.
                    if (k < (sl.Count - 50) ) {
                        for(int x = 0; x < 50; x++) {
                            s = s + sl.get_Strings(k+x) + "|"; 
                        }
                        k = k + 50;
                    }
                    else if (k < (sl.Count - 10) ) {
                        for(int x = 0; x < 10; x++) {
                            s = s + sl.get_Strings(k+x) + "|";
                        }
                        k = k + 10;
                    }
                    else {
                        s = sl.get_Strings(k);
                        k = k + 1;
                    }
                    // Strings of four characters or fewer are skipped without a call. The .00, ,00
                    // and space removal strips decimal suffixes and blanks before sending.
                    if (s?.Length > 4) {
                        waitbar1.Value = k;
                        this.waitbar1.Refresh();
                        s = s.Replace(".00", "");
                        s = s.Replace(",00", "");
                        s = s.Replace(" ", "");
                        ret = WebService.delete_package( this.netfunc.SessionId, s, "", "");    
                        Button3.Text = System.Convert.ToString(k)+"/"+ret;
                        Button3.Refresh();
                    }
                } while (k <= (sl.Count - 1) );
                MessageBox.Show("ok");
            } else {
                MessageBox.Show("abgebrochen");            
            }
        }

        /// <summary>
        /// Counts waitbar1 down by one per tick and shows the remainder as tenths of a second, for
        /// example a value of 35 shows wait 3.5 Sec. QuadView's bar mirrors the elapsed part as
        /// Maximum minus Value.
        /// </summary>
        private void waittimer_Tick(object sender, System.EventArgs e) {
            try {
                if ( waitbar1.Value>0)
                {
                    waitbar1.Value = waitbar1.Value-1;
                    waitbar1.Refresh();
                    this.SBDraw.ToolTipText = "Time to wait..";
                    this.SBDraw.Text = "wait "+System.Convert.ToString(waitbar1.Value/10.0)+" Sec...";
                    if ( QuadView != null ) {  
                      QuadView.qv_bar2.Maximum = waitbar1.Maximum;
                      QuadView.qv_bar2.Value = waitbar1.Maximum - waitbar1.Value;
                      QuadView.qv_bar2.Refresh();
                    } 
                } else if (self_auto_clear) 
                { 
                    waitbar1.Value = waitbar1.Maximum;
                    this.waitbar1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
                    this.SBDraw.ToolTipText = "Time to wait..";
                    this.SBDraw.Text = "wait..";
                    waitbar1.Text = "Label takes longer than expected-please wait..";
                    waitbar1.Refresh();
                } else {
                    try {
                        waittimer.Enabled = false;
                        this.waitbar1.Visible = false;
                        int reason = waitreason;
                        // Otherwise the timer stops and the bar hides. waitreason 2 reports a
                        // timer interruption, 0 or 1 shows the other message pair, and any other
                        // value closes silently.
                        if (reason >= 2 && reason <= 2) {
                            MessageBox.Show(this, externals.Units.externals.gettext(95) + "\r" + "\n" + "Process interrupted by Timer");
                        } else if (reason >= 0 && reason <= 1) {
                            MessageBox.Show(this, externals.Units.externals.gettext(96) + "\r" + "\n" + externals.Units.externals.gettext(97));
                        }
                    } catch (Exception) {
                    }
                }
            }
            catch (Exception) {
            }
        }


        /// <summary>
        /// Shows the current database name from the shared Cs5 form instance on each repaint, but
        /// only while that instance exists.
        /// </summary>
        private void TCS5NetDlg_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
                if ((object) cs5frmd.Units.Cs5FormHost.Cs5FormInstance != null) {
    		SBDatabase.Text = cs5frmd.Units.Cs5FormHost.Cs5FormInstance.dbname;
                }
        }
    }
}
