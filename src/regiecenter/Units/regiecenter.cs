/*
 * Manages one shared Tregiecenter window held in glregiecenter. start_regiecenter first tries to
 * show the existing window. If that throws, for example because the field is null, it frees the
 * window, clears the field and builds a new one. It then sets the global netfunc object, its web
 * service and the owner form, shows the window and runs check_visibles. close_regiecenter closes
 * and frees the window and then clears the field, so the next start builds a fresh one.
 */
using Borland.Delphi;
using Borland.Vcl;
using externals;
using netfunc;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using dalvonex.Units;

namespace regiecenter.Units
{
    public sealed class regiecenter
    {
        static regiecenter()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(dalvonex.Units.LogService).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(externals.Units.externals).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ablview.Units.ablview).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(fftourplan.Units.fftourplan).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(fftarife.Units.fftarife).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(pkstat.Units.pkstat).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ffaccount01.Units.ffaccount01).TypeHandle);
            InitializeRegieCenter();
        }

        private static class RegieCenterRefs
        {
            private static Tregiecenter Tregiecenter;
        };
        /// <summary>
        /// Null before the first start and after close_regiecenter.
        /// </summary>
        public static Tregiecenter glregiecenter;

        public static void close_regiecenter(object sender)
        {
            try
            {
                // Close and Free run only for a live window; an error from either is swallowed.
                if (glregiecenter != null)
                {
                    glregiecenter.Close();
                    TObjectHelper.Free(glregiecenter);
                }
            }
            catch (System.Exception e)
            {
                object E = e is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)e).WrappedException : e;
                Borland.Delphi.Units.System.chf = E;
                Borland.Delphi.Units.System.chf = null;
            }
            try
            {
                // Kept in its own try so the field is cleared even when Close or Free threw above.
                glregiecenter = null;
            }
            catch (System.Exception e)
            {
                object E = e is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)e).WrappedException : e;
                Borland.Delphi.Units.System.chf = E;
                Borland.Delphi.Units.System.chf = null;
            }


        }
        public static void start_regiecenter(System.Windows.Forms.Form sender, System.EventArgs e)
        {
            int k;
            System.Exception ex;
            bool recreate;

            recreate = false;
            try
            {
                // Acts as a probe: on a null or unusable window this throws and sets recreate. On
                // success the window is already shown here, before the wiring below.
                glregiecenter.Show();
            }
            catch (System.Exception e_0)
            {
                object E = e_0 is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)e_0).WrappedException : e_0;
                Borland.Delphi.Units.System.chf = E;
                recreate = true;
                Borland.Delphi.Units.System.chf = null;
            }
            if (recreate)
            {
                try
                {
                    // Freeing the old window may fail as well; that error is discarded so the
                    // field is still cleared and replaced.
                    TObjectHelper.Free(glregiecenter);
                }
                catch (System.Exception e_0)
                {
                    object E = e_0 is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)e_0).WrappedException : e_0;
                    Borland.Delphi.Units.System.chf = E;
                    Borland.Delphi.Units.System.chf = null;
                }
                try
                {
                    glregiecenter = null;
                }
                catch (System.Exception e_0)
                {
                    object E = e_0 is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)e_0).WrappedException : e_0;
                    Borland.Delphi.Units.System.chf = E;
                    Borland.Delphi.Units.System.chf = null;
                }
                try
                {
                    // If construction fails, a message is shown and glregiecenter stays null. The
                    // wiring below then fails at step 1 and shows a second message.
                    glregiecenter = new Tregiecenter();
                }
                catch (System.Exception E)
                {
                    Borland.Delphi.Units.System.chf = E;
                    ex = E;
                    System.Windows.Forms.MessageBox.Show("regiecenter create exc :" + ex.Message);
                    Borland.Delphi.Units.System.chf = null;
                }
            }
            // k records the last step started, and the error message reports it. For example, a
            // failure in Show reports 4 and a failure inside check_visibles reports 5.
            k = 0;
            try
            {
                k = 1;
                glregiecenter.netfunc = netfunc.Units.netfunc.glnetfunc;
                k = 2;
                glregiecenter.DataWebService = netfunc.Units.netfunc.glnetfunc.WebService;
                k = 3;
                // The owner is replaced by the form passed in, on every start.
                glregiecenter.owner = sender;
                k = 4;
                glregiecenter.Show();
                k = 5;
                glregiecenter.check_visibles();
                k = 6;
            }
            catch (System.Exception E)
            {
                Borland.Delphi.Units.System.chf = E;
                ex = E;
                System.Windows.Forms.MessageBox.Show("regiecenter exc " + k.ToString() + "  :" + ex.Message);
                Borland.Delphi.Units.System.chf = null;
            }
        }
        public static void InitializeRegieCenter()
        {
        }
    }
}
