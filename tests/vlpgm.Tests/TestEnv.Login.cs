// Test helpers for the login, session and configuration jobs: the main form's own parts by name, and answers for the
// program's input boxes, the login dialog and the text editor.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace vlpgm.Tests
{
    public static partial class TestEnv
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>A field of the form (menu item, control, ...) by its name.</summary>

        /// <summary>Clicks the form's menu item of that field name, as the user does.</summary>
        public static void Click(object f, string menuitem) => Field<MenuItem>(f, menuitem).PerformClick();

        /// <summary>Raises a control's event (e.g. "Leave", or "MouseUp" with its mouse arguments) through the handlers the form registered.</summary>
        public static void Raise(Control c, string ev, EventArgs e = null) => typeof(Control).GetMethod("On" + ev, Any).Invoke(c, new object[] { e ?? EventArgs.Empty });

        /// <summary>OnForm for Dialogs: answers the input boxes in turn with the given texts.</summary>
        public static Func<Form, bool> Inputs(params string[] answers)
        {
            var q = new Queue<string>(answers);
            return f =>
            {
                if (!(f is Inputdlg.Inputbox ib) || q.Count == 0) return false;
                ib.Inputstr.Text = q.Dequeue();
                ib.DialogResult = DialogResult.OK;
                return true;
            };
        }
    }
}
