// Test helpers for printing: a number range and a tariff for an account, labels put into the main form's queue.
using FFEtikett;
using Mainform;

namespace vlpgm.Tests
{
    public static partial class TestEnv
    {
        public static void NumberRange(string custno, int ffid, string fix1, long from, string mandant = "100")
        {
            Sql("DELETE FROM FFNUMMERNKREISE WHERE NK_PPKDNR='" + custno + "'; INSERT INTO FFNUMMERNKREISE (NK_ID, NK_MANDANT, NK_PPKDNR, NK_FF_ID, NK_ID_FIX1, NK_ID_VON, NK_ID_BIS) VALUES ("
                + (long.Parse(custno) * 100 + ffid) + ",'" + mandant + "','" + custno + "'," + ffid + ",'" + fix1 + "'," + from + "," + (from + 999) + ");");
        }

        /// <summary>Labels for the recipients (name|zip|town) as the queue, in place of one a login restored from lastjob.txt.</summary>
        public static void Queue(Tmainform f, int ffid, params string[] recipients)
        {
            var table = Queue(f);
            table.Clear();
            foreach (var r in recipients)
            {
                var l = new TFF_Etikett(null);
                l.setdefaults();
                var p = r.Split('|');
                l.ff_ca_id = ffid; l.ff_cse_name1 = p[0]; l.ff_cse_zip = p[1]; l.ff_cse_town = p[2]; l.ff_cse_cc = "DE"; l.ff_pos_weight = 2.5f;
                table.Add(l.get_string());
            }
        }
    }
}
