/*
 * Touching this type sets the shared counter cse_pos_no to 0 and initializes the system, Classes,
 * FFEtikett, netfunc, SysUtils and Cs5func units, in that order.
 */
using Borland.Delphi;
using Borland.Vcl;
using FFEtikett;
using netfunc;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace IFTMIN.Units
{
    public sealed class IFTMIN
    {
        static IFTMIN()
        {
            cse_pos_no = 0;
            // Each RunClassConstructor call runs that unit's static constructor before the next
            // line, so the order listed is the order in which the units are set up.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(FFEtikett.Units.FFEtikett).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Cs5func.Units.Cs5func).TypeHandle);
            // InitializeBootstrap has an empty body, so type setup ends here.
            InitializeBootstrap();
        }

        public static int cse_pos_no;
        private static class BootstrapRefs
        {
            private static TIFTMIN TIFTMIN;
        };
        public static void InitializeBootstrap()
        {
        }
    }
}
