/*
 * Builds a label reprint job, sends it to the web service and waits for the reply; also loads and
 * saves the account and machine configuration and opens the shared database form. printreprints
 * writes a LABELFILE XML document with a CONFIG section and one REPRINT entry for each non-empty
 * line of reprinttable. It saves that document as printjob.xml in the temp directory, reads it
 * back as text and starts the asynchronous Beginffgetlabelxml call, then polls until calledback is
 * set or the async result completes. The configuration documents go to and from the web service
 * through get_configfile and set_configfile, with values passed through the netfunc encoders, and
 * accountconfigloadfailed links the account load to the later save. open_standard_db and
 * start_cs5frmd take a database name from startparamdb or the machine config and give it to the
 * shared Cs5FormHost instance, whose search field list refresh_db then copies into this form.
 */
namespace Mainform
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Web.Services.Protocols;
    using System.Windows.Forms;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using cs5frmd.Units;
    using DevComponents.DotNetBar.Controls;
    using netfunc.Units;
    using externals.Units;
    using Mainform.Units;

    public partial class Tmainform : Form
    {
        /// <summary>
        /// Each XML building step runs in its own try block. The handler stores the exception in
        /// System.chf and then clears it, so a failing step is skipped and the method carries on
        /// with the next one.
        /// </summary>
        public void printreprints(object sender, EventArgs e)
        {
            bool done;
            int index;
            int limit;
            int first;
            int labelCount;
            IXMLDocument doc = XmlDoc.NewXMLDocument("1.0");
            doc.Encoding = "ISO-8859-1";
            IXMLNode root = default(IXMLNode);
            try
            {
                root = doc.AddChild("LABELFILE");
            }
            catch (Exception ex)
            {
                object wrapped = ((ex is RuntimeWrappedException) ? ((RuntimeWrappedException)ex).WrappedException : ex);
                System.chf = wrapped;
                System.chf = null;
            }

            IXMLNode section = default(IXMLNode);
            try
            {
                section = root.AddChild("CONFIG", -1);
            }
            catch (Exception ex)
            {
                object wrapped = ((ex is RuntimeWrappedException) ? ((RuntimeWrappedException)ex).WrappedException : ex);
                System.chf = wrapped;
                System.chf = null;
            }

            IXMLNode node;
            try
            {
                node = section.AddChild("SESSION_ID", -1);
                node.NodeValue = OleVariantHelper.op_Implicit(SessionId);
            }
            catch (Exception ex)
            {
                object wrapped = ((ex is RuntimeWrappedException) ? ((RuntimeWrappedException)ex).WrappedException : ex);
                System.chf = wrapped;
                System.chf = null;
            }

            try
            {
                // MAILTO is written only when System.ciw(mailto, "") is non-zero. The same test
                // later switches the printer to PDF, fixes the wait estimate, sets the WebService
                // tag and turns on completion polling.
                if (System.ciw(mailto, "") != 0)
                {
                    node = section.AddChild("MAILTO", -1);
                    node.NodeValue = OleVariantHelper.op_Implicit(mailto);
                }
            }
            catch (Exception ex)
            {
                object wrapped = ((ex is RuntimeWrappedException) ? ((RuntimeWrappedException)ex).WrappedException : ex);
                System.chf = wrapped;
                System.chf = null;
            }

            try
            {
                // NOROUTING is set to YES on every reprint job, with no condition.
                node = section.AddChild("NOROUTING", -1);
                node.Text = "YES";
            }
            catch (Exception ex)
            {
                object wrapped = ((ex is RuntimeWrappedException) ? ((RuntimeWrappedException)ex).WrappedException : ex);
                System.chf = wrapped;
                System.chf = null;
            }

            try
            {
                node = section.AddChild("PRINTER", -1);
                // In the mailto case the printer is the literal PDF instead of the name chosen in
                // printername.
                if (System.ciw(mailto, "") != 0)
                {
                    node.NodeValue = OleVariantHelper.op_Implicit("PDF");
                }
                else
                {
                    node.NodeValue = OleVariantHelper.op_Implicit(printername.Text);
                }

            }
            catch (Exception ex)
            {
                object wrapped = ((ex is RuntimeWrappedException) ? ((RuntimeWrappedException)ex).WrappedException : ex);
                System.chf = wrapped;
                System.chf = null;
            }

            try
            {
                // section is reused here and now points to the LABELS node, so the REPRINT entries
                // below go under LABELS and not under CONFIG.
                section = root.AddChild("LABELS", -1);
            }
            catch (Exception ex)
            {
                object wrapped = ((ex is RuntimeWrappedException) ? ((RuntimeWrappedException)ex).WrappedException : ex);
                System.chf = wrapped;
                System.chf = null;
            }

            // Walks the indices 0 to Count-1. limit is raised by one so the loop stops when index
            // reaches Count; for example, 3 lines give indices 0, 1 and 2. Blank lines produce no
            // REPRINT node.
            if (reprinttable.Count > 0)
            {
                first = 0;
                limit = reprinttable.Count - 1;
                index = first;
                if (limit >= index)
                {
                    limit = limit + 1;
                    do
                    {
                        if (System.ciw(reprinttable.get_Strings(index), "") != 0)
                        {
                            node = section.AddChild("REPRINT", -1);
                            node.NodeValue = OleVariantHelper.op_Implicit(reprinttable.get_Strings(index));
                        }

                        index = index + 1;
                    }
                    while (index != limit);
                }
            }

            try
            {
                // The job is written to disk and then read back from the same path below, so
                // printjob.xml is the only way the document reaches job.Text.
                doc.SaveToFile(netfunc.get_tempdir_name() + "printjob.xml");
            }
            catch (Exception ex)
            {
                object wrapped = ((ex is RuntimeWrappedException) ? ((RuntimeWrappedException)ex).WrappedException : ex);
                System.chf = wrapped;
                System.chf = null;
            }

            this.netfunc.waiton(this);
            TStrings job = new TStringList();
            job.LoadFromFile(netfunc.get_tempdir_name() + "printjob.xml");
            try
            {
                // The progress budget is labelCount * 10 + 30 ticks. For example, 5 reprints give
                // 80. In the mailto case labelCount is fixed at 10, which gives 130 whatever the
                // table size.
                labelCount = reprinttable.Count;
                if (System.ciw(mailto, "") != 0)
                {
                    labelCount = 10;
                }

                // The notice appears only for more than 30 entries, and it quotes the entry count
                // as the estimated number of seconds.
                if (reprinttable.Count > 30)
                {
                    MessageBox.Show("Die Wartezeit für " + Convert.ToString(reprinttable.Count) + " Etiketten beträgt etwa " + Convert.ToString(reprinttable.Count) + " Sekunden." + "\r" + "Diese Meldung kommt, weil Sie mehr als 30 Etiketten anfordern.");
                }

                SBDraw.Text = "";
                // waittimer's Tag, the bar's Maximum and its starting Value all receive the same
                // budget, so the bar starts full.
                TComponentHelper.set_Tag(waittimer, VariantHelper.op_Implicit(labelCount * 10 + 30));
                waitbar1.Maximum = labelCount * 10 + 30;
                waitbar1.Value = labelCount * 10 + 30;
                waitbar1.Visible = true;
                waittimer.Enabled = true;
                // wiederholungsdruck stays true while the request runs. It is set back to false on
                // the error path and again after the try block.
                global::netfunc.Units.netfunc.glnetfunc.wiederholungsdruck = true;
                // calledback is cleared before the asynchronous call starts, so a value left over
                // from an earlier run cannot end the wait loop below at once.
                this.calledback = false;
                StatusBar1.Text = "creating Labels..";
                this.starttime = DateTime.Now;
                Button5.Enabled = false;
                Button5.Refresh();
                ListBox1.ForeColor = SystemColors.GrayText;
                ListBox1.Refresh();
                plot_protokoll("printreprints 1");
                if (System.ciw(mailto, "") != 0)
                {
                    // In the mailto case WebService's Tag is set to controlledcancel before the
                    // request starts.
                    TComponentHelper.set_Tag(WebService, VariantHelper.op_Implicit("controlledcancel"));
                }

                // Starts the request asynchronously with the job text, using getlabelcallback as
                // the completion callback. The returned handle is kept in wsresult, which the
                // registered wait and the polling loop both use.
                wsresult = WebService.Beginffgetlabelxml(job.Text, new AsyncCallback(getlabelcallback), WebService);
                plot_protokoll("printreprints 2");
                try
                {
                    // job can be freed right after the call starts, because its text has already
                    // been passed as a string argument.
                    job.Free();
                }
                catch (Exception ex)
                {
                    object wrapped = ((ex is RuntimeWrappedException) ? ((RuntimeWrappedException)ex).WrappedException : ex);
                    System.chf = wrapped;
                    System.chf = null;
                }

                plot_protokoll("printreprints 3");
                try
                {
                    doc = null;
                }
                catch (Exception ex)
                {
                    object wrapped = ((ex is RuntimeWrappedException) ? ((RuntimeWrappedException)ex).WrappedException : ex);
                    System.chf = wrapped;
                    System.chf = null;
                }

                plot_protokoll("printreprints 4");
                if (System.ciw(mailto, "") != 0)
                {
                    // In the mailto case WaitProc is registered once on the request's wait handle
                    // with a 10000 ms timeout. It runs when the request completes or after 10
                    // seconds, whichever comes first.
                    ThreadPool.RegisterWaitForSingleObject(wsresult.AsyncWaitHandle, new WaitOrTimerCallback(this.WaitProc), new Taskinfo(), 10000, true);
                }

                // Polls every 0.2 through netfunc.realpause until calledback turns true or, in the
                // mailto case, wsresult.IsCompleted does. Nothing in this method sets calledback,
                // so outside the mailto case the loop depends on other code setting it.
                done = false;
                do
                {
                    netfunc.realpause(0.2);
                    if (calledback)
                    {
                        done = true;
                    }

                    if (System.ciw(mailto, "") != 0)
                    {
                        try
                        {
                            if (wsresult.IsCompleted)
                            {
                                done = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            object wrapped = ((ex is RuntimeWrappedException) ? ((RuntimeWrappedException)ex).WrappedException : ex);
                            System.chf = wrapped;
                            System.chf = null;
                        }

                    }

                }
                while (!done);
                plot_protokoll("printreprints 5");
            }
            catch (Exception exc)
            {
                // Any failure in the request block resets wiederholungsdruck and tells the user to
                // press [PRINT] again after about a minute, with the exception message appended.
                System.chf = exc;
                Exception error = exc;
                global::netfunc.Units.netfunc.glnetfunc.wiederholungsdruck = false;
                MessageBox.Show("Ihre Label konnten aufgrund einer Störung nicht erstellt werden.\r" + "Meistens behebt sich die Störung binnen 1 Minute von allein.\r" + "Klicken Sie in 1 Minute nochmals auf [PRINT]\r" + "exc:" + error.Message);
                System.chf = null;
            }

            global::netfunc.Units.netfunc.glnetfunc.wiederholungsdruck = false;
            plot_protokoll("printreprints ENDE");
        }

        /// <summary>
        /// Asks the server for the duplicate count over the given number of days. dayscount is
        /// converted with stringtoint before the call, and the string reply is converted the same
        /// way. Panel 2 shows text 158 and the wait indicator is on only while the call runs.
        /// </summary>
        public int get_duplicates_count(string dayscount, int mode, string args)
        {
            string response;
            int count;
            this.netfunc.waiton(this);
            StatusBar1.Panels[2].Text = externals.gettext(158);
            response = WebService.get_duplicates_count(this.netfunc.SessionId, (int)(global::netfunc.Units.netfunc.glnetfunc.stringtoint(dayscount)), 0, "");
            StatusBar1.Panels[2].Text = "";
            this.netfunc.waitoff(this);
            count = (int)(global::netfunc.Units.netfunc.glnetfunc.stringtoint(response));
            return count;
        }

        /// <summary>
        /// Set only when fetching the account config throws. set_accountconfigxml checks it, so the
        /// empty document created by a failed load is not uploaded.
        /// </summary>
        private bool accountconfigloadfailed;

        public void get_accountconfigxml(object sender)
        {
            // Each call starts from a new, empty account document, so nothing from an earlier load
            // survives.
            this.accountconfigloadfailed = false;
            this.xmlconfigaccount = null;
            if (this.xmlconfigaccount == null)
            {
                this.xmlconfigaccount = XmlDoc.NewXMLDocument("1.0");
            }

            string response;
            int nodeCount;
            string userName = System.cjp(this.netfunc.UserId.Data);
            try
            {
                // The session id and the config kind ACCOUNT go through encodersa, the user name
                // goes through encodemr, and the reply goes through decodemr before it is parsed.
                response = WebService.get_configfile(this.netfunc.encodersa(this.SessionId, false), this.netfunc.encodersa("ACCOUNT", false), this.netfunc.encodemr(userName));
                response = this.netfunc.decodemr(response);
                if (System.ciw(response, "") != 0)
                {
                    this.xmlconfigaccount.LoadFromXML(response);
                    nodeCount = this.xmlconfigaccount.ChildNodes.Count;
                }
                else
                {
                    IXMLNode accountNode;
                    IXMLDocument accountDoc = this.xmlconfigaccount;
                    try
                    {
                        // When the server returns nothing and mandant is set, a new document with
                        // an ACCOUNT root holding the mandant value is built and uploaded at once.
                        // A failure here is swallowed and does not mark the load as failed.
                        if (System.ciw(System.cjp(this.netfunc.mandant.Data), "") != 0)
                        {
                            accountNode = accountDoc.AddChild("ACCOUNT");
                            accountNode.Text = System.cjp(this.netfunc.mandant.Data);
                            response = this.netfunc.frombase64(WebService.set_configfile(this.netfunc.encodersa(this.SessionId, false), this.netfunc.encodersa("ACCOUNT", false), this.netfunc.encodemr(this.xmlconfigaccount.XML.Text)));
                        }

                    }
                    catch (Exception ex)
                    {
                        object wrapped = ((ex is RuntimeWrappedException) ? ((RuntimeWrappedException)ex).WrappedException : ex);
                        System.chf = wrapped;
                        System.chf = null;
                    }

                }

            }
            catch (Exception ex)
            {
                // Only a failure in the fetch, decode or parse marks the load as failed.
                this.accountconfigloadfailed = true;
                object wrapped = ((ex is RuntimeWrappedException) ? ((RuntimeWrappedException)ex).WrappedException : ex);
                System.chf = wrapped;
                System.chf = null;
            }

        }

        /// <summary>
        /// Saves the machine configuration locally and then uploads it. The two steps have separate
        /// handlers, so a failed local save does not stop the upload, and somethingtosave is
        /// cleared at the end whatever happened.
        /// </summary>
        public void set_machineconfigxml(object sender)
        {
            try
            {
                // When the call comes from MenuItem105 the local file is not written, but the
                // upload below still runs.
                if (!object.Equals(sender, MenuItem105))
                {
                    string machineXml = this.xmlconfigmachine.XML.Text;
                    // Documents of 20 characters or fewer are written nowhere; the same length
                    // test guards the upload.
                    if ((machineXml != null ? machineXml.Length : 0) > 20)
                    {
                        // With a user profile the file is machine_<profile>.xml in userfiledir;
                        // otherwise it is machine.xml.
                        if (System.ciw(this.netfunc.userprofile, "") != 0)
                        {
                            this.xmlconfigmachine.XML.SaveToFile(global::netfunc.Units.netfunc.glnetfunc.userfiledir + "machine" + "_" + this.netfunc.userprofile + ".xml");
                        }
                        else
                        {
                            this.xmlconfigmachine.XML.SaveToFile(global::netfunc.Units.netfunc.glnetfunc.userfiledir + "machine.xml");
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                object wrapped = ((ex is RuntimeWrappedException) ? ((RuntimeWrappedException)ex).WrappedException : ex);
                System.chf = wrapped;
                System.chf = null;
            }

            try
            {
                string machineXml = this.xmlconfigmachine.XML.Text;
                if ((machineXml != null ? machineXml.Length : 0) > 20)
                {
                    WebService.set_configfile(this.netfunc.encodersa(SessionId, false), this.netfunc.encodersa("MACHINE", false), this.netfunc.encodemr(this.xmlconfigmachine.XML.Text));
                }

            }
            catch (Exception ex)
            {
                object wrapped = ((ex is RuntimeWrappedException) ? ((RuntimeWrappedException)ex).WrappedException : ex);
                System.chf = wrapped;
                System.chf = null;
            }

            this.somethingtosave = false;
        }

        /// <summary>
        /// Uploads the account document with the same encodings used when loading it, unless the
        /// last get_accountconfigxml call failed.
        /// </summary>
        public void set_accountconfigxml(object sender)
        {
            if (this.accountconfigloadfailed)
            {
                return;
            }

            WebService.set_configfile(this.netfunc.encodersa(this.SessionId, false), this.netfunc.encodersa("ACCOUNT", false), this.netfunc.encodemr(this.xmlconfigaccount.XML.Text));
        }

        /// <summary>
        /// Works only while plotten is set. Each call prefixes a timestamp, appends the line to the
        /// protokoll box and scrolls to the end. It then rewrites the whole log text to
        /// protokoll.txt in the executable's folder, so every call costs a file write that grows
        /// with the log.
        /// </summary>
        public void plot_protokoll(string sstr)
        {
            if (plotten)
            {
                TStrings lines;
                TDateTime now = TDateTime.Now();
                sstr = global::netfunc.Units.netfunc.glnetfunc.datetimetostr((DateTime)now, 7, 0.0) + " " + sstr;
                protokoll.Text = protokoll.Text + sstr + "\r\n";
                protokoll.Select(protokoll.Text.Length - 1, 0);
                protokoll.ScrollToCaret();
                lines = new TStringList();
                lines.Text = protokoll.Text;
                lines.SaveToFile(SysUtils.ExtractFilePath(System.ParamStr(0)) + "protokoll.txt");
                lines.Free();
            }
        }

        /// <summary>
        /// Copies the open database form's state into this form. The status text and label show
        /// dbname, ComboBox8 gets every ddsuchfeld item plus its selection and text, and dbpanel is
        /// shown. Without an instance the panel is hidden instead. ssetfocus moves focus to
        /// dbscanfield.
        /// </summary>
        public void refresh_db(bool ssetfocus)
        {
            int first;
            int limit;
            if (Cs5FormHost.Cs5FormInstance != null)
            {
                SBDatabase.Text = this.dbname;
                Label7.Text = "Database :" + this.dbname;
                // DropDown style lets the Text copied below hold a value that is not among the
                // items.
                ComboBox8.DropDownStyle = ComboBoxStyle.DropDown;
                ComboBox8.Items.Clear();
                first = 0;
                limit = Cs5FormHost.Cs5FormInstance.ddsuchfeld.Items.Count - 1;
                int index = first;
                if (limit >= index)
                {
                    ++limit;
                    do
                    {
                        ComboBox8.Items.Add(Cs5FormHost.Cs5FormInstance.ddsuchfeld.Items[index]);
                        ++index;
                    } while (index != limit);
                }

                // The selection is copied after the items, so the index points at the same entries
                // as in ddsuchfeld.
                ComboBox8.SelectedIndex = ((ListControl)Cs5FormHost.Cs5FormInstance.ddsuchfeld).SelectedIndex;
                ComboBox8.Text = Cs5FormHost.Cs5FormInstance.ddsuchfeld.Text;
                dbpanel.Visible = true;
                if (ssetfocus)
                {
                    dbscanfield.Focus();
                }

            }
            else
            {
                dbpanel.Visible = false;
            }

        }

        /// <summary>
        /// Picks the database to open, preferring startparamdb over the STANDARDDB/DBNAME entry of
        /// the machine config. start_cs5frmd is called only when this yields a name. Any exception
        /// is shown with text 78 and the name.
        /// </summary>
        public void open_standard_db(object sender, EventArgs e)
        {
            try
            {
                if (System.ciw(this.startparamdb, "") != 0)
                {
                    this.dbname = this.startparamdb;
                }
                else
                {
                    this.dbname = netfunc.get_xmlstr(xmlconfigmachine, "MACHINE", "WORKING", "STANDARDDB", "DBNAME", "");
                }

                if (System.ciw(this.dbname, "") != 0)
                {
                    start_cs5frmd(sender, e);
                }

            }
            catch (Exception ex)
            {
                System.chf = ex;
                Exception exc = ex;
                MessageBox.Show(externals.gettext(78) + " " + this.dbname + "\r" + exc.Message);
                System.chf = null;
            }

        }

        /// <summary>
        /// Creates the shared database form or brings it forward again. The wait indicator is
        /// switched on and off only when no start parameter database is given.
        /// </summary>
        public void start_cs5frmd(object sender, EventArgs e)
        {
            if (System.ciw(this.startparamdb, "") == 0)
            {
                this.netfunc.waiton(this);
            }

            // On first use the form is created and given this form's netfunc, machine config and
            // owner, and its sources are refreshed before any database is opened.
            if (Cs5FormHost.Cs5FormInstance == null)
            {
                plot_protokoll("start database step 0.1");
                Cs5FormHost.show_cs5fremd(this);
                Cs5FormHost.Cs5FormInstance.netfunc = netfunc;
                Cs5FormHost.Cs5FormInstance.xmlconfigmachine = this.xmlconfigmachine;
                Cs5FormHost.Cs5FormInstance.owner = this;
                Cs5FormHost.Cs5FormInstance.refreshsources(sender, e);
                if (System.ciw(this.startparamdb, "") != 0)
                {
                    this.dbname = this.startparamdb;
                }
                else
                {
                    this.dbname = netfunc.get_xmlstr(xmlconfigmachine, "MACHINE", "WORKING", "STANDARDDB", "DBNAME", "");
                }

                if (System.ciw(this.dbname, "") != 0)
                {
                    plot_protokoll("start database step 1");
                    // The instance's dbname is cleared before opensource is called with the
                    // resolved name.
                    Cs5FormHost.Cs5FormInstance.dbname = "";
                    SBInfo.Text = "Öffne Datenbank " + this.dbname;
                    plot_protokoll("start database step 2");
                    Cs5FormHost.Cs5FormInstance.opensource(this.dbname, sender, e);
                    plot_protokoll("start database step 3");
                    // The form stays hidden when DONTSHOW reads TRUE in any letter case, or when a
                    // start parameter database was given; otherwise it is shown.
                    if (System.ciw(this.netfunc.get_xmlstr(this.xmlconfigmachine, "MACHINE", "WORKING", "STANDARDDB", "DONTSHOW", "").ToUpper(), "TRUE") == 0 || System.ciw(this.startparamdb, "") != 0)
                    {
                        ((Form)Cs5FormHost.Cs5FormInstance).Hide();
                    }
                    else
                    {
                        ((Form)Cs5FormHost.Cs5FormInstance).Show();
                    }

                    plot_protokoll("start database step 4");
                    // refresh_db runs after opensource, so its copy of the search field list is
                    // taken once the database has been opened.
                    refresh_db(true);
                    plot_protokoll("start database step 5");
                    SBInfo.Text = "";
                }
                else
                {
                    ((Form)Cs5FormHost.Cs5FormInstance).Show();
                }

            }
            else
            {
                // An existing instance is only shown again and activated; no database is reopened.
                plot_protokoll("start database step 10");
                Cs5FormHost.show_cs5fremd(this);
                Cs5FormHost.Cs5FormInstance.Activate();
                plot_protokoll("start database step 11");
            }

            if (System.ciw(this.startparamdb, "") == 0)
            {
                this.netfunc.waitoff(this);
            }

            SBInfo.Text = "";
            this.Refresh();
        }

        /// <summary>
        /// Runs the Mainform.Units.Mainform class constructor first and only then resets
        /// umstellungswarnungshowed to false.
        /// </summary>
        static Tmainform()
        {
            RuntimeHelpers.RunClassConstructor(typeof(global::Mainform.Units.Mainform).TypeHandle);
            umstellungswarnungshowed = false;
        }

        /// <summary>
        /// Factory that records Tmainform's type handle and creates new Tmainform forms on request.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [global::System.CLSCompliantAttribute(false)]
        public class MainFormFactory : Borland.Delphi.ClassRef
        {
            /// <summary>
            /// Filled by the static constructor below.
            /// </summary>
            public static Tmainform.MainFormFactory Instance;
            public MainFormFactory()
            {
                this.FInstanceTypeHandle = typeof(Tmainform).TypeHandle;
            }
            /// <summary>
            /// Creates the single Instance and then forces Tmainform's static constructor, so first
            /// use of the factory also runs that initialisation.
            /// </summary>
            static MainFormFactory()
            {
                Tmainform.MainFormFactory.Instance = new Tmainform.MainFormFactory();
                RuntimeHelpers.RunClassConstructor(typeof(Tmainform).TypeHandle);
            }
            /// <summary>
            /// Each call returns a new form.
            /// </summary>
            public virtual object CreateInstance()
            {
                object form = new Tmainform();
                return form;
            }
        }
    }
}
