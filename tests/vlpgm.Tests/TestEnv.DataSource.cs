// Test helpers for data sources (a source file, its entry in the machine configuration, its field assignment) and
// re-routing (a booked parcel).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mainform;

namespace vlpgm.Tests
{
    public static partial class TestEnv
    {
        /// <summary>Writes source name (lines KDNR;NAME;STRASSE;PLZ;ORT) as DB&lt;nr&gt; of the machine configuration, DB1 as the standard source, with its field assignment kept on the server.</summary>
        public static string DataSource(Tmainform f, int nr, string name, params string[] lines)
        {
            string file = Path.Combine(Path.GetTempPath(), name + ".txt");
            File.WriteAllLines(file, new[] { "KDNR;NAME;STRASSE;PLZ;ORT" }.Concat(lines), System.Text.Encoding.Default);
            var x = f.xmlconfigmachine;
            foreach (var kv in new[] { "NAME=" + name, "FILE=" + file, "DELIMITER=;", "SUCHFELD=KDNR" })
                f.netfunc.set_xmlstr(ref x, "MACHINE", "DATASOURCES", "DB" + nr, kv.Split('=')[0], kv.Substring(kv.IndexOf('=') + 1));
            if (nr == 1) f.netfunc.set_xmlstr(ref x, "MACHINE", "WORKING", "STANDARDDB", "DBNAME", name);
            string z = "[" + name + "]\r\nff_cse_name1=NAME\r\nff_cse_street=STRASSE\r\nff_cse_zip=PLZ\r\nff_cse_town=ORT\r\nff_cse_cc=DE\r\nff_ca_id=5\r\n";
            Sql(nr == 1 ? "REPLACE INTO CONFIGFILES (SECTION, NAME, CONTENT) VALUES ('FELDZUWEISUNGEN', '" + f.autouser + "', '" + z + "');"
                : "UPDATE CONFIGFILES SET CONTENT = CONCAT(CONTENT, '" + z + "') WHERE SECTION = 'FELDZUWEISUNGEN' AND NAME = '" + f.autouser + "';");
            File.Delete(f.netfunc.FieldAssignmentIniPath);   // fetched anew from the server
            cs5frmd.Units.Cs5FormHost.Cs5FormInstance = null;
            return file;
        }

        /// <summary>Types text into a text box of the form and presses Enter there, as its KeyUp handler sees it.</summary>
        public static void TypeEnter(Form f, string box, string handler, string text)
        {
            Ctl<TextBox>(f, box).Text = text;
            f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f.Controls.Find(box, true).Single(), new KeyEventArgs(Keys.Enter) });
        }


        /// <summary>A booked parcel of the account: its PAKETE row with the label record, routed to depot and tour.</summary>
        public static void Parcel(Tmainform f, int nr, string ident, string name, string depot, string tour, int weight = 3)
        {
            var l = new FFEtikett.TFF_Etikett(null);
            l.setdefaults();
            l.ff_ca_id = 20; l.ff_cse_name1 = name; l.ff_cse_street = "Hauptstr. 1"; l.ff_cse_zip = "10115"; l.ff_cse_town = "Berlin"; l.ff_cse_cc = "DE";
            l.ff_pos_identcode = ident; l.ff_paket_nr = nr.ToString(); l.ff_pos_weight = weight;
            l.ff_pos_routing_depot = depot; l.ff_pos_routingcode1 = tour; l.ff_pos_routing_ref = depot;
            l.ff_spmt_date = f.netfunc.datetimetostr(DateTime.Today, 0, 0);
            Sql("DELETE FROM PAKETE WHERE PAKET_NR = " + nr + "; INSERT INTO PAKETE (PAKET_NR, MANDANT, KOSTENSTELLE, FRACHTFUEHRER, DATUM, IDENTCODE, EMPFAENGER1, GEWICHT, STATUS, LABEL, ROUTING_DEPOT, LEITCODE) VALUES ("
                + nr + ",'100','" + f.autouser + "',20,NOW(),'" + ident + "','" + name + "'," + weight + ",105,'" + l.get_string() + "','" + depot + "','" + tour + "');");
        }
    }
}
