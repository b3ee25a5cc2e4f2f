/*
 * Initializes the system, Classes and netfunc units, in that order, before the empty
 * InitializeLinechart01 runs; the nested holder only declares a Tlinechart field.
 */
using Borland.Delphi;
using netfunc;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace linechart01.Units
{
    public sealed class linechart01
    {
        static linechart01()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
            InitializeLinechart01();
        }

        private static class Linechart01Refs
        {
            private static Tlinechart Tlinechart;
        };
        public static void InitializeLinechart01()
        {
        }
    }
}
