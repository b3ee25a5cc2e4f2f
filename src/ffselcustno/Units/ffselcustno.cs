/*
 * Shows a customer-number picker and returns the dialog's result string unchanged on OK, or an
 * empty string otherwise. Unlike the country picker, it neither extracts an id nor changes case.
 * An error while filling the list is swallowed, so the dialog still opens, possibly with an empty
 * or partial list.
 */
using Borland.Delphi;
using netfunc;
using System;
using System.Runtime.CompilerServices;
using dalvonex.Units;

namespace ffselcustno.Units
{
    public sealed class ffselcustno
    {
        static ffselcustno()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(dalvonex.Units.LogService).TypeHandle);
            InitializeSelCustno();
        }

        private static class SelCustnoRefs
        {
            private static ffselcustnodlg ffselcustnodlg;
        };
        public static string get_custno(netfunc.Tnetfunc cs5func, dalvonex.LabelConfigService lws, string filter, bool singleselect)
        {
            string result;
            ffselcustnodlg dlg;


            dlg = new ffselcustnodlg();

            dlg.netfunc = cs5func;
            dlg.ws = lws;
            dlg.singleselect = singleselect;

            try
            {
                // Any exception from filling the list is caught and discarded below.
                dlg.lbfromrefresh();
            }
            catch (System.Exception e)
            {
                object E = e is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)e).WrappedException : e;
                Borland.Delphi.Units.System.chf = E;
                Borland.Delphi.Units.System.chf = null;
            }


            // The empty default holds whenever the dialog ends with anything other than OK.
            result = "";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                result = dlg.resultstr;


            }
            TObjectHelper.Free(dlg);

            return result;
        }
        public static void InitializeSelCustno()
        {
        }
    }
}
