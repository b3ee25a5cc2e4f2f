/*
 * Exercises the parcel search window and its where dialog, and the datenliste window that lists
 * the results. The tests cover a postcode search combined with one condition, the
 * yesterday-and-today range, saving the first query, the no-data message, the SQL each operator
 * writes, joining and clearing conditions, deleting a parcel row, and the duplicates list. Parcels
 * reseeds parcels 7001 to 7004. Parcel 7004 has MANDANT 200 and is never expected in any result.
 * Names sorts the recipient names, so row order does not matter.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace vlpgm.Tests
{
    public class ParcelSearchTests
    {
        /// <summary>
        /// Postcode 12345 has Anna (2.4), Berta (2.6) and Bella (client 200, weight 3). Bernd
        /// (weight 3) has postcode 54321.
        /// </summary>
        static void Parcels() => TestEnv.Sql("DELETE FROM PAKETE WHERE PAKET_NR BETWEEN 7000 AND 7099; INSERT INTO PAKETE (PAKET_NR,MANDANT,KOSTENSTELLE,DATUM,PLZ,EMPFAENGER1,STATUS,GEWICHT) VALUES "
            + "(7001,'100','4711',NOW(),'12345','Anna',1,2.4),(7002,'100','4711',NOW(),'12345','Berta',1,2.6),(7003,'100','4711',NOW(),'54321','Bernd',1,3),(7004,'200','4711',NOW(),'12345','Bella',1,3);");
        static string[] Names(datenliste.Tdatenliste dl) => dl.dt.Rows.Cast<System.Data.DataRow>().Select(r => r["EMPFAENGER1"].ToString()).OrderBy(x => x).ToArray();

        // A decimal is typed as the program's German culture (and so its runtime) writes it and goes into the SQL with a point.
        [Theory]
        [InlineData("EMPFAENGER1", "rblike", "Be", "")]
        [InlineData("GEWICHT", "rbgroesser", "2,5", "de-DE")]
        public void a_search_by_postcode_with_a_condition_from_the_where_dialog_lists_the_matching_parcels_of_the_client(string field, string rb, string value, string culture)
        {
            Parcels();
            var f = TestEnv.Login();
            // The thread culture and the runtime's DecimalSeparator are switched together and
            // restored after the search.
            var old = System.Threading.Thread.CurrentThread.CurrentCulture;
            var sep = Borland.Vcl.Units.SysUtils.DecimalSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(culture);
            Borland.Vcl.Units.SysUtils.DecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            datenliste.Tdatenliste dl;
            using (var d = new Dialogs())
            {
                dl = TestEnv.Search(f, fp =>
                {
                    TestEnv.Set(fp, "wzip", "12345");
                    // With CheckBox1 set, btwhere_Click opens the where dialog, which the second
                    // callback fills.
                    TestEnv.Field<CheckBox>(fp, "CheckBox1").Checked = true;
                    TestEnv.Call(fp, "btwhere_Click", fp, EventArgs.Empty);
                }, d, w =>
                {
                    TestEnv.Where(w, field, rb, value);
                    w.DialogResult = DialogResult.OK;
                });
                System.Threading.Thread.CurrentThread.CurrentCulture = old;
                Borland.Vcl.Units.SysUtils.DecimalSeparator = sep;
                Assert.Empty(d.Messages);
            }
            Assert.Equal(new[] { "Berta" }, Names(dl));
            dl.Dispose(); f.Dispose();
        }

        [Fact]
        public void yesterday_and_today_lists_the_parcels_of_both_days_and_none_older()
        {
            Parcels();
            // 7005 is dated yesterday and 7006 two days back. Only 7005 joins today's Anna and
            // Berta, and Bella is left out by her client.
            TestEnv.Sql("INSERT INTO PAKETE (PAKET_NR,MANDANT,KOSTENSTELLE,DATUM,PLZ,EMPFAENGER1,STATUS) VALUES (7005,'100','4711',NOW() - INTERVAL 1 DAY,'12345','Gestern',1),(7006,'100','4711',NOW() - INTERVAL 2 DAY,'12345','Vorgestern',1);");
            var f = TestEnv.Login();
            var dl = TestEnv.Search(f, fp =>
            {
                TestEnv.Set(fp, "wzip", "12345");
                TestEnv.Field<RadioButton>(fp, "rbgesternheute").Checked = true;
            });
            Assert.Equal(new[] { "Anna", "Berta", "Gestern" }, Names(dl));
            dl.Dispose(); f.Dispose();
        }

        // A query saved while the account file holds no saved queries yet becomes the first of them.
        [Fact]
        public void a_query_saved_before_any_other_is_kept_as_the_first_saved_query()
        {
            TestEnv.Start().Dispose();
            var p = new findparcels.Tfindparcels { netfunc = netfunc.Units.netfunc.glnetfunc };
            // The account XML has no QUERIES node, so query_save must create ID1 with the query's
            // name.
            p.xmlconfigaccount.LoadFromXML("<ACCOUNT><MAIL/><PRINTER/></ACCOUNT>");
            p.Show();
            p.query_save("Heute");
            Assert.Equal("Heute", p.netfunc.get_xmlstr(p.xmlconfigaccount, "ACCOUNT", "QUERIES", "ID1", "NAME", ""));
            p.Dispose();
        }

        [Fact]
        public void a_search_without_a_match_shows_the_no_data_message_and_no_list()
        {
            Parcels();
            var f = TestEnv.Login();
            using (var d = new Dialogs())
            {
                // Search returns null, and message 54 is the only message shown.
                Assert.Null(TestEnv.Search(f, fp => TestEnv.Set(fp, "wzip", "99999"), d));
                Assert.Equal(new[] { externals.Units.externals.gettext(54) }, d.Messages);
            }
            f.Dispose();
        }

        // Each line of the where dialog as refreshclauses writes it, after the fixed first line.
        [Theory]
        [InlineData("PLZ", "rbgleich", "12345", "", " AND PLZ  = '12345' ")]
        [InlineData("EMPFAENGER1", "rbungleich", "O'Neil", "", " AND EMPFAENGER1  <> 'O''Neil' ")]
        [InlineData("FRACHTFUEHRER", "rbkleiner", "7x", "", " AND FRACHTFUEHRER  < 7")]
        [InlineData("FRACHTFUEHRER", "rbgroessergleich", "12", "", " AND FRACHTFUEHRER  >= 12")]
        [InlineData("GEWICHT", "rbkleinergleich", "2.5", "", " AND GEWICHT  <= 2.5")]
        [InlineData("GEWICHT", "rbgroesser", "3", "", " AND GEWICHT  > 3")]
        [InlineData("EMPFAENGER1", "rblike", "O'Ne", "", " AND EMPFAENGER1  LIKE ('%O''Ne%') ")]
        [InlineData("FRACHTFUEHRER", "rbin", "20,34", "", " AND FRACHTFUEHRER  IN (20,34)")]
        [InlineData("PLZ", "rbbetween", "10000", "19999", " AND PLZ  BETWEEN '10000'  AND '19999' ")]
        [InlineData("GEWICHT", "rbbetween", "1", "5", " AND GEWICHT  BETWEEN 1 AND 5")]
        [InlineData("ORT", "rbempty", "x", "", " AND ORT  IS NULL ")]
        public void the_where_dialog_writes_each_operator_for_the_field_type(string field, string rb, string w1, string w2, string line)
        {
            var w = TestEnv.WhereDialog();
            TestEnv.Where(w, field, rb, w1, w2);
            // The dialog's first line is fixed, and each condition is appended as a line after it.
            Assert.Equal("...diese Zeile stehenlassen !\r\n" + line, w.wheretext.Text);
            w.Dispose();
        }

        [Fact]
        public void the_where_dialog_joins_further_conditions_with_und_or_oder_and_clears_them_all()
        {
            var w = TestEnv.WhereDialog();
            TestEnv.Where(w, "PLZ", "rbgleich", "1");
            // RadioButton2 makes the next condition join with OR and RadioButton1 with AND. Each
            // line keeps the connector that was chosen when it was added.
            TestEnv.Field<RadioButton>(w, "RadioButton2").Checked = true;
            TestEnv.Where(w, "ORT", "rbgleich", "Bonn");
            TestEnv.Field<RadioButton>(w, "RadioButton1").Checked = true;
            TestEnv.Where(w, "CC", "rbgleich", "DE");
            Assert.Equal(new[] { " AND PLZ  = '1' ", " OR ORT  = 'Bonn' ", " AND CC  = 'DE' " }, w.wheretext.Lines.Skip(1));
            // DATUM is not offered as a condition field.
            Assert.DoesNotContain("DATUM", TestEnv.Field<ComboBox>(w, "Fieldlist").Items.Cast<string>());
            // Button5 clears both the clause list and every line except the fixed first one.
            TestEnv.Call(w, "Button5_Click", w, EventArgs.Empty);
            Assert.Empty(w.whereClauses);
            Assert.Equal("", w.wheretext.Text.Replace("...diese Zeile stehenlassen !", ""));
            w.Dispose();
        }

        // Paket löschen in the list: the row goes, unless the back end refuses (a parcel on an invoice).
        [Theory]
        [InlineData(false, 5100, "Berta")]
        [InlineData(true, 5111, "Anna/Berta")]
        public void deleting_a_parcel_from_the_list_removes_its_row_or_shows_the_refusal(bool onInvoice, int code, string left)
        {
            Parcels();
            // An invoice position with RP_REFNR 7001 puts parcel 7001 on an invoice.
            TestEnv.Sql("DELETE FROM RECHNUNGSPOSITIONEN WHERE RP_ID = 7001;" + (onInvoice ? "INSERT INTO RECHNUNGSPOSITIONEN (RP_ID, RP_REFNR) VALUES (7001, 7001);" : ""));
            var f = TestEnv.Login();
            using (var d = new Dialogs())
            {
                var dl = TestEnv.Search(f, fp => TestEnv.Set(fp, "wzip", "12345"), d);
                // Selects the grid row that holds parcel 7001, by its index in dt.
                dl.DataGrid1.Select(dl.dt.Rows.IndexOf(dl.dt.Select("PAKET_NR = 7001")[0]));
                TestEnv.Call(dl, "MenuItem22_Click", dl, EventArgs.Empty);
                Assert.Equal(new[] { externals.Units.externals.getparamtext(2068, "1", "", ""), externals.Units.externals.gettext(code) }, d.Messages);
                Assert.Equal(left, string.Join("/", Names(dl)));
                dl.Dispose();
            }
            f.Dispose();
        }

        [Fact]
        public void the_duplicates_list_shows_the_parcels_sharing_an_order_number()
        {
            // Order number D1 is shared by 7011, 7012 and client 200's 7014. Only the two parcels
            // of client 100 are expected, and 7013 has its order number alone.
            TestEnv.Sql("DELETE FROM PAKETE WHERE PAKET_NR BETWEEN 7000 AND 7099; INSERT INTO PAKETE (PAKET_NR,MANDANT,KOSTENSTELLE,DATUM,KEY2,STATUS) VALUES "
                + "(7011,'100','4711',NOW(),'D1',1),(7012,'100','4711',NOW(),'D1',1),(7013,'100','4711',NOW(),'D2',1),(7014,'200','4711',NOW(),'D1',1);");
            var f = TestEnv.Login();
            // The duplicates list's prompt is answered with 1.
            using (var d = new Dialogs { OnForm = x => { if (!(x is Inputdlg.Inputbox i)) return false; i.Inputstr.Text = "1"; i.DialogResult = DialogResult.OK; return true; } })
            {
                var dl = TestEnv.List(f, "MenuItem158_Click");
                Assert.Empty(d.Messages);
                Assert.Equal(new[] { "7011", "7012" }, dl.dt.Rows.Cast<System.Data.DataRow>().Select(r => r["PAKET_NR"].ToString()));
                dl.Dispose();
            }
            f.Dispose();
        }
    }
}
