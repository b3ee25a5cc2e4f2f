/*
 * Runs the main form's connectivity and availability checks: it renews the web-service session,
 * tests whether the internet and then the web service answer, and makes sure the helper files the
 * form needs are present beside the program. webservice_accessible calls is_online first, and both
 * report progress through the same controls: lb_offline, pn_offline and the third status bar
 * panel. Both disable wait4accesstimer while they run and re-enable it only when they fail.
 * webservice_accessible_total_counter survives between calls, so repeated failures make later
 * calls switch the service URL to an alternate server. The three file checks ask the user before
 * fetching anything, then use the vl_liveupd.exe updater or download directly. Afterwards they
 * judge success by which files now exist in the startup folder.
 */
namespace Mainform
{
using Borland.Delphi;
using Borland.Vcl;
using System;
public partial class Tmainform : System.Windows.Forms.Form
{
  /// <summary>
  /// Logs out, rebuilds the login from the given credentials or from the AUTOLOGIN ini section, and
  /// returns true only when the web user lookup after a successful loginok yields non-empty text. g
  /// is set before the ini logging runs, so an exception while writing the log still returns true.
  /// Any other exception is written to SESSIONRENEW/EXCEPTION and the method returns false.
  /// </summary>
  public bool renew_session(object sender, /* TObject */
  System.EventArgs e, /* TObject */
  string benutzer, string pw)
    {
      System.Exception b = default(System.Exception); //System.Exception
      bool f = default(bool);
      bool g = default(bool);
      string h = default(string); //AnsiString
      string i = ""; //AnsiString
      string l = default(string); //AnsiString
      try 
        {
        // The old session is torn down before anything else: the shared SessionId, its cached file
        // in the temp folder and the form's own SessionId are all cleared, so loginok below cannot
        // pick up the previous session.
        logout(sender, e);
        global::netfunc.Units.netfunc.glnetfunc.SessionId = "";
          try
        {
          // The Insert at the string's full length is an append, giving the temp folder name
          // followed by vlsession.xml. Any IO error here is swallowed, so a locked or missing file
          // never stops the renewal.
          System.IO.File.Delete(global::netfunc.Units.netfunc.glnetfunc.get_tempdir_name()
          .Insert(global::netfunc.Units.netfunc.glnetfunc.get_tempdir_name().Length, "vlsession.xml"));
        }
        catch (System.Exception) 
        {
        }
        SessionId = "";
        // Both arguments must be non-empty to be used. If either is null or empty, user and
        // password are both read from the ini file, never mixed from the two sources.
        if (!System.String.IsNullOrEmpty(benutzer) && !System.String.IsNullOrEmpty(pw))
        {
          autouser = benutzer;
          autopassword = pw;
        }
        else
        {
          autouser = this.netfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath
          , "AUTOLOGIN", "USER");
          autopassword = this.netfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath
          , "AUTOLOGIN", "PASSWORD");
        }
        // IndexOf(...) + 1 > 0 is a contains test. Replace removes every occurrence of the marker,
        // not only a leading one, and the rest goes through frombase64; for example "crypt:abc"
        // becomes "abc" before decoding.
        if (autopassword.IndexOf("crypt:", 0) + 1 > 0)
        {
          autopassword = autopassword.Replace("crypt:", "");
          autopassword = global::netfunc.Units.netfunc.glnetfunc.frombase64(autopassword);
        }
        // The form's load handler is rerun here, after the autologin fields are filled and before
        // loginok checks the login.
        TMainform_Load(sender, e);
        if (loginok(sender, e))
        {
          LogBtn.Text = "&Logout";
          MenuItem19.Text = "&Logout";
          // The user id is passed through cjp and the answer through decodemr. Only a non-empty
          // decoded value counts as a renewed session, and only then is the new session id kept in
          // l for the log.
          h = global::netfunc.Units.netfunc.glnetfunc.decodemr(global::netfunc.Units.netfunc.glnetfunc.WebService
          .get_webusermr(global::netfunc.Units.netfunc.glnetfunc.SessionId, Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data)
          ));
          if (!System.String.IsNullOrEmpty(h))
          {
            g = true;
            l = global::netfunc.Units.netfunc.glnetfunc.SessionId;
            f = true;
          }
        }
        // Each renewal writes two timestamped entries, OLDSID and NEWSID, to the SESSIONRENEW
        // section. Each entry is the DateTimeToStr text, a space and the id.
        if (f)
        {
          TDateTime p2 = TDateTime.Now();
          global::Cs5func.Units.Cs5func.set_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath
          , "SESSIONRENEW", "OLDSID", Borland.Vcl.Units.SysUtils.DateTimeToStr(p2) + " " + i
          );
          TDateTime r2 = TDateTime.Now();
          global::Cs5func.Units.Cs5func.set_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath
          , "SESSIONRENEW", "NEWSID", Borland.Vcl.Units.SysUtils.DateTimeToStr(r2) + " " + 
          l);
        }
      }
      catch (System.Exception E) 
      {
        // The exception's message is stored with a timestamp. The result g keeps whatever value it
        // had when the failure happened.
        b = E;
        TDateTime s2 = TDateTime.Now();
        global::Cs5func.Units.Cs5func.set_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath
        , "SESSIONRENEW", "EXCEPTION", Borland.Vcl.Units.SysUtils.DateTimeToStr(s2) + " " + 
        b.Message);
      }
      return g;
    }

  /// <summary>
  /// Returns true when the web service answers a ping. The check runs only after is_online
  /// succeeds, and it tries up to three pings with a 4-second timeout each. On failure it raises
  /// webservice_accessible_total_counter and re-enables wait4accesstimer. On later calls that
  /// counter decides whether an alternate server is tried.
  /// </summary>
  public bool webservice_accessible()
    {
      bool b = default(bool);
      int e = default(int);
      bool f = default(bool);
      int g = default(int);
      string h = default(string); //AnsiString
      string i = default(string); //AnsiString
      string x = default(string); //AnsiString
      string y = default(string); //AnsiString
      string al = default(string); //AnsiString
      string hc = default(string); //AnsiString
      string cc = default(string); //AnsiString
      string cy = default(string); //AnsiString
      string dd = default(string); //AnsiString
      string ea = default(string); //AnsiString
      string ed = default(string); //AnsiString
      string ee = default(string); //AnsiString
      string ef = default(string); //AnsiString
      string fb2 = default(string); //AnsiString
      b = false;
      e = 0;
      // The panel is turned red with yellow text before the check starts, so any message shown
      // while checking appears as a warning. Only success with an alternate server turns it green.
      lb_offline.ForeColor = System.Drawing.Color.Yellow;
      lb_offline.BackColor = System.Drawing.Color.Red;
      pn_offline.BackColor = System.Drawing.Color.Red;
      System.Windows.Forms.Application.DoEvents();
      if (pn_offline.Visible)
      {
        pn_offline.Refresh();
      }
      // The timer is kept off for the whole check. Only the failure branch at the end switches it
      // back on, so a successful check leaves it off.
      wait4accesstimer.Enabled = false;
      // If there is no internet, the ping phase is skipped entirely, b stays false and the call
      // counts as a failure.
      if (is_online())
      {
        e = 0;
        System.Windows.Forms.Application.DoEvents();
        x = global::netfunc.Units.netfunc.glnetfunc.wsurl;
        if (!System.String.IsNullOrEmpty(x))
        {
          y = x.ToUpper();
        }
        else
        {
          y = "";
        }
        i = y;
        i = i.Replace("/LOGSVC/LOGSVC1.ASMX", "");
        // e was just reset to 0, so only the counter decides this. The first two failures (counter
        // 0 and 1) keep the current URL. From the third call on, the URL is first reset from
        // CONFIG/URL in the ini file.
        if (webservice_accessible_total_counter > 1 && e == 0)
        {
          // Reloading the configured URL each time means the host tests below always start from
          // the configured server, not from an alternate chosen by an earlier call.
          al = global::netfunc.Units.netfunc.glnetfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath
          , "CONFIG", "URL");
          global::netfunc.Units.netfunc.glnetfunc.wsurl = al;
          WebService.Url = al;
          if (!System.String.IsNullOrEmpty(al))
          {
            fb2 = al.ToUpper();
          }
          else
          {
            fb2 = "";
          }
          i = fb2;
          i = i.Replace("/LOGSVC/LOGSVC1.ASMX", "");
          f = false;
          // Only even counters switch servers. With counter 2 the configured URL is replaced by
          // the matching alternate; with counter 3 the configured URL is pinged as it is; with
          // counter 4 the alternate is tried again. A configured URL matching neither host group
          // is never replaced.
          if (webservice_accessible_total_counter % 2 == 0)
          {
            // If the configured URL names one of the hosts in this group, the service is pointed
            // at the second server. If it names one of the next group's hosts, the first server is
            // used instead.
            if (al.IndexOf("203.0.113.128", 0) + 1 > 0 || al.ToUpper()
            .IndexOf("WWW.APPSERVER.EXAMPLE", 0) + 1 > 0 || al.IndexOf("203.0.113.118", 0) + 1 > 0)
            {
              global::netfunc.Units.netfunc.glnetfunc.wsurl = ini_url("http://203.0.113.80/logsvc/logsvc1.asmx");
              WebService.Url = global::netfunc.Units.netfunc.glnetfunc.wsurl;
              hc = (e).ToString();
              lb_offline.Text = "(" + hc + ") Try Server II (.80)...";
              pn_offline.Refresh();
              f = true;
            }
            else
            {
              if (al.IndexOf("203.0.113.80", 0) + 1 > 0 || al.IndexOf("203.0.113.138", 0) + 1 > 0)
              {
                global::netfunc.Units.netfunc.glnetfunc.wsurl = ini_url("http://203.0.113.128/logsvc/logsvc1.asmx");
                WebService.Url = global::netfunc.Units.netfunc.glnetfunc.wsurl;
                hc = (e).ToString();
                lb_offline.Text = "(" + hc + ") Try Server I (.128)...";
                pn_offline.Refresh();
                f = true;
              }
            }
          }
          // f records that an alternate URL is in use. It chooses the status text here and the
          // green success display at the end.
          if (f)
          {
            if (global::netfunc.Units.netfunc.glnetfunc.wsurl.IndexOf("113.80", 0) + 1 > 0)
            {
              cc = (e).ToString();
              StatusBar1.Panels[2].Text = "(" + cc + ") trying Alternateserver .80 ...";
              pn_offline.Visible = true;
              dd = (e).ToString();
              lb_offline.Text = "(" + dd + ") trying Alternateserver .80 ...";
              pn_offline.Refresh();
            }
            else
            {
              cy = (e).ToString();
              ea = (webservice_accessible_total_counter).ToString();
              StatusBar1.Panels[2].Text = "(" + cy + "/" + ea + ") trying Alternateserver .128 ...";
              pn_offline.Visible = true;
              ee = (e).ToString();
              ef = (webservice_accessible_total_counter).ToString();
              lb_offline.Text = "(" + ee + "/" + ef + ") trying Alternateserver .128 ...";
              pn_offline.Refresh();
            }
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // The wait cursor and a short pause come before the first ping to the alternate
            // server.
            global::netfunc.Units.netfunc.glnetfunc.realpause(2d);
          }
        }
        // Runs at most three pings. Each failure raises e, and the loop stops on success or once e
        // reaches 3.
        for (;;)
        {
          try 
          {
            System.Windows.Forms.Application.DoEvents();
            // The ping gets a 4000 ms timeout. After a successful ping the service timeout goes
            // back to 5,400,000 ms (90 minutes) for normal calls.
            WebService.Timeout = 4000;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            h = WebService.ping();
            WebService.Timeout = 5400000;
            b = true;
          }
          catch (System.Exception) 
          {
            h = "";
            e++;
          }
          this.Cursor = System.Windows.Forms.Cursors.Arrow;
          System.Windows.Forms.Application.DoEvents();
          if (!b)
          {
            // A hidden form is made visible and enabled so the user can see the "doesn't answer"
            // message.
            if (!Visible)
            {
              Visible = true;
              Enabled = true;
              Refresh();
            }
            g = e;
            ed = (g).ToString();
            StatusBar1.Panels[2].Text = "(" + ed + ")" + i + 
            " doesn't answer...";
            ee = (e).ToString();
            lb_offline.Text = "(" + ee + ")" + i + " doesn't answer";
            pn_offline.Visible = true;
            pn_offline.Refresh();
          }
          // Leaves the loop when the ping answered or after the third failure (e = 3).
          if (!(!b && e <= 2)) break;
        }
      }
      if (b)
      {
        // On success the form is made fully opaque and the status bar shows the URL now in use.
        Opacity = 1d;
        StatusBar1.Panels[2].Text = WebService.Url;
        if (f)
        {
          // When an alternate server answered, the panel stays visible, turns green and shows text
          // 162. Otherwise the panel is hidden.
          lb_offline.Text = externals.Units.externals.gettext(162);
          lb_offline.BackColor = System.Drawing.Color.Green;
          pn_offline.BackColor = System.Drawing.Color.Green;
          pn_offline.Visible = true;
        }
        else
        {
          lb_offline.Text = "";
          pn_offline.Visible = false;
        }
      }
      else
      {
        System.Windows.Forms.Application.DoEvents();
        if (pn_offline.Visible)
        {
          pn_offline.Refresh();
        }
        // Raising the counter here is what lets later calls reach the even counts that switch to
        // an alternate server.
        webservice_accessible_total_counter++;
        wait4accesstimer.Enabled = true;
      }
      return b;
    }

  /// <summary>
  /// Returns true when either a fixed check file downloads into the current directory or the web
  /// service ping reply contains "IP:". It makes up to six passes with a 1500 ms sleep after each
  /// failed one. On failure it re-enables wait4accesstimer.
  /// </summary>
  public bool is_online()
    {
      // The timer stays off while checking and is re-enabled only when every pass fails.
      wait4accesstimer.Enabled = false;
      bool b = default(bool);
      int e = default(int);
      int f = default(int);
      uint g = default(uint);
      string p = default(string); //AnsiString
      // h remembers whether the panel was visible on entry. On success the panel is hidden only if
      // it was hidden before, so a message already shown by the caller stays up.
      bool h = pn_offline.Visible;
      b = false;
      e = 0;
      for (;;)
      {
        if (pn_offline.Visible)
        {
          pn_offline.Refresh();
        }
        try 
        {
          // The old copy is deleted first so that File.Exists reflects only this pass's download.
          // A download that fails without throwing counts as one failure.
          Borland.Vcl.Units.SysUtils.DeleteFile("ncsi.txt");
          Borland.Vcl.Units.UrlMon.URLDownloadToFile(null, "http://www.msftncsi.com/ncsi.txt", 
          "ncsi.txt", 0, null);
          if (System.IO.File.Exists("ncsi.txt"))
          {
            b = true;
          }
          else
          {
            e++;
          }
        }
        catch (System.Exception) 
        {
          e++;
        }
        string i;
        // The ping is the fallback check and only runs when the download failed. Its exceptions
        // are ignored, and e is not raised a second time.
        if (!b)
        {
          try 
          {
            i = WebService.ping();
            if (i.IndexOf("IP:", 0) + 1 > 0)
            {
              b = true;
            }
          }
          catch (System.Exception) 
          {
          }
        }
        // Each failed pass updates both status displays with the failure count and blocks the UI
        // thread for 1.5 seconds.
        if (!b)
        {
          StatusBar1.Panels[2].Text = "no Internet..";
          pn_offline.Visible = true;
          f = e;
          p = (f).ToString();
          lb_offline.Text = "(" + p + ") no internet..";
          pn_offline.Refresh();
          g = 1500;
          System.Threading.Thread.Sleep((int)g);
        }
        // Each failed pass raises e by exactly one, so the loop stops after six failures (e = 6),
        // about 9 seconds of sleeping in all, or as soon as a check succeeds.
        if (!(!b && e <= 5)) break;
      }
      System.Windows.Forms.Application.DoEvents();
      if (b)
      {
        Opacity = 1d;
        StatusBar1.Panels[2].Text = "";
        if (!h)
        {
          lb_offline.Text = "";
          pn_offline.Visible = false;
        }
      }
      else
      {
        wait4accesstimer.Enabled = true;
      }
      return b;
    }

  /// <summary>
  /// Returns true when the support executable exists in the startup folder. If it is missing, the
  /// user is asked (text 2048), and it is then downloaded and checked again. Declining returns
  /// false without any message.
  /// </summary>
  public bool check_teamviewer_exe(object sender, /* TObject */
  System.EventArgs e)
    {
      bool b = default(bool);
      string hd = default(string); //AnsiString
      b = false;
      // The path is built by appending "\" and then the file name to StartupPath through two
      // Inserts at the string's end. The same pattern is used for every startup-folder path below.
      if (!System.IO.File.Exists(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
      .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "TeamviewerQS.exe")))
      {
        if (this.netfunc.Frage(externals.Units.externals.gettext(2048)))
        {
          this.netfunc.waiton(this);
          try 
          {
            // The download target is a bare file name, so it is written to the process's current
            // directory. The check below looks in the startup folder.
            hd = "TeamviewerQS.exe";
            Borland.Vcl.Units.UrlMon.URLDownloadToFile(null, this.netfunc.weburl("https://www.appserver.example/netapplications/TeamviewerQS.txt"), 
            hd, 0, null);
          }
          catch (System.Exception) 
          {
          }
          this.netfunc.waitoff(this);
          if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
          .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "TeamviewerQS.exe")))
          {
            b = true;
          }
          else
          {
            // The error message is text 93, a line break and text 108.
            System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(93)
            .Insert(externals.Units.externals.gettext(93).Length, "\r\n").Insert(externals.Units.externals.gettext(93)
            .Length + 2, externals.Units.externals.gettext(108)));
          }
        }
      }
      else
      {
        b = true;
      }
      return b;
    }

  /// <summary>
  /// Returns true when the two interop DLLs are in the startup folder and the mshtml interop is
  /// present either in the GAC directory or beside the program. Otherwise it asks the user (text
  /// 2041) and fetches the files. It uses the updater with a download list when the updater is
  /// newer than a fixed cutoff date, and direct downloads otherwise or when the updater run leaves
  /// files missing.
  /// </summary>
  public bool check_geocoder_dlls(object sender, /* TObject */
  System.EventArgs e)
    {
      bool b = default(bool);
      System.IO.FileInfo g = default(System.IO.FileInfo); //FileInfo
      bool h = default(bool);
      string au = default(string); //AnsiString
      string el = default(string); //AnsiString
      TStrings eo = default(TStrings); //TStrings
      System.Exception rr = default(System.Exception); //System.Exception
      System.Exception es = default(System.Exception); //System.Exception
      b = false;
      // b records whether the mshtml interop is already present. Any error while probing counts as
      // not present, and that decides whether mshtml is fetched and whether the progress reads 1/2
      // or 1/3.
      try
      {
        if (System.IO.Directory.Exists("c:\\windows\\assembly\\gac\\microsoft.mshtml\\") || 
        System.IO.File.Exists(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
        .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "microsoft.mshtml.dll")))
        {
          b = true;
        }
      }
      catch (System.Exception) 
      {
      }
      h = false;
      if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
      .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "axinterop.shdocvw.dll")) && System.IO.File.Exists(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
      .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "interop.shdocvw.dll")) && object.Equals(b, true))
      {
        h = true;
      }
      else
      {
        if (this.netfunc.Frage(externals.Units.externals.gettext(2041)))
        {
          // The updater is refreshed first, because its timestamp decides whether the list-driven
          // download is used.
          update_vl_liveupd(sender, e);
          g = new System.IO.FileInfo("vl_liveupd.exe");
          au = (g.LastWriteTime).ToString();
          if (g.LastWriteTime > (System.DateTime)Borland.Vcl.Units.SysUtils.StrToDateTime(global::netfunc.Units.netfunc.glnetfunc.get_datestring("01.01.2008")))
          {
            // The list holds one line per file, as the startup-folder path of a .txt name followed
            // by "||dll". The mshtml line is added only when b is false.
            eo = new TStringList();
            eo.Add(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
            .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "axinterop.shdocvw.txt||dll"));
            if (!object.Equals(b, true))
            {
              eo.Add(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
              .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "microsoft.mshtml.txt||dll"));
            }
            eo.Add(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
            .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "interop.shdocvw.txt||dll"));
            eo.SaveToFile("downloads.txt");
            eo.Free();
            // If the list file could not be written, the method shows the message and returns
            // false. waiton has not been called on this path yet.
            if (!System.IO.File.Exists("downloads.txt"))
            {
              System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(93)
              .Insert(externals.Units.externals.gettext(93).Length, "\r\n").Insert(externals.Units.externals.gettext(93)
              .Length + 2, externals.Units.externals.gettext(108)));
              h = false;
              return h;
            }
            StatusBar1.Panels[2].Text = "downloading files..";
            this.netfunc.waiton(this);
            try 
            {
              // Errors from starting the updater are shown to the user, and the method then
              // continues.
              this.netfunc.RunProcess("vl_liveupd.exe", "", true);
            }
            catch (System.Exception E) 
            {
              rr = E;
              System.Windows.Forms.MessageBox.Show(rr.Message);
            }
            // The updater path ends here only when all three DLLs exist. Otherwise it falls
            // through to the direct downloads below.
            if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
            .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "axinterop.shdocvw.dll")) && System.IO.File.Exists(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
            .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "interop.shdocvw.dll")) && System.IO.File.Exists(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
            .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "microsoft.mshtml.dll")))
            {
              StatusBar1.Panels[2].Text = "";
              this.netfunc.waitoff(this);
              h = true;
              return h;
            }
          }
          StatusBar1.Panels[2].Text = "";
          this.netfunc.waiton(this);
          if (object.Equals(b, true))
          {
            StatusBar1.Panels[2].Text = "downloading file 1/2..";
          }
          else
          {
            StatusBar1.Panels[2].Text = "downloading file 1/3..";
          }
          try 
          {
            // The cached copy of the URL is removed first so that URLDownloadToFile fetches the
            // file again instead of reusing an earlier cached result.
            Borland.Vcl.Units.WinInet.DeleteUrlCacheEntry(this.netfunc.weburl("https://www.appserver.example/netapplications/axinterop.shdocvw.txt"));
          }
          catch (System.Exception) 
          {
          }
          try 
          {
            au = "axinterop.shdocvw.dll";
            Borland.Vcl.Units.UrlMon.URLDownloadToFile(null, this.netfunc.weburl("https://www.appserver.example/netapplications/axinterop.shdocvw.txt"), 
            au, 0, null);
          }
          catch (System.Exception) 
          {
          }
          if (!object.Equals(b, true))
          {
            g = new System.IO.FileInfo("vl_liveupd.exe");
            au = (g.LastWriteTime).ToString();
            // An updater newer than this second cutoff is run for the single mshtml file with a
            // /FILE: argument, and the .txt result is then renamed to .dll. Any failure, including
            // File.Move finding the target already there, is shown in a message box.
            if (g.LastWriteTime > (System.DateTime)Borland.Vcl.Units.SysUtils.StrToDateTime("01.12.2007"))
            {
              StatusBar1.Panels[2].Text = "downloading file 2/3..(8 MB)";
              try 
              {
                au = System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
                .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "microsoft.mshtml.txt");
                this.netfunc.RunProcess("vl_liveupd.exe", "/FILE:\"" + au + "\"", true);
                el = System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
                .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "microsoft.mshtml.dll");
                System.IO.File.Move(au, el);
              }
              catch (System.Exception E) 
              {
                es = E;
                System.Windows.Forms.MessageBox.Show(es.Message);
              }
            }
            else
            {
              StatusBar1.Panels[2].Text = "downloading file 2/3..(8 MB)";
              try 
              {
                Borland.Vcl.Units.WinInet.DeleteUrlCacheEntry(this.netfunc.weburl("https://www.appserver.example/netapplications/microsoft.mshtml.txt"));
              }
              catch (System.Exception) 
              {
              }
              try 
              {
                au = "microsoft.mshtml.dll";
                Borland.Vcl.Units.UrlMon.URLDownloadToFile(null, this.netfunc.weburl("https://www.appserver.example/netapplications/microsoft.mshtml.txt"), 
                au, 0, null);
              }
              catch (System.Exception) 
              {
              }
            }
          }
          if (object.Equals(b, true))
          {
            StatusBar1.Panels[2].Text = "downloading file 2/2..";
          }
          else
          {
            StatusBar1.Panels[2].Text = "downloading file 3/3..";
          }
          try 
          {
            Borland.Vcl.Units.WinInet.DeleteUrlCacheEntry(this.netfunc.weburl("https://www.appserver.example/netapplications/interop.shdocvw.txt"));
          }
          catch (System.Exception) 
          {
          }
          try 
          {
            au = "interop.shdocvw.dll";
            Borland.Vcl.Units.UrlMon.URLDownloadToFile(null, this.netfunc.weburl("https://www.appserver.example/netapplications/interop.shdocvw.txt"), 
            au, 0, null);
          }
          catch (System.Exception) 
          {
          }
          StatusBar1.Panels[2].Text = "";
          this.netfunc.waitoff(this);
          // The final result checks only the two shdocvw DLLs, not mshtml. Text 92 is shown on
          // success and text 93 on failure.
          if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
          .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "axinterop.shdocvw.dll")) && System.IO.File.Exists(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
          .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "interop.shdocvw.dll")))
          {
            h = true;
            System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(92));
          }
          else
          {
            System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(93));
          }
        }
      }
      return h;
    }

  /// <summary>
  /// Returns true when the component DLL exists and its timestamp is later than a fixed cutoff
  /// date. If not, the user is asked (text 2051) and the file is fetched, through the updater list
  /// or by direct download depending on the updater's age. A downloaded second copy then replaces
  /// the main file, and the timestamp is checked again.
  /// </summary>
  public bool check_regiecenter_dll(object sender, /* TObject */
  System.EventArgs e)
    {
      bool b = default(bool);
      System.IO.FileInfo g = default(System.IO.FileInfo); //FileInfo
      bool h = default(bool);
      string au = default(string); //AnsiString
      string aw = default(string); //AnsiString
      System.Exception rr = default(System.Exception); //System.Exception
      TStrings ba = default(TStrings); //TStrings
      System.IO.FileInfo bd = default(System.IO.FileInfo); //FileInfo
      b = false;
      h = false;
      aw = System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
      .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "devcomponents.dotnetbar.dll");
      // b means an update is needed: the file is missing, or it was last written before the
      // cutoff.
      if (!System.IO.File.Exists(aw))
      {
        b = true;
      }
      else
      {
        g = new System.IO.FileInfo(aw);
        if (g.LastWriteTime < (System.DateTime)Borland.Vcl.Units.SysUtils.StrToDateTime(global::netfunc.Units.netfunc.glnetfunc.get_datestring("24.07.2008")))
        {
          b = true;
        }
      }
      if (object.Equals(b, true))
      {
        if (this.netfunc.Frage(externals.Units.externals.gettext(2051)))
        {
          this.netfunc.waiton(this);
          g = new System.IO.FileInfo("vl_liveupd.exe");
          au = (g.LastWriteTime).ToString();
          if (g.LastWriteTime > (System.DateTime)Borland.Vcl.Units.SysUtils.StrToDateTime(global::netfunc.Units.netfunc.glnetfunc.get_datestring("01.01.2008")))
          {
            ba = new TStringList();
            ba.Add(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
            .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "devcomponents.dotnetbar2.txt||dll"));
            // The list is saved both to the current directory and to the temp folder, and failures
            // are ignored. Only the current-directory copy is checked before the updater runs.
            try 
            {
              ba.SaveToFile("downloads.txt");
            }
            catch (System.Exception) 
            {
            }
            try 
            {
              ba.SaveToFile(global::netfunc.Units.netfunc.glnetfunc.get_tempdir_name().Insert(global::netfunc.Units.netfunc.glnetfunc.get_tempdir_name().Length, 
              "downloads.txt"));
            }
            catch (System.Exception) 
            {
            }
            ba.Free();
            if (!System.IO.File.Exists("downloads.txt"))
            {
              System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(93)
              .Insert(externals.Units.externals.gettext(93).Length, "\r\n").Insert(externals.Units.externals.gettext(93)
              .Length + 2, externals.Units.externals.gettext(108)));
              // waiton was already called on this path, so waitoff must run before the early
              // return.
              this.netfunc.waitoff(this);
              h = false;
              return h;
            }
            StatusBar1.Panels[2].Text = "downloading files..";
            try 
            {
              this.netfunc.RunProcess("vl_liveupd.exe", "", true);
            }
            catch (System.Exception E) 
            {
              rr = E;
              System.Windows.Forms.MessageBox.Show(rr.Message);
            }
          }
          else
          {
            // An older updater is skipped, and the file is downloaded straight under the main DLL
            // name in the current directory.
            try 
            {
              au = "devcomponents.dotnetbar.dll";
              Borland.Vcl.Units.UrlMon.URLDownloadToFile(null, this.netfunc.weburl("https://www.appserver.example/netapplications/devcomponents.dotnetbar2.txt"), 
              au, 0, null);
            }
            catch (System.Exception) 
            {
            }
          }
          this.netfunc.waitoff(this);
          // When both names exist, the second file replaces the main one. The delete must come
          // first because File.Copy without an overwrite flag throws when the target exists.
          if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
          .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "devcomponents.dotnetbar.dll")) && System.IO.File.Exists(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
          .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "devcomponents.dotnetbar2.dll")))
          {
            System.IO.File.Delete(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
            .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "devcomponents.dotnetbar.dll"));
            System.IO.File.Copy(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
            .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "devcomponents.dotnetbar2.dll"), System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
            .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "devcomponents.dotnetbar.dll"));
            System.IO.File.Delete(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
            .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "devcomponents.dotnetbar2.dll"));
          }
          // When only the second file exists, it is copied to the main name and removed.
          if (!System.IO.File.Exists(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
          .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "devcomponents.dotnetbar.dll")) && System.IO.File.Exists(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
          .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "devcomponents.dotnetbar2.dll")))
          {
            System.IO.File.Copy(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
            .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "devcomponents.dotnetbar2.dll"), System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
            .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "devcomponents.dotnetbar.dll"));
            System.IO.File.Delete(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
            .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "devcomponents.dotnetbar2.dll"));
          }
          // Success requires the main DLL to exist and to be newer than the same cutoff. A file
          // that is still old or still missing shows text 93 and text 108.
          if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
          .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "devcomponents.dotnetbar.dll")))
          {
            bd = new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath.Insert(System.Windows.Forms.Application.StartupPath.Length, "\\")
            .Insert(System.Windows.Forms.Application.StartupPath.Length + 1, "devcomponents.dotnetbar.dll"));
            if (bd.LastWriteTime > (System.DateTime)Borland.Vcl.Units.SysUtils.StrToDateTime(global::netfunc.Units.netfunc.glnetfunc.get_datestring("24.07.2008")))
            {
              h = true;
            }
            else
            {
              System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(93)
              .Insert(externals.Units.externals.gettext(93).Length, "\r\n").Insert(externals.Units.externals.gettext(93)
              .Length + 2, externals.Units.externals.gettext(108)));
            }
          }
          else
          {
            System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(93)
            .Insert(externals.Units.externals.gettext(93).Length, "\r\n").Insert(externals.Units.externals.gettext(93)
            .Length + 2, externals.Units.externals.gettext(108)));
          }
        }
      }
      else
      {
        // A file that exists and is newer than the cutoff needs no question and no download.
        h = true;
      }
      return h;
    }
}
}
