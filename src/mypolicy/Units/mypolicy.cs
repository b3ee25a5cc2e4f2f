/*
 * Initializes only the system unit and exposes mypol, a shared Tmypolicy field that nothing here
 * assigns, so it stays null until other code sets it.
 */
using Borland.Delphi;
using netfunc;
using System.Runtime.CompilerServices;

namespace mypolicy.Units
{
    public sealed class mypolicy
    {
        static mypolicy()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            InitializeMyPolicy();
        }

        private static class MyPolicyRefs
        {
            private static Tmypolicy Tmypolicy;
        };
        public static Tmypolicy mypol;
        public static void InitializeMyPolicy()
        {
        }
    }
}
