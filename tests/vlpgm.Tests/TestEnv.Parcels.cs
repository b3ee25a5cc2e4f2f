// Test helpers for the parcel search: runs Pakete > Suche with a filled-in Tfindparcels and returns the list it opens.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mainform;

namespace vlpgm.Tests
{
    public static partial class TestEnv
    {

        public static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        public static void Set(object o, string control, string text) => Field<Control>(o, control).Text = text;
        /// <summary>Types text into a bound field and leaves it, which writes it into the row.</summary>
        public static void Set(object o, string panel, string control, string text)
        {
            var c = Field<Control>(o, panel).Controls[control];
            c.Text = text;
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }
        public static object Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, Any).Invoke(o, args);

        /// <summary>The list (Tdatenliste) that the main form's handler of this name opens through Datalist.</summary>
        public static datenliste.Tdatenliste List(Tmainform f, string handler)
        {
            var old = Application.OpenForms.OfType<datenliste.Tdatenliste>().ToList();
            Call(f, handler, f, EventArgs.Empty);
            return Application.OpenForms.OfType<datenliste.Tdatenliste>().Except(old).SingleOrDefault();
        }

        /// <summary>The master data editor (basedlg) that the main form's handler of this name opens.</summary>
        public static basedlg1.basedlg Editor(Tmainform f, string handler)
        {
            var old = Application.OpenForms.OfType<basedlg1.basedlg>().ToList();
            Call(f, handler, f, EventArgs.Empty);
            return Application.OpenForms.OfType<basedlg1.basedlg>().Except(old).Single();
        }

        /// <summary>Pakete > Suche: fill does its part in the find dialog, which then closes with OK as Return does.</summary>
        /// <summary>The where dialog as the find dialog hands it on, with the find dialog's fields.</summary>
        public static sqlwheredlg.Tsqlwheredlg WhereDialog()
        {
            // The program makes its main form first, and with it glnetfunc.
            if (netfunc.Units.netfunc.glnetfunc == null) Start().Dispose();
            var w = new sqlwheredlg.Tsqlwheredlg { fields = new findparcels.Tfindparcels().fapossible };
            w.refreshfieldlist();
            return w;
        }

        /// <summary>One condition in the where dialog: field, operator button, values, then "übernehmen".</summary>
        public static void Where(sqlwheredlg.Tsqlwheredlg w, string field, string rb, string w1, string w2 = "")
        {
            Field<ComboBox>(w, "Fieldlist").Text = field;
            Field<RadioButton>(w, rb).Checked = true;
            Set(w, "wert1", w1);
            Set(w, "wert2", w2);
            Call(w, "Button1_Click", w, EventArgs.Empty);
        }

        public static datenliste.Tdatenliste Search(Tmainform f, Action<findparcels.Tfindparcels> fill, Dialogs d = null, Action<sqlwheredlg.Tsqlwheredlg> where = null)
        {
            var own = d == null;
            d = d ?? new Dialogs();
            try
            {
                var old = Application.OpenForms.OfType<datenliste.Tdatenliste>().ToList();
                d.OnForm = x =>
                {
                    if (x is sqlwheredlg.Tsqlwheredlg w && where != null) { where(w); return true; }
                    if (!(x is findparcels.Tfindparcels fp)) return false;
                    // After the watcher's tick, so that dialogs the filling opens are answered too.
                    fp.BeginInvoke(new Action(() =>
                    {
                        fill(fp);
                        Call(fp, "Tfindparcels_KeyUp", fp, new KeyEventArgs(Keys.Return));
                    }));
                    return true;
                };
                Call(f, "MenuItem17_Click", f, EventArgs.Empty);
                return Application.OpenForms.OfType<datenliste.Tdatenliste>().Except(old).SingleOrDefault();
            }
            finally { if (own) d.Dispose(); }
        }
    }
}
