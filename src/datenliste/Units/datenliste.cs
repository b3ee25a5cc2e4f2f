/*
 * Holds a sealed class whose static constructor and Initialize method do nothing, plus a private
 * nested class with one public static field of type Tdatenliste.
 */
using System.Windows.Forms;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using netfunc.Units;
using dalvonex.Units;
using basedlg1.Units;
using geocoder1.Units;
using externals.Units;
using editdlg1.Units;
using FFEtikett.Units;
using futurepanel1.Units;
using ablview.Units;
using Paketkarte.Units;
using ffinhalt.Units;
using Borland.Delphi;
using Mainform.Units;

namespace datenliste.Units

{
    public sealed  class datenliste
    {
        static datenliste()
        {
        }

        /// <summary>
        /// Its body is empty, so calling it at any point changes no state.
        /// </summary>
        public static void Initialize()
        {
        }

        private static class DataListHolder
        {


            public static Tdatenliste Tdatenliste;


        }


    }
}
