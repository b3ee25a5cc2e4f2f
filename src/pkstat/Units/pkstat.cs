/*
 * Opens and closes the single statistics dialog kept in StatisticsDialog. start_statistikmodul
 * first tries to reuse an existing dialog. If none exists, or reusing it throws, it builds a new
 * one, fills it according to the account kind in glnetfunc and shows it. close_statistikmodul
 * closes and frees the dialog, then resets the field to null so that the next start builds a fresh
 * one. Errors while building appear in a message box, and other errors are caught without notice.
 */
using System;
using System.Windows.Forms;
using Borland.Delphi.Units;
using linechart01.Units;
using Borland.Vcl.Units;
using dalvonex.Units;
using linechart02.Units;
using ffaccount01.Units;
using myqbe.Units;
using externals.Units;
using Borland.Delphi;
using netfunc.Units;
using Mainform.Units;
using ffwebuser.Units;

namespace pkstat.Units

{
    public sealed  class pkstat
    {
        /// <summary>
        /// Null when no dialog exists; start_statistikmodul sets it and close_statistikmodul clears
        /// it.
        /// </summary>
        public static PkstatDialog StatisticsDialog;

        static pkstat()
        {
        }


        public static void start_statistikmodul(System.Object sender)
        {
            bool neu_anlegen = true;

            try
            {
                // Reuse also reads the dialog's lvon value, and if that read, Show or BringToFront
                // throws, neu_anlegen ends up true and a new dialog replaces the old one.
                if ((!(StatisticsDialog == null)))
                {
                    string pp_vonbis = StatisticsDialog.lvon;
                    ((Control)(StatisticsDialog)).Show();
                    ((Control)(StatisticsDialog)).BringToFront();
                    neu_anlegen = false;
                }
            }
            catch (Exception e)
            {
                Borland.Delphi.Units.System.chf = e;
                neu_anlegen = true;
                Borland.Delphi.Units.System.chf = null;
            }

            try
            {
                if (neu_anlegen)
                {
                    // check_ddvonbis runs before the dialog is created. A null glnetfunc, or a
                    // sender that is not a Tmainform, throws within this try and ends in the
                    // message box below.
                    netfunc.Units.netfunc.glnetfunc.check_ddvonbis();
                    StatisticsDialog = new PkstatDialog();
                    ((Form)(StatisticsDialog)).Owner = ((Mainform.Tmainform)(sender));

                    // The account kind picks the fill_pkstat arguments: GOD passes only the kind,
                    // MASTER passes the user id first, and DEPOT passes mandant then user id. Any
                    // other kind passes mandant, depot and user id with an empty kind, so DEPOT,
                    // for example, gives (mandant, UserId, "", "DEPOT").
                    string acckind = Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.acc_kind.Data);
                    if (Borland.Delphi.Units.System.ciw(acckind, "GOD") == 0)
                    {
                        StatisticsDialog.fill_pkstat("", "", "", "GOD");
                    }
                    else if (Borland.Delphi.Units.System.ciw(acckind, "MASTER") == 0)
                    {
                        StatisticsDialog.fill_pkstat(Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.UserId.Data), "", "", "MASTER");
                    }
                    else if (Borland.Delphi.Units.System.ciw(acckind, "DEPOT") == 0)
                    {
                        StatisticsDialog.fill_pkstat(Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.mandant.Data),
                            Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.UserId.Data), "", "DEPOT");
                    }
                    else
                    {
                        StatisticsDialog.fill_pkstat(Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.mandant.Data),
                            Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.depot.Data),
                            Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.UserId.Data), "");
                    }

                    ((Form)(StatisticsDialog)).ShowInTaskbar = true;
                    ((Control)(StatisticsDialog)).Text = externals.Units.externals.gettext(3110);
                    ((Control)(StatisticsDialog)).Show();
                }
            }
            catch (Exception e)
            {
                Borland.Delphi.Units.System.chf = e;
                MessageBox.Show("exc:" + e.Message);
                Borland.Delphi.Units.System.chf = null;
            }

        }

        public static void close_statistikmodul(System.Object sender)
        {
            try
            {
                // Errors from Close and Free are swallowed, and the field is cleared in the next
                // block either way.
                if ((!(StatisticsDialog == null)))
                {
                    ((Form)(StatisticsDialog)).Close();
                    TObjectHelper.Free(StatisticsDialog);
                }
            }
            catch (Exception exp)
            {
                Borland.Delphi.Units.System.chf = exp;
                Borland.Delphi.Units.System.chf = null;
            }

            try
            {
                StatisticsDialog = null;
            }
            catch (Exception exp)
            {
                Borland.Delphi.Units.System.chf = exp;
                Borland.Delphi.Units.System.chf = null;
            }

        }

        public static void Initialize()
        {
        }

        private static class StatisticsHolder
        {

            public static PkstatDialog Tpkstatdlg;

        }


    }
}
