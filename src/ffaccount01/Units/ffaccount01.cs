/*
 * Opens the account window for an account number. It reuses the shared Tffaccount in glffaccount
 * when it can and creates a new one when it cannot. It then sets the account number, loads address
 * data through get_adrstr with Tag set to "99" during that call, and shows the form. Finally it
 * refreshes the address and the customer list.
 */
using Borland.Delphi;
using externals;
using netfunc;
using System;
using System.Runtime.CompilerServices;
using dalvonex.Units;

namespace ffaccount01.Units
{
    public sealed class ffaccount01
    {
        static ffaccount01()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(externals.Units.externals).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(dalvonex.Units.LogService).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            InitializeFfAccount01();
        }

        private static class FfAccount01Refs
        {
            private static Tffaccount Tffaccount;
        };
        /// <summary>
        /// Shared form instance; it starts as null and is set here whenever ffaccount has to create
        /// a form.
        /// </summary>
        public static Tffaccount glffaccount;
        public static void ffaccount(string kontono)
        {
            bool make_new;

            make_new = false;
            try
            {
                // When glffaccount is null, this assignment throws before the null check below is
                // reached, and the catch turns that into make_new = true. A failure in Show has
                // the same effect.
                glffaccount.accountno = kontono;
                if (glffaccount != null)
                {
                    glffaccount.Show();
                }
                else
                {
                    make_new = true;
                }
            }
            catch (System.Exception e)
            {
                object E = e is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)e).WrappedException : e;
                // The error is stored in chf and cleared again at once, so it is swallowed.
                Borland.Delphi.Units.System.chf = E;

                make_new = true;
                Borland.Delphi.Units.System.chf = null;
            }


            if (make_new)
            {
                glffaccount = new Tffaccount();
            }

            try
            {
                glffaccount.accountno = kontono;
                // Tag holds "99" only while get_adrstr runs. If get_adrstr throws, the reset below
                // is skipped and Tag keeps "99".
                glffaccount.Tag = "99";
                glffaccount.get_adrstr(kontono);
                glffaccount.Tag = "";
            }
            catch (System.Exception e)
            {
                object E = e is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)e).WrappedException : e;
                Borland.Delphi.Units.System.chf = E;
                Borland.Delphi.Units.System.chf = null;
            }
            // This call and the two refreshes sit outside any try, so a failure in them reaches
            // the caller.
            glffaccount.Show();
            glffaccount.refresh_adr();
            glffaccount.refreshkundenliste();


        }
        public static void InitializeFfAccount01()
        {
        }
    }
}
