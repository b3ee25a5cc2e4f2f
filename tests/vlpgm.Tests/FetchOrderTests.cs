/*
 * Tests the depot's pickup order list: printing and activating the marked orders, the pickup list
 * web page, and the print and delete actions of a single line. Orders reseeds the depot's fetch
 * orders and parcels with the given statuses, numbered from 47301. Open opens the list through its
 * menu and returns the newest list form. The grid's layout is checked through control bounds and
 * pixel counts.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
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
            TestEnv.Click(f, "MenuItem150");   // Pakete > Abholaufträge
            return Application.OpenForms.OfType<Tdatenliste2>().Last();
        }

        static void Orders(params int[] status)
        {
            // Statuses go by position: Orders(105, 106, 106) gives 47301 status 105, and 47302 and
            // 47303 status 106.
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
            // Reading Handle creates the window before the list is opened from it.
            Assert.NotEqual(IntPtr.Zero, f.Handle);
            f.printername.Text = "ZEBRA-ZPLII";
            f.printerport.Text = port;
            using (var d = new Dialogs())
            {
                var dl = Open(f);
                Assert.Equal(3, dl.Table.Rows.Count);
                // The grid fills its panel, its column heads stand side by side, each order has its line and a tick box that shows its tick.
                var g = dl.Grid;
                // Each shown column shows its own value; the address (LS_SORT) is the five-line cell.
                Assert.All(g.dt.Columns.Cast<System.Data.DataColumn>().Where(c => c.Caption[0] != '@' && c.ColumnName != "LS_SORT"), c => Assert.Equal(g.dt.Rows[0][c].ToString(), (g.objar[c.Ordinal][0] as LabelItem)?.Text));
                Assert.Equal(g.mainpanel.Parent.DisplayRectangle, g.mainpanel.Bounds);
                var heads = g.title_columns.Where(p => p != null).ToArray();
                // Each column head starts to the right of the previous head's right edge.
                Assert.All(heads.Skip(1), (h, i) => Assert.True(h.Left > heads[i].Right));
                // Every line item is placed on its strip rather than in overflow, and it fits the
                // strip's height.
                Assert.All(g.lines_panel.Items.Cast<ToolStripItem>(), l => Assert.True(l.Placement == ToolStripItemPlacement.Main && l.Bounds.Bottom <= g.lines_panel.Height));
                // Each cell of a line is on its strip and stands under the head of its column, as wide as the head and its splitter.
                var cells = heads.SelectMany(h => g.objar[Array.IndexOf(g.title_columns, h)].Cast<ToolStripItem>(), (h, c) => (h: h.RectangleToScreen(h.ClientRectangle), c, s: c.Owner.RectangleToScreen(c.Bounds)));
                // Each cell is within 10 pixels of its head's left edge and 0 to 8 pixels wider
                // than the head.
                Assert.All(cells, x => Assert.True(x.c.Placement == ToolStripItemPlacement.Main && Math.Abs(x.s.Left - x.h.Left) <= 10 && x.s.Width - x.h.Width >= 0 && x.s.Width - x.h.Width <= 8, x.c.Name + " " + x.s + " under " + x.h));
                var mark = (CheckBoxItem)g.marker_array[0];
                // ink counts the dark pixels (R+G+B under 200) in the tick box, so a drawn tick
                // raises the count.
                Func<int> ink = () => TestEnv.Pixels(mark.Owner, mark.Bounds, c => c.R + c.G + c.B < 200);
                int unticked = ink();
                mark.PerformClick();
                Assert.True(mark.Checked && ink() > unticked);
                ((CheckBoxItem)dl.Grid.marker_array[2]).Checked = true;
                // Rows 0 and 2 are marked before printing.
                dl.print_fetchorders(new ButtonItem { Name = "fetchorders_btn_3" }, EventArgs.Empty);
                Assert.Contains(externals.Units.externals.gettext(5593), d.Messages);
                dl.Close();
            }
            var output = File.ReadAllText(port);
            Assert.Contains("^FDAB47301^FS", output);
            Assert.Contains("^FDAB47303^FS", output);
            Assert.DoesNotContain("AB47302", output);
            // The printed orders 47301 and 47303 go from 105 to 106, and 47302 stays at 105.
            Assert.Equal("47301\t106\n47302\t105\n47303\t106", TestEnv.Sql("SELECT PAKET_NR, STATUS FROM PAKETE WHERE KOSTENSTELLE='4730' ORDER BY PAKET_NR"));
            f.Dispose();
        }

        // "Abholliste drucken" opens the pickup list page at WEBHOST: the depot's activated orders of the account's carrier.
        [Fact]
        public void the_pickup_list_page_lists_the_activated_orders_of_the_depot()
        {
            var f = TestEnv.LoginAs("4731", "UPDATE WEBUSER SET FRACHTFUEHRER = 20 WHERE CUSTNO = '4731'", "DEPOT");
            Orders(105, 106, 106);
            f.plotten = true;
            using (var d = new Dialogs())
            {
                var dl = Open(f);
                // Mono can't hand the address to a browser: the handler ends in its error, the protocol keeps the address.
                Assert.Throws<System.Reflection.TargetInvocationException>(() => TestEnv.Call(dl, "Abholliste", dl, EventArgs.Empty));
                dl.Close();
            }
            // The protocol logs the address with SID=***, so the real SessionId is put back before
            // the page is fetched.
            var url = Regex.Match(TestEnv.Field<TextBox>(f, "protokoll").Text, @"datenliste2:(\S+)").Groups[1].Value.Replace("SID=***", "SID=" + f.netfunc.SessionId);
            // Only the two orders at status 106 are listed; 47301 at 105 is not.
            Assert.Equal("Abholliste Depot 10: 2 Aufträge\r\nAB47302  Empfänger 2    20095  Hamburg    106\r\nAB47303  Empfänger 3    20095  Hamburg    106\r\n",
                new WebClient { Encoding = Encoding.UTF8 }.DownloadString(url));
            f.Dispose();
        }

        /// <summary>
        /// Calls a non-public TDBGRID line handler with a LabelItem whose name ends in the line's
        /// index.
        /// </summary>
        static void Line(Tdatenliste2 dl, string handler, string item) =>
            typeof(dbgrid.TDBGRID).GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(dl.Grid, new object[] { new LabelItem { Name = item }, EventArgs.Empty });

        [Fact]
        public void a_line_print_marks_only_its_row_and_hands_it_with_the_unactivated_rows_a_line_delete_removes_its_parcel()
        {
            var f = TestEnv.Login("4731", "geheim", "DEPOT");
            Orders(105, 106, 106);
            using (var d = new Dialogs { Answer = DialogResult.No })
            {
                var dl = Open(f);
                ((CheckBoxItem)dl.Grid.marker_array[1]).Checked = true;
                // LINE_PRINT_2 clears the other marks and ticks row 2 only.
                Line(dl, "Print_Click", "LINE_PRINT_2");
                Assert.Equal(new[] { false, false, true }, dl.Grid.marker_array.Select(m => ((CheckBoxItem)m).Checked));
                // The reprint list gets the unactivated 47301 and the printed 47303.
                Assert.Equal("47301\r\n47303\r\n", f.reprinttable.Text);
                d.Answer = DialogResult.Yes;
                // With the answer Yes, LINE_DELETE_1 removes parcel 47302 and shows text 5100.
                Line(dl, "Delete_Click", "LINE_DELETE_1");
                Assert.Contains(externals.Units.externals.gettext(5100), d.Messages);
                Assert.Equal(2, dl.Table.Rows.Count);
                dl.Close();
            }
            Assert.Equal("47301\n47303", TestEnv.Sql("SELECT PAKET_NR FROM PAKETE WHERE KOSTENSTELLE='4730' ORDER BY PAKET_NR"));
            f.Dispose();
        }
    }
}
