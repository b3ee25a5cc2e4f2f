/*
 * Tests of the tariff dialog, run against the test back end and its database. Each test calls
 * Open, which seeds the database, logs in, and opens the dialog on customer 4795's tariffs for
 * carrier 40. The test then drives the dialog's private handlers and checks two things: the
 * message box texts the Dialogs watcher recorded, and the rows read back with TestEnv.Sql. Open
 * must run inside a live Dialogs, because it replaces that watcher's OnForm.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using X = externals.Units.externals;

namespace vlpgm.Tests
{
    public class TariffTests
    {
        // The main form logged in with one carrier, the tariff dialog opened from the Tarife menu for customer 4795 (the depot's).
        static (Mainform.Tmainform, fftarife.Tfftarifedlg) Open(Dialogs d)
        {
            TestEnv.Account("4795", "x", "CUSTOMER");
            // Sets MAKLERNO of account 4795 to the login 4720 and leaves carrier 40 as the only FF
            // row, with the Png bytes as both icons. It also empties FFTARIFE and FFTARIFREF, so
            // every test starts with no bands and no references.
            TestEnv.Sql("UPDATE WEBUSER SET MAKLERNO='4720' WHERE CUSTNO='4795'; DELETE FROM FF; INSERT INTO FF (FF_ID, FF_NAME, ICON32, ICON16) VALUES (40, 'Carrier 40', X'" + Png + "', X'" + Png + "'); DELETE FROM FFTARIFE; DELETE FROM FFTARIFREF;");
            var f = TestEnv.Login("4720", "geheim", "DEPOT");
            // Input boxes whose caption starts with "Bis" get "5", and every other one gets
            // "4,90". This is where the single band asserted later comes from: weight 5.000,
            // tariff 4.90. Returning false leaves any other form to the watcher's other branches.
            d.OnForm = g =>
            {
                if (!(g is Inputdlg.Inputbox ib)) return false;
                ib.Inputstr.Text = ib.Text.StartsWith("Bis") ? "5" : "4,90";
                ib.DialogResult = DialogResult.OK;
                return true;
            };
            f.GetType().GetMethod("MenuItem40_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
            // If no tariff dialog opened, the exception text joins the recorded messages, so the
            // message box that stopped it shows in the failure.
            var t = Application.OpenForms.OfType<fftarife.Tfftarifedlg>().LastOrDefault() ?? throw new Exception(string.Join("/", d.Messages));
            // Customer 4795 must be chosen before Button3_Click, after which the tests expect
            // exactly one row in Dataset1's FFTARIFE.
            TestEnv.Ctl<ComboBox>(t, "cbppkdnr").Text = "4795";
            TestEnv.Handler(t, "Button3_Click");
            return (f, t);
        }

        const string Png = "89504E470D0A1A0A0000000D4948445200000001000000010802000000907753DE0000000C49444154789C63F8CFC0000003010100C9FE92EF0000000049454E44AE426082";
        /// <summary>
        /// Tests append ", TA_BIS" to order the bands of one country by weight. Rows come back
        /// tab-separated, one per line.
        /// </summary>
        const string Bands = "SELECT TA_ZIELLAND, TA_BIS, TA_TARIF FROM FFTARIFE WHERE TA_PPKDNR='4795' AND TA_FF_ID=40 ORDER BY TA_ZIELLAND";

        [Fact]
        public void A_weight_band_added_and_saved_shows_after_refresh()
        {
            using (var d = new Dialogs())
            {
                var (f, t) = Open(d);
                Assert.Equal(1, t.Dataset1.Tables["FFTARIFE"].Rows.Count);
                t.Dataset1.Tables["FFTARIFE"].Rows[0]["TA_TARIF"] = 5.5m;
                TestEnv.Handler(t, "Button2_Click");
                Assert.Contains(X.gettext(11), d.Messages);
                // Clearing Dataset1 before rbek_Click makes the handler read the tariffs again, so
                // the 5.5 asserted next comes from the database rather than the edited row.
                t.Dataset1 = null;
                TestEnv.Handler(t, "rbek_Click");
                Assert.Equal(5.5m, (decimal)t.Dataset1.Tables["FFTARIFE"].Rows[0]["TA_TARIF"]);
                // A tariff still being edited in the grid's current row, here a second band, is saved too.
                TestEnv.Sql("INSERT INTO FFTARIFE (TA_ID, TA_MANDANT, TA_PPKDNR, TA_FF_ID, TA_DEPOT_NR, TA_PR_ID, TA_LAND, TA_ZIELLAND, TA_VON_PLZ, TA_BIS_PLZ, TA_BIS, TA_TARIF, TA_KG_AUFPREIS, TA_CALCART, TA_TYP, TA_GUELTIG_AB) "
                    + "SELECT TA_ID + 1, TA_MANDANT, TA_PPKDNR, TA_FF_ID, TA_DEPOT_NR, TA_PR_ID, TA_LAND, TA_ZIELLAND, TA_VON_PLZ, TA_BIS_PLZ, 10, TA_TARIF, TA_KG_AUFPREIS, TA_CALCART, TA_TYP, TA_GUELTIG_AB FROM FFTARIFE WHERE TA_PPKDNR='4795' AND TA_FF_ID=40");
                t.Dataset1 = null;
                TestEnv.Handler(t, "rbek_Click");
                // Picks the copied band, the only one with TA_BIS 10, and makes it current.
                // BeginEdit leaves its new tariff pending in the row, so it only reaches the
                // database if Button2_Click ends that edit.
                int row = Enumerable.Range(0, t.dv.Count).Single(i => (decimal)t.dv[i]["TA_BIS"] == 10m);
                t.BindingContext[t.dv].Position = row;
                ((System.ComponentModel.IEditableObject)t.dv[row]).BeginEdit();
                t.dv[row]["TA_TARIF"] = 6.1m;
                TestEnv.Handler(t, "Button2_Click");
                t.Dispose(); f.Dispose();
            }
            // Expected result: the first band at 5 with 5.50 and the second at 10 with 6.10, in
            // weight order within one country.
            Assert.Equal("00049\t5.000\t5.50\n00049\t10.000\t6.10", TestEnv.Sql(Bands + ", TA_BIS"));
        }

        // A band the server refuses (a price too large for its column) is not saved, and the dialog says so.
        [Fact]
        public void A_band_the_server_refuses_shows_the_error_and_not_the_saved_message()
        {
            using (var d = new Dialogs())
            {
                var (f, t) = Open(d);
                t.Dataset1.Tables["FFTARIFE"].Rows[0]["TA_TARIF"] = 99999999999m;
                TestEnv.Handler(t, "Button2_Click");
                // The text after "save exc:" varies, so it is cut to the prefix. The whole
                // sequence must match exactly, which also rules out the saved text 11.
                Assert.Equal(new[] { X.gettext(2000), "save exc:" }, d.Messages.Select(m => m.StartsWith("save exc:") ? "save exc:" : m));
                // After the failed save, the dialog's cursor is expected to be back to the arrow.
                Assert.Equal(Cursors.Arrow, t.Cursor);
                t.Dispose(); f.Dispose();
            }
        }

        [Fact]
        public void Copying_a_countrys_bands_makes_the_same_rows_in_the_other_country()
        {
            using (var d = new Dialogs())
            {
                var (f, t) = Open(d);
                TestEnv.Ctl<TextBox>(t, "tbdestcountries").Text = "AT";
                TestEnv.Handler(t, "Button7_Click");
                // The count in this message is the one band that Open created.
                Assert.Contains("1 Tarife kopiert", d.Messages);
                t.Dispose(); f.Dispose();
            }
            // Rows are ordered by TA_ZIELLAND, so the new country's copy comes first, with the
            // same weight and tariff.
            Assert.Equal("00043\t5.000\t4.90\n00049\t5.000\t4.90", TestEnv.Sql(Bands));
        }

        [Fact]
        public void The_login_account_heads_the_account_list_and_referenced_tariffs_are_read_only()
        {
            using (var d = new Dialogs())
            {
                var (f, t) = Open(d);
                TestEnv.Account("4797", "x", "CUSTOMER");
                TestEnv.Ctl<ComboBox>(t, "cbtarifrefkdnrvon").Text = "4797";
                TestEnv.Ctl<ComboBox>(t, "cbtarifrefkdnran").Text = "4795";
                // Button8_Click stores a reference from 4797 to 4795. After that, loading 4797
                // with Button1_Click is expected to make the grid read-only.
                TestEnv.Handler(t, "Button8_Click");
                var kdnr = TestEnv.Ctl<ComboBox>(t, "cbppkdnr");
                // Entering the box fills its list, and the login account is expected first,
                // labelled "Login Konto".
                TestEnv.Handler(t, "cbppkdnr_Enter");
                Assert.Equal("4720-Login Konto", kdnr.Items[0]);
                kdnr.Text = "4797";
                TestEnv.Handler(t, "Button1_Click");
                Assert.True(TestEnv.Ctl<DataGrid>(t, "DataGrid1").ReadOnly);
                t.Dispose(); f.Dispose();
            }
        }

        [Fact]
        public void The_product_picker_lists_the_carriers_package_kinds_in_its_colours()
        {
            TestEnv.Sql("DELETE FROM FFPRODUKTE; INSERT INTO FFPRODUKTE VALUES (1,40,'a','_','Packstück','0'),(2,40,'a','p','Palette','0')");
            using (var d = new Dialogs())
            {
                var (f, t) = Open(d);
                int[] colours = null;
                d.OnForm = g =>
                {
                    if (!(g is ffSelProdukt.TSelform s)) return false;
                    // The radio buttons sit in the first child control of ppanel, not in ppanel
                    // itself.
                    var p = TestEnv.Ctl<Panel>(s, "ppanel").Controls[0].Controls.OfType<RadioButton>().Single(r => r.Text == "p-Palette");
                    colours = new[] { p.BackColor.ToArgb(), p.ForeColor.ToArgb() };
                    p.PerformClick();
                    s.DialogResult = DialogResult.OK;
                    return true;
                };
                TestEnv.Handler(t, "BtnProdukt_Click");
                Assert.Equal("ap", TestEnv.Ctl<TextBox>(t, "tbprodukt").Text);
                // The options in the carrier's colours (fields 3 and 4 of its carrier line): white background, black text.
                Assert.Equal(new[] { System.Drawing.Color.White.ToArgb(), System.Drawing.Color.Black.ToArgb() }, colours);
                t.Dispose(); f.Dispose();
            }
        }

        /// <summary>
        /// Case 1: both customers exist, so the reference is saved (err 0, shown as text 11). Case
        /// 2: unknown target gives 5526. Case 3: unknown source gives 5520. Case 4: the same
        /// customer on both sides gives 5529.
        /// </summary>
        [Theory]
        [InlineData("4795", "4796", 0)]
        [InlineData("4795", "4799", 5526)]
        [InlineData("4799", "4796", 5520)]
        [InlineData("4795", "4795", 5529)]
        public void A_tariff_reference_needs_two_known_customers(string von, string an, int err)
        {
            using (var d = new Dialogs())
            {
                var (f, t) = Open(d);
                TestEnv.Account("4796", "x", "CUSTOMER");
                // Removing 4799 keeps it unknown, whatever an earlier test created.
                TestEnv.Sql("DELETE FROM WEBUSER WHERE CUSTNO='4799'");
                TestEnv.Ctl<ComboBox>(t, "cbtarifrefkdnrvon").Text = von;
                TestEnv.Ctl<ComboBox>(t, "cbtarifrefkdnran").Text = an;
                TestEnv.Handler(t, "Button8_Click");
                Assert.Contains(X.gettext(err == 0 ? 11 : err), d.Messages);
                t.Dispose(); f.Dispose();
            }
            // Only the valid pair leaves a row. Because Open emptied FFTARIFREF, each refused case
            // must leave the query output empty.
            Assert.Equal(err == 0 ? "4795\t4796" : "", TestEnv.Sql("SELECT TR_CUSTNO_FROM, TR_CUSTNO_TO FROM FFTARIFREF"));
        }
    }
}
