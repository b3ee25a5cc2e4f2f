/*
 * Initializes the system and netfunc units before the empty InitializeSqlWhereDlg runs; the nested
 * holder only declares a Tsqlwheredlg field.
 */
using Borland.Delphi;
using netfunc;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace sqlwheredlg.Units
{
    public sealed class sqlwheredlg
    {
        static sqlwheredlg()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
            InitializeSqlWhereDlg();
        }

        private static class SqlWhereDlgRefs
        {
            private static Tsqlwheredlg Tsqlwheredlg;
        };
        public static void InitializeSqlWhereDlg()
        {
        }
    }
}
