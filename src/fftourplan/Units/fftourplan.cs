/*
 * Holds a sealed class with an empty static constructor and an empty Initialize method, plus a
 * private nested class declaring one public static dlg_tourplan field.
 */
using System.Windows.Forms;
using Borland.Delphi.Units;
using netfunc.Units;
using geocoder1.Units;
using externals.Units;
using Borland.Vcl.Units;
using dalvonex.Units;
using Borland.Delphi;
using Mainform.Units;

namespace fftourplan.Units

{
    public sealed  class fftourplan
    {
        static fftourplan()
        {
        }

        public static void Initialize()
        {
        }

        private static class TourPlanHolder
        {

            public static dlg_tourplan dlg_tourplan;


        }


    }
}
