/*
 * Sets up the main window after a login and tears it down again at logout. vorhangauf starts a
 * session-check timer, prepares a local images folder, shows the logged-in controls, and fills the
 * shared netfunc state from the web service with depot accounts, subaccounts, carriers, carrier
 * products and carrier icons. It then chooses the menu and visible items by account kind, mandant
 * and user id, loads configuration and the standard database, and may run a batch path and close
 * the form when pgmmode asks for it. CloseSession hides the session controls again, stops the
 * timer, closes helper modules and removes the temporary session file, each step in its own try so
 * one failure does not stop the next. Most caught exceptions are stored in System_.chf and cleared
 * at once, so they produce no visible error.
 */
using System;
using System.Drawing;
using System.IO;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using cs5frmd;
using cs5frmdtimer;
using netfunc;
using netfunc.Units;
using pkstat;
using regiecenter;
using System_ = Borland.Delphi.Units.System;


namespace Mainform
{
    public partial class Tmainform : Form
    {
        /// <summary>
        /// Runs the whole post-login setup in a fixed order: timer, image cache folder, UI, account
        /// and carrier data from the web service, icons, config and database, menu choice, optional
        /// batch run, then feature flags. Only some steps are wrapped in try blocks. An exception
        /// from an unwrapped web call, such as the carrier list fetch, leaves the method early, and
        /// the later setup steps do not run.
        /// </summary>
        protected void vorhangauf(Object sender, EventArgs e)
        {
            // Turns on the wait state, which waitoff near the end of this method turns off. A step
            // that throws before that point leaves waitoff unreached.
            this.netfunc.waiton(this);
            int b;
            int f;
            int g;
            int h;
            AnsiString i;
            string l;
            string p;
            MemoryStream s = default(MemoryStream);
            byte[] t = default(byte[]);
            // True once the images folder exists, either found or just created. Downloaded icons
            // are written back to disk only when this is true, so a folder that cannot be created
            // turns off caching but not loading.
            bool x;
            string y;
            // These five locals only hold caught exceptions long enough to read their Message for
            // the log or for a message box.
            Exception al;
            Exception ar;
            Exception @as;
            Exception bm;
            Exception br;
            // Integer arithmetic in this block wraps on overflow instead of throwing.
            unchecked
            {
                try
                {
                    // Stamps the last session check with the current time. The timer below then
                    // fires every 60000 ms, which is one minute. CloseSession disables it again.
                    TDateTime by = TDateTime.Now();
                    global::netfunc.Units.netfunc.glnetfunc.lastsessioncheck = (DateTime)by;
                    sessionchecktimer.Interval = 60000;
                    sessionchecktimer.Enabled = true;
                }
                catch (Exception mm)
                {
                    // Unwraps a RuntimeWrappedException, which carries a thrown object that is not
                    // an Exception, so chf gets the real thrown object. It is then cleared
                    // straight away, so the failure is dropped.
                    object @do = mm is System.Runtime.CompilerServices.RuntimeWrappedException ?
                                 ((System.Runtime.CompilerServices.RuntimeWrappedException)mm).WrappedException :
                                 mm;
                    System_.chf = @do;
                    System_.chf = null;
                }
                x = false;
                try
                {
                    // The path is relative, so the folder is resolved against the process's
                    // current directory. The second Exists check confirms the create actually
                    // worked before caching is allowed.
                    if (!Directory.Exists("images"))
                    {
                        Directory.CreateDirectory("images");
                        if (Directory.Exists("images"))
                        {
                            x = true;
                        }
                    }
                    else
                    {
                        x = true;
                    }
                }
                catch (Exception mr)
                {
                    object dr = mr is System.Runtime.CompilerServices.RuntimeWrappedException ?
                                ((System.Runtime.CompilerServices.RuntimeWrappedException)mr).WrappedException :
                                mr;
                    System_.chf = dr;
                    System_.chf = null;
                }
                // From here the logged-in controls are revealed. Each plot_protokoll call writes a
                // numbered progress marker, so the log shows the last step reached if login stops
                // partway through.
                TabControl1.Visible = true;
                plot_protokoll("login opening getlogo start");
                getlogo();
                plot_protokoll("login opening getlogo ende");
                LogBtn.Text = "&Logout";
                plot_protokoll("login opening weiter 1");
                LogBtn.ImageIndex = 1;
                plot_protokoll("login opening weiter 2");
                Button2.Visible = true;
                plot_protokoll("login opening weiter 3");
                StatBtn.Visible = true;
                plot_protokoll("login opening weiter 4");
                ListBtn.Visible = true;
                plot_protokoll("login opening weiter 5");
                DatabaseButton.Visible = true;
                plot_protokoll("login opening weiter 6");
                MenuItem92.Checked = false;
                plot_protokoll("login opening weiter 7");
                // Builds the path of lastjob.txt in the temp directory. If that file exists, its
                // lines are loaded into labeltable and the list box is refreshed from it, which
                // restores the previous job.
                i.Data = System_.cjo(this.netfunc.get_tempdir_name() + "lastjob.txt");
                plot_protokoll("login opening weiter 8");
                if (File.Exists(System_.cjp(i.Data)))
                {
                    plot_protokoll("login opening weiter 9");
                    labeltable.LoadFromFile(System_.cjp(i.Data));
                    plot_protokoll("login opening weiter 10");
                    refreshlistbox(sender, e);
                    plot_protokoll("login opening weiter 11");
                }
                plot_protokoll("login opening weiter 12");
                // Pos is 1-based and returns 0 when the text is not found. So MenuItem21 is hidden
                // when the upper-cased directory of the running executable contains ASSEMBLY
                // anywhere.
                if (System_.Pos("ASSEMBLY", Path.GetDirectoryName(System_.ParamStr(0)).ToUpper()) > 0)
                {
                    MenuItem21.Visible = false;
                }
                plot_protokoll("login opening step 1");
                global::netfunc.Units.netfunc.glnetfunc.get_ffedit(true);
                // ciw returning 0 is used as a match test throughout this file. Depot accounts are
                // fetched only for the DEPOT, MASTER and GOD account kinds. Other kinds just log
                // that they are skipped and keep whatever depotaccounts already holds.
                if (System_.ciw(System_.cjp(global::netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "DEPOT") == 0 ||
                    System_.ciw(System_.cjp(global::netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "MASTER") == 0 ||
                    System_.ciw(System_.cjp(global::netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "GOD") == 0)
                {
                    plot_protokoll("login opening step 2");
                    StatusBar1.Panels[2].Text = "getting depotaccounts..";
                    // Each web reply in this method goes through decodemr before use. The decoded
                    // text is then assigned as a whole to a string list's Text.
                    l = this.WebService.getdepotaccountsmr(this.SessionId);
                    plot_protokoll("login opening step 2.1");
                    l = this.netfunc.decodemr(l);
                    global::netfunc.Units.netfunc.glnetfunc.depotaccounts.Text = l;
                    StatusBar1.Panels[2].Text = "";
                }
                else
                {
                    plot_protokoll("login opening step 2 no Depotaccounts");
                }
                try
                {
                    StatusBar1.Panels[2].Text = "getting subaccounts..";
                    // The subaccounts list is cleared before the call. If the fetch fails, the
                    // list stays empty rather than keeping entries from an earlier session, and
                    // the error is only logged.
                    global::netfunc.Units.netfunc.glnetfunc.subaccounts.Clear();
                    plot_protokoll("login opening step 2.2");
                    l = this.WebService.getsubaccountsmr(this.SessionId);
                    l = this.netfunc.decodemr(l);
                    global::netfunc.Units.netfunc.glnetfunc.subaccounts.Text = l;
                    plot_protokoll("getting subaccounts hs:" + l);
                    StatusBar1.Panels[2].Text = "";
                }
                catch (Exception ds)
                {
                    System_.chf = ds;
                    al = ds;
                    plot_protokoll("login getting subaccounts exc:" + al.Message);
                    System_.chf = null;
                }
                plot_protokoll("login opening step 3");
                StatusBar1.Panels[2].Text = "getting carrierlist..";
                plot_protokoll("login opening step 3.1");
                // The carrier list fetch is not inside a try. A web or decode failure here ends
                // vorhangauf.
                this.netfunc.carrierlist.Text = this.netfunc.decodemr(this.WebService.getcarrierlistmr(this.SessionId, ""));
                StatusBar1.Panels[2].Text = "";
                if (this.netfunc.carrierlist.Count > 0)
                {
                    l = "";
                    plot_protokoll("login opening step 4");
                    // Joins field 1 of every carrier line, split on '|', into a comma list, with a
                    // comma after each entry except the last. For example, three lines whose field
                    // 1 is 5, 7 and 9 give "5,7,9", which is then sent to ask for those carriers'
                    // products.
                    for (int dt = 0, dt_end = this.netfunc.carrierlist.Count - 1; dt <= dt_end; dt++)
                    {
                        b = dt;
                        l = l + this.netfunc.str_getfield(this.netfunc.carrierlist.get_Strings(b), '|', 1);
                        if (b < this.netfunc.carrierlist.Count - 1)
                        {
                            l = l + ",";
                        }
                    }
                    plot_protokoll("login opening step 4.1");
                    l = SysUtils.Trim(l);
                    // A trailing comma can still appear after Trim when the last line's field 1 is
                    // empty. In that case the last character is cut off before the list is sent.
                    if (l[(l ?.Length ?? 0) - 1] == ',')
                    {
                        l = System_.cjd(l, 1, (l ?.Length ?? 0) - 1);
                    }
                    this.netfunc.carrierproducts.Text = this.netfunc.decodemr(this.WebService.getcarrierproductlistmr(this.SessionId, l));
                    plot_protokoll("login opening step 4.2");
                }
                plot_protokoll("login opening step 5");
                // Rebuilds the 32-pixel carrier icon list. A carrier line is considered only if it
                // contains '|' and its field 1 converts to a number above 2. Skipped lines and
                // failed downloads add no image, so an icon's position in this list can differ
                // from its carrier's position in carrierlist.
                netfunc.carriericons.Images.Clear();
                for (f = 0, h = this.netfunc.carrierlist.Count - 1; f <= h; f++)
                {
                    b = f;
                    if (System_.Pos("|", this.netfunc.carrierlist.get_Strings(b)) > 0)
                    {
                        p = this.netfunc.str_getfield(this.netfunc.carrierlist.get_Strings(b), '|', 1);
                        if (this.netfunc.stringtoint(p) > 2)
                        {
                            y = "images\\" + this.netfunc.str_getfield(this.netfunc.carrierlist.get_Strings(b), '|', 1) + "_ico32.bmp";
                            // A cached file in images is used first. Only when it is missing is
                            // the icon requested from the web service at size 32.
                            if (File.Exists(y))
                            {
                                plot_protokoll("login opening step 5.1 fromfile " + this.netfunc.carrierlist.get_Strings(b) + " iconame:" + y);
                                this.netfunc.carriericons.Images.Add(Image.FromFile(y));
                                plot_protokoll("login opening step 5.2 fromfile " + this.netfunc.carrierlist.get_Strings(b) + " iconame:" + y);
                            }
                            else
                            {
                                try
                                {
                                    plot_protokoll("login opening step 5.1 " + this.netfunc.carrierlist.get_Strings(b) + " iconame:" + y);
                                    p = this.WebService.getcarriericon(this.SessionId, "32", this.netfunc.str_getfield(this.netfunc.carrierlist.get_Strings(b), '|', 1));
                                    plot_protokoll("login opening step 5.2");
                                    // An empty reply means the service has no icon for this
                                    // carrier, and it is skipped without a message.
                                    if (System_.ciw(p, "") != 0)
                                    {
                                        try
                                        {
                                            // The reply is base64. Bad data makes FromBase64String
                                            // throw, which the inner catch reports in a message
                                            // box without stopping the loop. When caching is on, a
                                            // second image is read from the same stream and saved
                                            // under the cached file name, so the next login loads
                                            // it from disk.
                                            t = Convert.FromBase64String(p);
                                            s = new MemoryStream(t);
                                            this.netfunc.carriericons.Images.Add(Image.FromStream(s));
                                            if (x)
                                            {
                                                Image.FromStream(s).Save(y);
                                            }
                                        }
                                        catch (Exception hm)
                                        {
                                            System_.chf = hm;
                                            ar = hm;
                                            MessageBox.Show("Icons exc:" + ar.Message);
                                            System_.chf = null;
                                        }
                                        // Disposed after the inner try whether decoding worked or
                                        // not. If FromBase64String threw, s still refers to the
                                        // stream from an earlier iteration.
                                        s?.Dispose();
                                    }
                                }
                                catch (Exception ho)
                                {
                                    System_.chf = ho;
                                    @as = ho;
                                    MessageBox.Show("Icons exc:" + @as.Message);
                                    System_.chf = null;
                                }
                            }
                        }
                    }
                    plot_protokoll("login opening step 5.3");
                }
                // Same procedure as the 32-pixel loop but for 16-pixel icons into
                // carriersmallicons. It reuses h as the loop bound and uses the _ico16.bmp cache
                // names.
                this.netfunc.carriersmallicons.Images.Clear();
                plot_protokoll("login opening step 6");
                for (g = 0, h = this.netfunc.carrierlist.Count - 1; g <= h; g++)
                {
                    b = g;
                    if (System_.Pos("|", this.netfunc.carrierlist.get_Strings(b)) > 0)
                    {
                        p = this.netfunc.str_getfield(this.netfunc.carrierlist.get_Strings(b), '|', 1);
                        if (this.netfunc.stringtoint(p) > 2)
                        {
                            y = "images\\" + this.netfunc.str_getfield(this.netfunc.carrierlist.get_Strings(b), '|', 1) + "_ico16.bmp";
                            if (File.Exists(y))
                            {
                                plot_protokoll("login opening step 6.1 fromfile " + this.netfunc.carrierlist.get_Strings(b) + " iconame:" + y);
                                this.netfunc.carriersmallicons.Images.Add(Image.FromFile(y));
                                plot_protokoll("login opening step 6.2 fromfile " + this.netfunc.carrierlist.get_Strings(b) + " iconame:" + y);
                            }
                            else
                            {
                                try
                                {
                                    plot_protokoll("login opening step 6.1");
                                    p = this.WebService.getcarriericon(this.SessionId, "16", this.netfunc.str_getfield(this.netfunc.carrierlist.get_Strings(b), '|', 1));
                                    plot_protokoll("login opening step 6.2");
                                    if (System_.ciw(p, "") != 0)
                                    {
                                        try
                                        {
                                            t = Convert.FromBase64String(p);
                                            s = new MemoryStream(t);
                                            this.netfunc.carriersmallicons.Images.Add(Image.FromStream(s));
                                            if (x)
                                            {
                                                Image.FromStream(s).Save(y);
                                            }
                                        }
                                        catch (Exception lb)
                                        {
                                            System_.chf = lb;
                                            bm = lb;
                                            MessageBox.Show("Icons exc:" + bm.Message);
                                            System_.chf = null;
                                        }
                                        s?.Dispose();
                                    }
                                }
                                catch (Exception ll)
                                {
                                    System_.chf = ll;
                                    br = ll;
                                    MessageBox.Show("Icons exc:" + br.Message);
                                    System_.chf = null;
                                }
                            }
                        }
                    }
                    plot_protokoll("login opening step 6.3");
                }
                try
                {
                    StatusBar1.Panels[2].Text = "getting accountinformations..";
                    // Fetches the web user record through the global glnetfunc instance, using its
                    // WebService, SessionId and UserId. On failure, webuser is left unchanged and
                    // nothing is shown.
                    l = global::netfunc.Units.netfunc.glnetfunc.decodemr(global::netfunc.Units.netfunc.glnetfunc.WebService.get_webusermr(global::netfunc.Units.netfunc.glnetfunc.SessionId, System_.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data)));
                    global::netfunc.Units.netfunc.glnetfunc.webuser.insertstr(l);
                    StatusBar1.Panels[2].Text = "";
                }
                catch (Exception ne)
                {
                    object ls = ne is System.Runtime.CompilerServices.RuntimeWrappedException ?
                                ((System.Runtime.CompilerServices.RuntimeWrappedException)ne).WrappedException :
                                ne;
                    System_.chf = ls;
                    System_.chf = null;
                }
                SBUser.Text = System_.cjp(this.netfunc.UserId.Data);
                // MainMenu1 is set here as a default, and the account-kind checks further down may
                // replace it with Godmenu or Mastermenu.
                this.Menu = MainMenu1;
                this.Refresh();
                plot_protokoll("login opening step 7");
                // Machine config and then account config are loaded before the standard database
                // is opened. The scan field gets focus only if the database panel ended up
                // visible.
                get_machineconfigxml(sender);
                get_accountconfigxml(sender);
                open_standard_db(sender, e);
                plot_protokoll("login opening step 8");
                if (dbpanel.Visible)
                {
                    dbscanfield.Focus();
                }
                mnu_labellayout.Visible = true;
                // MenuItem107 starts hidden and is turned on for DEPOT, GOD and MASTER below.
                // These checks use this.acc_kind, while the earlier depot check used
                // netfunc.acc_kind.Data.
                MenuItem107.Visible = false;
                if (System_.ciw(this.acc_kind, "DEPOT") == 0)
                {
                    MenuItem25.Visible = true;
                    MenuItem107.Visible = true;
                    btnregiecenter.Visible = true;
                }
                else
                {
                    MenuItem25.Visible = false;
                    btnregiecenter.Visible = false;
                }
                MenuItem137.Visible = false;
                // MenuItem137 appears only when civ reports the user id equal to the mandant.
                if (System_.civ(global::netfunc.Units.netfunc.glnetfunc.UserId.Data, global::netfunc.Units.netfunc.glnetfunc.mandant.Data) == 0)
                {
                    MenuItem137.Visible = true;
                }
                if (System_.ciw(this.acc_kind, "GOD") == 0)
                {
                    this.Menu = this.Godmenu;
                    MenuItem107.Visible = true;
                    btnregiecenter.Visible = true;
                }
                else if (System_.ciw(this.acc_kind, "MASTER") == 0)
                {
                    this.Menu = this.Mastermenu;
                    MenuItem107.Visible = true;
                }
                else
                {
                    this.Menu = MainMenu1;
                }
                plot_protokoll("login opening step 9");
                // GARTEVEX must match the whole account kind.
                if (System_.ciw(this.acc_kind, "GARTEVEX") == 0)
                {
                    dbpanel.Visible = true;
                    dbscanfield.Focus();
                    Label7.Text = "Gartevex Filialen";
                    Label8.Text = "Fil.Nr.";
                    ComboBox8.DropDownStyle = ComboBoxStyle.Simple;
                    ComboBox8.Text = "Fil.Nr.";
                }
                plot_protokoll("login opening step 10");
                // LABOR only needs to appear somewhere in the account kind. If both this and the
                // GARTEVEX check match, these labels win.
                if (System_.Pos("LABOR", this.acc_kind) > 0)
                {
                    dbpanel.Visible = true;
                    dbscanfield.Focus();
                    Label7.Text = "Labore";
                    Label8.Text = "Labor-Nr";
                    ComboBox8.DropDownStyle = ComboBoxStyle.Simple;
                    ComboBox8.Text = "Labor-Nr";
                }
                plot_protokoll("login opening step 11");
                // The menu items below are tied to specific mandant or user id values. Each one is
                // set explicitly in both directions, so visibility from an earlier session on the
                // same form does not carry over.
                if (System_.ciw(System_.cjp(this.netfunc.mandant.Data), "115700") == 0)
                {
                    MenuItem33.Visible = true;
                }
                else
                {
                    MenuItem33.Visible = false;
                }
                MenuItem138.Visible = false;
                if (System_.ciw(System_.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data), "117386") == 0 ||
                    System_.ciw(System_.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data), "118171") == 0)
                {
                    MenuItem138.Visible = true;
                }
                MenuItem136.Visible = false;
                if (System_.ciw(System_.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data), "116321") == 0 ||
                    System_.ciw(System_.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data), "116275") == 0)
                {
                    MenuItem136.Visible = true;
                }
                if (System_.ciw(System_.cjp(this.netfunc.mandant.Data), "114881") == 0)
                {
                    MenuItem45.Visible = true;
                }
                else
                {
                    MenuItem45.Visible = false;
                }
                this.refresh_prepayed(sender, e);
                plot_protokoll("login opening step 12");
                plot_protokoll("login refreshprepayed not necessary");
                plot_protokoll("login opening step 13");
                // The batch path needs a non-empty pgmmode that contains ABL and a DEPOT account.
                // ABL, ABL1 and ABL2 each run MenuItem86_Click once. Any other value containing
                // ABL, for example ABL3, runs nothing but still closes the session and the form.
                if (System_.ciw(this.pgmmode, "") != 0 && System_.Pos("ABL", this.pgmmode) > 0 && System_.ciw(System_.cjp(this.netfunc.acc_kind.Data), "DEPOT") == 0)
                {
                    if (System_.ciw(this.pgmmode, "ABL1") == 0 || System_.ciw(this.pgmmode, "ABL") == 0)
                    {
                        this.MenuItem86_Click(sender, e);
                    }
                    if (System_.ciw(this.pgmmode, "ABL2") == 0)
                    {
                        this.MenuItem86_Click(sender, e);
                    }
                    this.CloseSession(sender, e);
                    // Close does not return from this method, so the remaining steps below still
                    // run after the form has been asked to close.
                    this.Close();
                }
                load_einlieferungsdatum();
                check_regiecenter_dll(sender, e);
                // The special-functions flag is reset to false first and set to true only when the
                // echo reply, upper-cased, equals JA. This keeps the previous session's value from
                // leaking in. The echo call is not wrapped, so if it throws, the flag stays false
                // and waitoff is not reached.
                global::netfunc.Units.netfunc.glnetfunc.darfsonderfunktionen = false;
                fetchorders_available(sender, e);
                l = global::netfunc.Units.netfunc.glnetfunc.WebService.echo(global::netfunc.Units.netfunc.glnetfunc.SessionId + "|" + "sonderfunktionen");
                if (System_.ciw(l.ToUpper(), "JA") == 0)
                {
                    global::netfunc.Units.netfunc.glnetfunc.darfsonderfunktionen = true;
                }
                this.netfunc.waitoff(this);
                plot_protokoll("login opening step 14");
            }
        }

        /// <summary>
        /// Returns the window to the logged-out state and shuts down the session's helpers in a
        /// fixed order: UI, timer, statistics module, regiecenter, timer form, hosted form
        /// instance, then the session file and stored auto-login values. Each step has its own try,
        /// so a failure in one still lets the later ones run. It is called from the logout flow and
        /// from the batch path in vorhangauf.
        /// </summary>
        protected void CloseSession(Object sender, EventArgs e)
        {
            unchecked
            {
                try
                {
                    // The login button gets its Login caption and image index 0 back, which
                    // reverses what vorhangauf set. The database panel and the fetch-orders button
                    // are hidden as well.
                    TabControl1.Visible = false;
                    Panel2.Visible = false;
                    LogBtn.Text = "&Login";
                    LogBtn.ImageIndex = 0;
                    Button2.Visible = false;
                    ListBtn.Visible = false;
                    StatBtn.Visible = false;
                    btnregiecenter.Visible = false;
                    DatabaseButton.Visible = false;
                    dbpanel.Visible = false;
                    btn_fetchorders.Visible = false;
                }
                catch (Exception r)
                {
                    object b = r is System.Runtime.CompilerServices.RuntimeWrappedException ?
                               ((System.Runtime.CompilerServices.RuntimeWrappedException)r).WrappedException :
                               r;
                    System_.chf = b;
                    System_.chf = null;
                }
                try
                {
                    // The check time is refreshed and the one-minute timer started in vorhangauf
                    // is disabled, so no session checks run while logged out.
                    global::netfunc.Units.netfunc.glnetfunc.lastsessioncheck = System.DateTime.Now;
                    sessionchecktimer.Enabled = false;
                }
                catch (Exception s)
                {
                    object f = s is System.Runtime.CompilerServices.RuntimeWrappedException ?
                               ((System.Runtime.CompilerServices.RuntimeWrappedException)s).WrappedException :
                               s;
                    System_.chf = f;
                    System_.chf = null;
                }
                try
                {
                    // The statistics module, regiecenter and timer form are each closed in a
                    // separate try. A module that was never opened or fails to close does not
                    // block the others.
                    pkstat.Units.pkstat.close_statistikmodul(sender);
                }
                catch (Exception t)
                {
                    object g = t is System.Runtime.CompilerServices.RuntimeWrappedException ?
                               ((System.Runtime.CompilerServices.RuntimeWrappedException)t).WrappedException :
                               t;
                    System_.chf = g;
                    System_.chf = null;
                }
                try
                {
                    regiecenter.Units.regiecenter.close_regiecenter(sender);
                }
                catch (Exception x)
                {
                    object h = x is System.Runtime.CompilerServices.RuntimeWrappedException ?
                               ((System.Runtime.CompilerServices.RuntimeWrappedException)x).WrappedException :
                               x;
                    System_.chf = h;
                    System_.chf = null;
                }
                try
                {
                    cs5frmdtimer.Units.cs5frmdtimer.close_cs5frmdtimer(this);
                }
                catch (Exception y)
                {
                    object i = y is System.Runtime.CompilerServices.RuntimeWrappedException ?
                               ((System.Runtime.CompilerServices.RuntimeWrappedException)y).WrappedException :
                               y;
                    System_.chf = i;
                    System_.chf = null;
                }
                try
                {
                    // The shared hosted form instance is disposed and the static field is set to
                    // null. A later call then sees null and skips this step, and the next session
                    // can create a fresh instance.
                    if (global::cs5frmd.Units.Cs5FormHost.Cs5FormInstance != null)
                    {
                        (global::cs5frmd.Units.Cs5FormHost.Cs5FormInstance)?.Dispose();
                        global::cs5frmd.Units.Cs5FormHost.Cs5FormInstance = null;
                    }
                }
                catch (Exception al)
                {
                    object l = al is System.Runtime.CompilerServices.RuntimeWrappedException ?
                               ((System.Runtime.CompilerServices.RuntimeWrappedException)al).WrappedException :
                               al;
                    System_.chf = l;
                    System_.chf = null;
                }
                try
                {
                    // Deletes the temporary session file. The auto-login user and password are
                    // cleared in the same try after the delete, so if the delete throws, those two
                    // values are not cleared.
                    if (File.Exists(this.netfunc.get_tempdir_name() + "vlsession.xml"))
                    {
                        File.Delete(this.netfunc.get_tempdir_name() + "vlsession.xml");
                    }
                    this.autouser = "";
                    this.autopassword = "";
                }
                catch (Exception ar)
                {
                    object p = ar is System.Runtime.CompilerServices.RuntimeWrappedException ?
                               ((System.Runtime.CompilerServices.RuntimeWrappedException)ar).WrappedException :
                               ar;
                    System_.chf = p;
                    System_.chf = null;
                }
                // The prepaid link is cleared outside any try, and Refresh then repaints the now
                // logged-out window.
                this.prepaidlink = "";
                this.Refresh();
            }
        }
    }
}
