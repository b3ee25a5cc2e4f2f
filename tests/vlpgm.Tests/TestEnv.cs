// Test helpers: the stand-in back end started by tests/run.sh, SQL on its database, the program's main form as Main
// creates it, and a watcher that answers the program's message boxes and dialogs.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Mainform;

namespace vlpgm.Tests
{
    public static partial class TestEnv
    {
        public static readonly string Url = Environment.GetEnvironmentVariable("VLPGM_URL") ?? "http://127.0.0.1:5080/logsvc/logsvc1.asmx";
        public static readonly string IniPath = Path.Combine(Environment.GetEnvironmentVariable("USERPROFILE"), "Dalvonex", "vlpgm.ini");

        static TestEnv()
        {
            // The runtime takes its number separators from the culture at its first use, as the program at its start:
            // before a test switches to the German culture for a while.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            // Mono's hover timer can fail when windows open and close under the pointer: it waits in a corner.
            Cursor.Position = new System.Drawing.Point(1279, 1023);
            Directory.CreateDirectory(Path.GetDirectoryName(IniPath));
            File.WriteAllText(IniPath, "[CONFIG]\r\nURL=" + Url + "\r\nKEYURL=" + Url.Replace("/logsvc/logsvc1.asmx", "/cs5svc.txt") + "\r\nINVOICEURL=" + Url.Replace("/logsvc/logsvc1.asmx", "/cgi-bin/") + "\r\nCLOSEDAYURL=" + Url.Replace("/logsvc/logsvc1.asmx", "/cgi-bin/stscan.exe/closeday") + "\r\nWEBHOST=" + Url.Replace("/logsvc/logsvc1.asmx", "") + "\r\nSERVERHOST=" + new Uri(Url).Authority + "\r\nROUTINGURL=" + Url.Replace("/logsvc/logsvc1.asmx", "/routing/IWebService_Routing")
                + "\r\nMAPURL=" + Url.Replace("/logsvc/logsvc1.asmx", "/map/") + "\r\nSTATUSURL=" + Url.Replace("/logsvc/logsvc1.asmx", "/cgi-bin/stscan.exe/set_state") + "\r\n");
        }

        /// <summary>Runs SQL on the stand-in's database and returns its rows, tab-separated, one a line.</summary>
        public static string Sql(string sql)
        {
            var p = Process.Start(new ProcessStartInfo("mariadb", "--socket=" + Environment.GetEnvironmentVariable("VLPGM_DBSOCK") + " -uroot -N -B logsvc")
            { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false });
            p.StandardInput.Write(sql);
            p.StandardInput.Close();
            string output = p.StandardOutput.ReadToEnd(), error = p.StandardError.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode != 0) throw new InvalidOperationException(error);
            return output.TrimEnd('\n');
        }

        /// <summary>An account in WEBUSER to log in with.</summary>
        public static void Account(string custno, string password, string kind, string mandant = "100")
        {
            Sql("DELETE FROM WEBUSER WHERE CUSTNO='" + custno + "'; INSERT INTO WEBUSER (CUSTNO,PASSWORD,MANDANT,DEPOT,ACC_KIND,USERNAME1,ACTIVE) VALUES ('"
                + custno + "','" + password + "','" + mandant + "','10','" + kind + "','Test " + custno + "','J');");
        }

        /// <summary>The main form as Main creates it, with the unit initialisations run first.</summary>
        public static Tmainform Start()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Mainform.Units.Mainform).TypeHandle);
            var f = new Tmainform();
            // Each test logs in anew rather than taking over the session an earlier test saved.
            File.Delete(f.netfunc.get_tempdir_name() + "vlsession.xml");
            f.CreateControl();
            return f;
        }

        /// <summary>The main form logged in through loginok with the AUTOLOGIN credentials (custno:UNCODED as the /U start); setup SQL, if any, changes the account first.</summary>
        public static Tmainform Login(string custno = "4711", string password = "geheim", string kind = "MASTER", string mandant = "100", string setup = null)
        {
            Account(custno.Split(':')[0], password, kind, mandant);
            if (setup != null) Sql(setup);
            var f = Start();
            f.autouser = custno;
            f.autopassword = password;
            if (!f.loginok(f, EventArgs.Empty)) throw new InvalidOperationException("login failed");
            return f;
        }
    }

    /// <summary>
    /// While it lives, answers each message box with Answer (recording its text in Messages) and hands every other
    /// modal form to OnForm, which fills it in and closes it. Create it on the thread that opens the dialogs.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.Yes;
        public Func<Form, bool> OnForm = f => false;
        readonly Timer timer = new Timer { Interval = 150 };
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly Dictionary<Form, DateTime> waiting = new Dictionary<Form, DateTime>();

        public Dialogs()
        {
            foreach (Form f in Application.OpenForms) seen.Add(f);
            timer.Tick += delegate
            {
                var open = new List<Form>();
                foreach (Form f in Application.OpenForms) open.Add(f);
                foreach (Form f in open)
                {
                    if (f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                    {
                        Messages.Add((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f));
                        f.DialogResult = Answer;
                        f.Close();
                    }
                    else if (f.Modal && !seen.Contains(f) && OnForm(f))
                        seen.Add(f);
                    else if (f.Modal && !seen.Contains(f) && Waited(f) > TimeSpan.FromSeconds(20))
                    {
                        // A dialog the test does not answer would block it for good: it is closed and recorded.
                        Messages.Add("unanswered: " + f.GetType().FullName + " " + f.Text);
                        f.Close();
                    }
                }
            };
            timer.Start();
        }

        TimeSpan Waited(Form f)
        {
            if (!waiting.ContainsKey(f)) waiting[f] = DateTime.Now;
            return DateTime.Now - waiting[f];
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
