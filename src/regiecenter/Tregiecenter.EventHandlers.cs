/*
 * Event handlers of the ribbon form for invoices, invoice positions, customers and appearance.
 * Hover handlers on list entries record the current customer, invoice, position and parcel in the
 * fields kdnrselected, rgidselected, rpidselected and paketnrselected, and the buttons and menu
 * items then act on whichever entry was hovered last. Most invoice actions build a query URL in
 * show_pdf_invoice and open it with RunProcess, while list refreshes go through show_invoices with
 * the remembered mode. Invoice recalculation starts an asynchronous web service call and polls the
 * commoncallbackready flag, which both callbacks set when they finish.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using Borland.Vcl;

namespace regiecenter
{
    public partial class Tregiecenter : Office2007RibbonForm
    {
        private void Button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each of these three buttons stores its mode in lastshowinvoicemode before loading, so
        /// recalc_invoice later reloads the list in the same mode; only mode 0 ignores the selected
        /// customer.
        /// </summary>
        private void ButtonItem14_Click(object sender, EventArgs e)
        {
            lastshowinvoicemode = 0;
            show_invoices(Borland.Delphi.Units.System.cjp(netfunc.UserId.Data), "", lastshowinvoicemode, "", "");

        }

        private void ButtonItem15_Click(object sender, EventArgs e)
        {
            lastshowinvoicemode = 1;
            show_invoices(Borland.Delphi.Units.System.cjp(netfunc.UserId.Data), kdnrselected, lastshowinvoicemode, "", "");
        }

        private void ButtonItem16_Click(object sender, EventArgs e)
        {
            lastshowinvoicemode = 3;
            show_invoices(Borland.Delphi.Units.System.cjp(netfunc.UserId.Data), kdnrselected, lastshowinvoicemode, "", "");
        }

        /// <summary>
        /// These two use the first column of the current rgrow, not the hovered rgidselected; the
        /// last argument picks umfang 0 or 1.
        /// </summary>
        private void ButtonItem17_Click(object sender, EventArgs e)
        {
            show_pdf_invoice(rgrow[0].ToString(), 0, 9, 0, 999999, 0, true);
        }

        private void ButtonItem18_Click(object sender, EventArgs e)
        {
            show_pdf_invoice(rgrow[0].ToString(), 0, 9, 0, 999999, 1, true);
        }

        private void ButtonItem19_Click(object sender, EventArgs e)
        {
            show_pdf_invoice(rgidselected, 0, 9, 0, 999999, 2, true);
        }

        /// <summary>
        /// Shared by btnRechnung and other items. From btnRechnung it opens all invoices with the
        /// status range pinned to lastinvoiceaction, but only when that value is 0 or 1; any other
        /// value does nothing. From any other sender it opens the hovered invoice with the selected
        /// customer number as both ends of the customer range.
        /// </summary>
        private void Rechnung_Click(object sender, EventArgs e)
        {
            if (object.Equals(sender, btnRechnung))
            {
                switch (lastinvoiceaction)
                {
                case 0:
                case 1:
                    show_pdf_invoice("", 0, 9, lastinvoiceaction, lastinvoiceaction, 0, true);
                    break;
                }
            }
            else
            {
                // stringtoint on kdnrselected feeds both kdnrvon and kdnrbis, so exactly one
                // customer is requested.
                show_pdf_invoice(rgidselected, (int)global::netfunc.Units.netfunc.glnetfunc.stringtoint(kdnrselected), (int)global::netfunc.Units.netfunc.glnetfunc.stringtoint(kdnrselected), lastinvoiceaction, lastinvoiceaction, 0, true);
            }
        }

        private void Office2007StartButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Double-click on the grid opens the hovered invoice with the same fixed ranges and umfang
        /// as the context menu item.
        /// </summary>
        private void rg_grid_DoubleClick(object sender, EventArgs e)
        {
            show_pdf_invoice(rgidselected, 0, 9, 0, 999999, 0, true);
        }

        /// <summary>
        /// Same dispatch as Rechnung_Click, with umfang 1.
        /// </summary>
        private void btneinzelpos_Click(object sender, EventArgs e)
        {
            if (object.Equals(sender, btneinzelpos))
            {
                switch (lastinvoiceaction)
                {
                case 0:
                case 1:
                    show_pdf_invoice("", 0, 9, lastinvoiceaction, lastinvoiceaction, 1, true);
                    break;
                }
            }
            else
            {
                show_pdf_invoice(rgidselected, (int)global::netfunc.Units.netfunc.glnetfunc.stringtoint(kdnrselected), (int)global::netfunc.Units.netfunc.glnetfunc.stringtoint(kdnrselected), lastinvoiceaction, lastinvoiceaction, 1, true);
            }
        }

        /// <summary>
        /// Same dispatch as Rechnung_Click, with umfang 2.
        /// </summary>
        private void btnrgeinzelpos_Click(object sender, EventArgs e)
        {
            if (object.Equals(sender, btnrgeinzelpos))
            {
                switch (lastinvoiceaction)
                {
                case 0:
                case 1:
                    show_pdf_invoice("", 0, 9, lastinvoiceaction, lastinvoiceaction, 2, true);
                    break;
                }
            }
            else
            {
                show_pdf_invoice(rgidselected, (int)global::netfunc.Units.netfunc.glnetfunc.stringtoint(kdnrselected), (int)global::netfunc.Units.netfunc.glnetfunc.stringtoint(kdnrselected), lastinvoiceaction, lastinvoiceaction, 2, true);
            }
        }

        private void btncsv_Click(object sender, EventArgs e)
        {
            ToCSV(rgtable, sender, e);
        }

        private void btnexcel_Click(object sender, EventArgs e)
        {
            ToExcel(rgtable, sender, e);
        }

        /// <summary>
        /// Highlights the hovered invoice entry in gold and makes it the current selection. A
        /// container sender is used directly, and a button or label sender is mapped to its parent
        /// container. If the container has a non-empty "kdnr" sub-item, that customer becomes
        /// kdnrselected and the info box is refilled. A missing sub-item throws and is ignored,
        /// leaving the previous customer selected. The container's Tag always becomes rgidselected,
        /// which the invoice buttons then use.
        /// </summary>
        private void ItemContainer2_MouseEnter(object sender, EventArgs e)
        {
            object oo;
            if (sender is ItemContainer)
            {
                ((ItemContainer)sender).BackgroundStyle.BackColor = Color.Gold;
                ((ItemContainer)sender).Refresh();
                try
                {
                    string kdnr = ((ItemContainer)sender).SubItems["kdnr"].Text;
                    if (kdnr != "")
                    {
                        kdnrselected = kdnr;
                        fillkundeninfobox(kdnrselected, sender, e);
                    }
                }
                catch (Exception)
                {
                }
                // Set after the customer step and outside its try, so a container without a Tag
                // throws here and rgidselected keeps its old value.
                rgidselected = ((ItemContainer)sender).Tag.ToString();
            }
            else if (sender is ButtonItem)
            {
                // The cast assumes every button in the list sits directly in an ItemContainer.
                oo = ((ButtonItem)sender).Parent;
                ((ItemContainer)oo).BackgroundStyle.BackColor = Color.Gold;
                ((ItemContainer)oo).Refresh();
                try
                {
                    string kdnr = ((ItemContainer)oo).SubItems["kdnr"].Text;
                    
                    if (kdnr != "")
                    {
                        kdnrselected = kdnr;
                        fillkundeninfobox(kdnrselected, sender, e);
                    }
                    

                }
                catch (Exception)
                {
                }
                rgidselected = ((ItemContainer)oo).Tag.ToString();
            }
            else if (sender is LabelItem)
            {
                oo = ((LabelItem)sender).Parent;
                ((ItemContainer)oo).BackgroundStyle.BackColor = Color.Gold;
                ((ItemContainer)oo).Refresh();
                try
                {
                    string kdnr = ((ItemContainer)oo).SubItems["kdnr"].Text;
                                      
                    if (kdnr != "")
                    {
                        kdnrselected = kdnr;
                        fillkundeninfobox(kdnrselected, sender, e);
                    }
                }
                catch (Exception)
                {
                }
                rgidselected = ((ItemContainer)oo).Tag.ToString();
            }
        }

        /// <summary>
        /// Restores the light blue background that the entries have when not hovered; the mapping
        /// from sender to container matches the MouseEnter handler.
        /// </summary>
        private void ItemContainer2_MouseLeave(object sender, EventArgs e)
        {
            if (sender is ItemContainer)
            {
                ((ItemContainer)sender).BackgroundStyle.BackColor = Color.LightBlue;
                ((ItemContainer)sender).Refresh();
            }
            else
            {
                object oo;
                if (sender is ButtonItem)
                {
                    oo = ((ButtonItem)sender).Parent;
                    ((ItemContainer)oo).BackgroundStyle.BackColor = Color.LightBlue;
                    ((ItemContainer)oo).Refresh();
                }
                if (sender is LabelItem)
                {
                    oo = ((LabelItem)sender).Parent;
                    ((ItemContainer)oo).BackgroundStyle.BackColor = Color.LightBlue;
                    ((ItemContainer)oo).Refresh();
                }
            }
        }

        /// <summary>
        /// Keeps gold on a hovered container and resets any other colour to light blue, then
        /// repaints.
        /// </summary>
        private void ButtonItem21_Click(object sender, EventArgs e)
        {
            object oo = ((ButtonItem)sender).Parent;
            if (((ItemContainer)oo).BackgroundStyle.BackColor == Color.Gold)
            {
                ((ItemContainer)oo).BackgroundStyle.BackColor = Color.Gold;
            }
            else
            {
                ((ItemContainer)oo).BackgroundStyle.BackColor = Color.LightBlue;
            }
            ((ItemContainer)oo).Refresh();
        }

        /// <summary>
        /// The context menu's click opens the hovered invoice with umfang 0.
        /// </summary>
        private void ContextMenuBar1_ItemClick(object sender, EventArgs e)
        {
            show_pdf_invoice(rgidselected, 0, 9, 0, 999999, 0, true);

        }

        private void ButtonItem18_Click1(object sender, EventArgs e)
        {
            show_pdf_invoice(rgidselected, 0, 9, 0, 999999, 1, true);
        }

        private void ButtonItem20_Click(object sender, EventArgs e)
        {
            show_pdf_invoice(rgidselected, 0, 9, 0, 999999, 0, true);
        }

        private void ButtonItem21_Click1(object sender, EventArgs e)
        {
            show_pdf_invoice(rgidselected, 0, 9, 0, 999999, 1, true);
        }

        private void ButtonItem24_Click(object sender, EventArgs e)
        {
            show_pdf_invoice(rgidselected, 0, 9, 0, 999999, 2, true);
        }

        /// <summary>
        /// The three delivery-proof buttons differ only in the mode passed, 0, 1 or 2.
        /// </summary>
        private void ButtonItem27_Click(object sender, EventArgs e)
        {
            ablview.Units.ablview.show_abliefernachweise(owner, sender, 0);
        }

        private void ButtonItem28_Click(object sender, EventArgs e)
        {
            ablview.Units.ablview.show_abliefernachweise(owner, sender, 1);
        }

        private void ButtonItem29_Click(object sender, EventArgs e)
        {
            ablview.Units.ablview.show_abliefernachweise(owner, sender, 2);
        }

        /// <summary>
        /// The dialog receives the shared netfunc and the web service before ts_refresh_ndl, which
        /// loads data for the depot after the dialog is shown.
        /// </summary>
        private void ButtonItem33_Click(object sender, EventArgs e)
        {
            fftourplan.dlg_tourplan dlgtp = new fftourplan.dlg_tourplan();
            dlgtp.netfunc = netfunc;
            dlgtp.ws = DataWebService;
            dlgtp.Show();
            dlgtp.ts_refresh_ndl(Borland.Delphi.Units.System.cjp(netfunc.depot.Data), sender, e);
        }
        private void ButtonItem34_Click(object sender, EventArgs e)
        {
            fftarife.Units.fftarife.set_tarife(owner, kdnrselected);
        }

        private void ButtonItem32_Click(object sender, EventArgs e)
        {
            fftarife.Units.fftarife.set_tarife(owner, kdnrselected);
        }

        private void TextBoxItem2_TextChanged(object sender, EventArgs e)
        {
            refreshkundenliste();
        }

        private void tbfilter_InputTextChanged(object sender)
        {
            refreshkundenliste();
        }

        /// <summary>
        /// Applies a customer picked in the combo box as a filter. A non-empty entry makes the
        /// customer from its text current, fills the info box and turns btn_show_all into a pulsing
        /// button that switches the filter off. An empty entry clears the customer, hides the
        /// customer ribbon bar and resets the view through btn_show_all_Click.
        /// </summary>
        private void cbkunden_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (object.Equals(sender, cbkunden))
            {
                // stepno records how far the handler got, so the message box names the step that
                // threw.
                int stepno = 0;
                try
                {
                    stepno = 1;
                    if (cbkunden.ControlText != "")
                    {
                        stepno = 2;
                        // The combo text holds '|'-separated fields, and field 1 as read by
                        // str_getfield is taken as the customer number.
                        kdnrselected = global::netfunc.Units.netfunc.glnetfunc.str_getfield(cbkunden.ControlText, '|', 1);
                        stepno = 3;
                        fillkundeninfobox(kdnrselected, sender, e);
                        stepno = 4;
                        btn_show_all.PulseSpeed = 20;
                        stepno = 5;
                        btn_show_all.Text = "Filter Kd:" + kdnrselected + " abschalten";
                        btn_show_all.Enabled = true;
                        stepno = 6;
                        // Pulse runs only while the form is visible.
                        if (Visible)
                            btn_show_all.Pulse();

                    }
                    else
                    {
                        stepno = 7;
                        kdnrselected = "";
                        stepno = 8;
                        kd_ribbonbar.Visible = false;
                        stepno = 9;
                        btn_show_all_Click(sender, e);

                    }
                }
                catch (Exception exdocommand)
                {
                    MessageBox.Show("selectedindexchanged step :" + stepno.ToString() + "  " + exdocommand.Message);
                }
            }
        }

        /// <summary>
        /// Asks the web service for the recalculation state of invoid under the current session and
        /// shows the returned text in the status bar.
        /// </summary>
        private void check_recalc_state(string sid, string invoid)
        {
            string result = DataWebService.check_recalc_state(netfunc.SessionId, invoid);
            statuslabel.Text = result;
        }

        /// <summary>
        /// Recalculates the hovered invoice on the server while keeping the UI responsive. The id
        /// list holds only rgidselected, so the loop runs once. Ids whose stringtoint value is not
        /// greater than 1 get message text 102 instead. After the call ends, the invoice list is
        /// reloaded in lastshowinvoicemode and the status bar is cleared. Any exception shows
        /// message text 103 and skips the cursor reset and rgids.Free.
        /// </summary>
        private void recalc_invoice(object sender, EventArgs e)
        {
            try
            {

                if (rgidselected == "")
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                int I = 0;
                TStrings rgids = new TStringList();
                rgids.Add(rgidselected);
               
                statuslabel.Text = "starting..";
                int first = 0;
                int last = rgids.Count - 1;
                for (int index = first; index <= last; index++)
                {
                    string ai = rgids.get_Strings(index);
                    string rgid = ai;
                    global::netfunc.Units.netfunc.glnetfunc.waiton(this);
                    // The long timeout covers a recalculation that runs far longer than a normal
                    // request.
                    DataWebService.Timeout = 5400000;
                    if (global::netfunc.Units.netfunc.glnetfunc.stringtoint(ai) > 1)
                    {
                        // The flag must be cleared before the call starts; otherwise a value left
                        // by an earlier call would end the polling loop at once.
                        commoncallbackready = false;
                        DataWebService.Beginrecalc_invoicemr(netfunc.SessionId, ai, recalcinvoicecallback, DataWebService);
                        I = 0;
                        // Each pass pauses 0.2 s while pumping events; every third pass, about
                        // every 0.6 s, the server state is shown in the status bar. The loop ends
                        // only when recalcinvoicecallback sets commoncallbackready.
                        do
                        {
                            global::netfunc.Units.netfunc.glnetfunc.realpause(.2);
                            I++;
                            if (I % 3 == 0)
                            {
                                check_recalc_state(netfunc.SessionId, rgid);
                            }
                        } while (!(commoncallbackready));
                        // One last state query after the callback, so the status bar shows the
                        // final state before it is cleared.
                        check_recalc_state(netfunc.SessionId, rgid);

                    }
                    else
                    {
                        MessageBox.Show(externals.Units.externals.gettext(102));
                    }
                    show_invoices(Borland.Delphi.Units.System.cjp(netfunc.UserId.Data), "", lastshowinvoicemode, "", "");
                    statuslabel.Text = "";
                    global::netfunc.Units.netfunc.glnetfunc.waitoff(this);
                }

                Cursor = Cursors.Arrow;
                rgids.Free();
            }
            catch (Exception exglecht)
            {
                MessageBox.Show(externals.Units.externals.gettext(103) + ":" + exglecht.Message);
                
            }
        }
        private void kdnr_tarife(object sender, EventArgs e)
        {
            fftarife.Units.fftarife.set_tarife(owner, kdnrselected);
        }

        /// <summary>
        /// Completes the asynchronous recalculation call. Failures are shown, and the flag is set
        /// in both cases so the polling loop in recalc_invoice always ends once this callback has
        /// run.
        /// </summary>
        void recalcinvoicecallback(IAsyncResult ar)
        {
            try
            {
                DataWebService.Endrecalc_invoicemr(ar);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("exc:" + ex.Message);
            }
            commoncallbackready = true;
        }

        /// <summary>
        /// Lays out the invoice and position panels inside RibbonControl2, 12 px narrower than the
        /// space beside each ribbon bar. For a control height of 500 and a bottom panel of 100,
        /// rppanel gets 500 - 36 - 100 - 8 = 356, the splitter sits directly below it, and the
        /// bottom panel starts 8 px under the splitter's top.
        /// </summary>
        private void RibbonControl2_SizeChanged(object sender, EventArgs e)
        {
            RgPanel.Width = RibbonControl2.Width - RibbonBar1.Width - 12;
            RgPanel.Height = RibbonControl2.Height - 36;
            rppanel.Width = RibbonControl2.Width - RibbonBar2.Width - 12;
            rppanel.Height = RibbonControl2.Height - 36 - rp_bottom_panel.Height - 8;
            rp_bottom_panel.Width = rppanel.Width;
            rp_bottom_splitter.Width = rppanel.Width;
            rp_bottom_splitter.Top = rppanel.Top + rppanel.Height;
            rp_bottom_panel.Top = rp_bottom_splitter.Top + 8;


        }


        private void kd_ribbonbar_Click(object sender, EventArgs e)
        {
            global::netfunc.Units.netfunc.glnetfunc.waiton(this);
            ffaccount01.Units.ffaccount01.ffaccount(kdnrselected);
            global::netfunc.Units.netfunc.glnetfunc.waitoff(this);
        }
        /// <summary>
        /// Hover handler for the position list, like ItemContainer2_MouseEnter but storing the
        /// container's Tag in rpidselected; only a button also makes its own Tag the current parcel
        /// number.
        /// </summary>
        private void RpPanel_MouseEnter(object sender, EventArgs e)
        {
            if (sender is ItemContainer)
            {
                ((ItemContainer)sender).BackgroundStyle.BackColor = Color.Gold;
                ((ItemContainer)sender).Refresh();
                rpidselected = ((ItemContainer)sender).Tag.ToString();

            }
            else
            {
                object oo;
                if (sender is ButtonItem)
                {
                    oo = ((ButtonItem)sender).Parent;
                    ((ItemContainer)oo).BackgroundStyle.BackColor = Color.Gold;
                    ((ItemContainer)oo).Refresh();
                    rpidselected = ((ItemContainer)oo).Tag.ToString();
                    paketnrselected = ((ButtonItem)sender).Tag.ToString();
                }
                if (sender is LabelItem)
                {
                    oo = ((LabelItem)sender).Parent;
                    ((ItemContainer)oo).BackgroundStyle.BackColor = Color.Gold;
                    ((ItemContainer)oo).Refresh();
                    rpidselected = ((ItemContainer)oo).Tag.ToString();
                }
            }
        }

        private void RpPanel_MouseLeave(object sender, EventArgs e)
        {
            if (sender is ItemContainer)
            {
                ((ItemContainer)sender).BackgroundStyle.BackColor = Color.LightBlue;
                ((ItemContainer)sender).Refresh();
            }
            else
            {
                object oo;
                if (sender is ButtonItem)
                {
                    oo = ((ButtonItem)sender).Parent;
                    ((ItemContainer)oo).BackgroundStyle.BackColor = Color.LightBlue;
                    ((ItemContainer)oo).Refresh();
                }
                if (sender is LabelItem)
                {
                    oo = ((LabelItem)sender).Parent;
                    ((ItemContainer)oo).BackgroundStyle.BackColor = Color.LightBlue;
                    ((ItemContainer)oo).Refresh();
                }
            }
        }

        private void rp_tabitem_Click(object sender, EventArgs e)
        {
            show_invoice_positions();
        }

        private void ButtonItem30_Click(object sender, EventArgs e)
        {
            ToCSV(rptable, sender, e);
        }

        private void ButtonItem31_Click(object sender, EventArgs e)
        {
            ToExcel(rptable, sender, e);
        }

        /// <summary>
        /// Adds a manual position with a text and an amount to the hovered invoice. Both boxes must
        /// be filled, otherwise message text 71 is shown. The amount's commas become dots, so
        /// "12,50" is sent as "12.50". The record rgidselected|0|text|amount| is encoded with
        /// encodemr and sent with mode 1. The position list is refreshed either way. An empty reply
        /// clears both boxes, and any other reply is parsed as a number and shown as that message
        /// text.
        /// </summary>
        private void ButtonItem9_Click(object sender, EventArgs e)
        {
            if ((tb_pos_text.ControlText != "") && (tb_pos_betrag.ControlText != ""))
            {
                tb_pos_betrag.ControlText = tb_pos_betrag.ControlText.Replace(',', '.');
                string urlmr = rgidselected + "|" + "0" + "|" + tb_pos_text.ControlText + "|" + tb_pos_betrag.ControlText + "|";
                urlmr = global::netfunc.Units.netfunc.glnetfunc.WebService.modify_invoice_positionmr(global::netfunc.Units.netfunc.glnetfunc.SessionId, global::netfunc.Units.netfunc.glnetfunc.encodemr(urlmr), 1);
                show_invoice_positions();
                if (urlmr == "")
                {
                    tb_pos_text.ControlText = "";
                    tb_pos_betrag.ControlText = "";
                }
                else
                {
                    MessageBox.Show(externals.Units.externals.gettext((int)netfunc.stringtoint(urlmr)));
                }
            }
            else
            {
                MessageBox.Show(externals.Units.externals.gettext(71));

            }
        }

        /// <summary>
        /// Removes the customer filter and reloads according to lastinvoiceaction: 1 and 2 reload
        /// in that mode, 3 reloads in mode 2, and any other value resets it to 0 and empties both
        /// panels. It then disables the button, stops its pulse and labels it "no filter".
        /// </summary>
        private void btn_show_all_Click(object sender, EventArgs e)
        {
            kdnrselected = "";
            // Moving the combo box to its first entry keeps the visible selection in line with the
            // cleared kdnrselected.
            cbkunden.SelectedIndex = 0;
            switch (lastinvoiceaction)
            {
            case 1:
            case 2:
                show_invoices(Borland.Delphi.Units.System.cjp(netfunc.UserId.Data), kdnrselected, lastinvoiceaction, "", "");
                break;
            case 3:
                show_invoices(Borland.Delphi.Units.System.cjp(netfunc.UserId.Data), kdnrselected, 2, "", "");
                break;
            default:
                lastinvoiceaction = 0;
                try
                {
                    RgPanel.Items.Clear();
                    RgPanel.Refresh();
                }
                catch (Exception)
                {
                }
                try
                {
                    rppanel.Items.Clear();
                }
                catch (Exception)
                {
                }
                break;
            }
            btn_show_all.Text = "no filter";
            btn_show_all.Enabled = false;
            btn_show_all.StopPulse();
            btn_show_all.Refresh();
        }

        private void SuperTooltip1_BeforeTooltipDisplay(object sender, SuperTooltipEventArgs e)
        {
        }

        /// <summary>
        /// Both panels are rebuilt on every resize of the form.
        /// </summary>
        private void Tregiecenter_Resize(object sender, EventArgs e)
        {
            refresh_rg_panel(sender, e);
            refresh_rp_panel(sender, e);
        }

        /// <summary>
        /// One handler for two radio groups: buttons 37 to 39 choose the ribbon style and 41 to 43
        /// choose the Office 2007 colour table; the clicked button is checked and the other two in
        /// its group are unchecked.
        /// </summary>
        private void ButtonItem37_Click(object sender, EventArgs e)
        {

            if (object.Equals(sender, ButtonItem37))
            {
                ButtonItem37.Checked = true;
                ButtonItem38.Checked = false;
                ButtonItem39.Checked = false;
                RibbonControl1.Style = eDotNetBarStyle.Office2007;
            }
            if (object.Equals(sender, ButtonItem38))
            {
                ButtonItem37.Checked = false;
                ButtonItem38.Checked = true;
                ButtonItem39.Checked = false;
                RibbonControl1.Style = eDotNetBarStyle.VS2005;
            }
            if (object.Equals(sender, ButtonItem39))
            {
                ButtonItem37.Checked = false;
                ButtonItem38.Checked = false;
                ButtonItem39.Checked = true;
                RibbonControl1.Style = eDotNetBarStyle.OfficeXP;
            }

            if (object.Equals(sender, ButtonItem41))
            {
                ButtonItem41.Checked = true;
                ButtonItem42.Checked = false;
                ButtonItem43.Checked = false;
                RibbonControl1.Office2007ColorTable = eOffice2007ColorScheme.Blue;
            }
            if (object.Equals(sender, ButtonItem42))
            {
                ButtonItem41.Checked = false;
                ButtonItem42.Checked = true;
                ButtonItem43.Checked = false;
                RibbonControl1.Office2007ColorTable = eOffice2007ColorScheme.Black;
            }
            if (object.Equals(sender, ButtonItem43))
            {
                ButtonItem41.Checked = false;
                ButtonItem42.Checked = false;
                ButtonItem43.Checked = true;
                RibbonControl1.Office2007ColorTable = eOffice2007ColorScheme.Silver;
            }

            // Copied after either group changes so that the second ribbon and the side bar always
            // match RibbonControl1.
            RibbonControl2.Style = RibbonControl1.Style;
            RibbonControl2.Office2007ColorTable = RibbonControl1.Office2007ColorTable;
            SideBar1.Style = RibbonControl1.Style;
        }

        /// <summary>
        /// Starts the month-end closing only after two checks: the user must type "abschluss",
        /// compared in upper case, so any letter case passes, and must then confirm the question
        /// from text 2053. The closing itself is the bookloop page opened with the session id while
        /// the wait form is shown. A failed check at either step shows message text 41.
        /// </summary>
        private void ButtonItem40_Click(object sender, EventArgs e)
        {
            string s = global::netfunc.Units.netfunc.glnetfunc.strinput("Sicherheitsabfrage Monatsabschluss", "Bitte geben Sie das Wort : abschluss ein", "", false);
            if (s.ToUpper() == "ABSCHLUSS")
            {
                if (global::netfunc.Units.netfunc.glnetfunc.Frage(externals.Units.externals.gettext(2053)) == true)
                {
                    global::netfunc.Units.netfunc.glnetfunc.waiton(this);
                    global::netfunc.Units.netfunc.glnetfunc.RunProcess(invoiceurl() + "ppcgi.exe/bookloop?SID=" + global::netfunc.Units.netfunc.glnetfunc.SessionId, "", false);
                    global::netfunc.Units.netfunc.glnetfunc.waitoff(this);
                }
                else
                {
                    MessageBox.Show(externals.Units.externals.gettext(41));

                }
            }
            else
            {
                MessageBox.Show(externals.Units.externals.gettext(41));
            }
        }

        /// <summary>
        /// Shows a blue super tooltip at Left + Width/2 across and Top + Top/2 down; for Top 100
        /// the y value is 150.
        /// </summary>
        private void ExpandableSplitter1_Click(object sender, EventArgs e)
        {
            SuperTooltip1.SetSuperTooltip(ExpandableSplitter1, new SuperTooltipInfo("headertext", "footertext", "bodytext", null, null, eTooltipColor.Blue));
            SuperTooltip1.ShowTooltip(ExpandableSplitter1, new Point((int)Math.Round((Left + Width / 2.0)), (int)Math.Round((Top + Top / 2.0))));
        }

        private void ButtonItem44_Click(object sender, EventArgs e)
        {
            pkstat.Units.pkstat.start_statistikmodul(owner);
        }

        /// <summary>
        /// Disposes the designer's components container when called with Disposing true, then hands
        /// over to the base form.
        /// </summary>
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }

        /// <summary>
        /// Completes an asynchronous dataset request into commoncallbackstring, using "" after a
        /// failure, and sets commoncallbackready, the same flag that recalcinvoicecallback sets.
        /// </summary>
        internal void commoncallback(IAsyncResult ar)
        {
            try
            {
                commoncallbackstring = DataWebService.Endget_datasetmr(ar);
            }
            catch (System.Exception ex)
            {
                commoncallbackstring = "";
                MessageBox.Show("exc:" + ex.Message);
            }
            commoncallbackready = true;
        }

        /// <summary>
        /// Shows or hides the invoice tab together with its panel, so the two never disagree.
        /// </summary>
        internal void show_hide_invoicecompos(System.Boolean sshow)
        {
            if (sshow)
            {
                rg_TabItem.Visible = true;
                rg_panel.Show();
            }
            else
            {
                rg_TabItem.Visible = false;
                rg_panel.Hide();
            }
            rg_panel.Refresh();
        }

        internal void show_hide_invoposcompos(System.Boolean sshow)
        {
            if (sshow)
            {
                rp_tabitem.Visible = true;
                rp_panel.Show();
            }
            else
            {
                rp_tabitem.Visible = false;
                rp_panel.Hide();
            }
            rp_panel.Refresh();
        }


        /// <summary>
        /// Takes INVOICEURL from the CONFIG section of the program ini file and falls back to the
        /// built-in base address when that entry is empty. The value is used as a prefix for
        /// program paths, so it needs its trailing slash.
        /// </summary>
        internal string invoiceurl()
        {
            string u = global::netfunc.Units.netfunc.glnetfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "CONFIG", "INVOICEURL");
            return u != "" ? u : "https://www.invoiceportal.example/cgi-bin/";
        }

        /// <summary>
        /// Opens an invoice page by building a query from the session id, status range, optional
        /// invoice id, customer range, umfang and an ORIGINAL flag. For example, with rgid "",
        /// customers 0 to 9, status 0 to 999999 and umfang 0, the query is SID=..., statusvon=0,
        /// statusbis=999999, kdnrvon=0, kdnrbis=9, umfang=0, ORIGINAL=JA.
        /// </summary>
        internal void show_pdf_invoice(string rgid, System.Int32 kdnrvon, System.Int32 kdnrbis, System.Int32 statusvon, System.Int32 statusbis, System.Int32 umfang, System.Boolean original)
        {
            // [CONFIG] INVOICEURL points the invoice pages elsewhere, e.g. at the stand-in back end.
            string url = invoiceurl() + "stscan.exe/rechnung?SID=";
            url += netfunc.SessionId;
            url += "&statusvon=" + statusvon.ToString();
            url += "&statusbis=" + statusbis.ToString();
            // RGID is left out entirely when rgid is empty, so the page gets only the ranges.
            if (rgid != "")
                url += "&RGID=" + rgid;
            url += "&kdnrvon=" + kdnrvon.ToString();
            url += "&kdnrbis=" + kdnrbis.ToString();
            url += "&umfang=" + umfang.ToString();
            // ORIGINAL is always sent, as JA for true and NEIN for false.
            if (original)
                url += "&ORIGINAL=JA";
            else
                url += "&ORIGINAL=NEIN";
            // RunProcess gets the finished URL with empty arguments.
            netfunc.RunProcess(url, "", false);
        }
    }
}
