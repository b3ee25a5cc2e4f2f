// Test helpers of the statistics and delivery proof jobs: a login under a given client, a form's own fields.
using System;
using System.Reflection;
using Mainform;

namespace vlpgm.Tests
{
    public static partial class TestEnv
    {
        /// <summary>The main form logged in with an account of the given kind and client (MANDANT).</summary>
        public static Tmainform LoginMandant(string custno, string kind, string mandant)
        {
            Account(custno, "geheim", kind, mandant);
            var f = Start();
            f.autouser = custno;
            f.autopassword = "geheim";
            if (!f.loginok(f, EventArgs.Empty)) throw new InvalidOperationException("login failed");
            return f;
        }

    }
}
