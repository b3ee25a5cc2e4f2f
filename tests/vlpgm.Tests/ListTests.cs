using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using fflviewdlg;
using Xunit;

namespace vlpgm.Tests
{
    public class ListTests
    {
        static ListView Items(Form v) => (ListView)v.Controls.Find("ListView1", true).Single();
        static System.Collections.Generic.IEnumerable<Control> Controls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x)));

        [Fact]
        public void day_close_for_a_chosen_carrier_in_the_list_window_makes_a_list_opened_as_text_and_pdf_and_a_second_close_says_nothing_is_open()
        {
            TestEnv.Sql("DELETE FROM FF WHERE FF_ID IN (8,10); INSERT INTO FF (FF_ID,FF_NAME) VALUES (8,'DHL'),(10,'UPS'); DELETE FROM FFLISTEN WHERE FFL_CUSTNO='4721';");
            TestEnv.Parcel(9101, "4721", 8, "00340434161094015902");
            TestEnv.Parcel(9102, "4721", 8, "00340434161094015919");
            var f = TestEnv.Login("4721", "geheim", "MASTER");
            var nf = netfunc.Units.netfunc.glnetfunc;
            string text = null, pdf = null, before = null; Exception err = null;
            using (var d = new Dialogs())
            {
                // Not all carriers at once: the carrier is chosen in the choice dialog.
                d.Answer = DialogResult.No;
                d.OnForm = w =>
                {
                    if (w is auswahldlg1.Tauswahldlg a)
                    {
                        foreach (var rb in Controls(a).OfType<RadioButton>().Where(r => r.Text.Contains("DHL"))) rb.PerformClick();
                        return true;
                    }
                    if (!(w is Tfflview v)) return false;
                    v.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            before = string.Join(",", Items(v).Items.Cast<ListViewItem>().Select(i => i.Text));
                            v.ffdayclose(v, EventArgs.Empty);
                            var item = Items(v).Items.Cast<ListViewItem>().Single(i => i.Tag.ToString().Contains("|8|"));
                            item.Selected = true;
                            v.get_ffl(v, EventArgs.Empty, 0);
                            text = File.ReadAllText(nf.get_tempdir_name() + "vlliste.txt");
                            v.get_ffl(v, EventArgs.Empty, 1);
                            pdf = TestEnv.PdfText(nf.get_tempdir_name() + "vlliste.pdf");
                            d.Messages.Clear();
                            v.ffdayclose(v, EventArgs.Empty);
                        }
                        catch (Exception x) { err = x; }
                        v.Close();
                    }));
                    return true;
                };
                TestEnv.Handler(f, "ListBtn_Click");
                Assert.Null(err);
                Assert.Contains("offen 2", before);
                foreach (var t in new[] { text, pdf })
                    Assert.True(t.Contains("00340434161094015902") && t.Contains("00340434161094015919"), t);
                Assert.Contains(externals.Units.externals.gettext(5204), d.Messages);
            }
            Assert.Equal("2", TestEnv.Sql("SELECT COUNT(*) FROM FFLISTPOS JOIN FFLISTEN ON FFL_NAME=FLP_FFL_NAME WHERE FFL_CUSTNO='4721' AND FFL_FF_ID=8"));
            f.Dispose();
        }
    }
}
