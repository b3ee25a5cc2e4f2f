/*
 * Tests the depot re-route and reprocess dialogs through their handlers. A parcel is stored with
 * TestEnv.Parcel, and the dialog is opened from the main form's menu handler. An ident code is
 * fetched, and the result is checked in PAKETE, the printer port file or the print queue. The
 * re-route tests run under the de-DE culture and set the previous culture back after disposing the
 * form. Dialogs records each message box, its OnForm hook answers selection dialogs, input boxes
 * and the editor, and Answer sets the reply given to message boxes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace vlpgm.Tests
{
    public class RerouteTests
    {
        [Fact]
        public void a_parcel_rerouted_to_another_depot_and_tour_gets_the_new_routing_and_is_reprinted()
        {
            string port = Path.Combine(Path.GetTempPath(), "h9reroute.prn");
            File.Delete(port);
            // Depots 045 Nord and 077 Sued have tours 11 and 12; the parcel starts on 045 and tour
            // 11, so moving it changes both ROUTING_DEPOT and LEITCODE.
            TestEnv.Sql("DELETE FROM FFDEPOTS WHERE DP_ID IN (9451,9477); DELETE FROM DATATS WHERE TOURID IN (11,12);"
                + "INSERT INTO FFDEPOTS (DP_ID, DP_FF_ID, DP_DEPOT_NR, DP_NAME1) VALUES (9451,20,'045','Nord'),(9477,20,'077','Sued');"
                + "INSERT INTO DATATS (TOURID, NDL, DEPOT) VALUES (11,45,'045'),(12,77,'077');");
            // The program reads its dates (dd.MM.yyyy) back in the culture of the machine, a German one.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            var f = TestEnv.Login("4740");
            TestEnv.Parcel(f, 9401, "RR1001", "Erika Muster", "045", "11");
            Assert.NotEqual(IntPtr.Zero, f.Handle);   // the print answer comes back on the window's thread
            f.printername.Text = "ZEBRA-ZPLII";
            f.printerport.Text = port;
            using (var d = new Dialogs())
            {
                // Any selection dialog that opens during the run is cancelled; other forms are not
                // handled here.
                d.OnForm = x => { if (!(x is auswahldlg1.Tauswahldlg)) return false; x.DialogResult = DialogResult.Cancel; return true; };
                TestEnv.Call(f, "MenuItem145_Click", f, EventArgs.Empty);   // Depot > Re-Route Label
                var dlg = reroute01.Units.reroute01.RerouteDialog;
                // An unknown code is tried first: it records text 54, and the dialog stays usable
                // for the next search.
                TestEnv.Ctl<TextBox>(dlg, "tb_identcode").Text = "XX0000";
                dlg.get_identcode(TestEnv.Ctl<Control>(dlg, "btn_search"), EventArgs.Empty);   // Label holen
                Assert.Equal(new[] { externals.Units.externals.gettext(54) }, d.Messages);
                TestEnv.Ctl<TextBox>(dlg, "tb_identcode").Text = "RR1001";
                dlg.get_identcode(TestEnv.Ctl<Control>(dlg, "btn_search"), EventArgs.Empty);
                var depots = TestEnv.Ctl<ComboBox>(dlg, "cb_depots");
                // Once RR1001 is fetched, the depot box shows its current depot as number-name.
                Assert.Equal("045-Nord", depots.Text);
                depots.SelectedIndex = depots.Items.IndexOf("077-Sued");
                TestEnv.Ctl<ComboBox>(dlg, "CB_TOUREN").Text = "12";
                Assert.True(TestEnv.Ctl<Control>(dlg, "btn_ok").Visible);
                // OK - Abschicken: reprint the label (yes), reprint its proof (no)
                var t = new Timer { Interval = 10 };
                // Messages already holds text 54, so a count of 2 means the label question has
                // been recorded; from then on the reply is No, which the proof question receives.
                t.Tick += delegate { if (d.Messages.Count == 2) d.Answer = DialogResult.No; };
                t.Start();
                TestEnv.Call(dlg, "btn_ok_Click", dlg, EventArgs.Empty);
                t.Dispose();
                // GetRange(1, 2) skips the text 54 of the failed search and checks the two
                // questions of OK in order.
                Assert.Equal(new[] { externals.Units.externals.gettext(2010), externals.Units.externals.gettext(2060) }, d.Messages.GetRange(1, 2));
            }
            // The parcel row now holds depot 077 and tour 12 as LEITCODE.
            Assert.Equal("077\t12", TestEnv.Sql("SELECT ROUTING_DEPOT, LEITCODE FROM PAKETE WHERE PAKET_NR = 9401"));
            Assert.Contains("^FDRR1001^FS", File.ReadAllText(port));
            f.Dispose();
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        }
        // A parcel fetched after another one shows its own weight as the new weight, not the one shown before.
        [Fact]
        public void the_next_parcel_fetched_shows_its_own_weight_as_the_new_one()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            var f = TestEnv.Login("4742");
            TestEnv.Parcel(f, 9403, "RR1003", "Max Muster", "045", "11");
            // Only the second parcel is given weight 7.
            TestEnv.Parcel(f, 9404, "RR1004", "Eva Muster", "045", "11", 7);
            using (var d = new Dialogs())
            {
                TestEnv.Call(f, "MenuItem145_Click", f, EventArgs.Empty);   // Depot > Re-Route Label
                var dlg = reroute01.Units.reroute01.RerouteDialog;
                foreach (var code in new[] { "RR1003", "RR1004" })
                {
                    TestEnv.Ctl<TextBox>(dlg, "tb_identcode").Text = code;
                    dlg.get_identcode(TestEnv.Ctl<Control>(dlg, "btn_search"), EventArgs.Empty);
                }
                // After both fetches, the old and new weight both show 7, the second parcel's
                // weight.
                Assert.Equal(new[] { "7", "7" }, new[] { TestEnv.Ctl<Control>(dlg, "lb_weight_old").Text, TestEnv.Ctl<TextBox>(dlg, "tb_weight_new").Text });
                TestEnv.Call(dlg, "ClearForm", dlg, EventArgs.Empty);
            }
            f.Dispose();
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        }

        [Fact]
        public void a_reprocessed_parcel_goes_into_the_queue_and_the_old_parcel_is_deleted()
        {
            var f = TestEnv.Login("4741");
            TestEnv.Parcel(f, 9402, "RP1001", "Hans Beispiel", "045", "11");
            var queue = TestEnv.Queue(f);
            int asked = 0;
            // asked counts the input boxes: only the first gets RP1001, and every later one gets
            // an empty text.
            using (var d = new Dialogs())
            {
                // the ident code asked for, then none; the editor, usable, taken with OK
                d.OnForm = x => x is Inputdlg.Inputbox ib ? Close(ib, asked++ == 0 ? "RP1001" : "")
                    : x is ffeditvl2.Tffeditvl2 && x.Enabled && TestEnv.Call(x, "ButtonX2_Click", x, EventArgs.Empty) == null;
                TestEnv.Call(f, "MenuItem65_Click", f, EventArgs.Empty);   // Depot > Reprocess Label
                Assert.Equal(new[] { externals.Units.externals.gettext(70) }, d.Messages);
            }
            // Exactly one queue entry exists, the reprocessed parcel.
            Assert.Equal(1, queue.Count);
            // The entry is parsed into a label: the name and ident code come back, and the parcel
            // number is empty.
            var l = new FFEtikett.TFF_Etikett(null);
            l.Insertstr(queue.get_Strings(0));
            Assert.Equal("Hans Beispiel|RP1001|", l.ff_cse_name1 + "|" + l.ff_pos_identcode2 + "|" + l.ff_paket_nr);
            // The old parcel 9402 is removed from PAKETE.
            Assert.Equal("0", TestEnv.Sql("SELECT COUNT(*) FROM PAKETE WHERE PAKET_NR = 9402"));
            f.Dispose();
        }

        /// <summary>
        /// Fills an input box with the text and closes it with OK; returning true marks the form as
        /// handled for the Dialogs hook.
        /// </summary>
        static bool Close(Inputdlg.Inputbox ib, string text)
        {
            ib.Inputstr.Text = text;
            ib.DialogResult = DialogResult.OK;
            return true;
        }
    }
}
