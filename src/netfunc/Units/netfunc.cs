/*
 * Keeps the shared Tnetfunc reference and three German number-word tables indexed by digit for
 * other units to read. The static constructor and Initialize do nothing, and a private nested
 * class declares static fields of several types.
 */
using System.Windows.Forms;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using dalvonex.Units;
using Borland.Vcl;
using FFEtikett.Units;
using externals.Units;
using ffwebuser.Units;
using dualselect.Units;
using dbgrid.Units;
using quadview01.Units;
using Inputdlg.Units;
using datenliste.Units;
using datenliste2.Units;
using editdlg1.Units;
using routingonl.Units;
using Mainform.Units;

namespace netfunc.Units

{
    public sealed class netfunc
    {
        /// <summary>
        /// Starts null, and start_statistikmodul calls through it without a null check, so it must
        /// be assigned first or that call throws inside its try.
        /// </summary>
        public static Tnetfunc glnetfunc = null;
        /// <summary>
        /// The index equals the digit and slot 0 is blank: einer[3] is "drei", zehner[4] is
        /// "vierzig", and sonder[n] names 10+n, so sonder[2] is "zwölf".
        /// </summary>
        public static string[] einer = new string[]{"","ein","zwei","drei","vier","fünf","sechs", "sieben", "acht", "neun" };
        public static string[] sonder = new string[]{"","elf","zwölf","dreizehn","vierzehn", "fünfzehn","sechzehn","siebzehn", "achtzehn", "neunzehn" };
        public static string[] zehner = new string[]{"","zehn", "zwanzig", "dreißig","vierzig", "fünfzig", "sechzig","siebzig", "achtzig", "neunzig" };

        /// <summary>
        /// An explicit static constructor makes the array initializers above run when the class is
        /// first accessed.
        /// </summary>
        static netfunc()
        {
        }



        public static void Initialize()
        {
        }

        private static class NetFuncHolder
        {

            public static Twhereclause Twhereclause;

            public static Tfield Tfield;

            public static Tfield[] Tfieldarray;

            public static byte[] TArrayOfByte;

            public static Tnetfunc Tnetfunc;

        }


    }
}
