/*
 * Shipment labels are edited here: the form loads and fills a label (templabel), shows its values,
 * checks address and routing, picks a carrier and accepts the label for printing. Many handlers
 * end in labelrefresh. It copies templabel values into every control on LabelTabs whose name
 * starts with "FF_", colors those controls from the matching carrierlist entry, and updates the
 * sender panel and buttons. ladresscheck and ltourcheck pass templabel by ref to remote checks and
 * store the result codes in adrcheck and tourcheck. printthis reuses those codes so that a check
 * that has already run is not repeated. Depot accounts from depotaccounts feed refreshpanellist,
 * which fills ListBox1 and copies sender and bank fields into templabel when exactly one row
 * matches.
 */
namespace ffeditvl2 {
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp;
    using System.Data;
    using System;
    using System.Drawing;
    using System.Reflection.Emit;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Borland.Delphi;
    using Borland.Vcl;
    using System.Media;
    using System.Web;
    using System.Management;
using ffinhalt;
using netfunc;
using externals;
using adrfeldctrl;
using FFEtikett;
using adrlist;
using ffselcountry;
using Paketkarte;
    
    
    public partial class Tffeditvl2 : DevComponents.DotNetBar.Office2007RibbonForm {
        
        /// <summary>
        /// Runs a prompt loop that stops only when the trimmed input is empty. Each non-empty entry
        /// is sent with the session id to getlabelstrmr, the reply is decoded and inserted into
        /// templabel, and the label is refreshed and tour-checked. After the loop, the message for
        /// text 70 is shown.
        /// </summary>
        protected void reprocess(object sender, System.EventArgs e) {
            string s1 = netfunc.Units.netfunc.glnetfunc.strinput(externals.Units.externals.gettext(2026), externals.Units.externals.gettext(2026), "", false);
            s1 = s1.Trim();
            while (Borland.Delphi.Units.System.ciw(s1, "") != 0) {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // The decoded reply replaces the user's input in s1. An empty reply therefore
                // skips insertion, but the loop goes on to the next prompt.
                s1 = netfunc.Units.netfunc.glnetfunc.WebService.getlabelstrmr(netfunc.Units.netfunc.glnetfunc.SessionId, 0, s1);
                s1 = netfunc.Units.netfunc.glnetfunc.decodemr(s1);
                if (Borland.Delphi.Units.System.ciw(s1, "") != 0) {
                    // Inserting the decoded string comes before labelrefresh and ltourcheck,
                    // because both read templabel.
                    this.templabel.Insertstr(s1);
                    this.labelrefresh(sender, e);
                    this.StatusBar1.Text = externals.Units.externals.gettext(42);
                    this.ltourcheck();
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    // The follow-up print runs only if the user answers yes to the question for
                    // text 2025.
                    if (netfunc.Units.netfunc.glnetfunc.Frage(externals.Units.externals.gettext(2025))) {
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        this.StatusBar1.Text = externals.Units.externals.gettext(68);
                        s1 = "5100";
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                        if (Borland.Delphi.Units.System.ciw(s1, "5100") == 0) {
                            this.StatusBar1.Text = externals.Units.externals.gettext(69);
                            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                            // Before printing, the ident code moves to ff_pos_identcode2, an empty
                            // order number takes the ident code, and ff_pos_identcode is cleared.
                            // This order matters: clearing first would lose the value copied into
                            // the other two fields.
                            this.templabel.ff_pos_identcode2 = this.templabel.ff_pos_identcode;
                            if (Borland.Delphi.Units.System.ciw(this.templabel.ff_pos_order_no, "") == 0) {
                                this.templabel.ff_pos_order_no = this.templabel.ff_pos_identcode;
                            }
                            this.templabel.ff_pos_identcode = "";
                            this.printthis(sender, e);
                            // ResetForm follows printthis, so the next loop pass starts with the
                            // form reset.
                            this.ResetForm(sender, e);
                        }
                        else {
                            this.StatusBar1.Text = "";
                            this.Cursor = System.Windows.Forms.Cursors.Arrow;
                            System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext((int)(netfunc.Units.netfunc.glnetfunc.stringtoint(s1))));
                        }
                    }
                    // The status text and cursor are reset here whether or not the print question
                    // was answered yes.
                    this.StatusBar1.Text = "";
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
                // Re-prompts at the end of each pass. This includes passes where the web service
                // returned nothing.
                s1 = netfunc.Units.netfunc.glnetfunc.strinput(externals.Units.externals.gettext(2026), externals.Units.externals.gettext(2026), "", false);
                s1 = s1.Trim();
            }
            if (Borland.Delphi.Units.System.ciw(s1, "") == 0) {
                System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(70));
            }
        }
        
