using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace vlpgm.Tests
{
    public class MasterdataTests
    {
        [Fact]
        public void an_address_edited_in_the_address_editor_is_saved_and_shows_again()
        {
            TestEnv.Sql("DELETE FROM FFADDRESSES WHERE CUSTNO='4711'; INSERT INTO FFADDRESSES (CUSTNO,BELONGSTOCUSTNO,ADRCUSTNO,ADRNAME1,ADRTOWN) VALUES ('4711','4711','K1','Alt','Bonn');");
            var f = TestEnv.Login();
            using (var d = new Dialogs())
            {
                var b = TestEnv.Editor(f, "Kundenverwaltung");
                TestEnv.Set(b, "fieldpanel", "tbADRNAME1", "Neu");
                TestEnv.Call(b, "savebtn_Click", b.savebtn, EventArgs.Empty);
                Assert.Equal(new[] { externals.Units.externals.gettext(2000), externals.Units.externals.gettext(11) }, d.Messages);
                b.Dispose();
                Assert.Equal("Neu\tBonn", TestEnv.Sql("SELECT ADRNAME1, ADRTOWN FROM FFADDRESSES WHERE CUSTNO='4711' AND ADRCUSTNO='K1'"));
                b = TestEnv.Editor(f, "Kundenverwaltung");
                Assert.Equal("Neu", b.DataSet.Tables["FFADDRESSES"].Rows[0]["ADRNAME1"]);
                b.Dispose();
            }
            f.Dispose();
        }
    }
}
