/*
 * Checks how the scan field and the polling timer use data sources. A typed key fetches its record
 * into the print queue as a label, and an unknown key shows text 54. One timer cycle prints every
 * record of the polled source, stores each as a parcel with an identcode from the number range,
 * and writes back the update lines. Sources are set up with TestEnv.DataSource as numbered sources
 * of semicolon records.
 */
using System;
using System.Reflection;
using Xunit;

namespace vlpgm.Tests
{
    public class DataSourceTests
    {

        [Fact]
        public void a_key_typed_into_the_scan_field_fetches_its_record_as_label_and_an_unknown_key_shows_the_message()
        {
            var f = TestEnv.Login("4730");
            // Counts are later compared with n rather than zero.
            TestEnv.DataSource(f, 1, "KUNDEN", "1001;Erika Muster;Hauptstr. 1;10115;Berlin", "1002;Hans Beispiel;Marktplatz 2;80331;Muenchen", "1003;Eva Probe;Ring 3;20095;Hamburg");
            int n = TestEnv.Queue(f).Count;   // a queue an earlier login left in lastjob.txt comes back
            using (var d = new Dialogs())
            {
                TestEnv.TypeEnter(f, "dbscanfield", "dbscanfield_KeyUp", "1002");
                Assert.Equal(n + 1, TestEnv.Queue(f).Count);
                // The queue string at index n is parsed by a label; the key 1002 is not among the
                // checked fields, only name, street, zip and town.
                var l = new FFEtikett.TFF_Etikett(null);
                l.Insertstr(TestEnv.Queue(f).get_Strings(n));
                Assert.Equal(new[] { "Hans Beispiel", "Marktplatz 2", "80331", "Muenchen" }, new[] { l.ff_cse_name1, l.ff_cse_street, l.ff_cse_zip, l.ff_cse_town });
                // Unknown key 4711 yields text 54, a carriage return and the key, and nothing is
                // queued.
                TestEnv.TypeEnter(f, "dbscanfield", "dbscanfield_KeyUp", "4711");
                Assert.Equal(new[] { externals.Units.externals.gettext(54) + "\r4711" }, d.Messages);
                Assert.Equal(n + 1, TestEnv.Queue(f).Count);
            }
            f.Dispose();
        }

        [Fact]
        public void one_timer_cycle_fetches_all_records_of_the_polled_source_and_prints_them_not_those_of_the_standard_source()
        {
            string port = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "h9timer.prn");
            System.IO.File.Delete(port);
            // timersources.txt names AUFTRAG as the source the timer polls.
            System.IO.File.WriteAllText("timersources.txt", "AUFTRAG\r\n");
            // A range from 100 to 999 with prefix TM for 4731 yields TM100 to TM102; its NK_ID is
            // one above the highest one present.
            TestEnv.Sql("DELETE FROM PAKETE WHERE KOSTENSTELLE='4731'; DELETE FROM FFNUMMERNKREISE WHERE NK_PPKDNR='4731'; INSERT INTO FFNUMMERNKREISE (NK_ID, NK_MANDANT, NK_PPKDNR, NK_FF_ID, NK_ID_FIX1, NK_ID_VON, NK_ID_BIS) SELECT IFNULL(MAX(NK_ID),0)+1, '100', '4731', 5, 'TM', 100, 999 FROM FFNUMMERNKREISE;");
            var f = TestEnv.Login("4731");
            // Reading Handle creates the form's window before the timer is used.
            Assert.NotEqual(IntPtr.Zero, f.Handle);
            TestEnv.DataSource(f, 1, "KUNDEN", "1009;Otto Standard;Weg 9;50667;Koeln");   // the scan field's standard source, open while the timer runs
            string file = TestEnv.DataSource(f, 2, "AUFTRAG", "1001;Erika Muster;Hauptstr. 1;10115;Berlin", "1002;Hans Beispiel;Marktplatz 2;80331;Muenchen", "1003;Eva Probe;Ring 3;20095;Hamburg");
            var x = f.xmlconfigmachine;
            f.netfunc.set_xmlstr(ref x, "MACHINE", "DATASOURCES", "DB2", "UPDSTR1", "$ff_pos_identcode;$ff_cse_name1");   // the printed labels written back
            // The .upd file is removed so that it holds only this cycle's lines.
            System.IO.File.Delete(System.IO.Path.ChangeExtension(file, ".upd"));
            f.printername.Text = "ZEBRA-ZPLII";
            f.printerport.Text = port;
            using (var d = new Dialogs())
            {
                // The choice dialog is cancelled; any other dialog is left alone.
                d.OnForm = x => { if (!(x is auswahldlg1.Tauswahldlg)) return false; x.DialogResult = System.Windows.Forms.DialogResult.Cancel; return true; };
                TestEnv.Call(f, "MenuItem133_Click", f, EventArgs.Empty);   // Bearbeiten > Polling-Timer
                var timer = cs5frmdtimer.Units.cs5frmdtimer.glcs5frmdtimer;
                TestEnv.Call(timer, "ButtonX2_Click", timer, EventArgs.Empty);   // EINEN Testzyklus ausführen
                Assert.Empty(d.Messages);
            }
            // Identcodes follow record order with the names from AUFTRAG, and none from KUNDEN.
            Assert.Equal("TM100\tErika Muster\nTM101\tHans Beispiel\nTM102\tEva Probe", TestEnv.Sql("SELECT IDENTCODE, EMPFAENGER1 FROM PAKETE WHERE KOSTENSTELLE='4731' ORDER BY PAKET_NR"));
            // The count of pieces between ^XZ marks, less one, gives three labels.
            Assert.Equal(3, System.IO.File.ReadAllText(port).Split(new[] { "^XZ" }, StringSplitOptions.RemoveEmptyEntries).Length - 1);
            // Each line follows UPDSTR1: identcode, then name, separated by ';'.
            Assert.Equal(new[] { "TM100;Erika Muster", "TM101;Hans Beispiel", "TM102;Eva Probe" }, System.IO.File.ReadAllLines(System.IO.Path.ChangeExtension(file, ".upd")));
            cs5frmdtimer.Units.cs5frmdtimer.close_cs5frmdtimer(f);
            f.Dispose();
        }
    }
}
