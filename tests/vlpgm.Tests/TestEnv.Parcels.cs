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
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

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

        /// <summary>The master data editor (basedlg) that the main form's handler of this name opens.</summary>
        public static basedlg1.basedlg Editor(Tmainform f, string handler)
        {
            var old = Application.OpenForms.OfType<basedlg1.basedlg>().ToList();
            Call(f, handler, f, EventArgs.Empty);
            return Application.OpenForms.OfType<basedlg1.basedlg>().Except(old).Single();
        }

        /// <summary>Pakete > Suche: fill does its part in the find dialog, which then closes with OK as Return does.</summary>
        public static datenliste.Tdatenliste Search(Tmainform f, Action<findparcels.Tfindparcels> fill, Dialogs d = null)
        {
            var own = d == null;
            d = d ?? new Dialogs();
            try
            {
                var old = Application.OpenForms.OfType<datenliste.Tdatenliste>().ToList();
                d.OnForm = x =>
                {
                    if (!(x is findparcels.Tfindparcels fp)) return false;
                    fill(fp);
                    Call(fp, "Tfindparcels_KeyUp", fp, new KeyEventArgs(Keys.Return));
                    return true;
                };
                Call(f, "MenuItem17_Click", f, EventArgs.Empty);
                return Application.OpenForms.OfType<datenliste.Tdatenliste>().Except(old).SingleOrDefault();
            }
            finally { if (own) d.Dispose(); }
        }
    }
}
