/*
 * Handles the clicks, key presses and window messages of a label editing form whose current
 * shipment data lives in the shared templabel field. Most handlers hand off to form methods such
 * as ResetForm, printthis, labelrefresh, ladresscheck or the paketkarte dialog, and refresh the
 * display when that dialog reports a change. An address checker and its result list are set up
 * through init_adrchecker and torn down in free_adrchecker, and the search fields pass their input
 * to the checker through its such* properties. recalc_object lays out each field combo box from
 * per-field keys in the ini file named by ininame and adds quick-search and country buttons beside
 * some fields. Almost every failure is caught, stored in chf, cleared again and dropped, so the
 * form keeps running.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using System;
using System.Linq;
using System.Windows.Forms;
using netfunc.Units;
using externals.Units;

namespace ffeditvl2
{
    public partial class Tffeditvl2 : DevComponents.DotNetBar.Office2007RibbonForm
    {
        /// <summary>
        /// Shuts down the address result list first and then the checker. Each field is set to null
        /// once freed, so a second call does nothing.
        /// </summary>
        private void free_adrchecker()
        {
            try
            {
                if (adressliste != null)
                {
                    // Opacity is set to 0 before Dispose and Free so the list window is hidden
                    // before it is torn down.
                    adressliste.Opacity = 0;
                    adressliste.Dispose();
                    TObjectHelper.Free(adressliste);
                    adressliste = null;
                }
            }
            catch (Exception E)
            {
                // A non-CLS exception arrives wrapped in RuntimeWrappedException and is unwrapped
                // first. Storing it in chf and clearing chf straight away drops the error, and the
                // method carries on.
                object _tmp = (E is System.Runtime.CompilerServices.RuntimeWrappedException) ? ((System.Runtime.CompilerServices.RuntimeWrappedException)E).WrappedException : E;
                Borland.Delphi.Units.System.chf = _tmp;
                Borland.Delphi.Units.System.chf = null;
            }
            // This is a separate try block, so a failure while freeing the result list still lets
            // the checker be stopped.
            try
            {
                if (adrchecker != null)
                {
                    // Both flags are cleared before Terminate so the checker does not start
                    // another search from fields that were already handed to it. tbsearchbtn_Click
                    // is the code that raises suchfelderchanged.
                    adrchecker.suchfelderchanged = false;
                    adrchecker.running = false;
                    adrchecker.Terminate();
                    adrchecker.Free();
                    adrchecker = null;
                }
            }
            catch (Exception E)
            {
                object _tmp2 = (E is System.Runtime.CompilerServices.RuntimeWrappedException) ? ((System.Runtime.CompilerServices.RuntimeWrappedException)E).WrappedException : E;
                Borland.Delphi.Units.System.chf = _tmp2;
                Borland.Delphi.Units.System.chf = null;
            }
        }

        private void Tffeditvl2_Enter(object sender, EventArgs e)
        {
        }
        private void MenuItem11_Click(object sender, EventArgs e)
        {
            quicksearch_custno(sender, e);
        }

        private void MenuItem13_Click(object sender, EventArgs e)
        {
            ResetForm(sender, e);
        }

        private void MenuItem15_Click(object sender, EventArgs e)
        {
            ((Mainform.Tmainform)mainform).Kundenverwaltung(sender, e);
        }

        /// <summary>
        /// The parcel card dialog opens only when ff_cse_cc is non-empty and is neither D nor DE,
        /// the carrier id is 33, ff_del_info_avis is empty and the user answers Frage with yes. In
        /// that case DialogResult stays unset and the form stays open. Every other branch,
        /// including a no answer, sets DialogResult to OK, which closes a modal form.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            if (Borland.Delphi.Units.System.ciw(templabel.ff_cse_cc, "") != 0)
            {
                if (Borland.Delphi.Units.System.ciw(templabel.ff_cse_cc, "D") != 0 && Borland.Delphi.Units.System.ciw(templabel.ff_cse_cc, "DE") != 0)
                {
                    if (templabel.ff_ca_id == 33)
                    {
                        if (Borland.Delphi.Units.System.ciw(templabel.ff_del_info_avis, "") == 0)
                        {
                            if (netfunc.Units.netfunc.glnetfunc.Frage(externals.Units.externals.gettext(2056)))
                            {
                                // labelrefresh runs only when paketkarte returns true, because the
                                // dialog may have changed templabel through the ref parameter.
                                if (Paketkarte.Units.pktkrte.paketkarte(mainform, ref templabel))
                                {
                                    labelrefresh(sender, e);
                                }
                            }
                            else
                            {
                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            }
                        }
                        else
                        {
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                    }
                    else
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
                else
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Same parcel card call as MenuItem17, ButtonItem19 and ButtonItem9. The display is
        /// refreshed only when the dialog returns true.
        /// </summary>
        private void MenuItem16_Click(object sender, EventArgs e)
        {
            if (Paketkarte.Units.pktkrte.paketkarte(mainform, ref templabel))
            {
                labelrefresh(sender, e);
            }
        }

        private void MenuItem17_Click(object sender, EventArgs e)
        {
            if (Paketkarte.Units.pktkrte.paketkarte(mainform, ref templabel))
            {
                labelrefresh(sender, e);
            }
        }

        /// <summary>
        /// The check state is written to ROUTINGMODE in the CONFIG20 section of the program ini
        /// file. GEO is written when the item is checked and GEE when it is not.
        /// </summary>
        private void MenuItem19_Click(object sender, EventArgs e)
        {
            if (Menuitem19.Checked)
            {
                global::Cs5func.Units.Cs5func.set_inistring(netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "CONFIG20", "ROUTINGMODE", "GEO");
            }
            else
            {
                global::Cs5func.Units.Cs5func.set_inistring(netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "CONFIG20", "ROUTINGMODE", "GEE");
            }
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            ResetForm(sender, e);
        }

        private void BtnAdrChk_Click(object sender, EventArgs e)
        {
            ladresscheck(sender, e);
        }

        private void BTNTOURCHK_Click(object sender, EventArgs e)
        {
            ltourcheck();
        }

        /// <summary>
        /// labelrefresh runs whatever select_product returns, because templabel is passed by ref
        /// and may have been changed.
        /// </summary>
        private void BTNPRODUKT_Click(object sender, EventArgs e)
        {
            string PD = ffSelProdukt.Units.ffSelProdukt.select_product(ref templabel, 0);
            labelrefresh(sender, e);
        }

        /// <summary>
        /// The map opens only when adrplaus accepts the current address, so show_map never gets a
        /// label that fails that check.
        /// </summary>
        private void BTNMAP_Click(object sender, EventArgs e)
        {
            if (adrplaus(templabel))
            {
                netfunc.Units.netfunc.glnetfunc.show_map(templabel);
            }
        }
        /// <summary>
        /// In reprocess mode the form closes with OK instead of printing. ButtonX2_Click behaves
        /// the same way and is also the Enter key path in Tffeditvl2_KeyPress.
        /// </summary>
        private void ButtonItem1_Click(object sender, EventArgs e)
        {
            if (is_reprocess)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else {
                printthis(sender, e);
            }
        }
        private void ButtonItem16_Click(object sender, EventArgs e)
        {
            ResetForm(sender, e);
        }
        private void ButtonItem15_Click(object sender, EventArgs e)
        {
            ResetForm(sender, e);
        }
        private void ButtonX2_Click(object sender, EventArgs e)
        {
            if (is_reprocess)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else {
                printthis(sender, e);
            }
        }
        /// <summary>
        /// Tab moves focus around the search controls in a fixed ring: customer number, then zip,
        /// then name, then search button, then back to customer number. Enter runs the search.
        /// Handled is set so the key goes no further.
        /// </summary>
        private void tbsearchkdnr_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case '\u0009':
                    {
                        // These tests are separate ifs rather than else-if, but sender does not
                        // change between them, so only one can match.
                        if (object.Equals(sender, SearchCustNoBox))
                        {
                            tbsearchplz.Focus();
                        }

                        if (object.Equals(sender, tbsearchplz))
                        {
                            tbsearchname.Focus();
                        }

                        if (object.Equals(sender, tbsearchname))
                        {
                            SearchButton.Focus();
                        }

                        if (object.Equals(sender, SearchButton))
                        {
                            SearchCustNoBox.Focus();
                        }
                        e.Handled = true;
                        break;
                    }
                case '\u000D':
                    {
                        // The KeyPressEventArgs is passed on as plain EventArgs. tbsearchbtn_Click
                        // does not read it.
                        tbsearchbtn_Click(sender, e);
                        e.Handled = true;
                        break;
                    }
            }

        }
        /// <summary>
        /// The checker is set up only while the form is visible. The search is handed over only
        /// when both name and zip are non-empty; otherwise the checker's fields are left as they
        /// were.
        /// </summary>
        private void tbsearchbtn_Click(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                init_adrchecker();
            }

            if (Borland.Delphi.Units.System.ciw(tbsearchname.ControlText, "") != 0 && Borland.Delphi.Units.System.ciw(tbsearchplz.ControlText, "") != 0)
            {
                adrchecker.suchplz = tbsearchplz.ControlText;
                adrchecker.suchname = tbsearchname.ControlText;
                adrchecker.suchkdnr = "";
                // The customer number is cleared and the mode is set to 3 for a zip and name
                // search. suchfelderchanged is set last, after all the fields are filled in, so
                // the new values are flagged together.
                adrchecker.suchmodus = 3;
                adrchecker.suchfelderchanged = true;
            }

        }
        private void ButtonItem7_Click(object sender, EventArgs e)
        {
            schliessen(sender, e);
        }

        private void ButtonItem5_Click(object sender, EventArgs e)
        {
            ((Mainform.Tmainform)mainform).Kundenverwaltung(sender, e);
        }

        private void ButtonItem19_Click(object sender, EventArgs e)
        {
            if (Paketkarte.Units.pktkrte.paketkarte(mainform, ref templabel))
            {
                labelrefresh(sender, e);
            }
        }

        private void ButtonItem8_Click(object sender, EventArgs e)
        {
            ((Mainform.Tmainform)mainform).Kundenverwaltung(sender, e);
        }

        private void ButtonItem9_Click(object sender, EventArgs e)
        {
            if (Paketkarte.Units.pktkrte.paketkarte(mainform, ref templabel))
            {
                labelrefresh(sender, e);
            }
        }

        /// <summary>
        /// Form-level key handler. Enter asks for confirmation, checks the address, and then prints
        /// or closes through ButtonX2_Click. Escape asks for confirmation and closes with Cancel.
        /// If the answer is no or adrplaus fails, nothing happens and Handled stays false.
        /// </summary>
        private void Tffeditvl2_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case '\u000D':
                    {
                        if (netfunc.Units.netfunc.glnetfunc.Frage(externals.Units.externals.gettext(2005)))
                        {
                            if (adrplaus(templabel))
                            {
                                // For carrier ids 33 and 66 an address check runs first when
                                // ff_pos_routingcode1 is still empty. Other carriers go straight
                                // to printing.
                                switch (templabel.ff_ca_id)
                                {
                                    case 33:
                                    case 66:
                                        {
                                            if (Borland.Delphi.Units.System.ciw(templabel.ff_pos_routingcode1, "") == 0)
                                            {
                                                // ladresscheck gets null for its EventArgs on this
                                                // path.
                                                ladresscheck(sender, null);
                                            }
                                            break;
                                        }
                                }
                                e.Handled = true;
                                ButtonX2_Click(sender, e);
                            }
                        }
                        break;
                    }
                case '\u001B':
                {
                    if (netfunc.Units.netfunc.glnetfunc.Frage(externals.Units.externals.gettext(2014)))
                    {
                        e.Handled = true;
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        this.Close();
                    }
                    break;
                }
            }
        }
        private void ButtonItem22_Click(object sender, EventArgs e)
        {
            paket_artbeweg.Text = ffinhalt.Units.ffinhalt.add_inhalt(ref templabel);
        }
        private void cb_abholauftrag_Click(object sender, EventArgs e)
        {
            abholauftrag(sender, ref templabel);
        }
        private void btn_fetchorder_Click(object sender, EventArgs e)
        {
            abholauftrag(sender, ref templabel);
        }
        private void ContextMenu1_Popup(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Any message whose LParam equals 987987987 is handled as a weight update, whatever its
        /// message id. The message always reaches base.WndProc afterwards, because that call sits
        /// outside the try block.
        /// </summary>
        protected override void WndProc(ref Message winmsg)
        {
            try
            {
                int a;
                int b;

                string l;

                long wparam = (long)winmsg.WParam;
                long lparam = (long)winmsg.LParam;
                if (lparam == unchecked(987987987))
                {
                    // WParam holds the weight in thousandths. For example, WParam 12345 becomes
                    // 12.345, which is stored in ff_pos_weight and formatted with floattostrf(f,
                    // 5, 3) for display.
                    double fl = wparam / 1000d;
                    float f = (float)fl;
                    templabel.ff_pos_weight = f;
                    string s = netfunc.Units.netfunc.glnetfunc.floattostrf(f, 5, 3);

                    // Walks every tab page and every control on it, looking for controls whose
                    // upper-cased name starts with FF_POS_WEIGHT. Pos is 1-based, so 1 means a
                    // match at the very start.
                    int tabCount = LabelTabs.Controls.Count - 1;
                    for (b = 0; b <= tabCount; b++)
                    {
                        int fieldCount = LabelTabs.Controls[b].Controls.Count - 1;
                        for (a = 0; a <= fieldCount; a++)
                        {
                            l = LabelTabs.Controls[b].Controls[a].Name;
                            if (Borland.Delphi.Units.System.Pos("FF_POS_WEIGHT", l.ToUpper()) == 1)
                            {
                                string wert = templabel.getvalue(LabelTabs.Controls[b].Controls[a].Name);
                                // Only a ComboBox gets the formatted text. A matching control of
                                // any other type is skipped, but it still ends the search on that
                                // tab.
                                if (LabelTabs.Controls[b].Controls[a] is System.Windows.Forms.ComboBox)
                                {
                                    var tmpff = (System.Windows.Forms.ComboBox)LabelTabs.Controls[b].Controls[a];
                                    tmpff.Text = s;
                                }
                                // break leaves only the inner loop. The first matching control on
                                // each tab page is updated, and the scan moves on to the next
                                // page.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception E)
            {
                object _tmp = (E is System.Runtime.CompilerServices.RuntimeWrappedException) ? ((System.Runtime.CompilerServices.RuntimeWrappedException)E).WrappedException : E;
                Borland.Delphi.Units.System.chf = _tmp;
                Borland.Delphi.Units.System.chf = null;
            }

            base.WndProc(ref winmsg);
        }

        /// <summary>
        /// components is disposed only on the explicit Disposing path. Base disposal always
        /// follows.
        /// </summary>
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (!(this.components == null))
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }
        /// <summary>
        /// The sender must be a Button, or the cast throws. The background turns gold on enter and
        /// back to transparent on leave.
        /// </summary>
        protected void Button_MouseLeave(object sender, EventArgs e)
        {
            ((Control)((Button)sender)).BackColor = System.Drawing.Color.Transparent;
        }
        protected void Button_MouseEnter(object sender, EventArgs e)
        {
            ((Control)((Button)sender)).BackColor = System.Drawing.Color.Gold;
        }
        protected void TextBox_MouseUp(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Drags a field combo box while the left button is held, Ctrl is the only modifier key
        /// down and cb_feldverschieben is checked. The new position is written to the ini file and
        /// ffeditchanged is set.
        /// </summary>
        protected void TextBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left && System.Windows.Forms.Control.ModifierKeys == Keys.Control && cb_feldverschieben.Checked)
            {
                try
                {
                    base.Cursor = Cursors.Arrow;
                    int left = ((Control)((ComboBox)sender)).Left;
                    int top = ((Control)((ComboBox)sender)).Top;
                    // e.X and e.Y are relative to the combo box, so the box moves by the pointer's
                    // offset inside it. For example, Left 100 and e.X 15 give a new Left of 115.
                    System.Drawing.Point point = new System.Drawing.Point(left + e.X, top + e.Y);
                    ((Control)((ComboBox)sender)).Location = point;
                    this.Refresh();
                    string name = ((Control)((ComboBox)sender)).Name;
                    string val = Convert.ToString(((Control)((ComboBox)sender)).Left);
                    // The position is saved under the control's own name as LEFT and TOP.
                    // recalc_object reads these keys after FIELD_LEFT and FIELD_TOP, so a dragged
                    // position wins over them.
                    global::Cs5func.Units.Cs5func.set_inistring(ininame, name, "LEFT", val);
                    val = Convert.ToString(((Control)((ComboBox)sender)).Top);
                    global::Cs5func.Units.Cs5func.set_inistring(ininame, name, "TOP", val);
                    this.ffeditchanged = true;
                }
                catch (Exception E)
                {
                    object _tmp = (E is System.Runtime.CompilerServices.RuntimeWrappedException) ? ((System.Runtime.CompilerServices.RuntimeWrappedException)E).WrappedException : E;
                    Borland.Delphi.Units.System.chf = _tmp;
                    Borland.Delphi.Units.System.chf = null;
                }
            }
        }
        /// <summary>
        /// Completion callback with the IAsyncResult signature. All it does is show a message box
        /// with the text ok.
        /// </summary>
        protected void recalcinvoicecallback(IAsyncResult ar)
        {
           MessageBox.Show("ok");
        }
        /// <summary>
        /// Applies ini-file layout to one field, where ed is the combo box and lb is its caption
        /// label. Only a ComboBox ed is handled; any other type is left alone. The method makes
        /// fonts bold, reads sizes and positions, fills the country list and adds helper buttons.
        /// </summary>
        protected void recalc_object(string ininame, ref DevComponents.DotNetBar.LabelX lb, ref object ed)
        {
            try
            {
                int a;
                bool ismyobject=true;
                DevComponents.DotNetBar.ButtonX bt;
                string iw;
                int mu;
                // Fields are bold unless BOLDFONT in the FFEDIT section reads NEIN in any letter
                // case, or the main form's cb_non_boldfont is checked. Either of the two turns
                // bold off.
                var boldfont = netfunc.Units.netfunc.glnetfunc.get_inistring(netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "FFEDIT", "BOLDFONT");
                if (Borland.Delphi.Units.System.ciw(boldfont, "") != 0)
                {
                    if (Borland.Delphi.Units.System.ciw(boldfont.ToUpper(), "NEIN") == 0)
                    {
                        ismyobject = false;
                    }
                }
                if (this.mainform != null)
                {
                    if (((Mainform.Tmainform)mainform).cb_non_boldfont.Checked == true)
                    {
                        ismyobject = false;
                    }
                }
                if (ed is System.Windows.Forms.ComboBox)
                {
                    if (ismyobject == true)
                    {
                        ((Control)((ComboBox)ed)).Font = new System.Drawing.Font("Microsoft Sans Serif", 11, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    }
                    // A negative value from get_ini_int is treated as a missing key throughout
                    // this method.
                    a = (int)netfunc.Units.netfunc.glnetfunc.get_ini_int(ininame, ((Control)((ComboBox)ed)).Name, "FIELD_WIDTH");
                    if (a < 0)
                    {
                        // A field whose name contains _ZIP, _CUST_NO or _CC and has no FIELD_WIDTH
                        // gets width 100. It is then applied below and not written back to the ini
                        // file.
                        if (Borland.Delphi.Units.System.Pos("_ZIP", ((Control)((ComboBox)ed)).Name.ToUpper()) > 0 ||
                        Borland.Delphi.Units.System.Pos("_CUST_NO", ((Control)((ComboBox)ed)).Name.ToUpper()) > 0 ||
                        Borland.Delphi.Units.System.Pos("_CC", ((Control)((ComboBox)ed)).Name.ToUpper()) > 0)
                        {
                            if (a <= 0)
                            {
                                a = 100;
                            }
                        }

                    }
                    // A stored width is applied. Otherwise the control's current width is written
                    // to the ini file, so later runs find a value. DESCR_LEFT, DESCR_TOP,
                    // FIELD_LEFT and FIELD_TOP follow the same apply-or-save pattern.
                    if (a > -1)
                    {
                        ((Control)((ComboBox)ed)).Width = a;
                    }
                    else
                    {
                        global::Cs5func.Units.Cs5func.set_inistring(ininame, ((Control)((ComboBox)ed)).Name, "FIELD_WIDTH", Convert.ToString(((Control)((ComboBox)ed)).Width));
                    }
                    a = (int)netfunc.Units.netfunc.glnetfunc.get_ini_int(ininame, ((Control)((ComboBox)ed)).Name, "DESCR_LEFT");
                    if (a > -1)
                    {
                        ((Control)lb).Left = a;
                    }
                    else
                    {
                        global::Cs5func.Units.Cs5func.set_inistring(ininame, ((Control)((ComboBox)ed)).Name, "DESCR_LEFT", Convert.ToString(((Control)lb).Left));
                    }
                    a = (int)netfunc.Units.netfunc.glnetfunc.get_ini_int(ininame, ((Control)((ComboBox)ed)).Name, "DESCR_TOP");
                    if (a > -1)
                    {
                        ((Control)lb).Top = a;
                    }
                    else
                    {
                        global::Cs5func.Units.Cs5func.set_inistring(ininame, ((Control)((ComboBox)ed)).Name, "DESCR_TOP", Convert.ToString(((Control)lb).Top));
                    }
                    a = (int)netfunc.Units.netfunc.glnetfunc.get_ini_int(ininame, ((Control)((ComboBox)ed)).Name, "FIELD_LEFT");
                    if (a > -1)
                    {
                        ((Control)((ComboBox)ed)).Left = a;
                    }
                    else
                    {
                        global::Cs5func.Units.Cs5func.set_inistring(ininame, ((Control)((ComboBox)ed)).Name, "FIELD_LEFT", Convert.ToString(((Control)((ComboBox)ed)).Left));
                    }
                    a = (int)netfunc.Units.netfunc.glnetfunc.get_ini_int(ininame, ((Control)((ComboBox)ed)).Name, "FIELD_TOP");
                    if (a > -1)
                    {
                        ((Control)((ComboBox)ed)).Top = a;
                    }
                    else
                    {
                        global::Cs5func.Units.Cs5func.set_inistring(ininame, ((Control)((ComboBox)ed)).Name, "FIELD_TOP", Convert.ToString(((Control)((ComboBox)ed)).Top));
                    }
                    // MAXLENGTH, WIDTH, LEFT, TOP and HEIGHT are applied only when present and are
                    // never written back. WIDTH, LEFT and TOP run after the FIELD_ keys, so they
                    // override FIELD_WIDTH, FIELD_LEFT and FIELD_TOP.
                    a = (int)netfunc.Units.netfunc.glnetfunc.get_ini_int(ininame, ((Control)((ComboBox)ed)).Name, "MAXLENGTH");
                    if (a > -1)
                    {
                        ((ComboBox)ed).MaxLength = a;
                    }
                    a = (int)netfunc.Units.netfunc.glnetfunc.get_ini_int(ininame, ((Control)((ComboBox)ed)).Name, "WIDTH");
                    if (a > -1)
                    {
                        ((Control)((ComboBox)ed)).Width = a;
                    }
                    a = (int)netfunc.Units.netfunc.glnetfunc.get_ini_int(ininame, ((Control)((ComboBox)ed)).Name, "LEFT");
                    if (a > -1)
                    {
                        ((Control)((ComboBox)ed)).Left = a;
                    }
                    a = (int)netfunc.Units.netfunc.glnetfunc.get_ini_int(ininame, ((Control)((ComboBox)ed)).Name, "TOP");
                    if (a > -1)
                    {
                        ((Control)((ComboBox)ed)).Top = a;
                    }
                    a = (int)netfunc.Units.netfunc.glnetfunc.get_ini_int(ininame, ((Control)((ComboBox)ed)).Name, "HEIGHT");
                    if (a > -1)
                    {
                        ((Control)((ComboBox)ed)).Height = a;
                    }
                    // A non-empty TEXT entry replaces the field's starting text.
                    iw = netfunc.Units.netfunc.glnetfunc.get_inistring(ininame, ((Control)((ComboBox)ed)).Name, "TEXT");
                    if (Borland.Delphi.Units.System.ciw(iw, "") != 0)
                    {
                        ((Control)((ComboBox)ed)).Text = iw;
                    }
                    // FF_PRODUCTCODE is always set to width 80, whatever the ini file holds.
                    if (Borland.Delphi.Units.System.ciw(((Control)((ComboBox)ed)).Name.ToUpper(), "FF_PRODUCTCODE") == 0)
                    {
                        ((Control)((ComboBox)ed)).Width = 80;
                    }
                    TStringList bflist;
                    // Both country code fields are filled from the embedded LAENDER.TXT resource.
                    // Entries are upper-cased and added in file order, with sorting turned off. If
                    // the list is empty, the existing items stay. A load failure is dropped by the
                    // inner catch, so the layout work goes on.
                    if (Borland.Delphi.Units.System.ciw(((Control)((ComboBox)ed)).Name.ToUpper(), "FF_CSE_CC") == 0 || Borland.Delphi.Units.System.ciw(((Control)((ComboBox)ed)).Name.ToUpper(), "FF_CSE_CC2") == 0)
                    {
                        try
                        {
                            bflist = new TStringList();
                            bflist.LoadFromStream((TStream)System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("LAENDER.TXT"));
                            if (bflist.Count > 0)
                            {
                                ((ComboBox)ed).Items.Clear();
                                ((ComboBox)ed).Sorted = false;
                                int lastIndex = bflist.Count - 1;
                                for (mu = 0; mu <= lastIndex; mu++)
                                {
                                    ((ComboBox)ed).Items.Add(bflist.get_Strings(mu).ToUpper());
                                }

                            }
                            bflist.Free();
                        }
                        catch (Exception E)
                        {
                            object _tmp = (E is System.Runtime.CompilerServices.RuntimeWrappedException) ? ((System.Runtime.CompilerServices.RuntimeWrappedException)E).WrappedException : E;
                            Borland.Delphi.Units.System.chf = _tmp;
                            Borland.Delphi.Units.System.chf = null;
                        }
                    }
                    // When mitquicksearch is set, a 20 by 20 search button is placed right after
                    // the name, zip and customer-number fields. A new button is created on every
                    // call for a matching field.
                    if (mitquicksearch)
                    {
                        if (Borland.Delphi.Units.System.ciw(((Control)((ComboBox)ed)).Name.ToUpper(), "FF_CSE_NAME1") == 0 || Borland.Delphi.Units.System.ciw(((Control)((ComboBox)ed)).Name.ToUpper(), "FF_CSE_ZIP") == 0)
                        {
                            bt = new DevComponents.DotNetBar.ButtonX();
                            bt.Image = (System.Drawing.Image)ImageList1616.Images[8];
                            bt.Parent = ((Control)((ComboBox)ed)).Parent;
                            bt.Top = ((Control)((ComboBox)ed)).Top;
                            // TabIndex 999 puts the helper buttons after the fields in the tab
                            // order.
                            bt.TabIndex = 999;
                            // A field wider than 160 gives up 20 pixels so the button fits. For
                            // example, Left 50 and Width 200 become Width 180, and the button goes
                            // at Left 230. A narrower field keeps its width, and the button sits
                            // just past its right edge.
                            if (((Control)((ComboBox)ed)).Width > 160)
                            {
                                ((Control)((ComboBox)ed)).Width = ((Control)((ComboBox)ed)).Width - 20;
                            }
                            bt.Left = ((Control)((ComboBox)ed)).Left + ((Control)((ComboBox)ed)).Width;
                            bt.Width = 20;
                            bt.Height = 20;
                            bt.Text = "";
                            bt.Tooltip = "Adressuche über Plz und Namensfragment";
                            bt.Visible = true;
                            bt.Click += new EventHandler(quicksearch_name_plz);
                        }
                        if (Borland.Delphi.Units.System.ciw(((Control)((ComboBox)ed)).Name.ToUpper(), "FF_POS_CUST_NO") == 0)
                        {
                            bt = new DevComponents.DotNetBar.ButtonX();
                            bt.Image = (System.Drawing.Image)ImageList1616.Images[8];
                            bt.Parent = ((Control)((ComboBox)ed)).Parent;
                            bt.TabIndex = 999;
                            bt.Top = ((Control)((ComboBox)ed)).Top;
                            if (((Control)((ComboBox)ed)).Width > 160)
                            {
                                ((Control)((ComboBox)ed)).Width = ((Control)((ComboBox)ed)).Width - 20;
                            }
                            bt.Left = ((Control)((ComboBox)ed)).Left + ((Control)((ComboBox)ed)).Width;
                            bt.Width = 20;
                            bt.Height = 20;
                            bt.Text = "";
                            bt.Tooltip = "Adressuche über Kundennummer";
                            bt.Visible = true;
                            bt.Click += new EventHandler(quicksearch_custno);
                        }
                    }
                    // Both country code fields and FF_CSE_COUNTRY get a button with the same
                    // sizing rule that calls select_country. FF_CSE_CC and FF_CSE_CC2 therefore
                    // get both the country list and this button.
                    if (Borland.Delphi.Units.System.ciw(((Control)((ComboBox)ed)).Name.ToUpper(), "FF_CSE_CC") == 0 ||
                        Borland.Delphi.Units.System.ciw(((Control)((ComboBox)ed)).Name.ToUpper(), "FF_CSE_CC2") == 0 ||
                        Borland.Delphi.Units.System.ciw(((Control)((ComboBox)ed)).Name.ToUpper(), "FF_CSE_COUNTRY") == 0)
                    {
                        bt = new DevComponents.DotNetBar.ButtonX();
                        bt.Image = (System.Drawing.Image)ImageList1616.Images[8];
                        bt.Parent = ((Control)((ComboBox)ed)).Parent;
                        bt.Top = ((Control)((ComboBox)ed)).Top;
                        bt.TabIndex = 999;
                        if (((Control)((ComboBox)ed)).Width > 160)
                        {
                            ((Control)((ComboBox)ed)).Width = ((Control)((ComboBox)ed)).Width - 20;
                        }
                        bt.Left = ((Control)((ComboBox)ed)).Left + ((Control)((ComboBox)ed)).Width;
                        bt.Width = 20;
                        bt.Height = 20;
                        bt.Text = "";
                        bt.Tooltip = "Ländersuche..";
                        bt.Visible = true;
                        bt.Click += new EventHandler(select_country);
                    }
                }
            }
            catch (Exception E)
            {
                // Unlike the other handlers, the exception is stored here without first being
                // unwrapped from RuntimeWrappedException, and is then dropped.
                Borland.Delphi.Units.System.chf = E;
                Borland.Delphi.Units.System.chf = null;
            }
        }
        /// <summary>
        /// Lets the user rename a caption label, with the current text offered as the default.
        /// Nothing happens if the input is empty or unchanged.
        /// </summary>
        protected void get_label_text(object sender, System.EventArgs e)
        {
            string msg;
            TStrings sl;
            string OldName;
            OldName = ((Control)((Label)sender)).Text;
            msg = netfunc.Units.netfunc.glnetfunc.strinput(externals.Units.externals.gettext(29), externals.Units.externals.gettext(30), ((Control)((Label)sender)).Text, false);
            if (Borland.Delphi.Units.System.ciw(msg, "") != 0 && Borland.Delphi.Units.System.ciw(msg, OldName) != 0)
            {
                sl = new TStringList();
                sl.LoadFromFile(ininame);
                // The whole ini file is changed by plain string replacement. Every occurrence of
                // the old caption anywhere in the file is replaced, including inside section and
                // key names. The match is case-sensitive.
                sl.Text = sl.Text.Replace(OldName, msg);
                sl.SaveToFile(ininame);
                ((Control)((Label)sender)).Text = msg;
            }
        }
        /// <summary>
        /// Returns false when the upper-cased name starts with FF_, FIELD, DESCR, //, CONFIG,
        /// HEIGHT or WIDTH, and true otherwise. For example, CONFIG20 gives false, while an empty
        /// name gives true because Pos finds no prefix.
        /// </summary>
        protected bool darf_tab_erzeugen(string tname)
        {
            bool Result = true;
            if (Borland.Delphi.Units.System.Pos("FF_", tname.ToUpper()) == 1)
            {
                Result = false;
            }
            if (Borland.Delphi.Units.System.Pos("FIELD", tname.ToUpper()) == 1)
            {
                Result = false;
            }
            if (Borland.Delphi.Units.System.Pos("DESCR", tname.ToUpper()) == 1)
            {
                Result = false;
            }
            if (Borland.Delphi.Units.System.Pos("//", tname.ToUpper()) == 1)
            {
                Result = false;
            }
            if (Borland.Delphi.Units.System.Pos("CONFIG", tname.ToUpper()) == 1)
            {
                Result = false;
            }
            if (Borland.Delphi.Units.System.Pos("HEIGHT", tname.ToUpper()) == 1)
            {
                Result = false;
            }
            if (Borland.Delphi.Units.System.Pos("WIDTH", tname.ToUpper()) == 1)
            {
                Result = false;
            }
            return Result;
        }

        protected void set_ffedit(object sender)
        {
            string sendfile;
            TStrings Sl;
            // The editor's ffedit.ini (ininame) is sent. A missing file, or one with four
            // lines or fewer, sends nothing.
            sendfile = ininame;
            if (System.IO.File.Exists(sendfile))
            {
                Sl = new TStringList();
                Sl.LoadFromFile(sendfile);
                if (Sl.Count > 4)
                {
                    // The session id is passed through encodersa and the file text through
                    // encodemr before set_ffeditfile is called on the web service.
                    netfunc.Units.netfunc.glnetfunc.WebService.set_ffeditfile(netfunc.Units.netfunc.glnetfunc.encodersa(netfunc.Units.netfunc.glnetfunc.SessionId, false), netfunc.Units.netfunc.glnetfunc.encodemr((Sl.Text)));
                }
                Sl.Free();
            }
        }
        /// <summary>
        /// Switches carrier from a gallery button. The sender must be a DotNetBar ButtonItem whose
        /// name contains BTNCARRIER.
        /// </summary>
        protected void carriergallerybuttonclick(object sender, System.EventArgs e)
        {
            int v_ca_id;
            string v_btn_name;
            v_btn_name = ((DevComponents.DotNetBar.ButtonItem)sender).Name;
            v_btn_name = v_btn_name.ToUpper();
            if (Borland.Delphi.Units.System.Pos("BTNCARRIER", v_btn_name) > 0)
            {
                // After BTNCARRIER_ is removed, the rest of the name must be a decimal integer for
                // Convert.ToInt32. For example, btnCarrier_12 becomes BTNCARRIER_12, then 12.
                v_btn_name = v_btn_name.Replace("BTNCARRIER_", "");
                v_ca_id = Convert.ToInt32(v_btn_name);
                // set_carrier runs only when the id differs from the carrier already on templabel,
                // so clicking the current carrier does nothing.
                if (v_ca_id != templabel.ff_ca_id)
                {
                    set_carrier(v_ca_id);
                }
            }
        }
    }
}
