/*
 * Exercises the geocoder window, opened from the main form's Tools menu. The tests save
 * coordinates into GEOCOORDS and read them back from the map page written to geocodertmp.html.
 * They also list a tour's stops, clear the coordinates of an address that is not found, and
 * round-trip text through ansi2htm and htm2ansi. Each window test logs in through TestEnv, runs
 * the menu handler MenuItem107_Click, fetches the window with TestEnv.Opened, and finally closes
 * it and disposes the main form. GEOCOORDS is emptied or reseeded first, because the expected rows
 * and map markers depend on that table's contents.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using geocoder1;
using Xunit;

namespace vlpgm.Tests
{
    public class GeocoderTests
    {
        /// <summary>
        /// Derives from Tgeocoder so the theory can call ansi2htm and htm2ansi through the public
        /// wrappers A and H.
        /// </summary>
        class Codes : Tgeocoder
        {
            public string A(string s) => ansi2htm(s);
            public string H(string s) => htm2ansi(s);
        }

        [Fact]
        public void Speichern_saves_the_coordinates_and_Karte_aktualisieren_brings_them_back_onto_the_map()
        {
            TestEnv.Sql("DELETE FROM GEOCOORDS");
            var f = TestEnv.Login("4731", "geheim", "DEPOT");
            // The Geocoder entry under Tools must be visible for this DEPOT login before its click
            // handler is run.
            Assert.True(f.Menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Tools").MenuItems.Cast<MenuItem>().Single(m => m.Text == "Geocoder").Visible);
            TestEnv.Handler(f, "MenuItem107_Click");
            var g = TestEnv.Opened<Tgeocoder>();
            g.gc_country.Text = "DE"; g.gc_zip.Text = "44787"; g.gc_town.Text = "Bochum"; g.gc_street.Text = "Hauptstraße 1";
            // The coordinates are typed with a decimal point, and the row read back below holds
            // 7,2 and 51,5. The comparison therefore pins the separator used when saving.
            g.gc_lang.Text = "7.2"; g.gc_breit.Text = "51.5";
            TestEnv.Ctl<Button>(g, "Button1").PerformClick();
            Assert.Equal("DE\t44787\tBochum\tHauptstraße 1\t7,2\t51,5", TestEnv.Sql("SELECT GC_CC, GC_ZIP, GC_TOWN, GC_STREET, GC_LANG, GC_BREIT FROM GEOCOORDS"));
            // Blanking the fields first makes the check below prove that the values came back from
            // the page, not that they were left over.
            g.gc_lang.Text = ""; g.gc_breit.Text = "";
            TestEnv.Ctl<Button>(g, "Anzeigen").PerformClick();
            // Timer1 reads the coordinates back from the page's hidden inputs.
            for (int i = 0; i < 30; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            // This is checked after about 30 × 50 ms of pumped messages.
            Assert.Equal(new[] { "7.2", "51.5" }, new[] { g.gc_lang.Text, g.gc_breit.Text });
            // The generated page writes latitude with a decimal point, although the table stores a
            // comma.
            Assert.Contains("value=51.5 name=latitude", File.ReadAllText(Path.Combine(Application.StartupPath, "geocodertmp.html")));
            // Only the prefix of gc_key is checked.
            Assert.StartsWith("0004900049", TestEnv.Ctl<TextBox>(g, "gc_key").Text);
            g.Close(); f.Dispose();
        }

        [Fact]
        public void Tour_geocoding_lists_the_stops_of_the_tour_and_puts_them_on_the_map()
        {
            // Two rows belong to tour 771 and one to tour 772, so listing tour 771 must leave out
            // the Berlin row. Coordinates are stored with commas.
            TestEnv.Sql("DELETE FROM GEOCOORDS; INSERT INTO GEOCOORDS (GC_CC,GC_ZIP,GC_TOWN,GC_VILLAGE,GC_STREET,GC_TOUR,GC_LANG,GC_BREIT) VALUES "
                + "('DE','44787','Bochum','','Kortumstr. 5','771','7,21','51,48'),('DE','44789','Bochum','','Wittener Str. 2','771','7,23','51,47'),('DE','10115','Berlin','','Unter den Linden 1','772','13,4','52,5');");
            var f = TestEnv.Login("4731", "geheim", "DEPOT");
            TestEnv.Handler(f, "MenuItem107_Click");
            var g = TestEnv.Opened<Tgeocoder>();
            g.code_tour("771", g, EventArgs.Empty);
            var tour = g.tv_touren.Nodes[0].Nodes[0];
            // Each stop node's text is a running index from 0, then the street and the town,
            // joined by underscores, in the order the rows were inserted.
            Assert.Equal(new[] { "0_Kortumstr. 5_Bochum", "1_Wittener Str. 2_Bochum" }, tour.Nodes.Cast<TreeNode>().Select(n => n.Text));
            var page = File.ReadAllText(Path.Combine(Application.StartupPath, "geocodertmp.html"));
            // The stored 51,48 and 7,21 appear in the page with points, latitude first.
            Assert.Contains("new GLatLng(51.48, 7.21)", page);
            Assert.Contains("map.addOverlay(marker1);", page);
            g.Close(); f.Dispose();
        }

        [Fact]
        public void An_address_known_nowhere_leaves_the_coordinates_empty()
        {
            TestEnv.Sql("DELETE FROM GEOCOORDS");
            var f = TestEnv.Login("4731", "geheim", "DEPOT");
            TestEnv.Handler(f, "MenuItem107_Click");
            var g = TestEnv.Opened<Tgeocoder>();
            g.gc_country.Text = "DE"; g.gc_zip.Text = "99999"; g.gc_town.Text = "Nirgendwo"; g.gc_street.Text = "Weg 1";
            g.gc_lang.Text = "1.5"; g.gc_breit.Text = "2.5";
            using (var d = new Dialogs())
                TestEnv.Ctl<Button>(g, "Anzeigen").PerformClick();
            // The prefilled 1.5 and 2.5 must be blanked, not kept, when the address is unknown.
            Assert.Equal(new[] { "", "" }, new[] { g.gc_lang.Text, g.gc_breit.Text });
            g.Close(); f.Dispose();
        }

        /// <summary>
        /// Each row is checked both ways. Umlauts, ß and the acute and grave accents become named
        /// entities, while spaces, the comma, the hyphen and digits pass through unchanged.
        /// </summary>
        [Theory]
        [InlineData("Hauptstraße 1 ,DE-44787 Bochum", "Hauptstra&szlig;e 1 ,DE-44787 Bochum")]
        [InlineData("üöäÜÖÄß", "&uuml;&ouml;&auml;&Uuml;&Ouml;&Auml;&szlig;")]
        [InlineData("éèáàòó", "&eacute;&egrave;&aacute;&agrave;&ograve;&oacute;")]
        public void ansi2htm_writes_the_entities_and_htm2ansi_reads_them_back(string ansi, string htm)
        {
            // The started main form is kept only so it can be disposed at the end; the conversions
            // run on a fresh Codes instance.
            var f = TestEnv.Start();
            var g = new Codes();
            Assert.Equal(htm, g.A(ansi));
            Assert.Equal(ansi, g.H(htm));
            g.Dispose(); f.Dispose();
        }
    }
}
