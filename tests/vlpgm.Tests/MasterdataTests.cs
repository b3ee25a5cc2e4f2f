/*
 * Drives the master-data screens end to end against the database. Each test seeds rows with
 * TestEnv.Sql, logs in with TestEnv.Login, opens an editor or list through TestEnv.Editor or
 * TestEnv.List, and invokes handlers by name with TestEnv.Call. A Dialogs scope records message
 * boxes in order in its Messages list, and its OnForm hook answers input prompts. Outcomes are
 * checked in the database through a tab- and newline-joined SQL result, and where useful also in a
 * reopened form's DataSet. Forms opened from the login form are disposed before it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace vlpgm.Tests
{
    public class MasterdataTests
    {
        [Fact]
        public void an_address_edited_in_the_address_editor_is_saved_and_shows_again()
        {
            // Resets customer 4711 to a single address row K1, so the reopened editor must find
            // the saved row at Rows[0].
            TestEnv.Sql("DELETE FROM FFADDRESSES WHERE CUSTNO='4711'; INSERT INTO FFADDRESSES (CUSTNO,BELONGSTOCUSTNO,ADRCUSTNO,ADRNAME1,ADRTOWN) VALUES ('4711','4711','K1','Alt','Bonn');");
            var f = TestEnv.Login();
            using (var d = new Dialogs())
            {
                var b = TestEnv.Editor(f, "Kundenverwaltung");
                // Only the name changes, so the town must come back unchanged as Bonn.
                TestEnv.Set(b, "fieldpanel", "tbADRNAME1", "Neu");
                TestEnv.Call(b, "savebtn_Click", b.savebtn, EventArgs.Empty);
                // Saving must record exactly two messages, text 2000 then text 11; any extra box
                // or another order fails.
                Assert.Equal(new[] { externals.Units.externals.gettext(2000), externals.Units.externals.gettext(11) }, d.Messages);
                // The editor is disposed and a fresh one opened, so the next check proves the name
                // was reloaded from the table and not kept in the old form's DataSet.
                b.Dispose();
                Assert.Equal("Neu\tBonn", TestEnv.Sql("SELECT ADRNAME1, ADRTOWN FROM FFADDRESSES WHERE CUSTNO='4711' AND ADRCUSTNO='K1'"));
                b = TestEnv.Editor(f, "Kundenverwaltung");
                Assert.Equal("Neu", b.DataSet.Tables["FFADDRESSES"].Rows[0]["ADRNAME1"]);
                b.Dispose();
            }
            f.Dispose();
        }

        [Fact]
        public void a_list_saves_its_changed_added_and_deleted_rows_with_set_datasetmr()
        {
            // Seeds two rows of client 100 and one, 809, of client 200; the list loads two rows,
            // and the final query shows 809 untouched.
            TestEnv.Sql("DELETE FROM FFTARIFREF; INSERT INTO FFTARIFREF (TR_ID,TR_MANDANT,TR_CUSTNO_FROM,TR_CUSTNO_TO) VALUES (801,'100','A','B'),(802,'100','X','Y'),(809,'200','A','B');");
            var f = TestEnv.Login();
            using (var d = new Dialogs())
            {
                var dl = TestEnv.List(f, "MenuItem96_Click");
                Assert.Equal(2, dl.dt.Rows.Count);
                // One change of each kind follows: 801 modified, 802 deleted, and 803 added
                // without a client, which is stored as 100 according to the final query.
                dl.dt.Select("TR_ID = 801")[0]["TR_CUSTNO_TO"] = "C";
                dl.dt.Select("TR_ID = 802")[0].Delete();
                var r = dl.dt.NewRow(); r["TR_ID"] = 803; r["TR_CUSTNO_FROM"] = "D"; r["TR_CUSTNO_TO"] = "E"; dl.dt.Rows.Add(r);
                // Button2_Click is the list's save; it records text 2000 and then the literal
                // "OK-Daten gespeichert".
                TestEnv.Call(dl, "Button2_Click", dl, EventArgs.Empty);
                Assert.Equal(new[] { externals.Units.externals.gettext(2000), "OK-Daten gespeichert" }, d.Messages);
                dl.Dispose();
            }
            // Expected table: 801 now ends at C, 802 is gone, 803 has client 100, and 809 is
            // unchanged, so rows the list never loaded are not deleted.
            Assert.Equal("801\t100\tA\tC\n803\t100\tD\tE\n809\t200\tA\tB", TestEnv.Sql("SELECT TR_ID,TR_MANDANT,TR_CUSTNO_FROM,TR_CUSTNO_TO FROM FFTARIFREF ORDER BY TR_ID"));
            f.Dispose();
        }

        // What a list or editor sends: the rows' states and original values survive the text, plain and coded.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void dataset2str_and_datasetfromstr_keep_changed_added_and_deleted_rows(bool codiert)
        {
            var f = TestEnv.Login();
            var nf = netfunc.Units.netfunc.glnetfunc;
            var ds = new System.Data.DataSet();
            var t = ds.Tables.Add("FFDEPOTS");
            t.Columns.Add("DP_ID", typeof(int)); t.Columns.Add("DP_NAME1", typeof(string));
            t.PrimaryKey = new[] { t.Columns[0] };
            foreach (var i in new[] { 1, 2, 3 }) t.Rows.Add(i, "D" + i);
            // AcceptChanges makes all three rows Unchanged with original values, so the edits
            // below leave one row in each of the states Modified, Deleted, Unchanged and Added.
            t.AcceptChanges();
            t.Rows[0]["DP_NAME1"] = "Neu"; t.Rows[1].Delete(); t.Rows.Add(4, "Süd");
            var s = nf.dataset2str(ds, codiert);
            // The plain form starts with "<"; the coded form must not.
            Assert.Equal(codiert, !s.StartsWith("<"));
            var back = nf.datasetfromstr(s, codiert).Tables["FFDEPOTS"];
            // Each row becomes state, id, original name, ">" and current name. Added rows have no
            // Original version, so their id is read from Current and their original name is blank.
            // Deleted rows have no current value, so their name after ">" is blank. For example,
            // row 1 gives "Modified 1 D1>Neu".
            Assert.Equal(new[] { "Modified 1 D1>Neu", "Deleted 2 D2>", "Unchanged 3 D3>D3", "Added 4 >Süd" }, back.Rows.Cast<System.Data.DataRow>().Select(r => r.RowState + " "
                + r["DP_ID", r.RowState == System.Data.DataRowState.Added ? System.Data.DataRowVersion.Current : System.Data.DataRowVersion.Original] + " "
                + (r.HasVersion(System.Data.DataRowVersion.Original) ? r["DP_NAME1", System.Data.DataRowVersion.Original] : "") + ">"
                + (r.RowState == System.Data.DataRowState.Deleted ? "" : r["DP_NAME1"])));
            // An empty string yields null rather than an empty DataSet, in both modes.
            Assert.Null(nf.datasetfromstr("", codiert));
            f.Dispose();
        }

        // The typed confirmation: only the word of text 9 deletes the depot.
        [Theory]
        [InlineData("löschen", "")]
        [InlineData("loeschen", "951")]
        public void deleting_a_depot_asks_for_the_typed_word(string typed, string left)
        {
            // The single depot 951 has number 0815 and name Nord, which the recorded message joins
            // as "0815-Nord".
            TestEnv.Sql("DELETE FROM FFDEPOTS; INSERT INTO FFDEPOTS (DP_ID, DP_DEPOT_NR, DP_NAME1) VALUES (951,'0815','Nord');");
            var f = TestEnv.Login();
            // Every input box gets the typed word and OK; any other form returns false and is not
            // handled here.
            using (var d = new Dialogs { OnForm = x => { if (!(x is Inputdlg.Inputbox i)) return false; i.Inputstr.Text = typed; i.DialogResult = DialogResult.OK; return true; } })
            {
                var b = TestEnv.Editor(f, "MenuItem42_Click");
                TestEnv.Call(b, "delbtn_Click", b, EventArgs.Empty);
                // The same single message is recorded for both typed words.
                Assert.Equal(new[] { "0815-Nord\r" + externals.Units.externals.gettext(5) }, d.Messages);
                // With "löschen" the row is gone from the table and the editor. With "loeschen" id
                // 951 stays and one row remains, so a near spelling does not delete.
                Assert.Equal(left, TestEnv.Sql("SELECT DP_ID FROM FFDEPOTS"));
                Assert.Equal(left == "" ? 0 : 1, b.DataSet.Tables["FFDEPOTS"].Rows.Count);
                b.Dispose();
            }
            f.Dispose();
        }

        [Fact]
        public void the_depots_routing_file_opens_in_the_editor_and_is_saved_on_closing()
        {
            // The doubled backslashes are SQL escaping, so the stored name holds one backslash
            // between 100 and ROUTING045.TXT.
            TestEnv.Sql("DELETE FROM FFDEPOTS; INSERT INTO FFDEPOTS (DP_ID, DP_DEPOT_NR, DP_NAME1, DEPOT) VALUES (952,'045','Nord','045');"
                + "REPLACE INTO FILES (FNAME, CONTENT) VALUES ('100\\\\ROUTING045.TXT', '10115=045/11');");
            var f = TestEnv.Login();
            using (var d = new Dialogs())
            {
                var b = TestEnv.Editor(f, "MenuItem42_Click");
                TestEnv.Call(b, "MenuItem3_Click", b, EventArgs.Empty);   // Bearbeiten > Routing
                // Single fails unless exactly one TEditdlg is open.
                var ed = Application.OpenForms.OfType<editdlg1.TEditdlg>().Single();
                Assert.Equal("10115=045/11", ed.TextBox1.Text);
                ed.TextBox1.Text += "\r\n80331=077/12";
                // Modified is set explicitly so that the text box counts the programmatic edit as
                // a change.
                ed.TextBox1.Modified = true;
                ed.Close();   // asks to save (yes)
                Assert.Equal(new[] { externals.Units.externals.gettext(2000) }, d.Messages);
                b.Dispose();
            }
            // Only the presence of the added line is checked, not how the two lines are separated
            // in the stored content.
            Assert.Contains("80331=077/12", TestEnv.Sql("SELECT CONTENT FROM FILES WHERE FNAME = '100\\\\ROUTING045.TXT'"));
            f.Dispose();
        }

        // Stammdaten > Depots, Bearbeiten > Nummernkreise: the ranges of the depot's client and account; a new depot is the session's client's.
        // Löschen on a range, with the typed word, deletes it.
        [Fact]
        public void the_depot_editors_number_ranges_are_the_depots_and_a_new_depot_gets_the_client()
        {
            // Depot 953 has client 100 and account 118003. Of the three ranges, only 99011 matches
            // both; 99012 has another account and 99013 another client.
            TestEnv.Sql("DELETE FROM FFDEPOTS; INSERT INTO FFDEPOTS (DP_ID, DP_DEPOT_NR, DP_NAME1, MANDANT, CUSTNO) VALUES (953,'045','Nord','100','118003');"
                + "DELETE FROM FFNUMMERNKREISE WHERE NK_ID IN (99011,99012,99013); INSERT INTO FFNUMMERNKREISE (NK_ID, NK_MANDANT, NK_PPKDNR, NK_FF_ID) VALUES (99011,'100','118003',20),(99012,'100','118004',20),(99013,'200','118003',20);");
            var f = TestEnv.Login();
            // The inputs are answered in order: 077 for the new depot, then the word of text 9 for
            // the delete confirmation.
            using (var d = new Dialogs { OnForm = TestEnv.Inputs("077", externals.Units.externals.gettext(9)) })
            {
                var b = TestEnv.Editor(f, "MenuItem42_Click");
                TestEnv.Call(b, "addbtn_Click", b.addbtn, EventArgs.Empty);
                Assert.Equal("100", TestEnv.Sql("SELECT MANDANT FROM FFDEPOTS WHERE DP_DEPOT_NR = '077'"));
                b.BindingManager.Position = 0;
                TestEnv.Call(b, "MenuItem2_Click", b, EventArgs.Empty);
                var n = TestEnv.Opened<basedlg1.basedlg>();
                // Only ids starting with 9901 are compared, so ranges of other tests do not
                // matter; 99012 and 99013 must be absent.
                Assert.Equal(new[] { "99011" }, n.DataSet.Tables["FFNUMMERNKREISE"].Rows.Cast<System.Data.DataRow>().Select(r => r["NK_ID"].ToString()).Where(i => i.StartsWith("9901")));
                // Positions on the 99011 row by its index in the table, so the delete acts on that
                // range.
                n.BindingManager.Position = n.DataSet.Tables["FFNUMMERNKREISE"].Rows.IndexOf(n.DataSet.Tables["FFNUMMERNKREISE"].Select("NK_ID = 99011")[0]);
                TestEnv.Call(n, "delbtn_Click", n, EventArgs.Empty);
                Assert.Equal("0", TestEnv.Sql("SELECT COUNT(*) FROM FFNUMMERNKREISE WHERE NK_ID = 99011"));
                Assert.Empty(n.DataSet.Tables["FFNUMMERNKREISE"].Select("NK_ID = 99011"));
                n.Dispose(); b.Dispose();
            }
            f.Dispose();
        }

        // Stammdaten > Partner, Bearbeiten > Nummernkreise: the range's numbers are bound, and Hinzufügen takes an id that
        // the ranges already there do not hold.
        [Fact]
        public void the_number_range_editor_binds_the_numbers_and_adds_a_range_under_a_free_id()
        {
            // The sequence SEQ_RG is set to 99001, next to the existing range 99002, so the added
            // range has to find an id not already taken.
            TestEnv.Account("118002", "x", "DEPOT");
            TestEnv.Sql("DELETE FROM FFNUMMERNKREISE WHERE NK_PPKDNR='118002'; REPLACE INTO SEQUENCES VALUES ('SEQ_RG', 99001);"
                + "INSERT INTO FFNUMMERNKREISE (NK_ID, NK_MANDANT, NK_PPKDNR, NK_FF_ID, NK_ID_VON, NK_ID_BIS) VALUES (99002,'100','118002',20,1,9999999);");
            var f = TestEnv.Login();
            // The prompts of the new range are answered in the order they are asked; of these, 34,
            // 100000 and 199999 reach the table.
            using (var d = new Dialogs { OnForm = TestEnv.Inputs("34", "0815", "100000", "199999", "10", "a~", "EKP1", "ILN1", "0815") })
            {
                var p = TestEnv.Editor(f, "sd_partner");
                var t = p.DataSet.Tables["CUSTOMERS"];
                p.BindingManager.Position = t.Rows.IndexOf(t.Select("CUSTNO = '118002'")[0]);
                TestEnv.Call(p, "MenuItem2_Click", p, EventArgs.Empty);
                var b = TestEnv.Opened<basedlg1.basedlg>();
                Assert.Equal("9999999", TestEnv.Field<Control>(b, "fieldpanel").Controls["tbNK_ID_BIS"].Text);
                // Edits the bound box before adding; the final query shows the existing range
                // saved with 500000.
                TestEnv.Set(b, "fieldpanel", "tbNK_ID_BIS", "500000");
                TestEnv.Call(b, "addbtn_Click", b.addbtn, EventArgs.Empty);
                TestEnv.Call(b, "savebtn_Click", b.savebtn, EventArgs.Empty);
                b.Dispose(); p.Dispose();
            }
            // Ordered by id: the edited range (carrier 20, 1 to 500000) and then the new one
            // (carrier 34), so the new id is larger than 99002.
            Assert.Equal("20\t1\t500000\n34\t100000\t199999", TestEnv.Sql("SELECT NK_FF_ID, NK_ID_VON, NK_ID_BIS FROM FFNUMMERNKREISE WHERE NK_PPKDNR='118002' ORDER BY NK_ID"));
            f.Dispose();
        }

        // A range of a carrier other than 34 starts at 1, and its counter too.
        [Fact]
        public void a_new_number_range_of_another_carrier_starts_at_1()
        {
            // Account 4741 starts without ranges, so the range list opens empty.
            TestEnv.Sql("DELETE FROM FFNUMMERNKREISE WHERE NK_PPKDNR='4741';");
            var f = TestEnv.Login("4741");
            using (var d = new Dialogs { OnForm = TestEnv.Inputs("20", "10", "a~", "", "") })   // carrier, depot, product, EKP, ILN
            {
                var p = TestEnv.Editor(f, "sd_partner");
                var t = p.DataSet.Tables["CUSTOMERS"];
                p.BindingManager.Position = t.Rows.IndexOf(t.Select("CUSTNO = '4741'")[0]);
                TestEnv.Call(p, "MenuItem2_Click", p, EventArgs.Empty);
                var b = TestEnv.Opened<basedlg1.basedlg>();
                TestEnv.Call(b, "addbtn_Click", b.addbtn, EventArgs.Empty);
                TestEnv.Call(b, "savebtn_Click", TestEnv.Field<Button>(b, "closebtn"), EventArgs.Empty);   // Schließen saves (Speichern is off on an empty list)
                // The dialog asks "Nummernkreis erstellen ?" before text 2000 is shown.
                Assert.Equal(new[] { "Nummernkreis erstellen ?", externals.Units.externals.gettext(2000) }, d.Messages);
                p.Dispose();
            }
            // For carrier 20 the new range runs from 1 to 9999999, with counter 1.
            Assert.Equal("20\t1\t9999999\t1", TestEnv.Sql("SELECT NK_FF_ID, NK_ID_VON, NK_ID_BIS, NK_ID_COUNTER FROM FFNUMMERNKREISE WHERE NK_PPKDNR='4741'"));
            f.Dispose();
        }

        [Theory]
        [InlineData("118001", false, "0")]
        [InlineData("118001", true, "5207")]
        [InlineData("118999", false, "5206")]
        public void add_nk_makes_one_number_range_for_a_depot_account(string konto, bool has, string answer)
        {
            // When has is true, 118001 already holds a carrier 20 range for product a~.
            TestEnv.Sql("DELETE FROM FFNUMMERNKREISE WHERE NK_PPKDNR IN ('118001','118999');" + (has ? "INSERT INTO FFNUMMERNKREISE (NK_ID, NK_PPKDNR, NK_FF_ID, NK_PRODUKT) VALUES (99001,'118001',20,'a~');" : ""));
            TestEnv.Account("118001", "x", "DEPOT");
            var f = TestEnv.Login();
            using (var d = new Dialogs { OnForm = x => { if (!(x is Inputdlg.Inputbox i)) return false; i.Inputstr.Text = konto; i.DialogResult = DialogResult.OK; return true; } })
            {
                TestEnv.Call(f, "MenuItem152_Click", f, EventArgs.Empty);
                // An answer of "0" expects text 5210 alone. Any other answer is an error code
                // shown as "Fehler", the code and that code's text. The three cases are: 118001
                // without a range succeeds, 118001 with one gives 5207, and 118999 gives 5206.
                var text = externals.Units.externals.gettext(answer == "0" ? 5210 : int.Parse(answer));
                Assert.Equal(new[] { answer == "0" ? text : "Fehler " + answer + " " + text }, d.Messages);
            }
            // 118001 ends with exactly one matching range in both cases (created, or the existing
            // one not doubled), and 118999 with none.
            Assert.Equal(answer == "5206" ? "0" : "1", TestEnv.Sql("SELECT COUNT(*) FROM FFNUMMERNKREISE WHERE NK_PPKDNR = '" + konto + "' AND NK_FF_ID = 20 AND NK_PRODUKT = 'a~'"));
            f.Dispose();
        }
    }
}
