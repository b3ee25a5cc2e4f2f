/*
 * Shows one shared Tcs5frmd window, creating it on first use and rebuilding it if showing the
 * existing one throws. The window is kept in Cs5FormInstance between calls, so repeated calls
 * reuse it. After it is shown, a minimized window is put back to normal.
 */
using System;
using System.Windows.Forms;
using Borland.Delphi.Units;
using FFEtikett.Units;
using netfunc.Units;
using externals.Units;
using Borland.Delphi;
using Mainform.Units;
using cs5frmdtimer.Units;

namespace cs5frmd.Units

{
    public sealed  class Cs5FormHost
    {
        /// <summary>
        /// Null until the first show_cs5fremd call, and from then on it holds the most recently
        /// created window.
        /// </summary>
        public static Tcs5frmd Cs5FormInstance = null;

        static Cs5FormHost()
        {
        }



        public static void show_cs5fremd(System.Object sender)
        {
            bool exc = false;

            if ((Cs5FormInstance == null))
            {
                Cs5FormInstance = new Tcs5frmd();
                // Owner is set only when a window is created, so a later call with a different
                // sender leaves it unchanged.
                Cs5FormInstance.owner = sender;
            }
            try
            {
                ((Control)(Cs5FormInstance)).Show();
            }
            catch (Exception e)
            {
                Borland.Delphi.Units.System.chf = e;
                exc = true;
                Borland.Delphi.Units.System.chf = null;
            }

            // On the rebuild path the old window is disposed, and any error from Dispose is
            // ignored. A new window is then created and shown, and an exception from this second
            // Show is not caught here, so it reaches the caller.
            if (exc)
            {
                try
                {
                    if ((!(Cs5FormInstance == null)))
                    {
                        ((System.ComponentModel.Component)(Cs5FormInstance)).Dispose();
                    }
                }
                catch (Exception exc2)
                {
                    Borland.Delphi.Units.System.chf = exc2;
                    Borland.Delphi.Units.System.chf = null;
                }

                Cs5FormInstance = new Tcs5frmd();
                Cs5FormInstance.owner = sender;
                ((Control)(Cs5FormInstance)).Show();
            }

            if ((Cs5FormInstance.WindowState == FormWindowState.Minimized))
            {
                Cs5FormInstance.WindowState = FormWindowState.Normal;
            }

        }

        public static void Initialize()
        {
        }

        private static class Cs5FormHolder
        {

            public static Ttextfilerecord Ttextfilerecord;

            public static Tcs5frmd Tcs5frmd;

        }


    }
}
