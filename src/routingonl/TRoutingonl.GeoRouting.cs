/*
 * Looks up the delivery tour for a label's recipient address through the geo web service, then
 * writes the tour and any returned coordinates back into the label. The request is one
 * pipe-separated record built from the session id and the address fields. The reply is split by
 * position, so request and reply must keep the same field order.
 */
namespace routingonl
{
    using System;
    using FFEtikett;

    public partial class TRoutingonl
    {
        /// <summary>
        /// Geo routing: sends the recipient address as a geo record
        /// ("sid|cc|zip|town|village|street|tour|state|lang|breit|") to get_geo_coords_adr. The
        /// answer carries the coordinates in fields 9 and 10 and the tour in field 7. Returns 1
        /// when a tour came back; otherwise 99 with the reason in ff_errmsg.
        /// </summary>
        public int get_xml_routingcode20_geo(ref TFF_Etikett llabel)
        {
            // Stays 99 on every path except a non-empty tour.
            int retc = 99;
            string s;
            string tour;
            llabel.ff_errmsg = "";
            string cc = llabel.ff_cse_cc;
            if (Borland.Delphi.Units.System.ciw(cc, "") == 0)
            {
                cc = "DE";
            }
            // The tour slot is sent empty, and coordinates go out with decimal commas, the reverse
            // of the dots stored on the label; null coordinates become empty fields.
            s = netfunc.SessionId + "|" + cc + "|" + llabel.ff_cse_zip + "|" + llabel.ff_cse_town + "|" + llabel.ff_cse_village + "|" + llabel.ff_cse_street + "|" + "" + "|" + llabel.ff_cse_state + "|" + (llabel.ff_cse_laengengrad ?? "").Replace('.', ',') + "|" + (llabel.ff_cse_breitengrad ?? "").Replace('.', ',') + "|";
            try
            {
                s = WebService.get_geo_coords_adr(s) + "|";
                tour = netfunc.str_getfield(s, '|', 7).Trim();
                string lang = netfunc.str_getfield(s, '|', 9).Trim();
                string breit = netfunc.str_getfield(s, '|', 10).Trim();
                // Coordinates are replaced only when both came back, so a half answer leaves the
                // sent ones on the label.
                if (Borland.Delphi.Units.System.ciw(lang, "") != 0 && Borland.Delphi.Units.System.ciw(breit, "") != 0)
                {
                    llabel.ff_cse_laengengrad = lang.Replace(',', '.');
                    llabel.ff_cse_breitengrad = breit.Replace(',', '.');
                }
                if (Borland.Delphi.Units.System.ciw(tour, "") != 0)
                {
                    llabel.ff_pos_routingcode1 = tour;
                    retc = 1;
                }
                else
                {
                    llabel.ff_errmsg = "Tour nicht gefunden";
                }
            }
            catch (Exception E)
            {
                // An exception is reported like a missing tour, with 99 and the same message, and
                // its text is logged.
                Borland.Delphi.Units.System.chf = E;
                llabel.ff_errmsg = "Tour nicht gefunden";
                ((Mainform.Tmainform)global::netfunc.Units.netfunc.glnetfunc.owner).plot_protokoll("RoutingOnline geo exception :" + E.Message);
                Borland.Delphi.Units.System.chf = null;
            }
            return retc;
        }
    }
}
