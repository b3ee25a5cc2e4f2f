/*
 * Provides a Windows Forms dialog for viewing and editing freight tariffs per carrier, account,
 * destination country, product and depot, all loaded from and saved to the web service in ws. The
 * user picks an account in cbppkdnr and a country in cbzielland, which ListBox1 filters through
 * refreshlistbox1 and refreshcountrybox, and a carrier from the toolbar, which set_carrier
 * handles. refreshtarife then sends a pipe-delimited request through ws.get_tarifemr and
 * set_columns binds the answer to DataGrid1 and the detail text boxes. checkreadonly decides from
 * the loaded rows whether they may be edited. Dataset1, dt, dv and bm are shared by insert_tarif,
 * delete_tarif and save, so they work only after a load. The constructor does not assign netfunc
 * or ws, so the caller must set both before any lookup runs.
 */
namespace fftarife {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using Borland.Delphi;
	using Borland.Vcl;
	using FFEtikett;
	using ffSelProdukt.Units;
	using ffselcountry.Units;
	using externals.Units;
	using static netfunc.Units.netfunc;

	[Borland.Delphi.TUnitName("fftarife")]
	public class Tfftarifedlg : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.StatusBar StatusBar1;
		private System.Windows.Forms.StatusBarPanel StatusBarPanel1;
		private System.Windows.Forms.StatusBarPanel StatusBarPanel2;
		/// <summary>
		/// Set to true only by reduce_to_vk; checkreadonly then also treats tariffs owned by the
		/// login account as editable.
		/// </summary>
		internal bool kunde_setzt_tarife;
		private System.Windows.Forms.MainMenu MainMenu1;
		private System.Windows.Forms.ToolBar ToolBar1;
		private System.Windows.Forms.Panel Panel1;
		private TabControl TabControl1;
		private TabPage TabPage1;
		private TabPage TabPage3;
		private TabPage TabPage4;
		private System.Windows.Forms.Splitter Splitter1;
		private System.Windows.Forms.Panel Panel2;
		private TabControl TabControl2;
		private TabPage TabPage2;
		private System.Windows.Forms.Panel Panel4;
		private System.Windows.Forms.Panel Panel3;
		private System.Windows.Forms.ListBox ListBox1;
		private System.Windows.Forms.Splitter Splitter2;
		private System.Windows.Forms.Splitter Splitter3;
		private System.Windows.Forms.Panel Panel6;
		private System.Windows.Forms.DataGrid DataGrid1;
		/// <summary>
		/// Binding manager over dv, taken at the end of set_columns; insert_tarif, delete_tarif and
		/// save call EndCurrentEdit on it so a pending cell edit reaches the rows first.
		/// </summary>
		public System.Windows.Forms.BindingManagerBase bm;
		private System.Windows.Forms.GroupBox GroupBox1;
		public System.Windows.Forms.ComboBox cbppkdnr;
		public global::netfunc.Tnetfunc netfunc;
		public object owner;
		/// <summary>
		/// Web service used for every tariff load, save, copy, reference and depot lookup in this
		/// dialog.
		/// </summary>
		public dalvonex.LabelConfigService ws;
		/// <summary>
		/// Carrier id parsed from a toolbar button name or chosen in the product pickers; the
		/// carrier actually sent to the server is templabel.ff_ca_id.
		/// </summary>
		public int ffid;
		/// <summary>
		/// Holds the current carrier (ff_ca_id), depot, account and product code; set_carrier
		/// writes the carrier and set_depot writes the depot, and the request builders read both
		/// back.
		/// </summary>
		public FFEtikett.TFF_Etikett templabel;
		/// <summary>
		/// Sent as the first field of the refreshtarife request; insert_tarif leaves that field
		/// empty instead.
		/// </summary>
		public int taid;
		public string argstr;
		public DataSet Dataset1;
		public int dlgfunc;
		/// <summary>
		/// Win32 color value taken from field 3 of the selected carrier entry;
		/// ColorTranslator.FromWin32 turns it into the back color of the input boxes.
		/// </summary>
		public int backcolor;
		/// <summary>
		/// Win32 color value taken from field 4 of the carrier entry and used as the fore color of
		/// the input boxes.
		/// </summary>
		public int forecolor;
		/// <summary>
		/// View over the FFTARIFE table, recreated by set_columns; the grid, the text boxes and bm
		/// all bind to it, so its row indexes match DataGrid1.CurrentRowIndex.
		/// </summary>
		public DataView dv;
		public DataTable dt;
		public DataRow dr;
		public int rowid;
		/// <summary>
		/// Row under the grid cursor, kept by DataGrid1_CurrentCellChanged to read its TA_CALCART.
		/// </summary>
		public DataRow sourcerow;
		/// <summary>
		/// TA_PPKDNR of the first loaded row, that is the account that owns the shown tariffs;
		/// checkreadonly compares it with the chosen account and the login.
		/// </summary>
		public string tarifevon;
		private RadioButton rbek;
		private RadioButton rbvk;
		private Label LB_VK;
		private Label LB_EK;
		private GroupBox GroupBox2;
		private ComboBox cbzielland;
		private GroupBox GroupBox3;
		private TextBox tbprodukt;
		private Button BtnProdukt;
		private Label Label1;
		private GroupBox GroupBox4;
		private ComboBox ComboBox1;
		private Button Button1;
		private TextBox tb_gueltig_ab;
		private TextBox TextBox1;
		private Label Label2;
		private Label Label3;
		private TextBox TextBox2;
		private Label Label4;
		private TextBox TextBox3;
		private Label Label5;
		private TextBox TextBox4;
		private Label Label6;
		private TextBox TextBox5;
		private Label Label7;
		private TextBox TextBox6;
		private Label Label8;
		private TextBox TextBox7;
		private Label Label9;
		private TextBox TextBox8;
		private GroupBox GroupBox5;
		private RadioButton RadioButton1;
		private RadioButton RadioButton2;
		private Label Label10;
		private TextBox TextBox9;
		private Label Label11;
		private ImageList ImageList1;
		private Button Button2;
		private Panel Panel7;
		private Button Button3;
		private Button Button4;
		private GroupBox GroupBox6;
		private ComboBox cbsourcecountry;
		private GroupBox GroupBox7;
		private TextBox tbdestcountries;
		private Button Button5;
		private GroupBox GroupBox8;
		private Button Button6;
		private TextBox tbdestprid;
		private GroupBox GroupBox9;
		private RadioButton RadioButton3;
		private RadioButton RadioButton4;
		private RadioButton RadioButton5;
		private Button Button7;
		private GroupBox GroupBox10;
		private TextBox tbdepot;
		private Label tarifrefinfo;
		private Label Label12;
		private ComboBox cbtarifrefkdnrvon;
		private Label Label13;
		private Label lbreftarifff;
		private Label Label14;
		private ComboBox cbtarifrefkdnran;
		private Button Button8;
		private Panel Panel5;
		private Panel Panel8;
		private Button Button9;

		/// <summary>
		/// InitializeComponent must run first because load_countries fills cbzielland, whose items
		/// become the country list that refreshcountrybox searches.
		/// </summary>
		public Tfftarifedlg()
		{
			InitializeComponent();
			load_countries ();
			this.kunde_setzt_tarife = false;
			templabel = new TFF_Etikett (this);
			// Presets the valid-from date from the current time; every load and insert request
			// sends this text as its third field.
			this.tb_gueltig_ab.Text = glnetfunc.datetimetostr (DateTime.Now, 0, -40.0);
		}

		/// <summary>
		/// Disposes the component container that owns ImageList1, then the form itself.
		/// </summary>
		protected override void Dispose (bool Disposing)
		{
			if (Disposing && this.components != null)
			   {
			    this.components.Dispose ();
			   }
			base.Dispose (Disposing);
		}

		
		/// <summary>
		/// Adds one toolbar button for each carrier entry that contains '|', with field 2 as
		/// caption and the icon at the same index of netfunc.carriericons. Example: entry
		/// "7|Express|…" gives a button captioned "Express", tooltip "7|Express" and name
		/// "BtnCarrier_7". ToolBar1_ButtonClick and set_carrier parse that name back into the id 7,
		/// so the name format must stay as it is.
		/// </summary>
		public void set_carrierbuttons (object sender)
		{
			int i;
			ToolBarButton btn;
			
			for (i = 0; i <= glnetfunc.carrierlist.Count - 1; i++)
			   if (this.netfunc.carrierlist.get_Strings (i).IndexOf ('|') >= 0)
			      {
					string btntext = glnetfunc.str_getfield (glnetfunc.carrierlist.get_Strings (i), '|', 2);
					btn = new ToolBarButton (btntext);
				    this.ImageList1.Images.Add (this.netfunc.carriericons.Images [i]);
					// The icon is appended to ImageList1, so its index is always the last one.
					btn.ImageIndex = this.ImageList1.Images.Count - 1;
                  	btn.Tag = i;
					btn.ToolTipText = glnetfunc.str_getfield (this.netfunc.carrierlist.get_Strings (i), '|', 1) + "|" + //ID
				  						this.netfunc.str_getfield (this.netfunc.carrierlist.get_Strings (i), '|', 2); //Name
					(Borland.Delphi.Units.System.ClassHelperFor (btn, typeof (Borland.Vcl.TComponentHelper)) as Borland.Vcl.IComponentEditor).set_Name ("BtnCarrier_" + this.netfunc.str_getfield (this.netfunc.carrierlist.get_Strings (i), '|', 1));  //ID
					this.ToolBar1.Buttons.Insert (this.ToolBar1.Buttons.Count, btn);
			      }
		}


		/// <summary>
		/// Makes ffid the current carrier: it stores the id in templabel, colors the input boxes
		/// with the carrier's colors, marks its toolbar button as pushed and looks up the depot
		/// again. The carrier entry is found by the prefix "&lt;id&gt;|" in the carrier list; if
		/// several entries start that way, the last one wins because the loop does not stop.
		/// </summary>
		public void set_carrier (int ffid)
		{
			int ccount, childcount, m, i;
			int k;
			string carinfostr = null, str1;
			bool slb;
			
			this.templabel.ff_ca_id = ffid;
			slb = false;
			if (this.templabel != null)
			   {
			    ffid = this.templabel.ff_ca_id;
			    carinfostr = "";
			    for (i = 0; i <= glnetfunc.carrierlist.Count - 1; i++)
			       {
				    if (this.netfunc.carrierlist.get_Strings (i).StartsWith (ffid.ToString () + "|", StringComparison.Ordinal))
				       {
					    carinfostr = glnetfunc.carrierlist.get_Strings (i);
				       }
			       }

			    try
			       {
				    // slb is set before the colors are parsed, so when parsing fails the catch
				    // colors still reach the boxes below.
				    if (carinfostr != "")
				       {
					    slb = true;
					    this.backcolor = (int) System.Convert.ToInt64 (this.netfunc.str_getfield (carinfostr, '|', 3));
					    this.forecolor = (int) System.Convert.ToInt64 (this.netfunc.str_getfield (carinfostr, '|', 4));
				       }
			       }
			
			    catch (Exception exc28)
			    {
				    // Fallback colors used when field 3 or 4 of the carrier entry is not a number.
				    this.backcolor = (int) System.Convert.ToInt64 ("12632256");
				    this.forecolor = 0;
			    }
			   } // not is_nil

				// Shows "id-name" of the carrier on the refer tab; Button8_Click takes the id back
				// out of this text with extract_id.
				this.lbreftarifff.Text =  glnetfunc.str_getfield (carinfostr, '|', 1) + "-" + glnetfunc.str_getfield (carinfostr, '|', 2);
			 
				if (this.templabel != null)
			   {
			    // Colors only the direct children of each tab page; boxes that sit inside a
			    // GroupBox are not reached here, which is why cbzielland, tbprodukt, ComboBox1 and
			    // tbdepot are colored one by one further down.
			    for (k = 0; k <= this.TabControl1.Controls.Count - 1; k++)
			       {
			        for (m = 0; m <= this.TabControl1.Controls [k].Controls.Count - 1; m++)
			           {
				        if (this.TabControl1.Controls [k].Controls [m] is TextBox || this.TabControl1.Controls [k].Controls [m] is ComboBox)
				           {
					        if (slb)
					           {
						        this.TabControl1.Controls [k].Controls [m].BackColor = System.Drawing.ColorTranslator.FromWin32 (this.backcolor);
						        this.TabControl1.Controls [k].Controls [m].ForeColor = System.Drawing.ColorTranslator.FromWin32 (this.forecolor);
					           }
			           	}
			           }
			       }

			    // The same one-level pass over Panel5, whose direct children are the detail text
			    // boxes TextBox1 to TextBox9.
			    for (childcount = 0; childcount <= this.Panel5.Controls.Count - 1; childcount++)
			       {
			    	    if (this.Panel5.Controls [childcount] is TextBox || this.Panel5.Controls [childcount] is ComboBox)
			    	       {
			    		    if (slb)
			    		       {
			    			    this.Panel5.Controls [childcount].BackColor = System.Drawing.ColorTranslator.FromWin32 (this.backcolor);
			    			    this.Panel5.Controls [childcount].ForeColor = System.Drawing.ColorTranslator.FromWin32 (this.forecolor);
			    		       }
			    	       }
			       }

			    // Pushes only the button of this carrier. Every toolbar button needs a name
			    // "BtnCarrier_<id>" or a numeric caption: after the prefix is removed,
			    // Convert.ToInt32 throws on anything else. Example: "BTNCARRIER_7" becomes 7,
			    // which is compared with ffid.
			    for (ccount = 0; ccount <= this.ToolBar1.Buttons.Count - 1; ccount++)
			    	{
					 this.ToolBar1.Buttons [ccount].Pushed = false;
					 str1 = Borland.Vcl.TComponentHelper.get_Name (this.ToolBar1.Buttons [ccount]);
			    	 str1 = str1.ToUpper ();
			    	 if (str1 == "")
					 	{ 
					 	  str1 = this.ToolBar1.Buttons [ccount].Text.ToUpper ();
					 	}

					 str1 = str1.Replace ("BTNCARRIER_", "");
					 k = System.Convert.ToInt32 (str1);
						 
					 if (k == ffid)
					     {
					      this.ToolBar1.Buttons [ccount].Pushed = true;
					     }
			    	}

				 // Unlike the loops above, these four boxes are colored even when no carrier entry
				 // matched, using whatever backcolor and forecolor hold at that moment.
				 this.cbzielland.BackColor = System.Drawing.ColorTranslator.FromWin32 (this.backcolor);
				 this.cbzielland.ForeColor = System.Drawing.ColorTranslator.FromWin32 (this.forecolor);
				 this.tbprodukt.BackColor = System.Drawing.ColorTranslator.FromWin32 (this.backcolor);
				 this.tbprodukt.ForeColor = System.Drawing.ColorTranslator.FromWin32 (this.forecolor);
				 this.ComboBox1.BackColor = System.Drawing.ColorTranslator.FromWin32 (this.backcolor);
				 this.ComboBox1.ForeColor = System.Drawing.ColorTranslator.FromWin32 (this.forecolor);

				 this.tbdepot.BackColor = System.Drawing.ColorTranslator.FromWin32 (this.backcolor);
				 this.tbdepot.ForeColor = System.Drawing.ColorTranslator.FromWin32 (this.forecolor);

				 // set_depot returns at once while tbdepot has text, so clearing it makes the
				 // depot lookup run for the new carrier.
				 this.tbdepot.Text = "";
				 this.set_depot();
			    } //not is_nil
		}

		
		/// <summary>
		/// Selects a destination from a country list entry: field 1 holds a prefix and a name
		/// around '-', field 2 the country code. Example: "AB-Nameland|00011" shows "Nameland" in
		/// Label11 and puts "00011-Nameland" into both cbzielland and cbsourcecountry, then reloads
		/// the tariffs. An entry without '-' only hides the list panel.
		/// </summary>
		public void set_country (string laenderstr)
		{
			int i;

			string laenderinfostr = laenderstr;
			if (!string.IsNullOrEmpty (laenderinfostr))
			   {
			    string siso = glnetfunc.str_getfield (laenderinfostr, '|', 1);
			    i = siso.IndexOf('-')+1;
			    if (i > 0)
			       {
				    siso = siso.Substring (i);
				    this.Label11.Text = siso;
				    string laendercode = glnetfunc.str_getfield (laenderinfostr,'|',2);
					
					// Setting the text fires cbzielland_TextChanged, which filters the country
					// list again.
					this.cbzielland.Text = laendercode + "-" + siso;
					this.cbzielland.Refresh ();

					// While Tag is "1", cbsourcecountry_TextChanged does not copy the text back
					// into cbzielland; the tag is cleared again right after.
					this.cbsourcecountry.Tag = '1';
					this.cbsourcecountry.Text = laendercode + "-" + siso;
					this.cbsourcecountry.Tag = "";

				    this.refreshtarife (null,null);
			       } //if pos
				this.Panel3.Visible = false;
			   } //if not empty laenderstr
		}


