/*
 * Opens the tariff dialog non-modally for an owner form and an optional customer number.
 * set_tarife wires the dialog to the global netfunc object and its web service, then works out a
 * carrier id from carrierlist and stores it on the dialog's template label. It presets customer
 * number, carrier and country. For account kinds other than DEPOT, MASTER and GOD, it calls
 * reduce_to_vk. The counter i records the last step reached so the error message can name it.
 */
using Borland.Delphi;
using externals;
using FFEtikett;
using netfunc;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using dalvonex.Units;

namespace fftarife.Units
{
    public sealed class fftarife
    {
        static fftarife()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ffSelProdukt.Units.ffSelProdukt).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(FFEtikett.Units.FFEtikett).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ffselcountry.Units.ffselcountry).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(externals.Units.externals).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(dalvonex.Units.LogService).TypeHandle);
            InitializeTarife();
        }

        private static class TarifeRefs
        {
            private static Tfftarifedlg Tfftarifedlg;
        };
        public static void set_tarife(System.Windows.Forms.Form ownerdlg, string kdnr)
        {
            System.Exception E;
            int i;

            Tfftarifedlg dlg;
            // i marks progress. Any failure in the outer try is reported as "<i>) Dialog konnte
            // nicht erzeugt werden."; for example, a failure inside set_carrier gives "12) ...".
            i = 1;
            try
            {
                dlg = new Tfftarifedlg();
                i = 2;
                dlg.owner = ownerdlg;
                i = 3;
                dlg.netfunc = netfunc.Units.netfunc.glnetfunc;
                i = 4;
                dlg.ws = netfunc.Units.netfunc.glnetfunc.WebService;
                i = 5;
                dlg.set_carrierbuttons(null);
                i = 6;
                // The base id is kept whenever no carrier entry yields a value above 2.
                int ffid = netfunc.Units.netfunc.glnetfunc.ff_base_id;
                i = 7;
                if (netfunc.Units.netfunc.glnetfunc.carrierlist.Count > 1)
                {
                    i = 8;
                    // With more than one carrier the user picks one. GetChoice's result is used as
                    // a line index into carrierlist, and a result of -1 or lower skips the lookup.
                    int wahl = netfunc.Units.netfunc.glnetfunc.GetChoice(netfunc.Units.netfunc.glnetfunc.carrierlist, 1, "");
                    if (wahl > -1)
                    {
                        string s = netfunc.Units.netfunc.glnetfunc.str_getfield(netfunc.Units.netfunc.glnetfunc.carrierlist.get_Strings(wahl), '|', 1);
                        // Field 1 of the chosen line, split at '|', is read as the carrier id.
                        // Text that is not a number throws here and reaches the outer catch with i
                        // at 8.
                        wahl = Convert.ToInt32(s);
                    }
                    // Only ids above 2 replace the base id. A skipped choice leaves wahl negative,
                    // a line id of 2 also keeps the base id, and a line id of 7 sets ffid to 7.
                    if (wahl > 2)
                    {
                        ffid = wahl;
                    }
                }
                else
                {
                    i = 9;
                    try
                    {
                        // With no carriers, the user sees text 124 and the base id is kept. With
                        // exactly one carrier, its id is taken without asking, under the same
                        // above-2 rule. Errors in this branch are swallowed rather than reported.
                        if (netfunc.Units.netfunc.glnetfunc.carrierlist.Count == 0)
                        {
                            System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(124));
                        }
                        else
                        {
                            string s = netfunc.Units.netfunc.glnetfunc.str_getfield(netfunc.Units.netfunc.glnetfunc.carrierlist.get_Strings(0), '|', 1);
                            int wahl = Convert.ToInt32(s);
                            if (wahl > 2)
                            {
                                ffid = wahl;
                            }
                        }
                    }
                    catch (System.Exception e)
                    {
                        object E_ = e is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)e).WrappedException : e;
                        Borland.Delphi.Units.System.chf = E_;
                        Borland.Delphi.Units.System.chf = null;
                    }



                }
                i = 10;
                // The chosen id goes onto the template label first and is then passed to
                // set_carrier.
                dlg.templabel.ff_ca_id = ffid;

                i = 11;
                // The customer number is copied into the combo only when its comparison with the
                // empty string is nonzero.
                if (Borland.Delphi.Units.System.ciw(kdnr, "") != 0)
                {
                    dlg.cbppkdnr.Text = kdnr;
                }


                i = 12;
                dlg.set_carrier(ffid);
                i = 13;
                // The country string is passed as a fixed literal, the same on every call.
                dlg.set_country("DE-Deutschland|00049");
                i = 14;
                // reduce_to_vk is called only when acc_kind's data compares nonzero with each of
                // DEPOT, MASTER and GOD.
                if (Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "DEPOT") != 0
                && Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "MASTER") != 0
                && Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "GOD") != 0)
                {
                    dlg.reduce_to_vk();
                }
                // Show is non-modal, so set_tarife returns while the dialog stays open; the dialog
                // is not freed here.
                dlg.Show();

            }
            catch (System.Exception E_)
            {
                Borland.Delphi.Units.System.chf = E_;
                E = E_;
                // The message names the step reached, not the exception's text.
                System.Windows.Forms.MessageBox.Show("" + i.ToString() + ") Dialog konnte nicht erzeugt werden.");
                Borland.Delphi.Units.System.chf = null;

            }
        }
        public static void InitializeTarife()
        {
        }
    }
}
