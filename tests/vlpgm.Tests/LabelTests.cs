/*
 * Exercises label entry and what follows it: the parcel card's customs value, adding a label from
 * the editor to the main form's queue, the weight prompt, routing checks per carrier, the address
 * search while typing, the postage check, and entering parcel contents before and after printing.
 * Dialog windows are handled inside a Dialogs scope. Its OnForm callback recognises each window by
 * type, fills it and sets a DialogResult, and returning true marks the window as handled. Windows
 * that must stay open while the code under test works are driven through BeginInvoke, so the
 * action runs once their modal loop is running.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FFEtikett;
using Xunit;

namespace vlpgm.Tests
{
    public class LabelTests
    {
        // The parcel card (Paketkarte) shows a label's customs value, stored in SZR, and keeps it when closed with OK.
        [Fact]
        public void the_parcel_card_keeps_the_labels_customs_value_in_SZR()
        {
            TestEnv.Start().Dispose();
            var l = new TFF_Etikett(null);
            l.setdefaults();
            l.ff_pos_duty_szr = 50;
            // Only the parcel card is handled. The assignment inside the pattern sets OK and tests
            // it in one expression, so the callback returns true just for that window.
            using (var d = new Dialogs { OnForm = g => g is Paketkarte.ParcelCardDialog p && (p.DialogResult = DialogResult.OK) == DialogResult.OK })
                Assert.True(Paketkarte.Units.pktkrte.paketkarte(null, ref l));
            // The value 50 set before opening the card must survive the OK close, compared to two
            // decimal places.
            Assert.Equal(50f, l.ff_pos_duty_szr, 2);
        }

        [Fact]
        public void Label_hinzufuegen_neu_takes_the_label_from_the_editor_into_the_queue_and_lastjob_restores_it()
        {
            TestEnv.Ffedit("4711");
            var f = TestEnv.Login();
            var q = TestEnv.Queue(f);
            // The queue length before the addition; the new label is expected at index n.
            int n = q.Count;
            using (var d = new Dialogs())
            {
                // The weight prompt is answered with a decimal comma ("2,5"), which is read back
                // below as 2.5. Every other window is treated as the editor: the named fields are
                // filled and ButtonX2 is pressed.
                d.OnForm = x => x is Inputdlg.Inputbox ? Answer(x, "2,5") : TestEnv.FillEditor(x, "ButtonX2", "FF_CSE_NAME1=Erika Muster", "FF_CSE_STREET=Hauptstr. 1", "FF_CSE_ZIP=10115", "FF_CSE_TOWN=Berlin");
                TestEnv.Call(f, "Label_hinzufuegen_neu", f, EventArgs.Empty);
            }
            Assert.Equal(n + 1, q.Count);
            var l = new TFF_Etikett(null);
            // Insertstr parses the queued line at index n, the one just appended.
            l.Insertstr(q.get_Strings(n));
            Assert.Equal("Erika Muster|10115|2.5", l.ff_cse_name1 + "|" + l.ff_cse_zip + "|" + l.ff_pos_weight.ToString(System.Globalization.CultureInfo.InvariantCulture));
            f.Dispose();
            // A fresh login must show the same queue text, so the queue is restored after the
            // first main form is disposed.
            var g = TestEnv.Login();
            Assert.Equal(q.Text, TestEnv.Queue(g).Text);
            g.Dispose();
        }

        [Fact]
        public void an_empty_weight_ends_the_entry_with_the_program_message()
        {
            var f = TestEnv.Login();
            int n = TestEnv.Queue(f).Count;
            using (var d = new Dialogs())
            {
                // The && returns false for every window other than the input box. The empty weight
                // makes the program stop with message 35 instead of opening the editor.
                d.OnForm = x => x is Inputdlg.Inputbox && Answer(x, "");
                TestEnv.Call(f, "Label_hinzufuegen_neu", f, EventArgs.Empty);
                // Messages is read while the scope is still open.
                Assert.Contains(externals.Units.externals.gettext(35), d.Messages);
            }
            // An empty weight adds nothing to the queue.
            Assert.Equal(n, TestEnv.Queue(f).Count);
            f.Dispose();
        }

        // Carrier 33: the address check (Get_routing_dhl_germany) sets routing codes 1 and 2; carrier 20: the tour
        // check (the routing service WSRouting) sets the tour, its depot and branch.
        [Theory]
        [InlineData(33, "77|D7||")]
        [InlineData(20, "77||D7|7")]
        public void the_editor_checks_address_and_tour_against_the_stand_in(int carrier, string expected)
        {
            // The tour 77 row carries branch 7 and depot D7, and its V1 equals the label's
            // postcode 10115.
            TestEnv.Sql("DELETE FROM DATATS WHERE TOURID=77; INSERT INTO DATATS (TOURID,NDL,DEPOT,V1,V2) VALUES (77,7,'D7','10115','10117');");
            // LoginAs runs the given SQL for account 4714, setting SONDERFUNKTIONEN to JA.
            var f = TestEnv.LoginAs("4714", "UPDATE WEBUSER SET SONDERFUNKTIONEN='JA' WHERE CUSTNO='4714';");
            // Both ini settings are in place before editlabel runs; ROUTING20 is cleared again
            // before the comparison.
            TestEnv.Ini("CONFIG", "ROUTING20", "JA");
            TestEnv.Ini("CONFIG20", "ROUTINGMODE", "GEE");
            var l = new TFF_Etikett(null);
            l.ff_ca_id = carrier; l.ff_cse_name1 = "Erika Muster"; l.ff_cse_street = "Hauptstr. 1"; l.ff_cse_zip = "10115"; l.ff_cse_town = "Berlin"; l.ff_pos_weight = 1;
            using (var d = new Dialogs())
            {
                d.OnForm = x => x is Inputdlg.Inputbox ? Answer(x, "") : TestEnv.FillEditor(x, "ButtonX2");
                Assert.True(ffeditvl2.Units.ffeditvl2.editlabel(f, ref l, false, false));
            }
            TestEnv.Ini("CONFIG", "ROUTING20", "");
            // The expected values are routing code 1, code 2, depot and ref. Carrier 33 gives
            // "77|D7||" (codes 1 and 2 filled). Carrier 20 gives "77||D7|7" (code 1, depot and ref
            // filled).
            Assert.Equal(expected, l.ff_pos_routingcode1 + "|" + l.ff_pos_routingcode2 + "|" + l.ff_pos_routing_depot + "|" + l.ff_pos_routing_ref);
            f.Dispose();
        }

        [Fact]
        public void the_address_search_lists_the_accounts_addresses_while_typing()
        {
            TestEnv.Sql("DELETE FROM FFADDRESSES WHERE CUSTNO='4711'; INSERT INTO FFADDRESSES (CUSTNO,ADRCUSTNO,ADRNAME1,ADRSTREET,ADRZIPCODE,ADRTOWN,ADRCC) VALUES ('4711','K1','Erika Muster','Hauptstr. 1','10115','Berlin','DE'),('4711','K2','Erich Muster','Ring 2','80331','Muenchen','DE');");
            TestEnv.Ffedit("4711");
            var f = TestEnv.Login();
            var l = new TFF_Etikett(null);
            string found = null;
            using (var d = new Dialogs())
            {
                d.OnForm = x =>
                {
                    // Only the editor is handled here; other windows fall through with false.
                    var ed = x as ffeditvl2.Tffeditvl2;
                    if (ed == null) return false;
                    // Deferred so the steps run after the editor has opened modally.
                    x.BeginInvoke((Action)(() =>
                    {
                        // The postcode prefix 101 is typed before the name prefix "Eri". Leaving
                        // the name field then starts the address search.
                        TestEnv.Ctl<ComboBox>(x, "FF_CSE_ZIP").Text = "101";
                        var name = TestEnv.Ctl<ComboBox>(x, "FF_CSE_NAME1");
                        name.Text = "Eri";
                        TestEnv.Call(x, "editLeave", name, EventArgs.Empty);
                        // Polls for at most 50 × 100 ms, pumping messages until adressliste holds
                        // any address.
                        for (int i = 0; i < 50 && (ed.adressliste == null || ed.adressliste.Addresses.Count == 0); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                        found = ed.adressliste.Addresses.Text;
                        // Cancel ends the editor, so editlabel returns false below.
                        x.DialogResult = DialogResult.Cancel;
                    }));
                    return true;
                };
                Assert.False(ffeditvl2.Units.ffeditvl2.editlabel(f, ref l, true, false));
            }
            // The address line reads account K1, then the name, two empty fields, street, country,
            // postcode and town, separated by pipes.
            Assert.Contains("|K1|Erika Muster|||Hauptstr. 1|DE|10115|Berlin|", found);
            f.Dispose();
        }

        [Fact]
        public void the_postage_check_shows_purchase_and_sale_price_of_the_carriers_tariff()
        {
            // Carrier 34 has TA_TYP 0 and 1 rows for a 5 kg and a 10 kg tier. For weight 8 the
            // expected "EK: 8  VK:10" matches the 10 kg rows: 4.00 + 0.5 × 8 = 8 and 6.00 + 0.5 ×
            // 8 = 10.
            TestEnv.Sql("DELETE FROM FFTARIFE WHERE TA_FF_ID=34; INSERT INTO FFTARIFE (TA_ID,TA_FF_ID,TA_TYP,TA_BIS,TA_TARIF,TA_KG_AUFPREIS,TA_CALCART) VALUES (341,34,0,5,3.10,0,1),(342,34,1,5,4.90,0,1),(343,34,0,10,4.00,0.5,2),(344,34,1,10,6.00,0.5,2);");
            var f = TestEnv.Login();
            var l = new TFF_Etikett(null);
            l.ff_ca_id = 34; l.ff_pos_weight = 8;
            using (var d = new Dialogs())
            {
                d.OnForm = x =>
                {
                    if (!(x is ffeditvl2.Tffeditvl2)) return false;
                    // check_porto is called directly on the open editor, which is then cancelled.
                    x.BeginInvoke((Action)(() => { ((ffeditvl2.Tffeditvl2)x).check_porto(x); x.DialogResult = DialogResult.Cancel; }));
                    return true;
                };
                // The return value is not checked; only the shown message matters.
                ffeditvl2.Units.ffeditvl2.editlabel(f, ref l, false, false);
                Assert.Contains("EK: 8  VK:10", d.Messages);
            }
            f.Dispose();
        }

        [Fact]
        public void Inhalte_nacherfassen_adds_contents_to_a_printed_parcel_and_recalculates_its_postage()
        {
            var f = TestEnv.Login();
            var l = new TFF_Etikett(null);
            l.ff_ca_id = 34; l.ff_paket_nr = "7701"; l.ff_pos_identcode = "ID7701";
            // The parcel stores the label's own string in LABEL and weighs 4.5. Article A502
            // weighs 1, and only the 5 kg and 10 kg tiers with TA_TYP 0 remain for carrier 34.
            TestEnv.Sql("DELETE FROM FFARTBEWEG WHERE ARTBW_PAKET_NR=7701; DELETE FROM PAKETE WHERE PAKET_NR=7701; INSERT INTO PAKETE (PAKET_NR,MANDANT,FRACHTFUEHRER,IDENTCODE,GEWICHT,LABEL) VALUES (7701,'100',34,'ID7701',4.5,'" + l.get_string() + "');"
                + "DELETE FROM FFARTSTAMM WHERE ART_ID=502; INSERT INTO FFARTSTAMM (ART_ID,ART_ART_NO,ART_DESCRIPTION,ART_UOM,ART_VK,ART_WEIGHT) VALUES (502,'A502','Mutter','ST',0.2,1);"
                + "DELETE FROM FFTARIFE WHERE TA_FF_ID=34; INSERT INTO FFTARIFE (TA_ID,TA_FF_ID,TA_TYP,TA_BIS,TA_TARIF,TA_KG_AUFPREIS,TA_CALCART) VALUES (341,34,0,5,3.10,0,1),(343,34,0,10,4.00,0.5,2);");
            int asked = 0;
            using (var d = new Dialogs())
            {
                d.OnForm = x =>
                {
                    // The first prompt receives the parcel's identcode, and any later prompt
                    // receives an empty answer.
                    if (x is Inputdlg.Inputbox) return Answer(x, asked++ == 0 ? "ID7701" : "");
                    if (!(x is ffinhalt.Tffinhalt)) return false;
                    x.BeginInvoke((Action)(() =>
                    {
                        TestEnv.Ctl<TextBox>(x, "ed_artbw_art_no").Text = "A502";
                        TestEnv.Call(x, "ed_artbw_art_no_Leave", x, EventArgs.Empty);
                        TestEnv.Ctl<TextBox>(x, "ed_artbw_Chargennummer").Text = "12345678901234";
                        TestEnv.Call(x, "ed_artbw_Chargennummer_Leave", x, EventArgs.Empty);
                        x.Tag = "98";
                        x.DialogResult = DialogResult.OK;
                    }));
                    return true;
                };
                TestEnv.Call(f, "label_add_inhalt", f, EventArgs.Empty);
            }
            // The expected porto 6.75 is consistent with 4.00 + 0.5 × 5.5, that is, the parcel's
            // 4.5 kg plus the article's 1 kg in the 10 kg tier.
            Assert.Equal("A502|6.75", TestEnv.Sql("SELECT CONCAT_WS('|',(SELECT ARTBW_ART_NO FROM FFARTBEWEG WHERE ARTBW_PAKET_NR=7701),PORTO) FROM PAKETE WHERE PAKET_NR=7701"));
            f.Dispose();
        }

        // Contents entered before F2 (the editor's Inhalt button) give the label a parcel number no parcel holds yet; the
        // printed parcel is booked under it, so Inhalte nacherfassen on its identcode shows them again. The same queue
        // printed again (a saved .VLP reopened) is booked under a new number.
        [Fact]
        public void contents_entered_before_printing_are_shown_again_by_Inhalte_nacherfassen_on_the_printed_parcel_after_a_reprint_of_the_queue()
        {
            TestEnv.Sql("DELETE FROM FFARTSTAMM WHERE ART_ID=501; INSERT INTO FFARTSTAMM (ART_ID,ART_ART_NO,ART_DESCRIPTION,ART_UOM,ART_VK,ART_WEIGHT) VALUES (501,'A501','Schraube','ST',0.5,0.01); DELETE FROM PAKETE WHERE IDENTCODE IN ('LI1000','LI1001');");
            // Another account's parcel under the number after the parcel sequence's last one.
            TestEnv.Sql("REPLACE INTO PAKETE (PAKET_NR,MANDANT,KOSTENSTELLE) VALUES (" + TestEnv.Sql("SELECT IFNULL(MAX(SEQVALUE),0)+1 FROM SEQUENCES WHERE SEQNAME='PAKETE_SEQ'") + ",'200','4799');");
            // Identcodes for account 4711 are drawn from a number range that starts at LI1000; the
            // two prints below use LI1000 and LI1001.
            TestEnv.NumberRange("4711", 5, "LI", 1000);
            var f = TestEnv.Login();
            // Reading Handle creates the main form's window handle before anything is printed.
            Assert.NotEqual(IntPtr.Zero, f.Handle);
            f.printername.Text = "ZEBRA-ZPLII";
            // The printer port is a file in the temp folder.
            f.printerport.Text = Path.Combine(Path.GetTempPath(), "h3inhalt.prn");
            // One queued label is parsed into l as the label whose contents are entered.
            TestEnv.Queue(f, 5, "Erika Muster|10115|Berlin");
            var l = new TFF_Etikett(null);
            l.Insertstr(TestEnv.Queue(f).get_Strings(0));
            int shown = -1, asked = 0;
            using (var d = new Dialogs())
            {
                d.OnForm = x =>
                {
                    // The first prompt, from label_add_inhalt, asks for the identcode of the first
                    // print.
                    if (x is Inputdlg.Inputbox) return Answer(x, asked++ == 0 ? "LI1000" : "");
                    if (!(x is ffinhalt.Tffinhalt)) return false;
                    x.BeginInvoke((Action)(() =>
                    {
                        var lines = TestEnv.Field<Borland.Vcl.TStrings>(x, "movementLines");
                        // On the first visit (before printing, with no lines) an article and a
                        // batch number are entered. On any later visit, the number of lines
                        // already shown is recorded instead.
                        if (shown < 0 && lines.Count == 0)
                        {
                            TestEnv.Ctl<TextBox>(x, "ed_artbw_art_no").Text = "A501";
                            TestEnv.Call(x, "ed_artbw_art_no_Leave", x, EventArgs.Empty);
                            TestEnv.Ctl<TextBox>(x, "ed_artbw_Chargennummer").Text = "12345678901234";
                            TestEnv.Call(x, "ed_artbw_Chargennummer_Leave", x, EventArgs.Empty);
                        }
                        else shown = lines.Count;
                        x.Tag = "98";
                        x.DialogResult = DialogResult.OK;
                    }));
                    return true;
                };
                // add_inhalt gives l a parcel number, and the contents row is booked under it with
                // client 100 and account 4711.
                Assert.Equal("ok", ffinhalt.Units.ffinhalt.add_inhalt(ref l));
                Assert.Equal("A501|12345678901234|Schraube|100|4711", TestEnv.Sql("SELECT CONCAT_WS('|',ARTBW_ART_NO,ARTBW_CHARGENNUMMER,ARTBW_DESCR,ARTBW_MANDANT,ARTBW_PPCUSTNO) FROM FFARTBEWEG WHERE ARTBW_PAKET_NR=" + l.ff_paket_nr));
                // The same label string is queued and printed twice. The first print takes l's
                // parcel number and LI1000; the second gets LI1001 under another number.
                TestEnv.Queue(f).Clear();
                TestEnv.Queue(f).Add(l.get_string());
                f.printall(f, EventArgs.Empty);
                TestEnv.Queue(f).Add(l.get_string());
                f.printall(f, EventArgs.Empty);
                TestEnv.Call(f, "label_add_inhalt", f, EventArgs.Empty);
            }
            // The contents entered before printing are shown again as one line.
            Assert.Equal(1, shown);
            Assert.Equal(l.ff_paket_nr, TestEnv.Sql("SELECT PAKET_NR FROM PAKETE WHERE IDENTCODE='LI1000'"));
            Assert.Equal("1", TestEnv.Sql("SELECT COUNT(*) FROM PAKETE WHERE IDENTCODE='LI1001' AND PAKET_NR<>" + l.ff_paket_nr));
            f.Dispose();
        }

        /// <summary>
        /// Casts to Inputbox, so it is only called for that window; it returns true to mark the
        /// window as handled.
        /// </summary>
        static bool Answer(Form f, string text)
        {
            ((Inputdlg.Inputbox)f).Inputstr.Text = text;
            f.DialogResult = DialogResult.OK;
            return true;
        }
    }
}
