using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using datenliste2;
using DevComponents.DotNetBar;
using Xunit;

namespace vlpgm.Tests
{
    public class FetchOrderTests
    {
        static Tdatenliste2 Open(Mainform.Tmainform f)
        {
            TestEnv.Click(f, "MenuItem150_Click");   // Pakete > Abholaufträge
            return Application.OpenForms.OfType<Tdatenliste2>().Last();
        }

        static void Orders(params int[] status)
        {
            TestEnv.Sql("DELETE FROM FETCHORDERS WHERE FO_DEPOT='10'; DELETE FROM PAKETE WHERE KOSTENSTELLE='4730';");
            for (int i = 0; i < status.Length; i++) TestEnv.FetchOrder(47301 + i, status[i], "Empfänger " + (i + 1));
        }

        [Fact]
        public void the_marked_pickup_orders_are_printed_and_activated()
        {
            string port = Path.Combine(Path.GetTempPath(), "h3fetch.prn");
            File.Delete(port);
            var f = TestEnv.Login("4731", "geheim", "DEPOT");
            Orders(105, 105, 105);
            Assert.NotEqual(IntPtr.Zero, f.Handle);
            TestEnv.Click(f, "MenuItem30_Click");
            f.printername.Text = "ZEBRA-ZPLII";
            f.printerport.Text = port;
            using (var d = new Dialogs())
            {
                var dl = Open(f);
                Assert.Equal(3, dl.Table.Rows.Count);
                ((CheckBoxItem)dl.Grid.marker_array[0]).Checked = true;
                ((CheckBoxItem)dl.Grid.marker_array[2]).Checked = true;
                dl.print_fetchorders(new ButtonItem { Name = "fetchorders_btn_3" }, EventArgs.Empty);
                Assert.Contains(externals.Units.externals.gettext(5593), d.Messages);
                dl.Close();
            }
            var output = File.ReadAllText(port);
            Assert.Contains("^FDAB47301^FS", output);
            Assert.Contains("^FDAB47303^FS", output);
            Assert.DoesNotContain("AB47302", output);
            Assert.Equal("47301\t106\n47302\t105\n47303\t106", TestEnv.Sql("SELECT PAKET_NR, STATUS FROM PAKETE WHERE KOSTENSTELLE='4730' ORDER BY PAKET_NR"));
            f.Dispose();
        }
    }
}