		/// <summary>
		/// Adds a tariff line on the server. It asks for the weight limit and the price(s) in input
		/// boxes, validates them and sends the new line in the same 16-field layout that
		/// refreshtarife uses. The server answer replaces Dataset1 and is rebound through
		/// set_columns. Errors of the service call are swallowed without a message.
		/// </summary>
		public void insert_tarif (object sender)
		{
			string rstr;
			string bisgewicht;
			string laendercode;
			string frachttarif;
			string calcart;
			

			try
			   {
			    // Commits an edit still open in the grid or text boxes; having no binding yet, for
			    // example before the first load, is ignored.
			    this.bm.EndCurrentEdit ();
			   }
			catch (Exception exc38)
			    {
			    }

			// The destination must contain an extracted id and a '-', as written by set_country;
			// otherwise the user gets message 58 and the insert stops.
			if (this.netfunc.extract_id (this.cbzielland.Text) == "" ||  this.cbzielland.Text.IndexOf('-') < 0)
			   {
			    MessageBox.Show (externals.gettext (58));
			    this.cbzielland.Select ();
			    this.cbsourcecountry.Text = this.cbzielland.Text;
			   }
			else
			   {
			    laendercode = glnetfunc.extract_id (this.cbzielland.Text);
			    laendercode = laendercode.Trim ();
			    // For carrier 33 with a purchase (EK) tariff to a destination other than 00049,
			    // the product must not still be the default "aa" set in InitializeComponent; the
			    // product picker opens instead.
			    if (laendercode != "00049" && this.tbprodukt.Text == "aa" && this.rbek.Checked && this.templabel.ff_ca_id == 33)
			       {
				    MessageBox.Show (externals.gettext (59));
				    this.BtnProdukt_Click (sender, null);
			       }
			    else
			       {
				    bisgewicht = glnetfunc.strinput ("Bis Gewicht (Kg)", "Gewichtsstufe", "20", false);
				    // RadioButton2 is the base price plus price-per-kg mode and needs two prices;
				    // in per-weight-step mode the per-kg price is fixed to "0".
				    if (this.RadioButton2.Checked)
				       {
					    frachttarif = glnetfunc.strinput ("Grundpreis", "Grundpreis", "0", false);
					    calcart = glnetfunc.strinput ("Kilotarif (preis * Gewicht)", "Kilotarif", "0", false);
				       } //if radiobutton2.checked
				    else
				       {
					    frachttarif = glnetfunc.strinput ("Paketpreis", "Paketpreis", "0", false);
					    calcart = "0";
				       } //if radiobutton2.checked else


			        // Commas become dots so that "2,5" and "2.5" are read the same; blank answers
			        // become "0" and then fail the checks below.
			        bisgewicht = bisgewicht.Replace (',', '.');
				    frachttarif = frachttarif.Replace (',', '.');
				    calcart = calcart.Replace (',', '.');
				    if (bisgewicht == "")
				    	{
					     bisgewicht = "0";
				    	}

				    if (frachttarif == "")
				    	{
					     frachttarif = "0";
				    	}

				    if (calcart == "")
				    	{
					     calcart = "0";
				    	}

				    // Both the weight limit and the base or package price must be greater than
				    // zero, otherwise message 15 or 57 is shown and nothing is sent.
				    if (global::Cs5func.Units.Cs5func.stringtofloat (bisgewicht) <= 0f)
				       {
					    MessageBox.Show (externals.gettext (15));
				       }
				    else if (global::Cs5func.Units.Cs5func.stringtofloat (frachttarif) <= 0f)
				       {
					    MessageBox.Show (externals.gettext (57));
				       }
				    else
				       {
					    // Starting from an empty string leaves field 1 of the request empty, where
					    // refreshtarife sends taid; fields 2 to 10 are built in the same order as
					    // there.
					    rstr = "";
					    rstr = rstr + "|" + this.templabel.ff_ca_id;
					    rstr = rstr + "|" + this.tb_gueltig_ab.Text;
					    rstr = rstr + "|" + "00049";
				        this.set_depot ();
					    this.templabel.FF_Depot = this.tbdepot.Text;
					    rstr = rstr + "|" + this.templabel.FF_Depot;
					    rstr = rstr + "|" + Borland.Delphi.Units.System.cjp (glnetfunc.mandant.Data); //mandant
					    rstr = rstr + "|" + glnetfunc.extract_id (this.cbppkdnr.Text); //ppkdnr
					    rstr = rstr + "|" + glnetfunc.extract_id (this.tbprodukt.Text);  //prid
					    // Field 9 is 0 for a purchase (EK) tariff and 1 for a selling (VK) tariff.
					    if (this.rbek.Checked)
					       rstr += "|" + "0";
				        else 
					       rstr += "|" + "1";

					    string zielland = glnetfunc.extract_id (this.cbzielland.Text);
					    rstr = rstr + "|" + zielland;
					    // The postcode range comes from TextBox4 and TextBox5, which are bound to
					    // the current grid row, so the new line takes over the range of the
					    // selected row.
					    rstr = rstr + "|" + this.TextBox4.Text; //von_plz
					    rstr = rstr + "|" + this.TextBox5.Text; //bis_plz
					    rstr = rstr + "|" + bisgewicht;  //bis
					    // Field 14 is the calculation type (1 per weight step, 2 base plus per
					    // kg); field 16 carries the per-kg price that the prompts stored in
					    // calcart.
					    if (this.RadioButton2.Checked)
					        rstr += "|2"; //calcart
					    else
					        rstr += "|1"; //calcart
					    rstr = rstr + "|" + frachttarif;  //tarif
					    rstr = rstr + "|" + calcart;
						
						try
						   {
						     // Mode 1 asks the server to insert the line; refreshtarife uses mode
						     // 0 for a plain read.
						     rstr = this.ws.get_tarifemr (this.netfunc.SessionId, this.netfunc.encodemr (rstr), 1);
						     this.Dataset1 = glnetfunc.datasetfromstr (rstr, true);
						     this.set_columns (sender, null);
						   }
						catch (Exception exc31)
						    {
						    }
				       }
			       }
			   } //else extractid zielland empty
		}

		/// <summary>
		/// Deletes the tariff row under the grid cursor after confirmation 2023, then calls save,
		/// which asks once more before sending. When the second question is declined, the row stays
		/// marked as deleted in Dataset1.
		/// </summary>
		public void delete_tarif (object sender)
		{
			DataRow dr;
			try
			   {
			    this.bm.EndCurrentEdit ();
			   }
			catch (Exception exc24)
			    {
			    }

			if (glnetfunc.Frage (externals.gettext (2023)))
			   {
			    if (this.dv != null && this.DataGrid1.CurrentRowIndex >= 0)
			       {
				    dr = this.dv [this.DataGrid1.CurrentRowIndex].Row;
				    dr.Delete ();
				    this.save (sender);
			       }
			   }
		}

