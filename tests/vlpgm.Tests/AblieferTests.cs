/*
 * Drives the delivery-proof view of ablview through a depot login against the database. The tests
 * book a status scan into EVVANO, show, print and close a proof list, and read a status record
 * back from its string form. Depot() reseeds proof list 7301 with its two parcels and carrier 20's
 * status catalog, then creates account 4730 and logs it in; both form tests call it first. They
 * run under de-DE and put the thread's culture back at the end. The messages the forms show are
 * checked through the Dialogs scope's Messages list.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace vlpgm.Tests
{
    public class AblieferTests
    {
        // A depot account of client 114881 (carrier 20) with proof list 7301 of today: parcels ID73011 and ID73012.
        static Mainform.Tmainform Depot()
        {
            // Each seeded row is deleted before it is inserted, so the test can run again on the
            // same database; the list is dated today as yyyyMMdd, which the list test later
            // expects as today's dd.MM.yyyy node.
            TestEnv.Sql("DELETE FROM FFABLDP WHERE ABLDP_ID = 7301; DELETE FROM FFABLIEFERPOS WHERE ABP_ID = 7301; DELETE FROM PAKETE WHERE PAKET_NR IN (73011,73012);"
                + "DELETE FROM EVVANO WHERE PS_PAKET_NR IN (73011,73012); DELETE FROM STATUSKATALOG WHERE SK_CA_ID = 20;"
                + $"INSERT INTO FFABLDP (ABLDP_ID,ABLDP_MANDANT,ABLDP_CA_ID,ABLDP_DEPOT,ABLDP_DRUCKDEPOT,ABLDP_TOUR,ABLDP_DATUM,ABLDP_STATUS) VALUES (7301,'114881',20,'10','10','005','{DateTime.Today:yyyyMMdd}',0);"
                + "INSERT INTO PAKETE (PAKET_NR,MANDANT,IDENTCODE,EMPFAENGER1,STRASSE,PLZ,ORT) VALUES (73011,'114881','ID73011','Anna','Weg 1','10115','Berlin'),(73012,'114881','ID73012','Bernd','Weg 2','10117','Berlin');"
                + "INSERT INTO FFABLIEFERPOS VALUES (7301,73011),(7301,73012); INSERT INTO STATUSKATALOG VALUES (20,211,'Eingang Tourabholung'),(20,610,'Zugestellt');");
            // The account is made a DEPOT account of client 114881, and its carrier is then set to
            // 20 to match the list's ABLDP_CA_ID and the catalog rows.
            TestEnv.Account("4730", "geheim", "DEPOT", "114881");
            TestEnv.Sql("UPDATE WEBUSER SET FRACHTFUEHRER = 20 WHERE CUSTNO = '4730'");
            // The credentials are set on the form before loginok is called, and the assertion
            // stops the test at setup if the login fails.
            var f = TestEnv.Start();
            f.autouser = "4730";
            f.autopassword = "geheim";
            Assert.True(f.loginok(f, EventArgs.Empty));
            return f;
        }

        [Fact]
        public void a_scan_booked_on_the_status_tab_writes_its_EVVANO_row_and_an_unknown_identcode_is_refused()
        {
            var f = Depot();
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            using (var d = new Dialogs())
            {
                // The third argument is 2 for the status-scan test; the list test passes 0.
                ablview.Units.ablview.show_abliefernachweise(f, f, 2);
                // Last() takes the newest overview form in case an earlier one is still open.
                var g = Application.OpenForms.OfType<ablview.Tabl_overview>().Last();
                var cat = TestEnv.Field<TreeView>(g, "tvstatuskatalog");
                // The catalog's entries sit one level below its top nodes as code-name, so
                // "610-Zugestellt" comes from the seeded row (20,610,'Zugestellt').
                cat.SelectedNode = cat.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == "610-Zugestellt");
                TestEnv.Field<TextBox>(g, "tbscantour").Text = "005";
                // A known identcode and an unknown one are booked in turn, and only the first may
                // reach EVVANO.
                foreach (var id in new[] { "ID73011", "NIXDA" })
                {
                    g.tbidentcode.Text = id;
                    TestEnv.Field<Button>(g, "Button4").PerformClick();
                }
                // One row: parcel 73011, PS_ID 1, carrier 20, depot VT001, tour 005 from the scan
                // box and status 610 from the tree; the columns are tab-separated.
                Assert.Equal("73011\t1\t20\tVT001\t005\t610", TestEnv.Sql("SELECT PS_PAKET_NR, PS_ID, PS_CA_ID, PS_DEPOT_NR, PS_TOUR_NR, PS_STATUS FROM EVVANO WHERE PS_PAKET_NR IN (73011,73012)"));
                Assert.Equal(new[] { "Identcode unbekannt: NIXDA" }, d.Messages);
                // A status address that does not answer: the error shows and the scan stays in its box.
                var statusurl = TestEnv.Url.Replace("/logsvc/logsvc1.asmx", "/cgi-bin/stscan.exe/set_state");
                TestEnv.Ini("CONFIG", "STATUSURL", "http://127.0.0.1:1/set_state");
                g.tbidentcode.Text = "ID73012";
                TestEnv.Field<Button>(g, "Button4").PerformClick();
                TestEnv.Ini("CONFIG", "STATUSURL", statusurl);
                // Two messages: the unknown identcode and the error of the failed post.
                Assert.Equal(2, d.Messages.Count);
                Assert.Equal("ID73012", g.tbidentcode.Text);
                g.Dispose();
            }
            Thread.CurrentThread.CurrentCulture = culture;
            f.Dispose();
        }
    
        [Fact]
        public void the_list_shows_under_its_date_and_depot_with_its_parcels_prints_and_closes_with_one_exception()
        {
            var f = Depot();
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            using (var d = new Dialogs())
            {
                ablview.Units.ablview.show_abliefernachweise(f, f, 0);
                var g = Application.OpenForms.OfType<ablview.Tabl_overview>().Last();
                var day = g.tvabl.Nodes.Cast<TreeNode>().Single();
                // Day node, depot node and list node are joined with '>': today in dd.MM.yyyy,
                // depot 10, then tour 005 with list 7301.
                Assert.Equal(DateTime.Today.ToString("dd.MM.yyyy") + ">10>005 / 02_7301_(0)", day.Text + ">" + day.Nodes[0].Text + ">" + day.Nodes[0].Nodes[0].Text);
                Assert.Equal(new[] { "ID73011", "ID73012" }, g.dt.Rows.Cast<System.Data.DataRow>().Select(r => r["IDENTCODE"].ToString()));
                // The old PDF is deleted first, so the %PDF check shows that this click wrote the
                // file.
                var pdf = g.netfunc.get_tempdir_name() + "abl.pdf";
                System.IO.File.Delete(pdf);
                TestEnv.Field<Button>(g, "ablpdfbtn").PerformClick();
                Assert.StartsWith("%PDF", System.IO.File.ReadAllText(pdf));
                // Printing moves the list's ABLDP_STATUS from the seeded 0 to 1.
                Assert.Equal("1", TestEnv.Sql("SELECT ABLDP_STATUS FROM FFABLDP WHERE ABLDP_ID = 7301"));
                g.TabControl1.SelectedIndex = 1;
                g.TBListID.Text = g.TBscanid.Text = "7301";
                // Both ID boxes get 7301, and refresh_abl_kopefe is called directly so the list is
                // loaded before it is closed.
                g.refresh_abl_kopefe(g.TBListID, EventArgs.Empty);
                TestEnv.Field<CheckBox>(g, "cbabl_komplett").Checked = false;
                TestEnv.Field<TextBox>(g, "TBausnahmen").Text = "ID73012 nicht angetroffen";
                TestEnv.Field<Button>(g, "btncloseabl").PerformClick();
                // Closing with "complete" unticked and an exception text typed sets status 4 and
                // stores the text; the message shown is text 5400.
                Assert.Equal("4\tID73012 nicht angetroffen", TestEnv.Sql("SELECT ABLDP_STATUS, ABLDP_AUSNAHMEN FROM FFABLDP WHERE ABLDP_ID = 7301"));
                Assert.Equal(externals.Units.externals.gettext(5400), d.Messages.Last());
                g.Dispose();
            }
            Thread.CurrentThread.CurrentCulture = culture;
            f.Dispose();
        }

        // get_string writes the 18 fields in order, each closed by '|'; insertstr reads the same record back.
        [Fact]
        public void the_status_record_reads_back_what_it_writes()
        {
            // Field index 6 is the identcode, which is checked after the round trip.
            var record = "73011|2|20|00049|VT001|005|ID73011|13.12.2026 11:50|610|S1|vor der Tür|CMD|P1|0|ok|ETI|-1|x|";
            // The form is started and disposed at once, before glnetfunc is read by the two
            // records.
            TestEnv.Start().Dispose();
            var a = new ffstatus.TFF_Evvano { netfunc = netfunc.Units.netfunc.glnetfunc };
            a.insertstr(record);
            var b = new ffstatus.TFF_Evvano { netfunc = netfunc.Units.netfunc.glnetfunc };
            // Reading a's output into a second record and comparing the result with the input
            // shows that writing and reading agree.
            b.insertstr(a.get_string());
            Assert.Equal(record, b.get_string());
            Assert.Equal(record.Split('|')[6], b.PS_Identcode);
        }
    }
}
