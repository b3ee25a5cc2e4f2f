using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace vlpgm.Tests
{
    public class StatistikTests
    {
        [Fact]
        public void the_module_lists_the_depots_with_their_monthly_counts_and_a_range_without_rows_lists_none()
        {
            TestEnv.Account("4721", "x", "DEPOT", "4720");
            TestEnv.Account("4722", "x", "DEPOT", "4720");
            string M(int back) => DateTime.Today.AddMonths(-back).ToString("yyyyMM") + "01";
            TestEnv.Sql("DELETE FROM PKSTAT WHERE PKS_MANDANT='4720'; INSERT INTO PKSTAT (PKS_MANDANT,PKS_DEPOT,PKS_PPCUSTNO,PKS_DATE,PKS_COUNTRY,PKS_COUNT,PKS_WEIGHT,PKS_POSTAGE_EK,PKS_POSTAGE_VK) VALUES "
                + $"('4720','4721','4721','{M(2)}','D',5,1,1,1),('4720','4721','4721','{M(1)}','D',7,1,1,1),('4720','4721','4721','{M(0)}','D',3,1,1,1),"
                + $"('4720','4722','4722','{M(2)}','D',40,1,1,1),('4720','4722','4722','{M(1)}','D',12,1,1,1),('4720','4722','4722','{M(0)}','A',20,1,1,1);");
            var f = TestEnv.LoginMandant("4720", "MASTER", "4720");
            using (var d = new Dialogs())
            {
                f.GetType().GetMethod("Button4_Click1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
                Assert.True(d.Messages.Count == 0, string.Join("\n", d.Messages));
                var dlg = pkstat.Units.pkstat.StatisticsDialog;
                var tree = TestEnv.Field<TreeView>(dlg, "AdvTree1");
                Assert.Equal(new[] { "4721", "4722" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                var panel = TestEnv.Field<DevComponents.DotNetBar.ItemPanel>(dlg, "pkgraph_panel");
                var rows = panel.Items.Cast<DevComponents.DotNetBar.ItemContainer>().Select(c => c.Tag + ":" + string.Join(",",
                    c.SubItems.OfType<linechart02.Tlinechart2>().Single().DataLines.Text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).Reverse().Take(3).Reverse())).ToArray();
                string Mm(int back) => DateTime.Today.AddMonths(-back).ToString("MM");
                Assert.Equal(new[] { $"4721:{Mm(2)}|5,{Mm(1)}|7,{Mm(0)}|3", $"4722:{Mm(2)}|40,{Mm(1)}|12,{Mm(0)}|20" }, rows);
                TestEnv.Field<DateTimePicker>(dlg, "ddp_von").Value = new DateTime(2001, 1, 1);
                TestEnv.Field<DateTimePicker>(dlg, "ddp_bis").Value = new DateTime(2001, 3, 31);
                TestEnv.Field<Button>(dlg, "ButtonX1").PerformClick();
                Assert.Empty(panel.Items);
                Assert.Empty(d.Messages);
            }
            pkstat.Units.pkstat.close_statistikmodul(f);
            f.Dispose();
        }
    }
}
