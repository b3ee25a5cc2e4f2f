/*
 * Drives the SMS sender, tour plan, web address mapping and timeout check through the main form,
 * against the database that TestEnv fills with SQL before each test. Each test makes its own form
 * and disposes it at the end. Dialogs answers the message boxes and input dialogs that the
 * handlers open modally, so every click or menu handler returns and the recorded texts can be
 * compared afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace vlpgm.Tests
{
    public class ToolsTests
    {
        [Theory]
        [InlineData("01701234567", 109, "1")]
        [InlineData("", 110, "0")]
        public void An_SMS_reaches_the_gateway_with_a_number_and_is_refused_without(string number, int message, string kept)
        {
            // Rows left over from an earlier run would spoil the count at the end.
            TestEnv.Sql("DELETE FROM SMSOUT");
            var f = TestEnv.Login();
            SmsSender.Units.ffsms01.send_sms();
            var sms = SmsSender.Units.ffsms01.sms;
            TestEnv.Ctl<Control>(sms, "tbhandynr").Text = number;
            TestEnv.Ctl<Control>(sms, "tbtext").Text = "Paket kommt morgen";
            using (var d = new Dialogs())
            {
                TestEnv.Ctl<Button>(sms, "ButtonX1").PerformClick();
                // Two message boxes, both answered with the default Yes: the first is the same for
                // both cases, the second tells the cases apart.
                Assert.Equal(new[] { externals.Units.externals.gettext(2052), externals.Units.externals.gettext(message) }, d.Messages);
            }
            // The stored text has a prefix before the typed text, so a row counts only when the
            // whole string matches. The result is "1" for the number and "0" for the empty one.
            Assert.Equal(kept, TestEnv.Sql("SELECT COUNT(*) FROM SMSOUT WHERE SMS_TEXT = 'von Frau Beispiel(01701234567) Paket kommt morgen' AND SMS_CUSTNO = '4711'"));
            f.Dispose();
        }

        [Fact]
        public void Tourplan_lists_the_tours_of_the_depot_with_their_geocoded_stops()
        {
            // Of the three tours, 601 is in depot 11 and must not be listed. Only tour 501 gets a
            // geocoded street.
            TestEnv.Sql("DELETE FROM DATATS; DELETE FROM GEOCOORDS; INSERT INTO DATATS (TOURID,NDL,DEPOT,V1) VALUES (501,10,'10','A'),(502,10,'10','B'),(601,11,'11','C');"
                + "INSERT INTO GEOCOORDS (GC_CC,GC_ZIP,GC_TOWN,GC_VILLAGE,GC_STREET,GC_TOUR,GC_LANG,GC_BREIT) VALUES ('DE','44787','Bochum','','Kortumstr. 5','501','7,21','51,48');");
            // Without special functions, the menu item and the Depot menu would not be offered.
            var f = TestEnv.LoginSonder();
            TestEnv.Handler(f, "MenuItem126_Click");
            Assert.True(f.Menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Depot").Visible);
            var tp = TestEnv.Opened<fftourplan.dlg_tourplan>();
            var grid = TestEnv.Ctl<DataGridView>(tp, "DataGrid1");
            Assert.Equal(new[] { "501", "502" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TOURID"].Value.ToString()));
            var stops = TestEnv.Ctl<TreeView>(tp, "tv_stops").Nodes;
            // Each stop node reads TOURID-NDL, for example 501 and 10 give "501-10".
            Assert.Equal(new[] { "501-10", "502-10" }, stops.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("Kortumstr. 5, 44787 Bochum (7,21/51,48)", stops[0].Nodes.Cast<TreeNode>().Single().Text);
            tp.Close(); f.Dispose();
        }

        [Theory]
        [InlineData("http://www.vendor.example/info/aenderungen.htm", "/info/aenderungen.htm")]
        [InlineData("http://www.shipping-portal.example/cgi-bin/pltcgi.exe/login?kdnr=4711&passw=x", "/cgi-bin/pltcgi.exe/login?kdnr=4711&passw=x")]
        [InlineData("http://vendor.shop.example", "")]
        public void A_fixed_web_address_goes_to_the_host_the_setting_names_with_its_path(string url, string path)
        {
            var f = TestEnv.Start();
            // The given host is replaced by the host of the configured URL and the path is kept,
            // so a bare host maps to that host alone.
            Assert.Equal(TestEnv.Url.Replace("/logsvc/logsvc1.asmx", path), f.netfunc.weburl(url));
            f.Dispose();
        }

        [Fact]
        public void Timeout_check_counts_down_and_reports_the_answer()
        {
            var f = TestEnv.Login();
            var bar = f.waitbar1;
            int lowest = int.MaxValue;
            var watch = new Timer { Interval = 100 };
            // This samples the bar only while its maximum is 70, keeping the lowest value seen.
            watch.Tick += delegate { if (bar.Maximum == 70) lowest = Math.Min(lowest, bar.Value); };
            watch.Start();
            using (var d = new Dialogs())
            {
                // The input box gets the value 2, which shows up in the status bar as "2s->2".
                d.OnForm = form => { if (!(form is Inputdlg.Inputbox b)) return false; b.Inputstr.Text = "2"; b.DialogResult = DialogResult.OK; return true; };
                TestEnv.Handler(f, "MenuItem108_Click");
                watch.Stop();
                // The callback reports on its own thread after the call has completed.
                for (int i = 0; i < 100 && d.Messages.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                Assert.Contains(externals.Units.externals.gettext(94), d.Messages);
            }
            // A lowest value between 1 and 69 shows that the bar moved down but never reached 0 or
            // its full range.
            Assert.InRange(lowest, 1, 69);
            Assert.EndsWith("  2s->2", TestEnv.Ctl<StatusBar>(f, "StatusBar1").Panels[2].Text);
            f.Dispose();
        }
    }
}
