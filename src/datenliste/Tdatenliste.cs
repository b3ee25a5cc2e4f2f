/*
 * Shows a table of query results in a DataGrid and offers actions on its rows through context
 * menus, a toolbar and a main menu. Handlers treat grid row positions as positions in dv, a
 * DataView over dt, which is one table of Dataset1. From the current or selected rows they build
 * SQL text for netfunc.Datalist or another dialog, call LabelConfigService methods, or fill the
 * owner Tmainform's reprinttable and let the owner print. dlgsave sends edits back as a change
 * set, and ansicht_aktualisieren re-runs sqlstr to rebuild Dataset1, dt and dv. The constructor
 * does not set dlgfunc, kind, sqlstr, tabname, Dataset1, dt, dv, owner or WebService, so the
 * opener must assign them before any handler runs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using Borland.Delphi;
using Borland.Vcl;
using basedlg1;
using Mainform;
using dalvonex;
using System.Runtime.CompilerServices;
using editdlg1;
using FFEtikett;
using geocoder1;
using Paketkarte.Units;
using ffinhalt.Units;
using externals.Units;
using datenliste.Units;

namespace datenliste
{
	/// <summary>
	/// List window whose behaviour is switched by the public fields below. The caller picks which
	/// context menu DataGrid1 carries, and DoubleClick compares against that menu to decide what a
	/// double click does.
	/// </summary>
	[Borland.Delphi.TUnitName("datenliste")]
	public class Tdatenliste : System.Windows.Forms.Form
	{
		#region Fields
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel Panel1;
		private System.Windows.Forms.Panel Panel2;
		private System.Windows.Forms.MainMenu MainMenu1;
		private System.Windows.Forms.MenuItem MenuItem1;
		private System.Windows.Forms.MenuItem MenuItem2;
		private System.Windows.Forms.MenuItem MenuItem3;
		private System.Windows.Forms.MenuItem MenuItem4;
		private System.Windows.Forms.MenuItem MenuItem5;
		private System.Windows.Forms.MenuItem MenuItem6;
		private System.Windows.Forms.MenuItem MenuItem8;
		private System.Windows.Forms.MenuItem MenuItem9;
		private System.Windows.Forms.MenuItem MenuItem7;
		private System.Windows.Forms.MenuItem MenuItem10;
		private System.Windows.Forms.MenuItem MenuItem11;
		private System.Windows.Forms.Button savebtn;
		private System.Windows.Forms.MenuItem MenuItem12;
		private System.Windows.Forms.MenuItem MenuItem13;
		private System.Windows.Forms.MenuItem MenuItem14;
		private System.Windows.Forms.MenuItem MenuItem15;
		private System.Windows.Forms.MenuItem MenuItem16;
		private System.Windows.Forms.MenuItem MenuItem17;
		private System.Windows.Forms.MenuItem MenuItem18;
		private System.Windows.Forms.ToolBar ToolBar1;
		private System.Windows.Forms.ToolBarButton ToolBarButton1;
		private System.Windows.Forms.ToolBarButton ToolBarButton2;
		private System.Windows.Forms.ImageList ImageList1;
		private System.Windows.Forms.MenuItem MenuItem19;
		private System.Windows.Forms.ToolBarButton ToolBarButton3;
		/// <summary>
		/// Hover panel for parcel rows. DataGrid1_MouseMove creates it on first use and then reuses
		/// it. MouseMove outside a cell, MouseLeave and Closing all dispose it, and the first two
		/// also set it back to null so the next hover builds a new one.
		/// </summary>
		private futurepanel1.TFuturepanel futurepanel;
		private System.Windows.Forms.MenuItem MenuItem20;
		private System.Windows.Forms.MenuItem MenuItem21;
		private System.Windows.Forms.ToolBarButton Btnwiederholungsdruck;
		private System.Windows.Forms.MenuItem MenuItem22;
		private System.Windows.Forms.MenuItem MenuItem23;
		private System.Windows.Forms.ProgressBar ProgressBar1;
		private System.Windows.Forms.MenuItem MenuItem25;
		private System.Windows.Forms.MenuItem MenuItem26;
		private System.Windows.Forms.MenuItem MenuItem27;
		private System.Windows.Forms.MenuItem MenuItem28;
		private System.Windows.Forms.MenuItem MenuItem29;
		private System.Windows.Forms.MenuItem MenuItem30;
		private System.Windows.Forms.MenuItem MenuItem31;
		private System.Windows.Forms.MenuItem MenuItem32;
		private System.Windows.Forms.MenuItem MenuItem33;
		private System.Windows.Forms.MenuItem MenuItem34;
		private System.Windows.Forms.MenuItem MenuItem35;
		private System.Windows.Forms.MenuItem MenuItem36;
		private System.Windows.Forms.MenuItem MenuItem37;
		private System.Windows.Forms.MenuItem mn_paketinhalt;
		private System.Windows.Forms.MenuItem MenuItem38;
		private System.Windows.Forms.MenuItem MenuItem39;
		private System.Windows.Forms.MenuItem MenuItem40;
		private System.Windows.Forms.MenuItem MenuItem41;
		private System.Windows.Forms.ToolBarButton btn_fetchorders;
		private System.Windows.Forms.MenuItem MenuItem42;
		private System.Windows.Forms.MenuItem MenuItem43;
		private System.Windows.Forms.MenuItem MenuItem44;
		private System.Windows.Forms.MenuItem MenuItem45;
		private System.Windows.Forms.MenuItem MenuItem46;
		private System.Windows.Forms.MenuItem MenuItem47;
        private System.Windows.Forms.MenuItem MenuItem48;
        public System.Windows.Forms.StatusBar StatusBar1;
		public System.Windows.Forms.MenuItem MenuItem24;
		#endregion
		/// <summary>
		/// The context menus are public so the opening code can attach the one that fits the listed
		/// table to DataGrid1.ContextMenu. InitializeComponent starts the grid with depotmenu.
		/// </summary>
		public System.Windows.Forms.ContextMenu Mastermenu;
		public System.Windows.Forms.ContextMenu depotmenu;
		public System.Windows.Forms.ContextMenu custmenu;
		public System.Windows.Forms.ContextMenu paketemenu;
		public System.Windows.Forms.ContextMenu fetchorders;
		public System.Windows.Forms.ContextMenu nummernkreismenu;
		public System.Windows.Forms.ContextMenu Datenmenu;
		public System.Windows.Forms.ContextMenu adrlistmenu;
		public System.Windows.Forms.ContextMenu Rechnungskopfmenu;
		public System.Windows.Forms.DataGrid DataGrid1;
        /// <summary>
        /// Per-form helper created in the constructor. Some handlers instead use the shared
        /// global::netfunc.Units.netfunc.glnetfunc, so session and web service values can come from
        /// either object.
        /// </summary>
        public netfunc.Tnetfunc netfunc;
        public System.Data.DataSet Dataset1;
		/// <summary>
		/// Selects behaviour. Paint shows extra controls for 4, 8 and 19, MouseMove shows the hover
		/// panel only for 4, and MenuItem9_Click builds different parcel queries for 1 and 3.
		/// </summary>
		public int dlgfunc;
		/// <summary>
		/// View the handlers index with DataGrid1 row positions. ansicht_aktualisieren disposes and
		/// recreates it, so it must not be null when a refresh runs.
		/// </summary>
		public System.Data.DataView dv;
		public System.Data.DataTable dt;
		public System.Data.DataRow dr;
		/// <summary>
		/// Query text that dlgsave sends with the change set and that ansicht_aktualisieren
		/// re-runs. It is also handed to basedlg as its SqlText.
		/// </summary>
		public AnsiString sqlstr;
		/// <summary>
		/// Row from the list that opened this one. MenuItem10_Click reads MANDANT, MASTERNO and
		/// CUSTNO from it as defaults for a new number-range row.
		/// </summary>
		public System.Data.DataRow sourcerow;
		/// <summary>
		/// Name of the table inside Dataset1 that dt refers to. It is also sent to the web service
		/// on save and reload.
		/// </summary>
		public string tabname;
        /// <summary>
        /// Grid row under the mouse, updated by MouseMove whenever the pointer is over a cell.
        /// </summary>
        public int rowid;
        /// <summary>
        /// MouseMove fills the hover panel only when this is 4 and dlgfunc is also 4.
        /// </summary>
        public int kind;
        /// <summary>
        /// Held as object but cast to Mainform.Tmainform wherever it is used. An owner of any other
        /// type makes those handlers throw.
        /// </summary>
        public object owner;
        /// <summary>
        /// True while delete_packages runs, so MouseMove stops moving the current row and drawing
        /// the hover panel during the deletion.
        /// </summary>
        public bool deleting;
        /// <summary>
        /// Web service used for saving, reloading, label strings, deletion and invoice
        /// recalculation. It must be assigned from outside, because only MenuItem10, MenuItem12,
        /// MenuItem16 and MenuItem17 create their own instances.
        /// </summary>
        public dalvonex.LabelConfigService WebService;
        /// <summary>
        /// Set false before each asynchronous invoice recalculation and set true by
        /// recalcinvoicecallback. MenuItem29_Click polls it to wait for one call before starting
        /// the next.
        /// </summary>
        public bool callbackfinished;
        /// <summary>
        /// 99 makes dlgsave skip its confirmation question. dlgsave sets it after the non-null
        /// constraint error just before closing the form, so the save in Closing runs without
        /// asking again.
        /// </summary>
        public int tag;
        #region Windows Designer generated code
        /// <summary>
        /// Class reference for the Borland runtime. CreateInstance builds a new Tdatenliste, so the
        /// form can be created through the factory rather than by name.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class FormFactory : Borland.Delphi.ClassRef
        {
            /// <summary>
            /// Single shared factory, created once by the static constructor.
            /// </summary>
            public static Tdatenliste.FormFactory Instance;
            public FormFactory()
            {
                FInstanceTypeHandle = typeof(Tdatenliste).TypeHandle;
            }
            /// <summary>
            /// Creates Instance, then forces Tdatenliste's own static constructor to run. That in
            /// turn runs the static initialiser of the datenliste unit.
            /// </summary>
            static FormFactory()
            {
                Instance = new Tdatenliste.FormFactory();
                RuntimeHelpers.RunClassConstructor(typeof(Tdatenliste).TypeHandle);
            }
            public virtual object CreateInstance()
            {
                return new Tdatenliste();
            }
        }
        /// <summary>
        /// Builds and wires all controls. The grid starts read-only with depotmenu attached.
        /// savebtn and the Speichern item MenuItem2 only appear when ReadOnlyChanged reports the
        /// grid as editable, and the reprint and pickup controls stay hidden until Paint shows them
        /// for the right dlgfunc.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Tdatenliste));
			this.StatusBar1 = new System.Windows.Forms.StatusBar();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.savebtn = new System.Windows.Forms.Button();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.DataGrid1 = new System.Windows.Forms.DataGrid();
			this.depotmenu = new System.Windows.Forms.ContextMenu();
			this.MenuItem4 = new System.Windows.Forms.MenuItem();
			this.MenuItem5 = new System.Windows.Forms.MenuItem();
			this.MenuItem7 = new System.Windows.Forms.MenuItem();
			this.MenuItem12 = new System.Windows.Forms.MenuItem();
			this.MenuItem17 = new System.Windows.Forms.MenuItem();
			this.ToolBar1 = new System.Windows.Forms.ToolBar();
			this.ToolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButton2 = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButton3 = new System.Windows.Forms.ToolBarButton();
			this.Btnwiederholungsdruck = new System.Windows.Forms.ToolBarButton();
			this.btn_fetchorders = new System.Windows.Forms.ToolBarButton();
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.MainMenu1 = new System.Windows.Forms.MainMenu();
			this.MenuItem1 = new System.Windows.Forms.MenuItem();
			this.MenuItem2 = new System.Windows.Forms.MenuItem();
			this.MenuItem3 = new System.Windows.Forms.MenuItem();
			this.MenuItem13 = new System.Windows.Forms.MenuItem();
			this.MenuItem14 = new System.Windows.Forms.MenuItem();
			this.MenuItem15 = new System.Windows.Forms.MenuItem();
			this.MenuItem19 = new System.Windows.Forms.MenuItem();
			this.MenuItem16 = new System.Windows.Forms.MenuItem();
			this.MenuItem38 = new System.Windows.Forms.MenuItem();
			this.MenuItem41 = new System.Windows.Forms.MenuItem();
			this.MenuItem43 = new System.Windows.Forms.MenuItem();
			this.MenuItem44 = new System.Windows.Forms.MenuItem();
			this.MenuItem45 = new System.Windows.Forms.MenuItem();
			this.MenuItem46 = new System.Windows.Forms.MenuItem();
			this.paketemenu = new System.Windows.Forms.ContextMenu();
			this.MenuItem6 = new System.Windows.Forms.MenuItem();
			this.MenuItem20 = new System.Windows.Forms.MenuItem();
			this.MenuItem21 = new System.Windows.Forms.MenuItem();
			this.MenuItem22 = new System.Windows.Forms.MenuItem();
			this.MenuItem23 = new System.Windows.Forms.MenuItem();
			this.MenuItem24 = new System.Windows.Forms.MenuItem();
			this.MenuItem25 = new System.Windows.Forms.MenuItem();
			this.MenuItem27 = new System.Windows.Forms.MenuItem();
			this.MenuItem28 = new System.Windows.Forms.MenuItem();
			this.MenuItem32 = new System.Windows.Forms.MenuItem();
			this.MenuItem35 = new System.Windows.Forms.MenuItem();
			this.MenuItem33 = new System.Windows.Forms.MenuItem();
			this.MenuItem36 = new System.Windows.Forms.MenuItem();
			this.MenuItem34 = new System.Windows.Forms.MenuItem();
			this.MenuItem37 = new System.Windows.Forms.MenuItem();
			this.MenuItem47 = new System.Windows.Forms.MenuItem();
			this.mn_paketinhalt = new System.Windows.Forms.MenuItem();
			this.MenuItem48 = new System.Windows.Forms.MenuItem();
			this.Mastermenu = new System.Windows.Forms.ContextMenu();
			this.MenuItem8 = new System.Windows.Forms.MenuItem();
			this.custmenu = new System.Windows.Forms.ContextMenu();
			this.MenuItem9 = new System.Windows.Forms.MenuItem();
			this.nummernkreismenu = new System.Windows.Forms.ContextMenu();
			this.MenuItem10 = new System.Windows.Forms.MenuItem();
			this.MenuItem11 = new System.Windows.Forms.MenuItem();
			this.Datenmenu = new System.Windows.Forms.ContextMenu();
			this.MenuItem18 = new System.Windows.Forms.MenuItem();
			this.adrlistmenu = new System.Windows.Forms.ContextMenu();
			this.MenuItem26 = new System.Windows.Forms.MenuItem();
			this.Rechnungskopfmenu = new System.Windows.Forms.ContextMenu();
			this.MenuItem29 = new System.Windows.Forms.MenuItem();
			this.MenuItem30 = new System.Windows.Forms.MenuItem();
			this.MenuItem31 = new System.Windows.Forms.MenuItem();
			this.fetchorders = new System.Windows.Forms.ContextMenu();
			this.MenuItem39 = new System.Windows.Forms.MenuItem();
			this.MenuItem40 = new System.Windows.Forms.MenuItem();
			this.MenuItem42 = new System.Windows.Forms.MenuItem();
			this.Panel1.SuspendLayout();
			this.Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// StatusBar1
			// 
			this.StatusBar1.Location = new System.Drawing.Point(0, 388);
			this.StatusBar1.Name = "StatusBar1";
			this.StatusBar1.Size = new System.Drawing.Size(558, 22);
			this.StatusBar1.TabIndex = 0;
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.ProgressBar1);
			this.Panel1.Controls.Add(this.savebtn);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel1.Location = new System.Drawing.Point(0, 352);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(558, 36);
			this.Panel1.TabIndex = 1;
			// 
			// ProgressBar1
			// 
			this.ProgressBar1.Location = new System.Drawing.Point(12, 12);
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new System.Drawing.Size(224, 14);
			this.ProgressBar1.TabIndex = 2;
			this.ProgressBar1.Visible = false;
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(472, 8);
			this.savebtn.Name = "savebtn";
			this.savebtn.TabIndex = 1;
			this.savebtn.Text = "&Speichern";
			this.savebtn.Visible = false;
			this.savebtn.Click += new System.EventHandler(this.Button2_Click);
			// 
			// Panel2
			// 
			this.Panel2.Controls.Add(this.DataGrid1);
			this.Panel2.Controls.Add(this.ToolBar1);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel2.Location = new System.Drawing.Point(0, 0);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(558, 352);
			this.Panel2.TabIndex = 2;
			// 
			// DataGrid1
			// 
			this.DataGrid1.AlternatingBackColor = System.Drawing.Color.LightBlue;
			this.DataGrid1.ContextMenu = this.depotmenu;
			this.DataGrid1.DataMember = "";
			this.DataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.DataGrid1.Location = new System.Drawing.Point(0, 58);
			this.DataGrid1.Name = "DataGrid1";
			this.DataGrid1.ReadOnly = true;
			this.DataGrid1.Size = new System.Drawing.Size(558, 294);
			this.DataGrid1.TabIndex = 0;
			this.DataGrid1.ReadOnlyChanged += new System.EventHandler(this.DataGrid1_ReadOnlyChanged);
			this.DataGrid1.DoubleClick += new System.EventHandler(this.DataGrid1_DoubleClick);
			this.DataGrid1.Paint += new System.Windows.Forms.PaintEventHandler(this.DataGrid1_Paint);
			this.DataGrid1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DataGrid1_MouseMove);
			this.DataGrid1.MouseLeave += new System.EventHandler(this.DataGrid1_MouseLeave);
			// 
			// depotmenu
			// 
			this.depotmenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem4,
            this.MenuItem5,
            this.MenuItem7,
            this.MenuItem12,
            this.MenuItem17});
			this.depotmenu.Popup += new System.EventHandler(this.depotmenu_Popup);
			// 
			// MenuItem4
			// 
			this.MenuItem4.Index = 0;
			this.MenuItem4.Text = "Depotsatz";
			this.MenuItem4.Click += new System.EventHandler(this.MenuItem4_Click);
			// 
			// MenuItem5
			// 
			this.MenuItem5.Index = 1;
			this.MenuItem5.Text = "Kunden";
			this.MenuItem5.Click += new System.EventHandler(this.MenuItem5_Click);
			// 
			// MenuItem7
			// 
			this.MenuItem7.Index = 2;
			this.MenuItem7.Text = "Nummernkreisliste";
			this.MenuItem7.Visible = false;
			this.MenuItem7.Click += new System.EventHandler(this.MenuItem7_Click);
			// 
			// MenuItem12
			// 
			this.MenuItem12.Index = 3;
			this.MenuItem12.Text = "Nummernkreise";
			this.MenuItem12.Click += new System.EventHandler(this.MenuItem12_Click);
			// 
			// MenuItem17
			// 
			this.MenuItem17.Index = 4;
			this.MenuItem17.Text = "Routing";
			this.MenuItem17.Click += new System.EventHandler(this.MenuItem17_Click);
			// 
			// ToolBar1
			// 
			this.ToolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.ToolBarButton1,
            this.ToolBarButton2,
            this.ToolBarButton3,
            this.Btnwiederholungsdruck,
            this.btn_fetchorders});
			this.ToolBar1.DropDownArrows = true;
			this.ToolBar1.ImageList = this.ImageList1;
			this.ToolBar1.Location = new System.Drawing.Point(0, 0);
			this.ToolBar1.Name = "ToolBar1";
			this.ToolBar1.ShowToolTips = true;
			this.ToolBar1.Size = new System.Drawing.Size(558, 58);
			this.ToolBar1.TabIndex = 1;
			this.ToolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.ToolBar1_ButtonClick);
			// 
			// ToolBarButton1
			// 
			this.ToolBarButton1.ImageIndex = 0;
			this.ToolBarButton1.Text = "->Excel";
			this.ToolBarButton1.ToolTipText = "Export to Excel";
			// 
			// ToolBarButton2
			// 
			this.ToolBarButton2.ImageIndex = 1;
			this.ToolBarButton2.Text = "->Pipe.txt";
			this.ToolBarButton2.ToolTipText = "Export to Textfile";
			// 
			// ToolBarButton3
			// 
			this.ToolBarButton3.ImageIndex = 1;
			this.ToolBarButton3.Text = "-> CSV";
			this.ToolBarButton3.ToolTipText = "Editor im CSV-Format";
			// 
			// Btnwiederholungsdruck
			// 
			this.Btnwiederholungsdruck.ImageIndex = 2;
			this.Btnwiederholungsdruck.Text = "Druck";
			this.Btnwiederholungsdruck.ToolTipText = "Wiederholungsdruck";
			this.Btnwiederholungsdruck.Visible = false;
			// 
			// btn_fetchorders
			// 
			this.btn_fetchorders.ImageIndex = 3;
			this.btn_fetchorders.Text = "Abholungen";
			this.btn_fetchorders.ToolTipText = "Abholaufträge drucken und aktivieren";
			this.btn_fetchorders.Visible = false;
			// 
			// ImageList1
			// 
			this.ImageList1.ImageSize = new System.Drawing.Size(32, 32);
			this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
			this.ImageList1.TransparentColor = System.Drawing.Color.White;
			// 
			// MainMenu1
			// 
			this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem1,
            this.MenuItem13,
            this.MenuItem41});
			// 
			// MenuItem1
			// 
			this.MenuItem1.Index = 0;
			this.MenuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem2,
            this.MenuItem3});
			this.MenuItem1.Text = "";
			// 
			// MenuItem2
			// 
			this.MenuItem2.Enabled = false;
			this.MenuItem2.Index = 0;
			this.MenuItem2.Text = "";
			this.MenuItem2.Click += new System.EventHandler(this.MenuItem2_Click);
			// 
			// MenuItem3
			// 
			this.MenuItem3.Index = 1;
			this.MenuItem3.Text = "";
			this.MenuItem3.Click += new System.EventHandler(this.MenuItem3_Click);
			// 
			// MenuItem13
			// 
			this.MenuItem13.Index = 1;
			this.MenuItem13.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem14,
            this.MenuItem15,
            this.MenuItem19,
            this.MenuItem16,
            this.MenuItem38});
			this.MenuItem13.Text = "Datei";
			// 
			// MenuItem14
			// 
			this.MenuItem14.Index = 0;
			this.MenuItem14.Text = "Speichern";
			this.MenuItem14.Click += new System.EventHandler(this.MenuItem14_Click);
			// 
			// MenuItem15
			// 
			this.MenuItem15.Index = 1;
			this.MenuItem15.Text = "-> &Excel";
			this.MenuItem15.Click += new System.EventHandler(this.MenuItem15_Click);
			// 
			// MenuItem19
			// 
			this.MenuItem19.Index = 2;
			this.MenuItem19.Text = "-> &Notepad";
			this.MenuItem19.Click += new System.EventHandler(this.MenuItem19_Click);
			// 
			// MenuItem16
			// 
			this.MenuItem16.Index = 3;
			this.MenuItem16.Text = "Bearbeiten";
			this.MenuItem16.Visible = false;
			this.MenuItem16.Click += new System.EventHandler(this.MenuItem16_Click);
			// 
			// MenuItem38
			// 
			this.MenuItem38.Index = 4;
			this.MenuItem38.Text = "";
			// 
			// MenuItem41
			// 
			this.MenuItem41.Index = 2;
			this.MenuItem41.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem43,
            this.MenuItem44,
            this.MenuItem45,
            this.MenuItem46});
			this.MenuItem41.Text = "Abholaufträge";
			this.MenuItem41.Visible = false;
			// 
			// MenuItem43
			// 
			this.MenuItem43.Index = 0;
			this.MenuItem43.Text = "auflisten (refresh)";
			// 
			// MenuItem44
			// 
			this.MenuItem44.Index = 1;
			this.MenuItem44.Text = "Label drucken u aktivieren";
			this.MenuItem44.Click += new System.EventHandler(this.MenuItem44_Click);
			// 
			// MenuItem45
			// 
			this.MenuItem45.Index = 2;
			this.MenuItem45.Text = "Abholliste (Touren) drucken";
			this.MenuItem45.Click += new System.EventHandler(this.MenuItem45_Click);
			// 
			// MenuItem46
			// 
			this.MenuItem46.Index = 3;
			this.MenuItem46.Text = "";
			// 
			// paketemenu
			// 
			this.paketemenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem6,
            this.MenuItem20,
            this.MenuItem21,
            this.MenuItem22,
            this.MenuItem23,
            this.MenuItem24,
            this.MenuItem25,
            this.MenuItem27,
            this.MenuItem28,
            this.MenuItem32,
            this.mn_paketinhalt,
            this.MenuItem48});
			this.paketemenu.Popup += new System.EventHandler(this.paketemenu_Popup);
			// 
			// MenuItem6
			// 
			this.MenuItem6.Index = 0;
			this.MenuItem6.Text = "Scanverlauf";
			this.MenuItem6.Click += new System.EventHandler(this.MenuItem6_Click);
			// 
			// MenuItem20
			// 
			this.MenuItem20.Index = 1;
			this.MenuItem20.Text = "Status";
			this.MenuItem20.Click += new System.EventHandler(this.MenuItem20_Click);
			// 
			// MenuItem21
			// 
			this.MenuItem21.Index = 2;
			this.MenuItem21.Text = "Wiederholungsdruck";
			this.MenuItem21.Click += new System.EventHandler(this.MenuItem21_Click);
			// 
			// MenuItem22
			// 
			this.MenuItem22.Index = 3;
			this.MenuItem22.Text = "Paket löschen";
			this.MenuItem22.Click += new System.EventHandler(this.MenuItem22_Click);
			// 
			// MenuItem23
			// 
			this.MenuItem23.Index = 4;
			this.MenuItem23.Text = "In &Karte anzeigen";
			this.MenuItem23.Click += new System.EventHandler(this.MenuItem23_Click);
			// 
			// MenuItem24
			// 
			this.MenuItem24.Index = 5;
			this.MenuItem24.Text = "Status scannen";
			this.MenuItem24.Visible = false;
			this.MenuItem24.Click += new System.EventHandler(this.MenuItem24_Click);
			// 
			// MenuItem25
			// 
			this.MenuItem25.Index = 6;
			this.MenuItem25.Text = "Labelstring anzeigen";
			this.MenuItem25.Click += new System.EventHandler(this.MenuItem25_Click);
			// 
			// MenuItem27
			// 
			this.MenuItem27.Index = 7;
			this.MenuItem27.Text = "&Geocoder";
			this.MenuItem27.Click += new System.EventHandler(this.MenuItem27_Click);
			// 
			// MenuItem28
			// 
			this.MenuItem28.Index = 8;
			this.MenuItem28.Text = "Zolldaten nachtragen";
			this.MenuItem28.Click += new System.EventHandler(this.MenuItem28_Click);
			// 
			// MenuItem32
			// 
			this.MenuItem32.Index = 9;
			this.MenuItem32.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem35,
            this.MenuItem33,
            this.MenuItem36,
            this.MenuItem34,
            this.MenuItem37,
            this.MenuItem47});
			this.MenuItem32.Text = "Formulardruck";
			// 
			// MenuItem35
			// 
			this.MenuItem35.Index = 0;
			this.MenuItem35.Text = "UPS-Turnin-Copy";
			this.MenuItem35.Click += new System.EventHandler(this.MenuItem35_Click);
			// 
			// MenuItem33
			// 
			this.MenuItem33.Index = 1;
			this.MenuItem33.Text = "Identblätter";
			this.MenuItem33.Click += new System.EventHandler(this.MenuItem33_Click);
			// 
			// MenuItem36
			// 
			this.MenuItem36.Index = 2;
			this.MenuItem36.Text = "Inkassobeleg";
			this.MenuItem36.Click += new System.EventHandler(this.MenuItem36_Click);
			// 
			// MenuItem34
			// 
			this.MenuItem34.Index = 3;
			this.MenuItem34.Text = "DHL-Auslandspaketkarte";
			this.MenuItem34.Click += new System.EventHandler(this.MenuItem34_Click);
			// 
			// MenuItem37
			// 
			this.MenuItem37.Index = 4;
			this.MenuItem37.Text = "DHL Auslandsnachnahmezahlschein";
			this.MenuItem37.Click += new System.EventHandler(this.MenuItem37_Click);
			// 
			// MenuItem47
			// 
			this.MenuItem47.Index = 5;
			this.MenuItem47.Text = "DHL A4-Nachnahmeformular";
			this.MenuItem47.Click += new System.EventHandler(this.MenuItem47_Click);
			// 
			// mn_paketinhalt
			// 
			this.mn_paketinhalt.Index = 10;
			this.mn_paketinhalt.Text = "&Paketinhalt";
			this.mn_paketinhalt.Click += new System.EventHandler(this.mn_paketinhalt_Click);
			// 
			// MenuItem48
			// 
			this.MenuItem48.Index = 11;
			this.MenuItem48.Text = "Porto nachkalkulieren";
			this.MenuItem48.Click += new System.EventHandler(this.MenuItem48_Click);
			// 
			// Mastermenu
			// 
			this.Mastermenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem8});
			// 
			// MenuItem8
			// 
			this.MenuItem8.Index = 0;
			this.MenuItem8.Text = "Depots";
			this.MenuItem8.Click += new System.EventHandler(this.MenuItem8_Click);
			// 
			// custmenu
			// 
			this.custmenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem9});
			this.custmenu.Popup += new System.EventHandler(this.custmenu_Popup);
			// 
			// MenuItem9
			// 
			this.MenuItem9.Index = 0;
			this.MenuItem9.Text = "Pakete..";
			this.MenuItem9.Click += new System.EventHandler(this.MenuItem9_Click);
			// 
			// nummernkreismenu
			// 
			this.nummernkreismenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem10,
            this.MenuItem11});
			// 
			// MenuItem10
			// 
			this.MenuItem10.Index = 0;
			this.MenuItem10.Text = "Neu..";
			this.MenuItem10.Click += new System.EventHandler(this.MenuItem10_Click);
			// 
			// MenuItem11
			// 
			this.MenuItem11.Index = 1;
			this.MenuItem11.Text = "Löschen..";
			this.MenuItem11.Click += new System.EventHandler(this.MenuItem11_Click);
			// 
			// Datenmenu
			// 
			this.Datenmenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem18});
			// 
			// MenuItem18
			// 
			this.MenuItem18.Index = 0;
			this.MenuItem18.Text = "Zeile löschen";
			this.MenuItem18.Click += new System.EventHandler(this.MenuItem18_Click);
			// 
			// adrlistmenu
			// 
			this.adrlistmenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem26});
			// 
			// MenuItem26
			// 
			this.MenuItem26.Index = 0;
			this.MenuItem26.Text = "Zeile &löschen";
			this.MenuItem26.Click += new System.EventHandler(this.MenuItem26_Click1);
			// 
			// Rechnungskopfmenu
			// 
			this.Rechnungskopfmenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem29,
            this.MenuItem30,
            this.MenuItem31});
			// 
			// MenuItem29
			// 
			this.MenuItem29.Index = 0;
			this.MenuItem29.Text = "Rekalkulieren";
			this.MenuItem29.Click += new System.EventHandler(this.MenuItem29_Click);
			// 
			// MenuItem30
			// 
			this.MenuItem30.Index = 1;
			this.MenuItem30.Text = "Positionen listen";
			this.MenuItem30.Click += new System.EventHandler(this.MenuItem30_Click);
			// 
			// MenuItem31
			// 
			this.MenuItem31.Index = 2;
			this.MenuItem31.Text = "Ansicht aktualisieren";
			this.MenuItem31.Click += new System.EventHandler(this.MenuItem31_Click);
			// 
			// fetchorders
			// 
			this.fetchorders.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem39,
            this.MenuItem40,
            this.MenuItem42});
			this.fetchorders.Popup += new System.EventHandler(this.fetchorders_Popup);
			// 
			// MenuItem39
			// 
			this.MenuItem39.Index = 0;
			this.MenuItem39.Text = "Abholaufträge &drucken";
			this.MenuItem39.Click += new System.EventHandler(this.MenuItem39_Click);
			// 
			// MenuItem40
			// 
			this.MenuItem40.Index = 1;
			this.MenuItem40.Text = "Abholauftrag &löschen";
			// 
			// MenuItem42
			// 
			this.MenuItem42.Index = 2;
			this.MenuItem42.Text = "Abhol-Liste drucken";
			// 
			// Tdatenliste
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(558, 410);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.StatusBar1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.MainMenu1;
			this.Name = "Tdatenliste";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Datenliste";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Tdatenliste_Closing);
			this.Load += new System.EventHandler(this.Tdatenliste_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Tdatenliste_Paint);
			this.Panel1.ResumeLayout(false);
			this.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Runs the class constructor of datenliste.Units.datenliste before any instance exists, so
		/// that unit's static state is set up first.
		/// </summary>
		static Tdatenliste()
		{
			RuntimeHelpers.RunClassConstructor(typeof(datenliste.Units.datenliste).TypeHandle);
		}

		public Tdatenliste()
		{
			InitializeComponent();
			// Each form gets its own netfunc instance. Its SessionId, ddvon, ddbis, mandant and
			// similar values are read by the handlers below.
			this.netfunc = new netfunc.Tnetfunc();
			deleting = false;
		}

		/// <summary>
		/// Disposes the designer container, and with it the ImageList, only on an explicit dispose.
		/// The hover panel is handled in Tdatenliste_Closing instead.
		/// </summary>
		protected override void Dispose(bool Disposing)
		{
			if (Disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(Disposing);
		}

		/// <summary>
		/// Writes the whole dt, not just the selected rows, to a temporary CSV file. It starts that
		/// file only if datatable2csv reports success.
		/// </summary>
		private void MenuItem3_Click(object sender, System.EventArgs e)
		{
			string tmpstr = this.netfunc.get_tempfile_name("datenliste.csv");
			if (this.netfunc.datatable2csv(dt, ref tmpstr))
			{
				this.netfunc.RunProcess(tmpstr, "", false);
			}
		}

		/// <summary>
		/// Same save path as savebtn and Datei &gt; Speichern.
		/// </summary>
		private void MenuItem2_Click(object sender, System.EventArgs e)
		{
			dlgsave(sender, e);
		}

		/// <summary>
		/// Opens the scan history of the current parcel. IDENTCODE and PAKET_NR are read by their
		/// index in dt, so the grid columns must be in the same order as dt's columns.
		/// </summary>
		private void MenuItem6_Click(object sender, System.EventArgs e)
		{
			int colind = dt.Columns.IndexOf("IDENTCODE");
			string identcode = null;
			if (colind > -1)
			{
				identcode = DataGrid1[DataGrid1.CurrentRowIndex, colind].ToString();
			}
			colind = dt.Columns.IndexOf("PAKET_NR");
			string paketnr = null;
			if (colind > -1)
			{
				paketnr = DataGrid1[DataGrid1.CurrentRowIndex, colind].ToString();
			}
			// The query runs only when both values pass the ciw checks. With either column
			// missing, that value stays null.
			if (Borland.Delphi.Units.System.ciw(identcode, "") != 0 && Borland.Delphi.Units.System.ciw(paketnr, "") != 0)
			{
				// Joins the parcel with its scan records (EVVANO) and with webuser twice. w is the
				// DEPOT account of the depot in each scan record, z is the DEPOT account whose
				// depot equals the parcel's leitcode.
				string mysqlstr = "Select p.plz, p.leitcode,P.Identcode, P.empfaenger1, PS_DEPOT_NR, PS_STATUS,PS_TIMESTAMP, w.custno, w.username1, w.username2, w.userphone, w.usermail, z.username1, z.userphone";
				mysqlstr = mysqlstr + " FROM PAKETE P, EVVANO PS, webuser w, webuser z";
				mysqlstr = mysqlstr + " WHERE P.Identcode = " + this.netfunc.quotedstr(identcode);
				mysqlstr = mysqlstr + " and p.paket_nr = ps.ps_paket_nr";
				mysqlstr = mysqlstr + " and ps.PS_CA_ID = w.frachtfuehrer";
				mysqlstr = mysqlstr + " and ps.PS_CA_ID = w.frachtfuehrer";
				mysqlstr = mysqlstr + " and w.depot = ps.ps_depot_nr";
				mysqlstr = mysqlstr + " and w.acc_kind = " + this.netfunc.quotedstr("DEPOT");
				mysqlstr = mysqlstr + " and z.depot = p.leitcode";
				mysqlstr = mysqlstr + " and z.acc_kind = " + this.netfunc.quotedstr("DEPOT");
				mysqlstr = mysqlstr + " order by ps.ps_PAKET_NR, PS.PS_ID";
				this.Cursor = Cursors.WaitCursor;
				// Passes the current dt row as the source row for the list that opens, placed 25
				// pixels below and right of this form.
				this.netfunc.Datalist(dt.Rows[DataGrid1.CurrentRowIndex], mysqlstr, false, 4, Top + 25, Left + 25);
				this.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Looks up the WEBUSER record whose CUSTNO equals the current row's DEPOT value. Single
		/// quotes are doubled so the value stays one SQL literal.
		/// </summary>
		private void MenuItem4_Click(object sender, System.EventArgs e)
		{
			int colind = dt.Columns.IndexOf("DEPOT");
			if (colind > -1)
			{
				string mysqlstr = "Select CUSTNO,DEPOT,MATCHCODE,MATCHKDNR,BELONGSTOCUSTNO,KOSTENSTELLE,USERNAME1,USERNAME2,USERNAME3,USERSTREET,USERZIPCODE,USERTOWN,USERPHONE,USERPHONEMOBILE,USERFAX,USERMAIL,BANKNAME,BANKBLZ,BANKACCOUNT,SENDER1,";
				mysqlstr = mysqlstr + "SENDER2,SENDER3,SENDERSTREET,SENDERZIPCODE,SENDERTOWN,SENDERLOGO,DUMMY1,DUMMY2,MAXLOADINGS,LOADINGSTODAY,MAXIDENTCODESPERLOADING,TTUSER,TTPW,";
				mysqlstr = mysqlstr + "EMAILREPLYTO,MANDANT FROM WEBUSER";
				mysqlstr = mysqlstr + " WHERE CUSTNO = " + "'" + DataGrid1[DataGrid1.CurrentRowIndex, colind].ToString().Replace("'", "''") + "'";
				this.Cursor = Cursors.WaitCursor;
				this.netfunc.Datalist(null, mysqlstr, false, 4, Top + 25, Left + 25);
				this.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Lists the WEBUSER records whose MAKLERNO matches a customer number chosen by account
		/// kind. For GOD it is the first column found among KUNDE, CUSTNO and KDNR. For DEPOT it is
		/// the logged-in UserId. For any other kind it stays "".
		/// </summary>
		private void MenuItem5_Click(object sender, System.EventArgs e)
		{
			int colind;
			string custno = "";
			if (Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(this.netfunc.acc_kind.Data), "GOD") == 0)
			{
				colind = dt.Columns.IndexOf("KUNDE");
				if (colind < 0) colind = dt.Columns.IndexOf("CUSTNO");
				if (colind < 0) colind = dt.Columns.IndexOf("KDNR");
				if (colind > -1)
				{
					custno = DataGrid1[DataGrid1.CurrentRowIndex, colind].ToString();
				}
			}
			if (Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(this.netfunc.acc_kind.Data), "DEPOT") == 0)
			{
				custno = Borland.Delphi.Units.System.cjp(this.netfunc.UserId.Data);
			}
			string mysqlstr = "Select CUSTNO,DEPOT,MATCHCODE,MATCHKDNR,BELONGSTOCUSTNO,KOSTENSTELLE,USERNAME1,USERNAME2,USERNAME3,USERSTREET,USERZIPCODE,USERTOWN,USERPHONE,USERPHONEMOBILE,USERFAX,USERMAIL,BANKNAME,BANKBLZ,BANKACCOUNT,SENDER1,";
			mysqlstr = mysqlstr + "SENDER2,SENDER3,SENDERSTREET,SENDERZIPCODE,SENDERTOWN,SENDERLOGO,DUMMY1,DUMMY2,MAXLOADINGS,LOADINGSTODAY,MAXIDENTCODESPERLOADING,TTUSER,TTPW,";
			mysqlstr = mysqlstr + "EMAILREPLYTO,MANDANT FROM WEBUSER";
			// custno can only be null if the grid cell is; the ?? keeps Replace from throwing.
			mysqlstr = mysqlstr + " WHERE MAKLERNO = " + "'" + (custno ?? "").Replace("'", "''") + "'";
			this.Cursor = Cursors.WaitCursor;
			this.netfunc.Datalist(null, mysqlstr, false, 7, Top + 25, Left + 25);
			this.Cursor = Cursors.Arrow;
		}
		/// <summary>
		/// Lists the WEBUSER records whose MAKLERNO equals the current row's MASTERNO, with
		/// MAKLERNO added to the selected columns.
		/// </summary>
		private void MenuItem8_Click(object sender, System.EventArgs e)
		{
			int colind = dt.Columns.IndexOf("MASTERNO");
			if (colind > -1)
			{
				string mysqlstr = "Select CUSTNO,DEPOT,MATCHCODE,MATCHKDNR,BELONGSTOCUSTNO,KOSTENSTELLE,USERNAME1,USERNAME2,USERNAME3,USERSTREET,USERZIPCODE,USERTOWN,USERPHONE,USERPHONEMOBILE,USERFAX,USERMAIL,BANKNAME,BANKBLZ,BANKACCOUNT,SENDER1,";
				mysqlstr = mysqlstr + "SENDER2,SENDER3,SENDERSTREET,SENDERZIPCODE,SENDERTOWN,SENDERLOGO,DUMMY1,DUMMY2,MAXLOADINGS,LOADINGSTODAY,MAXIDENTCODESPERLOADING,TTUSER,TTPW,";
				mysqlstr = mysqlstr + "EMAILREPLYTO,MANDANT,MAKLERNO FROM WEBUSER";
				mysqlstr = mysqlstr + " WHERE MAKLERNO = " + "'" + DataGrid1[DataGrid1.CurrentRowIndex, colind].ToString().Replace("'", "''") + "'";
				this.Cursor = Cursors.WaitCursor;
				this.netfunc.Datalist(null, mysqlstr, false, 6, Top + 25, Left + 25);
				this.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Lists the parcels of the customer in the current row. netfunc.ddvon and ddbis are filled
		/// from the current time first if ciw finds them empty, so the date filters below always
		/// have a value.
		/// </summary>
		private void MenuItem9_Click(object sender, System.EventArgs e)
		{
			//show pakete of customer
			if (Borland.Delphi.Units.System.ciw(this.netfunc.ddvon, "") == 0) this.netfunc.ddvon = this.netfunc.datetimetostr(System.DateTime.Now, 0, 0d);
			if (Borland.Delphi.Units.System.ciw(this.netfunc.ddbis, "") == 0) this.netfunc.ddbis = this.netfunc.datetimetostr(System.DateTime.Now, 0, 0d);
			int colind;
			// Customer column fallback. The first of KUNDE, CUSTNO, KDNR, KDNRAN and KOSTENSTELLE
			// present in dt is used; a table with only KDNRAN uses KDNRAN.
			colind = dt.Columns.IndexOf("KUNDE");
			if (colind < 0) colind = dt.Columns.IndexOf("CUSTNO");
			if (colind < 0) colind = dt.Columns.IndexOf("KDNR");
			if (colind < 0) colind = dt.Columns.IndexOf("KDNRAN");
			if (colind < 0) colind = dt.Columns.IndexOf("KOSTENSTELLE");
			if (colind > -1)
			{
				Borland.Delphi.AnsiString kdnr;
				Borland.Delphi.AnsiString mysqlstr;
				kdnr.Data = Borland.Delphi.Units.System.cjo(DataGrid1[DataGrid1.CurrentRowIndex, colind].ToString());
				mysqlstr.Data = new byte[] { 32, 32, 115, 101, 108, 101, 99, 116, 32, 80, 65, 75, 69, 84, 95, 78, 82, 44, 75, 79, 83, 84, 69, 78, 83, 84, 69, 76, 76, 69, 44, 68, 65, 84, 85, 77, 44, 70, 82, 65, 67, 72, 84, 70, 85, 69, 72, 82, 69, 82, 44, 73, 68, 69, 78, 84, 67, 79, 68, 69, 44, 71, 69, 87, 73, 67, 72, 84, 44, 69, 77, 80, 70, 65, 69, 78, 71, 69, 82, 49, 44, 69, 77, 80, 70, 65, 69, 78, 71, 69, 82, 50, 44, 67, 67, 44, 83, 84, 82, 65, 83, 83, 69, 44, 80, 76, 90, 44, 79, 82, 84, 44, 76, 65, 78, 68, 44, 80, 79, 82, 84, 79, 44, 68, 85, 77, 77, 89, 49, 44, 68, 85, 77, 77, 89, 50 };
				mysqlstr.Data = Borland.Delphi.Units.System.cjo
				(
					Borland.Delphi.Units.System.cjp(mysqlstr.Data)
					+
					" from pakete p"
				);
				// First date filter. For dlgfunc 3 with a DATUM column, the bounds come from the
				// row's own date: the lower bound uses offset argument 0 and the upper bound
				// offset argument 1. Without DATUM only a lower bound from ddvon is applied. Any
				// other dlgfunc uses the range ddvon..ddbis.
				string ddvondata, ddbisdata;
				switch (dlgfunc)
				{
					case  3:
						colind = dt.Columns.IndexOf("DATUM");
						if (colind > -1)
						{
							ddvondata = DataGrid1[DataGrid1.CurrentRowIndex, colind].ToString();
							ddbisdata = this.netfunc.datetimetostr(this.netfunc.strtodatetime(ddvondata), 0, 1);
							ddvondata = this.netfunc.datetimetostr(this.netfunc.strtodatetime(ddvondata), 0, 0);
							mysqlstr.Data = Borland.Delphi.Units.System.cjo
								(
									Borland.Delphi.Units.System.cjp(mysqlstr.Data)
									+
									" where p.datum >= TO_DATE("
									+
									this.netfunc.quotedstr(ddvondata)
									+
									","
									+
									this.netfunc.quotedstr("DD.MM.YYYY")
									+ ")"
								);
							mysqlstr.Data = Borland.Delphi.Units.System.cjo
							(
								Borland.Delphi.Units.System.cjp(mysqlstr.Data)
								+
								" and p.datum <= TO_DATE("
								+
								this.netfunc.quotedstr(ddbisdata)
								+
								","
								+
								this.netfunc.quotedstr("DD.MM.YYYY")
								+ ")"
							);
						}
						else
						{
							mysqlstr.Data = Borland.Delphi.Units.System.cjo
								(
									Borland.Delphi.Units.System.cjp(mysqlstr.Data)
									+
									" where p.datum >= TO_DATE("
									+
									this.netfunc.quotedstr(this.netfunc.ddvon)
									+
									","
									+
									this.netfunc.quotedstr("DD.MM.YYYY")
									+ ")"
								);
						}
						break;
					default:
						mysqlstr.Data = Borland.Delphi.Units.System.cjo
							(
								Borland.Delphi.Units.System.cjp(mysqlstr.Data)
								+
								" where p.datum >= TO_DATE("
								+
								this.netfunc.quotedstr(this.netfunc.ddvon)
								+
								","
								+
								this.netfunc.quotedstr("DD.MM.YYYY")
								+ ")"
							);
						mysqlstr.Data = Borland.Delphi.Units.System.cjo
							(
								Borland.Delphi.Units.System.cjp(mysqlstr.Data)
								+
								" and p.datum <= TO_DATE("
								+
								this.netfunc.quotedstr(this.netfunc.ddbis)
								+
								","
								+
								this.netfunc.quotedstr("DD.MM.YYYY")
								+ ")"
							);
						break;
				}
				// Every branch then restricts the parcels to the session's mandant and to the
				// chosen customer as kostenstelle.
				mysqlstr.Data = Borland.Delphi.Units.System.cjo(
					Borland.Delphi.Units.System.cjp(mysqlstr.Data)
					+
					" and p.mandant = "
					+ 
					this.netfunc.quotedstr (Borland.Delphi.Units.System.cjp(this.netfunc.mandant.Data  ))
				);
				mysqlstr.Data = Borland.Delphi.Units.System.cjo(
					Borland.Delphi.Units.System.cjp(mysqlstr.Data)
					+
					" and p.kostenstelle = "
					+ 
					this.netfunc.quotedstr (Borland.Delphi.Units.System.cjp(kdnr.Data  ))
				);
				mysqlstr.Data = Borland.Delphi.Units.System.cjo(
					Borland.Delphi.Units.System.cjp(mysqlstr.Data)
					+
					" order by PAKET_NR"
				);
				// For dlgfunc 1 the query built above is thrown away and replaced. The new one
				// joins pakete with rechnungspositionen on p.paket_nr = rp.rp_refnr, using the
				// same date-bound rules as dlgfunc 3.
				switch (dlgfunc)
				{
					case  1: //rechnung
						if (Borland.Delphi.Units.System.ciw(this.netfunc.ddvon, "") == 0) this.netfunc.ddvon = this.netfunc.datetimetostr(System.DateTime.Now, 0, -4d);
						if (Borland.Delphi.Units.System.ciw(this.netfunc.ddbis, "") == 0) this.netfunc.ddbis = this.netfunc.datetimetostr(System.DateTime.Now, 0, 0d);
						mysqlstr.Data = new byte[] { 83, 69, 76, 69, 67, 84, 32, 80, 65, 75, 69, 84, 95, 78, 82, 44, 75, 79, 83, 84, 69, 78, 83, 84, 69, 76, 76, 69, 44, 68, 65, 84, 85, 77, 44, 73, 68, 69, 78, 84, 67, 79, 68, 69, 44, 69, 77, 80, 70, 65, 69, 78, 71, 69, 82, 49, 44, 69, 77, 80, 70, 65, 69, 78, 71, 69, 82, 50, 44, 67, 67, 44, 83, 84, 82, 65, 83, 83, 69, 44, 80, 76, 90, 44, 79, 82, 84, 44, 82, 80, 95, 65, 77, 79, 85, 78, 84, 44, 68, 85, 77, 77, 89, 49, 44, 68, 85, 77, 77, 89, 50, 32 };
						mysqlstr.Data = Borland.Delphi.Units.System.cjo(
							Borland.Delphi.Units.System.cjp(mysqlstr.Data)
							+
							" from pakete p,rechnungspositionen rp"
						);
						colind = dt.Columns.IndexOf("DATUM");
						if (colind > -1)
						{
							ddvondata = DataGrid1[DataGrid1.CurrentRowIndex, colind].ToString();
							ddbisdata = this.netfunc.datetimetostr(this.netfunc.strtodatetime(ddvondata), 0, 1);
							ddvondata = this.netfunc.datetimetostr(this.netfunc.strtodatetime(ddvondata), 0, 0);
							mysqlstr.Data = Borland.Delphi.Units.System.cjo
								(
									Borland.Delphi.Units.System.cjp(mysqlstr.Data)
									+
									" where p.datum >= TO_DATE("
									+
									this.netfunc.quotedstr(ddvondata)
									+
									","
									+
									this.netfunc.quotedstr("DD.MM.YYYY")
									+ ")"
								);
							mysqlstr.Data = Borland.Delphi.Units.System.cjo
								(
									Borland.Delphi.Units.System.cjp(mysqlstr.Data)
									+
									" and p.datum <= TO_DATE("
									+
									this.netfunc.quotedstr(ddbisdata)
									+
									","
									+
									this.netfunc.quotedstr("DD.MM.YYYY")
									+ ")"
								);
						}
						else
						{
							mysqlstr.Data = Borland.Delphi.Units.System.cjo
								(
									Borland.Delphi.Units.System.cjp(mysqlstr.Data)
									+
									" where p.datum >= TO_DATE("
									+
									this.netfunc.quotedstr(this.netfunc.ddvon)
									+
									","
									+
									this.netfunc.quotedstr("DD.MM.YYYY")
									+ ")"
								);
							mysqlstr.Data = Borland.Delphi.Units.System.cjo
								(
									Borland.Delphi.Units.System.cjp(mysqlstr.Data)
									+
									" and p.datum <= TO_DATE("
									+
									this.netfunc.quotedstr(this.netfunc.ddbis)
									+
									","
									+
									this.netfunc.quotedstr("DD.MM.YYYY")
									+ ")"
								);
						}
						// The invoice positions must be from this mandant to the chosen customer,
						// and one fixed kostenstelle value is excluded.
						mysqlstr.Data = Borland.Delphi.Units.System.cjo
							(
								Borland.Delphi.Units.System.cjp(mysqlstr.Data)
								+
								" and rp.rp_kdnr_von = "
								+ 
								this.netfunc.quotedstr (Borland.Delphi.Units.System.cjp(this.netfunc.mandant .Data ))
							);
						mysqlstr.Data = Borland.Delphi.Units.System.cjo
							(
								Borland.Delphi.Units.System.cjp(mysqlstr.Data)
								+
								" and rp.rp_kdnr_an = "
								+ 
								this.netfunc.quotedstr (Borland.Delphi.Units.System.cjp(kdnr.Data ))
							);
						mysqlstr.Data = Borland.Delphi.Units.System.cjo
							(
								Borland.Delphi.Units.System.cjp(mysqlstr.Data)
								+
								" and p.mandant = "
								+ 
								this.netfunc.quotedstr (Borland.Delphi.Units.System.cjp(this.netfunc.mandant.Data  ))
							);
						mysqlstr.Data = Borland.Delphi.Units.System.cjo
							(
								Borland.Delphi.Units.System.cjp(mysqlstr.Data)
								+
								" and p.kostenstelle <> "
								+ 
								this.netfunc.quotedstr ("112947")
							);
						mysqlstr.Data = Borland.Delphi.Units.System.cjo
							(
								Borland.Delphi.Units.System.cjp(mysqlstr.Data)
								+
								" and p.paket_nr=rp.rp_refnr"
							);
						mysqlstr.Data = Borland.Delphi.Units.System.cjo
							(
								Borland.Delphi.Units.System.cjp(mysqlstr.Data)
								+
								" order by paket_nr"
							);
						break;
					default:
						break;

				}
				this.Cursor = Cursors.WaitCursor;
				this.netfunc.Datalist(dt.Rows[DataGrid1.CurrentRowIndex], Borland.Delphi.Units.System.cjp(mysqlstr.Data), false, 4, Top + 25, Left + 25);
				// The count shown is for this form's dt, not for the list that was just opened.
				StatusBar1.Text = Convert.ToString(dt.Rows.Count) + " rows found";
				this.Cursor = Cursors.Arrow;
			}

		}

		private void custmenu_Popup(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Lists the number ranges (FFNUMMERNKREISE) of the current row's customer. MAKLERNO is
		/// used as NK_MANDANT. Ranges with NK_PPKDNR equal to CUSTNO, NULL or '0' all match.
		/// </summary>
		private void MenuItem7_Click(object sender, System.EventArgs e)
		{
			DataRow tmprow = dv[DataGrid1.CurrentRowIndex].Row;
			int colind = 0;
			string sendmailreplyto, depnr, custno;

			custno = tmprow["CUSTNO"].ToString();
			if (Borland.Delphi.Units.System.ciw(custno, "") != 0)
			{
				tmprow = dv[DataGrid1.CurrentRowIndex].Row;
				sendmailreplyto = tmprow["MAKLERNO"].ToString();
				depnr = DataGrid1[DataGrid1.CurrentRowIndex, colind].ToString();
				string mysqlstr = "Select NK_ID,NK_MANDANT,NK_PPKDNR,NK_FF_ID,NK_LAND,NK_PRODUKT,NK_DEPOT_NR,";
				mysqlstr = mysqlstr + " NK_EKP_NR,NK_ILN,";
				mysqlstr = mysqlstr + " NK_ID_FIX1,NK_ID_VON,NK_ID_BIS,NK_ID_COUNTER,NK_ID_FIX2,";
				mysqlstr = mysqlstr + " NK_ID_ELL_NR,NK_ID_DFU_NR,NK_ID_SPMT_NR,NK_VAT_NR,";
				mysqlstr = mysqlstr + " NK_ID_PZ_KIND,NK_ID_BC_KIND";
				mysqlstr = mysqlstr + " FROM FFNUMMERNKREISE";
				mysqlstr = mysqlstr + " WHERE NK_MANDANT = " + "'" + sendmailreplyto.Replace("'", "''") + "'";
				mysqlstr = mysqlstr + " AND (NK_PPKDNR = " + "'" + custno.Replace("'", "''") + "'";
				mysqlstr = mysqlstr + " OR NK_PPKDNR IS NULL";
				mysqlstr = mysqlstr + " OR NK_PPKDNR = " + "'" + "0" + "'";
				mysqlstr = mysqlstr + " )";
				this.Cursor = Cursors.WaitCursor;
				// true and 8 select how the new list is opened. tmprow is passed as its source
				// row, which MenuItem10_Click later reads as sourcerow.
				this.netfunc.Datalist(tmprow, mysqlstr, true, 8, Top + 25, Left + 25);
				this.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Creates a new number-range row. Answers are stored as column DefaultValues, so the
		/// NewRow call at the end picks them all up at once.
		/// </summary>
		private void MenuItem10_Click(object sender, System.EventArgs e)
		{
			dalvonex.LabelConfigService ws;
			DataRow tmprow;
			string tmpstr = this.netfunc.strinput("Frachtführer ", "Frachtführer ? ", "34", false);
			dt.Columns["NK_FF_ID"].DefaultValue = tmpstr;
			// The carrier answer is parsed back from the default. Only the value 34 asks for depot
			// number and range bounds; any other value gets fixed bounds.
			int i = (int) this.netfunc.stringtoint(dt.Columns["NK_FF_ID"].DefaultValue.ToString());
			if (i == 34)
			{
				dt.Columns["NK_ID_PZ_KIND"].DefaultValue = (byte) 2;
				dt.Columns["NK_ID_BC_KIND"].DefaultValue = (byte) 2;
				dt.Columns["NK_ID_FIX1"].DefaultValue = this.netfunc.strinput("DPD-Depotnummer ?", "Depotnummer", "123", false);
				dt.Columns["NK_ID_VON"].DefaultValue = this.netfunc.strinput("Nummernkreis von", "Nummernkreis von ?", "", false);
				dt.Columns["NK_ID_BIS"].DefaultValue = this.netfunc.strinput("Nummernkreis bis", "Nummernkreis bis ?", "", false);
			}
			else
			{
				dt.Columns["NK_ID_FIX1"].DefaultValue = "";
				dt.Columns["NK_ID_VON"].DefaultValue = (char) 49;
				dt.Columns["NK_ID_BIS"].DefaultValue = "9999999";
			}

			// The counter starts at the lower bound, e.g. a range entered as 1000..1999 starts
			// counting at 1000.
			dt.Columns["NK_ID_COUNTER"].DefaultValue = dt.Columns["NK_ID_VON"].DefaultValue;
			tmpstr = this.netfunc.strinput("Produktcode ", "Produktcode ? ", "a~", false);
			dt.Columns["NK_PRODUKT"].DefaultValue  = tmpstr;
			tmpstr = this.netfunc.strinput("EKP/Depotkundennummer ", "EKP/KDNR ? ", "", false);
			dt.Columns["NK_EKP_NR"].DefaultValue  = tmpstr;
			tmpstr = this.netfunc.strinput("ILN ", "ILN ? ", "", false);
			dt.Columns["NK_ILN"].DefaultValue = tmpstr;
			// For carriers other than 34, NK_ID_FIX1 ends up as 1, replacing the "" set above.
			if (i != 34) dt.Columns["NK_ID_FIX1"].DefaultValue = (byte) 1;
			dt.Columns["NK_ID_ELL_NR"].DefaultValue = (byte) 1;
			dt.Columns["NK_ID_DFU_NR"].DefaultValue = (byte) 1;
			dt.Columns["NK_ID_SPMT_NR"].DefaultValue = (byte) 1;
			if (sourcerow != null)
			{
				dt.Columns["NK_MANDANT"].DefaultValue  = sourcerow["MANDANT"].ToString();
			}
			// The customer key is MASTERNO if present, otherwise CUSTNO. The catch blocks cover
			// rows that lack either column.
			if (sourcerow != null)
			{
				try
				{
					tmpstr = sourcerow["MASTERNO"].ToString();
				}
				catch (System.Exception e1)
				{object RuntimeObject = e1 is RuntimeWrappedException ? ((RuntimeWrappedException) e1).WrappedException : e1;
					Borland.Delphi.Units.System.chf = RuntimeObject;
					tmpstr = "";
					Borland.Delphi.Units.System.chf = null;
				}
				try
				{
					if (Borland.Delphi.Units.System.ciw(tmpstr, "") == 0)
					{
						tmpstr = sourcerow["CUSTNO"].ToString();
					}
				}
				catch (System.Exception e2)
				{object RuntimeObject = e2 is RuntimeWrappedException ? ((RuntimeWrappedException) e2).WrappedException : e2;
					Borland.Delphi.Units.System.chf = RuntimeObject;
					Borland.Delphi.Units.System.chf = null;
				}
				dt.Columns["NK_PPKDNR"].DefaultValue = tmpstr;
			}
			// The row is added only after confirmation. Its NK_ID comes from the server sequence
			// SEQ_RG, fetched with a new LabelConfigService.
			if (this.netfunc.Frage("Nummernkreis erstellen ?") == true)
			{
				ws = new dalvonex.LabelConfigService();
				tmpstr = ws.get_next_seqvalue(this.netfunc.encodersa(this.netfunc.SessionId, false), this.netfunc.encodemr("SEQ_RG"));
				dt.Columns["NK_ID"].DefaultValue = this.netfunc.stringtoint(tmpstr);
				tmprow = Dataset1.Tables[tabname].NewRow();
				// The row stays a pending change in Dataset1 until dlgsave sends it.
				dt.Rows.Add(tmprow);
			}
		}

		/// <summary>
		/// Only marks the current row as Deleted. The delete reaches the server on the next
		/// dlgsave.
		/// </summary>
		private void MenuItem11_Click(object sender, System.EventArgs e)
		{
			if (this.netfunc.Frage("Datensatz löschen ?") == true)
			{
				DataRow tmprow;
				tmprow=dv[DataGrid1.CurrentRowIndex].Row;
				tmprow.Delete();
			}
		}

		private void Button2_Click(object sender, System.EventArgs e)
		{
			dlgsave(sender, e);
		}

		/// <summary>
		/// Opens a basedlg non-modally on the number ranges of the current customer, using the same
		/// mandant and NK_PPKDNR filter as MenuItem7_Click. Nothing happens if dt has no CUSTNO
		/// column.
		/// </summary>
		private void MenuItem12_Click(object sender, System.EventArgs e)
		{
			basedlg f1 = new basedlg1.basedlg();
			f1.WebService = new dalvonex.LabelConfigService();
			f1.netfunc = this.netfunc;
			{
				int colind = dt.Columns.IndexOf("CUSTNO");
				int colind1 = dt.Columns.IndexOf("MAKLERNO");
				AnsiString tmpstr;
				f1.SqlText = sqlstr;
				f1.sourcerow = dv[DataGrid1.CurrentRowIndex].Row;
				tmpstr.Data = new byte[0];
				if (colind > -1)
				{
					// The mandant value comes from the MAKLERNO column (colind1).
					tmpstr.Data = Borland.Delphi.Units.System.cjo(Borland.Delphi.Units.System.cjp(tmpstr.Data) + " WHERE NK_MANDANT = " + "'" + DataGrid1[DataGrid1.CurrentRowIndex, colind1].ToString().Replace("'", "''") + "'");
					tmpstr.Data = Borland.Delphi.Units.System.cjo(Borland.Delphi.Units.System.cjp(tmpstr.Data) + " AND (NK_PPKDNR = " + "'" + DataGrid1[DataGrid1.CurrentRowIndex, colind].ToString().Replace("'", "''") + "'");
					tmpstr.Data = Borland.Delphi.Units.System.cjo(Borland.Delphi.Units.System.cjp(tmpstr.Data) + " OR NK_PPKDNR IS NULL") ;
					tmpstr.Data = Borland.Delphi.Units.System.cjo(Borland.Delphi.Units.System.cjp(tmpstr.Data) + " OR NK_PPKDNR = " + "'" + "0" + "'");
					tmpstr.Data = Borland.Delphi.Units.System.cjo(Borland.Delphi.Units.System.cjp(tmpstr.Data) + " )");
					f1.mainfunc(sender, e, Borland.Delphi.Units.System.cjp(tmpstr.Data) , 0, 3);
					f1.Show();
				}
			}
		}

		/// <summary>
		/// Keeps the save controls in step with the grid: shown and enabled only while the grid is
		/// editable.
		/// </summary>
		private void DataGrid1_ReadOnlyChanged(object sender, System.EventArgs e)
		{
			this.savebtn.Visible = !DataGrid1.ReadOnly;
			this.MenuItem2.Enabled = !DataGrid1.ReadOnly;
			this.MenuItem2.Visible = !DataGrid1.ReadOnly;
		}
		private void MenuItem14_Click(object sender, System.EventArgs e)
		{
			dlgsave(sender, e);	
		}

		/// <summary>
		/// Every close goes through dlgsave, so unsaved changes are offered for saving. When
		/// dlgsave itself closes after the constraint error, tag is already 99 and this second save
		/// runs without a question.
		/// </summary>
		private void Tdatenliste_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			dlgsave(sender, e);
			if (futurepanel != null)
			{
				futurepanel.Dispose();
			}
		}

		/// <summary>
		/// Edits the current record in a modal basedlg that shares Dataset1. On OK the form takes
		/// over the dialog's DataSet. Paint shows this item only for dlgfunc 8.
		/// </summary>
		private void MenuItem16_Click(object sender, System.EventArgs e)
		{
			basedlg f = new basedlg1.basedlg();
			f.WebService = new dalvonex.LabelConfigService();
			f.netfunc = this.netfunc;
			f.SqlText = sqlstr;
			f.sourcerow = dv[DataGrid1.CurrentRowIndex].Row;
			f.tabname = tabname;
			f.DialogFunction = dlgfunc;
			f.DataSet = Dataset1;
			f.refreshdata(sender, e, "", dlgfunc, true);
			if (f.ShowDialog() == DialogResult.OK)
			{
				Dataset1 = f.DataSet;
				this.Refresh();
			}
			f.Dispose();
		}

		private void Tdatenliste_Load(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Runs on every repaint. It hides the reprint button, the pickup button and the
		/// Abholaufträge menu first, then shows them again for dlgfunc 4 or 19, so a change to
		/// dlgfunc takes effect at the next paint. MenuItem16 is only ever switched on here.
		/// </summary>
		private void Tdatenliste_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Btnwiederholungsdruck.Visible = false;
			btn_fetchorders.Visible = false;
			MenuItem41.Visible = false;
			switch (dlgfunc)
			{
				case 8:
					MenuItem16.Visible = true;
					break;
				case 4:
					Btnwiederholungsdruck.Visible = true;
					break;
				case 19:
					Btnwiederholungsdruck.Visible = true;
					btn_fetchorders.Visible = true;
					MenuItem41.Visible = true;
					break;
			}
		}

		/// <summary>
		/// Loads a depot's routing file into a non-modal editor. The name is built from the current
		/// row's DEPOT value: depot 0123 gives "$PROGRAMDIR$MANDANT\ROUTING0123.TXT". It assumes dt
		/// has a DEPOT column.
		/// </summary>
		private void MenuItem17_Click(object sender, System.EventArgs e)
		{
			dalvonex.LabelConfigService filews = new dalvonex.LabelConfigService();
			editdlg1.TEditdlg f = new editdlg1.TEditdlg();
			int colind = dt.Columns.IndexOf("DEPOT");
			string depnr = DataGrid1[DataGrid1.CurrentRowIndex, colind].ToString();
			string fname = "$PROGRAMDIR$MANDANT\\ROUTING" + depnr + ".TXT";
			f.fname = fname;
			f.netfunc = this.netfunc;
			// The editor keeps the plain name in f.fname; only the request to get_file uses the
			// encodemr form. The reply is decoded before display.
			fname = this.netfunc.encodemr(fname);
			string tmpstr = filews.get_file(this.netfunc.SessionId, fname);
			tmpstr = this.netfunc.decodemr(tmpstr);
			f.TextBox1.Text = tmpstr;
			f.TextBox1.SelectionLength = 0;
			f.Show();
		}

		private void depotmenu_Popup(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Marks the current row Deleted; saved with the next dlgsave.
		/// </summary>
		private void MenuItem18_Click(object sender, System.EventArgs e)
		{
			if (this.netfunc.Frage("Datensatz löschen ?") == true)
			{
				DataRow tmprow = dv[DataGrid1.CurrentRowIndex].Row;
				tmprow.Delete();
			}
		}

		/// <summary>
		/// Sends the pending changes of Dataset1 to the server. k records the last step reached and
		/// is shown in the error message, so "(7) exc1:" means set_datasetmr failed.
		/// </summary>
		public void dlgsave(object sender, System.EventArgs e)
		{
			DataRow p;
			int j;
			int k = 1;
			try
			{
				k = 2;
				// GetChanges returns null when nothing changed, and then the method does nothing.
				DataSet dlgds=Dataset1.GetChanges() ;
				k = 3;
				if (dlgds != null)
				{
					if(this.tag == 99  || this.netfunc.Frage(externals.Units.externals.gettext(2000))==true)
					{
						k = 4;
						k = 5;
						// Only Tables[0] of the change set is normalised. In every non-deleted
						// row, cells that are DBNull or that ciw rates equal to "" are written as
						// DBNull. Failures on single cells are swallowed so one bad column does
						// not stop the save.
						for(int i=0; i <= dlgds.Tables[0].Rows.Count-1;i++)
						{
							for(j = 0; j <= dlgds.Tables[0].Columns.Count-1; j++)
							{
								p = dlgds.Tables[0].Rows[i];
								try
								{
									if (p.RowState != DataRowState.Deleted)
									{
										if (System.Object.Equals (p[j], System.DBNull.Value) == true || Borland.Delphi.Units.System.ciw(p[j].ToString(), "") == 0) p[j] = (System.Object)System.DBNull.Value;
									}
								}
								catch (System.Exception e1)
								{object RuntimeObject = e1 is RuntimeWrappedException ? ((RuntimeWrappedException) e1).WrappedException : e1;
									Borland.Delphi.Units.System.chf = RuntimeObject;
									Borland.Delphi.Units.System.chf = null;
								}
							}
						}
						k = 6;
						this.Cursor = Cursors.WaitCursor;
						StatusBar1.Text = "saving...";
						k = 7;
						// The server receives the serialized change set with the original query
						// and table name, and returns a dataset of the rows it changed.
						string res = WebService.set_datasetmr(global::netfunc.Units.netfunc.glnetfunc.SessionId, Borland.Delphi.Units.System.cjp(sqlstr.Data), global::netfunc.Units.netfunc.glnetfunc.dataset2str(dlgds, true), tabname);
						k = 8;
						DataSet changedrows = global::netfunc.Units.netfunc.glnetfunc.datasetfromstr(res, true);
						k = 9;
						// The server's rows are merged into Dataset1 and everything is accepted,
						// so the same edits are not sent again.
						Dataset1.Merge(changedrows);
						k = 10;
						Dataset1.AcceptChanges();
						k = 11;
						this.Refresh();
						this.Cursor = Cursors.Arrow;
						StatusBar1.Text = "";
						k = 12;
						MessageBox.Show("OK-Daten gespeichert");
					}
				}
			}
			catch (System.Exception e2)
			{
				Borland.Delphi.Units.System.chf = e2;
				System.Exception e3 = e2;
				// The German "constraints could not be enabled" message together with "non-null"
				// is not reported to the user. The form sets tag to 99 and closes instead; any
				// other error is shown with its step number.
				if (Borland.Delphi.Units.System.Pos("Einschränkungen konnten nicht aktiviert werden", e3.Message)>0
					&& Borland.Delphi.Units.System.Pos("non-null", e3.Message)>0)
				{
					this.tag = 99;
					Close();
				}
				else
					MessageBox.Show("(" + System.Convert.ToString (k ) + ") exc1:" + System.Convert.ToString(e3.Message));
				Borland.Delphi.Units.System.chf = null;
			}
		}

		/// <summary>
		/// Each button is compared by identity, so adding a toolbar button needs its own branch
		/// here.
		/// </summary>
		private void ToolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			//toolbar
			if (Object.Equals(e.Button, ToolBarButton1))
			{
				ToExcel(sender, e);
			}
			if (Object.Equals(e.Button, ToolBarButton2))
			{
				//export to textfile
				toNotepad(sender, e);
			}
			if (Object.Equals(e.Button, ToolBarButton3))
			{
				//export to csvfile & edit
				toNotepadCSV(sender, e);
			}
			if (Object.Equals(e.Button, btn_fetchorders))
			{
				print_fetchorders(this.btn_fetchorders, e);
			}
			
			if (Object.Equals(e.Button, Btnwiederholungsdruck))
			{
				reprint(sender, e);
			}

		}

		/// <summary>
		/// Writes dt to a temporary CSV file and passes that file itself to RunProcess. On failure
		/// it reports NOT OK in the status bar and shows a message box.
		/// </summary>
		protected void ToExcel(System.Object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			bool funcok=false;
			if (funcok == false)
			{
				string tmpstr;
				tmpstr = this.netfunc.get_tempfile_name("datenliste.csv");
				StatusBar1.Text = tmpstr;
				if (this.netfunc.datatable2csv(dt, ref tmpstr) == true)
				{
					StatusBar1.Text =  tmpstr + " OK";
					this.netfunc.RunProcess(tmpstr, "", false);
				}
				else
				{
					StatusBar1.Text =  tmpstr + " NOT OK";
					MessageBox.Show("Excel konnte nicht gestartet werden");
				}
			}
			this.Cursor = Cursors.Arrow;

		}
		/// <summary>
		/// Same as ToExcel but uses datatable2txt and a .txt file, and failure is only shown in the
		/// status bar.
		/// </summary>
		protected void toNotepad(System.Object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			string tmpstr = this.netfunc.get_tempfile_name("datenliste.txt");
			StatusBar1.Text = tmpstr;
			if (this.netfunc.datatable2txt(dt, ref tmpstr))
			{
				StatusBar1.Text = tmpstr + "OK";
				this.netfunc.RunProcess(tmpstr, "", false);
			}
			else
			{
				StatusBar1.Text = tmpstr + " NOT OK";
			}
			this.Cursor = Cursors.Arrow;
		}
		/// <summary>
		/// Unlike ToExcel, the CSV file is passed as an argument to Notepad.exe, so it opens in the
		/// editor rather than in whatever program the file itself starts.
		/// </summary>
		protected void toNotepadCSV(System.Object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			string tmpstr = this.netfunc.get_tempfile_name("datenliste.csv");
			StatusBar1.Text = tmpstr;
			if (this.netfunc.datatable2csv(dt, ref tmpstr))
			{
				StatusBar1.Text = tmpstr + "OK";
				string execstr = "Notepad.exe";
				this.netfunc.RunProcess(execstr, tmpstr, false);
			}
			else
			{
				StatusBar1.Text = tmpstr + " NOT OK";
			}
			this.Cursor = Cursors.Arrow;
		}

		private void MenuItem15_Click(object sender, System.EventArgs e)
		{
			ToExcel(sender, e);
		}

		private void MenuItem19_Click(object sender, System.EventArgs e)
		{
			toNotepad(sender, e);
		}

		/// <summary>
		/// Hover handling for parcel lists (dlgfunc 4). Over a cell it makes the hovered row
		/// current, so context-menu actions apply to the row under the pointer. Anywhere else in
		/// the grid it removes the hover panel.
		/// </summary>
		private void DataGrid1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (deleting == false)
			{
				if (this.dlgfunc == 4) //paketliste
				{
					int i = e.X;
					int j = e.Y;
					System.Windows.Forms.DataGrid.HitTestInfo hitTest = DataGrid1.HitTest(i, j);
					switch (hitTest.Type)
					{
						case System.Windows.Forms.DataGrid.HitTestType.Cell:
							DataGrid1.CurrentRowIndex = hitTest.Row;
							rowid = hitTest.Row;
							// The panel is filled only when kind is also 4. Any exception, such as
							// a missing column, is swallowed so that mouse movement never raises
							// an error.
							if (this.kind == 4)
							{
								try
								{
									DataRow drow = dv[DataGrid1.CurrentRowIndex].Row;
									string tmpstr = drow["PAKET_NR"].ToString();
									string ss2 = "";
									try
									{
										ss2 = "";
										ss2 = drow["STATUS"].ToString();
									}
									catch (System.Exception e1)
									{object RuntimeObject = e1 is RuntimeWrappedException ? ((RuntimeWrappedException) e1).WrappedException : e1;
										Borland.Delphi.Units.System.chf = RuntimeObject;
										Borland.Delphi.Units.System.chf = null;
									}
									// A STATUS value containing '|' is turned into text from field
									// 1: 6 gives "Status:zugestellt", 4 gives "Status:unterwegs",
									// anything else "DFÜ". Without '|' ss2 is cleared and the
									// weight is shown instead.
									if (Borland.Delphi.Units.System.Pos("|", ss2) > 0)
									{
										if (global::netfunc.Units.netfunc.glnetfunc.stringtoint(global::netfunc.Units.netfunc.glnetfunc.str_getfield(ss2, '|', 1)) == 6)
											ss2 = "Status:zugestellt";
										else if (global::netfunc.Units.netfunc.glnetfunc.stringtoint(global::netfunc.Units.netfunc.glnetfunc.str_getfield(ss2, '|', 1)) == 4)
											ss2 = "Status:unterwegs";
										else
											ss2 = "DFÜ";
									}
									else
									{
										ss2 = "";
									}
									if (drow["ORT"] != null && drow["PAKET_NR"] != null && Borland.Delphi.Units.System.ciw(tmpstr, "") != 0
										 && global::netfunc.Units.netfunc.glnetfunc.futurepanelanzeigen == true)
									{
										// The panel is placed relative to the form: for a form at
										// Left 200, Top 100 and the mouse at (100, 50), it appears
										// at (320, 270).
										if (futurepanel != null)
										{
											futurepanel.Left = Left + e.X + 20;
											futurepanel.Top = Top + e.Y + 120;
											futurepanel.Visible = true;
											futurepanel.Refresh();
										}
										else
										{
											futurepanel = new futurepanel1.TFuturepanel(Left + i + 15, Top + j + 15 + 90);
											futurepanel.Left = Left + e.X + 20;
											futurepanel.Top = Top + e.Y + 120;
											futurepanel.Visible = true;
											futurepanel.Refresh();

										}
										if (drow["KOSTENSTELLE"] != null)
											futurepanel.drawtext1 = drow["KOSTENSTELLE"].ToString();
										if (drow["EMPFAENGER1"] != null)
											futurepanel.drawtext2 = drow["EMPFAENGER1"].ToString();
										if (drow["EMPFAENGER2"] != null)
											futurepanel.drawtext3 = drow["EMPFAENGER2"].ToString();
										if (drow["STRASSE"] != null)
											futurepanel.drawtext4 = drow["STRASSE"].ToString();
										// The third line is blanked when it would repeat the
										// street line.
										if (Borland.Delphi.Units.System.ciw(futurepanel.drawtext4, futurepanel.drawtext3) == 0) futurepanel.drawtext3 = "";
										if (drow["PLZ"] != null && drow["ORT"] != null)
											futurepanel.drawtext5 = drow["PLZ"].ToString() + " " + drow["ORT"].ToString();
										if (drow["LAND"] != null)
											futurepanel.drawtext6 = drow["LAND"].ToString();
										if (drow["FRACHTFUEHRER"] != null && drow["FRACHTFUEHRER"] != System.DBNull.Value)
										{
											// Carrier names are text ids 100000 plus the carrier
											// number, e.g. carrier 34 reads text 100034. If that
											// text is empty, "Carrier : 34" is shown.
											tmpstr = externals.Units.externals.gettext(100000 + Convert.ToInt16(drow["FRACHTFUEHRER"].ToString()));
											if (Borland.Delphi.Units.System.ciw(tmpstr, "") != 0)
											{
												futurepanel.drawtext7 = tmpstr;
											}
											else
											{
												futurepanel.drawtext7 = "Carrier : " + drow["FRACHTFUEHRER"].ToString();
											}
										}
										if (Borland.Delphi.Units.System.ciw(ss2, "") != 0)
										{
											futurepanel.drawtext8 = ss2;
										}
										else
										{
											if (drow["GEWICHT"] != null)
												futurepanel.drawtext8 = drow["GEWICHT"].ToString() + " Kg";
										}
									}
								}
								catch (System.Exception e1)
								{object RuntimeObject = e1 is RuntimeWrappedException ? ((RuntimeWrappedException) e1).WrappedException : e1;
									Borland.Delphi.Units.System.chf = RuntimeObject;
									Borland.Delphi.Units.System.chf = null;
								}
							}
							break;
						default:
							if (futurepanel != null)
							{
								futurepanel.Dispose();
								futurepanel = null;
							}
							break;
					}



				}
			}
		}

		/// <summary>
		/// Opens the tracking page of the current parcel. The address is glnetfunc.tturl followed
		/// by the tt path with the parcel's IDENTCODE, PASSWORT and this form's session id. It
		/// requires both columns in dt.
		/// </summary>
		private void MenuItem20_Click(object sender, System.EventArgs e)
		{
			if (dt.Columns["IDENTCODE"]!=null && dt.Columns["PASSWORT"]!=null)
			{
				DataRow drow;
				drow = dv[DataGrid1.CurrentRowIndex].Row;
				string tmpstr;
				tmpstr = global::netfunc.Units.netfunc.glnetfunc.tturl + "cgi-bin/tt.exe/tt?ID=" + drow["IDENTCODE"].ToString()
					+ "&PW=" + drow["PASSWORT"].ToString() + "&SID=" + this.netfunc.SessionId;
				this.Cursor = Cursors.WaitCursor;
				this.netfunc.RunProcess(tmpstr, "", false);
				this.Cursor = Cursors.Arrow;
			}

		}

		/// <summary>
		/// Removes the hover panel as soon as the pointer leaves the grid.
		/// </summary>
		private void DataGrid1_MouseLeave(object sender, System.EventArgs e)
		{
			if (futurepanel != null)
			{
				futurepanel.Dispose();
				futurepanel = null;
			}
		}

		/// <summary>
		/// When externals.controlon() is true, reprinting waits for the owner's learnmailadr to
		/// return true. Otherwise reprint runs straight away.
		/// </summary>
		private void MenuItem21_Click(object sender, System.EventArgs e)
		{
			if (externals.Units.externals.controlon() == true)
			{
				if (((Mainform.Tmainform)owner).learnmailadr(sender, e) == true)
				{
					reprint(sender, e);
				}
			}
			else
			{
				reprint(sender, e);
			}
		}

		/// <summary>
		/// Any exception from delete_packages is swallowed here, so the user sees only the messages
		/// delete_packages itself shows.
		/// </summary>
		private void MenuItem22_Click(object sender, System.EventArgs e)
		{
			try
			{
				delete_packages(sender, e);
			}
			catch (System.Exception e2)
			{object RuntimeObject = e2 is RuntimeWrappedException ? ((RuntimeWrappedException) e2).WrappedException : e2;
				Borland.Delphi.Units.System.chf = RuntimeObject;
				Borland.Delphi.Units.System.chf = null;
			}
		}

		/// <summary>
		/// Deletes every selected parcel on the server, one call per parcel. deleting is set first
		/// so hovering cannot move the current row while the selection is read.
		/// </summary>
		protected void delete_packages(System.Object sender, System.EventArgs e)
		{
			deleting = true;
			((Mainform.Tmainform) owner).reprinttable.Clear();
			if (dt.Columns["PAKET_NR"]!=null )
			{
				Borland.Vcl.TStrings ZCLMainStrings;
				int i, ilim;
				int ip;
				string s, res= null;
				this.Cursor = Cursors.WaitCursor;
				ZCLMainStrings = new Borland.Vcl.TStringList();
				ilim = dt.Rows.Count - 1;
				// Selection is checked for grid positions 0 to dt.Rows.Count-1, and each position
				// is read through dv.
				for (i = 0; i <= ilim; i++)
				{
					if (DataGrid1.IsSelected(i))
					{
						dr = dv[i].Row;
						s = dr["PAKET_NR"].ToString();
						ZCLMainStrings.Add(s);
					}
				}
				ip = 0;
				bool OK = false;
				if (ZCLMainStrings.Count > 0)
				{
					// Nothing is deleted unless at least one row is selected and the user confirms
					// text 2068 filled with the count.
					if (global::netfunc.Units.netfunc.glnetfunc.Frage(externals.Units.externals.getparamtext(2068, ZCLMainStrings.Count.ToString(), "", "")) == true)
						OK = true;
				}
				if (OK == true)
				{

					ProgressBar1.Maximum = ZCLMainStrings.Count;
					ProgressBar1.Minimum = 0;
					// The progress bar appears only for two or more parcels. Its errors are
					// swallowed so they cannot stop the deletion.
					if (ZCLMainStrings.Count > 1)
					{
						ProgressBar1.Visible = true;
					}
					ilim = ZCLMainStrings.Count - 1;
					for (i = 0; i <= ilim; i++)
					{
						s = ZCLMainStrings.get_Strings(i);
						try
						{
							if (ProgressBar1.Visible == true)
							{
								ProgressBar1.Value = i + 1;
								ProgressBar1.Refresh() ;
							}
						}
						catch (System.Exception e1)
						{object RuntimeObject = e1 is RuntimeWrappedException ? ((RuntimeWrappedException) e1).WrappedException : e1;
							Borland.Delphi.Units.System.chf = RuntimeObject;
							Borland.Delphi.Units.System.chf = null;
						}
						res = WebService.delete_package(this.netfunc.SessionId, s, "", "");
						// "5100" counts as a successful delete in ip.
						if (Borland.Delphi.Units.System.ciw(res, "5100") == 0) ip++;
						
					}
					ProgressBar1.Visible = false;
					ansicht_aktualisieren(sender, e);
					this.Cursor = Cursors.Arrow;
					// For several parcels the count message appears only if the last result was
					// "5100": 3 deletions ending in 5100 show "3 " plus text 76. A single parcel
					// shows the text whose id is the numeric result, and a non-numeric result
					// throws into MenuItem22_Click's catch.
					if (ZCLMainStrings.Count > 1)
					{
						if (Borland.Delphi.Units.System.ciw(res, "5100") == 0)
						{
							MessageBox.Show(System.Convert.ToString(ip) + " " + externals.Units.externals.gettext(76));
						}
					}
					else
					{
						if (ZCLMainStrings.Count == 1)
						{
							MessageBox.Show(externals.Units.externals.gettext((int) System.Convert.ToInt64(res)));
						}
					}
				}
				this.Cursor = Cursors.Arrow;
			}
			deleting = false;
		}

		/// <summary>
		/// Shows the current parcel's address on a map. STRASSE and ORT must both pass the ciw
		/// checks. The temporary TFF_Etikett is freed right after show_map.
		/// </summary>
		private void MenuItem23_Click(object sender, System.EventArgs e)
		{
			if (dt.Columns["PAKET_NR"] != null)
			{
				TFF_Etikett ff_tetikett;
				int rowind = DataGrid1.CurrentRowIndex;
				dr = dv[rowind].Row;
				string subcse_zip;
				string tmpstr4 = dr["STRASSE"].ToString();

				subcse_zip = dr["PLZ"].ToString();
				string tmpstr6 = dr["ORT"].ToString();
				string tmpstr9 = dr["LAND"].ToString();
				if (Borland.Delphi.Units.System.ciw(tmpstr4, "") != 0 && Borland.Delphi.Units.System.ciw(tmpstr6, "") != 0)
				{
					ff_tetikett = new TFF_Etikett(null);
					ff_tetikett.ff_cse_street = tmpstr4;
					ff_tetikett.ff_cse_town = tmpstr6;
					ff_tetikett.ff_cse_zip = subcse_zip;
					ff_tetikett.FF_cse_country = tmpstr9;
					
					this.netfunc.show_map(ff_tetikett);

					ff_tetikett.Free();
				}
			}
		}

		private void paketemenu_Popup(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// What a double click does depends on the attached context menu. paketemenu opens
		/// tracking, Rechnungskopfmenu lists invoice positions, and custmenu opens a basedlg
		/// filtered on CUSTNO. That last case uses the same column fallback as MenuItem9_Click.
		/// </summary>
		private void DataGrid1_DoubleClick(object sender, System.EventArgs e)
		{
			if (object.Equals (this.DataGrid1.ContextMenu, paketemenu) == true)
			{
				MenuItem20_Click(sender, e);
			}
			if (object.Equals (this.DataGrid1.ContextMenu , Rechnungskopfmenu) == true)
			{
				MenuItem30_Click(sender, e);
			}
			if (object.Equals (this.DataGrid1.ContextMenu , custmenu ) == true)
			{
				int colind;
				colind = dt.Columns.IndexOf("KUNDE");
				if (colind < 0) colind = dt.Columns.IndexOf("CUSTNO");
				if (colind < 0) colind = dt.Columns.IndexOf("KDNR");
				if (colind < 0) colind = dt.Columns.IndexOf("KDNRAN");
				if (colind < 0) colind = dt.Columns.IndexOf("KOSTENSTELLE");
				if (colind > -1)
				{
					string tmpstr;
					tmpstr = DataGrid1[DataGrid1.CurrentRowIndex, colind].ToString();
					this.Cursor = Cursors.WaitCursor;
					basedlg f = new basedlg1.basedlg();
					f.netfunc = this.netfunc;
					f.WebService = WebService;
					f.mainfunc(sender, e, " AND CUSTNO = " + this.netfunc.quotedstr(tmpstr), 0, 1);
					this.Cursor = Cursors.Arrow;
					f.Show();
				}
			}
		}

		/// <summary>
		/// Opens the delivery overview with the current parcel's IDENTCODE entered and tab 2
		/// selected. Any failure is swallowed.
		/// </summary>
		private void MenuItem24_Click(object sender, System.EventArgs e)
		{
			#region Code
			try
			{
				//ablieferung
				if (dt.Columns["IDENTCODE"]!=null)
				{
					string tmpstr;
					ablview.Tabl_overview f1;
					DataRow drow;
					drow = dv[DataGrid1.CurrentRowIndex].Row;
					tmpstr = drow["IDENTCODE"].ToString();
					f1=new ablview.Tabl_overview();
					f1.maindlg = this;
					f1.ws = WebService;
					f1.netfunc = this.netfunc;
					f1.CBdruckdepot.Text = Borland.Delphi.Units.System.cjp(this.netfunc.depot.Data);
					// Dates are relative to today D: dtddvon becomes D-1, dtzustelldatum is
					// computed from dtddvon and becomes D-2, and dtddbis is D.
					f1.dtddvon.Value = System.DateTime.Today;
					f1.dtddvon.Value = f1.dtddvon.Value.AddDays(-1);
					f1.dtzustelldatum.Value = System.DateTime.Today;
					f1.dtzustelldatum.Value = f1.dtddvon.Value.AddDays(-1);
					f1.tbzustellzeit.Text = "17:00";
					f1.dtddbis.Value = System.DateTime.Today ;
					f1.Show();
					f1.TabControl1.SelectedIndex = 2;
					f1.tbidentcode.Text = tmpstr;
					f1.tbidentcode.Select();
				}
			}
			catch (System.Exception e1)
			{object RuntimeObject = e1 is RuntimeWrappedException ? ((RuntimeWrappedException) e1).WrappedException : e1;
				Borland.Delphi.Units.System.chf = RuntimeObject;
				Borland.Delphi.Units.System.chf = null;
			}
			#endregion
		}

		/// <summary>
		/// Fetches the label string of the current parcel by its PAKET_NR, decodes it and shows it
		/// read as text in a non-modal editor.
		/// </summary>
		private void MenuItem25_Click(object sender, System.EventArgs e)
		{
			if (dt.Columns["PAKET_NR"] != null)
			{
				editdlg1.TEditdlg f;
				int paketnr;
				int rowind = DataGrid1.CurrentRowIndex;
				dr = dv[rowind].Row;
				paketnr = (int) this.netfunc.stringtoint(dr["PAKET_NR"].ToString());
				string tmpstr = WebService.getlabelstrmr(this.netfunc.SessionId, paketnr, "");
				tmpstr = this.netfunc.decodemr(tmpstr);
				f = new editdlg1.TEditdlg();
				f.TextBox1.Text = tmpstr;
				this.Cursor = Cursors.Arrow;
				f.Show();
			}
		}

		private void MenuItem26_Click1(object sender, System.EventArgs e)
		{
			if (this.netfunc.Frage("Datensatz löschen ?") == true)
			{
				DataRow tmprow = dv[DataGrid1.CurrentRowIndex].Row;
				tmprow.Delete();
			}
		}

		private void MenuItem27_Click(object sender, System.EventArgs e)
		{
			Geocoder(sender, e);
		}

		/// <summary>
		/// Opens the geocoder for the current parcel's address only when STRASSE and ORT pass the
		/// ciw checks. An empty country becomes "DE". The form is shown before getpoint and
		/// refresh_map run.
		/// </summary>
		public void Geocoder(object sender, System.EventArgs e)
		{
			if (dt.Columns["PAKET_NR"] != null)
			{
				Tgeocoder f;
				int rowind = DataGrid1.CurrentRowIndex;
				dr = dv[rowind].Row;
				if (Borland.Delphi.Units.System.ciw(dr["STRASSE"].ToString(), "") != 0 && Borland.Delphi.Units.System.ciw(dr["ORT"].ToString(), "") != 0)
				{
					f = new geocoder1.Tgeocoder();
					f.netfunc = this.netfunc;
					f.TourService = WebService;
					f.gc_street.Text = dr["STRASSE"].ToString();
					f.gc_zip.Text = dr["PLZ"].ToString();
					f.gc_town.Text = dr["ORT"].ToString();
					f.gc_country.Text = dr["LAND"].ToString();
					if (Borland.Delphi.Units.System.ciw(f.gc_country.Text, "") == 0) f.gc_country.Text = "DE";
					f.Show();
					f.getpoint();
					f.refresh_map(sender, e);
				}
			}
		}

		/// <summary>
		/// Edits customs data of the current parcel. The label string is loaded into a TFF_Etikett,
		/// edited by reference in the Paketkarte dialog, and sent back encoded only if the dialog
		/// returns true. The label object is freed on both paths.
		/// </summary>
		private void MenuItem28_Click(object sender, System.EventArgs e)
		{
			#region Code
			if (dt.Columns["PAKET_NR"] != null)
			{
				TFF_Etikett ff_tetikett;
				int paketnr;
				int rowind = DataGrid1.CurrentRowIndex;
				dr = dv[rowind].Row;
				paketnr = (int) this.netfunc.stringtoint(dr["PAKET_NR"].ToString());
				string tmpstr = WebService.getlabelstrmr(this.netfunc.SessionId, paketnr, "");
				tmpstr = this.netfunc.decodemr(tmpstr);
				ff_tetikett = new TFF_Etikett(null);
				ff_tetikett.Insertstr(tmpstr);
				if (Paketkarte.Units.pktkrte.paketkarte(owner, ref ff_tetikett) == true)
				{
					tmpstr = ff_tetikett.get_string();
					this.Cursor = Cursors.WaitCursor;
					WebService.setlabelstrmr(this.netfunc.SessionId, this.netfunc.encodemr(tmpstr));
					this.Cursor = Cursors.Arrow;
					MessageBox.Show (externals.Units.externals.gettext(11));
				}
				ff_tetikett.Free();
			}
			#endregion
		}

		/// <summary>
		/// Recalculates every selected invoice (RG_ID), strictly one at a time. A refresh of the
		/// view follows the last one.
		/// </summary>
		private void MenuItem29_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (dt.Columns["RG_ID"] != null)
				{
					this.Cursor = Cursors.WaitCursor;
					int i;
					Borland.Vcl.TStringList ZCLMainStrings ;
					int ilim = 0;
					ilim = dt.Rows.Count - 1;
					ZCLMainStrings = new Borland.Vcl.TStringList();
					for (i = 0; i <= ilim; i++)
					{
						if (DataGrid1.IsSelected(i))
						{
							dr = dv[i].Row;
							string s = dr["RG_ID"].ToString();
							ZCLMainStrings.Add(s);
						}
					}
					if (ZCLMainStrings.Count > 0)
					{
						
						ProgressBar1.Maximum = ZCLMainStrings.Count;
						ProgressBar1.Minimum = 0;
						if (ZCLMainStrings.Count > 1)
						{
							ProgressBar1.Visible = true;
						}
						int ilim1 = ZCLMainStrings.Count-1;
						for(i = 0; i <= ilim1 ; i ++)
						{
							string  s = ZCLMainStrings.get_Strings(i);
							ProgressBar1.Value = i + 1;
							this.netfunc.waiton(this);
							try
							{
								ProgressBar1.Refresh();
							}
							catch (System.Exception e1)
							{object RuntimeObject = e1 is RuntimeWrappedException ? ((RuntimeWrappedException) e1).WrappedException : e1;
								Borland.Delphi.Units.System.chf = RuntimeObject;
								Borland.Delphi.Units.System.chf = null;
							}
							StatusBar1.Text = "calculating invoice " + this.netfunc.inttostring(i + 1) + " of " + Convert.ToString(ZCLMainStrings.Count) + "...";
							StatusBar1.Refresh();
							// Ids of 1 or less are not sent; each one shows text 102 instead.
							if (this.netfunc.stringtoint(s) > 1)
							{
								callbackfinished = false;
								AsyncCallback  optAsyncCall = new AsyncCallback(recalcinvoicecallback);
								// The call is asynchronous, but the loop sleeps in 0.2 steps until
								// recalcinvoicecallback sets callbackfinished, so the next invoice
								// starts only after the previous one completed.
								WebService.Beginrecalc_invoicemr (this.netfunc.SessionId, s, optAsyncCall, WebService);
								do
								{
									netfunc.realpause(.2d);
								}
								while (!(callbackfinished)) ;
							}
							else
							{
								MessageBox.Show (externals.Units.externals.gettext(102));
							}
							this.netfunc.waitoff(this);
						}
						ProgressBar1.Visible = false;
						ansicht_aktualisieren(sender, e);
						ZCLMainStrings.Free();
					}
				}
				this.Cursor = Cursors.Arrow;
			}
			catch (System.Exception e2)
			{
				Borland.Delphi.Units.System.chf = e2;
				System.Exception e1 = e2;
				MessageBox.Show(externals.Units.externals.gettext(103) + ":" + e1.Message);
				Borland.Delphi.Units.System.chf = null;
			}
		}
		/// <summary>
		/// Runs when the asynchronous recalculation completes. It only raises the flag that
		/// MenuItem29_Click is polling.
		/// </summary>
		private void recalcinvoicecallback(System.IAsyncResult ar)
		{
			callbackfinished = true;
		}

		/// <summary>
		/// Lists the positions of the current invoice, but only for RG_ID values above 1; others
		/// show text 102.
		/// </summary>
		private void MenuItem30_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (dt.Columns["RG_ID"] != null)
				{
					int rowind = DataGrid1.CurrentRowIndex;
					dr = dv[rowind].Row;
					string s2 = dr["RG_ID"].ToString();
					if (this.netfunc.stringtoint(s2) > 1)
					{
						show_invoice_positions((int)this.netfunc.stringtoint (s2));
					}
					else
					{
						MessageBox.Show(externals.Units.externals.gettext(102));
					}
				}
			}
			catch (System.Exception e2)
			{
				Borland.Delphi.Units.System.chf = e2;
				System.Exception e1 = e2;
				MessageBox.Show(externals.Units.externals.gettext(103) + ":" + e1.Message);
				Borland.Delphi.Units.System.chf = null;
			}
		}
		/// <summary>
		/// rgid is an int and goes straight into the WHERE clause. Values of 0 or less do nothing.
		/// </summary>
		protected void show_invoice_positions(int rgid)
		{
			string s1;
			if (rgid > 0)
			{
				s1 = "Select *";
				s1 = s1 + " FROM RECHNUNGSPOSITIONEN";
				s1 = s1 + " WHERE RP_RG_ID=" + rgid.ToString();
				this.netfunc.waiton(this);
				this.netfunc.Datalist(null, s1, true, 18, Top + 25, Left + 25);
				this.netfunc.waitoff(this);
			}
		}

		private void MenuItem31_Click(object sender, System.EventArgs e)
		{
			ansicht_aktualisieren(sender, e);
		}
		/// <summary>
		/// Reloads the view by re-running sqlstr on the server and replacing Dataset1, dt and dv.
		/// The grid is rebound to the new dv, and any error is shown in a message box.
		/// </summary>
		protected void ansicht_aktualisieren(System.Object sender, System.EventArgs e)
		{
			try
			{
				Dataset1 = global::netfunc.Units.netfunc.glnetfunc.datasetfromstr(WebService.get_datasetmr(this.netfunc.encodersa(this.netfunc.SessionId, false), Borland.Delphi.Units.System.cjp( sqlstr.Data), tabname), true);
				dt = Dataset1.Tables[tabname];
				// The old view is disposed before the new one is made, so dv must already exist
				// when this runs.
				dv.Dispose();
				dv = Dataset1.DefaultViewManager.CreateDataView(dt);
				try
				{
					DataGrid1.DataSource = dv;
				}
				catch (System.Exception e1)
				{object RuntimeObject = e1 is RuntimeWrappedException ? ((RuntimeWrappedException) e1).WrappedException : e1;
					Borland.Delphi.Units.System.chf = RuntimeObject;
					Borland.Delphi.Units.System.chf = null;
				}
				StatusBar1.Text = Convert.ToString(dt.Rows.Count) + " records found";
				DataGrid1.Refresh();
			}
			catch (System.Exception e2)
			{
				Borland.Delphi.Units.System.chf = e2;
				System.Exception e1 = e2;
				MessageBox.Show("exception : " + e1.Message);
				Borland.Delphi.Units.System.chf = null;
			}
		}

		/// <summary>
		/// Menu items map to form numbers for reprint_formular: Identblätter is 2.
		/// </summary>
		private void MenuItem33_Click(object sender, System.EventArgs e)
		{
			reprint_formular(2, sender, e);
		}

		/// <summary>
		/// DHL-Auslandspaketkarte is form 4 (pkscha4).
		/// </summary>
		private void MenuItem34_Click(object sender, System.EventArgs e)
		{
			reprint_formular(4, sender, e);
		}

		/// <summary>
		/// UPS-Turnin-Copy is form 1.
		/// </summary>
		private void MenuItem35_Click(object sender, System.EventArgs e)
		{
			reprint_formular(1, sender, e);
		}

		/// <summary>
		/// Inkassobeleg is form 3 (zahlschein01).
		/// </summary>
		private void MenuItem36_Click(object sender, System.EventArgs e)
		{
			reprint_formular(3, sender, e);
		}

		/// <summary>
		/// Prints one of six forms for all selected rows. The IDENTCODE values are joined with a
		/// trailing '|', e.g. rows A and B give "A|B|", and after confirmation the string goes to
		/// the owner method chosen by mmode. Values outside 1..6 do nothing. reprinttable is only
		/// cleared here, not filled.
		/// </summary>
		public void reprint_formular(int mmode, System.Object sender, System.EventArgs e)
		{
			int i,ilim;
			string tmpstr="", tmpstr2 = "";
			int j = 0;
			((Mainform.Tmainform) owner).reprinttable.Clear();
			if (dt.Columns["IDENTCODE"]!=null )
			{
				ilim = dt.Rows.Count - 1;
				for (i = 0; i <= ilim; i ++)
				{
					if (DataGrid1.IsSelected(i))
					{
						dr = dv[i].Row;
						tmpstr = dr["IDENTCODE"].ToString();
						tmpstr2 = tmpstr2 + tmpstr + "|";
						j++;
					}
				}
				if (this.netfunc.Frage(j.ToString() + externals.Units.externals.gettext(2047)) == true)
				{
					switch(mmode)
					{
						case 1: ((Mainform.Tmainform) owner).UpsTurnInCopy(sender, e, tmpstr2); break;
						case 2: ((Mainform.Tmainform) owner).Identblatt(sender, e, tmpstr2); break;
						case 3: ((Mainform.Tmainform) owner).zahlschein01(sender, e, tmpstr2); break;
						case 4: ((Mainform.Tmainform) owner).pkscha4(sender, e, tmpstr2); break;
						case 5: ((Mainform.Tmainform) owner).auslzahlschein01(sender, e, tmpstr2); break;
						case 6: ((Mainform.Tmainform) owner).zahlschein02(sender, e, tmpstr2); break;
						default: break;
					}
				}
			}
		}

		/// <summary>
		/// DHL Auslandsnachnahmezahlschein is form 5.
		/// </summary>
		private void MenuItem37_Click(object sender, System.EventArgs e)
		{
			reprint_formular(5, sender, e); 
		}

		/// <summary>
		/// Reprints labels. The PAKET_NR of each selected row goes into the owner's reprinttable,
		/// and the owner's printreprints is called only after confirmation.
		/// </summary>
		public void reprint(System.Object sender, System.EventArgs e)
		{
			((Mainform.Tmainform) owner).reprinttable.Clear();
			if (dt.Columns["PAKET_NR"] != null)
			{
				int i,ilim;
				ilim = dt.Rows.Count - 1;
				for (i=0; i <= ilim; i++)
				{
					if (DataGrid1.IsSelected(i))
					{
						dr = dv[i].Row;
						string tmpstr = dr["PAKET_NR"].ToString();
						((Mainform.Tmainform) owner).reprinttable.Add(tmpstr);
					}
				}
				// With no selected rows, text 24 is shown and nothing prints.
				if (((Mainform.Tmainform) owner).reprinttable.Count <= 0)
				{
					MessageBox.Show(externals.Units.externals.gettext(24));
				}
				else
				{
					if (this.netfunc.Frage(((Mainform.Tmainform) owner).reprinttable.Count.ToString()
						+ externals.Units.externals.gettext(2010)) == true)
					{
						// Print errors are swallowed, and the table is cleared afterwards either
						// way so the next reprint starts empty.
						try
						{
							((Mainform.Tmainform) owner).printreprints(sender, e);
						}
						catch (System.Exception e1)
						{object RuntimeObject = e1 is RuntimeWrappedException ? ((RuntimeWrappedException) e1).WrappedException : e1;
							Borland.Delphi.Units.System.chf = RuntimeObject;
							Borland.Delphi.Units.System.chf = null;
						}
						try
						{
							((Mainform.Tmainform) owner).reprinttable.Clear();
						}
						catch (System.Exception e2)
						{object RuntimeObject = e2 is RuntimeWrappedException ? ((RuntimeWrappedException) e2).WrappedException : e2;
							Borland.Delphi.Units.System.chf = RuntimeObject;
							Borland.Delphi.Units.System.chf = null;
						}
					}
				}
			}
		}

		private void DataGrid1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		/// <summary>
		/// Adds parcel contents, limited to the two user ids checked below. The label string is
		/// loaded into a TFF_Etikett and edited by ffinhalt.add_inhalt. Postage is recalculated
		/// only when that returns "ok".
		/// </summary>
		private void mn_paketinhalt_Click(object sender, System.EventArgs e)
		{	 //Paketinhalt
			if(Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data), "100001") != 0 && Borland.Delphi.Units.System.ciw(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.UserId.Data), "100002") != 0)
			{
				MessageBox.Show("Derzeit leider nur für bestimmte Pilotkunden vorgesehen..");
				return;
			}
			if (dt.Columns["PAKET_NR"] != null)
			{
				int paketnr;
				int rowind = DataGrid1.CurrentRowIndex;
				dr = dv[rowind].Row;
				paketnr = (int) this.netfunc.stringtoint(dr["PAKET_NR"].ToString());
				global::netfunc.Units.netfunc.glnetfunc.waiton(null);
				string tmpstr = global::netfunc.Units.netfunc.glnetfunc.WebService.getlabelstrmr(this.netfunc.SessionId, paketnr, "");
				tmpstr = this.netfunc.decodemr(tmpstr);
				TFF_Etikett ff_tetikett;
				ff_tetikett = new TFF_Etikett(null);
				ff_tetikett.Insertstr(tmpstr);
				global::netfunc.Units.netfunc.glnetfunc.waitoff(null);
				tmpstr = ffinhalt.Units.ffinhalt.add_inhalt(ref ff_tetikett);
				if (Borland.Delphi.Units.System.ciw (tmpstr, "ok") == 0)
				{
					global::netfunc.Units.netfunc.glnetfunc.waiton(this);
					// The recalculation is addressed as "PAKET_NR:" plus the number held by the
					// edited label object.
					global::netfunc.Units.netfunc.glnetfunc.WebService.recalc_portomr(global::netfunc.Units.netfunc.glnetfunc.SessionId,  "PAKET_NR:" + ff_tetikett.ff_paket_nr);
					global::netfunc.Units.netfunc.glnetfunc.waitoff(this);
				}
				ff_tetikett.Free();
			}
		}

		private void fetchorders_Popup(object sender, System.EventArgs e)
		{
		
		}

		private void MenuItem39_Click(object sender, System.EventArgs e)
		{
			print_fetchorders(MenuItem39, e);
		}
		/// <summary>
		/// Prints pickup orders and optionally activates them. Selected rows always go into the
		/// owner's reprinttable. Those whose trimmed LS_STATUS is "105" are also kept in
		/// ZCLMainStrings as candidates for activation.
		/// </summary>
		public void print_fetchorders(System.Object sender, System.EventArgs e)
		{
			((Mainform.Tmainform) owner).reprinttable.Clear();
			Borland.Vcl.TStrings ZCLMainStrings = new Borland.Vcl.TStringList();
			if (dt.Columns["LS_PAKET_NR"] != null)
			{
				int i, ilim;
				string tmpstr = "";
				string tmpstar2 = "";

				ilim = dt.Rows.Count - 1;
				for (i = 0; i <= ilim; i++)
				{
					if (DataGrid1.IsSelected(i))
					{
						dr = dv[i].Row;
						tmpstr = dr["LS_PAKET_NR"].ToString();
						((Mainform.Tmainform)owner).reprinttable.Add(tmpstr);
						tmpstar2 = dr["LS_STATUS"].ToString();
						if (Borland.Delphi.Units.System.ciw(tmpstar2, "") != 0)
						{
							tmpstar2 = tmpstar2.Trim();
						}
						if (Borland.Delphi.Units.System.ciw(tmpstar2, "105") == 0)
						{
							ZCLMainStrings.Add(tmpstr);
						}
					}
				}
				// The question text 2067 is asked only when nothing was selected. If confirmed,
				// every row with status 105 is both printed and activated.
				if (((Mainform.Tmainform)owner).reprinttable.Count == 0
					&& global::netfunc.Units.netfunc.glnetfunc.Frage(externals.Units.externals.gettext(2067)) == true)
				{
					ilim = dt.Rows.Count - 1;
					for (i = 0; i <= ilim; i++)
					{
						dr = dv[i].Row;
						tmpstar2 = dr["LS_STATUS"].ToString();
						if (Borland.Delphi.Units.System.ciw(tmpstar2, "") != 0)
						{
							tmpstar2 = tmpstar2.Trim();
						}
						if (Borland.Delphi.Units.System.ciw(tmpstar2, "105") == 0)
						{
							tmpstr = dr["LS_PAKET_NR"].ToString();
							((Mainform.Tmainform)owner).reprinttable.Add(tmpstr);
							ZCLMainStrings.Add(tmpstr);
						}
					}
				}
				if (((Mainform.Tmainform)owner).reprinttable.Count <= 0)
				{
					MessageBox.Show(externals.Units.externals.gettext(24));
				}
				else
				{
					if (this.netfunc.Frage(((Mainform.Tmainform)owner).reprinttable.Count.ToString()
						+ externals.Units.externals.gettext(2065)) == true)
					{
						try
						{
							((Mainform.Tmainform)owner).printreprints(sender, e);
						}
						catch (System.Exception e1)
						{
							object RuntimeObject = e1 is RuntimeWrappedException ? ((RuntimeWrappedException)e1).WrappedException : e1;
							Borland.Delphi.Units.System.chf = RuntimeObject;
							Borland.Delphi.Units.System.chf = null;
						}
						// Without status-105 rows, printing ends the run. Otherwise, after
						// confirming text 2066, the candidates are joined with trailing '|' and
						// sent to activate_parcels with the current time. For selected statuses
						// "105 ", "106" and "105", all three print and two are activated.
						if (ZCLMainStrings.Count == 0)
						{
							try
							{
								((Mainform.Tmainform)owner).reprinttable.Clear();
							}
							catch (System.Exception e2)
							{
								object RuntimeObject = e2 is RuntimeWrappedException ? ((RuntimeWrappedException)e2).WrappedException : e2;
								Borland.Delphi.Units.System.chf = RuntimeObject;
								Borland.Delphi.Units.System.chf = null;
							}
						}
						else
						{
							if (this.netfunc.Frage(((Mainform.Tmainform)owner).reprinttable.Count.ToString() + externals.Units.externals.gettext(2066)) == true)
							{

								tmpstr = "";
								ilim = ZCLMainStrings.Count - 1;
								for (i = 0; i <= ilim; i++)
								{
									tmpstr = tmpstr + ZCLMainStrings.get_Strings(i) + "|";
								}
								try
								{
									((Mainform.Tmainform)owner).reprinttable.Clear();
								}
								catch (System.Exception e3)
								{
									object RuntimeObject = e3 is RuntimeWrappedException ? ((RuntimeWrappedException)e3).WrappedException : e3;
									Borland.Delphi.Units.System.chf = RuntimeObject;
									Borland.Delphi.Units.System.chf = null;
								}
								tmpstar2 = "";
								try
								{
									tmpstar2 = global::netfunc.Units.netfunc.glnetfunc.WebService.activate_parcels
										(global::netfunc.Units.netfunc.glnetfunc.SessionId, tmpstr, global::netfunc.Units.netfunc.glnetfunc.datetimetostr(System.DateTime.Now, 5, 0));
								}
								catch (System.Exception e4)
								{
									object RuntimeObject = e4 is RuntimeWrappedException ? ((RuntimeWrappedException)e4).WrappedException : e4;
									Borland.Delphi.Units.System.chf = RuntimeObject;
									Borland.Delphi.Units.System.chf = null;
								}
								// A failed call leaves the result "". A reply containing ":ALL"
								// (any case) shows text 5593; anything else is shown as it came
								// back. The owner is then asked to refresh its pickup-order state.
								if (tmpstar2 == null) tmpstar2 = "";
								if (Borland.Delphi.Units.System.Pos(":ALL", tmpstar2.ToUpper()) > 0)
								{
									MessageBox.Show(externals.Units.externals.gettext(5593));
								}
								else
								{
									MessageBox.Show("Aktivierungsergebnis:" + tmpstar2);
								}
								try
								{
									((Mainform.Tmainform)owner).fetchorders_available(this, e);
								}
								catch (System.Exception e5)
								{
									object RuntimeObject = e5 is RuntimeWrappedException ? ((RuntimeWrappedException)e5).WrappedException : e5;
									Borland.Delphi.Units.System.chf = RuntimeObject;
									Borland.Delphi.Units.System.chf = null;
								}
							}
						}
					}
				}
			}
		}



		/// <summary>
		/// Opens the pickup list on a fixed portal address. The query string holds the session id,
		/// the carrier base id, the depot, status 106 as both bounds and all tours. The address is
		/// logged to the owner's protocol first.
		/// </summary>
		protected void Abholliste(System.Object sender, System.EventArgs e)
		{
			string urlstr = "https://www.parcel-portal.example/cgi-bin/stscan.exe/liste?SID=";
			urlstr = urlstr + this.netfunc.SessionId;
			urlstr = urlstr + "&CA_ID=" + global::netfunc.Units.netfunc.glnetfunc.inttostr(global::netfunc.Units.netfunc.glnetfunc.ff_base_id);
			urlstr = urlstr + "&DP_NR=" + Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.depot.Data);
			urlstr = urlstr + "&statusvon=106";
			urlstr = urlstr +  "&statusbis=106";
			urlstr = urlstr +  "&BTNABHOLLISTE=SUBMIT";
			urlstr = urlstr +  "&ABHTOURLISTE=Alle";
			((Mainform.Tmainform) owner).plot_protokoll("datenliste:" + urlstr);


			global::netfunc.Units.netfunc.glnetfunc.waiton(sender);
			this.netfunc.RunProcess(urlstr, "", false);
			global::netfunc.Units.netfunc.glnetfunc.waitoff(sender);
		}

		private void MenuItem44_Click(object sender, System.EventArgs e)
		{
			print_fetchorders(MenuItem44, e);
		}

		private void MenuItem45_Click(object sender, System.EventArgs e) // => Abholliste
		{
			Abholliste(sender, e);
		}

		/// <summary>
		/// DHL A4-Nachnahmeformular is form 6 (zahlschein02).
		/// </summary>
		private void MenuItem47_Click(object sender, System.EventArgs e)
		{
			reprint_formular(6, sender, e);
		}

		/// <summary>
		/// Recalculates postage for the current parcel, but only when its number is above 10000;
		/// e.g. 9999 is skipped.
		/// </summary>
		private void MenuItem48_Click(object sender, System.EventArgs e)
		{
			if (dt.Columns["PAKET_NR"] != null)
			{
				int paketnr;
				int rowind = DataGrid1.CurrentRowIndex;
				dr = dv[rowind].Row;
				paketnr = (int) this.netfunc.stringtoint(dr["PAKET_NR"].ToString());
				if (paketnr > 10000)
				{
					global::netfunc.Units.netfunc.glnetfunc.waiton(null);
					global::netfunc.Units.netfunc.glnetfunc.WebService.recalc_portomr(global::netfunc.Units.netfunc.glnetfunc.SessionId,  "PAKET_NR:" + paketnr.ToString()); 
					global::netfunc.Units.netfunc.glnetfunc.waitoff(this);
				}
			}
		}
	}
}
