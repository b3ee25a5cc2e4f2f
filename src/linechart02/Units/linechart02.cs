/*
 * Initializes the system, Classes and netfunc units, in that order, before the empty
 * InitializeLinechart02 runs; the nested holder only declares a Tlinechart2 field.
 */
using Borland.Delphi;
using netfunc;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace linechart02.Units
{
    public sealed class linechart02
    {
        static linechart02()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
            InitializeLinechart02();
        }

        private static class Linechart02Refs
        {
            private static Tlinechart2 Tlinechart2;
        };
        public static void InitializeLinechart02()
        {
        }
    }
}
