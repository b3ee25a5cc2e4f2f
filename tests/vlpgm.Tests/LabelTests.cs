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

        static bool Answer(Form f, string text)
        {
            ((Inputdlg.Inputbox)f).Inputstr.Text = text;
            f.DialogResult = DialogResult.OK;
            return true;
        }
    }
}
