/*
 * Initializes the system, ffeditvl2, FFEtikett and netfunc units, in that order, when this type is
 * first touched. InitializeBralaLor is empty, and the nested holder only declares a Tbralalor
 * field, so the unit adds no behavior of its own.
 */
using Borland.Delphi;
using ffeditvl2;
using FFEtikett;
using netfunc;
using System.Runtime.CompilerServices;

namespace bralalor.Units
{
    public sealed class bralalor
    {
        static bralalor()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ffeditvl2.Units.ffeditvl2).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(FFEtikett.Units.FFEtikett).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
            InitializeBralaLor();
        }

        private static class BralaLorRefs
        {
            private static Tbralalor Tbralalor;
        };
        public static void InitializeBralaLor()
        {
        }
    }
}
