/*
 * Exercises the list window reached through the main form's ListBtn. The tests cover a
 * sub-account's day close, a day close stopped by duplicate order numbers, and a day close for one
 * carrier whose list is then opened as text and as PDF. InListWindow puts its own OnForm in front
 * of the existing callback, so the list window is driven while other dialogs still reach the
 * test's handler. Parcels are created with TestEnv.OpenParcel before logging in.
 */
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
        /// <summary>
        /// Walks the control tree depth first, yielding each control before its children.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Controls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x)));

        // Opens the list window as the "Listen" button does and runs act in it once it shows.
        static void InListWindow(Mainform.Tmainform f, Dialogs d, Action<Tfflview> act)
        {
            Exception err = null;
            // The earlier callback is kept so every window that is not a list view is passed on to
            // it.
            var inner = d.OnForm;
            d.OnForm = w =>
            {
                if (!(w is Tfflview v)) return inner(w);
                // The action runs after the window shows. Any exception is kept and the window is
                // closed anyway, so the modal loop ends and the error is reported after the
                // handler returns.
                v.BeginInvoke(new Action(() => { try { act(v); } catch (Exception x) { err = x; } v.Close(); }));
                return true;
            };
            TestEnv.Handler(f, "ListBtn_Click");
            Assert.Null(err);
        }

        [Fact]
        public void a_sub_account_closes_its_day_through_the_close_day_page_and_is_told_the_list_number()
        {
            TestEnv.Account("4724", "geheim", "KUNDE", "112945");
            TestEnv.OpenParcel(9111, "4724", 8, "00340434161094015926");
            var f = TestEnv.Start();
            (f.autouser, f.autopassword) = ("4724", "geheim");
            Assert.True(f.loginok(f, EventArgs.Empty));
            using (var d = new Dialogs())
            {
                InListWindow(f, d, v => v.ffdayclose(v, EventArgs.Empty));
                // The list name comes from the position written for parcel 9111. The message must
                // start with text 73 and contain that name with a space on each side.
                var list = TestEnv.Sql("SELECT FLP_FFL_NAME FROM FFLISTPOS WHERE FLP_PAKET_NR=9111");
                Assert.Contains(d.Messages, m => m.StartsWith(externals.Units.externals.gettext(73)) && m.Contains(" " + list + " "));
            }
            f.Dispose();
        }

        [Fact]
        public void day_close_stops_while_order_numbers_are_duplicated()
        {
            // Both open parcels carry the order number A-1.
            TestEnv.OpenParcel(9121, "4725", 8, "00340434161094015933", "A-1");
            TestEnv.OpenParcel(9122, "4725", 8, "00340434161094015940", "A-1");
            var f = TestEnv.Login("4725", "geheim", "MASTER");
            f.cb_check_duplicates.Checked = true;
            using (var d = new Dialogs())
            {
                InListWindow(f, d, v => v.ffdayclose(v, EventArgs.Empty));
                Assert.Contains(externals.Units.externals.gettext(159), d.Messages);
            }
            // No list positions are written for either parcel.
            Assert.Equal("0", TestEnv.Sql("SELECT COUNT(*) FROM FFLISTPOS WHERE FLP_PAKET_NR IN (9121,9122)"));
            // Any datenliste windows still open are closed so they do not outlast the test.
            foreach (var w in Application.OpenForms.OfType<datenliste.Tdatenliste>().ToList()) w.Close();
            f.Dispose();
        }

        [Fact]
        public void day_close_for_a_chosen_carrier_in_the_list_window_makes_a_list_opened_as_text_and_pdf_and_a_second_close_says_nothing_is_open()
        {
            // Carriers 8 and 10 are created and account 4721's existing lists are removed, so only
            // this test's list is counted below.
            TestEnv.Sql("DELETE FROM FF WHERE FF_ID IN (8,10); INSERT INTO FF (FF_ID,FF_NAME) VALUES (8,'DHL'),(10,'UPS'); DELETE FROM FFLISTEN WHERE FFL_CUSTNO='4721';");
            TestEnv.OpenParcel(9101, "4721", 8, "00340434161094015902");
            TestEnv.OpenParcel(9102, "4721", 8, "00340434161094015919");
            var f = TestEnv.Login("4721", "geheim", "MASTER");
            var nf = netfunc.Units.netfunc.glnetfunc;
            string text = null, pdf = null, before = null;
            // Not all carriers at once: the carrier is chosen in the choice dialog.
            using (var d = new Dialogs { Answer = DialogResult.No })
            {
                d.OnForm = w =>
                {
                    // In the choice dialog, the radio buttons naming carrier 8 are clicked. The
                    // callback claims only that dialog.
                    foreach (var rb in Controls(w).OfType<RadioButton>().Where(r => w is auswahldlg1.Tauswahldlg && r.Text.Contains("DHL"))) rb.PerformClick();
                    return w is auswahldlg1.Tauswahldlg;
                };
                InListWindow(f, d, v =>
                {
                    // The list items are captured before the close, so they still show the two
                    // open parcels.
                    before = string.Join(",", Items(v).Items.Cast<ListViewItem>().Select(i => i.Text));
                    v.ffdayclose(v, EventArgs.Empty);
                    // The row whose Tag contains |8| (carrier 8) is selected. get_ffl with 0
                    // writes vlliste.txt and with 1 writes vlliste.pdf in the temp folder.
                    Items(v).Items.Cast<ListViewItem>().Single(i => i.Tag.ToString().Contains("|8|")).Selected = true;
                    v.get_ffl(v, EventArgs.Empty, 0);
                    text = File.ReadAllText(nf.get_tempdir_name() + "vlliste.txt");
                    v.get_ffl(v, EventArgs.Empty, 1);
                    pdf = TestEnv.PdfShownText(nf.get_tempdir_name() + "vlliste.pdf");
                    // Cleared so the message checked below comes only from the second close.
                    d.Messages.Clear();
                    v.ffdayclose(v, EventArgs.Empty);
                });
                Assert.Contains("offen 2", before);
                foreach (var t in new[] { text, pdf })
                    Assert.True(t.Contains("00340434161094015902") && t.Contains("00340434161094015919"), t);
                Assert.Contains(externals.Units.externals.gettext(5204), d.Messages);
            }
            // Both parcels end up in carrier 8's list for account 4721.
            Assert.Equal("2", TestEnv.Sql("SELECT COUNT(*) FROM FFLISTPOS JOIN FFLISTEN ON FFL_NAME=FLP_FFL_NAME WHERE FFL_CUSTNO='4721' AND FFL_FF_ID=8"));
            f.Dispose();
        }
    }
}
