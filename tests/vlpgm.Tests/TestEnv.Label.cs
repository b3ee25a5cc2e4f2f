// Test helpers for label entry: the editor's field layout on the server and filling the label editor.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace vlpgm.Tests
{
    public static partial class TestEnv
    {
        public const string FfeditIni = "[CONFIG]\r\nWIDTH=800\r\n[Empfaenger]\r\nff_cse_name1=Name\r\nff_cse_street=Strasse\r\nff_cse_cc=Land\r\nff_cse_zip=PLZ\r\nff_cse_town=Ort\r\n[Sendung]\r\nff_pos_weight=Gewicht\r\nff_productcode=Produkt\r\n";

        /// <summary>The user's ffedit.ini as the server keeps it (get_ffeditfile).</summary>
        public static void Ffedit(string custno, string text = FfeditIni)
            => Sql("REPLACE INTO CONFIGFILES (SECTION, NAME, CONTENT) VALUES ('FFEDIT','" + custno + "','" + text.Replace("'", "''") + "');");

        /// <summary>Fills the editor's fields by name (FF_CSE_NAME1=...) and presses its button named btn.</summary>
        public static bool FillEditor(Form f, string btn, params string[] fields)
        {
            if (!(f is ffeditvl2.Tffeditvl2)) return false;
            foreach (var kv in fields)
            {
                var p = kv.Split(new[] { '=' }, 2);
                var c = f.Controls.Find(p[0], true).OfType<ComboBox>().Single();
                c.Text = p[1];
            }
            Call(f, btn + "_Click", f, EventArgs.Empty);
            return true;
        }

        /// <summary>Logs in an account that the setup SQL (run after the account is made) changes.</summary>
        public static Mainform.Tmainform LoginAs(string custno, string setup, string kind = "MASTER") => Login(custno, "geheim", kind, setup: setup);

        public static void Ini(string section, string key, string value)
            => Cs5func.Units.Cs5func.set_inistring(netfunc.Units.netfunc.glnetfunc.ProgramIniPath, section, key, value);

        /// <summary>The main form's label queue (labeltable).</summary>
        public static Borland.Vcl.TStrings Queue(Mainform.Tmainform f)
            => (Borland.Vcl.TStrings)typeof(Mainform.Tmainform).GetField("labeltable", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);

        public static T Ctl<T>(Control c, string name) where T : Control => c.Controls.Find(name, true).OfType<T>().First();

    }
}
