// Test helpers for the geocoder, tour plan, SMS and Tools menu: a form's handler called as its menu item calls it,
// the open form of a type, and a control of a form by name.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace vlpgm.Tests
{
    public static partial class TestEnv
    {

        public static T Opened<T>() where T : Form => Application.OpenForms.OfType<T>().Last();


        /// <summary>Logged in as Login does, with the account's special functions (SONDERFUNKTIONEN) granted.</summary>
        public static Mainform.Tmainform LoginSonder(string custno = "4721")
        {
            Account(custno, "geheim", "DEPOT");
            Sql("UPDATE WEBUSER SET SONDERFUNKTIONEN='JA' WHERE CUSTNO='" + custno + "'");
            var f = Start();
            f.autouser = custno;
            f.autopassword = "geheim";
            if (!f.loginok(f, EventArgs.Empty)) throw new InvalidOperationException("login failed");
            return f;
        }
    }
}
