using System;
using System.IO;
using System.Linq;
using Xunit;

namespace vlpgm.Tests
{
    public class PrintTests
    {
        [Fact]
        public void printall_books_the_queue_prints_it_to_the_port_keeps_the_answer_and_writes_the_protocol()
        {
            string dir = Path.Combine(Path.GetTempPath(), "h3print"), port = Path.Combine(dir, "lpt1"), prot = Path.Combine(dir, "prot.txt");
            Directory.CreateDirectory(dir);
            File.Delete(port); File.Delete(prot);
            Cs5func.Units.Cs5func.set_inistring(TestEnv.IniPath, "PROTOKOLL", "PROTFILENAME", prot);
            Cs5func.Units.Cs5func.set_inistring(TestEnv.IniPath, "PROTOKOLL", "DEFSTR", "$ff_pos_identcode;$ff_cse_name1");
            // The postage booked is the editor's: the purchase band of the country (DE under its dialling code), not a sale or an other country's band.
            TestEnv.Sql("DELETE FROM PAKETE WHERE KOSTENSTELLE='4720'; DELETE FROM FFTARIFE WHERE TA_FF_ID=5; INSERT INTO FFTARIFE (TA_ID, TA_MANDANT, TA_FF_ID, TA_TYP, TA_ZIELLAND, TA_BIS, TA_TARIF) VALUES "
                + "(4720,'100',5,0,'00049',10,4.90),(4721,'100',5,1,'00049',5,5.90),(4722,'100',5,0,'00043',5,7.00);");
            TestEnv.NumberRange("4720", 5, "LX", 1000);
            var f = TestEnv.Login("4720");
            Assert.NotEqual(IntPtr.Zero, f.Handle);   // the window as the program shows it: the answer comes back on its thread
            f.printername.Text = "ZEBRA-ZPLII";
            f.printerport.Text = port;
            TestEnv.Queue(f, 5, "Erika Muster|10115|Berlin", "Hans Beispiel|80331|München");
            using (var d = new Dialogs())
                f.printall(f, EventArgs.Empty);
            Assert.Equal("LX1000\tErika Muster\t4.90\nLX1001\tHans Beispiel\t4.90", TestEnv.Sql("SELECT IDENTCODE, EMPFAENGER1, PORTO FROM PAKETE WHERE KOSTENSTELLE='4720' ORDER BY PAKET_NR"));
            var output = File.ReadAllText(port);
            Assert.Equal(2, output.Split(new[] { "^XZ" }, StringSplitOptions.RemoveEmptyEntries).Count(x => x.Trim() != ""));
            Assert.Contains("^FDLX1001^FS", output);
            Assert.True(File.Exists(f.netfunc.get_tempdir_name() + "LASTLABEL.XML"));
            Assert.Equal(new[] { "LX1000;Erika Muster", "LX1001;Hans Beispiel" }, File.ReadAllLines(prot).Select(x => x.Trim()));
            File.Delete(port);
            TestEnv.Click(f, "MenueArchiv0");   // Archiv > Last prints the last answer again
            Assert.Equal(output, File.ReadAllText(port));
            f.Dispose();
        }

        // Started with a data source, the print goes through splitprint: an empty queue prints nothing, and the run
        // ends with its progress window freed and the print question as it was.
        [Fact]
        public void printing_an_empty_queue_of_a_data_source_start_ends_the_run()
        {
            var f = TestEnv.Login("4720");
            TestEnv.Queue(f).Clear();
            f.startparamdb = "KUNDEN";
            using (var d = new Dialogs())
                f.printall(f, EventArgs.Empty);
            Assert.Null(f.QuadView);
            Assert.False(f.self_auto_clear);
            f.Dispose();
        }

        // Datei > "Label per Mail versenden": the labels are booked, and their mail is kept with the address and the label PDF.
        [Fact]
        public void labels_sent_by_mail_are_booked_and_their_mail_kept_with_the_label_pdf()
        {
            TestEnv.Sql("DELETE FROM PAKETE WHERE KOSTENSTELLE='4722'; DELETE FROM MAILOUT WHERE MAIL_CUSTNO='4722';");
            TestEnv.NumberRange("4722", 5, "LM", 1000);
            var f = TestEnv.Login("4722");
            Assert.NotEqual(IntPtr.Zero, f.Handle);
            TestEnv.Queue(f, 5, "Erika Muster|10115|Berlin");
            using (var d = new Dialogs { OnForm = TestEnv.Inputs("versand@example.org", "versand@example.org") })
            {
                TestEnv.Click(f, "MenuItem144");
                Assert.Contains(externals.Units.externals.gettext(125) + "versand@example.org" + externals.Units.externals.gettext(126), d.Messages);
            }
            Assert.Equal("LM1000", TestEnv.Sql("SELECT IDENTCODE FROM PAKETE WHERE KOSTENSTELLE='4722'"));
            Assert.Equal("versand@example.org\t%PDF", TestEnv.Sql("SELECT MAIL_TO, LEFT(MAIL_PDF, 4) FROM MAILOUT WHERE MAIL_CUSTNO='4722'"));
            f.Dispose();
        }

        [Fact]
        public void an_account_without_number_range_gets_the_error_shown_and_nothing_is_booked()
        {
            TestEnv.Sql("DELETE FROM PAKETE WHERE KOSTENSTELLE='4721'; DELETE FROM FFNUMMERNKREISE WHERE NK_PPKDNR='4721';");
            var f = TestEnv.Login("4721");
            Assert.NotEqual(IntPtr.Zero, f.Handle);
            TestEnv.Queue(f, 5, "Erika Muster|10115|Berlin");
            using (var d = new Dialogs())
            {
                f.printall(f, EventArgs.Empty);
                Assert.Contains(d.Messages, m => m.StartsWith(externals.Units.externals.gettext(16) + "1:") && m.Contains("4721"));
            }
            Assert.Equal("0", TestEnv.Sql("SELECT COUNT(*) FROM PAKETE WHERE KOSTENSTELLE='4721'"));
            f.Dispose();
        }
    }
}
