/*
 * Exercises the invoice centre of depot 4720: listing invoices by status, adding and deleting a
 * free booking, repricing parcel positions from a tariff, and refusing a wrong confirmation word
 * for the month-end close. Open seeds two customers and three invoices and opens the centre
 * through its menu handler. Run and Lines reach the centre's handlers, public or not, and its item
 * panels by reflection, so each test passes a sender as a click would.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;
using X = externals.Units.externals;

namespace vlpgm.Tests
{
    public class BillingTests
    {
        // Three invoices of depot 4720 to 4797 (one of its two customers): running (9001, one free booking of 10.00), last run (9002), archive (9003);
        // the centre opened from Depot > Regiecenter.
        static (Mainform.Tmainform, regiecenter.Tregiecenter) Open(Dialogs d)
        {
            // 4797 and 4798 become the depot's only customers.
            TestEnv.Account("4797", "x", "KUNDE");
            TestEnv.Account("4798", "x", "KUNDE");
            TestEnv.Sql("UPDATE WEBUSER SET MAKLERNO=NULL WHERE MAKLERNO='4720'; UPDATE WEBUSER SET MAKLERNO='4720' WHERE CUSTNO IN ('4797','4798');");
            var f = TestEnv.Login("4720", "geheim", "DEPOT");
            // The three invoices have amounts 10, 20 and 30 and statuses 0, 1 and 3 in id order;
            // 9003 is dated ten days back.
            TestEnv.Sql("DELETE FROM RECHNUNGEN; DELETE FROM RECHNUNGSPOSITIONEN; INSERT INTO RECHNUNGEN VALUES " +
                "(9001,'4720','4797','R1',NOW(),10,'EUR',0),(9002,'4720','4797','R2',NOW(),20,'EUR',1),(9003,'4720','4797','R3',NOW() - INTERVAL 10 DAY,30,'EUR',3);" +
                "INSERT INTO RECHNUNGSPOSITIONEN VALUES (9101,9001,'4720','4797',NOW(),'Grundgebühr',10,NULL);");
            TestEnv.Handler(f, "MenuItem131_Click");
            // If the centre did not open, the messages shown are thrown, so the failure explains
            // itself.
            return (f, regiecenter.Units.regiecenter.glregiecenter ?? throw new Exception(string.Join("/", d.Messages)));
        }
        /// <summary>
        /// Invokes an instance handler by name with the given sender and empty EventArgs.
        /// </summary>
        static void Run(object o, string handler, object sender) =>
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, new[] { sender, EventArgs.Empty });
        /// <summary>
        /// The lines of an item panel, each an ItemContainer whose Tag holds its invoice id.
        /// </summary>
        static ItemContainer[] Lines(regiecenter.Tregiecenter c, string panel) => TestEnv.Field<ItemPanel>(c, panel).Items.OfType<ItemContainer>().ToArray();

        /// <summary>
        /// Each list button shows exactly one invoice, the one with its status.
        /// </summary>
        [Theory]
        [InlineData("ButtonItem14_Click", "9001")]
        [InlineData("ButtonItem15_Click", "9002")]
        [InlineData("ButtonItem16_Click", "9003")]
        public void The_centre_lists_the_invoices_of_each_status(string button, string rgid)
        {
            using (var d = new Dialogs { OnForm = g => { g.DialogResult = DialogResult.OK; return true; } })
            {
                var (f, c) = Open(d);
                Run(c, button, c);
                Assert.Equal(new[] { rgid }, Lines(c, "RgPanel").Select(l => l.Tag.ToString()));
                // Nothing lies over the invoice's line, and a right click on it opens the invoice menu.
                var line = Lines(c, "RgPanel").Single().Control;
                // Hit-testing one pixel inside the line's corner has to return the line itself, so
                // no other control covers it.
                Assert.Same(line, line.Parent.GetChildAtPoint(line.Location + new Size(1, 1), GetChildAtPointSkip.Invisible));
                // A right MouseUp at (5,5) opens ButtonItem17's dropdown, which is closed again
                // before the form is.
                TestEnv.Raise(line, "MouseUp", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Assert.True(TestEnv.Field<ButtonItem>(c, "ButtonItem17").DropDown.Visible);
                TestEnv.Field<ButtonItem>(c, "ButtonItem17").DropDown.Close();
                c.Close(); f.Dispose();
            }
        }

        [Fact]
        public void A_free_booking_added_to_an_invoice_changes_its_sum_and_deleting_it_takes_it_out()
        {
            using (var d = new Dialogs())
            {
                var (f, c) = Open(d);
                Run(c, "ButtonItem14_Click", c);
                // MouseEnter on the line selects its invoice, and lbname1 then shows the
                // customer's name.
                Run(c, "ItemContainer2_MouseEnter", Lines(c, "RgPanel").Single());
                Assert.Equal("Test 4797", TestEnv.Field<LabelItem>(c, "lbname1").Text);
                Run(c, "rp_tabitem_Click", c);
                // The strip shows the text box, the amount box and "EUR" side by side, each box where its item stands.
                TextBoxItem text = TestEnv.Field<TextBoxItem>(c, "tb_pos_text"), betrag = TestEnv.Field<TextBoxItem>(c, "tb_pos_betrag");
                // The text box is 400 wide, the amount item starts where the text item ends, and
                // the EUR label starts where the amount item ends.
                Assert.Equal(new[] { 400, text.Bounds.Right, betrag.Bounds.Right }, new[] { text.Width, betrag.Bounds.Left, TestEnv.Field<LabelItem>(c, "LabelItem3").Bounds.Left });
                // Each hosted TextBox has the same left edge and width as its item's bounds.
                Assert.Equal(new[] { text.Bounds, betrag.Bounds }.Select(r => new { r.Left, r.Width }), new[] { text.TextBox, betrag.TextBox }.Select(b => new { b.Left, b.Width }));
                text.ControlText = "Nachbuchung";
                // The amount is typed in German form, and 10 + 2,50 gives RG_AMOUNT 12.50.
                betrag.ControlText = "2,50";
                Run(c, "ButtonItem9_Click", c);
                Assert.Equal(new[] { "Grundgebühr", "Nachbuchung" }, c.rptable.Rows.Cast<System.Data.DataRow>().Select(r => r["RP_REMARK"].ToString()));
                Assert.Equal("12.50", TestEnv.Sql("SELECT RG_AMOUNT FROM RECHNUNGEN WHERE RG_ID=9001"));
                // The delete button of the last position line is the one whose name ends in "_06".
                var del = Lines(c, "rppanel").Last().SubItems.OfType<ButtonItem>().Single(b => b.Name.EndsWith("_06"));
                Run(c, "btndeleteeinzelpos_Click", del);
                Assert.Equal(1, c.rptable.Rows.Count);
                c.Close(); f.Dispose();
            }
            // Deleting the booking takes the invoice's sum back to 10.00.
            Assert.Equal("10.00", TestEnv.Sql("SELECT RG_AMOUNT FROM RECHNUNGEN WHERE RG_ID=9001"));
        }

        [Fact]
        public void Recalc_prices_the_parcel_positions_anew_from_the_customers_tariff()
        {
            using (var d = new Dialogs())
            {
                var (f, c) = Open(d);
                // Parcel 9201 weighs 3, so it falls past the tariff row up to 2 (3.10) and into
                // the row up to 5 (4.90).
                TestEnv.Sql("DELETE FROM PAKETE WHERE PAKET_NR=9201; INSERT INTO PAKETE (PAKET_NR, FRACHTFUEHRER, CC, GEWICHT) VALUES (9201, 40, 'AT', 3);" +
                    "DELETE FROM FFTARIFE; INSERT INTO FFTARIFE (TA_ID, TA_MANDANT, TA_PPKDNR, TA_FF_ID, TA_ZIELLAND, TA_BIS, TA_TARIF, TA_CALCART, TA_TYP) VALUES " +
                    "(1,'100','4797',40,'00043',2,3.10,1,1),(2,'100','4797',40,'00043',5,4.90,1,1);" +
                    "INSERT INTO RECHNUNGSPOSITIONEN VALUES (9102,9001,'4720','4797',NOW(),'',0,9201);");
                Run(c, "ButtonItem14_Click", c);
                Run(c, "ItemContainer2_MouseEnter", Lines(c, "RgPanel").Single());
                Run(c, "recalc_invoice", c);
                c.Close(); f.Dispose();
            }
            // The position is repriced to 4.90, and the invoice becomes 10 + 4.90 = 14.90.
            Assert.Equal("4.90", TestEnv.Sql("SELECT RP_AMOUNT FROM RECHNUNGSPOSITIONEN WHERE RP_ID=9102"));
            Assert.Equal("14.90", TestEnv.Sql("SELECT RG_AMOUNT FROM RECHNUNGEN WHERE RG_ID=9001"));
        }

        [Fact]
        public void The_month_end_close_refuses_a_wrong_confirmation_word()
        {
            // Every dialog is taken as the input box and answered with "abschlus".
            using (var d = new Dialogs { OnForm = g => { ((Inputdlg.Inputbox)g).Inputstr.Text = "abschlus"; g.DialogResult = DialogResult.OK; return true; } })
            {
                var (f, c) = Open(d);
                Run(c, "ButtonItem40_Click", c);
                // Only text 41 shows, and the check after the scope confirms that no status
                // changed.
                Assert.Equal(new[] { X.gettext(41) }, d.Messages);
                c.Close(); f.Dispose();
            }
            Assert.Equal("0\n1\n3", TestEnv.Sql("SELECT RG_STATUS FROM RECHNUNGEN ORDER BY RG_ID"));
        }
    }
}
