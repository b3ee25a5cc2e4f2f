/*
 * Shows a country picker and returns the id of the chosen entry. get_country gives the dialog the
 * netfunc helper, the service object, the selection mode and ffid, then fills its list and shows
 * it. On OK, the dialog's result string goes through extract_id and is upper-cased; any other
 * outcome returns an empty string.
 */
using Borland.Delphi;
using netfunc;
using System;
using System.Runtime.CompilerServices;
using dalvonex.Units;

namespace ffselcountry.Units
{
    public sealed class ffselcountry
    {
        static ffselcountry()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(dalvonex.Units.LogService).TypeHandle);
            InitializeSelCountry();
        }

        private static class SelCountryRefs
        {
            private static ffselcountrydlg ffselcountrydlg;
        };
        public static string get_country(netfunc.Tnetfunc cs5func, dalvonex.LabelConfigService lws, string filter, int ffid, bool singleselect)
        {
            string result;
            ffselcountrydlg dlg;

            result = "";

            dlg = new ffselcountrydlg();

            // The wait cursor covers only the list fill in lbfromrefresh; the arrow cursor is
            // restored before the dialog opens.
            dlg.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            dlg.netfunc = cs5func;
            dlg.ws = lws;
            dlg.singleselect = singleselect;
            dlg.ffid = ffid;
            dlg.lbfromrefresh();
            dlg.Cursor = System.Windows.Forms.Cursors.Arrow;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                result = dlg.resultstr;
                result = cs5func.extract_id(result);
                // string.ToUpper follows the current culture's casing rules.
                result = result.ToUpper();
            }
            // Freed only after resultstr has been read.
            TObjectHelper.Free(dlg);

            return result;
        }
        public static void InitializeSelCountry()
        {
        }
    }
}
