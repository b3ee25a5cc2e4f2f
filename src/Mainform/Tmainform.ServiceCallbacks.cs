/*
 * Handles the main form's asynchronous web-service results and a few connection helpers around
 * them. getlabelcallback finishes a label request on the UI thread, resets the wait display and
 * elapsed time, and checks the returned XML for a server error. It then saves the answer as
 * LASTLABEL.XML in the temp folder and, after an optional print confirmation, extracts the label
 * lines, writes them to the log and the database, and prints them. The other callbacks end report,
 * timeout-check and generic service calls and report back through the shared fields calledback,
 * svccalledback, wsresultready and callbackstring. A cancel is signalled through the WebService
 * Tag value "controlledcancel", which the callbacks test and reset to an empty value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Borland.Vcl;
using System.Web.Services;
using System.Web.Services.Protocols;
using DevComponents.DotNetBar.Controls;


namespace Mainform {
    public partial class Tmainform : System.Windows.Forms.Form {
        /// <summary>
        /// Completion handler for the label request. When it runs on a pool thread it re-posts
        /// itself with the same IAsyncResult through BeginInvoke and returns, so the work below
        /// runs on the UI thread. err_wait marks a request that gave no usable answer (cancelled or
        /// failed) and suppresses parsing and printing. parsefehler marks an answer that arrived
        /// but is unusable. Most steps have their own catch, so a failing step is logged or ignored
        /// and the later cleanup still runs.
        /// </summary>
        protected void getlabelcallback(System.IAsyncResult ar) {
          // Die Antwort kommt auf einem Pool-Thread; Formular und Warteanzeige gehören dem UI-Thread.
          if (InvokeRequired) { BeginInvoke(new AsyncCallback(getlabelcallback), ar); return; }
          plot_protokoll("getlabelcallback start");
          // Stays false only when Endffgetlabelxml returned without throwing and the Tag did not
          // mark a controlled cancel.
          bool err_wait=false;
          plot_protokoll("getlabelcallback 2");
          Borland.Vcl.TStrings labelstrings = null;
            try {
              string result;
                labelstrings = new Borland.Vcl.TStringList();
                StatusBar1.Text = "loading Labels..";
                // 27.12.2012 wg. ausnahme dialog in Endffgetlabelxml
                if (Borland.Delphi.Units.System.ciw(Borland.Vcl.VariantHelper.op_Implicit(Borland.Vcl.TComponentHelper.get_Tag(WebService)), "controlledcancel") != 0) {
                    result = WebService.Endffgetlabelxml(ar);
                    labelstrings.Text = result;
                }
                else {
                	{
                        err_wait = true;
                    }
                }
            }
            catch (System.Exception exc_catchvar) {
                Borland.Delphi.Units.System.chf = exc_catchvar;
                // u.U. auch durch ausnahmedialog Exc Web-Request wurde abgebrochen ausgelöst!
                if (Borland.Delphi.Units.System.ciw(Borland.Vcl.VariantHelper.op_Implicit(Borland.Vcl.TComponentHelper.get_Tag(WebService)), "controlledcancel") == 0 && Borland.Delphi.Units.System.Pos("canceled", exc_catchvar.Message) > 0) {
                    calledback = true;
                    if ((object)cs5frmdtimer.Units.cs5frmdtimer.glcs5frmdtimer == null) {
                        System.Windows.Forms.MessageBox.Show(string.Concat(externals.Units.externals.gettext(125), mailto, externals.Units.externals.gettext(126)));
                    }
                }
                else {
                    if ((object)cs5frmdtimer.Units.cs5frmdtimer.glcs5frmdtimer == null) {
                  	  System.Windows.Forms.MessageBox.Show(string.Concat("Exc Timeout-Check-Callback :", exc_catchvar.Message));
                    }
                }
                // Either exception path leaves nothing to parse, so parsing, saving and printing
                // below are skipped.
                err_wait = true;
                Borland.Delphi.Units.System.chf = null;
            }
          plot_protokoll("getlabelcallback 3");
          // The wait display is reset before any parsing, so the form is usable again even if a
          // later step throws.
          StatusBar1.Text = "";
          waitbar1.Visible = false;
          // 27.12.2012 OHNE DAS NUR FALSCHE ZEIT!
          SBDraw.Text = "";
          endtime = System.DateTime.Now;
          Button5.Enabled = true;
          plot_protokoll("getlabelcallback 4");
          ListBox1.ForeColor = System.Drawing.SystemColors.ControlText;
          ListBox1.Refresh();
          plot_protokoll("getlabelcallback 5");
            try {
                // Elapsed time is shown only when endtime lies after starttime. For example, a
                // starttime 7.5 seconds before endtime gives ts.TotalSeconds 7.5, which passes
                // through chh before " sec" is appended.
                if (endtime > starttime) {
                    TimeSpan ts = endtime - starttime;
                    SBDraw.Text = string.Concat(Convert.ToString(Borland.Delphi.Units.System.chh(ts.TotalSeconds)), " sec");
                }
            }
            catch (System.Exception exc_catchvar) {
                Borland.Delphi.Units.System.chf = exc_catchvar;
                Borland.Delphi.Units.System.chf = null;
            }
          plot_protokoll("getlabelcallback 6");
          // The wait timer is stopped and the wait bar hidden again at this point.
          waittimer.Enabled = false;
          waitbar1.Visible = false;
          Panel1.Refresh();
                bool parsefehler = false;
          plot_protokoll("getlabelcallback 7");
          Borland.Vcl.IXMLDocument MyXMLDoc = null;
            try {
                // XML is parsed only for an answer that actually arrived. errorno and errortext
                // start empty, so a document without an ERROR block passes as no error.
                if (! err_wait) {
                    MyXMLDoc = Borland.Vcl.Units.XmlDoc.NewXMLDocument("1.0");
                    string errorno;
                    string errortext;
                    errorno = "";
                    errortext = "";
plot_protokoll("getlabelcallback 8");
                    MyXMLDoc.LoadFromXML(labelstrings.Text);
                    Borland.Vcl.IXMLNode ErrorNode;
                    // prüfung auf existenz von Errorknoten fehlte, liefert sonst null-Exc!
                    ErrorNode = MyXMLDoc.DocumentElement.ChildNodes[Borland.Vcl.OleVariantHelper.op_Implicit("ERROR")].ChildNodes[Borland.Vcl.OleVariantHelper.op_Implicit("ERRORNO")];
                    plot_protokoll("getlabelcallback 9");
                    if (ErrorNode != null) {
                        errorno = ErrorNode.Text;
                        // ERRORTEXT is read only when ERRORNO converts to a number above zero. For
                        // example, ERRORNO "0" leaves errortext empty and the answer counts as
                        // good. ERRORNO "12" with ERRORTEXT "abc" shows gettext(16) + "12:abc" +
                        // gettext(17) and sets parsefehler.
                        if (netfunc.stringtoint(errorno) > 0) {
                            ErrorNode = MyXMLDoc.DocumentElement.ChildNodes[Borland.Vcl.OleVariantHelper.op_Implicit("ERROR")].ChildNodes[Borland.Vcl.OleVariantHelper.op_Implicit("ERRORTEXT")];
                            if (ErrorNode != null) {
                                errortext = ErrorNode.Text;
                            }
                        }
                    }
                    plot_protokoll("getlabelcallback 10");
                    if (Borland.Delphi.Units.System.ciw(errortext, "") != 0) {
                        System.Windows.Forms.MessageBox.Show(string.Concat(externals.Units.externals.gettext(16), errorno, ":", errortext, externals.Units.externals.gettext(17)));
                        parsefehler = true;
                    }
                }
            }
            catch (System.Exception exc_catchvar) {
                // Any exception while loading or walking the XML, such as malformed text, is shown
                // as a message and treated like a server error, so nothing is saved or printed.
                Borland.Delphi.Units.System.chf = exc_catchvar;
                System.Exception pe;
                pe = exc_catchvar;
                System.Windows.Forms.MessageBox.Show(pe.Message);
                parsefehler = true;
                Borland.Delphi.Units.System.chf = null;
            }
          plot_protokoll("getlabelcallback 11");
            try {
                // A second plausibility rule: an answer without the word LABEL anywhere in its
                // upper-cased text counts as a parse error, even when the XML loaded and had no
                // error.
                if (Borland.Delphi.Units.System.Pos("LABEL", labelstrings.Text.ToUpper()) == 0 && ! err_wait) {
                    parsefehler = true;
                }
                if (( ! parsefehler) && ! err_wait) {
              plot_protokoll("getlabelcallback 12");
                    try {
                        // archive_file runs on LASTLABEL.XML before SaveToFile below overwrites
                        // that path. Its failure is only logged, so the new file is still written.
                        archive_file(string.Concat(this.netfunc.get_tempdir_name(), "LASTLABEL.XML"));
                    }
                    catch (System.Exception exc_catchvar) {
                        Borland.Delphi.Units.System.chf = exc_catchvar;
                        System.Exception a;
                        a = exc_catchvar;
              plot_protokoll("getlabelcallback archive_file 1 exc:"+a.Message);
                        Borland.Delphi.Units.System.chf = null;
                    }
              plot_protokoll("getlabelcallback 13");
                    try {
                        // LF line ends become CRLF before the list is saved and later handed to
                        // Produce_File under the same path.
                        labelstrings.Text = labelstrings.Text.Replace("\n", "\r\n");
                        labelstrings.SaveToFile(string.Concat(this.netfunc.get_tempdir_name(), "LASTLABEL.XML"));
                    }
                    catch (System.Exception exc_catchvar) {
                        Borland.Delphi.Units.System.chf = exc_catchvar;
                        System.Exception a;
                        a = exc_catchvar;
              plot_protokoll("getlabelcallback archive_file 2 exc:"+a.Message);
                        Borland.Delphi.Units.System.chf = null;
                    }
              plot_protokoll("getlabelcallback 14");
                    plot_protokoll("getlabelcallback vor produce_file");
                    try {
                        // Produce_File gets the saved file path. Its exception is only logged and
                        // does not stop the print decision.
                        Produce_File(string.Concat(this.netfunc.get_tempdir_name(), "LASTLABEL.XML"), null, null);
                    }
                    catch (System.Exception exc_catchvar) {
                        Borland.Delphi.Units.System.chf = exc_catchvar;
                        System.Exception pe;
                        pe = exc_catchvar;
                        plot_protokoll("getlabelcallback produce_file exc:"+pe.Message);
                        Borland.Delphi.Units.System.chf = null;
                    }
                    plot_protokoll("getlabelcallback nach produce_file");
                  bool haben_printok;
                    // Printing needs no question when acc_kind is GOD, MASTER or DEPOT, when
                    // cb_dontask_print_ok is checked, when self_auto_clear is set, or when the
                    // UserId text matches one of the two listed values. Otherwise netfunc.waitoff
                    // runs before the Frage question, and its answer decides.
                    if (Borland.Delphi.Units.System.ciw(acc_kind, "GOD") == 0 || Borland.Delphi.Units.System.ciw(acc_kind, "MASTER") == 0 || Borland.Delphi.Units.System.ciw(acc_kind, "DEPOT") == 0 || cb_dontask_print_ok.Checked || self_auto_clear || Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data), "117386") == 0 || Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data), "118171") == 0) {
                        haben_printok = true;
                    }
                    else {
                        netfunc.waitoff(this);
                        haben_printok = netfunc.Frage(string.Concat(externals.Units.externals.gettext(2002), "\r", externals.Units.externals.gettext(2003)));
                    }
                    plot_protokoll("getlabelcallback 15");
                    // When printing is declined, nothing is extracted, printed or cleared, so
                    // ListBox1, labeltable and lastjob.txt stay as they were.
                    if (haben_printok) {
                        try {
                            // backlabelstrings is a form field kept between calls. It is created
                            // on first use and cleared afterwards, so it holds only this answer's
                            // labels once get_labelstrings_from_xml fills it from MyXMLDoc.
                            if (backlabelstrings == null) {
                                backlabelstrings = new Borland.Vcl.TStringList();
                            }
                            else {
                                backlabelstrings.Clear();
                            }
                            get_labelstrings_from_xml(MyXMLDoc, ref backlabelstrings, true);
                  write_log(backlabelstrings);
              plot_protokoll("getlabelcallback nach write_log");
                            // The database rewrite happens only when both dbname and dbupdstr1 are
                            // non-empty. A copy of the lines is first written to
                            // backlabelstrings.txt in the temp folder; a failure there is ignored,
                            // so rewrite still runs.
                            if (Borland.Delphi.Units.System.ciw(dbname, "") != 0 && Borland.Delphi.Units.System.ciw(cs5frmd.Units.Cs5FormHost.Cs5FormInstance.dbupdstr1, "") != 0) {
                                plot_protokoll("getlabelcallback vor rewrite");
                                try {
                                    backlabelstrings.SaveToFile(string.Concat(global::netfunc.Units.netfunc.glnetfunc.get_tempdir_name(), "backlabelstrings.txt"));
                                }
                                catch (System.Exception exc_catchvar) {
                                    Borland.Delphi.Units.System.chf = exc_catchvar;
                                    Borland.Delphi.Units.System.chf = null;
                                }
                                cs5frmd.Units.Cs5FormHost.Cs5FormInstance.rewrite(backlabelstrings);
                                plot_protokoll("getlabelcallback nach rewrite");
                            }
                        }
                        catch (System.Exception exc_catchvar) {
                            Borland.Delphi.Units.System.chf = exc_catchvar;
                            System.Exception a;
                            a = exc_catchvar;
                            // A failure in extraction, logging or rewrite is appended to dblog.txt
                            // in the application folder together with the label text.
                            global::netfunc.Units.netfunc.glnetfunc.file_plot(string.Concat(System.Windows.Forms.Application.StartupPath, "\\dblog.txt"), string.Concat("mainform.glcs5frmd.rewrite exc:", a.Message), true, true);
                            global::netfunc.Units.netfunc.glnetfunc.file_plot(string.Concat(System.Windows.Forms.Application.StartupPath, "\\dblog.txt"), string.Concat("mainform.glcs5frmd.rewrite lbls:", backlabelstrings.Text), true, true);
                            Borland.Delphi.Units.System.chf = null;
                        }
                        try {
                            plot_protokoll("getlabelcallback print_formulars");
                            // print_formulars prints from the same backlabelstrings and has its
                            // own try block, so labels still reach the printer when the database
                            // rewrite failed.
                            print_formulars(backlabelstrings);
                            plot_protokoll("getlabelcallback nach print_formulars");
                        }
                        catch (System.Exception exc_catchvar) {
                            Borland.Delphi.Units.System.chf = exc_catchvar;
                            Borland.Delphi.Units.System.chf = null;
                        }
                        try {
                            // After printing, the job list and labeltable are cleared and Panel2
                            // is hidden. lastjobname is set from the temp folder's lastjob.txt
                            // path, and that file is deleted below if it exists.
                            ListBox1.Items.Clear();
                            labeltable.Clear();
                            Panel2.Visible = false;
              plot_protokoll("getlabelcallback 16");
                            lastjobname.Data = Borland.Delphi.Units.System.cjo(string.Concat(this.netfunc.get_tempdir_name(), "lastjob.txt"));
                        }
                        catch (System.Exception exc_catchvar) {
                            Borland.Delphi.Units.System.chf = exc_catchvar;
                            Borland.Delphi.Units.System.chf = null;
                        }
                        if (System.IO.File.Exists(Borland.Delphi.Units.System.cjp(lastjobname.Data))) {
                            plot_protokoll("getlabelcallback vor system.io.delete "+Borland.Delphi.Units.System.cjp(lastjobname.Data));
                            System.IO.File.Delete(Borland.Delphi.Units.System.cjp(lastjobname.Data));
                        }
              plot_protokoll("getlabelcallback 17");
                    }
                }
              plot_protokoll("getlabelcallback 18");
                waitbar1.Hide();
          plot_protokoll("getlabelcallback 19");
                Panel1.Refresh();
              plot_protokoll("getlabelcallback 20");
              plot_protokoll("getlabelcallback 21");
                // waitoff runs for every path that reaches this point, including err_wait and
                // parse errors.
                netfunc.waitoff(this);
            }
            catch (System.Exception exc_catchvar) {
                Borland.Delphi.Units.System.chf = exc_catchvar;
                Borland.Delphi.Units.System.chf = null;
            }
          plot_protokoll("getlabelcallback ende 22");
            try {
                // calledback is set only after all processing and printing, so it marks the end of
                // the whole callback. On the cancel path it was already set in the exception
                // handler.
                calledback = true;
            }
            catch (System.Exception exc_catchvar) {
                Borland.Delphi.Units.System.chf = exc_catchvar;
                Borland.Delphi.Units.System.chf = null;
            }
          plot_protokoll("getlabelcallback ende 23");
            try {
                // Controlled-cancel epilogue: the status text is cleared, and the job list is
                // cleared when no answer arrived. The Tag is reset to empty so the next callback
                // no longer reads it as cancelled, and the mailto notice is shown. mailto is
                // cleared afterwards in every case that reaches it.
                if (Borland.Delphi.Units.System.ciw(Borland.Vcl.VariantHelper.op_Implicit(Borland.Vcl.TComponentHelper.get_Tag(WebService)), "controlledcancel") == 0) {
                    plot_protokoll("getlabelcallback 24");
                    StatusBar1.Text = "";
                    if (err_wait) {
                        try {
                            ListBox1.Items.Clear();
                            labeltable.Clear();
                            Panel2.Visible = false;
                            plot_protokoll("getlabelcallback 22.2 löschen nach Emailversand");
                            lastjobname.Data = Borland.Delphi.Units.System.cjo(string.Concat(this.netfunc.get_tempdir_name(), "lastjob.txt"));
                        }
                        catch (System.Exception exc_catchvar) {
                            Borland.Delphi.Units.System.chf = exc_catchvar;
                            Borland.Delphi.Units.System.chf = null;
                        }
                    }
                    plot_protokoll("getlabelcallback 25");
                    Borland.Vcl.TComponentHelper.set_Tag(WebService, Borland.Vcl.VariantHelper.op_Implicit(""));
                    plot_protokoll("getlabelcallback 26");
                    System.Windows.Forms.MessageBox.Show(string.Concat(externals.Units.externals.gettext(125), mailto, externals.Units.externals.gettext(126)));
                }
                plot_protokoll("getlabelcallback 27");
                mailto = "";
            }
            catch (System.Exception exc_catchvar) {
                Borland.Delphi.Units.System.chf = exc_catchvar;
                System.Exception a;
                a = exc_catchvar;
                System.Windows.Forms.MessageBox.Show(string.Concat("vs.getlabelcallback exc: ", a.Message));
                Borland.Delphi.Units.System.chf = null;
            }
            try {
                // The local labelstrings list is released at the end, while backlabelstrings stays
                // alive as a field.
                labelstrings.Free();
            }
            catch (System.Exception exc_catchvar) {
                Borland.Delphi.Units.System.chf = exc_catchvar;
                Borland.Delphi.Units.System.chf = null;
            }
          plot_protokoll("getlabelcallback 28");
        }

        /// <summary>
        /// Completion handler for a report request. The string returned by Endgetreportmr is Base64
        /// data, which is written to a temporary .pdf file. That file is opened with RunProcess
        /// once the user agrees to the gettext(2024) question. If the call throws, its message is
        /// shown and s stays null.
        /// </summary>
        protected void getreportcallback(System.IAsyncResult ar) {
            // jetzt tät uns getreportcallback interessieren:
            string s = null;
            try {
                s = WebService.Endgetreportmr(ar);
            }
            catch (System.Exception exc_catchvar) {
                Borland.Delphi.Units.System.chf = exc_catchvar;
                System.Exception a;
                a = exc_catchvar;
                System.Windows.Forms.MessageBox.Show("Reportcallback 1:" + a.Message);
                Borland.Delphi.Units.System.chf = null;
            }
            if (Borland.Delphi.Units.System.ciw(s, "") != 0) {
                try {
                    byte[] bdata;
                    bdata = System.Convert.FromBase64String(s);
                    // GetTempFileName creates an empty file with a unique name. Appending ".pdf"
                    // gives a separate path, which FileMode.Create creates or overwrites.
                    string reportfname = System.IO.Path.GetTempFileName() + ".pdf";
                    System.IO.FileStream fs = new System.IO.FileStream(reportfname, System.IO.FileMode.Create);
                    System.IO.BinaryWriter bw = new System.IO.BinaryWriter(fs);
                    bw.Write(bdata);
                    // Closing the writer also closes the FileStream, so the file is complete
                    // before it is checked and opened.
                    bw.Close();
                    if (System.IO.File.Exists(reportfname)) {
                        if (netfunc.Frage(externals.Units.externals.gettext(2024))) {
                            netfunc.RunProcess(reportfname, "", false);
                        }
                    }
                    else {
                        System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(67));
                    }
                }
                catch (System.Exception exc_catchvar) {
                    Borland.Delphi.Units.System.chf = exc_catchvar;
                    System.Exception a;
                    a = exc_catchvar;
                    System.Windows.Forms.MessageBox.Show("Reportcallback 2:" + a.Message);
                    Borland.Delphi.Units.System.chf = null;
                }
            }
            else {
                System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(67));
            }
        }

        /// <summary>
        /// Completion handler for the timeout check. wsresultready records the outcome: 1 for an
        /// "OK" answer, 2 for any other answer, 3 for a controlled cancel and 4 for any other
        /// exception. For example, " ok " becomes "OK" after ToUpper and Trim and yields 1.
        /// </summary>
        protected void callback_timeoutcheck(System.IAsyncResult ar) {
            try {
                // The timer and wait bar are stopped before the End call, so they stop even when
                // that call throws.
                waittimer.Enabled = false;
                waitbar1.Visible = false;
                string s;
                s = WebService.Endgetreportmr(ar);
                s = s.ToUpper();
                s = s.Trim();

                if (Borland.Delphi.Units.System.ciw(s, "OK") == 0) {
                    wsresultready = 1;
                    System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(94));
                }
                else {
                    wsresultready = 2;
                    System.Windows.Forms.MessageBox.Show(string.Concat(externals.Units.externals.gettext(95), " Message:", "\r\n", s));
                }
            }
            catch (System.Exception exc_catchvar) {
                Borland.Delphi.Units.System.chf = exc_catchvar;
                System.Exception a;
                a = exc_catchvar;
                // Only a "canceled" exception while the Tag reads controlledcancel counts as a
                // user cancel. It shows no message and resets the Tag for the next call.
                if (Borland.Delphi.Units.System.ciw(Borland.Vcl.VariantHelper.op_Implicit(Borland.Vcl.TComponentHelper.get_Tag(WebService)), "controlledcancel") == 0 && Borland.Delphi.Units.System.Pos("canceled", a.Message) > 0) {
                    wsresultready = 3;
                    Borland.Vcl.TComponentHelper.set_Tag(WebService, Borland.Vcl.VariantHelper.op_Implicit(""));
                }
                else {
                    wsresultready = 4;
                    System.Windows.Forms.MessageBox.Show(string.Concat("Timeout-Check NICHT erfolgreich :", a.Message));
                }
                Borland.Delphi.Units.System.chf = null;
            }
        }

        /// <summary>
        /// Generic completion handler. The answer goes to callbackstring, and svccalledback is set
        /// after success or a handled exception, so callbackstring is final once the flag is true.
        /// After a failure callbackstring stays empty, because it is cleared before the End call.
        /// </summary>
        protected void servicecallback(System.IAsyncResult ar) {
            try {
                callbackstring = "";
                callbackstring = WebService.Endgetreportmr(ar);
            }
            catch (System.Exception exc_catchvar) {
                Borland.Delphi.Units.System.chf = exc_catchvar;
                System.Exception a;
                a = exc_catchvar;
                // Same cancel rule as the other callbacks: a controlled cancel only resets the
                // Tag, while any other failure is shown.
                if (Borland.Delphi.Units.System.ciw(Borland.Vcl.VariantHelper.op_Implicit(Borland.Vcl.TComponentHelper.get_Tag(WebService)), "controlledcancel") == 0 && Borland.Delphi.Units.System.Pos("canceled", a.Message) > 0) {
                    Borland.Vcl.TComponentHelper.set_Tag(WebService, Borland.Vcl.VariantHelper.op_Implicit(""));
                }
                else {
                    System.Windows.Forms.MessageBox.Show(string.Concat("Exc ServiceCallback :", a.Message));
                }
                Borland.Delphi.Units.System.chf = null;
            }
            svccalledback = true;
        }

        /// <summary>
        /// Disposes the designer component container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool Disposing) {
            if (Disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(Disposing);
        }

        /// <summary>
        /// Fetches the logo for SessionId as Base64, writes it to cs5netlogo.jpg in the temp folder
        /// and shows it at the right end of ToolBar1, scaled to 40 pixels high. An empty answer
        /// hides PictureBox1, and any exception leaves it as it was.
        /// </summary>
        protected void getlogo() {
            // ACHTUNG ZU DIESEM ZEITPUNKT IST NOCH KEIN PING ERFOLGT
            try {
          	  string logobase64;
                    logobase64 = WebService.getlogo(SessionId);
                    if (Borland.Delphi.Units.System.ciw(logobase64, "") != 0) {
                        byte[] bdata;
                        bdata = System.Convert.FromBase64String(logobase64);
                        string fname = netfunc.get_tempdir_name() + "cs5netlogo.jpg";
                        System.IO.FileStream fs = new System.IO.FileStream(fname, System.IO.FileMode.Create);
                        System.IO.BinaryWriter bw = new System.IO.BinaryWriter(fs);
                        bw.Write(bdata);
                        bw.Close();

                        int breite;
                        PictureBox1.Image = System.Drawing.Image.FromFile(fname);
                        double quotient;
                        // Width follows the aspect ratio at a fixed height of 40. For example, a
                        // 200 x 100 logo gives quotient 2.0, breite 80 and Left = ToolBar1.Width -
                        // 82, leaving a two-pixel gap at the toolbar's right edge.
                        quotient = (double)PictureBox1.Image.Width/(double)PictureBox1.Image.Height;
                        float fquotient;
                        fquotient = (float)quotient;
                        breite = (int)System.Math.Round(40*fquotient );

                        PictureBox1.Width = breite;
                        PictureBox1.Left = ToolBar1.Width-breite-2;
                        // The thumbnail replaces the loaded image with one drawn at exactly breite
                        // x 40 pixels.
                        PictureBox1.Image = PictureBox1.Image.GetThumbnailImage(breite,40,null,System.IntPtr.Zero);
                        PictureBox1.Visible = true;
                        PictureBox1.Refresh();
                    }
                    else {
                    PictureBox1.Visible = false;
                }
                }
            catch (System.Exception exc_catchvar) {
                Borland.Delphi.Units.System.chf = exc_catchvar;
                Borland.Delphi.Units.System.chf = null;
            }
        }

    /// <summary>
    /// Ensures cs5svc.key exists in the temp folder. Nothing happens when it is present; otherwise
    /// it is downloaded from the KEYURL value, or from the default address when that value is
    /// empty. Exceptions are shown in a message box.
    /// </summary>
    protected  void check_keyfile() {
	      string fname;
        fname = this.netfunc.get_tempdir_name()+"cs5svc.key";
        try {
            if (!System.IO.File.Exists(fname)) {
                // [CONFIG] KEYURL points the key download elsewhere, e.g. at the stand-in back end.
                string keyurl = this.netfunc.get_inistring(this.netfunc.ProgramIniPath, "CONFIG", "KEYURL");
                Borland.Vcl.Units.UrlMon.URLDownloadToFile(null,keyurl != "" ? keyurl : "http://downloads.example/cs5svc.txt",fname,0,null);
            }
        }
        catch (System.Exception exc_catchvar) {
            Borland.Delphi.Units.System.chf = exc_catchvar;
            System.Exception a;
            a = exc_catchvar;
            System.Windows.Forms.MessageBox.Show(a.Message);
            Borland.Delphi.Units.System.chf = null;
        }
    }

        /// <summary>
        /// Tests the connection with Hello_World up to three times. It returns true once an answer
        /// contains "OK" in any letter case. The loop ends after the first success or once n passes
        /// 2.
        /// </summary>
        protected bool preconnect(object sender, System.EventArgs e) {
          int n;
          System.Exception exc_catchvar_sube;
          int ni;
          bool funcresult=false;
          string s;
          s = "";
          n = 0;
          plot_protokoll("preconnect 1");
          if (wasautoproxy) {
              get_auto_proxy();
          }
          do {
              try {
                  ni = n;
                  var si = System.Convert.ToString(ni);
                 StatusBar1.Panels[2].Text = "trying proxy-connect..."+si;
                 // When the proxy was not looked up at the start, the automatic proxy lookup runs
                 // before the third attempt (n = 2).
                 if (n > 1 && ! (wasautoproxy)) {
                     get_auto_proxy();
                 }
                 plot_protokoll("preconnect 2");
                // wenn kein timeout angegeben wird, dann 100 sec.!
                 switch (n) {
                     case 0: { WebService.Timeout=10000; break; }
                     case 1: { WebService.Timeout=90000; break; }
                 }
                  s = WebService.Hello_World();
                  plot_protokoll("preconnect 3 hs:"+s);
                  if (Borland.Delphi.Units.System.Pos("OK", s.ToUpper()) > 0) {
                      funcresult = true;
                      StatusBar1.Panels[2].Text = "preconnect ok";
                      plot_protokoll("preconnect 4 preconnect ok");
                  }
                  else {
                      StatusBar1.Panels[2].Text = "preconnect error";
                      plot_protokoll("preconnect 4 preconnect NOT ok hs:"+s);
                  }
              }
              catch (System.Exception exc_catchvar) {
                  // Connection errors only appear in the status panel and the protocol, and the
                  // loop goes on with the next attempt.
                  Borland.Delphi.Units.System.chf = exc_catchvar;
                  exc_catchvar_sube = exc_catchvar;
                  StatusBar1.Panels[2].Text = "preconnect exc:"+exc_catchvar_sube.Message;
                  plot_protokoll("preconnect 5 exc:"+exc_catchvar_sube.Message);
                  Borland.Delphi.Units.System.chf = null;
              }
              n++;
          } while( !  (n > 2 | funcresult) );
          // After the test the timeout is set to 5400000 ms (90 minutes) for later calls, whatever
          // the result.
          WebService.Timeout = 5400000;
          StatusBar1.Panels[2].Text = "";
          return funcresult;
        }

        /// <summary>
        /// Ends the session. set_ffedit is called with sender only when a SessionId exists, and its
        /// errors are ignored. The session id and start parameters are then cleared, and
        /// CloseSession runs in every case.
        /// </summary>
        protected void logout(object sender, System.EventArgs e) {
            try {
                if (Borland.Delphi.Units.System.ciw(SessionId, "") != 0) {
                    global::netfunc.Units.netfunc.glnetfunc.set_ffedit(sender);
                }
            }
            catch (System.Exception exc_catchvar) {
                Borland.Delphi.Units.System.chf = exc_catchvar;
                Borland.Delphi.Units.System.chf = null;
            }
            SessionId = "";
            startparamuser = "";
            startparampassword = "";
            startparamdb = "";
            CloseSession(sender, e);
        }
    }
}
