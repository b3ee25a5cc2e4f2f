/*
 * Holds a sealed class whose static constructor and Initialize method have empty bodies, plus a
 * private nested static class with one public static field of type TFFETIKETTDLG.
 */
using System.Windows.Forms;
using Borland.Delphi.Units;
using FFEtikett.Units;
using dalvonex.Units;
using netfunc.Units;
using routingonl.Units;
using externals.Units;
using ffSelProdukt.Units;
using ffselcountry.Units;
using Borland.Delphi;
using Mainform.Units;
using basedlg1.Units;

namespace FF_CSE_FORM1.Units

{
    public sealed  class FF_CSE_FORM1
    {
        static FF_CSE_FORM1()
        {
        }


        public static void Initialize()
        {
        }

        private static class CseFormHolder
        {

            public static TFFETIKETTDLG TFFETIKETTDLG;

        }


    }
}
