/*
 * Holds a sealed class whose static constructor and Initialize method are empty, plus a private
 * nested class with one public static TFF_webuser field.
 */
using System.Windows.Forms;
using Borland.Vcl.Units;
using Borland.Delphi.Units;
using Borland.Vcl;
using Hex.Units;
using ffshipment.Units;
using Cs5func.Units;
using netfunc.Units;

namespace ffwebuser.Units

{
    public sealed  class ffwebuser
    {
        static ffwebuser()
        {
        }

        public static void Initialize()
        {
        }

        private static class WebUserHolder
        {

            public static TFF_webuser TFF_webuser;


        }


    }
}