		/// <summary>
		/// Switches to selling-price (VK) mode: it sets kunde_setzt_tarife, checks rbvk, hides the
		/// EK/VK choice, the account box, the refer panel and the depot group, then reloads the
		/// tariffs.
		/// </summary>
		public void reduce_to_vk ()
		{
			this.kunde_setzt_tarife = true;
			this.rbek.Checked = false;
			this.rbvk.Checked = true;
			this.LB_VK.Visible = false;
			this.LB_EK.Visible = false;
			this.GroupBox1.Visible = false;
			this.cbppkdnr.Visible = false;
			this.Panel8.Visible = false;
			this.GroupBox10.Visible = false;
			this.refreshtarife (null, null);
		}


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Tfftarifedlg));
			this.StatusBar1 = new System.Windows.Forms.StatusBar();
			this.StatusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.StatusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
			this.MainMenu1 = new System.Windows.Forms.MainMenu();
			this.ToolBar1 = new System.Windows.Forms.ToolBar();
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.Panel1 = new System.Windows.Forms.Panel();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.GroupBox10 = new System.Windows.Forms.GroupBox();
			this.tbdepot = new System.Windows.Forms.TextBox();
			this.Label11 = new System.Windows.Forms.Label();
			this.tb_gueltig_ab = new System.Windows.Forms.TextBox();
			this.GroupBox4 = new System.Windows.Forms.GroupBox();
			this.ComboBox1 = new System.Windows.Forms.ComboBox();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.BtnProdukt = new System.Windows.Forms.Button();
			this.tbprodukt = new System.Windows.Forms.TextBox();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.cbzielland = new System.Windows.Forms.ComboBox();
			this.LB_EK = new System.Windows.Forms.Label();
			this.LB_VK = new System.Windows.Forms.Label();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.rbvk = new System.Windows.Forms.RadioButton();
			this.rbek = new System.Windows.Forms.RadioButton();
			this.cbppkdnr = new System.Windows.Forms.ComboBox();
			this.TabPage3 = new System.Windows.Forms.TabPage();
			this.Button7 = new System.Windows.Forms.Button();
			this.GroupBox9 = new System.Windows.Forms.GroupBox();
			this.RadioButton5 = new System.Windows.Forms.RadioButton();
			this.RadioButton4 = new System.Windows.Forms.RadioButton();
			this.RadioButton3 = new System.Windows.Forms.RadioButton();
			this.GroupBox8 = new System.Windows.Forms.GroupBox();
			this.Button6 = new System.Windows.Forms.Button();
			this.tbdestprid = new System.Windows.Forms.TextBox();
			this.GroupBox7 = new System.Windows.Forms.GroupBox();
			this.Button5 = new System.Windows.Forms.Button();
			this.tbdestcountries = new System.Windows.Forms.TextBox();
			this.GroupBox6 = new System.Windows.Forms.GroupBox();
			this.cbsourcecountry = new System.Windows.Forms.ComboBox();
			this.TabPage4 = new System.Windows.Forms.TabPage();
			this.Panel8 = new System.Windows.Forms.Panel();
			this.Button9 = new System.Windows.Forms.Button();
			this.Button8 = new System.Windows.Forms.Button();
			this.cbtarifrefkdnran = new System.Windows.Forms.ComboBox();
			this.Label14 = new System.Windows.Forms.Label();
			this.lbreftarifff = new System.Windows.Forms.Label();
			this.Label13 = new System.Windows.Forms.Label();
			this.cbtarifrefkdnrvon = new System.Windows.Forms.ComboBox();
			this.Label12 = new System.Windows.Forms.Label();
			this.Splitter1 = new System.Windows.Forms.Splitter();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.TabControl2 = new System.Windows.Forms.TabControl();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.tarifrefinfo = new System.Windows.Forms.Label();
			this.Panel5 = new System.Windows.Forms.Panel();
			this.Panel7 = new System.Windows.Forms.Panel();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button4 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.Label10 = new System.Windows.Forms.Label();
			this.TextBox9 = new System.Windows.Forms.TextBox();
			this.GroupBox5 = new System.Windows.Forms.GroupBox();
			this.RadioButton2 = new System.Windows.Forms.RadioButton();
			this.RadioButton1 = new System.Windows.Forms.RadioButton();
			this.Label9 = new System.Windows.Forms.Label();
			this.TextBox8 = new System.Windows.Forms.TextBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.TextBox7 = new System.Windows.Forms.TextBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.TextBox6 = new System.Windows.Forms.TextBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.TextBox5 = new System.Windows.Forms.TextBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.TextBox4 = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.TextBox3 = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.Splitter3 = new System.Windows.Forms.Splitter();
			this.Panel4 = new System.Windows.Forms.Panel();
			this.Panel3 = new System.Windows.Forms.Panel();
			this.ListBox1 = new System.Windows.Forms.ListBox();
			this.Splitter2 = new System.Windows.Forms.Splitter();
			this.Panel6 = new System.Windows.Forms.Panel();
			this.DataGrid1 = new System.Windows.Forms.DataGrid();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel2)).BeginInit();
			this.Panel1.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.GroupBox10.SuspendLayout();
			this.GroupBox4.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.TabPage3.SuspendLayout();
			this.GroupBox9.SuspendLayout();
			this.GroupBox8.SuspendLayout();
			this.GroupBox7.SuspendLayout();
			this.GroupBox6.SuspendLayout();
			this.TabPage4.SuspendLayout();
			this.Panel8.SuspendLayout();
			this.Panel2.SuspendLayout();
			this.TabControl2.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this.Panel5.SuspendLayout();
			this.Panel7.SuspendLayout();
			this.GroupBox5.SuspendLayout();
			this.Panel4.SuspendLayout();
			this.Panel3.SuspendLayout();
			this.Panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// StatusBar1
			// 
			this.StatusBar1.Location = new System.Drawing.Point(0, 524);
			this.StatusBar1.Name = "StatusBar1";
			this.StatusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						   this.StatusBarPanel1,
																						   this.StatusBarPanel2});
			this.StatusBar1.ShowPanels = true;
			this.StatusBar1.Size = new System.Drawing.Size(856, 22);
			this.StatusBar1.TabIndex = 0;
			// 
			// StatusBarPanel1
			// 
			this.StatusBarPanel1.Text = "ppkdnr";
			// 
			// StatusBarPanel2
			// 
			this.StatusBarPanel2.Text = "Name";
			this.StatusBarPanel2.Width = 250;
			// 
			// ToolBar1
			// 
			this.ToolBar1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ToolBar1.DropDownArrows = true;
			this.ToolBar1.ImageList = this.ImageList1;
			this.ToolBar1.Location = new System.Drawing.Point(0, 0);
			this.ToolBar1.Name = "ToolBar1";
			this.ToolBar1.ShowToolTips = true;
			this.ToolBar1.Size = new System.Drawing.Size(856, 44);
			this.ToolBar1.TabIndex = 1;
			this.ToolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler (this.ToolBar1_ButtonClick);
			// 
			// ImageList1
			// 
			this.ImageList1.ImageSize = new System.Drawing.Size(32, 32);
			this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add (this.TabControl1);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.Panel1.Location = new System.Drawing.Point(0, 44);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(188, 480);
			this.Panel1.TabIndex = 2;
			// 
			// TabControl1
			// 
			this.TabControl1.Controls.Add (this.TabPage1);
			this.TabControl1.Controls.Add (this.TabPage3);
			this.TabControl1.Controls.Add (this.TabPage4);
			this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabControl1.Location = new System.Drawing.Point(0, 0);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = new System.Drawing.Size(188, 480);
			this.TabControl1.TabIndex = 0;
			this.TabControl1.SelectedIndexChanged += new System.EventHandler (this.TabControl1_SelectedIndexChanged);
			// 
			// TabPage1
			// 
			this.TabPage1.BackColor = System.Drawing.Color.LightBlue;
			this.TabPage1.Controls.Add (this.GroupBox10);
			this.TabPage1.Controls.Add (this.Label11);
			this.TabPage1.Controls.Add (this.tb_gueltig_ab);
			this.TabPage1.Controls.Add (this.GroupBox4);
			this.TabPage1.Controls.Add (this.GroupBox3);
			this.TabPage1.Controls.Add (this.GroupBox2);
			this.TabPage1.Controls.Add (this.LB_EK);
			this.TabPage1.Controls.Add (this.LB_VK);
			this.TabPage1.Controls.Add (this.GroupBox1);
			this.TabPage1.Controls.Add (this.cbppkdnr);
			this.TabPage1.Location = new System.Drawing.Point(4, 22);
			this.TabPage1.Name = "TabPage1";
			this.TabPage1.Size = new System.Drawing.Size(180, 454);
			this.TabPage1.TabIndex = 0;
			this.TabPage1.Text = "Select";
			// 
			// GroupBox10
			// 
			this.GroupBox10.Controls.Add (this.tbdepot);
			this.GroupBox10.Location = new System.Drawing.Point(8, 168);
			this.GroupBox10.Name = "GroupBox10";
			this.GroupBox10.Size = new System.Drawing.Size(160, 44);
			this.GroupBox10.TabIndex = 10;
			this.GroupBox10.TabStop = false;
			this.GroupBox10.Text = "Depot";
			// 
			// tbdepot
			// 
			this.tbdepot.Location = new System.Drawing.Point(8, 20);
			this.tbdepot.Name = "tbdepot";
			this.tbdepot.Size = new System.Drawing.Size(76, 20);
			this.tbdepot.TabIndex = 0;
			this.tbdepot.Text = "";
			// 
			// Label11
			// 
			this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label11.Location = new System.Drawing.Point(12, 268);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(152, 23);
			this.Label11.TabIndex = 9;
			this.Label11.Text = "Landname";
			this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tb_gueltig_ab
			// 
			this.tb_gueltig_ab.Location = new System.Drawing.Point(8, 12);
			this.tb_gueltig_ab.Name = "tb_gueltig_ab";
			this.tb_gueltig_ab.TabIndex = 8;
			this.tb_gueltig_ab.Text = "tbgueltigab";
			// 
			// GroupBox4
			// 
			this.GroupBox4.Controls.Add (this.ComboBox1);
			this.GroupBox4.Location = new System.Drawing.Point(12, 368);
			this.GroupBox4.Name = "GroupBox4";
			this.GroupBox4.Size = new System.Drawing.Size(156, 44);
			this.GroupBox4.TabIndex = 6;
			this.GroupBox4.TabStop = false;
			this.GroupBox4.Text = "Portoberechnung";
			// 
			// ComboBox1
			// 
			this.ComboBox1.Items.AddRange (new object[] {
															"1-Preis / Gewichtsstufe",
															"2-Grundpreis+(Tarif * Kg)"});
			this.ComboBox1.Location = new System.Drawing.Point(4, 16);
			this.ComboBox1.Name = "ComboBox1";
			this.ComboBox1.Size = new System.Drawing.Size(148, 21);
			this.ComboBox1.TabIndex = 0;
			this.ComboBox1.Text = "1-Preis / Gewichtsstufe";
			this.ComboBox1.TextChanged += new System.EventHandler (this.cbzielland_TextChanged);
			// 
			// GroupBox3
			// 
			this.GroupBox3.Controls.Add (this.Label1);
			this.GroupBox3.Controls.Add (this.BtnProdukt);
			this.GroupBox3.Controls.Add (this.tbprodukt);
			this.GroupBox3.Location = new System.Drawing.Point(8, 296);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(160, 68);
			this.GroupBox3.TabIndex = 5;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "Produkt";
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(4, 40);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(152, 23);
			this.Label1.TabIndex = 2;
			this.Label1.Text = "Standardpaket";
			// 
			// BtnProdukt
			// 
			this.BtnProdukt.Image = ((System.Drawing.Image)(resources.GetObject ("BtnProdukt.Image")));
			this.BtnProdukt.Location = new System.Drawing.Point(60, 16);
			this.BtnProdukt.Name = "BtnProdukt";
			this.BtnProdukt.Size = new System.Drawing.Size(20, 23);
			this.BtnProdukt.TabIndex = 1;
			this.BtnProdukt.Click += new System.EventHandler (this.BtnProdukt_Click);
			// 
			// tbprodukt
			// 
			this.tbprodukt.Location = new System.Drawing.Point(4, 16);
			this.tbprodukt.Name = "tbprodukt";
			this.tbprodukt.Size = new System.Drawing.Size(56, 20);
			this.tbprodukt.TabIndex = 0;
			this.tbprodukt.Text = "aa";
			// 
			// GroupBox2
			// 
			this.GroupBox2.Controls.Add (this.cbzielland);
			this.GroupBox2.Location = new System.Drawing.Point(8, 216);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(160, 48);
			this.GroupBox2.TabIndex = 4;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "Zielland";
			this.GroupBox2.Enter += new System.EventHandler (this.GroupBox2_Enter);
			// 
			// cbzielland
			// 
			this.cbzielland.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.cbzielland.Location = new System.Drawing.Point(2, 20);
			this.cbzielland.Name = "cbzielland";
			this.cbzielland.Size = new System.Drawing.Size(156, 21);
			this.cbzielland.TabIndex = 1;
			this.cbzielland.TextChanged += new System.EventHandler (this.cbzielland_TextChanged);
			this.cbzielland.SelectedIndexChanged += new System.EventHandler (this.cbzielland_SelectedIndexChanged);
			// 
			// LB_EK
			// 
			this.LB_EK.BackColor = System.Drawing.Color.LimeGreen;
			this.LB_EK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LB_EK.ForeColor = System.Drawing.Color.Black;
			this.LB_EK.Location = new System.Drawing.Point(8, 136);
			this.LB_EK.Name = "LB_EK";
			this.LB_EK.Size = new System.Drawing.Size(152, 24);
			this.LB_EK.TabIndex = 3;
			this.LB_EK.Text = "Carriertarif";
			this.LB_EK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LB_VK
			// 
			this.LB_VK.BackColor = System.Drawing.Color.Red;
			this.LB_VK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LB_VK.ForeColor = System.Drawing.Color.Yellow;
			this.LB_VK.Location = new System.Drawing.Point(8, 136);
			this.LB_VK.Name = "LB_VK";
			this.LB_VK.Size = new System.Drawing.Size(152, 24);
			this.LB_VK.TabIndex = 2;
			this.LB_VK.Text = "Verkaufspreis";
			this.LB_VK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LB_VK.Visible = false;
			// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.Add (this.rbvk);
			this.GroupBox1.Controls.Add (this.rbek);
			this.GroupBox1.Location = new System.Drawing.Point(8, 72);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(156, 64);
			this.GroupBox1.TabIndex = 1;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "EK / VK - Tarif";
			// 
			// rbvk
			// 
			this.rbvk.Location = new System.Drawing.Point(8, 36);
			this.rbvk.Name = "rbvk";
			this.rbvk.Size = new System.Drawing.Size(140, 24);
			this.rbvk.TabIndex = 1;
			this.rbvk.Text = "VK Verkaufspreis";
			this.rbvk.Click += new System.EventHandler (this.rbek_Click);
			// 
			// rbek
			// 
			this.rbek.Checked = true;
			this.rbek.Location = new System.Drawing.Point(8, 20);
			this.rbek.Name = "rbek";
			this.rbek.Size = new System.Drawing.Size(140, 24);
			this.rbek.TabIndex = 0;
			this.rbek.TabStop = true;
			this.rbek.Text = "EK Einkaufspreis";
			this.rbek.Click += new System.EventHandler (this.rbek_Click);
			// 
			// cbppkdnr
			// 
			this.cbppkdnr.Location = new System.Drawing.Point(8, 44);
			this.cbppkdnr.Name = "cbppkdnr";
			this.cbppkdnr.Size = new System.Drawing.Size(156, 21);
			this.cbppkdnr.TabIndex = 0;
			this.cbppkdnr.TextChanged += new System.EventHandler(this.cbppkdnr_TextChanged);
			this.cbppkdnr.Enter += new System.EventHandler(this.cbppkdnr_Enter);
			// 
			// TabPage3
			// 
			this.TabPage3.BackColor = System.Drawing.Color.LightBlue;
			this.TabPage3.Controls.Add (this.Button7);
			this.TabPage3.Controls.Add (this.GroupBox9);
			this.TabPage3.Controls.Add (this.GroupBox8);
			this.TabPage3.Controls.Add (this.GroupBox7);
			this.TabPage3.Controls.Add (this.GroupBox6);
			this.TabPage3.Location = new System.Drawing.Point(4, 22);
			this.TabPage3.Name = "TabPage3";
			this.TabPage3.Size = new System.Drawing.Size(180, 454);
			this.TabPage3.TabIndex = 1;
			this.TabPage3.Text = "copy";
			// 
			// Button7
			// 
			this.Button7.Location = new System.Drawing.Point(8, 296);
			this.Button7.Name = "Button7";
			this.Button7.Size = new System.Drawing.Size(164, 23);
			this.Button7.TabIndex = 4;
			this.Button7.Text = "kopieren";
			this.Button7.Click += new System.EventHandler (this.Button7_Click);
			// 
			// GroupBox9
			// 
			this.GroupBox9.Controls.Add (this.RadioButton5);
			this.GroupBox9.Controls.Add (this.RadioButton4);
			this.GroupBox9.Controls.Add (this.RadioButton3);
			this.GroupBox9.Location = new System.Drawing.Point(8, 204);
			this.GroupBox9.Name = "GroupBox9";
			this.GroupBox9.Size = new System.Drawing.Size(168, 84);
			this.GroupBox9.TabIndex = 3;
			this.GroupBox9.TabStop = false;
			this.GroupBox9.Text = "Tarifart";
			// 
			// RadioButton5
			// 
			this.RadioButton5.Location = new System.Drawing.Point(12, 56);
			this.RadioButton5.Name = "RadioButton5";
			this.RadioButton5.Size = new System.Drawing.Size(152, 24);
			this.RadioButton5.TabIndex = 2;
			this.RadioButton5.Text = "beides (EK und VK)";
			// 
			// RadioButton4
			// 
			this.RadioButton4.Location = new System.Drawing.Point(12, 36);
			this.RadioButton4.Name = "RadioButton4";
			this.RadioButton4.Size = new System.Drawing.Size(148, 24);
			this.RadioButton4.TabIndex = 1;
			this.RadioButton4.Text = "nur VK-Preise";
			// 
			// RadioButton3
			// 
			this.RadioButton3.Checked = true;
			this.RadioButton3.Location = new System.Drawing.Point(12, 16);
			this.RadioButton3.Name = "RadioButton3";
			this.RadioButton3.Size = new System.Drawing.Size(148, 24);
			this.RadioButton3.TabIndex = 0;
			this.RadioButton3.TabStop = true;
			this.RadioButton3.Text = "nur EK-Preise";
			// 
			// GroupBox8
			// 
			this.GroupBox8.Controls.Add (this.Button6);
			this.GroupBox8.Controls.Add (this.tbdestprid);
			this.GroupBox8.Location = new System.Drawing.Point(8, 148);
			this.GroupBox8.Name = "GroupBox8";
			this.GroupBox8.Size = new System.Drawing.Size(168, 48);
			this.GroupBox8.TabIndex = 2;
			this.GroupBox8.TabStop = false;
			this.GroupBox8.Text = "nur Produktcode..";
			// 
			// Button6
			// 
			this.Button6.Image = ((System.Drawing.Image)(resources.GetObject ("Button6.Image")));
			this.Button6.Location = new System.Drawing.Point(108, 16);
			this.Button6.Name = "Button6";
			this.Button6.Size = new System.Drawing.Size(24, 20);
			this.Button6.TabIndex = 1;
			this.Button6.Click += new System.EventHandler (this.Button6_Click);
			// 
			// tbdestprid
			// 
			this.tbdestprid.Location = new System.Drawing.Point(8, 16);
			this.tbdestprid.Name = "tbdestprid";
			this.tbdestprid.TabIndex = 0;
			this.tbdestprid.Text = "";
			// 
			// GroupBox7
			// 
			this.GroupBox7.Controls.Add (this.Button5);
			this.GroupBox7.Controls.Add (this.tbdestcountries);
			this.GroupBox7.Location = new System.Drawing.Point(8, 64);
			this.GroupBox7.Name = "GroupBox7";
			this.GroupBox7.Size = new System.Drawing.Size(168, 76);
			this.GroupBox7.TabIndex = 1;
			this.GroupBox7.TabStop = false;
			this.GroupBox7.Text = "an :  (ex:  AT,SE,CH  )";
			// 
			// Button5
			// 
			this.Button5.Location = new System.Drawing.Point(12, 44);
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size(140, 23);
			this.Button5.TabIndex = 1;
			this.Button5.Text = "select...";
			this.Button5.Click += new System.EventHandler (this.Button5_Click);
			// 
			// tbdestcountries
			// 
			this.tbdestcountries.Location = new System.Drawing.Point(12, 20);
			this.tbdestcountries.Name = "tbdestcountries";
			this.tbdestcountries.Size = new System.Drawing.Size(140, 20);
			this.tbdestcountries.TabIndex = 0;
			this.tbdestcountries.Text = "";
			// 
			// GroupBox6
			// 
			this.GroupBox6.Controls.Add (this.cbsourcecountry);
			this.GroupBox6.Location = new System.Drawing.Point(8, 8);
			this.GroupBox6.Name = "GroupBox6";
			this.GroupBox6.Size = new System.Drawing.Size(168, 48);
			this.GroupBox6.TabIndex = 0;
			this.GroupBox6.TabStop = false;
			this.GroupBox6.Text = "von (Quelland)";
			// 
			// cbsourcecountry
			// 
			this.cbsourcecountry.Location = new System.Drawing.Point(8, 16);
			this.cbsourcecountry.Name = "cbsourcecountry";
			this.cbsourcecountry.Size = new System.Drawing.Size(152, 21);
			this.cbsourcecountry.TabIndex = 0;
			this.cbsourcecountry.TextChanged += new System.EventHandler (this.cbsourcecountry_TextChanged);
			// 
			// TabPage4
			// 
			this.TabPage4.Controls.Add (this.Panel8);
			this.TabPage4.Location = new System.Drawing.Point(4, 22);
			this.TabPage4.Name = "TabPage4";
			this.TabPage4.Size = new System.Drawing.Size(180, 454);
			this.TabPage4.TabIndex = 2;
			this.TabPage4.Text = "refer";
			// 
			// Panel8
			// 
			this.Panel8.BackColor = System.Drawing.Color.LightBlue;
			this.Panel8.Controls.Add (this.Button9);
			this.Panel8.Controls.Add (this.Button8);
			this.Panel8.Controls.Add (this.cbtarifrefkdnran);
			this.Panel8.Controls.Add (this.Label14);
			this.Panel8.Controls.Add (this.lbreftarifff);
			this.Panel8.Controls.Add (this.Label13);
			this.Panel8.Controls.Add (this.cbtarifrefkdnrvon);
			this.Panel8.Controls.Add (this.Label12);
			this.Panel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel8.Location = new System.Drawing.Point(0, 0);
			this.Panel8.Name = "Panel8";
			this.Panel8.Size = new System.Drawing.Size(180, 454);
			this.Panel8.TabIndex = 7;
			this.Panel8.Visible = false;
			// 
			// Button9
			// 
			this.Button9.Location = new System.Drawing.Point(12, 196);
			this.Button9.Name = "Button9";
			this.Button9.Size = new System.Drawing.Size(160, 23);
			this.Button9.TabIndex = 14;
			this.Button9.Text = "Referenzen anzeigen";
			this.Button9.Click += new System.EventHandler (this.Button9_Click);
			// 
			// Button8
			// 
			this.Button8.Location = new System.Drawing.Point(12, 156);
			this.Button8.Name = "Button8";
			this.Button8.Size = new System.Drawing.Size(124, 23);
			this.Button8.TabIndex = 13;
			this.Button8.Text = "anwenden";
			this.Button8.Click += new System.EventHandler (this.Button8_Click);
			// 
			// cbtarifrefkdnran
			// 
			this.cbtarifrefkdnran.Location = new System.Drawing.Point(12, 132);
			this.cbtarifrefkdnran.Name = "cbtarifrefkdnran";
			this.cbtarifrefkdnran.Size = new System.Drawing.Size(160, 21);
			this.cbtarifrefkdnran.TabIndex = 12;
			// 
			// Label14
			// 
			this.Label14.Location = new System.Drawing.Point(8, 108);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(140, 24);
			this.Label14.TabIndex = 11;
			this.Label14.Text = "auch auf Konto";
			// 
			// lbreftarifff
			// 
			this.lbreftarifff.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbreftarifff.Location = new System.Drawing.Point(12, 84);
			this.lbreftarifff.Name = "lbreftarifff";
			this.lbreftarifff.Size = new System.Drawing.Size(160, 23);
			this.lbreftarifff.TabIndex = 10;
			// 
			// Label13
			// 
			this.Label13.Location = new System.Drawing.Point(8, 64);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(96, 20);
			this.Label13.TabIndex = 9;
			this.Label13.Text = "Für Frachtführer";
			// 
			// cbtarifrefkdnrvon
			// 
			this.cbtarifrefkdnrvon.Location = new System.Drawing.Point(12, 36);
			this.cbtarifrefkdnrvon.Name = "cbtarifrefkdnrvon";
			this.cbtarifrefkdnrvon.Size = new System.Drawing.Size(164, 21);
			this.cbtarifrefkdnrvon.TabIndex = 8;
			// 
			// Label12
			// 
			this.Label12.Location = new System.Drawing.Point(8, 12);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(128, 23);
			this.Label12.TabIndex = 7;
			this.Label12.Text = "Die Tarife von Konto";
			// 
			// Splitter1
			// 
			this.Splitter1.Location = new System.Drawing.Point(188, 44);
			this.Splitter1.Name = "Splitter1";
			this.Splitter1.Size = new System.Drawing.Size(3, 480);
			this.Splitter1.TabIndex = 3;
			this.Splitter1.TabStop = false;
			// 
			// Panel2
			// 
			this.Panel2.Controls.Add (this.TabControl2);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel2.Location = new System.Drawing.Point(191, 44);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(665, 480);
			this.Panel2.TabIndex = 4;
			// 
			// TabControl2
			// 
			this.TabControl2.Controls.Add (this.TabPage2);
			this.TabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabControl2.Location = new System.Drawing.Point(0, 0);
			this.TabControl2.Name = "TabControl2";
			this.TabControl2.SelectedIndex = 0;
			this.TabControl2.Size = new System.Drawing.Size(665, 480);
			this.TabControl2.TabIndex = 0;
			// 
			// TabPage2
			// 
			this.TabPage2.Controls.Add (this.tarifrefinfo);
			this.TabPage2.Controls.Add (this.Panel5);
			this.TabPage2.Controls.Add (this.Splitter3);
			this.TabPage2.Controls.Add (this.Panel4);
			this.TabPage2.Location = new System.Drawing.Point(4, 22);
			this.TabPage2.Name = "TabPage2";
			this.TabPage2.Size = new System.Drawing.Size(657, 454);
			this.TabPage2.TabIndex = 0;
			this.TabPage2.Text = "Tarif";
			// 
			// tarifrefinfo
			// 
			this.tarifrefinfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tarifrefinfo.ForeColor = System.Drawing.Color.Red;
			this.tarifrefinfo.Location = new System.Drawing.Point(150, 350);
			this.tarifrefinfo.Name = "tarifrefinfo";
			this.tarifrefinfo.Size = new System.Drawing.Size(356, 23);
			this.tarifrefinfo.TabIndex = 23;
			this.tarifrefinfo.Text = "Tarife referenziert von :";
			this.tarifrefinfo.Visible = false;
			// 
			// Panel5
			// 
			this.Panel5.Controls.Add (this.Panel7);
			this.Panel5.Controls.Add (this.Label10);
			this.Panel5.Controls.Add (this.TextBox9);
			this.Panel5.Controls.Add (this.GroupBox5);
			this.Panel5.Controls.Add (this.Label9);
			this.Panel5.Controls.Add (this.TextBox8);
			this.Panel5.Controls.Add (this.Label8);
			this.Panel5.Controls.Add (this.TextBox7);
			this.Panel5.Controls.Add (this.Label7);
			this.Panel5.Controls.Add (this.TextBox6);
			this.Panel5.Controls.Add (this.Label6);
			this.Panel5.Controls.Add (this.TextBox5);
			this.Panel5.Controls.Add (this.Label5);
			this.Panel5.Controls.Add (this.TextBox4);
			this.Panel5.Controls.Add (this.Label4);
			this.Panel5.Controls.Add (this.TextBox3);
			this.Panel5.Controls.Add (this.Label3);
			this.Panel5.Controls.Add (this.TextBox2);
			this.Panel5.Controls.Add (this.Label2);
			this.Panel5.Controls.Add (this.TextBox1);
			this.Panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel5.Location = new System.Drawing.Point(0, 271);
			this.Panel5.Name = "Panel5";
			this.Panel5.Size = new System.Drawing.Size(657, 183);
			this.Panel5.TabIndex = 2;
			// 
			// Panel7
			// 
			this.Panel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject ("Panel7.BackgroundImage")));
			this.Panel7.Controls.Add (this.Button1);
			this.Panel7.Controls.Add (this.Button2);
			this.Panel7.Controls.Add (this.Button4);
			this.Panel7.Controls.Add (this.Button3);
			this.Panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel7.Location = new System.Drawing.Point(0, 147);
			this.Panel7.Name = "Panel7";
			this.Panel7.Size = new System.Drawing.Size(657, 36);
			this.Panel7.TabIndex = 22;
			// 
			// Button1
			// 
			this.Button1.BackColor = System.Drawing.Color.Transparent;
			this.Button1.Location = new System.Drawing.Point(8, 8);
			this.Button1.Name = "Button1";
			this.Button1.TabIndex = 25;
			this.Button1.Text = "&Refresh";
			this.Button1.Click += new System.EventHandler (this.Button1_Click);
			this.Button1.MouseEnter += new System.EventHandler (this.Button1_MouseEnter);
			this.Button1.MouseLeave += new System.EventHandler (this.Button1_MouseLeave);
			// 
			// Button2
			// 
			this.Button2.BackColor = System.Drawing.Color.Transparent;
			this.Button2.Location = new System.Drawing.Point(560, 8);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(89, 23);
			this.Button2.TabIndex = 24;
			this.Button2.Text = "&Speichern";
			this.Button2.Click += new System.EventHandler (this.Button2_Click1);
			this.Button2.MouseEnter += new System.EventHandler (this.Button1_MouseEnter);
			this.Button2.MouseLeave += new System.EventHandler (this.Button1_MouseLeave);
			// 
			// Button4
			// 
			this.Button4.BackColor = System.Drawing.Color.Transparent;
			this.Button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Button4.Location = new System.Drawing.Point(116, 8);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(32, 23);
			this.Button4.TabIndex = 23;
			this.Button4.Text = "-";
			this.Button4.Click += new System.EventHandler (this.Button4_Click);
			this.Button4.MouseEnter += new System.EventHandler (this.Button1_MouseEnter);
			this.Button4.MouseLeave += new System.EventHandler (this.Button1_MouseLeave);
			// 
			// Button3
			// 
			this.Button3.BackColor = System.Drawing.Color.Transparent;
			this.Button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Button3.Location = new System.Drawing.Point(84, 8);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(32, 23);
			this.Button3.TabIndex = 22;
			this.Button3.Text = "+";
			this.Button3.Click += new System.EventHandler (this.Button3_Click);
			this.Button3.MouseEnter += new System.EventHandler (this.Button1_MouseEnter);
			this.Button3.MouseLeave += new System.EventHandler (this.Button1_MouseLeave);
			// 
			// Label10
			// 
			this.Label10.Location = new System.Drawing.Point(228, 120);
			this.Label10.Name = "Label10";
			this.Label10.TabIndex = 19;
			this.Label10.Text = "KalkArt";
			this.Label10.Visible = false;
			// 
			// TextBox9
			// 
			this.TextBox9.Location = new System.Drawing.Point(336, 120);
			this.TextBox9.Name = "TextBox9";
			this.TextBox9.TabIndex = 18;
			this.TextBox9.Text = "";
			this.TextBox9.Visible = false;
			// 
			// GroupBox5
			// 
			this.GroupBox5.Controls.Add (this.RadioButton2);
			this.GroupBox5.Controls.Add (this.RadioButton1);
			this.GroupBox5.Location = new System.Drawing.Point(228, 24);
			this.GroupBox5.Name = "GroupBox5";
			this.GroupBox5.Size = new System.Drawing.Size(160, 92);
			this.GroupBox5.TabIndex = 17;
			this.GroupBox5.TabStop = false;
			this.GroupBox5.Text = "Portoberechnung";
			this.GroupBox5.Enter += new System.EventHandler (this.GroupBox5_Enter);
			// 
			// RadioButton2
			// 
			this.RadioButton2.Location = new System.Drawing.Point(8, 52);
			this.RadioButton2.Name = "RadioButton2";
			this.RadioButton2.Size = new System.Drawing.Size(140, 32);
			this.RadioButton2.TabIndex = 1;
			this.RadioButton2.Text = "Grundpreis + (Preis * Gewicht)";
			this.RadioButton2.Click += new System.EventHandler (this.RadioButton2_Click);
			// 
			// RadioButton1
			// 
			this.RadioButton1.Checked = true;
			this.RadioButton1.Location = new System.Drawing.Point(8, 20);
			this.RadioButton1.Name = "RadioButton1";
			this.RadioButton1.Size = new System.Drawing.Size(148, 24);
			this.RadioButton1.TabIndex = 0;
			this.RadioButton1.TabStop = true;
			this.RadioButton1.Text = "Preis pro Gewichtsstufe";
			this.RadioButton1.Click += new System.EventHandler (this.RadioButton2_Click);
			// 
			// Label9
			// 
			this.Label9.Location = new System.Drawing.Point(404, 80);
			this.Label9.Name = "Label9";
			this.Label9.TabIndex = 16;
			this.Label9.Text = "Aufpreis / Kg";
			this.Label9.Visible = false;
			// 
			// TextBox8
			// 
			this.TextBox8.Location = new System.Drawing.Point(512, 80);
			this.TextBox8.Name = "TextBox8";
			this.TextBox8.TabIndex = 15;
			this.TextBox8.Text = "";
			this.TextBox8.Visible = false;
			this.TextBox8.Leave += new System.EventHandler (this.TextBox1_Leave);
			// 
			// Label8
			// 
			this.Label8.Location = new System.Drawing.Point(404, 56);
			this.Label8.Name = "Label8";
			this.Label8.TabIndex = 14;
			this.Label8.Text = "Basispreis";
			// 
			// TextBox7
			// 
			this.TextBox7.Location = new System.Drawing.Point(512, 56);
			this.TextBox7.Name = "TextBox7";
			this.TextBox7.TabIndex = 13;
			this.TextBox7.Text = "";
			this.TextBox7.Leave += new System.EventHandler (this.TextBox1_Leave);
			// 
			// Label7
			// 
			this.Label7.Location = new System.Drawing.Point(404, 32);
			this.Label7.Name = "Label7";
			this.Label7.TabIndex = 12;
			this.Label7.Text = "Bis Kg";
			// 
			// TextBox6
			// 
			this.TextBox6.Location = new System.Drawing.Point(512, 32);
			this.TextBox6.Name = "TextBox6";
			this.TextBox6.TabIndex = 11;
			this.TextBox6.Text = "";
			this.TextBox6.Leave += new System.EventHandler (this.TextBox1_Leave);
			// 
			// Label6
			// 
			this.Label6.Location = new System.Drawing.Point(8, 120);
			this.Label6.Name = "Label6";
			this.Label6.TabIndex = 10;
			this.Label6.Text = "Bis Plz";
			// 
			// TextBox5
			// 
			this.TextBox5.Location = new System.Drawing.Point(116, 120);
			this.TextBox5.Name = "TextBox5";
			this.TextBox5.TabIndex = 9;
			this.TextBox5.Text = "";
			this.TextBox5.Leave += new System.EventHandler (this.TextBox1_Leave);
			// 
			// Label5
			// 
			this.Label5.Location = new System.Drawing.Point(8, 92);
			this.Label5.Name = "Label5";
			this.Label5.TabIndex = 8;
			this.Label5.Text = "von Plz";
			// 
			// TextBox4
			// 
			this.TextBox4.Location = new System.Drawing.Point(116, 92);
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.TabIndex = 7;
			this.TextBox4.Text = "";
			this.TextBox4.Leave += new System.EventHandler (this.TextBox1_Leave);
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(8, 64);
			this.Label4.Name = "Label4";
			this.Label4.TabIndex = 6;
			this.Label4.Text = "Zielland";
			// 
			// TextBox3
			// 
			this.TextBox3.Location = new System.Drawing.Point(116, 64);
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.TabIndex = 5;
			this.TextBox3.Text = "";
			this.TextBox3.Leave += new System.EventHandler (this.TextBox1_Leave);
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(8, 36);
			this.Label3.Name = "Label3";
			this.Label3.TabIndex = 4;
			this.Label3.Text = "Produktcode";
			// 
			// TextBox2
			// 
			this.TextBox2.Location = new System.Drawing.Point(116, 36);
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.TabIndex = 3;
			this.TextBox2.Text = "";
			this.TextBox2.Leave += new System.EventHandler (this.TextBox1_Leave);
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(8, 8);
			this.Label2.Name = "Label2";
			this.Label2.TabIndex = 2;
			this.Label2.Text = "Gültig ab";
			// 
			// TextBox1
			// 
			this.TextBox1.Location = new System.Drawing.Point(116, 8);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.TabIndex = 1;
			this.TextBox1.Text = "";
			this.TextBox1.Leave += new System.EventHandler (this.TextBox1_Leave);
			// 
			// Splitter3
			// 
			this.Splitter3.Dock = System.Windows.Forms.DockStyle.Top;
			this.Splitter3.Location = new System.Drawing.Point(0, 268);
			this.Splitter3.Name = "Splitter3";
			this.Splitter3.Size = new System.Drawing.Size(657, 3);
			this.Splitter3.TabIndex = 1;
			this.Splitter3.TabStop = false;
			this.Splitter3.Move += new System.EventHandler (this.Splitter3_Move);
			// 
			// Panel4
			// 
			this.Panel4.Controls.Add (this.Panel3);
			this.Panel4.Controls.Add (this.Splitter2);
			this.Panel4.Controls.Add (this.Panel6);
			this.Panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel4.Location = new System.Drawing.Point(0, 0);
			this.Panel4.Name = "Panel4";
			this.Panel4.Size = new System.Drawing.Size(657, 268);
			this.Panel4.TabIndex = 0;
			// 
			// Panel3
			// 
			this.Panel3.Controls.Add (this.ListBox1);
			this.Panel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.Panel3.Location = new System.Drawing.Point(465, 0);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new System.Drawing.Size(192, 268);
			this.Panel3.TabIndex = 3;
			this.Panel3.Visible = false;
			// 
			// ListBox1
			// 
			this.ListBox1.BackColor = System.Drawing.Color.LightBlue;
			this.ListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListBox1.Location = new System.Drawing.Point(0, 0);
			this.ListBox1.Name = "ListBox1";
			this.ListBox1.Size = new System.Drawing.Size(192, 264);
			this.ListBox1.TabIndex = 0;
			this.ListBox1.DoubleClick += new System.EventHandler (this.ListBox1_DoubleClick);
			// 
			// Splitter2
			// 
			this.Splitter2.Location = new System.Drawing.Point(0, 0);
			this.Splitter2.Name = "Splitter2";
			this.Splitter2.Size = new System.Drawing.Size(3, 268);
			this.Splitter2.TabIndex = 2;
			this.Splitter2.TabStop = false;
			// 
			// Panel6
			// 
			this.Panel6.Controls.Add (this.DataGrid1);
			this.Panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel6.Location = new System.Drawing.Point(0, 0);
			this.Panel6.Name = "Panel6";
			this.Panel6.Size = new System.Drawing.Size(657, 268);
			this.Panel6.TabIndex = 1;
			// 
			// DataGrid1
			// 
			this.DataGrid1.DataMember = "";
			this.DataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.DataGrid1.Location = new System.Drawing.Point(0, 0);
			this.DataGrid1.Name = "DataGrid1";
			this.DataGrid1.Size = new System.Drawing.Size(657, 268);
			this.DataGrid1.TabIndex = 1;
			this.DataGrid1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DataGrid1_KeyUp);
			this.DataGrid1.CurrentCellChanged += new System.EventHandler (this.DataGrid1_CurrentCellChanged);
			// 
			// Tfftarifedlg
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(856, 546);
			this.Controls.Add (this.Panel2);
			this.Controls.Add (this.Splitter1);
			this.Controls.Add (this.Panel1);
			this.Controls.Add (this.ToolBar1);
			this.Controls.Add (this.StatusBar1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject ("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.MainMenu1;
			this.Name = "Tfftarifedlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Tarife";
			this.Closing += new System.ComponentModel.CancelEventHandler (this.Tfftarifedlg_Closing);
			this.Load += new System.EventHandler(this.Tfftarifedlg_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Tfftarifedlg_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel2)).EndInit();
			this.Panel1.ResumeLayout(false);
			this.TabControl1.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.GroupBox10.ResumeLayout(false);
			this.GroupBox4.ResumeLayout(false);
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox1.ResumeLayout(false);
			this.TabPage3.ResumeLayout(false);
			this.GroupBox9.ResumeLayout(false);
			this.GroupBox8.ResumeLayout(false);
			this.GroupBox7.ResumeLayout(false);
			this.GroupBox6.ResumeLayout(false);
			this.TabPage4.ResumeLayout(false);
			this.Panel8.ResumeLayout(false);
			this.Panel2.ResumeLayout(false);
			this.TabControl2.ResumeLayout(false);
			this.TabPage2.ResumeLayout(false);
			this.Panel5.ResumeLayout(false);
			this.Panel7.ResumeLayout(false);
			this.GroupBox5.ResumeLayout(false);
			this.Panel4.ResumeLayout(false);
			this.Panel3.ResumeLayout(false);
			this.Panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Mirrors the account text into the refer tab's "from" box and filters the account list. A
		/// text of more than 7 characters with '-' at index 6, such as "123456-Name", is filtered
		/// by its extracted id only; any other text is used as typed.
		/// </summary>
		private void cbppkdnr_TextChanged (object sender, EventArgs e)
		{
		    string str = this.cbppkdnr.Text;

			this.cbtarifrefkdnrvon.Text = this.cbppkdnr.Text;
			
			if (str.Length > 7 && (str [6] == '-'))
			   {
			    this.refreshlistbox1 (sender, e, this.netfunc.extract_id (this.cbppkdnr.Text));
			   }
			else
			   {
				this.refreshlistbox1 (sender, e, this.cbppkdnr.Text);
			   }
		}

		/// <summary>
		/// Runs when the account box gets focus, also from Tfftarifedlg_Load. With depot accounts
		/// present, cbppkdnr is refilled with the login account followed by each depot account; the
		/// two refer boxes get the same entries appended.
		/// </summary>
		private void cbppkdnr_Enter (object sender, EventArgs e)                                    
		{
		    this.refreshlistbox1 (sender, e, this.cbppkdnr.Text);
		    if (glnetfunc.depotaccounts.Count>0) // wenn in den webuser-rechten die depots ermittelt worden sind, dann zusätzliches Traditionskonto in der Kombobox rauhängen
		       {
		    	cbppkdnr.Items.Clear();
			    cbppkdnr.Items.Add(Borland.Delphi.Units.System.cjp(this.netfunc.UserId.Data)+"-Login Konto");
			    cbtarifrefkdnrvon.Items.Add(Borland.Delphi.Units.System.cjp(this.netfunc.UserId.Data)+"-Login Konto");
			    cbtarifrefkdnran.Items.Add(Borland.Delphi.Units.System.cjp(this.netfunc.UserId.Data)+"-Login Konto");
		    	 for (int i=0; i<=(glnetfunc.depotaccounts.Count-1); i++)
				     {
					  // Display form "<field 1>-" plus the 2nd and 3rd space-separated words of
					  // the account entry, joined without a separator.
					  string kdnr = glnetfunc.str_getfield(glnetfunc.depotaccounts.get_Strings(i),'|',1) + "-" +
					                glnetfunc.str_getfield(glnetfunc.depotaccounts.get_Strings(i),' ',2) +
					                glnetfunc.str_getfield(glnetfunc.depotaccounts.get_Strings(i),' ',3);

				      cbppkdnr.Items.Add(kdnr);
				      cbtarifrefkdnrvon.Items.Add(kdnr);
				      cbtarifrefkdnran.Items.Add(kdnr);
				     }
		    	}
		}

		/// <summary>
		/// Shared click handler of rbek and rbvk. It keeps the two buttons exclusive, shows the
		/// label of the chosen mode and reloads the tariffs, because field 9 of the request depends
		/// on this choice.
		/// </summary>
		private void rbek_Click (object sender, EventArgs e)
		{
		    if (this.rbek.Checked)
		       {
			    this.rbvk.Checked = false;
			    this.LB_EK.Visible = true;
			    this.LB_VK.Visible = false;
		       }
		    else
		       {
			    this.rbek.Checked = false;
			    this.LB_VK.Visible = true;
			    this.LB_EK.Visible = false;
		       }
		    this.refreshtarife (sender, e);
		}

		/// <summary>
		/// Fills cbzielland from the embedded resource LAENDER.TXT, one item per line; these items
		/// are the list that refreshcountrybox searches and set_country parses.
		/// </summary>
		private void load_countries ()
		{
			int i;
			Borland.Vcl.TStrings sl1 = new Borland.Vcl.TStringList();
			
			sl1.LoadFromStream ((Borland.Vcl.TStream) System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("LAENDER.TXT"));

			if (sl1.Count > 0)
			   {
			    for (i = 0; i <= sl1.Count - 1; i++)
				    {
			    	 this.cbzielland.Items.Add (sl1.get_Strings (i));
				    }
			   }
		}

		/// <summary>
		/// Also attached to ComboBox1.TextChanged. When the third character is '-', as in
		/// "AB-Nameland", only the prefix "AB-" is used as filter; otherwise the whole text is
		/// used.
		/// </summary>
		private void cbzielland_TextChanged (object sender, EventArgs e)
		{
		    string str = this.cbzielland.Text;
		   
		    if (str.Length > 2 && (str [2] == '-'))
		       {
				this.refreshcountrybox (sender, e, this.cbzielland.Text.Substring (0, 3));
			   }
		    else
		       {
			    this.refreshcountrybox (sender, e, this.cbzielland.Text);
		       }
		}

		/// <summary>
		/// Applies the double-clicked list entry. Tag tells which list refreshlistbox1 or
		/// refreshcountrybox last filled: "PPKDNR" entries carry the index into depotaccounts in
		/// field 3, while "LAENDER" entries are country lines handed to set_country.
		/// </summary>
		private void ListBox1_DoubleClick (object sender, EventArgs e)
		{
		    string spprslcind;
			
			string spprsortlist = this.ListBox1.Items[this.ListBox1.SelectedIndex].ToString();

		    if (!string.IsNullOrEmpty (spprsortlist))
		       {
			    if (this.ListBox1.Tag.ToString() == "PPKDNR")
			       {
				    spprslcind = this.netfunc.str_getfield (spprsortlist, '|', 3);
				    string spprs = glnetfunc.depotaccounts.get_Strings (System.Convert.ToInt32 (spprslcind));
				    spprsortlist = this.netfunc.str_getfield (spprs, '|', 1) + "-" +
						    		 this.netfunc.str_getfield (spprs, ' ', 2) +
						    		 this.netfunc.str_getfield (spprs, ' ', 3);

					// Setting the text fires cbppkdnr_TextChanged, which filters the account list
					// again with the new text.
					this.cbppkdnr.Text = spprsortlist;
					this.cbppkdnr.Refresh ();
					this.StatusBar1.Panels[0].Text = this.netfunc.str_getfield (spprs, '|', 1);
					this.StatusBar1.Panels[1].Text = this.netfunc.str_getfield (spprs, '|', 2) + " " +
				    			 this.netfunc.str_getfield (spprs, '|', 3);
					this.Panel3.Visible = false;
					this.refreshtarife (sender, null);
					this.cbzielland.Select ();
				   } // if PPKDNR 

			    if (this.ListBox1.Tag.ToString() == "LAENDER")
			       {
				    this.set_country (spprsortlist);
			       } // EQ LAENDER 
		       } // if prslvstr
		}

		/// <summary>
		/// Opens the product picker for the current carrier and writes the chosen code into
		/// tbprodukt. Without a carrier yet (ff_ca_id 0), the id in field 1 of the first carrier
		/// entry is used and stored. Carrier 4 is passed to select_product as 4, every other
		/// carrier as 1.
		/// </summary>
		private void BtnProdukt_Click (object sender, EventArgs e)
		{
			this.ffid = this.templabel.ff_ca_id;
			if (this.ffid == 0)
			   {
			    this.ffid = System.Convert.ToInt32 (this.netfunc.str_getfield (this.netfunc.carrierlist.get_Strings (0), '|', 1));
			   }
			this.templabel.ff_ca_id = this.ffid;
			this.templabel.ff_ppcustno = glnetfunc.extract_id (this.cbppkdnr.Text);
			this.templabel.ff_productcode = this.tbprodukt.Text;

	    	string prcid;
			if (this.ffid == 4)
			   {
			    prcid = ffSelProdukt.select_product (ref this.templabel, 4);
			   }
			else
			   {
				prcid = ffSelProdukt.select_product (ref this.templabel, 1);
			   }
			this.tbprodukt.Text = prcid;
		}

		private void Button1_Click (object sender, EventArgs e)
		{
			this.refreshtarife (sender, e);
		}

		private void DataGrid1_Navigate (object sender, NavigateEventArgs ne)
		{
		    if (ne.Forward)
		       {
			    this.StatusBar1.Panels [2].Text = "forward";
		       }
		    else
		       {
			    this.StatusBar1.Panels [2].Text = "backd";
		       }
		}

		private void GroupBox5_Enter (object sender, EventArgs e)
		{
		}


		/// <summary>
		/// Shared by RadioButton1 and RadioButton2. TextBox9 and TextBox8 are bound to TA_CALCART
		/// and TA_KG_AUFPREIS of the current row (see get_tablestyle), so choosing per-weight-step
		/// writes 1 and a per-kg price of 0, and choosing base plus per kg writes 2.
		/// </summary>
		private void RadioButton2_Click (object sender, EventArgs e)
		{
		    if (this.RadioButton2.Checked)
		       {
			    this.Label9.Visible = true;
			    this.TextBox8.Visible = true;
			    this.TextBox9.Text = "2";
			    this.Label8.Text = externals.gettext (56);
		       }
		    else
		       {
			    this.Label9.Visible = false;
			    this.TextBox8.Visible = false;
			    this.TextBox9.Text = "1";
			    this.TextBox8.Text = "0";
			    this.Label8.Text = externals.gettext (55);
		       }
		    this.TextBox9.Select ();
		    this.TextBox7.Select ();
		    this.DataGrid1.Refresh ();
		}

		/// <summary>
		/// Keeps the calculation radio buttons in step with the row under the cursor: TA_CALCART 0
		/// or 1 selects per weight step, 2 selects base plus per kg, and any other value leaves
		/// them unchanged. Errors, such as dv not loaded yet, are ignored. set_columns also calls
		/// it after rebinding.
		/// </summary>
		private void DataGrid1_CurrentCellChanged (object sender, EventArgs e)
		{
			this.rowid = this.DataGrid1.CurrentRowIndex;
			try
			   {
			    if (this.rowid >= 0)
			       {
			    	this.sourcerow = this.dv [this.rowid].Row;
			    	switch ((int) glnetfunc.stringtoint (this.sourcerow ["TA_CALCART"].ToString ()))
			    	   {
			    		case 0:
			    		case 1:
			    			 {
			    			  this.RadioButton1.Checked = true;
			    			  this.RadioButton2.Checked = false;
			    			  this.Label9.Visible = false;
			    			  this.TextBox8.Visible = false;
			    			  break;
			    			 }

			    		case 2:
			    			 {
			    			  this.RadioButton1.Checked = false;
			    			  this.RadioButton2.Checked = true;
			    			  this.Label9.Visible = true;
			    			  this.TextBox8.Visible = true;
			    			  break;
			    			 }
			    	   }
			       } // current row not -1
			   }

			catch (Exception exc21)
			   {
			   }
		}

		/// <summary>
		/// Fills tbdepot unless it already holds text, so a depot typed by the user is kept. It
		/// first asks the server with "&lt;account text&gt;|&lt;carrier id&gt;", then falls back to
		/// "33" for carrier 4, else to the session depot, else to "100". A failed lookup is ignored
		/// and ends in the same fallbacks.
		/// </summary>
		private void set_depot ()
		{
		    string str;
			
			string kdnr = this.cbppkdnr.Text;
			string ffid;
			
			if (this.tbdepot.Text != "")
			    {
			     return;
			    }
			this.templabel.FF_Depot = "";
			try
			   {
			    // The full account text is sent here, not the extracted id as in the tariff
			    // requests.
			    str = kdnr + "|" + this.templabel.ff_ca_id;
			    ffid = this.ws.getmnddp (glnetfunc.SessionId, str);

			    if (!string.IsNullOrEmpty (ffid))
			    	{
					 this.templabel.FF_Depot = ffid;
			    	}
			   }
			catch (Exception exc26)
			    {
			    }

			if (!string.IsNullOrEmpty (this.templabel.FF_Depot))
			   {
			    this.tbdepot.Text = this.templabel.FF_Depot;
			   }
			else
			   {
			    if (this.templabel.ff_ca_id == 4)
			    {
			     this.tbdepot.Text = "33";
			    }
			  else
			   {
			    this.tbdepot.Text = Borland.Delphi.Units.System.cjp (glnetfunc.depot.Data);
			   }
			    if (this.tbdepot.Text == "")
			    	{
					 this.tbdepot.Text = "100";
			    	}
			   }
		}


		private void cbzielland_SelectedIndexChanged (object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Pushes only the clicked button. For a carrier button, the id after "BTNCARRIER_" becomes
		/// ffid, and set_carrier runs only when it differs from the current carrier, because
		/// recoloring and the depot lookup are slow. Example: "BtnCarrier_7" gives 7. The tariffs
		/// are reloaded after every click.
		/// </summary>
		private void ToolBar1_ButtonClick (object sender, ToolBarButtonClickEventArgs e)
		{
			int m_btncount;
			string btntext = "";
			
			btntext = Borland.Vcl.TComponentHelper.get_Name (e.Button);
			if (string.IsNullOrEmpty (btntext))
			   {
			    btntext = e.Button.Text;
			   }
			btntext = btntext.ToUpper ();
			for (m_btncount = 0; m_btncount <= this.ToolBar1.Buttons.Count - 1; m_btncount++)
			    {
			     this.ToolBar1.Buttons [m_btncount].Pushed = false;
			    }
			e.Button.Pushed = true;

			if (btntext.Contains ("BTNCARRIER"))
			   {
			    btntext = btntext.Replace ("BTNCARRIER_", "");
			    this.ffid = System.Convert.ToInt32 (btntext);
			    if (this.ffid != this.templabel.ff_ca_id)
			       {
				    this.Cursor = Cursors.WaitCursor;
				    this.set_carrier (this.ffid);
				    this.Cursor = Cursors.Arrow;
			       }
			   }
			this.refreshtarife (sender, e);
		}

		private void Button2_Click (object sender, EventArgs e)
		{
			this.save (sender);
		}

		/// <summary>
		/// Leave handler of TextBox1 to TextBox8; repainting the grid makes edits from the detail
		/// boxes visible in their row.
		/// </summary>
		private void TextBox1_Leave (object sender, EventArgs e)
		{
			this.DataGrid1.Refresh ();
		}

		/// <summary>
		/// Saves pending changes on closing; any exception is swallowed so the form still closes.
		/// </summary>
		private void Tfftarifedlg_Closing (object sender, CancelEventArgs e)
		{
			try
			   {
			    this.save (sender);
			   }
			catch (Exception exc36)
			    {
			    }
		}

		private void Button3_Click (object sender, EventArgs e)
		{
			this.insert_tarif (sender);
		}

		/// <summary>
		/// Rebinds after Dataset1 was replaced. The seven key columns are hidden so that
		/// get_tablestyle creates no grid columns for them; a missing column only skips its step.
		/// dv must exist before get_tablestyle, which binds the text boxes to it, and the style is
		/// added before the grid is bound.
		/// </summary>
		private void set_columns (object sender, EventArgs e)
		{
		    this.dt = this.Dataset1.Tables ["FFTARIFE"];
		    this.dv = this.Dataset1.DefaultViewManager.CreateDataView (this.dt);
			int j;

			for (j = 1; j <= 7; j++)
			    {
			    string ss = null;
			    
			    	switch (j)
				    {
					 case 1:
						 {
						  ss = "TA_ID";
						  break;
						 }

					 case 2:
						 {
						  ss = "TA_TYP";
						  break;
						 }

					 case 3:
						 {
						  ss = "TA_FF_ID";
						  break;
						 }

					 case 4:
						 {
						  ss = "TA_LAND";
						  break;
						 }

					 case 5:
						 {
						  ss = "TA_DEPOT_NR";
						  break;
						 }

				    case 6:
						 {
						  ss = "TA_MANDANT";
						  break;
						 }

				    case 7:
						 {
						  ss = "TA_PPKDNR";
						  break;
						 }
				    }
				
				try
				   {
					this.Dataset1.Tables ["FFTARIFE"].Columns [ss].ColumnMapping = MappingType.Hidden;
				   }
			
			    catch (Exception exc27)
			    	{
			    	}
			    }

				// TA_ZIELLAND cannot be changed in the grid; a load without this column throws
				// here and refreshtarife reports step 3.
				this.Dataset1.Tables["FFTARIFE"].Columns["TA_ZIELLAND"].ReadOnly = true;

			    this.DataGrid1.TableStyles.Clear ();
		DataGridTableStyle value;
			    value = this.get_tablestyle (this.dt);
		    	this.DataGrid1.TableStyles.Add (value);

		    // bm is taken after binding, so EndCurrentEdit in insert, delete and save acts on dv, the
		    // view the grid and the text boxes are bound to.
		    this.DataGrid1.SetDataBinding (this.Dataset1, "FFTARIFE");
		    this.dv.AllowEdit = true;
		    this.DataGrid1.DataSource = this.dv;
            // Syncs the calculation radio buttons with the new current row.
            this.DataGrid1_CurrentCellChanged (sender, e);
		    this.bm = this.BindingContext [this.dv];
		}

		private void Button4_Click (object sender, EventArgs e)
		{
			this.delete_tarif (sender);
		}

		private void Button2_Click1 (object sender, EventArgs e)
		{
			this.save (sender);
		}

		/// <summary>
		/// KeyValue 45 is Insert and 46 is Delete. Both open the same prompts as the + and -
		/// buttons, unless a text or combo box has the focus: there the keys edit the text.
		/// </summary>
		private void Tfftarifedlg_KeyUp (object sender, KeyEventArgs e)
		{
		     if (this.ActiveControl is TextBoxBase || this.ActiveControl is ComboBox)
		         return;
		     switch (e.KeyValue)
		     {
				 case 45:
					 {
					  e.Handled = true;
					  this.insert_tarif (sender);
					  break;
					 }

				 case 46:
					 {
					  e.Handled = true;
					  this.delete_tarif (sender);
					  break;
					 }
			 }

		}

		private void DataGrid1_KeyUp (object sender, KeyEventArgs e)
		{
		     switch (e.KeyValue)
		     {
				 case 45:
					 {
					  e.Handled = true;
					  this.insert_tarif (sender);
					  break;
					 }

				 case 46:
					 {
					  e.Handled = true;
					  this.delete_tarif (sender);
					  break;
					 }
			 }
		}

		/// <summary>
		/// Focusing the account box runs cbppkdnr_Enter, which fills the account lists.
		/// </summary>
		private void Tfftarifedlg_Load (object sender, EventArgs e)
		{
		    this.cbppkdnr.Select ();
		}

		/// <summary>
		/// Gold highlight while the mouse is over one of the four buttons below the detail boxes;
		/// MouseLeave makes it transparent again.
		/// </summary>
		private void Button1_MouseEnter (object sender, EventArgs e)
		{
			((System.Windows.Forms.Button)sender).BackColor = System.Drawing.Color.Gold;
		}

		private void Button1_MouseLeave (object sender, EventArgs e)
		{
			((System.Windows.Forms.Button)sender).BackColor = System.Drawing.Color.Transparent;
		}

		/// <summary>
		/// Copies a source country typed on the copy tab into cbzielland and filters the country
		/// list, except while set_country has tagged the box with "1".
		/// </summary>
		private void cbsourcecountry_TextChanged (object sender, EventArgs e)
		{
		    if (System.Convert.ToString (this.cbsourcecountry.Tag) != "1")
		       {
			    this.cbzielland.Text = this.cbsourcecountry.Text;
			    this.cbzielland_TextChanged (sender, e);
		       }
		}

		private void GroupBox2_Enter (object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Locks the view when the loaded tariffs belong to another account. spvisi starts true and
		/// is cleared when a DEPOT or MASTER login views its own tariffs, when the login is the
		/// mandant, when the owner is unknown, when no rows were loaded, or in VK mode when the
		/// owner is empty or is the login. Example: a DEPOT login with account 123456 and tarifevon
		/// "654321" stays locked. Needs dt from set_columns.
		/// </summary>
		private void checkreadonly ()
		{
		    bool spvisi = true;
		   
			
			if ((Borland.Delphi.Units.System.cjp (this.netfunc.acc_kind.Data) == "DEPOT") || (Borland.Delphi.Units.System.cjp (this.netfunc.acc_kind.Data) == "MASTER"))
			    {
				    if ((this.tarifevon == glnetfunc.extract_id (this.cbppkdnr.Text)) && !string.IsNullOrEmpty (this.tarifevon))
				       {
					    spvisi = false;
				       }
			    }
		    if (Borland.Delphi.Units.System.cjp (glnetfunc.UserId.Data) == Borland.Delphi.Units.System.cjp (glnetfunc.mandant.Data))
		       {
			    spvisi = false;
		       }

		    if (string.IsNullOrEmpty (this.tarifevon))
		       {
			    spvisi = false;
		       }
		    if (this.dt.Rows.Count == 0)
		       {
			    spvisi = false;
		       }
		    if (this.kunde_setzt_tarife)
		       {
			    if (string.IsNullOrEmpty (this.tarifevon) || (this.tarifevon == Borland.Delphi.Units.System.cjp (glnetfunc.UserId.Data)))
				    {
				     spvisi = false;
				    }
		       }
		    // Locked: the detail boxes are hidden, the owner is shown in tarifrefinfo 60 pixels
		    // below the splitter and the grid becomes read-only.
		    if (spvisi )
		       {
				this.Panel5.Visible = false;
				this.tarifrefinfo.Left = this.Panel5.Left + 60;
				this.tarifrefinfo.Top = this.Splitter3.Top + 60;
				this.tarifrefinfo.Text = externals.gettext (82) + this.tarifevon;
				this.tarifrefinfo.Visible = true;
			   
				this.DataGrid1.ReadOnly = true;
				this.Panel8.Visible = false;
			   }
		    else
		       {
				this.tarifrefinfo.Visible = false;
			    this.Panel5.Visible = true;
			    this.DataGrid1.ReadOnly = false;
		       }
		}

		/// <summary>
		/// Same picker as BtnProdukt_Click, but the chosen code goes into the copy tab's product
		/// filter tbdestprid.
		/// </summary>
		private void Button6_Click (object sender, EventArgs e)
		{
			this.ffid = this.templabel.ff_ca_id;
			if (this.ffid == 0)
			   {
			    this.ffid = System.Convert.ToInt32 (this.netfunc.str_getfield (this.netfunc.carrierlist.get_Strings (0), '|', 1));
			   }
			this.templabel.ff_ca_id = this.ffid;
		    this.templabel.ff_ppcustno = glnetfunc.extract_id (this.cbppkdnr.Text);
		    this.templabel.ff_productcode = this.tbprodukt.Text;
			string prcid;
		    if (this.ffid == 4)
		       {
			    prcid = ffSelProdukt.select_product (ref this.templabel, 4);
		       }
		    else
		       {
			    prcid = ffSelProdukt.select_product (ref this.templabel, 1);
		       }
		    this.tbdestprid.Text = prcid;
		}

		/// <summary>
		/// Copies the loaded tariffs of the chosen account from the source country to the listed
		/// countries on the server. Account, source country, target list and at least one loaded
		/// row are checked in that order, with messages 61 to 64. The server answer is shown as it
		/// comes back.
		/// </summary>
		private void Button7_Click (object sender, EventArgs e)
		{
			int direction;
    
		    string ppkdnr = glnetfunc.extract_id (this.cbppkdnr.Text);
		    string srcland, trgland = "";
		    string ffid = glnetfunc.inttostring(this.templabel.ff_ca_id);

		    srcland = glnetfunc.extract_id (this.cbsourcecountry.Text);
		    trgland = this.tbdestcountries.Text;
		    // The list "AT,SE,CH" is sent as "AT|SE|CH".
		    trgland = trgland.Replace (',', '|');

		 	if (string.IsNullOrEmpty (ppkdnr))
				{
			     MessageBox.Show (externals.gettext (61));
				}
		 	else  if (string.IsNullOrEmpty (srcland))
				  {
				   MessageBox.Show (externals.gettext (62));
				  }
		 	else if (trgland == "")
				 {
				  MessageBox.Show (externals.gettext (63));
				 }

		 	else if (this.dt == null || this.dt.Rows.Count == 0)
				{
				 MessageBox.Show (externals.gettext (64));
				}
		 	else
				{
				 // Tariff kind: 1 for purchase only, 2 for selling only, 0 for both; 9 remains
				 // when none of the three buttons is checked.
				 direction = 9;

				 if (this.RadioButton3.Checked)
				    {
					 direction = 1;
				    }
				  if (this.RadioButton4.Checked)
				    {
					 direction = 2;
				    }
				  if (this.RadioButton5.Checked)
				    {
					 direction = 0;
				    }

				string depot = glnetfunc.extract_id (this.tbdepot.Text);

				string rstr = this.ws.copy_tarife_country2mr (this.netfunc.SessionId
				     , this.netfunc.encodemr (ppkdnr)
				     , ffid
				     , srcland
				     , trgland
				     , depot
				     , this.tbdestprid.Text
			 		 , direction
			        );

				MessageBox.Show (rstr);
			   }
		}

		/// <summary>
		/// Fills the target list from the country picker for the current carrier.
		/// </summary>
		private void Button5_Click (object sender, EventArgs e)
		{
			this.tbdestcountries.Text = ffselcountry.get_country(this.netfunc,this.ws,"",this.templabel.ff_ca_id,false);
		}

		/// <summary>
		/// Keeps the reference notice 60 pixels below the splitter, the same offset that
		/// checkreadonly uses.
		/// </summary>
		private void Splitter3_Move (object sender, EventArgs e)
		{
			this.tarifrefinfo.Top = this.Splitter3.Top + 60;
		  	
		}

		/// <summary>
		/// Stores a tariff reference: the account in cbtarifrefkdnran uses the tariffs of the
		/// account in cbtarifrefkdnrvon. Both halves carry the carrier id from lbreftarifff and the
		/// same VK flag, 1 for selling and 0 for purchase.
		/// </summary>
		private void Button8_Click (object sender, EventArgs e)
		{
			string rstr;
			rstr = glnetfunc.extract_id (this.cbtarifrefkdnrvon.Text) + "|" ;
			rstr = rstr + glnetfunc.extract_id (this.lbreftarifff.Text) + "|" ;
		    if (this.rbvk.Checked)
		       {
		        rstr = rstr + "1" + "|" ;
		       }
		    else
		       {
		        rstr = rstr + "0" + "|" ;
		       }
			    
			rstr = rstr + glnetfunc.extract_id (this.cbtarifrefkdnran.Text) + "|" ;
			rstr = rstr + glnetfunc.extract_id (this.lbreftarifff.Text) + "|" ;
			if (this.rbvk.Checked)
			   {
			    rstr = rstr + "1" + "|";
			   }
			else
			   {
			    rstr = rstr + "0" + "|" ;
			   }

			rstr = glnetfunc.encodemr (rstr);

		 	try
				{
				 rstr = this.ws.set_tarifrefmr (this.netfunc.SessionId, rstr);

				 // A blank answer counts as success (message 11), the same message save shows
				 // afterwards. An answer "err:<n>" is shown as text number n, for example "err:17"
				 // as gettext(17); any other answer is shown unchanged.
				 if (rstr.Trim ()=="")
				    {
					 MessageBox.Show (externals.gettext (11));
					}
				 else if (rstr.Contains ("err:"))
				    {
					 rstr = rstr.Replace ("err:", "");
					 rstr = externals.gettext ((int) this.netfunc.stringtoint (rstr));
					 MessageBox.Show (rstr);
				    }
				 else
				    {
					 MessageBox.Show (rstr);
				    }
				}
		 	catch (Exception exc)
				{
			     Exception e2 = exc;
			     rstr = externals.gettext (5199) + ":" + e2.Message;
				} //try
			
		}

		/// <summary>
		/// For DEPOT and MASTER logins, lists the mandant's FFTARIFREF rows whose source account is
		/// in WEBUSER with the login as MAKLERNO, in a data list window offset 25 pixels from this
		/// form. Other account kinds get no list.
		/// </summary>
		private void Button9_Click (object sender, EventArgs e)
		{
		    string sqlselect;
		    if (Borland.Delphi.Units.System.cjp (glnetfunc.acc_kind.Data) == "DEPOT")
		       {
			    sqlselect = "select * from FFTARIFREF WHERE TR_MANDANT = " + glnetfunc.quotedstr (Borland.Delphi.Units.System.cjp (glnetfunc.mandant.Data)) + " AND TR_CUSTNO_FROM IN " + "( SELECT CUSTNO FROM WEBUSER WHERE MAKLERNO = " + this.netfunc.quotedstr (Borland.Delphi.Units.System.cjp (this.netfunc.UserId.Data)) + ")";
			    this.Cursor = Cursors.WaitCursor;
			    glnetfunc.Datalist (null, sqlselect, true, 15, this.Top + 25, this.Left + 25);
			    this.Cursor = Cursors.Arrow;
		       }
		    else
		    if (Borland.Delphi.Units.System.cjp (glnetfunc.acc_kind.Data) == "MASTER")
		       {
			    sqlselect = "select * from FFTARIFREF WHERE TR_MANDANT = " + glnetfunc.quotedstr (Borland.Delphi.Units.System.cjp (glnetfunc.mandant.Data)) + " AND TR_CUSTNO_FROM IN " + "( SELECT CUSTNO FROM WEBUSER WHERE MAKLERNO = " + this.netfunc.quotedstr (Borland.Delphi.Units.System.cjp (this.netfunc.UserId.Data)) + ")";
			    this.Cursor = Cursors.WaitCursor;
			    glnetfunc.Datalist (null, sqlselect, true, 15, this.Top + 25, this.Left + 25);
			    this.Cursor = Cursors.Arrow;
		       }
		}

		private void TabControl1_SelectedIndexChanged (object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Builds the grid style for dt and, as a side effect, rebinds TextBox1 to TextBox9 to
		/// columns of dv. It creates one text column for each column not hidden by set_columns, in
		/// table order. DateTime columns use the "G" format, non-string columns are right-aligned,
		/// headers come from get_trans, and known tariff columns get fixed widths.
		/// </summary>
		protected DataGridTableStyle get_tablestyle (DataTable dt)
		{
		    DataGridTableStyle dataGridTable1 = new DataGridTableStyle ();
		    dataGridTable1.MappingName = dt.TableName.ToUpper ();
		    dataGridTable1.ColumnHeadersVisible = true;
		    dataGridTable1.RowHeadersVisible = true;
		    dataGridTable1.AllowSorting = true;
		    dataGridTable1.ReadOnly = false;
			
		    dataGridTable1.ForeColor = Color.Black;
		    dataGridTable1.BackColor = Color.WhiteSmoke;
		    dataGridTable1.AlternatingBackColor = Color.LightGray;
		    dataGridTable1.HeaderBackColor = Color.DarkGray;
		    dataGridTable1.HeaderForeColor = Color.White;
		    dataGridTable1.GridLineColor = Color.BlueViolet;
		    dataGridTable1.GridLineStyle = DataGridLineStyle.Solid;
		    dataGridTable1.SelectionForeColor = Color.White;
		    dataGridTable1.SelectionBackColor = Color.MediumAquamarine;
			
		    dataGridTable1.HeaderFont = this.DataGrid1.Font;
		    dataGridTable1.PreferredRowHeight = this.DataGrid1.PreferredRowHeight;

		    DataGridTextBoxColumn dataGridTextBoxColumn1;

		    int colcount = 0;
		    int createdcolindex;
		    int counter = dt.Columns.Count - 1;
		    for (int i = colcount; i <= counter; i++)
		    {
		     DataColumn dc1 = dt.Columns [i];
		     if (dc1.ColumnMapping != MappingType.Hidden)
		    	{
		     	 createdcolindex = dataGridTable1.GridColumnStyles.Add (new DataGridTextBoxColumn ());
		     	 dataGridTextBoxColumn1 = ((DataGridTextBoxColumn) dataGridTable1.GridColumnStyles [createdcolindex]);
		     	 DataGridColumnStyle DataGridColumnStyle1 = dataGridTable1.GridColumnStyles [createdcolindex];

		     	 if (dc1.DataType.ToString().ToUpper().Contains ("DATETIME"))
			    	{
			     	 dataGridTextBoxColumn1.Format = "G";
				    }

			     DataGridColumnStyle1.Width = 100;
			     if (!dc1.DataType.ToString().ToUpper().Contains ("STRING"))
				    {
					 DataGridColumnStyle1.Alignment = HorizontalAlignment.Right;
					 // Placeholder header only; the try block below replaces it with the
					 // translated column name.
					 DataGridColumnStyle1.HeaderText = "hdr";
				    }
			     else
				    {
					 DataGridColumnStyle1.Alignment = HorizontalAlignment.Left;
				    }
			   
			     DataGridColumnStyle1.NullText = "(leer)";
			     DataGridColumnStyle1.ReadOnly = false;
			   
			     // The cell editor of each column shows red text on yellow while editing.
			     TextBox sB1 = dataGridTextBoxColumn1.TextBox;
			     sB1.ForeColor = Color.Red;
			     sB1.BackColor = Color.Yellow;
			     sB1.ContextMenu = null;

				 try
				    {
				     DataGridColumnStyle ddgs1 = dataGridTable1.GridColumnStyles [createdcolindex];
				     ddgs1.MappingName = dc1.ColumnName;
				     ddgs1.HeaderText = glnetfunc.get_trans (dc1.ColumnName) + " ";

				     if (dc1.ColumnName == "TA_GUELTIG_AB")
					 {
					  ((DataGridColumnStyle) dataGridTextBoxColumn1).Width = 62;
					 }

				     if (dc1.ColumnName == "TA_ZIELLAND")
					 {
					  ((DataGridColumnStyle) dataGridTextBoxColumn1).Width = 46;
					 }

				     if (dc1.ColumnName == "TA_PR_ID")
					 {
					  ((DataGridColumnStyle) dataGridTextBoxColumn1).Width = 46;
					 }

				     if (dc1.ColumnName == "TA_FF_ID")
					 {
					  ((DataGridColumnStyle) dataGridTextBoxColumn1).Width = 40;
					 }

				     if (dc1.ColumnName == "TA_VON_PLZ")
					 {
					  ((DataGridColumnStyle) dataGridTextBoxColumn1).Width = 40;
					 }

				     if (dc1.ColumnName == "TA_BIS_PLZ")
					 {
					  ((DataGridColumnStyle) dataGridTextBoxColumn1).Width = 40;
					 }

				     if (dc1.ColumnName == "TA_BIS")
					 {
					  ((DataGridColumnStyle) dataGridTextBoxColumn1).Width = 40;
					 }

				     if (dc1.ColumnName == "TA_CALCART")
					 {
					  ((DataGridColumnStyle) dataGridTextBoxColumn1).Width = 15;
					 }

				     if (dc1.ColumnName == "TA_TARIF")
					 {
					  ((DataGridColumnStyle) dataGridTextBoxColumn1).Width = 60;
					 }

				     if (dc1.ColumnName == "TA_KG_AUFPREIS")
					 {
					  ((DataGridColumnStyle) dataGridTextBoxColumn1).Width = 60;
					 }

				    }
				 catch (Exception exc20)
				    {
				    }
				} // datacolumnnmaping not hidden
			    }

		    // Each binding list is cleared before Add because this runs on every reload, and a
		    // second binding for the same property would throw.
		    this.TextBox1.DataBindings.Clear ();
		    this.TextBox1.DataBindings.Add ("TEXT", this.dv, "TA_GUELTIG_AB");

		    this.TextBox2.DataBindings.Clear ();
		    this.TextBox2.DataBindings.Add ("TEXT", this.dv, "TA_PR_ID");

		    this.TextBox3.DataBindings.Clear ();
		    this.TextBox3.DataBindings.Add ("TEXT", this.dv, "TA_ZIELLAND");

		    this.TextBox4.DataBindings.Clear ();
		    this.TextBox4.DataBindings.Add ("TEXT", this.dv, "TA_VON_PLZ");

		    this.TextBox5.DataBindings.Clear ();
		    this.TextBox5.DataBindings.Add ("TEXT", this.dv, "TA_BIS_PLZ");

		    this.TextBox6.DataBindings.Clear ();
		    this.TextBox6.DataBindings.Add ("TEXT", this.dv, "TA_BIS");

		    this.TextBox7.DataBindings.Clear ();
		    this.TextBox7.DataBindings.Add ("TEXT", this.dv, "TA_TARIF");

		    this.TextBox8.DataBindings.Clear ();
		    this.TextBox8.DataBindings.Add ("TEXT", this.dv, "TA_KG_AUFPREIS");

			this.TextBox9.DataBindings.Clear ();
		    this.TextBox9.DataBindings.Add ("TEXT", this.dv, "TA_CALCART");
		   	return dataGridTable1;
		}

		/// <summary>
		/// Fills ListBox1 with the depot accounts that contain filterstr, ignoring case, as entries
		/// "&lt;field 1&gt;|&lt;fields 2 and 3&gt;|&lt;index&gt;|". Example: account
		/// "123456|Alpha|Beta…" at index 0 gives "123456|AlphaBeta|0|". With exactly one hit it is
		/// applied at once like a double click; with more hits the list panel opens; with none the
		/// list stays empty.
		/// </summary>
		protected void refreshlistbox1 (object sender, EventArgs e, string filterstr)
		{
			this.ListBox1.Items.Clear ();
		    this.ListBox1.Tag = "PPKDNR";
		    if (glnetfunc.depotaccounts.Count > 0)
		    {
		        int i, u;
		        string clcd;
		        
		        for (i = 0; i <= glnetfunc.depotaccounts.Count - 1; i++)
		            {
		             string spprs = glnetfunc.depotaccounts.get_Strings (i);
		             if (!string.IsNullOrEmpty (filterstr))
				        {
						  if (spprs.ToUpper ().Contains (filterstr.ToUpper ()))
						     {
							  clcd = glnetfunc.str_getfield (spprs, '|', 1) + "|" +
							         glnetfunc.str_getfield (spprs, '|', 2) +
							         glnetfunc.str_getfield (spprs, '|', 3) + "|" +
							         i.ToString () + "|";

							  // The built entry must match as well, so a hit that lies only in the
							  // fields of the account line not shown here is dropped.
							  if (clcd.ToUpper ().Contains (filterstr.ToUpper ()))
							     {
							      this.ListBox1.Items.Add (clcd);
							     }
						     }
				        }
		             else
				        {
					      clcd = glnetfunc.str_getfield (spprs, '|', 1) + "|" +
					             glnetfunc.str_getfield (spprs, '|', 2) +
					             glnetfunc.str_getfield (spprs, '|', 3) + "|" +
					             i.ToString () + "|";
						  
						  this.ListBox1.Items.Add (clcd);
				        }
		            }
				if (this.ListBox1.Items.Count == 1)
				   {
				    clcd = this.ListBox1.Items[0].ToString();
				
				    //write back to textfield
				    if (!string.IsNullOrEmpty (clcd))
					   {
						// Field 3 of the entry is the index into depotaccounts, used to rebuild
						// the "id-name" text of the account box.
						u = System.Convert.ToInt32(glnetfunc.str_getfield(clcd, '|', 3));
					    string spprs = glnetfunc.depotaccounts.get_Strings (u);
					    clcd = this.netfunc.str_getfield (spprs, '|', 1) + "-" +
								 this.netfunc.str_getfield (spprs, ' ', 2) +
								 this.netfunc.str_getfield (spprs, ' ', 3);
					    this.cbppkdnr.Text = clcd;
						this.cbppkdnr.Refresh ();
					    this.StatusBar1.Panels[0].Text = this.netfunc.str_getfield (spprs, '|', 1);
					    this.StatusBar1.Panels[1].Text = this.netfunc.str_getfield (spprs, '|', 2) + " " +
													this.netfunc.str_getfield (spprs, '|', 3);
					    this.Panel3.Visible = false;

					    this.refreshtarife (sender, e);
					    this.cbzielland.Select ();
					   } // if prslvstr
				   } //lstbox1 counter =1
					else
					 {
						if (this.ListBox1.Items.Count > 1)
						   {
							this.Panel3.Visible = true;
							this.Panel3.Refresh();
						   }
					 }
		    } // if depotaccounts
		}

		/// <summary>
		/// Fills ListBox1 with the country lines in cbzielland.Items that contain filterstr,
		/// ignoring case, or with all of them when the filter is empty. A single hit is applied
		/// through set_country and the tariffs are reloaded; several hits open the list panel.
		/// </summary>
		protected void refreshcountrybox (object sender, EventArgs e, string filterstr)
		{
			this.ListBox1.Items.Clear ();
		    this.ListBox1.Tag = "LAENDER";
		    if (this.cbzielland.Items.Count > 0)
		       {
			    int i;
			    
			    if (!string.IsNullOrEmpty (filterstr))
			       {
				    for (i = 0; i <= this.cbzielland.Items.Count - 1; i++)
				        {
					     string laenderstr2 = this.cbzielland.Items[i].ToString();
					     
					    if (laenderstr2.ToUpper ().Contains (filterstr.ToUpper ()))
					       {
						    string laenderstr = this.cbzielland.Items[i].ToString();
							
						    if (laenderstr.ToUpper ().Contains (filterstr.ToUpper ()))
						       {
							    this.ListBox1.Items.Add (laenderstr);
						       }
					       }
				        }
			       }
			    else
			       {
				    for (i = 0; i <= this.cbzielland.Items.Count - 1; i++)
				        {
					     this.ListBox1.Items.Add (this.cbzielland.Items [i].ToString ());
				        }
				   }
				
				if (this.ListBox1.Items.Count == 1)
				    {
					 this.set_country (this.ListBox1.Items [0].ToString ());
					 this.refreshtarife (sender, e);
				    }
				else if (this.ListBox1.Items.Count > 1)
						 {
						  this.Panel3.Visible = true;
						  this.Panel3.Refresh ();
						 }// lstbox countr=1
				} //combo countries>0
		}

		/// <summary>
		/// Loads the tariffs for the chosen carrier, account, product, country and EK/VK mode.
		/// Nothing happens unless the destination has an id and a '-', a product is given and a
		/// carrier is selected.
		/// </summary>
		protected void refreshtarife (object sender, EventArgs e)
		{
		    string str;
		    int step = 0;
		    if (this.netfunc.extract_id (this.cbzielland.Text) != "" && this.cbzielland.Text.IndexOf ('-') >= 0 && this.tbprodukt.Text != "" && this.templabel.ff_ca_id > 0)
		       {
			    str = this.taid.ToString();
			    str = str + "|" + this.templabel.ff_ca_id.ToString();
			    str = str + "|" + this.tb_gueltig_ab.Text;
			    str = str + "|" + "00049";
			    this.set_depot ();
			    this.templabel.FF_Depot = this.tbdepot.Text;
			    str = str + "|" + this.templabel.FF_Depot;
			    str = str + "|" + Borland.Delphi.Units.System.cjp (glnetfunc.mandant.Data);
			    str = str + "|" + glnetfunc.extract_id (this.cbppkdnr.Text);
			    str = str + "|" + glnetfunc.extract_id (this.tbprodukt.Text);
			    if (this.rbek.Checked)
			       {
					str += "|" + "0";
			       }
			    else
			       {
					str += "|" + "1";
			       }

			    string zielland = glnetfunc.extract_id (this.cbzielland.Text);
			    str = str + "|" + zielland;
				
				// Field 11 (from postcode) is sent empty and field 12 (to postcode) as "zzzzzzz";
				// fields 13 to 16 (weight, calculation type and prices) are empty, so the request
				// keeps the 16-field layout of insert_tarif.
				str += "|";
			    str = str + "|" + "zzzzzzz";
				str += "|";
				str += "|";
				str += "|";
				str += "|";
				

			    this.Cursor = Cursors.WaitCursor;
			    try
			       {
				    // step records how far the load got; the error message shows it, so "(2)"
				    // means the server answer could not be turned into a DataSet.
				    step = 1;
		    	    str = this.ws.get_tarifemr (this.netfunc.SessionId, this.netfunc.encodemr (str), 0);
				    step = 2;
				    this.Dataset1 = glnetfunc.datasetfromstr (str, true);
				    step = 3;
			        this.set_columns (sender, e);
				    step = 4;
               
					try
					   {
					    // The first row names the owner of the tariffs; with no rows tarifevon
					    // keeps its previous value, and if the table cannot be read the chosen
					    // account is used.
					    if (this.Dataset1.Tables ["FFTARIFE"].Rows.Count > 0)
						    {
						     this.tarifevon = this.Dataset1.Tables["FFTARIFE"].Rows [0] ["TA_PPKDNR"].ToString();
						    }
					   }
					catch (Exception exc)
					   {
						this.tarifevon = glnetfunc.extract_id (this.cbppkdnr.Text);
					   }
				    step = 5;
				    this.checkreadonly ();
				    step = 6;
			       }
			    catch (Exception exc29)
			       {
						MessageBox.Show ("(" + step.ToString () + ") refreshtarif exc:" + exc29.Message);
			       }
			    this.Cursor = Cursors.Arrow;
		       }
		}

		/// <summary>
		/// Sends only the changed rows, after confirmation, and merges the server's answer back
		/// into Dataset1. Without changes nothing is asked. An error of the save call is shown.
		/// </summary>
		protected void save (object sender)
		{
			try
			   {
				// Pushes an open edit into dv so that GetChanges below sees it.
				this.bm.EndCurrentEdit ();
			   }
			catch (Exception exc)
			  {

			  }

		    try
		       {
				// GetChanges returns null when nothing was added, changed or deleted, so no
				// question is asked then.
				DataSet changes = this.Dataset1.GetChanges ();

				if (changes != null)
				   {
				    if (glnetfunc.Frage (externals.gettext (2000)))
					   {
						this.Cursor = Cursors.WaitCursor;

					    // Only the changed rows go to the server; its answer is parsed into a
					    // DataSet and merged back, so values set by the server show up in the
					    // grid.
					    changes = glnetfunc.datasetfromstr (this.ws.set_tarifemr (this.netfunc.SessionId, this.netfunc.dataset2str (changes, true)), true);

						
						try 
							{
							 this.Dataset1.Merge (changes);
							}

						catch (Exception exc)
							{
							 Exception e = exc;
							 // A failed merge is reported, but the success message below is still
							 // shown.
							 MessageBox.Show ("ds.merge : " + e.Message);
							}

						this.Refresh ();
						this.Cursor = Cursors.Arrow;

						MessageBox.Show (externals.gettext (11));
					   }
				   } // if changes not nil
		       }
			catch (Exception exc34)
			   {
				this.Cursor = Cursors.Arrow;
				MessageBox.Show ("save exc:" + exc34.Message);
			   }
		}

    }
} 
