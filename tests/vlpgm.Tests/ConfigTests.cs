/*
 * Checks that settings made in the main form and its editor come back from the database: printer
 * name and port, a saved and restored machine file, the label and email layouts, the shipping date
 * and a parcel's label record. It also checks the editor's case-blind search. Most tests change a
 * control, raise the event that stores it, dispose the form and log in again to read the value
 * back. The static import of TestEnv lets Sql, Login, Raise, Field, Click and Inputs be called
 * bare.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static vlpgm.Tests.TestEnv;

namespace vlpgm.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void a_printer_port_saved_on_leaving_the_config_tab_comes_back_at_the_next_login()
        {
            // With the MACHINE sections removed, whatever the second login shows can only come
            // from this test's save.
            Sql("DELETE FROM CONFIGFILES WHERE SECTION='MACHINE'");
            var f = Login("4730", "geheim", "MASTER");
            using (var d = new Dialogs())
            {
                f.printername.SelectedItem = "ZEBRA-ZPLII";
                f.printerport.Text = "/tmp/port-4730.prn";
                // Each control's Leave is raised in turn; leaving TabPage2 is what shows text
                // 2001.
                Raise(f.printerport, "Leave");
                Raise(Field<TabPage>(f, "TabPage2"), "Leave");
                Assert.Contains(externals.Units.externals.gettext(2001), d.Messages);
            }
            f.Dispose();
            f = Login("4730", "geheim", "MASTER");
            Assert.Equal("ZEBRA-ZPLII", f.printername.Text);
            Assert.Equal("/tmp/port-4730.prn", f.printerport.Text);
            f.Dispose();
        }

        [Fact]
        public void Restore_Config_brings_back_the_machine_file_saved_by_Speichern()
        {
            var f = Login("4731", "geheim", "MASTER");
            f.printerport.Text = "/tmp/gerettet.pdf";
            Raise(f.printerport, "Leave");
            // MenuItem31 saves the machine file, and the stored content is then altered, so that
            // only a restore can bring "gerettet" back.
            Click(f, "MenuItem31");
            Sql("UPDATE CONFIGFILES SET CONTENT = REPLACE(CONTENT, 'gerettet', 'verloren') WHERE SECTION='MACHINE'");
            using (var d = new Dialogs())
            {
                // MenuItem105 restores it and shows text 90.
                Click(f, "MenuItem105");
                Assert.Contains(externals.Units.externals.gettext(90), d.Messages);
            }
            Assert.Contains("/tmp/gerettet.pdf", Sql("SELECT CONTENT FROM CONFIGFILES WHERE SECTION='MACHINE'"));
            f.Dispose();
        }

        [Theory]
        [InlineData("mnu_labellayout")]
        [InlineData("MenuItem62")]
        public void a_label_or_email_layout_edited_and_saved_comes_back_on_reopening(string menuitem)
        {
            // FF is emptied so that the reopened editor can only show what this run saved.
            Sql("DELETE FROM FF");
            var f = Login("4732", "geheim", "MASTER");
            string seen = null;
            using (var d = new Dialogs())
            {
                d.OnForm = g =>
                {
                    if (!(g is editdlg1.TEditdlg ed)) return false;
                    ed.TextBox1.Text = "LAYOUT " + menuitem;
                    ed.TextBox1.Modified = true;
                    // Closing asks to save: closed from the dialog's own loop, so that the watcher answers that question.
                    ed.BeginInvoke(new Action(() => ed.DialogResult = DialogResult.OK));
                    return true;
                };
                Click(f, menuitem);
                // The second opening only reads the text and cancels.
                d.OnForm = g =>
                {
                    if (!(g is editdlg1.TEditdlg ed)) return false;
                    seen = ed.TextBox1.Text;
                    ed.DialogResult = DialogResult.Cancel;
                    return true;
                };
                Click(f, menuitem);
            }
            Assert.Equal("LAYOUT " + menuitem, seen);
            f.Dispose();
        }

        /// <summary>
        /// A date 3 days ahead comes back unchanged; a date 2 days back comes back as today.
        /// </summary>
        [Theory]
        [InlineData(3, 3)]
        [InlineData(-2, 0)]
        public void the_shipping_date_picked_comes_back_at_the_next_login_but_never_in_the_past(int days, int back)
        {
            var f = Login("4734", "geheim", "MASTER");
            // No save is called between setting the date and disposing the form.
            Field<DateTimePicker>(f, "Einlieferungsdatum").Value = DateTime.Today.AddDays(days);
            f.Dispose();
            f = Login("4734", "geheim", "MASTER");
            Assert.Equal(DateTime.Today.AddDays(back), Field<DateTimePicker>(f, "Einlieferungsdatum").Value.Date);
            f.Dispose();
        }

        [Fact]
        public void Labelrecord_opens_the_label_record_of_a_parcel_by_its_identcode_and_saves_it_back()
        {
            // The parcel's LABEL starts as "FF_01|alt|", which the editor should show first.
            Sql("DELETE FROM PAKETE WHERE PAKET_NR=4733; INSERT INTO PAKETE (PAKET_NR, MANDANT, IDENTCODE, LABEL) VALUES (4733, '100', 'ID4733', 'FF_01|alt|');");
            var f = Login("4733", "geheim", "GOD");
            string seen = null;
            using (var d = new Dialogs())
            {
                // Inputs answers the identcode prompt with ID4733; every other dialog except the
                // editor is passed to it.
                var input = Inputs("ID4733");
                d.OnForm = g =>
                {
                    if (!(g is editdlg1.TEditdlg ed)) return input(g);
                    seen = ed.TextBox1.Text;
                    ed.TextBox1.Text = "FF_01|neu|";
                    ed.TextBox1.Modified = true;
                    ed.BeginInvoke(new Action(() => ed.DialogResult = DialogResult.OK));
                    return true;
                };
                Click(f, "MenuItem63");
            }
            Assert.Equal("FF_01|alt|", seen);
            Assert.Equal("FF_01|neu|", Sql("SELECT LABEL FROM PAKETE WHERE PAKET_NR=4733"));
            f.Dispose();
        }

        /// <summary>
        /// In "Absender x; ABS 2; ende abs", "abs" is found at 0, 12 and 24 whatever its case, the
        /// fourth search wraps to 0, and each hit selects 3 characters.
        /// </summary>
        [Fact]
        public void the_editor_finds_a_term_ignoring_case_and_find_next_goes_on_and_wraps_to_the_top()
        {
            var hits = new System.Collections.Generic.List<int>();
            using (new Dialogs { OnForm = Inputs("abs") })
            {
                var ed = new editdlg1.TEditdlg();
                ed.TextBox1.Text = "Absender x; ABS 2; ende abs";
                ed.edfind(ed, EventArgs.Empty);
                hits.Add(ed.TextBox1.SelectionStart);
                for (int i = 0; i < 3; i++) { ed.edfindnext(ed, EventArgs.Empty); hits.Add(ed.TextBox1.SelectionStart); }
                Assert.Equal(3, ed.TextBox1.SelectionLength);
                ed.Dispose();
            }
            Assert.Equal(new[] { 0, 12, 24, 0 }, hits);
        }
    }
}
