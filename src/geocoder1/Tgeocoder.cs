/*
 * Lets a user look up, view and store longitude and latitude for single addresses and for the
 * stops of a tour, with a map in an embedded browser. Coordinates come from a web service, which
 * is sent the pipe-separated record built by get_adr4ws, or from a map geocoding URL whose XML
 * reply getpoint parses. Either way they land in gc_lang and gc_breit. refresh_map puts them into
 * an embedded HTML template and waits for DocumentComplete, while a one-second timer reads hidden
 * inputs from the page back into the same fields. Tour stops are tree nodes whose Tag holds their
 * record, and the form's Tag "1" marks batch saving.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using netfunc;
using Borland.Vcl;
using Borland.Delphi;
using AxSHDocVw;
using Strings = Borland.Delphi.Units.System;
using dalvonex;

namespace geocoder1
{
    [Borland.Delphi.TUnitName("geocoder1")]
    public class Tgeocoder : System.Windows.Forms.Form
	{
		private IContainer components;
		private Panel Panel1;
		private StatusBar StatusBar1;
		private Splitter Splitter1;
		private Panel Panel3;
		private Panel Panel4;
		private TabControl TabControl1;
		private TabPage TabPage1;
		private Button Anzeigen;
		private TabControl TabControl2;
		private TabPage TabPage3;
        private System.Windows.Forms.Timer Timer1;
        private AxSHDocVw.AxWebBrowser AxWebBrowser1;
        private Label Label1;
        private Label Label2;
        private Button Button1;
        private Button Button2;
        private TextBox gc_key;
        private Panel Panel5;
        private Panel Panel6;
        private MainMenu MainMenu1;
        private MenuItem MenuItem1;
        private MenuItem MenuItem2;
        private TextBox gc_id;
        private TextBox gc_ref_id;
        private MenuItem MenuItem3;
        private MenuItem MenuItem4;
        private MenuItem MenuItem5;

        /// <summary>
        /// Holds a root node tagged "root", one tour node tagged "tour" under it, and one child per
        /// stop whose Tag is that stop's pipe-separated record; code_tour and Button2_Click index
        /// this shape as Nodes[0].Nodes[0].
        /// </summary>
        public TreeView tv_touren;
        public Panel Panel2;
        public Object owner;
        public LabelConfigService TourService;
        public Tnetfunc netfunc;
        public TextBox gc_lang;
        public TextBox gc_breit;
        public ComboBox gc_street;
        public ComboBox gc_village;
        public ComboBox gc_country;
        public ComboBox gc_zip;
        public ComboBox gc_town;
        public ComboBox gc_state;
        /// <summary>
        /// Receives the body HTML of each page that refresh_map waits for; it is created in the
        /// constructor and freed in Tgeocoder_Closing.
        /// </summary>
        public TStrings HtmlDocument;
        /// <summary>
        /// Set by AxWebBrowser1_DocumentComplete and cleared by refresh_map just before each
        /// Navigate, so its wait loop cannot be ended by an earlier page load.
        /// </summary>
        private bool nav_complete;

        /// <summary>
        /// Besides layout, this wires the events: Anzeigen runs Button1_Click and Button1 runs
        /// Button1_Click1. The tour panel Panel2 starts hidden, and Timer1 starts enabled at 1000
        /// ms, so refresh_coords polls the browser from the moment the form is built.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Tgeocoder));
            this.Panel1 = new System.Windows.Forms.Panel();
            this.StatusBar1 = new System.Windows.Forms.StatusBar();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.Panel6 = new System.Windows.Forms.Panel();
            this.tv_touren = new System.Windows.Forms.TreeView();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.Splitter1 = new System.Windows.Forms.Splitter();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.TabControl2 = new System.Windows.Forms.TabControl();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.gc_ref_id = new System.Windows.Forms.TextBox();
            this.gc_id = new System.Windows.Forms.TextBox();
            this.gc_key = new System.Windows.Forms.TextBox();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button1 = new System.Windows.Forms.Button();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.gc_breit = new System.Windows.Forms.TextBox();
            this.gc_lang = new System.Windows.Forms.TextBox();
            this.gc_state = new System.Windows.Forms.ComboBox();
            this.gc_town = new System.Windows.Forms.ComboBox();
            this.gc_zip = new System.Windows.Forms.ComboBox();
            this.gc_country = new System.Windows.Forms.ComboBox();
            this.gc_village = new System.Windows.Forms.ComboBox();
            this.gc_street = new System.Windows.Forms.ComboBox();
            this.Anzeigen = new System.Windows.Forms.Button();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.AxWebBrowser1 = new AxSHDocVw.AxWebBrowser();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.MainMenu1 = new System.Windows.Forms.MainMenu();
            this.MenuItem1 = new System.Windows.Forms.MenuItem();
            this.MenuItem2 = new System.Windows.Forms.MenuItem();
            this.MenuItem3 = new System.Windows.Forms.MenuItem();
            this.MenuItem4 = new System.Windows.Forms.MenuItem();
            this.MenuItem5 = new System.Windows.Forms.MenuItem();
            this.Panel2.SuspendLayout();
            this.Panel6.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.TabControl2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AxWebBrowser1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel1.BackgroundImage")));
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(932, 36);
            this.Panel1.TabIndex = 0;
            // 
            // StatusBar1
            // 
            this.StatusBar1.Location = new System.Drawing.Point(0, 508);
            this.StatusBar1.Name = "StatusBar1";
            this.StatusBar1.Size = new System.Drawing.Size(932, 22);
            this.StatusBar1.TabIndex = 1;
            // 
            // Panel2
            // 
            this.Panel2.BackColor = System.Drawing.Color.LightBlue;
            this.Panel2.Controls.Add(this.Panel6);
            this.Panel2.Controls.Add(this.Panel5);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel2.Location = new System.Drawing.Point(0, 36);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(160, 472);
            this.Panel2.TabIndex = 2;
            this.Panel2.Visible = false;
            this.Panel2.Resize += new System.EventHandler(this.Panel2_Resize);
            // 
            // Panel6
            // 
            this.Panel6.Controls.Add(this.tv_touren);
            this.Panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel6.Location = new System.Drawing.Point(0, 24);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new System.Drawing.Size(160, 448);
            this.Panel6.TabIndex = 2;
            // 
            // tv_touren
            // 
            this.tv_touren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv_touren.ImageIndex = -1;
            this.tv_touren.Location = new System.Drawing.Point(0, 0);
            this.tv_touren.Name = "tv_touren";
            this.tv_touren.SelectedImageIndex = -1;
            this.tv_touren.Size = new System.Drawing.Size(160, 448);
            this.tv_touren.TabIndex = 1;
            this.tv_touren.Click += new System.EventHandler(this.tv_touren_Click);
            this.tv_touren.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_touren_AfterSelect);
            // 
            // Panel5
            // 
            this.Panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel5.Location = new System.Drawing.Point(0, 0);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(160, 24);
            this.Panel5.TabIndex = 1;
            // 
            // Splitter1
            // 
            this.Splitter1.Location = new System.Drawing.Point(160, 36);
            this.Splitter1.Name = "Splitter1";
            this.Splitter1.Size = new System.Drawing.Size(3, 472);
            this.Splitter1.TabIndex = 3;
            this.Splitter1.TabStop = false;
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.TabControl2);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel3.Location = new System.Drawing.Point(163, 36);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(321, 472);
            this.Panel3.TabIndex = 4;
            // 
            // TabControl2
            // 
            this.TabControl2.Controls.Add(this.TabPage3);
            this.TabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl2.Location = new System.Drawing.Point(0, 0);
            this.TabControl2.Name = "TabControl2";
            this.TabControl2.SelectedIndex = 0;
            this.TabControl2.Size = new System.Drawing.Size(321, 472);
            this.TabControl2.TabIndex = 1;
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.Color.LightBlue;
            this.TabPage3.Controls.Add(this.gc_ref_id);
            this.TabPage3.Controls.Add(this.gc_id);
            this.TabPage3.Controls.Add(this.gc_key);
            this.TabPage3.Controls.Add(this.Button2);
            this.TabPage3.Controls.Add(this.Button1);
            this.TabPage3.Controls.Add(this.Label2);
            this.TabPage3.Controls.Add(this.Label1);
            this.TabPage3.Controls.Add(this.gc_breit);
            this.TabPage3.Controls.Add(this.gc_lang);
            this.TabPage3.Controls.Add(this.gc_state);
            this.TabPage3.Controls.Add(this.gc_town);
            this.TabPage3.Controls.Add(this.gc_zip);
            this.TabPage3.Controls.Add(this.gc_country);
            this.TabPage3.Controls.Add(this.gc_village);
            this.TabPage3.Controls.Add(this.gc_street);
            this.TabPage3.Controls.Add(this.Anzeigen);
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(313, 446);
            this.TabPage3.TabIndex = 0;
            this.TabPage3.Text = "Adresse";
            // 
            // gc_ref_id
            // 
            this.gc_ref_id.Enabled = false;
            this.gc_ref_id.Location = new System.Drawing.Point(8, 68);
            this.gc_ref_id.Name = "gc_ref_id";
            this.gc_ref_id.TabIndex = 17;
            this.gc_ref_id.Text = "";
            this.gc_ref_id.Visible = false;
            // 
            // gc_id
            // 
            this.gc_id.Enabled = false;
            this.gc_id.Location = new System.Drawing.Point(8, 40);
            this.gc_id.Name = "gc_id";
            this.gc_id.Size = new System.Drawing.Size(188, 20);
            this.gc_id.TabIndex = 16;
            this.gc_id.Text = "";
            this.gc_id.Visible = false;
            // 
            // gc_key
            // 
            this.gc_key.Location = new System.Drawing.Point(12, 340);
            this.gc_key.Name = "gc_key";
            this.gc_key.Size = new System.Drawing.Size(292, 20);
            this.gc_key.TabIndex = 14;
            this.gc_key.Text = "";
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(108, 412);
            this.Button2.Name = "Button2";
            this.Button2.TabIndex = 13;
            this.Button2.Text = "Button2";
            this.Button2.Visible = false;
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(228, 368);
            this.Button1.Name = "Button1";
            this.Button1.TabIndex = 12;
            this.Button1.Text = "Speichern";
            this.Button1.Click += new System.EventHandler(this.Button1_Click1);
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(12, 308);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(76, 23);
            this.Label2.TabIndex = 11;
            this.Label2.Text = "Breitengrad";
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(12, 288);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(76, 23);
            this.Label1.TabIndex = 10;
            this.Label1.Text = "Längengrad";
            // 
            // gc_breit
            // 
            this.gc_breit.Location = new System.Drawing.Point(88, 308);
            this.gc_breit.Name = "gc_breit";
            this.gc_breit.Size = new System.Drawing.Size(216, 20);
            this.gc_breit.TabIndex = 9;
            this.gc_breit.Text = "";
            // 
            // gc_lang
            // 
            this.gc_lang.Location = new System.Drawing.Point(88, 284);
            this.gc_lang.Name = "gc_lang";
            this.gc_lang.Size = new System.Drawing.Size(216, 20);
            this.gc_lang.TabIndex = 8;
            this.gc_lang.Text = "";
            // 
            // gc_state
            // 
            this.gc_state.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.gc_state.Location = new System.Drawing.Point(8, 248);
            this.gc_state.Name = "gc_state";
            this.gc_state.Size = new System.Drawing.Size(296, 21);
            this.gc_state.TabIndex = 7;
            // 
            // gc_town
            // 
            this.gc_town.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.gc_town.Location = new System.Drawing.Point(8, 220);
            this.gc_town.Name = "gc_town";
            this.gc_town.Size = new System.Drawing.Size(296, 21);
            this.gc_town.TabIndex = 6;
            // 
            // gc_zip
            // 
            this.gc_zip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.gc_zip.Location = new System.Drawing.Point(8, 192);
            this.gc_zip.Name = "gc_zip";
            this.gc_zip.Size = new System.Drawing.Size(296, 21);
            this.gc_zip.TabIndex = 5;
            // 
            // gc_country
            // 
            this.gc_country.Location = new System.Drawing.Point(8, 164);
            this.gc_country.Name = "gc_country";
            this.gc_country.Size = new System.Drawing.Size(296, 21);
            this.gc_country.Sorted = true;
            this.gc_country.TabIndex = 4;
            // 
            // gc_village
            // 
            this.gc_village.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.gc_village.Location = new System.Drawing.Point(8, 136);
            this.gc_village.Name = "gc_village";
            this.gc_village.Size = new System.Drawing.Size(296, 21);
            this.gc_village.TabIndex = 3;
            // 
            // gc_street
            // 
            this.gc_street.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.gc_street.Location = new System.Drawing.Point(8, 108);
            this.gc_street.Name = "gc_street";
            this.gc_street.Size = new System.Drawing.Size(296, 21);
            this.gc_street.TabIndex = 2;
            // 
            // Anzeigen
            // 
            this.Anzeigen.Location = new System.Drawing.Point(12, 368);
            this.Anzeigen.Name = "Anzeigen";
            this.Anzeigen.Size = new System.Drawing.Size(128, 23);
            this.Anzeigen.TabIndex = 1;
            this.Anzeigen.Text = "Karte aktualisieren";
            this.Anzeigen.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Panel4
            // 
            this.Panel4.Controls.Add(this.TabControl1);
            this.Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel4.Location = new System.Drawing.Point(484, 36);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(448, 472);
            this.Panel4.TabIndex = 5;
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl1.Location = new System.Drawing.Point(0, 0);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(448, 472);
            this.TabControl1.TabIndex = 0;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.Color.Transparent;
            this.TabPage1.Controls.Add(this.AxWebBrowser1);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Size = new System.Drawing.Size(440, 446);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "Karte";
            // 
            // AxWebBrowser1
            // 
            this.AxWebBrowser1.ContainingControl = this;
            this.AxWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AxWebBrowser1.Enabled = true;
            this.AxWebBrowser1.Location = new System.Drawing.Point(0, 0);
            this.AxWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("AxWebBrowser1.OcxState")));
            this.AxWebBrowser1.Size = new System.Drawing.Size(440, 446);
            this.AxWebBrowser1.TabIndex = 0;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Interval = 1000;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // MainMenu1
            // 
            this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem1,
            this.MenuItem3});
            // 
            // MenuItem1
            // 
            this.MenuItem1.Enabled = false;
            this.MenuItem1.Index = 0;
            this.MenuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem2});
            this.MenuItem1.Text = "Depot";
            // 
            // MenuItem2
            // 
            this.MenuItem2.Index = 0;
            this.MenuItem2.Text = "Touren holen";
            this.MenuItem2.Click += new System.EventHandler(this.MenuItem2_Click);
            // 
            // MenuItem3
            // 
            this.MenuItem3.Index = 1;
            this.MenuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem4,
            this.MenuItem5});
            this.MenuItem3.Text = "&Tools";
            // 
            // MenuItem4
            // 
            this.MenuItem4.Index = 0;
            this.MenuItem4.Text = "Geocodes ermitteln und eintragen";
            this.MenuItem4.Click += new System.EventHandler(this.MenuItem4_Click);
            // 
            // MenuItem5
            // 
            this.MenuItem5.Index = 1;
            this.MenuItem5.Text = "Tour xxx geocodieren..";
            this.MenuItem5.Click += new System.EventHandler(this.MenuItem5_Click);
            // 
            // Tgeocoder
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(932, 530);
            this.Controls.Add(this.Panel4);
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this.Splitter1);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.StatusBar1);
            this.Controls.Add(this.Panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.MainMenu1;
            this.Name = "Tgeocoder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Geocoder";
            this.Resize += new System.EventHandler(this.Tgeocoder_Resize);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Tgeocoder_Closing);
            this.Panel2.ResumeLayout(false);
            this.Panel6.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            this.TabControl2.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.Panel4.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AxWebBrowser1)).EndInit();
            this.ResumeLayout(false);

		}

		[System.CLSCompliantAttribute(false)]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public class GeocoderFactory: ClassRef {
			/// <summary>
			/// Shared factory; CreateInstance hands out a new form on each call rather than a
			/// cached one.
			/// </summary>
			public static GeocoderFactory Instance = new GeocoderFactory();
			public GeocoderFactory() : base() {
				FInstanceTypeHandle = typeof(Tgeocoder).TypeHandle;
			}
			public virtual  object CreateInstance() {
				 object result;
				result = new Tgeocoder();
				return result;;
			}
		}

		/// <summary>
		/// InitializeComponent must run first because load_countries fills gc_country, which it
		/// creates; the netfunc helper and TourService are taken from the global instance only
		/// afterwards, so nothing above these two lines may use them.
		/// </summary>
		public Tgeocoder() {
			this.InitializeComponent();
			AxWebBrowser1.DocumentComplete += new DWebBrowserEvents2_DocumentCompleteEventHandler(AxWebBrowser1_DocumentComplete);
			HtmlDocument = new TStringList();
            load_countries();
            netfunc = global::netfunc.Units.netfunc.glnetfunc;
            TourService = global::netfunc.Units.netfunc.glnetfunc.WebService;
		}

		/// <summary>
		/// Called from outside with the address parts. It fills the fields, geocodes them through
		/// getpoint and redraws; any exception is swallowed, leaving whatever getpoint wrote.
		/// </summary>
		public void navtoadr(System.Object sender, System.EventArgs e, string cc, string zip, string town, string village, string street) {
			gc_country.Text = cc;
			gc_zip.Text = zip;
			gc_town.Text = town;
			gc_village.Text = village;
			gc_street.Text = street;
			try {
				getpoint();
				refresh_map(sender,e);
			} catch (Exception) {
			}
		}

		public void navtopoint(System.Object sender, System.EventArgs e, string laenge, string breite) {
			// Decimal commas become points, so "7,25" becomes "7.25", because refresh_map skips
			// values that is_coord cannot parse with the invariant culture.
			laenge = laenge.Replace(',','.');
			breite = breite.Replace(',','.');
			gc_lang.Text = laenge;
			gc_breit.Text = breite;
			try {
				refresh_map(sender,e);
			} catch (Exception) {
			}
		}

		private void Button1_Click(object sender, System.EventArgs e) {
			try {
				// Clearing the selection means a later click on the same stop changes the
				// selection again and so raises AfterSelect.
				tv_touren.SelectedNode = null;
			} catch (Exception) {
			}
			try {
				// The key is a fixed prefix followed by Soundex codes of zip, town and street,
				// padded to widths 8, 5 and 8. It is only shown in gc_key; the lookup below uses
				// the address fields.
				string s1 =  "0004900049" 
										+ netfunc.nformat(netfunc.Soundex(gc_zip.Text,3),8,true)
										+ global::Cs5func.Units.Cs5func.strformat(netfunc.Soundex(gc_town.Text,4),5,false)+ global::Cs5func.Units.Cs5func.strformat(netfunc.Soundex(gc_street.Text,4),8,false)
										;
				s1 = s1.Trim();
				gc_key.Text = s1;
				// With withWS true the web service is asked first, and getpoint runs only if it
				// returns no complete pair.
				get_geo_coord(sender,e,true);
				refresh_map(sender,e);
			} catch (Exception) {
			}
		}

		private void Timer1_Tick(object sender, System.EventArgs e) {
			// Polls every second so that coordinates the page exposes in its hidden inputs reach
			// the fields.
			refresh_coords(sender,e);
		}

		private void AxWebBrowser1_DocumentComplete(object sender, DWebBrowserEvents2_DocumentCompleteEvent e) {
			nav_complete = true;
		}

		/// <summary>
		/// Builds the query text "street ,CC-zip place" for getpoint, using the village instead of
		/// the town whenever the village is filled. A country entry containing "-" is first reduced
		/// by extract_id, and an empty country drops the "CC-" part, so street "Am Markt 1", zip
		/// "44787" and town "Bochum" give "Am Markt 1 ,44787 Bochum". Characters found in the
		/// entity tables are then HTML-encoded.
		/// </summary>
		private string get_adr() {
			string result;
			string cc = gc_country.Text;
			if (cc.CompareTo("")!=0) {
				if (Strings.Pos("-",cc)>0) {
					cc = netfunc.extract_id(cc);
				}
				cc += "-";
			}
			if (gc_village.Text.CompareTo("")!=0) {
				result = gc_street.Text+" "+","+cc+gc_zip.Text+" "+gc_village.Text;
			}
			else result = gc_street.Text+" "+","+cc+gc_zip.Text+" "+gc_town.Text;
			result = ansi2htm(result);
			return result;;
		}

		/// <summary>
		/// Builds the record the web service calls take: session, country code, zip, town, village,
		/// street, an empty field, state, longitude, latitude, gc_id and gc_ref_id, each followed
		/// by "|". Longitude and latitude are the ninth and tenth values, matching indices 9 and 10
		/// in get_geo_coord and tourselect.
		/// </summary>
		protected string get_adr4ws() {
			string result;
			string cc = gc_country.Text;
			if (cc.CompareTo("")!=0 && Strings.Pos("-",cc)>0) {
				cc = netfunc.extract_id(cc);
			}
			string lang = gc_lang.Text;
			string breit = gc_breit.Text;
			// Here the decimal point becomes a comma, the opposite of the form used for display
			// and on the map page.
			lang = lang.Replace('.',',');
			breit = breit.Replace('.',',');
			result = netfunc.SessionId+"|"+cc+"|"+gc_zip.Text+"|"+gc_town.Text+"|"+gc_village.Text+"|"+gc_street.Text+"|"+""+"|"+gc_state.Text+"|"+lang+"|"+breit+"|";
			result = result+gc_id.Text+"|"+gc_ref_id.Text+"|";
			return result;
		}

		/// <summary>
		/// Synchronous GET returning the reply text; an exception from Get reaches the caller, and
		/// getpoint then clears both coordinate fields.
		/// </summary>
		protected string get_http(string url) {
			string result;
			IdHTTP.TIdHTTP myIdHTTP;
			TStrings AStrings;
			myIdHTTP = new IdHTTP.TIdHTTP();
			AStrings = new TStringList();
			AStrings.Text = myIdHTTP.Get(url);

			result = AStrings.Text;

			AStrings.Free();
			myIdHTTP.Free();
			return result;
		}

		protected string ansi2htm(string sstr) {
			string result;
			int i = 0;
			string ionstr = sstr;
			// The bound 13 equals the length of both tables in geocoder1, so every pair is
			// applied; "Straße" becomes "Stra&szlig;e".
			for (i = 1; i<=13; i++) {
				ionstr = ionstr.Replace(global::geocoder1.Units.geocoder1.htmansichar[i-1],global::geocoder1.Units.geocoder1.htmcode[i-1]);
			}
			result = ionstr;
			return result;;
		}

		protected string htm2ansi(string sstr) {
			string result;
			int i = 0;
			string ionstr = sstr;
			// Reverse mapping over the same indices, turning "&uuml;" back into "ü".
			for (i = 1; i<=13; i++) {
				ionstr = ionstr.Replace(global::geocoder1.Units.geocoder1.htmcode[i-1],global::geocoder1.Units.geocoder1.htmansichar[i-1]);
			}
			result = ionstr;
			return result;;
		}

		/// <summary>
		/// Adds one item per line of the embedded LAENDER.TXT resource; gc_country is Sorted, so
		/// the items appear alphabetically whatever the file order.
		/// </summary>
		private void load_countries() {
			TStrings SL;
			SL  = new TStringList();
			SL.LoadFromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("LAENDER.TXT"));
			if (SL.Count>0) {
				int _stop = (int)SL.Count-1;
				for (int i = 0; i<=_stop; i++) {
					gc_country.Items.Add(SL.get_Strings(i));
				}
			}
			SL.Free();
		}

		/// <summary>
		/// Reads coordinates back from the page body, which must hold two hidden inputs written as
		/// &lt;INPUT type=hidden value=... name=latitude&gt;, latitude first. For "&lt;INPUT
		/// type=hidden value=51.48 name=latitude&gt; &lt;INPUT type=hidden value=7.21
		/// name=longitude&gt;" the text is cut at the first "&lt;INPUT" and split onto two lines.
		/// 51.48 then goes to gc_breit and 7.21 to gc_lang. Any failure, such as no document yet,
		/// is swallowed, so the next tick simply tries again.
		/// </summary>
		protected void refresh_coords(object sender, System.EventArgs e) {
			TStrings AStrings = new TStringList();
			int i;
			try {
				 mshtml.IHTMLDocument2 doc =  (mshtml.IHTMLDocument2)AxWebBrowser1.Document;
				AStrings.Text = doc.body.innerHTML;

				string x;
				string breit = gc_breit.Text; 
				string lang  = gc_lang.Text; 
				i = Strings.Pos("<INPUT",AStrings.Text);
				if (i>0) {
					 x = AStrings.Text;
					int iindex = (int)(i-1); 
					int icount = (int)x.Length-i;
					x =  x.Substring(iindex, icount);
					 i = Strings.Pos("longitude>",x);
					if (i>0) {
						 // Pos is one-based and "longitude>" has 10 characters, so i+10 keeps the
						 // text up to and including that tag.
						 x = x.Substring(0, System.Math.Min(i+10, x.Length));
					}
					x = x.Replace("latitude> <INPUT","latitude>\r\n<INPUT");
					AStrings.Text = x;
					x = AStrings.get_Strings(0);
					if (Strings.Pos("value=",x)>0) {
						x = x.Replace("<INPUT type=hidden value=","");
						x = x.Replace(" name=latitude>","");
						x = x.Trim();
						gc_breit.Text = x;
					}
					x = AStrings.get_Strings(1);
					if (Strings.Pos("value=",x)>0) {
						x = x.Replace("<INPUT type=hidden value=","");
						x = x.Replace(" name=longitude>","");
						x = x.Trim();
						gc_lang.Text = x;
					}
					// Redraws only when both values are present and one differs from what the
					// fields held before this tick; otherwise every tick would reload the map.
					if (gc_lang.Text.CompareTo("")!=0 && gc_breit.Text.CompareTo("")!=0) {
						if (gc_lang.Text.CompareTo(lang)!=0 || gc_breit.Text.CompareTo(breit)!=0) {
							refresh_map(sender,e);
						}
					}
				}
			} catch (Exception) {
			}
			AStrings.Free();
		}

		/// <summary>
		/// Sends the current address and coordinates to the web service, but only when both
		/// coordinate fields are filled. A reply containing "1200" switches the status text. Any
		/// exception turns the wait state off, clears the status and shows the message.
		/// </summary>
		protected void set_geo_coord(object sender, System.EventArgs e) {
			try {
				if (gc_lang.Text.CompareTo("")!=0 && gc_breit.Text.CompareTo("")!=0) {
					StatusBar1.Text = externals.Units.externals.gettext(44);
					StatusBar1.Refresh();
					netfunc.waiton(this);
					string s1 =  get_adr4ws();
					 s1 =  netfunc.WebService.set_geo_coords_adr(s1);
					netfunc.waitoff(this);
					if (Strings.Pos("1200",s1) != 0) {
						StatusBar1.Text = externals.Units.externals.gettext(11);
					}
					StatusBar1.Refresh();
				}
			} catch (Exception E) {
				netfunc.waitoff(this);
				StatusBar1.Text = "";
				MessageBox.Show(E.Message);
			}
		}

		/// <summary>
		/// Fills gc_lang and gc_breit. It uses the web service when withWS is true, and falls back
		/// to getpoint when withWS is false or the service returns an empty value for either
		/// coordinate.
		/// </summary>
		protected void get_geo_coord(object sender, System.EventArgs e, bool withWS) {
			string s3;
			string s1, s2;
			s1 = "";
			s2 = "";
			if (withWS) {
				// 1 = yes, do it also via WS
				s3 = get_adr4ws();
				// Fields 9 and 10 are blanked so the service looks the address up instead of
				// receiving the coordinates currently shown.
				netfunc.str_setfield(ref s3, '|',(int)9,"");
				netfunc.str_setfield(ref s3, '|',(int)10,"");
				s3 = TourService.get_geo_coords_adr(s3);
				s3 += "|";
				s1 = netfunc.str_getfield(s3, '|',(int)9);
				s1 = s1.Replace(',','.');
				s2 = netfunc.str_getfield(s3, '|',(int)10);
				s2 = s2.Replace(',','.');
			}
			if (s1.CompareTo("")!=0 && s2.CompareTo("")!=0) {
				try {
					gc_lang.Text = s1;
					gc_lang.Refresh();
				} catch (Exception E) {
					MessageBox.Show(s1+" // "+E.Message);
				}
				try {
					gc_breit.Text = s2;
					gc_breit.Refresh();
				} catch (Exception E) {
					MessageBox.Show(s2+" // "+E.Message);
				}
			}
			else {
				// via map service:
				getpoint();
			}
		}

		/// <summary>
		/// Draws every stop under a tour node as a marker on a page generated here. The centre is
		/// the middle of the bounding box of the valid stops: longitudes 7.0 and 7.4 with latitudes
		/// 51.4 and 51.6 give GLatLng(51.5, 7.2). With no valid stop the limits stay at 999 and
		/// -999, and the centre works out to 0, 0. Unlike refresh_map, it does not wait for the
		/// page to load.
		/// </summary>
		protected void show_node_in_map(TreeNode nnode) {
			Cursor = Cursors.WaitCursor;
			TStrings SL;
			int i, px, py;
			string lang, breit, myouts, tmpfile;
			float minlang = 999f;
			float maxlang = -999f;
			float minbreit = 999f;
			float maxbreit = -999f;
			SL = new TStringList();
			try {
				SL.Add("<!DOCTYPE html public \"-//W3C//DTD XHTML 1.0 Strict//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">");
				SL.Add("<html>");
				SL.Add("<head>");
				SL.Add("    <title>Google Karte</title>");
				SL.Add("               <script src=\"http://maps.google.com/maps?file=api&amp;v=2&amp;key=YOUR_GOOGLE_MAPS_KEY\" type=\"text/javascript\"></script>");
				SL.Add("    <script type=\"text/javascript\">");
				SL.Add("    //<![CDATA[");
				SL.Add("    var map = null;");
				SL.Add("    var geocoder = null;");
				SL.Add("");
				SL.Add("    function load() {");
				SL.Add("      if (GBrowserIsCompatible()) {");
				SL.Add("        map = new GMap2(document.getElementById(\"map\"));");
				SL.Add("        map.addControl(new GSmallMapControl());");
				SL.Add("        map.addControl(new GMapTypeControl());");
				SL.Add("        map.setCenter(new GLatLng($MIDPOINT2, $MIDPOINT1), 10);");
				SL.Add("");
				SL.Add("        var gmarkeroptions = new Object();");
				SL.Add("        gmarkeroptions.draggable = false;");
				SL.Add("");
				for (i = 0; i<=nnode.Nodes.Count-1; i++) {
					myouts = nnode.Nodes[i].Tag.ToString();
					lang = netfunc.str_getfield(myouts, '|',(int)9);
					breit = netfunc.str_getfield(myouts, '|',(int)10);
					// A stop counts only when both values are present, are not "0" and parse once
					// commas become points.
					if (lang.CompareTo("")!=0 && lang.CompareTo("0")!=0 && breit.CompareTo("")!=0 && breit.CompareTo("0")!=0
						&& is_coord(lang.Replace(',','.')) && is_coord(breit.Replace(',','.'))) {
						lang = lang.Replace(',','.');
						breit = breit.Replace(',','.');
						if (global::Cs5func.Units.Cs5func.stringtofloat(lang)<minlang) minlang = (float)global::Cs5func.Units.Cs5func.stringtofloat(lang);
						if (global::Cs5func.Units.Cs5func.stringtofloat(lang)>maxlang) maxlang = (float)global::Cs5func.Units.Cs5func.stringtofloat(lang);
						if (global::Cs5func.Units.Cs5func.stringtofloat(breit)<minbreit) minbreit = (float)global::Cs5func.Units.Cs5func.stringtofloat(breit);
						if (global::Cs5func.Units.Cs5func.stringtofloat(breit)>maxbreit) maxbreit = (float)global::Cs5func.Units.Cs5func.stringtofloat(breit);
						SL.Add("        var marker"+i+" = new GMarker(new GLatLng("+breit+", "+lang+"),gmarkeroptions);");
					}
				}
				SL.Add("");
				// The second pass repeats the same test with the same index i, so each addOverlay
				// names a marker that the first pass declared.
				for (i = 0; i<=nnode.Nodes.Count-1; i++) {
					myouts = nnode.Nodes[i].Tag.ToString();
					lang = netfunc.str_getfield(myouts, '|',(int)9);
					breit = netfunc.str_getfield(myouts, '|',(int)10);
					if (lang.CompareTo("")!=0 && lang.CompareTo("0")!=0 && breit.CompareTo("")!=0 && breit.CompareTo("0")!=0
						&& is_coord(lang.Replace(',','.')) && is_coord(breit.Replace(',','.'))) {
						SL.Add("        map.addOverlay(marker"+i+");");
					}
				}
				SL.Add("      }");
				SL.Add("    }");
				SL.Add("");
				SL.Add("    //]]>");
				SL.Add("   </script>");
				SL.Add("");
				SL.Add("</head>");
				SL.Add("");
				SL.Add("<body onload=\"load();\" onunload=\"GUnload()\">");
				SL.Add("    <div id="+netfunc.quotedstr("map")+" style="+netfunc.quotedstr("width: $WIDTHpx; height: $HEIGHTpx")+"></div>");
				SL.Add("</body>");
				SL.Add("</html>");
				string mid1 = netfunc.floattostring(minlang+(maxlang-minlang)/2d);
				string mid2 = netfunc.floattostring(minbreit+(maxbreit-minbreit)/2d);
				mid1 = mid1.Replace(',','.');
				mid2 = mid2.Replace(',','.');
				SL.Text = SL.Text.Replace("$MIDPOINT1",mid1);
				SL.Text = SL.Text.Replace("$MIDPOINT2",mid2);
				// The map is square: the smaller of browser width and height, less 40 pixels, is
				// used for both sides, so a 440 by 446 browser gives 400 by 400.
				px = AxWebBrowser1.Width-40;
				py = AxWebBrowser1.Height-40;
				if (px>py) px = py;
				SL.Text = SL.Text.Replace("$WIDTH",Convert.ToString(px));
				SL.Text = SL.Text.Replace("$HEIGHT",Convert.ToString(px));
				// This is the same temp file refresh_map writes, so whichever method runs last
				// determines the page.
				tmpfile = System.Windows.Forms.Application.StartupPath+"\\geocodertmp.html";
				SL.SaveToFile(tmpfile);
				AxWebBrowser1.Navigate("file:///"+tmpfile);
			} catch (Exception) {
			}
			SL.Free();
			Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Redraws so the square map follows the new browser size.
		/// </summary>
		private void Tgeocoder_Resize(object sender, System.EventArgs e) {
			refresh_map(sender,e);
		}
		private void Tgeocoder_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			HtmlDocument.Free();
		}

		/// <summary>
		/// Geocodes the get_adr text through the map service's XML reply. The text between
		/// &lt;coordinates&gt; and &lt;/coordinates&gt; is split at commas: "7.21,51.48,0" puts
		/// 7.21 in gc_lang and 51.48 in gc_breit and drops the third value. A reply without the
		/// tags leaves both fields unchanged, while an exception clears both.
		/// </summary>
		public void getpoint() {
			TStrings FGoogleMapParser;
			int i;
			string address = get_adr();
			try {
				string url = netfunc.weburl("http://maps.google.com/maps/geo?q="+address+"&output=xml&key="+"YOUR_GOOGLE_MAPS_KEY");
				IXMLDocument myXMLDoc;
				string sLat,sLon;
				myXMLDoc = Borland.Vcl.Units.XmlDoc.NewXMLDocument("1.0");
				myXMLDoc.LoadFromXML(get_http(url));
				FGoogleMapParser  = new TStringList();
				FGoogleMapParser = myXMLDoc.XML;
				i = Strings.Pos("<coordinates>",FGoogleMapParser.Text);
				if (i>0) {
					// Pos is one-based and "<coordinates>" is 13 characters long, so zero-based
					// index i+12 is the first character after the tag.
					FGoogleMapParser.Text= FGoogleMapParser.Text.Substring((int)(i+12),(int)FGoogleMapParser.Text.Length-i-12);
					i = Strings.Pos("</coordinates>",FGoogleMapParser.Text);
					if (i>0) {
						FGoogleMapParser.Text = FGoogleMapParser.Text.Substring(0,(int)i-1);
						i = Strings.Pos(",",FGoogleMapParser.Text);
						if (i>0) {
							 sLat = FGoogleMapParser.Text.Substring(0,(int)i-1);
							 sLon = FGoogleMapParser.Text.Substring((int)i,(int)FGoogleMapParser.Text.Length-i);
							i = Strings.Pos(",",sLon);
							if (i>0) {
								sLon = sLon.Substring(0,(int)i-1);
							}
							gc_lang.Text = sLat;
							gc_breit.Text = sLon;
						}
					}
				}
			} catch (Exception E) {
				gc_lang.Text = "";
				gc_breit.Text = "";
			}
		}

		/// <summary>
		/// Acts on the tree's selected node, not on tn. A node tagged "tour" gets one child per
		/// record from the web service and the whole tour is drawn. A node whose Tag contains "|"
		/// is a stop: its record fills the fields, and missing coordinates are looked up and saved.
		/// The root, tagged "root", matches neither branch.
		/// </summary>
		public void tourselect(TreeNode tn, object sender, System.EventArgs e) {
			Cursor = Cursors.WaitCursor;
			netfunc.waiton(this);
			tn = tv_touren.SelectedNode;
			TreeNode NewNode;
			TStrings s = null;
			string dummy;
			string s1 = tn.Tag.ToString();
			string myouts;
			if (s1.CompareTo("tour")==0) {
				s1 = tn.Text;
				s = new TStringList();
				// The second argument is fixed text; the tour number comes from the node's text.
				myouts = TourService.get_geo_coords_tour(netfunc.SessionId,"Bochum",tn.Text);
				s.Text = netfunc.decodemr(myouts);
				// Clearing first keeps a repeated selection of the tour from duplicating its
				// stops.
				tn.Nodes.Clear();
				try {
					int _stop = s.Count-1;
					for (int _for = 0; _for <=_stop; _for++) {
						myouts = s.get_Strings(_for);
						// Child labels read "index_street_town", taken from fields 6 and 4, the
						// same fields the stop branch treats as street and town.
						dummy = _for+"_"+netfunc.str_getfield(myouts, '|',(int)6)+"_"+netfunc.str_getfield(myouts, '|',(int)4);
						NewNode = new TreeNode(dummy);
						NewNode.Tag = s.get_Strings(_for);
						tn.Nodes.Insert(_for,NewNode);
					}
					tn.Expand();
				} catch (Exception E) {
					MessageBox.Show(E.Message);
				}
				try {
					if (tn.Nodes.Count>0) {
						show_node_in_map(tn);
					}
				} catch (Exception) {
				}
				s.Free();
			}
			else if (Strings.Pos("|",s1)>0) {
				myouts = s1;
				gc_country.Text = netfunc.str_getfield(myouts, '|',(int)2);
				gc_zip.Text = netfunc.str_getfield(myouts, '|',(int)3);
				gc_village.Text = netfunc.str_getfield(myouts, '|',(int)5);
				gc_town.Text = netfunc.str_getfield(myouts, '|',(int)4);
				gc_street.Text = netfunc.str_getfield(myouts, '|',(int)6);
				gc_state.Text = netfunc.str_getfield(myouts, '|',(int)8);
				gc_lang.Text = netfunc.str_getfield(myouts, '|',(int)9);
				gc_breit.Text = netfunc.str_getfield(myouts, '|',(int)10);
				gc_key.Text = netfunc.str_getfield(myouts, '|',(int)11);
				gc_id.Text = netfunc.str_getfield(myouts, '|',(int)15);
				gc_ref_id.Text = netfunc.str_getfield(myouts, '|',(int)16);
				// Both values must be above zero to count as present, so a stop with a value of 0
				// or below, such as a longitude of -3.7, goes through the lookup again.
				if (global::Cs5func.Units.Cs5func.stringtofloat(gc_lang.Text)>0 && global::Cs5func.Units.Cs5func.stringtofloat(gc_breit.Text)>0) {
					refresh_map(sender,e);
					try {
						// In batch mode (form Tag "1", set by code_tour) a stop that already has
						// coordinates is saved again.
						if (Tag.ToString().CompareTo("1")==0) {
							set_geo_coord(sender,e);
						}
					} catch (Exception) {
					}
				}
				else {
					//..if not, try ws and map service
					Refresh();
					get_geo_coord(sender,e,true);
					// 1 = yes, try ws
					if (Convert.ToString(Tag).CompareTo("1")!=0) {
						// In batch mode the per-stop redraw is skipped.
						refresh_map(sender,e);
					}
					// Saving always follows; set_geo_coord does nothing if either field is still
					// empty.
					set_geo_coord(sender,e);
				}
			}
			netfunc.waitoff(this);
			Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// With an empty tournr, the tree must already hold a root with a tour under it, otherwise
		/// nothing is done.
		/// </summary>
		public void code_tour(string tournr, object sender, System.EventArgs e) {
			TreeNode NewNode, NewItem;
			int i;
			string s1;
			// Starts from a fresh tree holding only this tour; setting SelectedNode raises
			// AfterSelect, which runs tourselect in addition to the direct call below.
			if (tournr.CompareTo("")!=0) {
				tv_touren.Nodes.Clear();
				NewItem = new TreeNode("TOUR");
				NewItem.Tag = "root";
				tv_touren.Nodes.Insert(0,NewItem);
				NewNode = new TreeNode(tournr);
				NewNode.Text = tournr;
				NewNode.Tag = "tour";
				tv_touren.Nodes[0].Nodes.Insert(0,NewNode);
				tv_touren.SelectedNode = NewNode;
				tourselect(NewNode,sender,e);
			}
			else {
				if (tv_touren.Nodes.Count==0 || tv_touren.Nodes[0].Nodes.Count==0) return;
				// Without a tour number, the first tour already in the tree is reused, and its
				// text also drives the rebuild at the end.
				tournr = tv_touren.Nodes[0].Nodes[0].Text;
			}
			int j;
			j = tv_touren.Nodes[0].Nodes[0].Nodes.Count;
			// "1" tells tourselect to save each stop and to skip its per-stop redraw; the flag is
			// cleared at the end.
			Tag = "1";
			if (j>0) {
				for (i = 0; i<=tv_touren.Nodes[0].Nodes[0].Nodes.Count-1; i++) {
					NewNode = tv_touren.Nodes[0].Nodes[0].Nodes[i];
					s1 = NewNode.Tag.ToString();
					tv_touren.SelectedNode = NewNode;
					tourselect(NewNode,sender,e);
					// Shows progress such as "3/12".
					StatusBar1.Text = (i+1)+"/"+Convert.ToString(j);
				}
			}
			// Rebuilding and reselecting the tour reloads its records, which now hold the saved
			// coordinates, and draws the whole tour.
			if (tournr.CompareTo("")!=0) {
				tv_touren.Nodes.Clear();
				NewItem = new TreeNode("TOUR");
				NewItem.Tag = "root";
				tv_touren.Nodes.Insert(0,NewItem);
				NewNode = new TreeNode(tournr);
				NewNode.Text = tournr;
				NewNode.Tag = "tour";
				tv_touren.Nodes[0].Nodes.Insert(0,NewNode);
				tv_touren.SelectedNode = NewNode;
				tourselect(NewNode,sender,e);
			}
			Tag = "";
		}

		/// <summary>
		/// Draws the point held in gc_lang and gc_breit, and returns at once if either is empty or
		/// fails is_coord. Otherwise it fills $POINT1, $POINT2, $WIDTH and $HEIGHT in the embedded
		/// GEOCODERNAV.TXT template. It saves the result as geocodertmp.html in the program's
		/// folder and loads it.
		/// </summary>
		public void refresh_map(object sender, System.EventArgs e) {
			try {
				if (gc_lang.Text.CompareTo("")==0) {
					return;
				}
				if (gc_breit.Text.CompareTo("")==0) {
					return;
				}
				if (!is_coord(gc_lang.Text.Replace(',','.')) || !is_coord(gc_breit.Text.Replace(',','.'))) {
					return;
				}
				Cursor = Cursors.WaitCursor;
				// The fields are rewritten with points, and these exact texts go into the page.
				gc_lang.Text = gc_lang.Text.Replace(',','.');
				gc_breit.Text = gc_breit.Text.Replace(',','.');
				TStrings SL;
				SL = new TStringList();
				SL.LoadFromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("GEOCODERNAV.TXT"));
				SL.Text = SL.Text.Replace("$POINT1",gc_lang.Text);
				SL.Text = SL.Text.Replace("$POINT2",gc_breit.Text);
				 int px = AxWebBrowser1.Width-40;
				 int py = AxWebBrowser1.Height-40;
				if (px>py) px = py;
				SL.Text = SL.Text.Replace("$WIDTH",Convert.ToString(px));
				SL.Text = SL.Text.Replace("$HEIGHT",Convert.ToString(px));
				string tmpfile = System.Windows.Forms.Application.StartupPath+"\\geocodertmp.html";
				SL.SaveToFile(tmpfile);
				StatusBar1.Text = "navigating..";
				StatusBar1.Refresh();
				nav_complete = false;
				AxWebBrowser1.Navigate("file:///"+tmpfile);
				bool done;
				done = false;
				mshtml.IHTMLDocument2 doc;
				// Pumps messages until the new page has finished loading and its body can be read,
				// and every failed read is retried. The method returns only after that, and
				// HtmlDocument then holds the body text.
				do {
					Application.DoEvents();
					try {
						if (nav_complete) {
							 doc =  (mshtml.IHTMLDocument2)AxWebBrowser1.Document;
							SL.Text = doc.body.innerHTML;
							HtmlDocument.Text = SL.Text;
							done = true;
						}
					} catch (Exception E) {
						 done = false;
					}
				} while(!(done));
				SL.Free();
			} catch (Exception Eq) {
				// Errors outside the wait loop, such as a missing resource, are shown with the
				// prefix "exc:".
				Borland.Vcl.Units.Dialogs.ShowMessage("exc:"+Eq.Message);
			}
			StatusBar1.Text = "";
			Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Parses with the invariant culture and NumberStyles.Float, which allows a sign, a point
		/// and an exponent but no thousands separator. So "7.25" passes and "7,25" fails, which is
		/// why callers replace commas first.
		/// </summary>
		private static bool is_coord(string s) {
			double d;
			return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
		}

		/// <summary>
		/// Clears the address, key and coordinate fields; country, gc_id and gc_ref_id keep their
		/// values.
		/// </summary>
		private void clear_fields(System.Object sender, System.EventArgs e) {
			gc_street.Text = "";
			gc_town.Text = "";
			gc_zip.Text = "";
			gc_village.Text = "";
			gc_key.Text = "";
			gc_lang.Text = "";
			gc_breit.Text = "";
			gc_state.Text = "";
		}

		private void Button1_Click1(object sender, System.EventArgs e) {
			set_geo_coord(sender,e);
		}

		/// <summary>
		/// Walks all stops of the first tour, selecting each one, like the loop in code_tour. It
		/// indexes Nodes[0].Nodes[0] without a check, so an empty tree throws.
		/// </summary>
		private void Button2_Click(System.Object sender, System.EventArgs e) {
			TreeNode NewNode;
			int i, j;
			string s1;
			j = tv_touren.Nodes[0].Nodes[0].Nodes.Count;
			Button2.Tag = '1';
			if (j>0) {
				for (i = 0; i<=tv_touren.Nodes[0].Nodes[0].Nodes.Count-1; i++) {
					NewNode = tv_touren.Nodes[0].Nodes[0].Nodes[i];
					s1 = NewNode.Tag.ToString();
					tv_touren.SelectedNode = NewNode;
					tourselect(NewNode,sender,e);
					StatusBar1.Text = (i+1)+"/"+Convert.ToString(j);
				}
			}
			Button2.Tag = "";
		}

		private void Panel2_Resize(System.Object sender, System.EventArgs e) {
			// Widens the form by however far Panel2 grew beyond 160 pixels: a 240-pixel panel
			// gives 940 + 80 = 1020.
			Width = 940 + (Panel2.Width-160);
		}

		private void MenuItem2_Click(System.Object sender, System.EventArgs e) {
		}

		private void tv_touren_Click(System.Object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Every selection change, whether by the user or by code setting SelectedNode, runs
		/// tourselect.
		/// </summary>
		private void tv_touren_AfterSelect(System.Object sender, System.Windows.Forms.TreeViewEventArgs e) {
			TreeNode NewNode = tv_touren.SelectedNode;
			tourselect(NewNode,sender,e);
		}

		private void MenuItem4_Click(System.Object sender, System.EventArgs e) {
			// Geocodes and saves the tour already in the tree.
			code_tour("",sender,e);
		}

		private void MenuItem5_Click(System.Object sender, System.EventArgs e) {
			string tournr;
			// A number that is entered builds a new tree; an empty entry falls back to the tour
			// already loaded.
			tournr = netfunc.strinput("Tourno:","Geocoding Tour","",false);
			code_tour(tournr,sender,e);
		}

		/// <summary>
		/// Disposes the designer container, which holds Timer1.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing ) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
