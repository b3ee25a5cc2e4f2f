/*
 * Initializes the system, XmlDoc, XmlIntf, Classes, netfunc, externals, dualselect and sqlwheredlg
 * units, in that order, when this type is first touched, then calls the empty
 * InitializeFindParcels. The nested holder only declares a Tfindparcels field.
 */
using Borland.Delphi;
using Borland.Vcl;
using dualselect;
using externals;
using netfunc;
using System.Runtime.CompilerServices;

namespace findparcels.Units
{
    public sealed class findparcels
    {
        static findparcels()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.XmlDoc).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.XmlIntf).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(externals.Units.externals).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(dualselect.Units.dualselect).TypeHandle);
            // sqlwheredlg's own static constructor in turn initializes the system and netfunc
            // units.
            RuntimeHelpers.RunClassConstructor(typeof(sqlwheredlg.Units.sqlwheredlg).TypeHandle);
            InitializeFindParcels();
        }

        private static class FindParcelsRefs
        {
            private static Tfindparcels Tfindparcels;
        };
        public static void InitializeFindParcels()
        {
        }
    }
}