        /// <summary>
        /// Shows the country picker, seeded with the current destination country and carrier id.
        /// Only a result exactly two characters long is accepted. A null result or any other length
        /// leaves templabel unchanged.
        /// </summary>
        protected void select_country(object sender, System.EventArgs e) {
            string s1 = ffselcountry.Units.ffselcountry.get_country(netfunc.Units.netfunc.glnetfunc, netfunc.Units.netfunc.glnetfunc.WebService, this.templabel.ff_cse_cc, this.templabel.ff_ca_id, true);
            // The null-conditional gives length 0 for a null result, so a cancelled picker fails
            // this test instead of throwing.
            if (((s1?.Length ?? 0) == 2)) {
                // Both country fields get the same code. The refresh with a null sender then shows
                // it without starting the address-list branch of labelrefresh.
                this.templabel.ff_cse_cc = s1;
                this.templabel.ff_cse_cc2 = s1;
                this.labelrefresh(sender, null);
            }
        }
        
        /// <summary>
        /// Closes the form in every branch. DialogResult is OK only when a consignee name1 or name2
        /// is present, zip, town and street are all present, and the user confirms question 2005.
        /// Every other path closes with Cancel.
        /// </summary>
        protected void schliessen(object sender, System.EventArgs e) {
            if (((Borland.Delphi.Units.System.ciw(this.templabel.ff_cse_name1, "") != 0) 
                        || (Borland.Delphi.Units.System.ciw(this.templabel.ff_cse_name2, "") != 0))) {
                if (((Borland.Delphi.Units.System.ciw(this.templabel.ff_cse_zip, "") != 0) 
                            && ((Borland.Delphi.Units.System.ciw(this.templabel.ff_cse_town, "") != 0) 
                            && (Borland.Delphi.Units.System.ciw(this.templabel.ff_cse_street, "") != 0)))) {
                    if ((netfunc.Units.netfunc.glnetfunc.Frage(externals.Units.externals.gettext(2005)) 
                                == true)) {
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                    else {
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        this.Close();
                    }
                }
                else {
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    this.Close();
                }
            }
            else {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
        }
        
        /// <summary>
        /// Builds the form for owner ow and shows or hides controls from global settings. The
        /// pickup checkbox and fetch-order button start hidden and are shown only for base id 20
        /// with a DEPOT account kind.
        /// </summary>
        public Tffeditvl2(object ow) {
            this.InitializeComponent();
            this.mainform = ow;
            this.ffeditchanged = false;
            this.cb_abholauftrag.Visible = false;
            this.btn_fetchorder.Visible = false;
            if ((netfunc.Units.netfunc.glnetfunc.ff_base_id == 20)) {
                this.Menuitem19.Visible = true;
                this.Menuitem19.Checked = false;
                // For base id 20, Menuitem19 is checked when ROUTINGMODE in section CONFIG20 of
                // the program ini equals GEO after upper-casing, so "geo" also matches.
                string s1 = netfunc.Units.netfunc.glnetfunc.get_inistring(netfunc.Units.netfunc.glnetfunc.ProgramIniPath, "CONFIG20", "ROUTINGMODE");
                if ((Borland.Delphi.Units.System.ciw(s1.ToUpper(), "GEO") == 0)) {
                    this.Menuitem19.Checked = true;
                }
                if ((Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.acc_kind.Data), "DEPOT") == 0)) {
                    this.cb_abholauftrag.Visible = true;
                    this.btn_fetchorder.Visible = true;
                }
            }
            else {
                this.Menuitem19.Visible = false;
            }
            // mit_inhalte is enabled only for the two user ids compared below.
            this.mit_inhalte = false;
            if (((Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.UserId.Data), "117386") == 0) 
                        || (Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.UserId.Data), "118171") == 0))) {
                this.mit_inhalte = true;
            }
            if ((this.mit_inhalte == true)) {
                this.btn_inhalt.Visible = true;
                // paket_artbeweg is created only when mit_inhalte is true. printthis reads it only
                // under the same condition.
                this.paket_artbeweg = new Borland.Vcl.TStringList();
            }
        }
        
        /// <summary>
        /// Runs only for a plausible address that ausland reports as domestic. adress_check may
        /// change templabel by ref, and its code is kept in adrcheck for printthis.
        /// </summary>
        public void ladresscheck(object sender, System.EventArgs e) {
            if (((this.adrplaus(this.templabel) == true) 
                        && (netfunc.Units.netfunc.glnetfunc.ausland(this.templabel) == false))) {
                // The image is reset to 0 before the call. A result code other than 0, 1, 2 or 99
                // leaves it at 0.
                this.BtnAdrChk.ImageIndex = 0;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                int i16 = netfunc.Units.netfunc.glnetfunc.adress_check(ref this.templabel);
                this.adrcheck = i16;
                switch (this.adrcheck) {
                    case 0:
                        this.BtnAdrChk.ImageIndex = 0;
                        break;
                    case 1:
                    case 2:
                        this.BtnAdrChk.ImageIndex = 1;
                        break;
                    case 99:
                        this.BtnAdrChk.ImageIndex = 2;
                        break;
                }
                // Refreshes so that address fields changed by adress_check appear in the controls.
                // The sender passed on is null when called from the address-list branch of
                // labelrefresh, which stops that branch from running again.
                this.labelrefresh(sender, e);
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }
        
        /// <summary>
        /// Runs the routing check on a plausible label and stores the code in tourcheck. When the
        /// code is 99, it may switch templabel.ff_ca_id to an alternative carrier from carrierlist.
        /// </summary>
        public void ltourcheck() {
            if ((this.adrplaus(this.templabel) == true)) {
                this.btntourchk.ImageIndex = 0;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // tour_check gets at least position 1 and a package count of at least 1. The count
                // is taken from anzahl_packstuecke when the label has none. For example, text "3"
                // gives 3, while text that converts to 0 falls back to 1.
                if ((this.templabel.ff_pos_no == 0)) {
                    this.templabel.ff_pos_no = 1;
                }
                if ((this.templabel.ff_spmt_colli_count == 0)) {
                    this.templabel.ff_spmt_colli_count = ((int)(netfunc.Units.netfunc.glnetfunc.stringtoint(this.anzahl_packstuecke.Text)));
                }
                if ((this.templabel.ff_spmt_colli_count == 0)) {
                    this.templabel.ff_spmt_colli_count = 1;
                }
                int i4 = netfunc.Units.netfunc.glnetfunc.tour_check(ref this.templabel);
                this.tourcheck = i4;
                switch (this.tourcheck) {
                    case 0:
                        this.btntourchk.ImageIndex = 0;
                        break;
                    case 1:
                    case 2:
                        this.btntourchk.ImageIndex = 1;
                        break;
                    case 99:
                        this.btntourchk.ImageIndex = 2;
                        // Carrier switching depends on the size of carrierlist. With 1 entry
                        // nothing changes. With 2 entries the alternative is taken automatically.
                        // With any other count the user chooses.
                        switch (netfunc.Units.netfunc.glnetfunc.carrierlist.Count) {
                            case 2:
                                int i17 = 0;
                                int i6 = ((netfunc.Units.netfunc.glnetfunc.carrierlist.Count - 1));
                                int i18 = i17;
                                // The loop uses count-1 plus 1 as an exclusive end and visits
                                // indices 0 to count-1. The guard skips it for an empty list. The
                                // same pattern recurs in the loops below.
                                if ((i18 <= i6)) {
                                    i6 = ((i6 + 1));
                                    do {
                                        string s1 = netfunc.Units.netfunc.glnetfunc.carrierlist.get_Strings(i18);
                                        // Entries starting with "20|" are skipped. In each other
                                        // entry, field 1 must be numeric, or Convert.ToInt32
                                        // throws out of this method.
                                        if ((Borland.Delphi.Units.System.Pos("20|", s1) != 1)) {
                                            string s3 = netfunc.Units.netfunc.glnetfunc.str_getfield(netfunc.Units.netfunc.glnetfunc.carrierlist.get_Strings(i18), '|', 1);
                                            int i8 = System.Convert.ToInt32(s3);
                                            // Example: with entries "20|..." and "35|Name|..."
                                            // only the second is examined. 35 > 2, so ff_ca_id
                                            // becomes 35, the label is refreshed, and message 161
                                            // shows "Name" from field 2.
                                            if ((i8 > 2)) {
                                                this.templabel.ff_ca_id = i8;
                                                s3 = netfunc.Units.netfunc.glnetfunc.str_getfield(netfunc.Units.netfunc.glnetfunc.carrierlist.get_Strings(i18), '|', 2);
                                                this.labelrefresh(null, null);
                                                System.Windows.Forms.MessageBox.Show(externals.Units.externals.getparamtext(161, s3, "", ""));
                                            }
                                        }
                                        i18 = ((i18 + 1));
                                    }
                                    while ((i18 != i6));
                                }
                                break;
                            case 1:
                                break;
                            default:
                                System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(160));
                                // The choice list holds only entries not starting with "20|", so
                                // the index GetChoice returns refers to carriers, not to
                                // carrierlist.
                                Borland.Vcl.TStrings carriers = new Borland.Vcl.TStringList();
                                int i19 = 0;
                                int i9 = ((netfunc.Units.netfunc.glnetfunc.carrierlist.Count - 1));
                                int i20 = i19;
                                if ((i20 <= i9)) {
                                    i9 = ((i9 + 1));
                                    do {
                                        string s3 = netfunc.Units.netfunc.glnetfunc.carrierlist.get_Strings(i20);
                                        if ((Borland.Delphi.Units.System.Pos("20|", s3) != 1)) {
                                            carriers.Add(s3);
                                        }
                                        i20 = ((i20 + 1));
                                    }
                                    while ((i20 != i9));
                                }
                                int choice = netfunc.Units.netfunc.glnetfunc.GetChoice(carriers, 1, "Alternativcarrier");
                                // A choice of -1 means nothing was picked. It stays -1 and fails
                                // the > 2 test below, leaving ff_ca_id unchanged.
                                if ((choice > -1)) {
                                    string s3 = netfunc.Units.netfunc.glnetfunc.str_getfield(carriers.get_Strings(choice), '|', 1);
                                    // choice is reused. From here on it holds the carrier id from
                                    // field 1, not the list index.
                                    choice = System.Convert.ToInt32(s3);
                                }
                                if ((choice > 2)) {
                                    this.templabel.ff_ca_id = choice;
                                }
                                break;
                        }
                        break;
                }
                // Refreshes after every check, so carrier colors and field values match a carrier
                // that may have changed.
                this.labelrefresh(null, null);
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }
        
        /// <summary>
        /// Hands adressliste its own copy of the lines in al by copying the Text into a new
        /// TStringList. A null al does nothing.
        /// </summary>
        public void adrcheckercallback(Borland.Vcl.TStrings al) {
            if ((al != null)) {
                Borland.Vcl.TStrings l = null;
                try {
                    l = new Borland.Vcl.TStringList();
                    l.Text = al.Text;
                    this.adressliste.adrcheckercallback(l);
                }
                catch (System.Exception chf) {
                    object e = ((chf is System.Runtime.CompilerServices.RuntimeWrappedException) 
                                ? ((System.Runtime.CompilerServices.RuntimeWrappedException)(chf)).WrappedException
                                : chf);
                    // Exceptions are stored in the runtime's chf slot and cleared at once, so a
                    // failing callback is ignored and the caller continues.
                    Borland.Delphi.Units.System.chf = e;
                    Borland.Delphi.Units.System.chf = null;
                }
                // The copy is freed in its own try, so a failure in the callback still reaches the
                // Free call.
                if ((l != null)) {
                    try {
                        l.Free();
                    }
                    catch (System.Exception chf) {
                        object e = ((chf is System.Runtime.CompilerServices.RuntimeWrappedException) 
                                    ? ((System.Runtime.CompilerServices.RuntimeWrappedException)(chf)).WrappedException
                                    : chf);
                        Borland.Delphi.Units.System.chf = e;
                        Borland.Delphi.Units.System.chf = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Scans the LabelTabs pages in order, and within each page its controls in order. It
        /// selects the first ComboBox whose name starts with "FF_" in any case. When the found
        /// control is the customer-number box and already has text, it loads the matching depot
        /// account and moves focus to the next control on the page.
        /// </summary>
        public void setfirstfocus(object sender, System.EventArgs e) {
            int i6 = 0;
            int i7 = 0;
            bool b4 = false;
            object o = null;
            string s1 = null;
            if ((this.templabel != null)) {
                i7 = 0;
                while (true) {
                    i6 = 0;
                    while (true) {
                        try {
                            s1 = this.LabelTabs.Controls[i7].Controls[i6].Name;
                            if (((this.LabelTabs.Controls[i7].Controls[i6] is System.Windows.Forms.ComboBox) 
                                        && (Borland.Delphi.Units.System.Pos("FF_", s1.ToUpper()) == 1))) {
                                o = this.LabelTabs.Controls[i7].Controls[i6];
                                this.LabelTabs.Controls[i7].Controls[i6].Select();
                                // b4 stops both loops without advancing i6 and i7, so after the
                                // scan they still index the selected control.
                                b4 = true;
                            }
                        }
                        catch (System.Exception chf) {
                            object wrapped = ((chf is System.Runtime.CompilerServices.RuntimeWrappedException) 
                                        ? ((System.Runtime.CompilerServices.RuntimeWrappedException)(chf)).WrappedException
                                        : chf);
                            Borland.Delphi.Units.System.chf = wrapped;
                            Borland.Delphi.Units.System.chf = null;
                        }
                        if ((b4 == false)) {
                            i6 = ((i6 + 1));
                        }
                        if ((!((i6 > (this.LabelTabs.Controls[i7].Controls.Count - 1)) 
                                        || b4))) {
                            continue;
                        }
                        break;
                    }
                    if ((b4 == false)) {
                        i7 = ((i7 + 1));
                    }
                    if ((!((i7 > (this.LabelTabs.Controls.Count - 1)) 
                                    || b4))) {
                        continue;
                    }
                    break;
                }
            }
            try {
                // The panel list is filtered by templabel.ff_ppcustno, not by the combo text. The
                // text only has to be non-empty.
                if (((b4 == true) 
                            && ((Borland.Delphi.Units.System.Pos("FF_PPCUSTNO", s1.ToUpper()) > 0) 
                            && (Borland.Delphi.Units.System.ciw(((System.Windows.Forms.ComboBox)(o)).Text, "") != 0)))) {
                    this.refreshpanellist(null, null, this.templabel.ff_ppcustno);
                    try {
                        // Selects the control after the customer number by index. If none exists,
                        // the resulting exception is swallowed.
                        this.LabelTabs.Controls[i7].Controls[(i6 + 1)].Select();
                    }
                    catch (System.Exception chf) {
                        object wrapped = ((chf is System.Runtime.CompilerServices.RuntimeWrappedException) 
                                    ? ((System.Runtime.CompilerServices.RuntimeWrappedException)(chf)).WrappedException
                                    : chf);
                        Borland.Delphi.Units.System.chf = wrapped;
                        Borland.Delphi.Units.System.chf = null;
                    }
                }
            }
            catch (System.Exception chf) {
                object wrapped = ((chf is System.Runtime.CompilerServices.RuntimeWrappedException) 
                            ? ((System.Runtime.CompilerServices.RuntimeWrappedException)(chf)).WrappedException
                            : chf);
                Borland.Delphi.Units.System.chf = wrapped;
                Borland.Delphi.Units.System.chf = null;
            }
        }
        
        /// <summary>
        /// Rebuilds ListBox1 from depotaccounts, whose entries are pipe-separated. Each row is
        /// "field1|field2field3|index|". For example, entry "4711|Muster|GmbH|..." at index 0 shows
        /// as "4711|MusterGmbH|0|".
        /// </summary>
        public void refreshpanellist(object sender, System.EventArgs e, string filterstr) {
            this.ListBox1.Items.Clear();
            if ((netfunc.Units.netfunc.glnetfunc.depotaccounts.Count > 0)) {
                int i6 = 0;
                int i7 = ((netfunc.Units.netfunc.glnetfunc.depotaccounts.Count - 1));
                int i8 = i6;
                if ((i8 <= i7)) {
                    i7 = ((i7 + 1));
                    do {
                        string s1;
                        if ((Borland.Delphi.Units.System.ciw(filterstr, "") != 0)) {
                            // A non-empty filter must match case-insensitively both the full entry
                            // and the built row. A filter that matches only later fields, such as
                            // the town, passes the first test but yields no row.
                            if ((Borland.Delphi.Units.System.Pos(filterstr.ToUpper(), netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings(i8).ToUpper()) > 0)) {
                                s1 = netfunc.Units.netfunc.glnetfunc.str_getfield(netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings(i8), '|', 1) + "|" + netfunc.Units.netfunc.glnetfunc.str_getfield(netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings(i8), '|', 2) + netfunc.Units.netfunc.glnetfunc.str_getfield(netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings(i8), '|', 3) + "|" + i8.ToString() + "|";
                                if ((Borland.Delphi.Units.System.Pos(filterstr.ToUpper(), s1.ToUpper()) > 0)){
                                    this.ListBox1.Items.Add(s1);
                                }
                            }
                        }
                        else {
                            s1 = netfunc.Units.netfunc.glnetfunc.str_getfield(netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings(i8), '|', 1) + "|" + netfunc.Units.netfunc.glnetfunc.str_getfield(netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings(i8), '|', 2) + netfunc.Units.netfunc.glnetfunc.str_getfield(netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings(i8), '|', 3) + "|" + i8.ToString() + "|";
                            this.ListBox1.Items.Add(s1);
                        }
                        i8 = ((i8 + 1));
                    }
                    while ((i8 != i7));
                }
                // Only a single remaining row is applied to templabel. With zero or several rows
                // the label is left unchanged.
                if ((this.ListBox1.Items.Count == 1)) {
                    string s1 = this.ListBox1.Items[0].ToString();
                    if ((Borland.Delphi.Units.System.ciw(s1, "") != 0)) {
                        // Field 3 of the row is the stored index, because fields 2 and 3 of the
                        // entry were joined without a separator. It leads back to the full
                        // depotaccounts entry.
                        s1 = netfunc.Units.netfunc.glnetfunc.str_getfield(s1, '|', 3);
                        s1 = netfunc.Units.netfunc.glnetfunc.depotaccounts.get_Strings(System.Convert.ToInt32(s1));
                        this.templabel.ff_ppcustno = netfunc.Units.netfunc.glnetfunc.str_getfield(s1, '|', 1);
                        this.templabel.FF_csr_Name1 = netfunc.Units.netfunc.glnetfunc.str_getfield(s1, '|', 2);
                        this.templabel.FF_csr_Name2 = netfunc.Units.netfunc.glnetfunc.str_getfield(s1, '|', 3);
                        this.templabel.FF_csr_Name3 = netfunc.Units.netfunc.glnetfunc.str_getfield(s1, '|', 4);
                        this.templabel.FF_csr_STREET = netfunc.Units.netfunc.glnetfunc.str_getfield(s1, '|', 5);
                        this.templabel.FF_csr_ZIP = netfunc.Units.netfunc.glnetfunc.str_getfield(s1, '|', 6);
                        this.templabel.FF_csr_TOWN = netfunc.Units.netfunc.glnetfunc.str_getfield(s1, '|', 7);
                        // An email already on the label is kept. Field 8 is used only when the
                        // email is empty.
                        if ((Borland.Delphi.Units.System.ciw(this.templabel.FF_csr_Email, "") == 0)) {
                            this.templabel.FF_csr_Email = netfunc.Units.netfunc.glnetfunc.str_getfield(s1, '|', 8);
                        }
                        this.templabel.FF_csr_Bank_name = netfunc.Units.netfunc.glnetfunc.str_getfield(s1, '|', 9);
                        this.templabel.FF_csr_BANK_REF = netfunc.Units.netfunc.glnetfunc.str_getfield(s1, '|', 10);
                        this.templabel.FF_csr_BANK_ACCOUNT_NO = netfunc.Units.netfunc.glnetfunc.str_getfield(s1, '|', 11);
                        this.templabel.FF_csr_Bank_Account_Name = netfunc.Units.netfunc.glnetfunc.str_getfield(s1, '|', 12);
                        // An empty bank account name falls back to field 2 of the entry.
                        if ((Borland.Delphi.Units.System.ciw(this.templabel.FF_csr_Bank_Account_Name, "") == 0)) {
                            this.templabel.FF_csr_Bank_Account_Name = netfunc.Units.netfunc.glnetfunc.str_getfield(s1, '|', 2);
                        }
                        try {
                            this.templabel.ff_in_acc_no = netfunc.Units.netfunc.glnetfunc.str_getfield(s1, '|', 14);
                            if ((Borland.Delphi.Units.System.ciw(this.templabel.ff_in_acc_no, "") != 0)) {
                                // The account number is upper-cased before "AG_" is removed, so
                                // "ag_123" becomes "123".
                                this.templabel.ff_in_acc_no = this.templabel.ff_in_acc_no.ToUpper();
                                this.templabel.ff_in_acc_no = this.templabel.ff_in_acc_no.Replace("AG_", "");
                            }
                        }
                        catch (System.Exception chf) {
                            object wrapped = ((chf is System.Runtime.CompilerServices.RuntimeWrappedException) 
                                        ? ((System.Runtime.CompilerServices.RuntimeWrappedException)(chf)).WrappedException
                                        : chf);
                            Borland.Delphi.Units.System.chf = wrapped;
                            Borland.Delphi.Units.System.chf = null;
                        }
                        // Refreshes so the newly copied sender fields show in the sender panel.
                        this.labelrefresh(sender, e);
                    }
                }
            }
        }
        
        /// <summary>
        /// Writes templabel into the form. It finds the carrierlist entry that starts with
        /// "&lt;ff_ca_id&gt;|"; when several match, the last one is used. Fields 3 and 4 of that
        /// entry are read as Win32 colors for the FF_ controls. A sender of type TAdrcontrol also
        /// runs the address and tour checks.
        /// </summary>
        public void labelrefresh(object sender, System.EventArgs e) {
            bool b2 = false;
            string value = null;
            string s1 = null;
            if ((this.templabel != null)) {
                int carrierid = this.templabel.ff_ca_id;
                string s3 = "";
                int i7 = 0;
                int i8 = ((netfunc.Units.netfunc.glnetfunc.carrierlist.Count - 1));
                int i6 = i7;
                if ((i6 <= i8)) {
                    i8 = ((i8 + 1));
                    do {
                        if ((Borland.Delphi.Units.System.Pos(carrierid.ToString() + "|", netfunc.Units.netfunc.glnetfunc.carrierlist.get_Strings(i6)) == 1)) {
                            s3 = netfunc.Units.netfunc.glnetfunc.carrierlist.get_Strings(i6);
                        }
                        i6 = ((i6 + 1));
                    }
                    while ((i6 != i8));
                }
                try {
                    if ((Borland.Delphi.Units.System.ciw(s3, "") != 0)) {
                        // b2 is set before parsing, so if a color field is not numeric, the catch
                        // sets the fallback colors and b2 stays true. The controls are then still
                        // colored.
                        b2 = true;
                        this.backcolor = ((int)(System.Convert.ToInt64(netfunc.Units.netfunc.glnetfunc.str_getfield(s3, '|', 3))));
                        this.forecolor = ((int)(System.Convert.ToInt64(netfunc.Units.netfunc.glnetfunc.str_getfield(s3, '|', 4))));
                    }
                }
                catch (System.Exception chf) {
                    object wrapped = ((chf is System.Runtime.CompilerServices.RuntimeWrappedException) 
                                ? ((System.Runtime.CompilerServices.RuntimeWrappedException)(chf)).WrappedException
                                : chf);
                    Borland.Delphi.Units.System.chf = wrapped;
                    this.backcolor = ((int)(System.Convert.ToInt64("12632256")));
                    this.forecolor = 0;
                    Borland.Delphi.Units.System.chf = null;
                }
            }
            if ((this.templabel != null)) {
                int i19 = 0;
                int i8 = ((this.LabelTabs.Controls.Count - 1));
                int i7 = i19;
                if ((i7 <= i8)) {
                    i8 = ((i8 + 1));
                    do {
                        int i6 = 0;
                        int i9 = ((this.LabelTabs.Controls[i7].Controls.Count - 1));
                        int i16 = i6;
                        if ((i16 <= i9)) {
                            i9 = ((i9 + 1));
                            do {
                                s1 = this.LabelTabs.Controls[i7].Controls[i16].Name;
                                if ((Borland.Delphi.Units.System.Pos("FF_", s1.ToUpper()) == 1)) {
                                    // Each control whose name starts with "FF_" gets the value
                                    // that templabel.getvalue returns for that name. Only
                                    // ComboBoxes receive it as text, while colors go to all FF_
                                    // controls when b2 is true.
                                    value = this.templabel.getvalue(this.LabelTabs.Controls[i7].Controls[i16].Name);
                                    if ((this.LabelTabs.Controls[i7].Controls[i16] is System.Windows.Forms.ComboBox)) {
                                        ((System.Windows.Forms.ComboBox)(this.LabelTabs.Controls[i7].Controls[i16])).Text = value;
                                    }
                                    if ((this.LabelTabs.Controls[i7].Controls[i16] is System.Windows.Forms.ComboBox)) {
                                        ((System.Windows.Forms.ComboBox)(this.LabelTabs.Controls[i7].Controls[i16])).Text = value;
                                    }
                                    if ((b2 == true)) {
                                        this.LabelTabs.Controls[i7].Controls[i16].BackColor = System.Drawing.ColorTranslator.FromWin32(this.backcolor);
                                        this.LabelTabs.Controls[i7].Controls[i16].ForeColor = System.Drawing.ColorTranslator.FromWin32(this.forecolor);
                                    }
                                }
                                i16 = ((i16 + 1));
                            }
                            while ((i16 != i9));
                        }
                        i7 = ((i7 + 1));
                    }
                    while ((i7 != i8));
                }
                // The tour-check button is shown only when solltourcheck says this label needs
                // one.
                this.btntourchk.Visible = netfunc.Units.netfunc.glnetfunc.solltourcheck(this.templabel);
            }
            try {
                // The sender panel stays unchanged when the sender name is empty. It is shown
                // again once a name exists.
                if ((Borland.Delphi.Units.System.ciw(this.templabel.FF_csr_Name1, "") != 0)) {
                    this.lb_abs_1.Text = this.templabel.FF_csr_Name1;
                    this.lb_abs_2.Text = this.templabel.FF_csr_STREET;
                    this.lb_abs_3.Text = this.templabel.FF_csr_ZIP + " " + this.templabel.FF_csr_TOWN;
                    this.abs_panel.Visible = true;
                    this.abs_panel.Refresh();
                }
            }
            catch (System.Exception chf) {
                object wrapped = ((chf is System.Runtime.CompilerServices.RuntimeWrappedException) 
                            ? ((System.Runtime.CompilerServices.RuntimeWrappedException)(chf)).WrappedException
                            : chf);
                Borland.Delphi.Units.System.chf = wrapped;
                Borland.Delphi.Units.System.chf = null;
            }
            this.set_carrierbutton();
            // The pickup checkbox mirrors whether the label includes "ga".
            if ((this.templabel.ffincludes("ga") == true)) {
                this.cb_abholauftrag.Checked = true;
            }
            else {
                this.cb_abholauftrag.Checked = false;
            }
            if ((sender is adrfeldctrl.TAdrcontrol)) {
                // sender is cleared before ladresscheck, whose own labelrefresh call then cannot
                // enter this branch again.
                sender = null;
                this.tookfromadrlist = true;
                this.free_adrchecker();
                // The tabs stay orange while the checks run and return to light blue afterwards.
                // Refresh paints the orange before the blocking calls.
                this.LabelTabs.BackColor = System.Drawing.Color.Orange;
                this.Refresh();
                this.ladresscheck(sender, e);
                if ((netfunc.Units.netfunc.glnetfunc.solltourcheck(this.templabel) == true)) {
                    this.ltourcheck();
                }
                this.LabelTabs.BackColor = System.Drawing.Color.LightBlue;
            }
        }
        
        /// <summary>
        /// Returns a fixed name built from the byte array by cjp. The result does not depend on
        /// form state.
        /// </summary>
        public string get_ffeditini_name() {
            string ffeditini_name;
            Borland.Delphi.AnsiString s1;
            s1.Data = new byte[] {
                    102,
                    102,
                    101,
                    100,
                    105,
                    116,
                    46,
                    105,
                    110,
                    105};
            ffeditini_name = Borland.Delphi.Units.System.cjp(s1.Data);
            return ffeditini_name;
        }
        
        /// <summary>
        /// Handles edits in a ComboBox and does nothing when tag is 1. The combo's text is written
        /// into templabel under the combo's name. For the customer-number box it also filters the
        /// depot list and applies a single match.
        /// </summary>
        public void editvalue(object sender, System.EventArgs e) {
            int i5;
            string filledname = null;
            string filledvalue = null;
            if ((this.tag != 1)) {
                try {
                    // sender must be a ComboBox. A failed cast or setvalue is shown to the user
                    // with the field name and value. The cast below sits outside this try.
                    filledname = ((System.Windows.Forms.ComboBox)(sender)).Name;
                    filledvalue = ((System.Windows.Forms.ComboBox)(sender)).Text;
                    this.templabel.setvalue(filledname, filledvalue);
                }
                catch (System.Exception chf) {
                    Borland.Delphi.Units.System.chf = chf;
                    System.Exception systemexception = chf;
                    System.Windows.Forms.MessageBox.Show("ffedit - exception Feldname:" + filledname + " Wert:" + filledvalue + "\r" + "fehler" + "\r" + systemexception.Message);
                    Borland.Delphi.Units.System.chf = null;
                }
                if ((Borland.Delphi.Units.System.ciw(((System.Windows.Forms.ComboBox)(sender)).Name.ToUpper(), "FF_PPCUSTNO") == 0)) {
                    string s2 = ((System.Windows.Forms.ComboBox)(sender)).Text;
                    this.refreshpanellist(sender, e, s2);
                    // A count of 1 means refreshpanellist has already copied that account into
                    // templabel. The list panel is hidden and focus moves on.
                    if ((this.ListBox1.Items.Count == 1)) {
                        this.panellistbox.Visible = false;
                        this.setnextfocus(sender, e);
                        this.RibbonBar3.Visible = true;
                        this.RibbonBar3.Refresh();
                        // Blinks the sender panel three times with 40 ms pauses, about 240 ms on
                        // the UI thread, and leaves it visible.
                        i5 = 3;
                        do {
                            this.abs_panel.Visible = true;
                            this.abs_panel.Refresh();
                            this.RibbonBar3.Refresh();
                            System.Threading.Thread.Sleep(40);
                            this.abs_panel.Visible = false;
                            this.abs_panel.Refresh();
                            this.RibbonBar3.Refresh();
                            System.Threading.Thread.Sleep(40);
                            i5 = ((i5 - 1));
                        }
                        while ((i5 != 0));
                        this.abs_panel.Visible = true;
                        this.abs_panel.Refresh();
                        this.RibbonBar3.Refresh();
                    }
                }
            }
        }
        
        /// <summary>
        /// Prepares the label for printing and sets DialogResult to OK. When the form is shown
        /// modally, that ends the dialog. b2 is cleared only when the user declines the
        /// package-count question.
        /// </summary>
        public void printthis(object sender, System.EventArgs e) {
            int l;
            bool b2 = true;
            if ((this.adrplaus(this.templabel) == true)) {
                // A check code of 0 means the check is run here. A nonzero code from an earlier
                // run is not repeated.
                if ((this.adrcheck == 0)) {
                    this.ladresscheck(sender, e);
                }
                if (((netfunc.Units.netfunc.glnetfunc.solltourcheck(this.templabel) == true) 
                            && (this.tourcheck == 0))) {
                    this.ltourcheck();
                }
                // The package count comes from anzahl_packstuecke with a minimum of 1. For
                // example, "3" asks "3 " plus text 2017, and a yes sets ff_spmt_colli_count to 3.
                l = ((int)(netfunc.Units.netfunc.glnetfunc.stringtoint(this.anzahl_packstuecke.Text)));
                if ((l <= 0)) {
                    l = 1;
                }
                if ((l > 1)) {
                    if ((netfunc.Units.netfunc.glnetfunc.Frage(System.Convert.ToString(l) + " " + externals.Units.externals.gettext(2017)) == false)) {
                        b2 = false;
                    }
                    else {
                        this.templabel.ff_spmt_colli_count = l;
                    }
                }
                // This applies only to destinations with a country code other than empty, "D" or
                // "DE", and only to carrier ids 33 or 66.
                if (((Borland.Delphi.Units.System.ciw(this.templabel.ff_cse_cc, "") != 0) 
                            && ((Borland.Delphi.Units.System.ciw(this.templabel.ff_cse_cc, "D") != 0) 
                            && (Borland.Delphi.Units.System.ciw(this.templabel.ff_cse_cc, "DE") != 0)))) {
                    if (((this.templabel.ff_ca_id == 33) 
                                || (this.templabel.ff_ca_id == 66))) {
                        // With an empty avis, the user is asked question 2056. paketkarte is
                        // called only on yes, and the label is refreshed only when it returns
                        // true.
                        if (((Borland.Delphi.Units.System.ciw(this.templabel.ff_del_info_avis, "") == 0) 
                                    && ((netfunc.Units.netfunc.glnetfunc.Frage(externals.Units.externals.gettext(2056)) == true) 
                                    && (Paketkarte.Units.pktkrte.paketkarte(this.mainform, ref this.templabel) == true)))) {
                            this.labelrefresh(sender, e);
                        }
                    }
                }
                // Contents are added once: add_inhalt fills paket_artbeweg only while it is still
                // empty.
                if (((this.mit_inhalte == true) 
                            && (this.paket_artbeweg.Count == 0))) {
                    this.paket_artbeweg.Text = ffinhalt.Units.ffinhalt.add_inhalt(ref this.templabel);
                }
            }
            if ((b2 == true)) {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
    }
}
