// Test helpers for pickup orders: a parcel (PAKETE, with its label record) and its pickup order in FETCHORDERS.
using FFEtikett;

namespace vlpgm.Tests
{
    public static partial class TestEnv
    {
        /// <summary>
        /// Writes a parcel and its pickup order under the same number: a PAKETE row with its label
        /// record, and a FETCHORDERS row whose FO_ID and FO_PAKET_NR are both nr. Both rows share
        /// the status and account 4730, and both are deleted first, so a rerun replaces them. For
        /// nr 7, the identcode is AB7.
        /// </summary>
        public static void FetchOrder(int nr, int status, string name, string depot = "10", string mandant = "100")
        {
            var l = new TFF_Etikett(null);
            l.setdefaults();
            l.ff_ca_id = 20; l.ff_cse_name1 = name; l.ff_cse_zip = "20095"; l.ff_cse_town = "Hamburg"; l.ff_pos_identcode = "AB" + nr; l.ff_paket_nr = nr.ToString();
            // Quotes in the label string are doubled to keep it inside the SQL literal.
            Sql("DELETE FROM PAKETE WHERE PAKET_NR=" + nr + "; DELETE FROM FETCHORDERS WHERE FO_ID=" + nr
                + "; INSERT INTO PAKETE (PAKET_NR, MANDANT, KOSTENSTELLE, FRACHTFUEHRER, IDENTCODE, EMPFAENGER1, PLZ, ORT, STATUS, LABEL) VALUES ("
                + nr + ",'" + mandant + "','4730',20,'AB" + nr + "','" + name + "','20095','Hamburg'," + status + ",'" + l.get_string().Replace("'", "''")
                + "'); INSERT INTO FETCHORDERS (FO_ID, FO_FF_ID, FO_MANDANT, FO_DEPOT, FO_CUSTNO, FO_STATUS, FO_PAKET_NR) VALUES (" + nr + ",20,'" + mandant + "','" + depot + "','4730'," + status + "," + nr + ");");
        }
    }
}
