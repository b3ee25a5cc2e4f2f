/*
 * Checks two depot functions against the database through the main form: the account master data
 * form saving a changed name, and the prepaid booking menu crediting an amount. Accounts are
 * created or rewired with SQL before the login, the forms are driven through their named controls,
 * and the messages shown are compared with texts from externals.gettext.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Xunit;
using X = externals.Units.externals;

namespace vlpgm.Tests
{
    public class AccountTests
    {
        [Fact]
        public void Kontostammdaten_saves_a_changed_name_and_shows_it_after_reopening()
        {
            // The depot's one customer (MAKLERNO the depot) is its account list, which refreshkundenliste loads.
            TestEnv.Account("4790", "x", "CUSTOMER");
            // Other customers of depot 4720 are detached first, so that the list holds only 4790.
            TestEnv.Sql("UPDATE WEBUSER SET MAKLERNO=NULL WHERE MAKLERNO='4720'; UPDATE WEBUSER SET MAKLERNO='4720', BELONGSTOCUSTNO='4720' WHERE CUSTNO='4790';");
            var f = TestEnv.Login("4720", "geheim", "DEPOT");
            using (var d = new Dialogs())
            {
                ffaccount01.Units.ffaccount01.ffaccount("4790");
                var a = ffaccount01.Units.ffaccount01.glffaccount;
                // The first list item is empty; the others have the form "custno|name|0|".
                Assert.Equal(new object[] { "", "4790|Test 4790|0|" }, TestEnv.Ctl<ListBox>(a, "lbkunden").Items.Cast<object>());
                Assert.Equal("Test 4790", TestEnv.Ctl<TextBoxX>(a, "field_3").Text);
                TestEnv.Ctl<TextBoxX>(a, "field_3").Text = "Neuer Name";
                TestEnv.Ctl<Button>(a, "savebtn").PerformClick();
                Assert.Contains(X.gettext(11), d.Messages);
                // Closing and reopening loads the name from the database rather than from the
                // edited control.
                a.Close();
                ffaccount01.Units.ffaccount01.ffaccount("4790");
                Assert.Equal("Neuer Name", TestEnv.Ctl<TextBoxX>(ffaccount01.Units.ffaccount01.glffaccount, "field_3").Text);
                ffaccount01.Units.ffaccount01.glffaccount.Close();
            }
            Assert.Equal("Neuer Name", TestEnv.Sql("SELECT USERNAME1 FROM WEBUSER WHERE CUSTNO='4790'"));
            f.Dispose();
        }

        /// <summary>
        /// Rows give the prepaid flag, the typed amount, the expected text (0 for the empty-balance
        /// message), the balance afterwards, the customer's depot and a login suffix. Only the
        /// first row books: 20 + 12.50 = 32.50. A word as the amount, a non-prepaid account,
        /// another depot's customer or the :UNCODED login each leave 20.00.
        /// </summary>
        [Theory]
        [InlineData("J", "12.50", 5233, "32.50", "4720")]
        [InlineData("J", "zwölf", 5232, "20.00", "4720")]
        [InlineData("N", "12.50", 0, "20.00", "4720")]
        [InlineData("J", "12.50", 5231, "20.00", "4721")]   // another depot's customer
        [InlineData("J", "12.50", 5231, "20.00", "4720", ":UNCODED")]   // the /U start's session can't read the encoded amount
        public void Betrag_buchen_books_on_a_prepaid_account_of_the_depot_only_and_a_number_only(string prepaid, string amount, int text, string balance, string depot, string login = "")
        {
            var f = TestEnv.Login("4720" + login, "geheim", "DEPOT");
            TestEnv.Account("4791", "x", "CUSTOMER");
            TestEnv.Sql("UPDATE WEBUSER SET PREPAYEDACCOUNT='" + prepaid + "', PREPAYED_BALANCE=20, MAKLERNO='" + depot + "' WHERE CUSTNO='4791'");
            // picks counts the customer dialogs: the first picks "4791 "; the second sets Answer
            // to No and picks "-".
            int picks = 0;
            using (var d = new Dialogs())
            {
                d.OnForm = g =>
                {
                    if (g is Inputdlg.Inputbox ib) { ib.Inputstr.Text = amount; ib.DialogResult = DialogResult.OK; return true; }
                    if (g is ffselcustno.ffselcustnodlg) { if (picks++ > 0) d.Answer = DialogResult.No; return TestEnv.Pick(g, "lbfrom", picks > 1 ? "-" : "4791 "); }
                    return false;
                };
                TestEnv.Handler(f, "MenuItem89_Click");
                // Text 5233 is followed by the new balance in its message.
                Assert.Contains(text == 0 ? "Aktueller Betrag ist LEER - Dieses Konto ist evtl. kein Prepayed-Konto." : X.gettext(text) + (text == 5233 ? balance : ""), d.Messages);
            }
            Assert.Equal(balance, TestEnv.Sql("SELECT PREPAYED_BALANCE FROM WEBUSER WHERE CUSTNO='4791'"));
            f.Dispose();
        }
    }
}
