/*
 * Builds shipping labels and runs the main form's label, layout and lookup actions against the
 * carrier web service. get_labor looks up a customer record, maps its pipe-separated fields onto a
 * new label and sets its date through set_einlieferungsdatum. It then has the user confirm or edit
 * the label before adding it to labeltable, refreshing the list, saving the job and calling
 * autoprint. set_mehrcolli_values turns one multi-package label into one label string per package.
 * The remaining handlers open editors, viewers or data lists, and bracket web-service or query
 * calls with netfunc.waiton and waitoff.
 */
namespace Mainform
{
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using futurepanel1;
    using netfunc.Units;
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public partial class Tmainform : Form
    {
        /// <summary>
        /// Runs only when acc_kind contains LABOR, per Pos. The customer number is formatted to
        /// four places, and the user is prompted for one when the formatted value compares equal to
        /// the empty string. Any value whose stringtoint is not positive ends the method with no
        /// label. A found record yields a label that is either edited or confirmed, then added. If
        /// nothing is found, a LABORTOF account may create a blank label, and other accounts only
        /// get a message.
        /// </summary>
        protected void get_labor(string kdnr, object sender, KeyEventArgs e)
        {
            AnsiString str = new AnsiString();
            str.Data = Encoding.ASCII.GetBytes("LABOR");
            if (System.Pos(str, this.netfunc.acc_kind) > 0)
            {
                string str2 = this.netfunc.nformat(kdnr, 4, true);
                if (System.ciw(str2, "") == 0)
                {
                    str2 = this.netfunc.strinput(externals.Units.externals.gettext(0x7e7), externals.Units.externals.gettext(4), "0", false);
                }
                if (this.netfunc.stringtoint(str2) > 0L)
                {
                    str2 = this.netfunc.nformat(str2, 4, true);
                    // The filter sent to get_labor_addressmr is a quoted KDNR condition, e.g. "
                    // KDNR = '0042'" after nformat pads to four places. It is encoded with
                    // encodemr, and the reply is decoded with decodemr.
                    str2 = " KDNR = " + this.netfunc.quotedstr(str2);
                    str2 = this.netfunc.encodemr(str2);
                    str2 = this.netfunc.decodemr(this.WebService.get_labor_addressmr(this.netfunc.SessionId, str2));
                    // A non-empty reply is one pipe-separated record, read by position through
                    // str_getfield starting at field 1.
                    if (System.ciw(str2, "") != 0)
                    {
                        FFEtikett.TFF_Etikett labellabor = new FFEtikett.TFF_Etikett(null);
                        labellabor.ff_ca_id = 20;
                        labellabor.ff_productcode = "aa";
                        labellabor.ff_pos_cust_no = this.netfunc.str_getfield(str2, '|', 1);
                        labellabor.ff_cse_name1 = this.netfunc.str_getfield(str2, '|', 2);
                        labellabor.ff_cse_name2 = this.netfunc.str_getfield(str2, '|', 3);
                        labellabor.ff_cse_name3 = this.netfunc.str_getfield(str2, '|', 4);
                        labellabor.ff_cse_street = this.netfunc.str_getfield(str2, '|', 5);
                        labellabor.ff_cse_cc = this.netfunc.str_getfield(str2, '|', 6);
                        labellabor.ff_cse_zip = this.netfunc.str_getfield(str2, '|', 7);
                        labellabor.ff_cse_town = this.netfunc.str_getfield(str2, '|', 8);
                        labellabor.ff_pos_routing_ref = this.netfunc.str_getfield(str2, '|', 9);
                        // Field 11 feeds routingcode1, while field 10 feeds both routingcode2 and
                        // the routing depot.
                        labellabor.ff_pos_routingcode1 = this.netfunc.str_getfield(str2, '|', 11);
                        labellabor.ff_pos_routingcode2 = this.netfunc.str_getfield(str2, '|', 10);
                        labellabor.ff_pos_routing_depot = this.netfunc.str_getfield(str2, '|', 10);
                        // Fills the submission date before any branch below, so the editor and
                        // preview already see it.
                        this.set_einlieferungsdatum(ref labellabor, sender, e);
                        // The exact LABORTOF account kind with an empty routingcode1 switches the
                        // carrier id from 20 to 12 and keeps product code aa.
                        if ((System.ciw(System.cjp(this.netfunc.acc_kind.Data), "LABORTOF") == 0) && (System.ciw(labellabor.ff_pos_routingcode1, "") == 0))
                        {
                            labellabor.ff_ca_id = 12;
                            labellabor.ff_productcode = "aa";
                        }
                        // The editor path is taken only when the editor checkbox is on and the
                        // account is not exactly LABORTOF. A LABORTOF account always goes through
                        // the preview panel below.
                        if (this.cb_dbaccess_editor.Checked && (System.ciw(System.cjp(this.netfunc.acc_kind.Data), "LABORTOF") != 0))
                        {
                            if (ffeditvl2.Units.ffeditvl2.editlabel(this, ref labellabor, false, false))
                            {
                                this.labeltable.Add(labellabor.get_string());
                                this.refreshlistbox(sender, e);
                                this.savetolastjob(sender, e);
                                // self_auto_clear is raised only for the length of this autoprint
                                // call and lowered right after. Code that reads it therefore sees
                                // true only while this autoprint runs.
                                this.self_auto_clear = true;
                                this.autoprint(sender);
                                this.self_auto_clear = false;
                            }
                        }
                        else
                        {
                            // The preview panel sits 6 pixels right of the form's left edge and
                            // 110 pixels below Panel3's top, measured from the form's top. It
                            // shows name1, name2, street and "zip town".
                            TFuturepanel changepanel = new TFuturepanel(base.Left + 6, (base.Top + (int)this.Panel3.Top) + 110);
                            (changepanel as Control).Width = 300;
                            (changepanel.Label1 as Control).Width = 290;
                            changepanel.drawtext1 = labellabor.ff_cse_name1;
                            changepanel.drawtext2 = labellabor.ff_cse_name2;
                            changepanel.drawtext3 = labellabor.ff_cse_street;
                            changepanel.drawtext4 = labellabor.ff_cse_zip + " " + labellabor.ff_cse_town;
                            (changepanel as Control).Show();
                            // The confirm question is skipped when the dont-ask checkbox is on;
                            // the label is then taken as confirmed.
                            bool flag = false;
                            if (this.cb_dbaccess_dontask_data1.Checked)
                            {
                                flag = true;
                            }
                            else
                            {
                                flag = this.netfunc.Frage(externals.Units.externals.gettext(0x7dd));
                            }
                            if (flag)
                            {
                                (changepanel as Control).Hide();
                                this.netfunc.waiton(this);
                                this.StatusBar1.Panels[2].Text = externals.Units.externals.gettext(0x2a);
                                this.StatusBar1.Panels[2].Text = "";
                                this.netfunc.waitoff(this);
                                // With the scale panel visible, the weight comes from the current
                                // worklabel before Checkweight runs on the new label.
                                if (this.ScalePanel.Visible)
                                {
                                    labellabor.ff_pos_weight = this.worklabel.ff_pos_weight;
                                }
                                global::netfunc.Units.netfunc.glnetfunc.Checkweight(labellabor);
                                // The label is added directly when the editor checkbox is off.
                                // When it is on, it is added only if the editor returns true.
                                if (this.cb_dbaccess_editor.Checked)
                                {
                                    if (ffeditvl2.Units.ffeditvl2.editlabel(this, ref labellabor, false, false))
                                    {
                                        this.labeltable.Add(labellabor.get_string());
                                        this.refreshlistbox(sender, e);
                                        this.savetolastjob(sender, e);
                                        this.autoprint(sender);
                                    }
                                }
                                else
                                {
                                    this.labeltable.Add(labellabor.get_string());
                                    this.refreshlistbox(sender, e);
                                    this.savetolastjob(sender, e);
                                    this.autoprint(sender);
                                }
                            }
                            // The panel is freed whether or not the user confirmed.
                            TObjectHelper.Free(changepanel);
                        }
                        // labellabor is freed only after its get_string text has been copied into
                        // labeltable.
                        labellabor.Free();
                    }
                    else if (System.ciw(System.cjp(this.netfunc.acc_kind.Data), "LABORTOF") == 0)
                    {
                        // Only LABORTOF accounts are offered a blank label with carrier id 12 when
                        // the lookup returns nothing. Refusing shows a message instead.
                        if (this.netfunc.Frage(externals.Units.externals.gettext(0x36) + '\r' + externals.Units.externals.gettext(0x7eb)))
                        {
                            FFEtikett.TFF_Etikett etikett = new FFEtikett.TFF_Etikett(null);
                            etikett.ff_ca_id = 12;
                            etikett.ff_productcode = "aa";
                            this.set_einlieferungsdatum(ref etikett, sender, e);
                            // Checkweight here is applied to worklabel, not to the new label, and
                            // only when the scale panel is hidden.
                            if (!this.ScalePanel.Visible)
                            {
                                global::netfunc.Units.netfunc.glnetfunc.Checkweight(this.worklabel);
                            }
                            if (ffeditvl2.Units.ffeditvl2.editlabel(this, ref etikett, false, false))
                            {
                                this.labeltable.Add(etikett.get_string());
                                this.refreshlistbox(sender, e);
                                this.savetolastjob(sender, e);
                                this.autoprint(sender);
                            }
                            // etikett is freed whether or not the editor returned true.
                            etikett.Free();
                        }
                        else
                        {
                            MessageBox.Show(externals.Units.externals.gettext(0x29));
                        }
                    }
                    else
                    {
                        MessageBox.Show(externals.Units.externals.gettext(0x36));
                    }
                }
            }
        }

        /// <summary>
        /// Normalises the picker date and current time by sending both through datetimetostr and
        /// StrToDateTime, so they are compared at that string format's precision. A past picker
        /// date is moved forward to now, e.g. yesterday becomes today. The label's ff_spmt_date is
        /// written only when it is empty, so a date already on the label is kept even though the
        /// picker may change.
        /// </summary>
        protected void set_einlieferungsdatum(ref FFEtikett.TFF_Etikett llabel, object sender, EventArgs e)
        {
            string str = this.netfunc.datetimetostr(this.Einlieferungsdatum.Value, 0, 0.0);
            DateTime time = (DateTime)SysUtils.StrToDateTime(this.netfunc.datetimetostr(this.Einlieferungsdatum.Value, 0, 0.0));
            DateTime time2 = (DateTime)SysUtils.StrToDateTime(this.netfunc.datetimetostr(DateTime.Now, 0, 0.0));
            if (time < time2)
            {
                this.Einlieferungsdatum.Value = time2;
                time = (DateTime)SysUtils.StrToDateTime(this.netfunc.datetimetostr(this.Einlieferungsdatum.Value, 0, 0.0));
            }
            if (System.ciw(llabel.ff_spmt_date, "") == 0)
            {
                llabel.ff_spmt_date = this.netfunc.datetimetostr(time, 0, 0.0);
            }
        }

        /// <summary>
        /// Prints all queued labels once ListBox1 holds at least the number typed in cbautoprint,
        /// e.g. "5" triggers printall at the fifth entry. An empty box or MANUELL in any letter
        /// case disables it. Text that Convert.ToInt16 cannot parse throws and is silently ignored,
        /// so autoprint then does nothing.
        /// </summary>
        protected void autoprint(object sender)
        {
            this.plot_protokoll("autoprint start");
            if ((System.ciw(this.cbautoprint.Text, "") != 0) && (System.ciw(this.cbautoprint.Text.ToUpper(), "MANUELL") != 0))
            {
                this.plot_protokoll("autoprint step 2");
                try
                {
                    if (Convert.ToInt16(this.cbautoprint.Text) > 0)
                    {
                        this.plot_protokoll("autoprint step 3   " + this.ListBox1.Items.Count.ToString());
                        if (this.ListBox1.Items.Count >= Convert.ToInt16(this.cbautoprint.Text))
                        {
                            this.printall(sender, null);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Splits one label into ff_spmt_colli_count label strings in resultlabels and returns true
        /// only if at least one was produced. llabel is changed in place: its weight, colli fields,
        /// position number and cash amounts hold the values last written. Any exception inside is
        /// swallowed, and whatever was added before it stays in resultlabels.
        /// </summary>
        protected bool set_mehrcolli_values(ref FFEtikett.TFF_Etikett llabel, ref TStrings resultlabels, bool dividetotalweight)
        {
            resultlabels.Clear();
            bool flag = false;
            // An empty product code defaults to aa before any copy is made, so every package label
            // carries a code.
            if (System.ciw(llabel.ff_productcode, "") == 0)
            {
                llabel.ff_productcode = "aa";
            }
            try
            {
                float num;
                float[] numArray;
                string[] strArray;
                // mb is the package count, and per-package arrays are sized mb+1 so that packages
                // use indexes 1 to mb. With mb 0, writing index 1 throws, the catch swallows it,
                // and the method returns false.
                int mb = llabel.ff_spmt_colli_count;
                num = llabel.ff_pos_weight;
                FFEtikett.TFF_Etikett etikett = new FFEtikett.TFF_Etikett(this);
                // Packages are split individually only when none of the service codes ce, cc, ch
                // or cr is included and the weight is under 31. Otherwise the else branch below
                // emits fixed-weight labels.
                if ((!llabel.ffincludes("ce") && !llabel.ffincludes("cc")) && (!llabel.ffincludes("ch") && !llabel.ffincludes("cr")) && (num < 31f))
                {
                    string text3;
                    numArray = new float[mb + 1];
                    strArray = new string[mb + 1];
                    // Package 1 starts with the label's full weight and product code, and packages
                    // 2 to mb are filled in by the loop.
                    numArray[1] = num;
                    strArray[1] = llabel.ff_productcode;
                    // When brauchtkeingewicht is false, weights for packages 2 to mb are either
                    // derived or asked for. When it is true, they stay 0, and num keeps the
                    // original weight as the total.
                    if (!global::netfunc.Units.netfunc.glnetfunc.brauchtkeingewicht())
                    {
                        int num1 = 2;
                        int num4 = mb;
                        if (num4 >= num1)
                        {
                            num4++;
                            do
                            {
                                // Dividing the total spreads it evenly and overwrites package 1 as
                                // well. For example, weight 20 with 4 packages gives 5 for each of
                                // packages 1 to 4.
                                if (dividetotalweight)
                                {
                                    num = (float)(((double)llabel.ff_pos_weight) / ((double)llabel.ff_spmt_colli_count));
                                    numArray[1] = num;
                                    numArray[num1] = num;
                                    this.plot_protokoll("set Mehrkolli values  autoweight :" + num.ToString());
                                }
                                else
                                {
                                    string text2;
                                    // Keeps prompting until a positive weight is entered; zero
                                    // shows one message and unparsable input shows another.
                                    // Cancelling is therefore not possible here without entering a
                                    // value above 0.
                                    do
                                    {
                                        text2 = this.netfunc.strinput(externals.Units.externals.gettext(0x26), externals.Units.externals.gettext(0x27) + " " + num1.ToString() + externals.Units.externals.gettext(0x28) + " " + mb.ToString(), "0", false);
                                        try
                                        {
                                            num = (float)((double)global::Cs5func.Units.Cs5func.stringtofloat(text2));
                                            if (num == 0f)
                                            {
                                                MessageBox.Show(externals.Units.externals.gettext(15));
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            MessageBox.Show(externals.Units.externals.gettext(0x7e6));
                                            num = 0f;
                                        }
                                    }
                                    while (num <= 0f);
                                    numArray[num1] = num;
                                }
                                // When ask_product holds, the user picks a package kind per
                                // package on a scratch label copied from llabel. Its product code
                                // is kept in strArray for that package.
                                if (global::netfunc.Units.netfunc.glnetfunc.ask_product(llabel))
                                {
                                    etikett.Insertstr(llabel.get_string());
                                    int num5 = num1;
                                    string str2 = Convert.ToString(num5);
                                    int num6 = mb;
                                    string str3 = Convert.ToString(num6);
                                    text3 = "Packstückart " + str2 + "/" + str3 + " ?";
                                    global::netfunc.Units.netfunc.glnetfunc.select_package_kind(ref etikett, "a", text3);
                                    strArray[num1] = etikett.ff_productcode;
                                }
                                num1++;
                            }
                            while (num1 != num4);
                        }
                        // The total is re-summed from the per-package weights. For example,
                        // package 1 at 10 plus entered weights 4 and 6 gives a shipment total of
                        // 20.
                        num = 0f;
                        int num2 = 1;
                        int num3 = mb;
                        int num7 = num2;
                        if (num3 >= num7)
                        {
                            num3++;
                            do
                            {
                                num = (float)(num + numArray[num7]);
                                num7++;
                            }
                            while (num7 != num3);
                        }
                    }
                    else if (global::netfunc.Units.netfunc.glnetfunc.ask_product(llabel))
                    {
                        // With no weights needed, only the package kinds for packages 2 to mb are
                        // asked, and package 1 keeps the original code.
                        int num8 = 2;
                        int num10 = mb;
                        if (num10 >= num8)
                        {
                            num10++;
                            do
                            {
                                etikett.Insertstr(llabel.get_string());
                                int num11 = num8;
                                string str4 = Convert.ToString(num11);
                                int num12 = mb;
                                string str5 = Convert.ToString(num12);
                                text3 = "Packstückart " + str4 + "/" + str5 + " ?";
                                global::netfunc.Units.netfunc.glnetfunc.select_package_kind(ref etikett, "a", text3);
                                strArray[num8] = etikett.ff_productcode;
                                num8++;
                            }
                            while (num8 != num10);
                        }
                    }
                    // The scratch label is freed before the cash and output steps, and any error
                    // from freeing is ignored.
                    try
                    {
                        etikett.Free();
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        // A positive cash-on-delivery amount is copied to the shipment-level
                        // amount. It may also be split per package.
                        if (llabel.ff_pos_cashservice_amount > 0f)
                        {
                            bool flag2 = false;
                            // Splitting is forced by the divide checkbox for carrier id 0x36.
                            // Otherwise the NN_DIVIDIEREN value in the CONFIG section of the
                            // program ini decides: JA splits, FRAGEN asks the user, and anything
                            // else keeps the full amount on each package.
                            if (this.cb_divide_nn.Checked && (llabel.ff_ca_id == 0x36))
                            {
                                flag2 = true;
                            }
                            else
                            {
                                text3 = global::netfunc.Units.netfunc.glnetfunc.get_inistring(global::netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "CONFIG", "NN_DIVIDIEREN");
                                if (System.ciw(text3, "") != 0)
                                {
                                    text3 = text3.ToUpper();
                                }
                                if (System.ciw(text3, "JA") == 0)
                                {
                                    flag2 = true;
                                }
                                else if (System.ciw(text3, "FRAGEN") == 0)
                                {
                                    string[] paramArray1 = new string[] { "Nachnahmebetrag von ", global::netfunc.Units.netfunc.glnetfunc.floattostrf(llabel.ff_pos_cashservice_amount, 7, 2), " auf ", global::netfunc.Units.netfunc.glnetfunc.inttostring(mb), " aufteilen ?" };
                                    flag2 = global::netfunc.Units.netfunc.glnetfunc.Frage(string.Concat(paramArray1));
                                }
                            }
                            if (flag2)
                            {
                                llabel.ff_spmt_cashservice_amount = llabel.ff_pos_cashservice_amount;
                                // For example, 100.00 over 4 packages leaves 100.00 at shipment
                                // level and 25.00 per package.
                                llabel.ff_pos_cashservice_amount = (float)(((double)llabel.ff_pos_cashservice_amount) / ((double)mb));
                            }
                            else
                            {
                                llabel.ff_spmt_cashservice_amount = llabel.ff_pos_cashservice_amount;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    int num9 = 1;
                    int num13 = mb;
                    int num15 = num9;
                    if (num13 >= num15)
                    {
                        num13++;
                        do
                        {
                            // Each package string gets its own weight, the shared total, the
                            // package count and position 1 to mb.
                            llabel.ff_pos_weight = numArray[num15];
                            llabel.ff_spmt_totalweight = num;
                            llabel.ff_spmt_colli_count = mb;
                            llabel.ff_pos_no = num15;
                            if (global::netfunc.Units.netfunc.glnetfunc.ask_product(llabel))
                            {
                                // The package's chosen product code is swapped in only for
                                // get_string and then restored, so llabel keeps its own code.
                                text3 = llabel.ff_productcode;
                                llabel.ff_productcode = strArray[num15];
                                resultlabels.Add(llabel.get_string());
                                llabel.ff_productcode = text3;
                            }
                            else
                            {
                                resultlabels.Add(llabel.get_string());
                            }
                            num15++;
                        }
                        while (num15 != num13);
                    }
                }
                else
                {
                    int num16 = 1;
                    int num17 = mb;
                    int num18 = num16;
                    if (num17 >= num18)
                    {
                        num17++;
                        do
                        {
                            // In this branch every one of the mb labels is written as a single
                            // 31.5 package with count 1 and position 1, not as part of one
                            // shipment.
                            llabel.ff_pos_weight = 31.5f;
                            llabel.ff_spmt_totalweight = 31.5f;
                            llabel.ff_spmt_colli_count = 1;
                            llabel.ff_pos_no = 1;
                            resultlabels.Add(llabel.get_string());
                            num18++;
                        }
                        while (num18 != num17);
                    }
                }
            }
            catch (Exception)
            {
            }
            // Success means at least one string reached resultlabels, even if an exception cut the
            // work short.
            if (resultlabels.Count > 0)
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Loads the label layout file for the current user from the web service, shows it in an
        /// editor, and writes it back encoded on OK. Both branches of the DEPOT test take the user
        /// name from UserId.
        /// </summary>
        protected void edit_labellayout(object sender, EventArgs e)
        {
            editdlg1.TEditdlg editdlg = new editdlg1.TEditdlg();
            string username = "";
            if (System.ciw(this.acc_kind, "DEPOT") == 0)
            {
                username = System.cjp(this.netfunc.UserId.Data);
            }
            else
            {
                username = System.cjp(this.netfunc.UserId.Data);
            }
            int ffBaseId = this.netfunc.ff_base_id;
            // With several carriers the user picks one, and field 1 of the chosen carrierlist line
            // is parsed as its base id. Only a value above 2 replaces netfunc.ff_base_id. A
            // cancelled choice (-1) or a small id keeps the default, while a non-numeric field
            // throws from Convert.ToInt32.
            if (this.netfunc.carrierlist.Count > 1)
            {
                int index = this.netfunc.GetChoice(this.netfunc.carrierlist, 1, "");
                if (index > -1)
                {
                    string baseid = this.netfunc.str_getfield(this.netfunc.carrierlist.get_Strings(index), '|', 1);
                    index = Convert.ToInt32(baseid);
                }
                if (index > 2)
                {
                    ffBaseId = index;
                }
            }
            this.netfunc.waiton(this);
            // The fetched text is decoded with decodemr before editing and encoded with encodemr
            // before saving, so the service always receives the encoded form.
            string str3 = this.WebService.getlabelformatfilemr(this.SessionId, username, ffBaseId);
            editdlg.TextBox1.Text = this.netfunc.decodemr(str3);
            // Clears the selection so the loaded layout is not shown fully selected and replaced
            // by the first keystroke.
            editdlg.TextBox1.SelectionLength = 0;
            this.netfunc.waitoff(this);
            if(editdlg.ShowDialog() == DialogResult.OK)
            {
                this.netfunc.waiton(this);
                this.WebService.setlabelformatfilemr(this.SessionId, username, ffBaseId, this.netfunc.encodemr(editdlg.TextBox1.Text));
                this.netfunc.waitoff(this);
            }
        }

        /// <summary>
        /// Does the same load, edit and save round trip for the user's email layout. The call takes
        /// no carrier base id, and the wait state starts before the dialog is created.
        /// </summary>
        protected void edit_emaillayout(object sender, EventArgs e)
        {
            this.netfunc.waiton(this);
            editdlg1.TEditdlg editdlg = new editdlg1.TEditdlg();
            string username = "";
            if (System.ciw(this.acc_kind, "DEPOT") == 0)
            {
                username = System.cjp(this.netfunc.UserId.Data);
            }
            else
            {
                username = System.cjp(this.netfunc.UserId.Data);
            }
            string str2 = this.WebService.getemailformatfilemr(this.SessionId, username);
            editdlg.TextBox1.Text = this.netfunc.decodemr(str2);
            editdlg.TextBox1.SelectionLength = 0;
            this.netfunc.waitoff(this);
            if (editdlg.ShowDialog() == DialogResult.OK)
            {
                this.netfunc.waiton(this);
                this.WebService.setemailformatfilemr(this.SessionId, username, this.netfunc.encodemr(editdlg.TextBox1.Text));
                this.netfunc.waitoff(this);
            }
        }

        /// <summary>
        /// Opens the viewer modally with this form's netfunc and web service attached. Its carrier
        /// box gets "(all)" and then one "field1-field2" entry per carrierlist line.
        /// </summary>
        protected void ffl_list(object sender, EventArgs e)
        {
            fflviewdlg.Tfflview fflview = new fflviewdlg.Tfflview();
            fflview.netfunc = this.netfunc;
            fflview.CarrierService = this.WebService;
            fflview.owner = this;
            (fflview as Control).Tag = (byte)1;
            fflview.cbcarrier.Items.Add("(all)");
            int num = 0;
            int num3 = this.netfunc.carrierlist.Count - 1;
            int index = num;
            if (num3 >= index)
            {
                num3++;
                do
                {
                    string item = this.netfunc.carrierlist.get_Strings(index);
                    item = this.netfunc.str_getfield(item, '|', 1) + "-" + this.netfunc.str_getfield(item, '|', 2);
                    fflview.cbcarrier.Items.Add(item);
                    // fill_subaccounts is called once per carrier inside the loop, so it runs as
                    // many times as there are carriers.
                    fflview.fill_subaccounts(sender, e);
                    index++;
                }
                while (index != num3);
            }
            (fflview.cbcarrier as Control).Text = "(all)";
            (fflview.ValidFromPicker as Control).Tag = (byte)0;
            fflview.ShowDialog();
        }

        /// <summary>
        /// Warns about an update when the running executable's last write time is earlier than
        /// netfunc.lastreleasedate and vl_liveupd.exe exists. That name is a relative path, so it
        /// is resolved against the current directory. Any exception, for example a release date
        /// that DateTime.Parse rejects, is swallowed, and the end marker is still logged.
        /// </summary>
        protected void check_update_verfuegbar(object sender, EventArgs e)
        {
            try
            {
                this.plot_protokoll(Environment.NewLine + "check_update_verfuegbar start");
                this.plot_protokoll("check_update_verfuegbar paramstr :" + System.ParamStr(0));
                FileInfo info = new FileInfo(System.ParamStr(0));
                this.plot_protokoll("check_update_verfuegbar 2");
                DateTime lastWriteTime = info.LastWriteTime;
                this.plot_protokoll("check_update_verfuegbar 3");
                DateTime time3 = DateTime.Parse(this.netfunc.lastreleasedate);
                this.plot_protokoll("check_update_verfuegbar 4");
                if (lastWriteTime < time3)
                {
                    this.plot_protokoll("check_update_verfuegbar 5");
                    if (File.Exists("vl_liveupd.exe"))
                    {
                        this.plot_protokoll("check_update_verfuegbar 6");
                        string text = externals.Units.externals.gettext(60);
                        // The message text's $INSERT placeholder is replaced with the release
                        // date, and a second text follows after a carriage return.
                        text = text.Replace("$INSERT", this.netfunc.lastreleasedate);
                        text = text + '\r' + externals.Units.externals.gettext(0x8b);
                        this.plot_protokoll("check_update_verfuegbar 7");
                        // Resets the cursor so the message is not shown under a busy cursor.
                        this.Cursor = Cursors.Arrow;
                        MessageBox.Show(text);
                        this.plot_protokoll("check_update_verfuegbar 8");
                        this.plot_protokoll("check_update_verfuegbar 9");
                    }
                }
            }
            catch (Exception)
            {
            }
            this.plot_protokoll("check_update_verfuegbar ENDE" + Environment.NewLine);
        }

        /// <summary>
        /// Opens the base-data dialog only after loginok succeeds. The last mainfunc argument 0
        /// selects the depot list here, while sd_partner passes 1. The dialog is shown modelessly
        /// after the wait state ends.
        /// </summary>
        protected void sd_depots(object sender, EventArgs e)
        {
            if (this.loginok(sender, e))
            {
                basedlg1.basedlg basedlg = new basedlg1.basedlg();
                basedlg.WebService = this.WebService;
                basedlg.netfunc = this.netfunc;
                this.netfunc.waiton(this);
                basedlg.mainfunc(sender, e, "", 0, 0);
                this.netfunc.waitoff(this);
                (basedlg as Control).Show();
            }
        }

        protected void sd_partner(object sender, EventArgs e)
        {
            if (this.loginok(sender, e))
            {
                basedlg1.basedlg basedlg = new basedlg1.basedlg();
                basedlg.WebService = this.WebService;
                basedlg.netfunc = this.netfunc;
                this.netfunc.waiton(this);
                basedlg.mainfunc(sender, e, "", 0, 1);
                this.netfunc.waitoff(this);
                (basedlg as Control).Show();
            }
        }

        /// <summary>
        /// Lists tariff references for the current client only. The client value is put through
        /// QuotedStr, which doubles embedded quotes. Datalist gets mode 15 and opens 25 pixels
        /// below and right of the form's top-left corner.
        /// </summary>
        protected void sd_tarifreferenzen(object sender, EventArgs e)
        {
            string str2;
            string buffer = System.cjp(this.netfunc.mandant.Data);
            string str = SysUtils.QuotedStr(buffer, '\'');
            str2 = "select * from FFTARIFREF WHERE TR_MANDANT = " + str;
            this.netfunc.waiton(this);
            this.netfunc.Datalist(null, str2, true, 15, base.Top + 25, base.Left + 25);
            this.netfunc.waitoff(this);
        }

        /// <summary>
        /// The date range ddvon and ddbis is shared on netfunc and is only filled when empty: ddvon
        /// with four days ago and ddbis with now, both in ShortDateFormat. The status query itself
        /// is fixed to carrier id 20.
        /// </summary>
        protected void sd_statustexte(object sender, EventArgs e)
        {
            string str4 = null;
            string str2 = SysUtils.QuotedStr("99990.00", '\'');
            string str3 = str2;
            if (System.ciw(this.netfunc.ddvon, "") == 0)
            {
                TDateTime timeNow = TDateTime.Now();
                TDateTime timeThen = timeNow - 4.0;
                SysUtils.DateTimeToString(ref str4, SysUtils.ShortDateFormat, timeThen);
                this.netfunc.ddvon = str4;
            }
            if (System.ciw(this.netfunc.ddbis, "") == 0)
            {
                TDateTime time2 = TDateTime.Now();
                SysUtils.DateTimeToString(ref str4, SysUtils.ShortDateFormat, time2);
                this.netfunc.ddbis = str4;
            }
            string strsql = "select * from STATUSKATALOG WHERE SK_CA_ID = 20";
            this.netfunc.waiton(this);
            this.netfunc.Datalist(null, strsql, true, 13, base.Top + 25, base.Left + 25);
            this.netfunc.waitoff(this);
        }

        /// <summary>
        /// Searches customers by a typed fragment matched anywhere in CUSTNO or SENDER1. For
        /// example, 1162 becomes '%1162%' in both LIKE clauses. An empty fragment skips the query,
        /// but waitoff still runs.
        /// </summary>
        protected void sd_kunden(object sender, EventArgs e)
        {
            string str4 = null;
            string str2 = SysUtils.QuotedStr("99990.00", '\'');
            string str3 = str2;
            if (System.ciw(this.netfunc.ddvon, "") == 0)
            {
                TDateTime timeNow = TDateTime.Now();
                TDateTime timeThen = timeNow - 4.0;
                SysUtils.DateTimeToString(ref str4, SysUtils.ShortDateFormat, timeThen);
                this.netfunc.ddvon = str4;
            }
            if (System.ciw(this.netfunc.ddbis, "") == 0)
            {
                TDateTime time2 = TDateTime.Now();
                SysUtils.DateTimeToString(ref str4, SysUtils.ShortDateFormat, time2);
                this.netfunc.ddbis = str4;
            }
            TStringList list;
            str4 = this.netfunc.strinput("Suchfragment (1162 oder Buc) :", "Suchfragment", "", false);
            if (System.ciw(str4, "") != 0)
            {
                list = new TStringList();
                list.Add("Select CUSTNO KDNR,");
                list.Add("MAKLERNO DEPOTKONTO,");
                list.Add("PROVNO PROVISIONSKONTO,");
                // The RECHNUNGSTELLER column is selected only for MASTER accounts, and the
                // trailing comma keeps the column list valid.
                if (System.ciw(this.acc_kind, "MASTER") == 0)
                {
                    list.Add("RECHNUNGSTELLER,");
                }
                list.Add("PREPAYEDACCOUNT,");
                list.Add("PREPAYED_BALANCE,");
                list.Add("USERNAME1 NAME1,");
                list.Add("USERNAME2 NAME2,");
                list.Add("USERSTREET STRASSE,");
                list.Add("USERZIPCODE PLZ,");
                list.Add("USERTOWN ORT,");
                list.Add("USERPHONE TEL,");
                list.Add("USERMAIL MAIL,");
                list.Add("SENDER1,");
                list.Add("SENDER2,");
                list.Add("SENDER3,");
                list.Add("SENDERSTREET,");
                list.Add("SENDERZIPCODE,");
                list.Add("SENDERTOWN,");
                list.Add("PROVNO,");
                list.Add("MATCHCODE,");
                list.Add("MATCHKDNR");
                list.Add("FROM WEBUSER ");
                string buffer = "%" + str4 + "%";
                string str5 = SysUtils.QuotedStr(buffer, '\'');
                string str6 = "%" + str4 + "%";
                string str7 = SysUtils.QuotedStr(str6, '\'');
                list.Add("WHERE CUSTNO LIKE (" + str5 + ") OR SENDER1 LIKE (" + str7 + ")");
                string str9 = System.cjp(this.netfunc.mandant.Data);
                string str = SysUtils.QuotedStr(str9, '\'');
                list.Add("AND MANDANT = " + str);
                // TStringList.Text joins the lines with line breaks into one SQL string. The list
                // is freed right after, before the query runs.
                str4 = list.Text;
                list.Free();
                this.netfunc.waiton(this);
                this.netfunc.Datalist(null, str4, false, 7, base.Top + 25, base.Left + 25);
            }
            this.netfunc.waitoff(this);
        }

        /// <summary>
        /// Fills the shared date range the same way as the other lookups, then lists the whole
        /// DATATS table in Datalist mode 12.
        /// </summary>
        protected void sd_tourenstamm(object sender, EventArgs e)
        {
            string str4 = null;
            string str2 = SysUtils.QuotedStr("99990.00", '\'');
            string str3 = str2;
            if (System.ciw(this.netfunc.ddvon, "") == 0)
            {
                TDateTime timeNow = TDateTime.Now();
                TDateTime timeThen = timeNow - 4.0;
                SysUtils.DateTimeToString(ref str4, SysUtils.ShortDateFormat, timeThen);
                this.netfunc.ddvon = str4;
            }
            if (System.ciw(this.netfunc.ddbis, "") == 0)
            {
                TDateTime time2 = TDateTime.Now();
                SysUtils.DateTimeToString(ref str4, SysUtils.ShortDateFormat, time2);
                this.netfunc.ddbis = str4;
            }
            string strsql = "select * from DATATS";
            this.netfunc.waiton(this);
            this.netfunc.Datalist(null, strsql, true, 12, base.Top + 25, base.Left + 25);
            this.netfunc.waitoff(this);
        }
    }
}
