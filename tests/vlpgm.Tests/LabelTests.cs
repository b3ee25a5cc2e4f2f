using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FFEtikett;
using Xunit;

namespace vlpgm.Tests
{
    public class LabelTests
    {
        [Fact]
        public void Label_hinzufuegen_neu_takes_the_label_from_the_editor_into_the_queue_and_lastjob()
        {
            TestEnv.Ffedit("4711");
            var f = TestEnv.Login();
            using (var d = new Dialogs())
            {
                d.OnForm = x => x is Inputdlg.Inputbox ? Answer(x, "2,5") : TestEnv.FillEditor(x, "ButtonX2", "FF_CSE_NAME1=Erika Muster", "FF_CSE_STREET=Hauptstr. 1", "FF_CSE_ZIP=10115", "FF_CSE_TOWN=Berlin");
                TestEnv.Invoke(f, "Label_hinzufuegen_neu", f, EventArgs.Empty);
                Console.WriteLine(string.Join("\n", d.Messages));
            }
            Assert.Equal(1, TestEnv.Queue(f).Count);
            var l = new TFF_Etikett(null);
            l.Insertstr(TestEnv.Queue(f).get_Strings(0));
            Assert.Equal("Erika Muster|10115|2.5", l.ff_cse_name1 + "|" + l.ff_cse_zip + "|" + l.ff_pos_weight.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(TestEnv.Queue(f).Text, File.ReadAllText(f.netfunc.get_tempdir_name() + "lastjob.txt"));
            f.Dispose();
        }

        [Fact]
        public void an_empty_weight_ends_the_entry_with_the_program_message()
        {
            var f = TestEnv.Login();
            using (var d = new Dialogs())
            {
                d.OnForm = x => x is Inputdlg.Inputbox && Answer(x, "");
                TestEnv.Invoke(f, "Label_hinzufuegen_neu", f, EventArgs.Empty);
                Assert.Contains(externals.Units.externals.gettext(35), d.Messages);
            }
            Assert.Equal(0, TestEnv.Queue(f).Count);
            f.Dispose();
        }

        // Carrier 33: the address check (Get_routing_dhl_germany) sets routing codes 1 and 2; carrier 20: the tour
        // check (the routing service WSRouting) sets the tour, its depot and branch.
        [Theory]
        [InlineData(33, "T77|D7||")]
        [InlineData(20, "T77||D7|N7")]
        public void the_editor_checks_address_and_tour_against_the_stand_in(int carrier, string expected)
        {
            TestEnv.Sql("DELETE FROM DATATS WHERE TOURID=77; INSERT INTO DATATS (TOURID,NDL,DEPOT,V1,V2) VALUES (77,7,'D7','10115','10117');");
            var f = TestEnv.LoginAs("4714", "UPDATE WEBUSER SET SONDERFUNKTIONEN='JA' WHERE CUSTNO='4714';");
            TestEnv.Ini("CONFIG", "ROUTING20", "JA");
            TestEnv.Ini("CONFIG20", "ROUTINGMODE", "GEE");
            var l = new TFF_Etikett(null);
            l.ff_ca_id = carrier; l.ff_cse_name1 = "Erika Muster"; l.ff_cse_street = "Hauptstr. 1"; l.ff_cse_zip = "10115"; l.ff_cse_town = "Berlin"; l.ff_pos_weight = 1;
            using (var d = new Dialogs())
            {
                d.OnForm = x => x is Inputdlg.Inputbox ? Answer(x, "") : TestEnv.FillEditor(x, "ButtonX2");
                Assert.True(ffeditvl2.Units.ffeditvl2.editlabel(f, ref l, false, false));
            }
            TestEnv.Ini("CONFIG", "ROUTING20", "");
            Assert.Equal(expected.Replace("T77", "77").Replace("N7", carrier == 20 ? "7" : ""), l.ff_pos_routingcode1 + "|" + l.ff_pos_routingcode2 + "|" + l.ff_pos_routing_depot + "|" + l.ff_pos_routing_ref);
            f.Dispose();
        }

        static bool Answer(Form f, string text)
        {
            ((Inputdlg.Inputbox)f).Inputstr.Text = text;
            f.DialogResult = DialogResult.OK;
            return true;
        }
    }
}
