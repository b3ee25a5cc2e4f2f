/*
 * Checks the parcel statistics module and its line chart. Seeded PKSTAT counts for a master's
 * depots must appear as tree nodes and as one chart row per depot, drawn in the right places. A
 * custom date range without rows must empty the panel. The chart alone must open one enlarged copy
 * on hover and scale its bars to a round ceiling. Counts seeds the data for the first two tests.
 * The module is opened through the main form's Button4_Click1, read through StatisticsDialog, and
 * closed with close_statistikmodul before the login form is disposed. Drawing is verified by
 * counting pixels of a colour class inside a rectangle.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace vlpgm.Tests
{
    public class StatistikTests
    {
        // Master 4720's depots 4721 and 4722 with three months of counts each.
        static void Counts()
        {
            TestEnv.Account("4721", "x", "DEPOT", "4720");
            TestEnv.Account("4722", "x", "DEPOT", "4720");
            // M gives the first day of a month counted back from today, formatted yyyyMMdd, so the
            // counts always fall in the last three months.
            string M(int back) => DateTime.Today.AddMonths(-back).ToString("yyyyMM") + "01";
            // In its current month 4722 is counted under country A instead of D, and its 20 must
            // still be listed.
            TestEnv.Sql("DELETE FROM PKSTAT WHERE PKS_MANDANT='4720'; INSERT INTO PKSTAT (PKS_MANDANT,PKS_DEPOT,PKS_PPCUSTNO,PKS_DATE,PKS_COUNTRY,PKS_COUNT,PKS_WEIGHT,PKS_POSTAGE_EK,PKS_POSTAGE_VK) VALUES "
                + $"('4720','4721','4721','{M(2)}','D',5,1,1,1),('4720','4721','4721','{M(1)}','D',7,1,1,1),('4720','4721','4721','{M(0)}','D',3,1,1,1),"
                + $"('4720','4722','4722','{M(2)}','D',40,1,1,1),('4720','4722','4722','{M(1)}','D',12,1,1,1),('4720','4722','4722','{M(0)}','A',20,1,1,1);");
        }

        [Fact]
        public void the_module_lists_the_depots_with_their_monthly_counts_and_a_range_without_rows_lists_none()
        {
            Counts();
            var f = TestEnv.LoginMandant("4720", "MASTER", "4720");
            using (var d = new Dialogs())
            {
                // Button4_Click1 is non-public, so it is invoked through reflection.
                f.GetType().GetMethod("Button4_Click1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
                Assert.Empty(d.Messages);
                var dlg = pkstat.Units.pkstat.StatisticsDialog;
                var tree = TestEnv.Field<TreeView>(dlg, "AdvTree1");
                Assert.Equal(new[] { "4721", "4722" }, tree.Nodes[0].Nodes.Cast<DevComponents.AdvTree.Node>().Select(n => n.Text));
                var panel = TestEnv.Field<DevComponents.DotNetBar.ItemPanel>(dlg, "pkgraph_panel");
                // Each row becomes its Tag plus the last three month|count lines of its chart
                // data; reversing, taking three and reversing back keeps their order.
                var rows = panel.Items.Cast<DevComponents.DotNetBar.ItemContainer>().Select(c => c.Tag + ":" + string.Join(",",
                    c.SubItems.OfType<linechart02.Tlinechart2>().Single().DataLines.Text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).Reverse().Take(3).Reverse())).ToArray();
                string Mm(int back) => DateTime.Today.AddMonths(-back).ToString("MM");
                Assert.Equal(new[] { $"4721:{Mm(2)}|5,{Mm(1)}|7,{Mm(0)}|3", $"4722:{Mm(2)}|40,{Mm(1)}|12,{Mm(0)}|20" }, rows);
                // Each row draws its bars in its chart, none left of it on the row, and its total beside it.
                foreach (var row in panel.Items.Cast<DevComponents.DotNetBar.ItemContainer>())
                {
                    var strip = row.Control;
                    // SubItems[4] is taken by position as the row's total.
                    Rectangle chart = row.SubItems.OfType<linechart02.Tlinechart2>().Single().Bounds, total = row.SubItems[4].Bounds;
                    // A bar pixel is strongly blue: blue above 200, red and green below 100.
                    Func<Color, bool> bar = c => c.B > 200 && c.R < 100 && c.G < 100;
                    Assert.NotEqual(0, TestEnv.Pixels(strip, chart, bar));
                    Assert.Equal(0, TestEnv.Pixels(strip, new Rectangle(0, 0, chart.Left, strip.Height), bar));
                    // The total, shrunk by 3 pixels per side, must contain dark pixels whose
                    // channel sum is under 200.
                    Assert.NotEqual(0, TestEnv.Pixels(strip, Rectangle.Inflate(total, -3, -3), c => c.R + c.G + c.B < 200));
                }
                // A range in 2001 has no PKSTAT rows, so the panel empties without any message.
                TestEnv.Field<DateTimePicker>(dlg, "ddp_von").Value = new DateTime(2001, 1, 1);
                TestEnv.Field<DateTimePicker>(dlg, "ddp_bis").Value = new DateTime(2001, 3, 31);
                TestEnv.Field<Button>(dlg, "ButtonX1").PerformClick();
                Assert.Empty(panel.Items);
                Assert.Empty(d.Messages);
            }
            pkstat.Units.pkstat.close_statistikmodul(f);
            f.Dispose();
        }

        // A GOD account's tree lists the masters; clicking one lists that master's depots.
        [Fact]
        public void a_master_clicked_in_the_god_accounts_tree_lists_its_depots()
        {
            Counts();
            // Gives master 4720 the password geheim, then logs in as 4712 with type GOD.
            TestEnv.Account("4720", "geheim", "MASTER", "4720");
            var f = TestEnv.Login("4712", "geheim", "GOD");
            using (var d = new Dialogs())
            {
                TestEnv.Call(f, "Button4_Click1", f, EventArgs.Empty);
                var dlg = pkstat.Units.pkstat.StatisticsDialog;
                var master = TestEnv.Field<TreeView>(dlg, "AdvTree1").Nodes[0].Nodes.Cast<DevComponents.AdvTree.Node>().Single(n => n.Text == "4720");
                // Node_Click receives the master's node as sender.
                TestEnv.Call(dlg, "Node_Click", master, EventArgs.Empty);
                Assert.Equal(new object[] { "4721", "4722" }, TestEnv.Field<DevComponents.DotNetBar.ItemPanel>(dlg, "pkgraph_panel").Items.Cast<DevComponents.DotNetBar.ItemContainer>().Select(c => c.Tag));
            }
            pkstat.Units.pkstat.close_statistikmodul(f);
            f.Dispose();
        }

        // Bars stand on the bottom edge; their height is the value times the chart height over the scale's top band line.
        // Hovering a row's chart opens its enlarged chart; hovering the enlarged chart opens none of its own.
        [Fact]
        public void hovering_a_chart_opens_its_enlarged_chart_and_that_one_opens_no_other()
        {
            TestEnv.Start().Dispose();
            var lines = new Borland.Vcl.TStringList();
            lines.Add("01|5");
            var parent = new DevComponents.DotNetBar.Office2007RibbonForm();
            var chart = new linechart02.Tlinechart2("lc", 200, 120, lines) { parentform = parent };
            // Hovering the small chart fills its biglinechart field; hovering that one leaves its
            // own field null.
            chart.linechart2_MouseMove(chart, new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
            var big = TestEnv.Field<linechart02.Tlinechart2>(chart, "biglinechart");
            big.linechart2_MouseMove(big, new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
            Assert.Null(TestEnv.Field<linechart02.Tlinechart2>(big, "biglinechart"));
            chart.linechart2_MouseLeave(chart, EventArgs.Empty);
            parent.Dispose();
        }

        [Theory]
        [InlineData("8,3,0", "80,30,0")]          // ceiling 10, steps of 3: 4 bands up to 12
        [InlineData("73,25,40", "88,30,48")]     // ceiling 100, steps of 25: 4 bands up to 100
        [InlineData("200,50,100", "80,20,40")]   // ceiling 250, steps of 100: 3 bands up to 300
        [InlineData("2400,750,10", "96,30,0")]   // ceiling 2500, steps of 750: 4 bands up to 3000
        public void the_chart_scales_its_bars_to_the_round_ceiling_of_the_largest_value(string values, string heights)
        {
            TestEnv.Start().Dispose();
            var lines = new Borland.Vcl.TStringList();
            foreach (var v in values.Split(',')) lines.Add("01|" + v);
            var chart = new linechart02.Tlinechart2("lc", 200, 120, lines);
            var bmp = new System.Drawing.Bitmap(200, 120);
            using (var g = System.Drawing.Graphics.FromImage(bmp))
            {
                g.Clear(System.Drawing.Color.White);
                chart.Paint(new DevComponents.DotNetBar.ItemPaintArgs(g));
            }
            // Columns are 170 pixels over the value count wide, and x0 lies 80% into the first
            // column after 1 + 30 pixels. With three values colw is 57 and x0 is 1 + 30 + 45 = 76.
            int colw = (int)Math.Round(170.0 / lines.Count), x0 = 1 + 30 + (int)(colw * 0.8);
            // A height is 120 minus the first y from the top whose pixel is bar-blue; if none is
            // found, the default 120 gives height 0. For "8,3,0" the scale top is 12, so 8 gives 8
            // × 120 / 12 = 80.
            var measured = Enumerable.Range(0, lines.Count).Select(i => 120 - Enumerable.Range(0, 120).Where(y =>
            { var c = bmp.GetPixel(x0 + i * colw, y); return c.B > 150 && c.R < 120 && c.G < 160; }).DefaultIfEmpty(120).First());
            Assert.Equal(heights, string.Join(",", measured));
        }
    }
}
