/*
 * Holds a sealed class whose static constructor and Initialize method have empty bodies, plus a
 * private nested class with one public static field of type TRoutingonl.
 */
using System.Windows.Forms;
using Borland.Delphi.Units;
using netfunc.Units;
using Borland.Vcl.Units;
using dalvonex.Units;
using routingonl.Units;
using evvano.Units;
using obderen.Units;
using dyndns.Units;
using IFTMIN.Units;
using externals.Units;
using FFEtikett.Units;
using Borland.Delphi;
using Mainform.Units;
using Cs5func.Units;
using ffwebuser.Units;

namespace routingonl.Units

{
    public sealed  class routingonl
    {
        static routingonl()
        {
        }

        /// <summary>
        /// The body is empty, so calling it at any point has no effect.
        /// </summary>
        public static void Initialize()
        {
        }

        private static class RoutingOnlineHolder
        {

            public static TRoutingonl TRoutingonl;

        }


    }
}
