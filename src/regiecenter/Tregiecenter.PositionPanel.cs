/*
 * Builds and refreshes the invoice screens of this ribbon form: the customer combo list, the
 * customer info box, the invoice list loaded from a data web service, and the scrollable panel of
 * invoice position rows. show_invoices records the invoice status in lastinvoiceaction, runs an
 * asynchronous dataset query and busy-waits for its callback, then redraws the invoice panel.
 * refresh_rp_panel later draws one container per row of rptable and uses lastinvoiceaction to
 * decide whether rows get delete buttons. The click handlers act on these rows: a marker toggle,
 * track and trace, and deleting a single position through the web service followed by a reload of
 * the positions.
 */
using Borland.Delphi;
using Borland.Vcl;
using netfunc;
using Sys = Borland.Delphi.Units.System;

namespace regiecenter
{
    public partial class Tregiecenter : DevComponents.DotNetBar.Office2007RibbonForm
    {
        /// <summary>
        /// Rebuilds rppanel with one ItemContainer per rptable row and reads cells by position: 0
        /// goes into the container Tag, 1 into the delete Tag, 3, 4 and 12 into fixed labels, and 5
        /// picks between a parcel layout and a freetext layout. The outer catch swallows every
        /// error, so a failure part-way through leaves only the rows added so far.
        /// </summary>
        internal void refresh_rp_panel(object sender, System.EventArgs e)
        {
            DevComponents.DotNetBar.LabelItem l;
            DevComponents.DotNetBar.ButtonItem Buttonitem;
            System.Data.DataRow row;
            DevComponents.DotNetBar.ItemContainer itemcontainer;
            int Counter;
            DevComponents.DotNetBar.SuperTooltipInfo tooltip = null;
            int workingwidth;
            int lfdnrwidth;
            int ordnrwidth;
            int paketnrwidth;
            int deletbuttonwidth;
            int pakwidth;
            int notewidth;
            int amountwidth;
            int custlabelwidth;
            bool editmode = false;
            string imagefilename;

            // A null or empty rptable returns before Items.Clear, so the rows drawn earlier stay
            // on screen.
            try
            {
                if (rptable == null)
                {
                    return;
                }
                if (rptable.Rows.Count == 0)
                {
                    return;
                }
                // lastinvoiceaction holds the status of the last show_invoices call. Only status 0
                // turns on edit mode, which shows the bottom panel and reserves a 34-pixel delete
                // column.
                if ((lastinvoiceaction == 0))
                {
                    editmode = true;
                }

                if (editmode)
                {
                    ButtonItem9.Visible = true;
                    deletbuttonwidth = 34;
                    rp_bottom_panel.Visible = true;
                }
                else
                {
                    ButtonItem9.Visible = false;
                    deletbuttonwidth = 0;
                    rp_bottom_panel.Visible = false;
                }
                // Fixed columns come off the panel width, and the rest is split 40/60 between the
                // parcel and customer columns. Example: width 600 in edit mode gives 560 -
                // (10+40+44+65+90+34) = 277, so paketnrwidth = round(110.8) = 111 and
                // custlabelwidth = round(166.2) = 166.
                workingwidth = (int)(rppanel.Width - 40);

                lfdnrwidth = 10;
                ordnrwidth = 40;

                pakwidth = 44;
                notewidth = 65;
                amountwidth = 90;
                paketnrwidth = (int)System.Math.Round((workingwidth - lfdnrwidth - ordnrwidth - pakwidth - notewidth - amountwidth - deletbuttonwidth) * 0.40);
                custlabelwidth = (int)System.Math.Round((workingwidth - lfdnrwidth - ordnrwidth - pakwidth - notewidth - amountwidth - deletbuttonwidth) * 0.60);
                rppanel.AutoScroll = true;
                // Old rows are cleared before the loop so a redraw never duplicates containers.
                rppanel.Items.Clear();
                for (Counter = 0; Counter <= rptable.Rows.Count - 1; Counter++)
                {
                    row = rptable.Rows[Counter];
                    itemcontainer = new DevComponents.DotNetBar.ItemContainer();
                    // Container names follow the row index ("line0", "line1", ...), and the Tag
                    // keeps column 0 as a string so handlers can identify the row.
                    itemcontainer.Name = "line" + Counter.ToString();
                    itemcontainer.Tag = row[0].ToString();
                    itemcontainer.BackgroundStyle.BackColor = System.Drawing.Color.LightBlue;
                    itemcontainer.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;

                    itemcontainer.MouseLeave += RpPanel_MouseLeave;
                    itemcontainer.MouseEnter += RpPanel_MouseEnter;

                    // Button names join the row index and a column code, for example "btn3_01" for
                    // row 3's marker. Codes 04, 05 and 06 follow the same pattern below.
                    Buttonitem = new DevComponents.DotNetBar.ButtonItem("btn" + Counter.ToString() + "_" + "01");
                    Buttonitem.Text = ">";
                    Buttonitem.Tooltip = "Marker";
                    Buttonitem.FixedSize = new System.Drawing.Size(lfdnrwidth, 32);
                    Buttonitem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                    // The marker button only toggles its Checked state through marker_Click. It
                    // has no other effect on the row.
                    Buttonitem.Click += marker_Click;
                    itemcontainer.SubItems.Add(Buttonitem);
                    l = new DevComponents.DotNetBar.LabelItem("lfdnr");
                    // Shows a 1-based running number (Counter + 1), not a value from the table.
                    l.Text = System.Convert.ToString(Counter + 1);
                    l.Width = ordnrwidth;
                    l.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
                    l.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
                    l.TextAlignment = System.Drawing.StringAlignment.Far;
                    l.MouseLeave += RpPanel_MouseLeave;
                    l.MouseEnter += RpPanel_MouseEnter;
                    itemcontainer.SubItems.Add(l);
                    l = new DevComponents.DotNetBar.LabelItem("kdnr");
                    l.Text = row[3].ToString();
                    l.Width = pakwidth;
                    l.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
                    l.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
                    l.TextAlignment = System.Drawing.StringAlignment.Far;

                    l.MouseLeave += RpPanel_MouseLeave;
                    l.MouseEnter += RpPanel_MouseEnter;

                    itemcontainer.SubItems.Add(l);

                    l = new DevComponents.DotNetBar.LabelItem("kdnr");
                    // Column 4 is cut to at most 10 characters with the 1-based Delphi-style Copy.
                    // For example "ABCDEFGHIJKL" becomes "ABCDEFGHIJ".
                    l.Text = row[4].ToString();
                    if (l.Text.Length > 10)
                    {
                        l.Text = Sys.Copy(l.Text, 1, 10);
                    }
                    l.Width = notewidth;
                    l.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
                    l.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
                    l.TextAlignment = System.Drawing.StringAlignment.Center;
                    l.MouseLeave += RpPanel_MouseLeave;
                    l.MouseEnter += RpPanel_MouseEnter;
                    itemcontainer.SubItems.Add(l);
                    // A non-empty column 5 gives a clickable bold underlined button whose Tag
                    // holds column 13. An empty column 5 gives a plain "-freetext-" label of the
                    // same width, so the columns stay aligned either way.
                    if ((Sys.strcompmr(row[5].ToString(), "") != 0))
                    {
                        Buttonitem = new DevComponents.DotNetBar.ButtonItem("btn" + Counter.ToString() + "_" + "04");

                        Buttonitem.Text = row[5].ToString();
                        Buttonitem.Tag = row[13].ToString();
                        Buttonitem.FontBold = true;
                        Buttonitem.FontUnderline = true;
                        Buttonitem.RibbonWordWrap = true;
                        Buttonitem.Cursor = System.Windows.Forms.Cursors.Hand;

                        #region try load pkmandant-pic 
                        try
                        {
                            // The icon is only looked for when column 14 parses to a positive
                            // integer. The path images\<value>_ico16.bmp is relative to the
                            // current working directory. A missing file leaves a text-only button,
                            // and any load error is swallowed.
                            if ((global::netfunc.Units.netfunc.glnetfunc.stringtoint(row[14].ToString()) > 0))
                            {
                                imagefilename = "images\\" + row[14].ToString() + "_ico16.bmp";
                                if (System.IO.File.Exists(imagefilename))
                                {
                                    Buttonitem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                                    Buttonitem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
                                    Buttonitem.Image = System.Drawing.Image.FromFile(imagefilename);
                                }
                            }
                        }
                        catch (System.Exception)
                        {
                        }
                        #endregion
                        Buttonitem.Tooltip = "Track&Trace Paket " + row[5].ToString();
                        Buttonitem.FixedSize = new System.Drawing.Size(paketnrwidth, 34);
                        l.MouseLeave += RpPanel_MouseLeave;
                        l.MouseEnter += RpPanel_MouseEnter;

                        Buttonitem.Click += tracktrace;

                        itemcontainer.SubItems.Add(Buttonitem);
                        try
                        {
                            // The super tooltip combines column 4 as body heading with columns 5
                            // to 10 on separate lines and an embedded BOX16.PNG resource. If the
                            // resource or a cell fails, the error is swallowed.
                            tooltip = new DevComponents.DotNetBar.SuperTooltipInfo("Paketbuchung", row[4].ToString(), row[5].ToString() + "\r\n" + row[6].ToString() + "\r\n" + row[7].ToString() + "\r\n" + row[8].ToString() + "\r\n" + row[9].ToString() + " " + row[10].ToString(), System.Drawing.Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("BOX16.PNG")), null, DevComponents.DotNetBar.eTooltipColor.Blue);
                        }
                        catch (System.Exception)
                        {
                        }
                        try
                        {
                            // Attaching the tooltip is guarded separately, so a failure here does
                            // not stop the row from being added.
                            SuperTooltip1.SetSuperTooltip(Buttonitem, tooltip);
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                    else
                    {
                        l = new DevComponents.DotNetBar.LabelItem("kdnr");
                        l.Text = "-freetext-";
                        l.Width = paketnrwidth;
                        l.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
                        l.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
                        l.TextAlignment = System.Drawing.StringAlignment.Near;
                        // Freetext rows use the font of labelfontcontainer so they match the
                        // amount column.
                        l.Font = labelfontcontainer.Font;

                        l.MouseLeave += RpPanel_MouseLeave;
                        l.MouseEnter += RpPanel_MouseEnter;

                        itemcontainer.SubItems.Add(l);
                    }
                    // The same column 5 test picks the customer column. Parcel rows get a second
                    // track-and-trace button with columns 6 to 10 on two lines, while freetext
                    // rows get a label with column 11.
                    if ((Sys.strcompmr(row[5].ToString(), "") != 0))
                    {
                        Buttonitem = new DevComponents.DotNetBar.ButtonItem("btn" + Counter.ToString() + "_" + "05");
                        Buttonitem.Text = row[6].ToString() + " " + " " + row[7].ToString() + "\r\n" + row[8].ToString() + " " + row[9].ToString() + " " + row[10].ToString();
                        Buttonitem.Tag = row[13].ToString();
                        Buttonitem.FontBold = true;
                        Buttonitem.RibbonWordWrap = true;
                        Buttonitem.Cursor = System.Windows.Forms.Cursors.Hand;
                        Buttonitem.Tooltip = "Track&Trace Paket " + row[5].ToString();
                        Buttonitem.FixedSize = new System.Drawing.Size(custlabelwidth, 34);

                        l.MouseLeave += RpPanel_MouseLeave;
                        l.MouseEnter += RpPanel_MouseEnter;

                        Buttonitem.Click += tracktrace;

                        itemcontainer.SubItems.Add(Buttonitem);
                    }
                    else
                    {
                        l = new DevComponents.DotNetBar.LabelItem("kdnr");
                        l.Text = row[11].ToString();
                        l.Width = custlabelwidth;
                        l.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
                        l.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
                        l.TextAlignment = System.Drawing.StringAlignment.Near;
                        l.Font = labelfontcontainer.Font;

                        l.MouseLeave += RpPanel_MouseLeave;
                        l.MouseEnter += RpPanel_MouseEnter;

                        itemcontainer.SubItems.Add(l);
                    }
                    l = new DevComponents.DotNetBar.LabelItem("kdnr");
                    // Column 12 is shown as text with " EUR" appended. No number formatting is
                    // applied.
                    l.Text = row[12].ToString() + " EUR";
                    l.Width = amountwidth;
                    l.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
                    l.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
                    l.TextAlignment = System.Drawing.StringAlignment.Far;
                    l.Font = labelfontcontainer.Font;
                    l.MouseLeave += RpPanel_MouseLeave;
                    l.MouseEnter += RpPanel_MouseEnter;
                    itemcontainer.SubItems.Add(l);
                    //delete-pos
                    if (editmode)
                    {
                        try
                        {
                            // In edit mode, only freetext rows (empty column 5) get a delete
                            // button carrying column 1 in its Tag. Parcel rows get an empty label
                            // of deletbuttonwidth instead, which keeps the amount column aligned
                            // across rows.
                            if ((Sys.strcompmr(row[5].ToString(), "") == 0))
                            {
                                Buttonitem = new DevComponents.DotNetBar.ButtonItem("btn" + Counter.ToString() + "_" + "06");

                                try
                                {
                                    // If the DELETE24.PNG resource cannot be loaded, the button
                                    // stays without an image, and because Text is empty it shows
                                    // nothing.
                                    Buttonitem.Image = System.Drawing.Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DELETE24.PNG"));
                                }
                                catch (System.Exception)
                                {
                                }

                                Buttonitem.Text = "";
                                Buttonitem.Tag = row[1].ToString();
                                // The tooltip text comes from the externals text table by number
                                // 9.
                                Buttonitem.Tooltip = externals.Units.externals.gettext(9);
                                Buttonitem.FixedSize = new System.Drawing.Size(deletbuttonwidth, 32);
                                Buttonitem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;

                                Buttonitem.MouseLeave += ItemContainer2_MouseLeave;
                                Buttonitem.MouseEnter += ItemContainer2_MouseEnter;

                                Buttonitem.Click += btndeleteeinzelpos_Click;
                                itemcontainer.SubItems.Add(Buttonitem);
                            }
                            else
                            {
                                l = new DevComponents.DotNetBar.LabelItem("deletelbl");
                                l.Text = "";
                                l.Width = deletbuttonwidth;
                                itemcontainer.SubItems.Add(l);
                            }

                        }
                        catch (System.Exception)
                        {
                        }
                    }
                    // The container is added only after all its sub-items are built, so an
                    // exception before this point drops the whole row.
                    rppanel.Items.Add(itemcontainer);
                }
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Fills the customer info labels from a pipe-separated account string (char 124 is '|').
        /// It uses fields 2, 3, 5, 6 and 7 joined with a space, and 8, skipping field 4. An empty
        /// kdnr or an empty account string clears all labels and hides kd_ribbonbar. sender and e
        /// are not used.
        /// </summary>
        internal void fillkundeninfobox(string kdnr, object sender, System.EventArgs e)
        {
            string accountstring = "";

            if ((Sys.strcompmr(kdnr, "") != 0))
            {
                accountstring = global::netfunc.Units.netfunc.glnetfunc.getaccountstring(kdnr);
            }
            if (Sys.strcompmr(accountstring, "") != 0)
            {
                lbname1.Text = global::netfunc.Units.netfunc.glnetfunc.str_getfield(accountstring, (char)124, 2);
                lbname2.Text = global::netfunc.Units.netfunc.glnetfunc.str_getfield(accountstring, (char)124, 3);
                lbstreet.Text = global::netfunc.Units.netfunc.glnetfunc.str_getfield(accountstring, (char)124, 5);
                lbziptown.Text = global::netfunc.Units.netfunc.glnetfunc.str_getfield(accountstring, (char)124, 6) + " " + global::netfunc.Units.netfunc.glnetfunc.str_getfield(accountstring, (char)124, 7);
                lbphone.Text = global::netfunc.Units.netfunc.glnetfunc.str_getfield(accountstring, (char)124, 8);
                kd_ribbonbar.Visible = true;
                // Refresh makes the ribbon bar redraw right away with the new label texts.
                kd_ribbonbar.Refresh();
            }
            else
            {
                lbname1.Text = "";
                lbname2.Text = "";
                lbstreet.Text = "";
                lbziptown.Text = "";
                lbphone.Text = "";
                kd_ribbonbar.Visible = false;
            }
        }
        /// <summary>
        /// Reads the "kdnr" labelled sub-item of the clicked button's container and stores its text
        /// in kdnrselected. It then fetches that web user record, decodes it and shows it. It
        /// replaces every "Muster" with "Muser", encodes the result, sends it back through
        /// setwebuser and shows the reply.
        /// </summary>
        internal void kd_kdbutton_Click(object sender, System.EventArgs e)
        {
            object container;
            string kdnr;
            container = ((DevComponents.DotNetBar.ButtonItem)(sender)).Parent;
            kdnr = ((DevComponents.DotNetBar.LabelItem)(((DevComponents.DotNetBar.ItemContainer)container).SubItems["kdnr"])).Text;

            kdnrselected = kdnr;

            kdnr = global::netfunc.Units.netfunc.glnetfunc.WebService.getwebuser(global::netfunc.Units.netfunc.glnetfunc.SessionId, kdnrselected);
            kdnr = global::netfunc.Units.netfunc.glnetfunc.decodemr(kdnr);
            System.Windows.Forms.MessageBox.Show(kdnr);
            kdnr = kdnr.Replace("Muster", "Muser");
            kdnr = global::netfunc.Units.netfunc.glnetfunc.encodemr(kdnr);
            kdnr = global::netfunc.Units.netfunc.glnetfunc.WebService.setwebuser(global::netfunc.Units.netfunc.glnetfunc.SessionId, kdnr);
            System.Windows.Forms.MessageBox.Show(kdnr);

        }
        /// <summary>
        /// Ignores which button was clicked and passes the form's paketnrselected field to the
        /// tracking helper.
        /// </summary>
        internal void tracktrace(object sender, System.EventArgs e)
        {
            global::netfunc.Units.netfunc.glnetfunc.tracktrace(paketnrselected);
        }
        /// <summary>
        /// Toggles Checked only when the sender is a ButtonItem. Other senders are ignored.
        /// </summary>
        internal void marker_Click(object sender, System.EventArgs e)
        {
            if (sender is DevComponents.DotNetBar.ButtonItem)
            {
                if ((((DevComponents.DotNetBar.ButtonItem)(sender)).Checked))
                {
                    ((DevComponents.DotNetBar.ButtonItem)(sender)).Checked = false;
                }
                else
                {
                    ((DevComponents.DotNetBar.ButtonItem)(sender)).Checked = true;
                }
            }
        }
        /// <summary>
        /// The button Tag holds column 1 of the position row. After the user confirms, the record
        /// "rgid|posid|||" is encoded and sent with mode 2. The positions are reloaded whether or
        /// not the call succeeded.
        /// </summary>
        internal void btndeleteeinzelpos_Click(object sender, System.EventArgs e)
        {
            string rec;
            string posid;
            posid = (((DevComponents.DotNetBar.ButtonItem)(sender)).Tag).ToString();
            if (this.netfunc.Frage("Rechnungsposition " + posid + " löschen ?"))
            {
                rec = rgidselected + "|" + posid + "|" + "" + "|" + "" + "|";
                rec = global::netfunc.Units.netfunc.glnetfunc.WebService.modify_invoice_positionmr(global::netfunc.Units.netfunc.glnetfunc.SessionId, global::netfunc.Units.netfunc.glnetfunc.encodemr(rec), 2);
                show_invoice_positions();
                // Any reply other than "5570" is treated as a message number, turned into an int
                // and looked up in the externals text table.
                if (Sys.strcompmr(rec, "5570") != 0)
                {
                    System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext((int)netfunc.stringtoint(rec)));
                }
            }
        }
        /// <summary>
        /// Refills cbkunden from depotaccounts, each entry built as field1|field2field3|index|. For
        /// example, the account "A|B|C|..." at index 4 becomes "A|BC|4|". step records how far the
        /// method got, so the error box can show where it failed.
        /// </summary>
        internal void refreshkundenliste()
        {
            int num;
            int step = 1;
            try
            {
                cbkunden.Items.Clear();
                step = 2;
                if (global::netfunc.Units.netfunc.glnetfunc.depotaccounts.Count > 0)
                {
                    step = 3;
                    // The leading empty item keeps index 0 as "no customer", which show_invoices
                    // relies on when it sets SelectedIndex = 0.
                    cbkunden.Items.Add("");
                    step = 4;
                    for (num = 0; num <= global::netfunc.Units.netfunc.glnetfunc.depotaccounts.Count - 1; num++)
                    {
                        step = 5;
                        string str3;
                        if (Sys.strcompmr(tbfilter.ControlText, "") != 0)
                        {
                            step = 6;
                            // With a filter set, an account must match twice, case-insensitively:
                            // first its raw string, then the built entry. An account that matches
                            // only in fields the entry leaves out is skipped.
                            if (Sys.Pos(tbfilter.ControlText.ToUpper(), global::netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings(num).ToUpper()) > 0)
                            {
                                str3 = global::netfunc.Units.netfunc.glnetfunc.str_getfield(global::netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings(num), (char)124, 1) + "|" + global::netfunc.Units.netfunc.glnetfunc.str_getfield(global::netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings(num), (char)124, 2) + global::netfunc.Units.netfunc.glnetfunc.str_getfield(global::netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings(num), (char)124, 3) + "|" + num.ToString() + "|";
                                if (Sys.Pos(tbfilter.ControlText.ToUpper(), str3.ToUpper()) > 0)
                                {
                                    cbkunden.Items.Add(str3);
                                }
                                step = 7;
                            }
                        }
                        else
                        {
                            step = 8;
                            // kdnrselected is cleared only on the unfiltered path, once per
                            // account. Filtered refreshes keep the previous selection.
                            kdnrselected = "";
                            str3 = global::netfunc.Units.netfunc.glnetfunc.str_getfield(global::netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings(num), (char)124, 1) + "|" + global::netfunc.Units.netfunc.glnetfunc.str_getfield(global::netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings(num), (char)124, 2) + global::netfunc.Units.netfunc.glnetfunc.str_getfield(global::netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings(num), (char)124, 3) + "|" + num.ToString() + "|";
                            cbkunden.Items.Add(str3);
                            step = 9;
                        }
                    }
                }
                cbkunden.Expanded = true;
                step = 10;
                // Two items means the blank entry plus exactly one match, so that match is
                // selected automatically.
                if (cbkunden.Items.Count == 2)
                {
                    step = 11;
                    cbkunden.Expanded = true;
                    step = 12;
                    cbkunden.SelectedIndex = 1;
                    step = 13;
                }
            }
            catch (System.Exception excep)
            {
                // Any exception is reported with the step reached and the message, and the list is
                // left as far as it got.
                System.Windows.Forms.MessageBox.Show("refreshkundenliste exc step :" + step.ToString() + "  " + excep.Message);
            }
        }
        /// <summary>
        /// Makes three items visible only when the lowercased mandant data equals the given string.
        /// It never hides them again, so items stay visible once shown.
        /// </summary>
        public void check_visibles()
        {
            if (Sys.strcompmr(Sys.LowerCase(global::netfunc.Units.netfunc.glnetfunc.mandant.Data), "114881") == 0)
            {
                ButtonItem33.Visible = true;
                ButtonItem1.Visible = true;
                SideBarPanelItem3.Visible = true;
            }
        }
        /// <summary>
        /// Sets up the designer controls, hides both the invoice and the position components, and
        /// fills the customer list before the form is shown.
        /// </summary>
        public Tregiecenter()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            //Add any initialization after the InitializeComponent call
            show_hide_invoicecompos(false);
            show_hide_invoposcompos(false);
            refreshkundenliste();
        }
        /// <summary>
        /// Loads invoices of the given status for issuer kdnrvon into RgDataSet and shows them.
        /// status is saved first in lastinvoiceaction, which later decides edit mode in
        /// refresh_rp_panel.
        /// </summary>
        public void show_invoices(string kdnrvon, string kdnran, int status, string ddvon, string ddbis)
        {
            string sql;
            string tablename;
            int anzrecs;
            lastinvoiceaction = status;
            try
            {
                rppanel.Items.Clear();
            }
            catch (System.Exception)
            {
            }
            // Status 3 asks for a date range when none is given, with defaults from datetimetostr
            // of now with offsets -60 and 0. An empty answer to either prompt cancels before any
            // query runs.
            if (status == 3)
            {
                if (Sys.strcompmr(ddvon, "") == 0 && Sys.strcompmr(ddbis, "") == 0)
                {
                    ddvon = global::netfunc.Units.netfunc.glnetfunc.strinput("Rechnungen von-bis", "RgDatum VON:", global::netfunc.Units.netfunc.glnetfunc.datetimetostr(System.DateTime.Now, 5, -60), false);
                    if (Sys.strcompmr(ddvon, "") == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Datum von leer -> Funktion abgebrochen");
                        return;
                    }
                    ddbis = global::netfunc.Units.netfunc.glnetfunc.strinput("Rechnungen von-bis", "RgDatum BIS:", global::netfunc.Units.netfunc.glnetfunc.datetimetostr(System.DateTime.Now, 5, 0), false);
                    if (Sys.strcompmr(ddbis, "") == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Datum bis leer -> Funktion abgebrochen");
                        return;
                    }
                }
            }
            else
            {
                // For any other status the customer filter is dropped. kdnran is forced empty, the
                // combo goes back to its blank entry and the info box is cleared, so only status 3
                // can narrow the list to one recipient.
                kdnrselected = "";
                kdnran = "";
                cbkunden.SelectedIndex = 0;
                fillkundeninfobox("", null, null);
                btn_show_all.StopPulse();
                btn_show_all.Enabled = false;
            }
            sql = "Select RG_ID,";
            sql = sql + " RG_KDNR_AN,";
            sql = sql + " MATCHKDNR,";
            sql = sql + " USERNAME1,";
            sql = sql + " RG_RGNR,";
            sql = sql + " RG_DATE,";
            sql = sql + " RG_AMOUNT,";
            sql = sql + " RG_CUR,";
            sql = sql + " RG_STATUS,";
            sql = sql + " USERNAME2,";
            sql = sql + " USERSTREET,";
            sql = sql + " USERZIPCODE,";
            sql = sql + " USERTOWN,";
            sql = sql + " USERPHONE";
            // Joins RECHNUNGEN and WEBUSER on recipient number = CUSTNO, so invoices without a
            // matching web user do not appear.
            sql = sql + " FROM RECHNUNGEN,WEBUSER";
            sql = sql + " WHERE RG_STATUS=" + status.ToString();
            sql = sql + " AND RG_KDNR_VON = " + netfunc.quotedstr(kdnrvon);
            sql = sql + " AND RG_KDNR_AN = WEBUSER.CUSTNO";
            if (Sys.strcompmr(kdnran, "") != 0)
            {
                sql = sql + " AND RG_KDNR_AN = " + netfunc.quotedstr(kdnran);
            }
            if (Sys.strcompmr(ddvon, "") != 0)
            {
                // Dates go into TO_DATE with the mask dd.mm.yyyy, so ddvon and ddbis must be in
                // that form or the query fails on the server side.
                sql = sql + " AND RG_DATE >= TO_DATE(" + global::netfunc.Units.netfunc.glnetfunc.quotedstr(ddvon) + "," + global::netfunc.Units.netfunc.glnetfunc.quotedstr("dd.mm.yyyy") + ") ";
            }
            if (Sys.strcompmr(ddbis, "") != 0)
            {
                sql = sql + " AND RG_DATE <= TO_DATE(" + global::netfunc.Units.netfunc.glnetfunc.quotedstr(ddbis) + "," + global::netfunc.Units.netfunc.glnetfunc.quotedstr("dd.mm.yyyy") + ") ";
            }

            tablename = "RECHNUNGEN";
            anzrecs = 0;

            this.netfunc.waiton(this);
            // The long timeout covers slow dataset queries.
            DataWebService.Timeout = 5400000;

            // The flag is reset before the asynchronous call. commoncallback is expected to set
            // commoncallbackready and commoncallbackstring. The loop below polls every 0.2 via
            // realpause and has no limit, so if the callback never sets the flag the method never
            // returns.
            commoncallbackready = false;
            DataWebService.Beginget_datasetmr(this.netfunc.encodersa(this.netfunc.SessionId, false), this.netfunc.encodemr(sql), tablename, new System.AsyncCallback(commoncallback), DataWebService);
            do
            {
                this.netfunc.realpause(0.2);
            }
            while (!commoncallbackready);

            // The string returned by the callback is turned back into a DataSet. A null result
            // leaves anzrecs at 0.
            RgDataSet = this.netfunc.datasetfromstr(commoncallbackstring,true);

            try
            {
                if (RgDataSet != null)
                {
                    // This counts tables, not rows, so a dataset with an empty table still counts
                    // as a result.
                    anzrecs = RgDataSet.Tables.Count;
                }
            }
            catch (System.Exception)
            {
            }
            if (anzrecs > 0)
            {
                show_hide_invoicecompos(true);
                if (Sys.strcompmr(kdnran, "") != 0)
                {
                    // Show all is offered, and pulses, only when the list was narrowed to one
                    // recipient, which is possible only with status 3.
                    btn_show_all.Enabled = true;
                    btn_show_all.Pulse();
                }
                else
                {
                    btn_show_all.Enabled = false;
                    btn_show_all.StopPulse();
                }
            }
            else
            {
                show_hide_invoicecompos(false);
            }

            // Without the RECHNUNGEN table the wait cursor is turned off and the method returns
            // with the invoice panel already cleared.
            if (RgDataSet == null || !RgDataSet.Tables.Contains(tablename))
            {
                this.netfunc.waitoff(this);
                return;
            }
            rgtable = RgDataSet.Tables[tablename];
            // RgDataView is built over rgtable and set read-only. The table style only maps the
            // table name and shows column headers.
            RgDataView = RgDataSet.DefaultViewManager.CreateDataView(rgtable);
            #region "tablestyleaktuell"
            RgTableStyle = new System.Windows.Forms.DataGridTableStyle();
            RgTableStyle.MappingName = tablename;
            System.Windows.Forms.DataGridTableStyle gridtablestyle = RgTableStyle;

            gridtablestyle.ColumnHeadersVisible = true;
            RgDataView.AllowEdit = false;

            RgDataView.AllowEdit = false;


            #endregion
            anzrecs = rgtable.Rows.Count;
            try
            {

                // Redrawing and switching to the invoice tab are guarded together. An error there
                // is swallowed, and the wait cursor is still turned off afterwards.
                refresh_rg_panel(null, null);
                show_hide_invoposcompos(true);
                show_hide_invoicecompos(true);
                rg_TabItem.Select();
            }
            catch (System.Exception)
            {
            }
            this.netfunc.waitoff(this);
        }

    }
}
