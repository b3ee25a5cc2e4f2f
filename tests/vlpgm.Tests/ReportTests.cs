/*
 * Runs the report menu handlers of a master account against PKSTAT and PAKETE rows put in with
 * SQL. It then reads each result from the PDF it writes, the list window it opens or the message
 * it shows. The date range lives in netfunc's ddvon and ddbis, set either through the date dialogs
 * or directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace vlpgm.Tests
{
    public class ReportTests
    {
        static void Months()
        {
            // Carrier 8 is named DHL, and the three counts fall in March and April 2026. The
            // monthly report must therefore show 3 for March and 5+2=7 for April.
            TestEnv.Sql("DELETE FROM FF WHERE FF_ID=8; INSERT INTO FF (FF_ID,FF_NAME) VALUES (8,'DHL'); DELETE FROM PKSTAT WHERE PKS_PPCUSTNO='4722';"
                + " INSERT INTO PKSTAT (PKS_MANDANT,PKS_DEPOT,PKS_PPCUSTNO,PKS_CUSTNO,PKS_FFID,PKS_DATE,PKS_COUNTRY,PKS_COUNT) VALUES"
                + " ('100','10','4722','4722',8,'20260310','DE',3),('100','10','4722','4722',8,'20260415','DE',5),('100','10','4722','4722',8,'20260420','DE',2);");
        }

        [Fact]
        public void Paketmenge_Monat_gives_a_pdf_listing_each_month_with_its_count()
        {
            Months();
            var f = TestEnv.Login("4722", "geheim", "MASTER");
            // One second back, so that NewestTempFile picks a PDF written during this test and not
            // an older one.
            var since = DateTime.Now.AddSeconds(-1);
            var dates = new System.Collections.Generic.Queue<DateTime>(new[] { new DateTime(2026, 3, 1), new DateTime(2026, 5, 1) });
            // Berichte > Zeitraum festlegen, then Paketmenge/Monat.
            using (var d = new Dialogs { OnForm = w => w is getdate.Tgetdate g && (g.DateTimePicker1.Value = dates.Dequeue()) != null && (g.DialogResult = DialogResult.OK) != 0 })
            {
                TestEnv.Handler(f, "MenuItem60_Click");
                TestEnv.Handler(f, "MenuItem71_Click");
            }
            Assert.Equal("01.03.2026-01.05.2026", netfunc.Units.netfunc.glnetfunc.ddvon + "-" + netfunc.Units.netfunc.glnetfunc.ddbis);
            var text = TestEnv.PdfShownText(TestEnv.NewestTempFile("*.pdf", since));
            Assert.Contains("03.2026  DHL  3", text);
            Assert.Contains("04.2026  DHL  7", text);
            f.Dispose();
        }

        [Theory]
        [InlineData("", "", 66)]
        [InlineData("01.01.2020", "01.02.2020", 67)]
        public void a_report_without_range_or_rows_shows_the_program_message(string von, string bis, int text)
        {
            Months();
            var f = TestEnv.Login("4722", "geheim", "MASTER");
            var nf = netfunc.Units.netfunc.glnetfunc;
            (nf.ddvon, nf.ddbis) = (von, bis);
            using (var d = new Dialogs())
            {
                TestEnv.Handler(f, "MenuItem71_Click");
                Assert.Equal(new[] { externals.Units.externals.gettext(text) }, d.Messages);
            }
            f.Dispose();
        }

        [Theory]
        [InlineData("MenuItem35_Click")]
        [InlineData("MenuItem36_Click")]
        [InlineData("MenuItem37_Click")]
        [InlineData("MenuItem93_Click")]
        public void the_embedded_report_sql_runs_and_shows_its_rows_as_a_list(string handler)
        {
            Months();
            TestEnv.OpenParcel(9201, "4722", 8, "00340434161094016008");
            var f = TestEnv.Login("4722", "geheim", "MASTER");
            var nf = netfunc.Units.netfunc.glnetfunc;
            (nf.ddvon, nf.ddbis) = (DateTime.Today.AddMonths(-1).ToString("01.MM.yyyy"), DateTime.Today.AddMonths(1).ToString("01.MM.yyyy"));
            if (handler == "MenuItem93_Click") (nf.ddvon, nf.ddbis) = ("01.03.2026", "01.05.2026");
            using (var d = new Dialogs())
            {
                TestEnv.Handler(f, handler);
                Assert.Empty(d.Messages);
            }
            // The last open Tdatenliste is taken as the one the handler opened, and it must hold
            // at least one row.
            var list = Application.OpenForms.OfType<datenliste.Tdatenliste>().Last();
            Assert.NotEqual(0, list.dt.Rows.Count);
            list.Close();
            f.Dispose();
        }

        [Fact]
        public void a_form_for_a_parcel_gives_a_pdf_with_its_identcode()
        {
            TestEnv.OpenParcel(9202, "4722", 8, "1Z999AA10123456784");
            var f = TestEnv.Login("4722", "geheim", "MASTER");
            var since = DateTime.Now.AddSeconds(-1);
            // The identcode is handed straight to the form and must appear in the text of the
            // vlformular PDF.
            using (new Dialogs()) f.UpsTurnInCopy(f, EventArgs.Empty, "1Z999AA10123456784");
            Assert.Contains("Identcode: 1Z999AA10123456784", TestEnv.PdfShownText(TestEnv.NewestTempFile("vlformular*.pdf", since)));
            f.Dispose();
        }
    }
}
