using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace vlpgm.Tests
{
    public class ParcelSearchTests
    {
        [Fact]
        public void a_search_by_postcode_lists_the_matching_parcels()
        {
            TestEnv.Sql("DELETE FROM PAKETE WHERE PAKET_NR IN (7001,7002,7003); INSERT INTO PAKETE (PAKET_NR,MANDANT,KOSTENSTELLE,DATUM,PLZ,EMPFAENGER1,STATUS) VALUES "
                + "(7001,'100','4711',NOW(),'12345','Anna',1),(7002,'100','4711',NOW(),'12345','Berta',1),(7003,'100','4711',NOW(),'54321','Carl',1);");
            var f = TestEnv.Login();
            var dl = TestEnv.Search(f, fp => TestEnv.Set(fp, "wzip", "12345"));
            Assert.Equal(new[] { "Anna", "Berta" }, dl.dt.Rows.Cast<System.Data.DataRow>().Select(r => r["EMPFAENGER1"].ToString()).OrderBy(x => x));
            dl.Dispose(); f.Dispose();
        }
    }
}
