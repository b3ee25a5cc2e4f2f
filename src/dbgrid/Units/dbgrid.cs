/*
 * Holds a sealed class with an empty static constructor and an empty Initialize method, plus a
 * private nested class declaring one public static TDBGRID field.
 */
using System.Windows.Forms;
using Borland.Delphi.Units;
using dalvonex.Units;
using externals.Units;
using Borland.Vcl.Units;
using futurepanel1.Units;
using FFEtikett.Units;
using Borland.Vcl;
using netfunc.Units;
using datenliste2.Units;

namespace dbgrid.Units

{
    public sealed  class dbgrid
    {
        static dbgrid()
        {
        }

        public static void Initialize()
        {
        }

        private static class DbGridHolder
        {

            public static TDBGRID TDBGRID;

        }


    }
}
