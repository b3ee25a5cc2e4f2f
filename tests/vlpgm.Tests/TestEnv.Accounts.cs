using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace vlpgm.Tests
{
    public static partial class TestEnv
    {
        /// <summary>Runs a form's private event handler (a menu item's Click) as the program does.</summary>
        public static void Handler(object form, string name) =>
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });


        /// <summary>Picks the entry starting with text in the form's list box and closes the form with OK (Cancel if none).</summary>
        public static bool Pick(Form f, string list, string text)
        {
            var lb = Ctl<ListBox>(f, list);
            var i = lb.Items.Cast<object>().ToList().FindIndex(o => o.ToString().StartsWith(text));
            if (i >= 0) lb.SelectedIndex = i;
            f.DialogResult = i >= 0 ? DialogResult.OK : DialogResult.Cancel;
            return true;
        }
    }
}
