/*
 * A Windows Forms dialog for browsing delivery lists and sending package scans. Refresh, depot,
 * status and sort choices ask the web service for list headers, which become a three-level tree in
 * tvabl. Selecting a list loads its packages into DataGrid1, and the print, close and recalculate
 * actions all read the pipe-delimited record stored in the selected node's Tag (mirrored in
 * ablpdfbtn.Tag) or an ABL_DD:/ABL_DP: group tag. The single-scan tab posts one status record over
 * HTTP. The caller must assign ws, netfunc and maindlg before the form loads, because the
 * constructor does not set them.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using dalvonex;
namespace ablview
{
	/// <summary>
	/// Paired controls on the overview tab and the list-closing tab are mirrored by shared
	/// TextChanged/ValueChanged handlers, and each copy runs only from the focused control, so the
	/// copies do not bounce back and forth.
	/// </summary>
	public class Tabl_overview:System.Windows.Forms.Form
	{
		
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.TreeView tvabl;

        private System.Windows.Forms.MainMenu MainMenu1;
        private System.Windows.Forms.MenuItem MenuItem1;
        private System.Windows.Forms.MenuItem MenuItem2;
        private System.Windows.Forms.MenuItem MenuItem3;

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
		/// Builds the controls, then the string lists for list headers, and a status record bound
		/// to the global netfunc instance rather than the form's netfunc field.
		/// </summary>
		public Tabl_overview()
		{
			InitializeComponent();
			abl = new Borland.Vcl.TStringList();
			ablpos = new Borland.Vcl.TStringList();
			laststatusresult = new ffstatus.TFF_Evvano();
			laststatusresult.netfunc = global::netfunc.Units.netfunc.glnetfunc;
		}
		private void  InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Tabl_overview));
            this.MainMenu1 = new System.Windows.Forms.MainMenu();
            this.MenuItem1 = new System.Windows.Forms.MenuItem();
            this.MenuItem2 = new System.Windows.Forms.MenuItem();
            this.MenuItem3 = new System.Windows.Forms.MenuItem();
            this.MenuItem4 = new System.Windows.Forms.MenuItem();
            this.MenuItem5 = new System.Windows.Forms.MenuItem();
            this.MenuItem6 = new System.Windows.Forms.MenuItem();
            this.MenuItem7 = new System.Windows.Forms.MenuItem();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.DataGrid1 = new System.Windows.Forms.DataGrid();
            this.ablpdfbtn = new System.Windows.Forms.Button();
            this.ToolBar1 = new System.Windows.Forms.ToolBar();
            this.StatusBar1 = new System.Windows.Forms.StatusBar();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.overview = new System.Windows.Forms.TabPage();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.TabControl2 = new System.Windows.Forms.TabControl();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.tbausnahmen2 = new System.Windows.Forms.TextBox();
            this.Splitter1 = new System.Windows.Forms.Splitter();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.tvabl = new System.Windows.Forms.TreeView();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Button2 = new System.Windows.Forms.Button();
            this.cbabl_komlett2 = new System.Windows.Forms.CheckBox();
            this.tbzustellzeit2 = new System.Windows.Forms.TextBox();
            this.dtzustelldatum2 = new System.Windows.Forms.DateTimePicker();
            this.lbabl_dd = new System.Windows.Forms.Label();
            this.lbabl_depot_tour = new System.Windows.Forms.Label();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.dtddbis = new System.Windows.Forms.DateTimePicker();
            this.dtddvon = new System.Windows.Forms.DateTimePicker();
            this.Label4 = new System.Windows.Forms.Label();
            this.CBStatus = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.CBsortmode = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.CBdruckdepot = new System.Windows.Forms.ComboBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.TBscanid = new System.Windows.Forms.TextBox();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.Panel6 = new System.Windows.Forms.Panel();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.btncloseabl = new System.Windows.Forms.Button();
            this.TBListID = new System.Windows.Forms.TextBox();
            this.tbzustellzeit = new System.Windows.Forms.TextBox();
            this.dtzustelldatum = new System.Windows.Forms.DateTimePicker();
            this.Panel7 = new System.Windows.Forms.Panel();
            this.TBausnahmen = new System.Windows.Forms.TextBox();
            this.Panel8 = new System.Windows.Forms.Panel();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.cbabl_komplett = new System.Windows.Forms.CheckBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.Panel13 = new System.Windows.Forms.Panel();
            this.Splitter3 = new System.Windows.Forms.Splitter();
            this.Panel12 = new System.Windows.Forms.Panel();
            this.Button4 = new System.Windows.Forms.Button();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.lbscanstatus = new System.Windows.Forms.Label();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.DateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.Label14 = new System.Windows.Forms.Label();
            this.tbidentcode = new System.Windows.Forms.TextBox();
            this.Splitter2 = new System.Windows.Forms.Splitter();
            this.Panel11 = new System.Windows.Forms.Panel();
            this.tvstatuskatalog = new System.Windows.Forms.TreeView();
            this.Panel10 = new System.Windows.Forms.Panel();
            this.tbresult = new System.Windows.Forms.TextBox();
            this.Panel9 = new System.Windows.Forms.Panel();
            this.tbscantour = new System.Windows.Forms.TextBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.tbscandepot = new System.Windows.Forms.TextBox();
            this.DataView1 = new System.Data.DataView();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).BeginInit();
            this.TabControl1.SuspendLayout();
            this.overview.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.TabControl2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.Panel6.SuspendLayout();
            this.Panel7.SuspendLayout();
            this.Panel8.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.Panel12.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.Panel11.SuspendLayout();
            this.Panel10.SuspendLayout();
            this.Panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataView1)).BeginInit();
            this.SuspendLayout();
            this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem1,
            this.MenuItem4});
            this.MenuItem1.Index = 0;
            this.MenuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem2,
            this.MenuItem3});
            this.MenuItem1.Text = "Datei";
            this.MenuItem2.Index = 0;
            this.MenuItem2.Text = "Drucken";
            this.MenuItem2.Click += new System.EventHandler(this.MenuItem2_Click);
            this.MenuItem3.Index = 1;
            this.MenuItem3.Text = "Nachkalkulieren";
            this.MenuItem3.Click += new System.EventHandler(this.MenuItem3_Click);
            this.MenuItem4.Index = 1;
            this.MenuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem5,
            this.MenuItem6,
            this.MenuItem7});
            this.MenuItem4.Text = "&Liste";
            this.MenuItem5.Index = 0;
            this.MenuItem5.Text = "&Abliefernachweis";
            this.MenuItem5.Click += new System.EventHandler(this.ablpdfbtn_Click);
            this.MenuItem6.Index = 1;
            this.MenuItem6.Text = "&Übernahmebeleg";
            this.MenuItem6.Click += new System.EventHandler(this.MenuItem6_Click);
            this.MenuItem7.Index = 2;
            this.MenuItem7.Text = "&Multidepotdruck";
            this.MenuItem7.Click += new System.EventHandler(this.MenuItem7_Click);
            this.DataGrid1.BackColor = System.Drawing.Color.LightBlue;
            this.DataGrid1.CaptionVisible = false;
            this.DataGrid1.DataMember = "";
            this.DataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.DataGrid1.Location = new System.Drawing.Point(0, 124);
            this.DataGrid1.Name = "DataGrid1";
            this.DataGrid1.ReadOnly = true;
            this.DataGrid1.Size = new System.Drawing.Size(421, 192);
            this.DataGrid1.TabIndex = 1;
            this.ToolTip1.SetToolTip(this.DataGrid1, "test");
            this.DataGrid1.DoubleClick += new System.EventHandler(this.DataGrid1_DoubleClick);
            this.ablpdfbtn.Image = ((System.Drawing.Image)(resources.GetObject("ablpdfbtn.Image")));
            this.ablpdfbtn.Location = new System.Drawing.Point(156, 8);
            this.ablpdfbtn.Name = "ablpdfbtn";
            this.ablpdfbtn.Size = new System.Drawing.Size(40, 36);
            this.ablpdfbtn.TabIndex = 2;
            this.ToolTip1.SetToolTip(this.ablpdfbtn, "Abliefernachweis als PDF anfordern");
            this.ablpdfbtn.Click += new System.EventHandler(this.ablpdfbtn_Click);
            this.ToolBar1.DropDownArrows = true;
            this.ToolBar1.Location = new System.Drawing.Point(0, 0);
            this.ToolBar1.Name = "ToolBar1";
            this.ToolBar1.ShowToolTips = true;
            this.ToolBar1.Size = new System.Drawing.Size(632, 42);
            this.ToolBar1.TabIndex = 0;
            this.ToolBar1.Visible = false;
            this.StatusBar1.Location = new System.Drawing.Point(0, 424);
            this.StatusBar1.Name = "StatusBar1";
            this.StatusBar1.Size = new System.Drawing.Size(632, 22);
            this.StatusBar1.TabIndex = 1;
            this.TabControl1.Controls.Add(this.overview);
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl1.Location = new System.Drawing.Point(0, 42);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(632, 382);
            this.TabControl1.TabIndex = 2;
            this.TabControl1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TabControl1_KeyUp);
            this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            this.overview.Controls.Add(this.Panel3);
            this.overview.Controls.Add(this.Splitter1);
            this.overview.Controls.Add(this.Panel2);
            this.overview.Controls.Add(this.Panel1);
            this.overview.Location = new System.Drawing.Point(4, 22);
            this.overview.Name = "overview";
            this.overview.Size = new System.Drawing.Size(624, 356);
            this.overview.TabIndex = 0;
            this.overview.Text = "Overview";
            this.Panel3.Controls.Add(this.DataGrid1);
            this.Panel3.Controls.Add(this.Panel5);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel3.Location = new System.Drawing.Point(203, 40);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(421, 316);
            this.Panel3.TabIndex = 3;
            this.Panel5.Controls.Add(this.TabControl2);
            this.Panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel5.Location = new System.Drawing.Point(0, 0);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(421, 124);
            this.Panel5.TabIndex = 0;
            this.TabControl2.Controls.Add(this.TabPage4);
            this.TabControl2.Controls.Add(this.TabPage3);
            this.TabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl2.Location = new System.Drawing.Point(0, 0);
            this.TabControl2.Name = "TabControl2";
            this.TabControl2.SelectedIndex = 0;
            this.TabControl2.Size = new System.Drawing.Size(421, 124);
            this.TabControl2.TabIndex = 0;
            this.TabPage4.Location = new System.Drawing.Point(4, 22);
            this.TabPage4.Name = "TabPage4";
            this.TabPage4.Size = new System.Drawing.Size(413, 98);
            this.TabPage4.TabIndex = 1;
            this.TabPage4.Text = "Paket";
            this.TabPage3.Controls.Add(this.GroupBox2);
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(413, 98);
            this.TabPage3.TabIndex = 0;
            this.TabPage3.Text = "Ausnahmepakete";
            this.GroupBox2.Controls.Add(this.tbausnahmen2);
            this.GroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox2.Location = new System.Drawing.Point(0, 0);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(413, 98);
            this.GroupBox2.TabIndex = 1;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Ausnahmepaketnummern hier einscannen";
            this.tbausnahmen2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbausnahmen2.Location = new System.Drawing.Point(3, 16);
            this.tbausnahmen2.Multiline = true;
            this.tbausnahmen2.Name = "tbausnahmen2";
            this.tbausnahmen2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbausnahmen2.Size = new System.Drawing.Size(407, 79);
            this.tbausnahmen2.TabIndex = 0;
            this.tbausnahmen2.Text = "";
            this.tbausnahmen2.TextChanged += new System.EventHandler(this.tbzustellzeit2_TextChanged);
            this.Splitter1.Location = new System.Drawing.Point(200, 40);
            this.Splitter1.Name = "Splitter1";
            this.Splitter1.Size = new System.Drawing.Size(3, 316);
            this.Splitter1.TabIndex = 2;
            this.Splitter1.TabStop = false;
            this.Panel2.Controls.Add(this.tvabl);
            this.Panel2.Controls.Add(this.Panel4);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel2.Location = new System.Drawing.Point(0, 40);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(200, 316);
            this.Panel2.TabIndex = 1;
            this.tvabl.BackColor = System.Drawing.Color.LightBlue;
            this.tvabl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvabl.ImageIndex = -1;
            this.tvabl.Location = new System.Drawing.Point(0, 124);
            this.tvabl.Name = "tvabl";
            this.tvabl.SelectedImageIndex = -1;
            this.tvabl.Size = new System.Drawing.Size(200, 192);
            this.tvabl.TabIndex = 1;
            this.tvabl.Click += new System.EventHandler(this.tvabl_Click);
            this.tvabl.DoubleClick += new System.EventHandler(this.tvabl_DoubleClick);
            this.tvabl.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvabl_AfterSelect);
            this.Panel4.BackColor = System.Drawing.Color.LightBlue;
            this.Panel4.Controls.Add(this.GroupBox1);
            this.Panel4.Controls.Add(this.ablpdfbtn);
            this.Panel4.Controls.Add(this.lbabl_dd);
            this.Panel4.Controls.Add(this.lbabl_depot_tour);
            this.Panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel4.Location = new System.Drawing.Point(0, 0);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(200, 124);
            this.Panel4.TabIndex = 0;
            this.Panel4.Visible = false;
            this.GroupBox1.Controls.Add(this.Button2);
            this.GroupBox1.Controls.Add(this.cbabl_komlett2);
            this.GroupBox1.Controls.Add(this.tbzustellzeit2);
            this.GroupBox1.Controls.Add(this.dtzustelldatum2);
            this.GroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GroupBox1.Location = new System.Drawing.Point(0, 52);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(200, 72);
            this.GroupBox1.TabIndex = 3;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Zustellung";
            this.GroupBox1.Visible = false;
            this.Button2.Location = new System.Drawing.Point(152, 24);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(44, 40);
            this.Button2.TabIndex = 3;
            this.Button2.Text = "Abschluss";
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            this.Button2.MouseEnter += new System.EventHandler(this.Button1_MouseEnter);
            this.Button2.MouseLeave += new System.EventHandler(this.Button1_MouseLeave);
            this.cbabl_komlett2.Checked = true;
            this.cbabl_komlett2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbabl_komlett2.Location = new System.Drawing.Point(8, 44);
            this.cbabl_komlett2.Name = "cbabl_komlett2";
            this.cbabl_komlett2.Size = new System.Drawing.Size(140, 24);
            this.cbabl_komlett2.TabIndex = 2;
            this.cbabl_komlett2.Text = "ALLE Pakete zugestellt";
            this.cbabl_komlett2.Click += new System.EventHandler(this.cbabl_komlett2_Click);
            this.cbabl_komlett2.CheckedChanged += new System.EventHandler(this.cbabl_komlett2_CheckedChanged);
            this.tbzustellzeit2.Location = new System.Drawing.Point(92, 20);
            this.tbzustellzeit2.Name = "tbzustellzeit2";
            this.tbzustellzeit2.Size = new System.Drawing.Size(40, 20);
            this.tbzustellzeit2.TabIndex = 1;
            this.tbzustellzeit2.Text = "17:00";
            this.tbzustellzeit2.TextChanged += new System.EventHandler(this.tbzustellzeit2_TextChanged);
            this.dtzustelldatum2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtzustelldatum2.Location = new System.Drawing.Point(8, 20);
            this.dtzustelldatum2.Name = "dtzustelldatum2";
            this.dtzustelldatum2.Size = new System.Drawing.Size(84, 20);
            this.dtzustelldatum2.TabIndex = 0;
            this.dtzustelldatum2.ValueChanged += new System.EventHandler(this.dtzustelldatum2_ValueChanged);
            this.lbabl_dd.BackColor = System.Drawing.Color.Transparent;
            this.lbabl_dd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbabl_dd.Location = new System.Drawing.Point(8, 28);
            this.lbabl_dd.Name = "lbabl_dd";
            this.lbabl_dd.Size = new System.Drawing.Size(84, 23);
            this.lbabl_dd.TabIndex = 1;
            this.lbabl_dd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbabl_dd.TextChanged += new System.EventHandler(this.lbabl_dd_TextChanged);
            this.lbabl_depot_tour.BackColor = System.Drawing.Color.Transparent;
            this.lbabl_depot_tour.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbabl_depot_tour.Location = new System.Drawing.Point(8, 8);
            this.lbabl_depot_tour.Name = "lbabl_depot_tour";
            this.lbabl_depot_tour.Size = new System.Drawing.Size(144, 23);
            this.lbabl_depot_tour.TabIndex = 0;
            this.lbabl_depot_tour.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbabl_depot_tour.TextChanged += new System.EventHandler(this.lbabl_depot_tour_TextChanged);
            this.Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel1.BackgroundImage")));
            this.Panel1.Controls.Add(this.Label6);
            this.Panel1.Controls.Add(this.Label5);
            this.Panel1.Controls.Add(this.dtddbis);
            this.Panel1.Controls.Add(this.dtddvon);
            this.Panel1.Controls.Add(this.Label4);
            this.Panel1.Controls.Add(this.CBStatus);
            this.Panel1.Controls.Add(this.Label3);
            this.Panel1.Controls.Add(this.CBsortmode);
            this.Panel1.Controls.Add(this.Label2);
            this.Panel1.Controls.Add(this.CBdruckdepot);
            this.Panel1.Controls.Add(this.Button1);
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Controls.Add(this.TBscanid);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(624, 40);
            this.Panel1.TabIndex = 0;
            this.Label6.BackColor = System.Drawing.Color.Transparent;
            this.Label6.Location = new System.Drawing.Point(428, 24);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(28, 16);
            this.Label6.TabIndex = 12;
            this.Label6.Text = "bis";
            this.Label5.BackColor = System.Drawing.Color.Transparent;
            this.Label5.Location = new System.Drawing.Point(428, 8);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(28, 16);
            this.Label5.TabIndex = 11;
            this.Label5.Text = "von";
            this.dtddbis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtddbis.Location = new System.Drawing.Point(460, 20);
            this.dtddbis.Name = "dtddbis";
            this.dtddbis.Size = new System.Drawing.Size(92, 20);
            this.dtddbis.TabIndex = 10;
            this.dtddvon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtddvon.Location = new System.Drawing.Point(460, 0);
            this.dtddvon.Name = "dtddvon";
            this.dtddvon.Size = new System.Drawing.Size(92, 20);
            this.dtddvon.TabIndex = 9;
            this.Label4.BackColor = System.Drawing.Color.Transparent;
            this.Label4.Location = new System.Drawing.Point(156, 4);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(80, 12);
            this.Label4.TabIndex = 8;
            this.Label4.Text = "Status";
            this.CBStatus.Items.AddRange(new object[] {
            "0-nicht gedruckt",
            "1-nicht abgeschlossen",
            "4-teilabgeschlossen",
            "410-<= Status 4",
            "6-abgeschlossen",
            "46-teil-und ganz abgeschl."});
            this.CBStatus.Location = new System.Drawing.Point(156, 16);
            this.CBStatus.Name = "CBStatus";
            this.CBStatus.Size = new System.Drawing.Size(121, 21);
            this.CBStatus.TabIndex = 7;
            this.CBStatus.Text = "0-nicht gedruckt";
            this.CBStatus.SelectedValueChanged += new System.EventHandler(this.ComboBox1_SelectedValueChanged);
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.Location = new System.Drawing.Point(288, 4);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(80, 12);
            this.Label3.TabIndex = 6;
            this.Label3.Text = "Sortmode";
            this.CBsortmode.Items.AddRange(new object[] {
            "0-Depot-Tour-Datum",
            "1-Datum-Depot-Tour"});
            this.CBsortmode.Location = new System.Drawing.Point(288, 16);
            this.CBsortmode.Name = "CBsortmode";
            this.CBsortmode.Size = new System.Drawing.Size(121, 21);
            this.CBsortmode.TabIndex = 5;
            this.CBsortmode.Text = "1-Datum-Depot-Tour";
            this.CBsortmode.SelectedValueChanged += new System.EventHandler(this.CBsortmode_SelectedValueChanged);
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.Location = new System.Drawing.Point(80, 4);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(68, 12);
            this.Label2.TabIndex = 4;
            this.Label2.Text = "Druck-Depot";
            this.CBdruckdepot.Location = new System.Drawing.Point(80, 16);
            this.CBdruckdepot.Name = "CBdruckdepot";
            this.CBdruckdepot.Size = new System.Drawing.Size(68, 21);
            this.CBdruckdepot.TabIndex = 3;
            this.CBdruckdepot.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CBdruckdepot_KeyUp);
            this.CBdruckdepot.SelectedValueChanged += new System.EventHandler(this.CBdruckdepot_SelectedValueChanged);
            this.CBdruckdepot.Click += new System.EventHandler(this.CBdruckdepot_Click);
            this.CBdruckdepot.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CBdruckdepot_MouseUp);
            this.Button1.BackColor = System.Drawing.Color.Transparent;
            this.Button1.Location = new System.Drawing.Point(556, 4);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(60, 32);
            this.Button1.TabIndex = 2;
            this.Button1.Text = "&Refresh";
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            this.Button1.MouseEnter += new System.EventHandler(this.Button1_MouseEnter);
            this.Button1.MouseLeave += new System.EventHandler(this.Button1_MouseLeave);
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.Location = new System.Drawing.Point(0, 4);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(80, 12);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Scan/Listen-ID";
            this.TBscanid.Location = new System.Drawing.Point(4, 16);
            this.TBscanid.Name = "TBscanid";
            this.TBscanid.Size = new System.Drawing.Size(64, 20);
            this.TBscanid.TabIndex = 0;
            this.TBscanid.Text = "";
            this.TBscanid.TextChanged += new System.EventHandler(this.TBscanid_TextChanged);
            this.TBscanid.Leave += new System.EventHandler(this.TBscanid_Leave);
            this.TabPage1.Controls.Add(this.Panel6);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Size = new System.Drawing.Size(624, 356);
            this.TabPage1.TabIndex = 1;
            this.TabPage1.Text = "Listenabschluss";
            this.Panel6.BackColor = System.Drawing.Color.LightBlue;
            this.Panel6.Controls.Add(this.Label13);
            this.Panel6.Controls.Add(this.Label12);
            this.Panel6.Controls.Add(this.btncloseabl);
            this.Panel6.Controls.Add(this.TBListID);
            this.Panel6.Controls.Add(this.tbzustellzeit);
            this.Panel6.Controls.Add(this.dtzustelldatum);
            this.Panel6.Controls.Add(this.Panel7);
            this.Panel6.Controls.Add(this.Label10);
            this.Panel6.Controls.Add(this.cbabl_komplett);
            this.Panel6.Controls.Add(this.Label9);
            this.Panel6.Controls.Add(this.Label8);
            this.Panel6.Controls.Add(this.Label7);
            this.Panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel6.Location = new System.Drawing.Point(0, 0);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new System.Drawing.Size(624, 264);
            this.Panel6.TabIndex = 0;
            this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Label13.Location = new System.Drawing.Point(176, 192);
            this.Label13.Name = "Label13";
            this.Label13.TabIndex = 11;
            this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Label12.Location = new System.Drawing.Point(176, 160);
            this.Label12.Name = "Label12";
            this.Label12.TabIndex = 10;
            this.btncloseabl.Location = new System.Drawing.Point(176, 232);
            this.btncloseabl.Name = "btncloseabl";
            this.btncloseabl.TabIndex = 9;
            this.btncloseabl.Text = "Abschließen";
            this.btncloseabl.Visible = false;
            this.btncloseabl.Click += new System.EventHandler(this.btncloseabl_Click);
            this.btncloseabl.MouseEnter += new System.EventHandler(this.Button1_MouseEnter);
            this.btncloseabl.MouseLeave += new System.EventHandler(this.Button1_MouseLeave);
            this.TBListID.Location = new System.Drawing.Point(172, 132);
            this.TBListID.Name = "TBListID";
            this.TBListID.Size = new System.Drawing.Size(60, 20);
            this.TBListID.TabIndex = 8;
            this.TBListID.Text = "";
            this.TBListID.TextChanged += new System.EventHandler(this.TBListID_TextChanged);
            this.TBListID.Leave += new System.EventHandler(this.TBListID_Leave);
            this.TBListID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TabControl1_KeyUp);
            this.tbzustellzeit.Location = new System.Drawing.Point(172, 68);
            this.tbzustellzeit.Name = "tbzustellzeit";
            this.tbzustellzeit.Size = new System.Drawing.Size(92, 20);
            this.tbzustellzeit.TabIndex = 7;
            this.tbzustellzeit.Text = "17:00";
            this.tbzustellzeit.TextChanged += new System.EventHandler(this.tbzustellzeit2_TextChanged);
            this.dtzustelldatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtzustelldatum.Location = new System.Drawing.Point(172, 44);
            this.dtzustelldatum.Name = "dtzustelldatum";
            this.dtzustelldatum.Size = new System.Drawing.Size(92, 20);
            this.dtzustelldatum.TabIndex = 6;
            this.dtzustelldatum.ValueChanged += new System.EventHandler(this.dtzustelldatum2_ValueChanged);
            this.Panel7.Controls.Add(this.TBausnahmen);
            this.Panel7.Controls.Add(this.Panel8);
            this.Panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel7.Location = new System.Drawing.Point(356, 0);
            this.Panel7.Name = "Panel7";
            this.Panel7.Size = new System.Drawing.Size(268, 264);
            this.Panel7.TabIndex = 5;
            this.Panel7.Visible = false;
            this.TBausnahmen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBausnahmen.Location = new System.Drawing.Point(0, 28);
            this.TBausnahmen.Multiline = true;
            this.TBausnahmen.Name = "TBausnahmen";
            this.TBausnahmen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TBausnahmen.Size = new System.Drawing.Size(268, 236);
            this.TBausnahmen.TabIndex = 1;
            this.TBausnahmen.Text = "";
            this.Panel8.Controls.Add(this.Label11);
            this.Panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel8.Location = new System.Drawing.Point(0, 0);
            this.Panel8.Name = "Panel8";
            this.Panel8.Size = new System.Drawing.Size(268, 28);
            this.Panel8.TabIndex = 0;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Label11.Location = new System.Drawing.Point(8, 8);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(252, 16);
            this.Label11.TabIndex = 0;
            this.Label11.Text = "Hier die Ausnahmepaketnummern einscannen :";
            this.Label10.Location = new System.Drawing.Point(16, 132);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(144, 23);
            this.Label10.TabIndex = 4;
            this.Label10.Text = "Listen-ID";
            this.cbabl_komplett.Checked = true;
            this.cbabl_komplett.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbabl_komplett.Location = new System.Drawing.Point(16, 100);
            this.cbabl_komplett.Name = "cbabl_komplett";
            this.cbabl_komplett.Size = new System.Drawing.Size(184, 24);
            this.cbabl_komplett.TabIndex = 3;
            this.cbabl_komplett.Text = "Alle Pakete zugestellt";
            this.cbabl_komplett.Click += new System.EventHandler(this.cbabl_komplett_Click);
            this.Label9.Location = new System.Drawing.Point(16, 68);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(144, 23);
            this.Label9.TabIndex = 2;
            this.Label9.Text = "Zustellzeit der Pakete";
            this.Label8.Location = new System.Drawing.Point(16, 44);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(144, 23);
            this.Label8.TabIndex = 1;
            this.Label8.Text = "Zustelldatum der Pakete";
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Label7.Location = new System.Drawing.Point(8, 12);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(256, 23);
            this.Label7.TabIndex = 0;
            this.Label7.Text = "Komplette Liste abschließen";
            this.TabPage2.Controls.Add(this.Panel13);
            this.TabPage2.Controls.Add(this.Splitter3);
            this.TabPage2.Controls.Add(this.Panel12);
            this.TabPage2.Controls.Add(this.Splitter2);
            this.TabPage2.Controls.Add(this.Panel11);
            this.TabPage2.Controls.Add(this.Panel10);
            this.TabPage2.Controls.Add(this.Panel9);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Size = new System.Drawing.Size(624, 356);
            this.TabPage2.TabIndex = 2;
            this.TabPage2.Text = "Paketeinzelscan";
            this.Panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel13.Location = new System.Drawing.Point(539, 32);
            this.Panel13.Name = "Panel13";
            this.Panel13.Size = new System.Drawing.Size(85, 280);
            this.Panel13.TabIndex = 6;
            this.Panel13.Visible = false;
            this.Splitter3.Location = new System.Drawing.Point(536, 32);
            this.Splitter3.Name = "Splitter3";
            this.Splitter3.Size = new System.Drawing.Size(3, 280);
            this.Splitter3.TabIndex = 5;
            this.Splitter3.TabStop = false;
            this.Panel12.BackColor = System.Drawing.Color.LightBlue;
            this.Panel12.Controls.Add(this.Button4);
            this.Panel12.Controls.Add(this.GroupBox4);
            this.Panel12.Controls.Add(this.Label15);
            this.Panel12.Controls.Add(this.lbscanstatus);
            this.Panel12.Controls.Add(this.GroupBox3);
            this.Panel12.Controls.Add(this.Label14);
            this.Panel12.Controls.Add(this.tbidentcode);
            this.Panel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Panel12.Location = new System.Drawing.Point(267, 32);
            this.Panel12.Name = "Panel12";
            this.Panel12.Size = new System.Drawing.Size(269, 280);
            this.Panel12.TabIndex = 4;
            this.Button4.Location = new System.Drawing.Point(12, 252);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(116, 23);
            this.Button4.TabIndex = 6;
            this.Button4.Text = "Scan verarbeiten";
            this.Button4.Click += new System.EventHandler(this.Button4_Click);
            this.GroupBox4.Controls.Add(this.TextBox2);
            this.GroupBox4.Location = new System.Drawing.Point(8, 56);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(256, 88);
            this.GroupBox4.TabIndex = 5;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "Bemerkung zum Scan";
            this.GroupBox4.Visible = false;
            this.TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBox2.Location = new System.Drawing.Point(3, 16);
            this.TextBox2.Multiline = true;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox2.Size = new System.Drawing.Size(250, 69);
            this.TextBox2.TabIndex = 0;
            this.TextBox2.Text = "";
            this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Label15.Location = new System.Drawing.Point(52, 4);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(208, 52);
            this.Label15.TabIndex = 4;
            this.Label15.Text = "Zustellscan";
            this.lbscanstatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbscanstatus.Location = new System.Drawing.Point(8, 4);
            this.lbscanstatus.Name = "lbscanstatus";
            this.lbscanstatus.Size = new System.Drawing.Size(44, 23);
            this.lbscanstatus.TabIndex = 3;
            this.lbscanstatus.Text = "611";
            this.GroupBox3.Controls.Add(this.TextBox1);
            this.GroupBox3.Controls.Add(this.DateTimePicker1);
            this.GroupBox3.Location = new System.Drawing.Point(8, 148);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(252, 40);
            this.GroupBox3.TabIndex = 2;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Datum / Uhrzeit des Scans";
            this.TextBox1.Location = new System.Drawing.Point(108, 16);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(52, 20);
            this.TextBox1.TabIndex = 1;
            this.TextBox1.Text = "";
            this.DateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTimePicker1.Location = new System.Drawing.Point(4, 16);
            this.DateTimePicker1.Name = "DateTimePicker1";
            this.DateTimePicker1.Size = new System.Drawing.Size(96, 20);
            this.DateTimePicker1.TabIndex = 0;
            this.Label14.Location = new System.Drawing.Point(4, 196);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(140, 23);
            this.Label14.TabIndex = 1;
            this.Label14.Text = "Paketnummer / Identcode";
            this.tbidentcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tbidentcode.Location = new System.Drawing.Point(8, 220);
            this.tbidentcode.Name = "tbidentcode";
            this.tbidentcode.Size = new System.Drawing.Size(244, 26);
            this.tbidentcode.TabIndex = 0;
            this.tbidentcode.Text = "";
            this.Splitter2.Location = new System.Drawing.Point(264, 32);
            this.Splitter2.Name = "Splitter2";
            this.Splitter2.Size = new System.Drawing.Size(3, 280);
            this.Splitter2.TabIndex = 3;
            this.Splitter2.TabStop = false;
            this.Panel11.Controls.Add(this.tvstatuskatalog);
            this.Panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel11.Location = new System.Drawing.Point(0, 32);
            this.Panel11.Name = "Panel11";
            this.Panel11.Size = new System.Drawing.Size(264, 280);
            this.Panel11.TabIndex = 2;
            this.tvstatuskatalog.BackColor = System.Drawing.Color.LightBlue;
            this.tvstatuskatalog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvstatuskatalog.ImageIndex = -1;
            this.tvstatuskatalog.Location = new System.Drawing.Point(0, 0);
            this.tvstatuskatalog.Name = "tvstatuskatalog";
            this.tvstatuskatalog.SelectedImageIndex = -1;
            this.tvstatuskatalog.Size = new System.Drawing.Size(264, 280);
            this.tvstatuskatalog.TabIndex = 0;
            this.tvstatuskatalog.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvstatuskatalog_AfterSelect);
            this.Panel10.Controls.Add(this.tbresult);
            this.Panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel10.Location = new System.Drawing.Point(0, 312);
            this.Panel10.Name = "Panel10";
            this.Panel10.Size = new System.Drawing.Size(624, 44);
            this.Panel10.TabIndex = 1;
            this.Panel10.Visible = false;
            this.Panel10.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel10_Paint);
            this.tbresult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tbresult.Location = new System.Drawing.Point(12, 12);
            this.tbresult.Name = "tbresult";
            this.tbresult.Size = new System.Drawing.Size(600, 20);
            this.tbresult.TabIndex = 0;
            this.tbresult.Text = "";
            this.Panel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel9.BackgroundImage")));
            this.Panel9.Controls.Add(this.tbscantour);
            this.Panel9.Controls.Add(this.Label17);
            this.Panel9.Controls.Add(this.Label16);
            this.Panel9.Controls.Add(this.tbscandepot);
            this.Panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel9.Location = new System.Drawing.Point(0, 0);
            this.Panel9.Name = "Panel9";
            this.Panel9.Size = new System.Drawing.Size(624, 32);
            this.Panel9.TabIndex = 0;
            this.tbscantour.Location = new System.Drawing.Point(268, 4);
            this.tbscantour.Name = "tbscantour";
            this.tbscantour.Size = new System.Drawing.Size(56, 20);
            this.tbscantour.TabIndex = 3;
            this.tbscantour.Text = "";
            this.Label17.BackColor = System.Drawing.Color.Transparent;
            this.Label17.Location = new System.Drawing.Point(212, 4);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(48, 23);
            this.Label17.TabIndex = 2;
            this.Label17.Text = "für Tour";
            this.Label16.BackColor = System.Drawing.Color.Transparent;
            this.Label16.Location = new System.Drawing.Point(12, 4);
            this.Label16.Name = "Label16";
            this.Label16.TabIndex = 1;
            this.Label16.Text = "Scan für Depot";
            this.tbscandepot.Location = new System.Drawing.Point(120, 4);
            this.tbscandepot.Name = "tbscandepot";
            this.tbscandepot.Size = new System.Drawing.Size(72, 20);
            this.tbscandepot.TabIndex = 0;
            this.tbscandepot.Text = "";
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.StatusBar1);
            this.Controls.Add(this.ToolBar1);
            this.KeyPreview = true;
            this.Menu = this.MainMenu1;
            this.Name = "Tabl_overview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Abliefernachweise";
            this.Load += new System.EventHandler(this.Tabl_overview_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Tabl_overview_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).EndInit();
            this.TabControl1.ResumeLayout(false);
            this.overview.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            this.Panel5.ResumeLayout(false);
            this.TabControl2.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel4.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.Panel6.ResumeLayout(false);
            this.Panel7.ResumeLayout(false);
            this.Panel8.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.Panel12.ResumeLayout(false);
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            this.Panel11.ResumeLayout(false);
            this.Panel10.ResumeLayout(false);
            this.Panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataView1)).EndInit();
            this.ResumeLayout(false);
        }
		public System.Windows.Forms.TabControl TabControl1;

		private System.Windows.Forms.TabPage overview;

		private System.Windows.Forms.DataGrid DataGrid1;
		private System.Windows.Forms.Panel Panel3;
		private System.Windows.Forms.Panel Panel5;
		private System.Windows.Forms.Splitter Splitter1;
		private System.Windows.Forms.Panel Panel2;
		private System.Windows.Forms.Panel Panel4;
		private System.Windows.Forms.Panel Panel1;
		public System.Windows.Forms.ComboBox CBdruckdepot;
		public System.Windows.Forms.ComboBox CBsortmode;
		public System.Windows.Forms.DateTimePicker dtddvon;
		public System.Windows.Forms.DateTimePicker dtddbis;
		private System.Windows.Forms.Button refresh;
		private System.Windows.Forms.TabPage TabPage1;
		private System.Windows.Forms.TabPage TabPage2;
		private System.Windows.Forms.Panel Panel6;
		private System.Windows.Forms.Panel Panel7;
		private System.Windows.Forms.Panel Panel8;
		public System.Windows.Forms.DateTimePicker dtzustelldatum;
		private System.Windows.Forms.DateTimePicker dtzustelldatum2;
		private System.Windows.Forms.Panel Panel9;
		private System.Windows.Forms.Panel Panel10;
		private System.Windows.Forms.Panel Panel11;
		private System.Windows.Forms.TreeView tvstatuskatalog;
		private System.Windows.Forms.Panel Panel12;
		private System.Windows.Forms.Panel Panel13;
		private System.Windows.Forms.Splitter Splitter2;
		private System.Windows.Forms.Splitter Splitter3;
		private System.Windows.Forms.TabControl TabControl2;
		private System.Windows.Forms.TabPage TabPage3;
		private System.Windows.Forms.TabPage TabPage4;
		private System.Windows.Forms.Label lbabl_dd;
		private System.Windows.Forms.Label lbabl_depot_tour;
		private System.Windows.Forms.TextBox TBausnahmen;
		private System.Windows.Forms.TextBox tbausnahmen2;
		public System.Windows.Forms.TextBox tbidentcode;
		public System.Windows.Forms.TextBox TBListID;
		public System.Windows.Forms.TextBox TBscanid;
		private System.Windows.Forms.TextBox tbscandepot;
		private System.Windows.Forms.TextBox tbscantour;
		public System.Windows.Forms.TextBox tbzustellzeit;
		private System.Windows.Forms.CheckBox cbabl_komplett;
		private System.Windows.Forms.CheckBox cbabl_komlett2;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.Label Label4;
		private System.Windows.Forms.Label Label5;
		private System.Windows.Forms.Label Label6;
		private System.Windows.Forms.Label Label7;
		private System.Windows.Forms.Label Label8;
		private System.Windows.Forms.Label Label9;
		private System.Windows.Forms.Label Label10;
		private System.Windows.Forms.Label Label11;
		private System.Windows.Forms.Label Label12;
		private System.Windows.Forms.Label Label13;
		private System.Windows.Forms.TextBox tbzustellzeit2;
		private System.Windows.Forms.Label Label17;
		private System.Windows.Forms.DateTimePicker DateTimePicker1;
		private System.Windows.Forms.GroupBox GroupBox1;
		private System.Windows.Forms.GroupBox GroupBox2;
		private System.Windows.Forms.GroupBox GroupBox3;
		private System.Windows.Forms.GroupBox GroupBox4;
		private System.Windows.Forms.Label Label16;
		private System.Windows.Forms.Label Label14;
		private System.Windows.Forms.Label Label15;
		private System.Windows.Forms.ComboBox CBStatus;
		private System.Windows.Forms.ToolBar ToolBar1;
		private System.Windows.Forms.StatusBar StatusBar1;
		private System.Windows.Forms.Button ablpdfbtn;
		private System.Windows.Forms.Button btncloseabl;
		private System.Windows.Forms.Button Button1;
		private System.Windows.Forms.Button Button2;
		private System.Windows.Forms.Button Button4;
		private System.Windows.Forms.Label lbscanstatus;
		private System.Windows.Forms.TextBox tbresult;
        private System.Windows.Forms.ToolTip ToolTip1;
		/// <summary>
		/// Raw list headers from get_abliefernachweiskoepfemr, one pipe-delimited line per list;
		/// refresh_abl_kopefe builds the tree from it and stores whole lines as leaf tags.
		/// </summary>
		public Borland.Vcl.TStrings abl;
		public Borland.Vcl.TStrings ablpos;
		/// <summary>
		/// Web service proxy used for every query and update; Load dereferences it, so it must be
		/// set beforehand.
		/// </summary>
		public LabelConfigService ws;
		/// <summary>
		/// Helper instance for encoding, field splitting, the wait cursor and printing; it is
		/// separate from the global instance used in the constructor.
		/// </summary>
		public netfunc.Tnetfunc netfunc;
		/// <summary>
		/// Package rows for the selected list; DataGrid1_DoubleClick checks dt's columns and
		/// indexes into dv, so all three must stay in step.
		/// </summary>
		public System.Data.DataSet ds;
		public System.Data.DataSet printdepots;
		/// <summary>
		/// Distinct print depots for the current mandant, loaded once in Load to fill CBdruckdepot.
		/// </summary>
		public System.Data.DataTable printdp;
		public System.Data.DataTable dt;
		public System.Data.DataView dv;
		public System.Data.DataRow dr;
		private System.Data.DataView DataView1;
		private System.Windows.Forms.TextBox TextBox1;
		private System.Windows.Forms.TextBox TextBox2;
		/// <summary>
		/// Supplies the form icon in Load; it must not be null.
		/// </summary>
		public System.Windows.Forms.Form maindlg;
		/// <summary>
		/// Numeric prefix of CBsortmode: 0 nests depot, then tour, then date; 1 nests date, then
		/// depot, then tour.
		/// </summary>
		public int sortmode;
		/// <summary>
		/// Numeric prefix of CBStatus, e.g. "410-&lt;= Status 4" gives 410.
		/// </summary>
		public int suchstatus;
		/// <summary>
		/// Holds a copy of the most recent scan record after Button4_Click posts it.
		/// </summary>
		public ffstatus.TFF_Evvano laststatusresult;
		private System.Windows.Forms.MenuItem MenuItem4;
		private System.Windows.Forms.MenuItem MenuItem5;
		private System.Windows.Forms.MenuItem MenuItem6;
        private System.Windows.Forms.CheckedListBox cbl_druckdepots;
        private System.Windows.Forms.MenuItem MenuItem7;
		/// <summary>
		/// The copy runs only while the user types here, because TBListID_TextChanged copies back
		/// the other way and would otherwise echo.
		/// </summary>
		private void TBscanid_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (TBscanid.Focused)
			{
				TBListID.Text = TBscanid.Text;
			}
		}
		
		private void Tabl_overview_Load(System.Object sender, System.EventArgs e)
		{

			int i = 0;
			int jj = 0;
			DataRow dr = null;
			
			Icon = maindlg.Icon;
			// Lists the distinct print depots for this mandant and base id, sorted, to fill the
			// depot combo.
			string sql = "SELECT DISTINCT ABLDP_DRUCKDEPOT";
			sql = sql + " FROM FFABLDP";
			sql = sql + " WHERE ABLDP_MANDANT = " + netfunc.quotedstr(Strings.Trim(Borland.Delphi.Units.System.cjp(netfunc.mandant.Data)));
			sql = sql + " AND ABLDP_CA_ID = " + netfunc.ff_base_id.ToString();
			string s = "";
			if (s != "")
			{
				sql = sql + " AND ABLDP_DRUCKDEPOT = " + netfunc.quotedstr(s);
			}
			sql = sql + " ORDER BY ABLDP_DRUCKDEPOT";
			
			try
			{
				// The session id and SQL are encoded before the call and the reply is decoded into
				// a table named PRINTDEPOTS; any failure leaves the combo empty with no message.
				printdp = netfunc.datasetfromstr(ws.get_datasetmr(netfunc.encodersa(netfunc.SessionId, false), netfunc.encodemr(sql), "PRINTDEPOTS"), true).Tables["PRINTDEPOTS"];
				
				CBdruckdepot.Items.Clear();
				jj = printdp.Rows.Count - 1;
				for (i = 0; i <= jj; i++)
				{
					dr = printdp.Rows[i];
					sql = dr["ABLDP_DRUCKDEPOT"].ToString();
					CBdruckdepot.Items.Add(sql);
				}
			}
			catch (System.Exception)
			{
			}
			
			TabPage3.Visible = false;
			
			// init listenfelder
			TBListID.Select();
			
			// For mandant 114881 the scan depot is fixed and the designer defaults (status 611,
			// "Zustellscan") stay. Every other mandant scans for the user's own depot, tour 000,
			// status 211.
			if (Strings.Trim(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.mandant.Data)) == "114881")
			{
				tbscandepot.Text = "VT001";
			}
			else
			{
				tbscandepot.Text = Strings.Trim(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.depot.Data));
				tbscantour.Text = "000";
				lbscanstatus.Text = "211";
				Label15.Text = "Eingang Tourabholung";
			}
			// Loads the status catalog tree only after the scan defaults above are set.
			refresh_statuskatalog(sender, e);
			
			// Replaces the designer's "17:00" in all three time boxes with the current time,
			// formatted by datetimetostr mode 2.
			TextBox1.Text = netfunc.datetimetostr(System.DateTime.Now, 2, 0d);
			tbzustellzeit2.Text = netfunc.datetimetostr(System.DateTime.Now, 2, 0d);
			tbzustellzeit.Text = netfunc.datetimetostr(System.DateTime.Now, 2, 0d);
			
		}
		private void Button1_Click(System.Object sender, System.EventArgs e)
		{
			refresh_abl_kopefe(sender, e);
		}
		
		private void tvabl_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				string s = "";
				
				// The handler is attached to the TreeView, so the cast of sender to TreeNode
				// fails, and the catch then suppresses the message box.
				s = "click " + ((TreeNode) sender).Tag.ToString();
				if (s != "")
				{
					System.Windows.Forms.MessageBox.Show(s);
				}
			}
			catch (System.Exception)
			{
			}
		}
		/// <summary>
		/// Classifies the selected node by its tag, refreshes the header labels and, for a list
		/// leaf, loads that list's packages into the grid. refresh_abl_kopefe calls it with null
		/// arguments, which works because only tvabl.SelectedNode is read.
		/// </summary>
		private void tvabl_AfterSelect(System.Object sender, System.Windows.Forms.TreeViewEventArgs e)
		{

			int i = 0;
			string s = "";
			
			try
			{
				GroupBox1.Visible = false;
				s = tvabl.SelectedNode.Tag.ToString();
				//SELECTED|ABL_DD:05012006|Depot 376-Tour 001|ABL_ID:14387|0|-1-ABL_ANLAGE|0|0|0|0|0|0|0|0000000000000
				i = 3;
				// Group nodes carry ABL_DD: (date) or ABL_DP: (depot) tags, and anything else is
				// treated as a full list record; if a tag contained both markers, the depot check
				// runs last and wins.
				if (Strings.InStr(s, "ABL_DD:") > 0)
				{
					i = 1;
				}
				
				if (Strings.InStr(s, "ABL_DP:") > 0)
				{
					i = 2;
				}
				Panel4.Visible = false;
				switch (i)
				{
					case 1:  // dd angeklickt 
						ablpdfbtn.Tag = s;
						s = s.Replace("ABL_DD:", "");
						ablpdfbtn.Tag = s;
						// The stripped tag is yyyymmdd, e.g. "20060105" gives Mid(7,2)="05",
						// Mid(5,2)="01" and Mid(1,4)="2006", shown as "all 05.01.2006".
						lbabl_depot_tour.Text = "all " + Strings.Mid(s, 7, 2) + "." + Strings.Mid(s, 5, 2) + "." + Strings.Mid(s, 1, 4);
						lbabl_dd.Text = "";
						Panel4.Visible = true;
						break;
					case 2:  // depot angeklickt 
						ablpdfbtn.Tag = s;
						s = s.Replace("ABL_DP:", "");
						ablpdfbtn.Tag = s;
						lbabl_depot_tour.Text = "all Depot " + s;
						lbabl_dd.Text = "";
						Panel4.Visible = true;
						break;
					case 3:  // conote angeklickt
						// The field at index 5 of the record is used as the list id; zero or
						// non-numeric leaves the grid and labels as they were.
						s = netfunc.str_getfield(s, '|', 5);
						ablpdfbtn.Tag = tvabl.SelectedNode.Tag.ToString();
						if (netfunc.stringtoint(s) > 0)
						{
							// abl_id muss angehängt werden 
							string sql = "SELECT PAKET_NR,IDENTCODE,STRASSE,PLZ,ORT,LEITCODE,PASSWORT,KOSTENSTELLE,EMPFAENGER1,EMPFAENGER2";
							sql = sql + " FROM FFABLIEFERPOS,PAKETE";
							sql = sql + " WHERE ABP_ID = " + netfunc.stringtoint(s).ToString();
							sql = sql + " AND FFABLIEFERPOS.ABP_PAKET_NR = PAKETE.PAKET_NR";
							sql = sql + " ORDER BY PLZ,STRASSE,ABP_ID";
							
							netfunc.waiton(this);
							
							ds = netfunc.datasetfromstr(ws.get_datasetmr(netfunc.encodersa(netfunc.SessionId, false), netfunc.encodemr(sql), "ABLITEMS"), true);
							DataGrid1.ReadOnly = true;
							dt = ds.Tables["ABLITEMS"];
							try
							{
								// On the first selection dv is still null, so Dispose throws and
								// the empty catch lets the code go on to build a fresh view.
								dv.Dispose();
							}
							catch (System.Exception)
							{
							}
							try
							{
								dv = ds.DefaultViewManager.CreateDataView(dt);
							}
							catch (System.Exception)
							{
							}
							DataGrid1.DataSource = dv;
							
							netfunc.waitoff(this);
							
							s = tvabl.SelectedNode.Tag.ToString();
							// Field 3 is the yyyymmdd date, reformatted as dd.mm.yyyy. The header
							// shows fields 1-2, and the date label appends field 4 in parentheses.
							string s2 = netfunc.str_getfield(s, '|', 3);
							s2 = Strings.Mid(s2, 7, 2) + "." + Strings.Mid(s2, 5, 2) + "." + Strings.Mid(s2, 1, 4);
							lbabl_depot_tour.Text = netfunc.str_getfield(s, '|', 1) + "-" + netfunc.str_getfield(s, '|', 2);
							lbabl_dd.Text = s2 + " (" + netfunc.str_getfield(s, '|', 4) + ")";
							// Copies the headers onto the list-closing tab so both tabs show the
							// same list.
							Label12.Text = lbabl_depot_tour.Text;
							Label13.Text = lbabl_dd.Text;
							Panel4.Visible = true;
							// The delivery group box, with its close button, appears only for a
							// list leaf with a positive id.
							GroupBox1.Visible = true;
							
						}
						break;
				}

			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// Passes tvabl as sender, so get_abliefernachweis does not take the MenuItem5 path and
		/// decides from the node tag.
		/// </summary>
		private void tvabl_DoubleClick(System.Object sender, System.EventArgs e)
		{
			try
			{
				ablpdfbtn_Click(sender, e);
			}
			catch (System.Exception)
			{
			}
		}
		
		private void DataGrid1_DoubleClick(System.Object sender, System.EventArgs e)
		{
			DataRow dr = null;
			string s = "";
			
			if (dt != null && dt.Columns["IDENTCODE"] != null)
			{
				// Needs both tracking columns and a current row inside the view; the range check
				// guards against a grid row index left over after the view changed.
				if (dt.Columns["PASSWORT"] != null && DataGrid1.CurrentRowIndex >= 0 && DataGrid1.CurrentRowIndex < dv.Count)
				{
					dr = dv[DataGrid1.CurrentRowIndex].Row;
					// Builds a tracking link from the row's identcode and password plus the
					// session id, and opens it as an external process.
					s = "https://www.parcel-tracking.example/cgi-bin/tt.exe/tt?" + "ID=" + dr["IDENTCODE"].ToString() + "&PW=" + dr["PASSWORT"].ToString() + "&SID=" + netfunc.SessionId;
					netfunc.waiton(this);
					netfunc.RunProcess(s, "", false);
					netfunc.waitoff(this);
				}
			}
		}
		
		/// <summary>
		/// Leaving the field with an id looks up that list directly, with sender TBscanid, which
		/// allows the close button to appear.
		/// </summary>
		private void TBscanid_Leave(System.Object sender, System.EventArgs e)
		{
			if (TBscanid.Text != "")
			{
				refresh_abl_kopefe(sender, e);
			}
		}
		
		private void CBdruckdepot_SelectedValueChanged(System.Object sender, System.EventArgs e)
		{
			refresh_abl_kopefe(sender, e);
		}
		
		/// <summary>
		/// A sort change with no depot chosen does nothing, because a refresh without a depot or
		/// scan id would have no filter.
		/// </summary>
		private void CBsortmode_SelectedValueChanged(System.Object sender, System.EventArgs e)
		{
			if (CBdruckdepot.Text != "")
			{
				refresh_abl_kopefe(sender, e);
			}
		}
		
		private void ComboBox1_SelectedValueChanged(System.Object sender, System.EventArgs e)
		{
			
			// Changing status clears the scan id, so the refresh runs the depot/status/date query
			// instead of the id lookup.
			if (CBdruckdepot.Text != "")
			{
				TBscanid.Text = "";
				refresh_abl_kopefe(sender, e);
			}
		}
		
		/// <summary>
		/// Loads the scan status catalog and groups its entries in tvstatuskatalog by the first
		/// digit of the status code.
		/// </summary>
		public void refresh_statuskatalog(System.Object sender, System.EventArgs e)
		{

			int i = 0;
			int jj = 0;
			string s = "";
			string s1 = "";
			Borland.Vcl.TStrings lv = null;
			TreeNode tn = null;
			TreeNode ltn = null;
			
			// Stati holen 
			
			lv = new Borland.Vcl.TStringList();
			// The catalog comes back base64-encoded; after decoding, each line is pipe-delimited,
			// with the code at field 3 and the text at field 4.
			s = netfunc.frombase64neu(ws.getstatuskatalog(20, ""));
			
			lv.Text = s;
			
			if (lv.Count > 0)
			{
				
				tvstatuskatalog.Nodes.Clear();
				char c = '0';
				
				i = 0;
				jj = lv.Count - 1;
				for (int ii = 0; ii <= jj; ii++)
				{
					s = lv.get_Strings(ii);
					if (s.Trim() != "")
					{
						try
						{
							s1 = netfunc.str_getfield(s, '|', 3);
							// An empty field 3 makes s1[0] throw, and the per-line catch skips
							// that line.
							char gl = s1[0];
							// 999 und 1xx werden nicht angezeigt
							if (!(s1 == "999" || gl == '1'))
							{
								// A new group node starts whenever the first digit differs from
								// the previous entry's, so the grouping relies on the catalog
								// arriving sorted by code; a digit that comes back later gets a
								// second group node.
								if (gl != c)
								{
									c = gl;
									
									// Digit 1 cannot reach this switch because of the filter
									// above, and digit 0 creates no node, so such entries go under
									// the previous group, or throw and are skipped if there is
									// none.
									switch ((int) netfunc.stringtoint(gl.ToString()))
									{
										case 1: 
											tn = new TreeNode("Abholscan");
											break;
										case 2: 
											tn = new TreeNode("Eingangscans");
											break;
										case 3: 
											tn = new TreeNode("Lagerscans");
											break;
										case 4: 
											tn = new TreeNode("Ausgangsscans");
											break;
										case 5: 
											tn = new TreeNode("Nichtzustellungen");
											break;
										case 6: 
											tn = new TreeNode("Zustellscans");
											// The delivery-scan group is remembered so it can be
											// kept expanded.
											ltn = tn;
											break;
										case 0: 
											break;
									}
									// i counts every insert into any collection, so it is never
									// below the size of the collection being inserted into;
									// Math.Min then always yields Count and each node is appended,
									// e.g. the first group gets Min(1,0)=0.
									i = i + 1;
									
									tvstatuskatalog.Nodes.Insert(System.Math.Min(i, tvstatuskatalog.Nodes.Count), tn);
									tvstatuskatalog.Refresh();
								}
								
								TreeNode intn = new TreeNode(s1 + "-" + netfunc.str_getfield(s, '|', 4));
								// The full catalog line becomes the leaf tag;
								// tvstatuskatalog_AfterSelect reads the code and text back out of
								// it.
								intn.Tag = s;
								i = i + 1;
								
								tn.Nodes.Insert(System.Math.Min(i, tn.Nodes.Count), intn);
							}
							if (ltn != null)
							{
								ltn.ExpandAll();
							}
						}
						catch (System.Exception)
						{
						}
						
					}
				}
			}
			
			// Releases the temporary string list.
			lv.Free();
			
			
		}
		
		/// <summary>
		/// Hover highlight shared by Button1, Button2 and btncloseabl.
		/// </summary>
		private void Button1_MouseEnter(System.Object sender, System.EventArgs e)
		{
			((Button) sender).BackgroundImage = null;
			((Button) sender).BackColor = System.Drawing.Color.Gold;
		}
		
		private void Button1_MouseLeave(System.Object sender, System.EventArgs e)
		{
			((Button) sender).BackColor = System.Drawing.Color.Transparent;
		}
		
		private void TabControl1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			TabControl1.Refresh();
		}
		
		private void ablpdfbtn_Click(System.Object sender, System.EventArgs e)
		{
			get_abliefernachweis(sender, e, false);
		}
		
		/// <summary>
		/// Requests a delivery-list printout through netfunc.get_abliefernachweis, scoped by the
		/// selected tree node, the menu item used and the filter controls; with uebernahmebeleg
		/// set, it prints a handover document for the whole filter range instead. Every exception,
		/// including a missing tag or selection, is swallowed.
		/// </summary>
		public void get_abliefernachweis(System.Object sender, System.EventArgs e, bool uebernahmebeleg)
		{
			try
			{

				int i = 0;
				string s = "";
				string s1 = "";
				string s2 = "";
				
				s = ablpdfbtn.Tag.ToString();
				
				sortmode = (int) netfunc.stringtoint(netfunc.extract_id(CBsortmode.Text));
				suchstatus = (int) netfunc.stringtoint(netfunc.extract_id(CBStatus.Text));
				
				s1 = dtddvon.Text;
				// Expects the short date as dd.mm.yyyy, e.g. "05.01.2006" becomes "20060105".
				s1 = Strings.Mid(s1, 7, 4) + Strings.Mid(s1, 4, 2) + Strings.Mid(s1, 1, 2);
				s2 = dtddbis.Text;
				s2 = Strings.Mid(s2, 7, 4) + Strings.Mid(s2, 4, 2) + Strings.Mid(s2, 1, 2);
				
				s = tvabl.SelectedNode.Tag.ToString();
				i = 0;
				if (Strings.InStr(s, "ABL_DD:") > 0)
				{
					i = 1;
				}
				
				if (Strings.InStr(s, "ABL_DP:") > 0)
				{
					i = 2;
				}
				
				// The "Abliefernachweis" menu item always uses the date scope; a tag without the
				// ABL_DD: marker then keeps the from/to range.
				if (ReferenceEquals(sender, MenuItem5))
				{
					i = 1;
				}
				
				if (i == 0)
				{
					i = 3;
				}
				
				string sfilter = "";
				string sprintdepot = "";
				
				if (CBdruckdepot.Text != "")
				{
					sprintdepot = netfunc.quotedstr(CBdruckdepot.Text);
					if (sprintdepot != "")
					{
						// quotedstr doubles embedded quotes, so collapsing doubled quotes lets a
						// multi-depot text from abl_multidepot_druck pass through in its original
						// form.
						sprintdepot = sprintdepot.Replace("''", "'");
					}
				}
				
				// The handover document ignores the tree selection and uses only the depot,
				// status, sort and date filters, with the final flag set to true.
				if (uebernahmebeleg)
				{
					netfunc.waiton(this);
					netfunc.get_abliefernachweis(netfunc.ff_base_id.ToString(), sprintdepot, suchstatus, 0, sortmode, s1, s2, sfilter, true);
					netfunc.waitoff(this);
					return ;
				}
				
				
				switch (i)
				{
					case 1:   //DD
						if (Strings.InStr(s, "ABL_DD:") > 0)
						{
							s = s.Replace("ABL_DD:", "");
							// A date node narrows the range to that single day.
							s1 = s;
							s2 = s;
						}
						netfunc.waiton(this);
						// Calls once with the final flag false, then reads PDF_PRINTER02 from the
						// machine XML config; if it is empty, the user is asked (text 2045) before
						// a second call with true, otherwise the second call runs at once.
						netfunc.get_abliefernachweis(netfunc.ff_base_id.ToString(), sprintdepot, suchstatus, 0, sortmode, s1, s2, sfilter, false);
						netfunc.waitoff(this);
						string sdrucker = netfunc.get_xmlstr(netfunc.xmlconfigmachine, "MACHINE", "PDF_PRINTER02", "", "", "");
						if (sdrucker == "")
						{ 
							if (netfunc.Frage(externals.Units.externals.gettext(2045)))
							{
								netfunc.waiton(this);
								netfunc.get_abliefernachweis(netfunc.ff_base_id.ToString(), sprintdepot, suchstatus, 0, sortmode, s1, s2, sfilter, true);
								netfunc.waitoff(this);
							}
						}
						else
						{
							netfunc.waiton(this);
							netfunc.get_abliefernachweis(netfunc.ff_base_id.ToString(), sprintdepot, suchstatus, 0, sortmode, s1, s2, sfilter, true);
							netfunc.waitoff(this);
						}
						break;
					case 2:   //DP
						if (Strings.InStr(s, "ABL_DP:") > 0)
						{
							s = s.Replace("ABL_DP:", "");
							// A depot node passes its depot as the filter and keeps the date
							// range.
							sfilter = s;
						}
						netfunc.waiton(this);
						netfunc.get_abliefernachweis(netfunc.ff_base_id.ToString(), sprintdepot, suchstatus, 0, sortmode, s1, s2, sfilter, false);
						netfunc.waitoff(this);
						break;
					case 3: 
						s = netfunc.str_getfield(s, '|', 5);
						if (netfunc.stringtoint(s) > 0)
						{
							netfunc.waiton(this);
							// A single list is requested by its id alone, with status 999, no
							// depot, sort 0 and no dates.
							netfunc.get_abliefernachweis(netfunc.ff_base_id.ToString(), "", 999, System.Convert.ToInt32(s), 0, "", "", sfilter, false);
							netfunc.waitoff(this);
						}
						break;
				}
			}
			catch (System.Exception)
			{
			}
		}
		
		// abliefernachweisdatenholen und anzeigen 
		public void refresh_abl_kopefe(System.Object sender, System.EventArgs e)
		{

			int i = 0;
			int jj = 0;
			int pos = 0;
			string s = "";
			string s1 = "";
			string ss = "";
			string s2 = "";
			string dd = "";
			string sn = "";
			System.Windows.Forms.TreeNode ltn1 = null;
			System.Windows.Forms.TreeNode ltn2 = null;
			System.Windows.Forms.TreeNode ltn3 = null;
			
			if (Strings.Trim(Borland.Delphi.Units.System.cjp(global::netfunc.Units.netfunc.glnetfunc.mandant.Data)) == "114881")
			{
				netfunc.waiton(this);
				tvabl.Nodes.Clear();
				DataGrid1.DataSource = null;
				dt = null;
				ds = null;
				bool bAutoselect = false;
				
				sortmode = (int) netfunc.stringtoint(netfunc.extract_id(CBsortmode.Text));
				suchstatus = (int) netfunc.stringtoint(netfunc.extract_id(CBStatus.Text));
				
				s = dtddvon.Text;
				s = Strings.Mid(s, 7, 4) + Strings.Mid(s, 4, 2) + Strings.Mid(s, 1, 2);
				s1 = dtddbis.Text;
				s1 = Strings.Mid(s1, 7, 4) + Strings.Mid(s1, 4, 2) + Strings.Mid(s1, 1, 2);
				
				// Focus is moved off the close button before it is hidden.
				if (btncloseabl.Focused)
				{
					TBListID.Select();
				}
				
				btncloseabl.Visible = false;
				
				try
				{
					if (TBscanid.Text != "")
					{
						// An id lookup always uses sort mode 0, so the tree layout matches the
						// depot-first branch below.
						CBsortmode.Text = "0-Depot-Tour-Datum";
						sortmode = 0;
						// Status 410 is sent when the request comes from the list-closing field
						// and 99 otherwise; both search by the entered id with no depot or dates.
						if (ReferenceEquals(sender, TBListID))
						{
							abl.Text = netfunc.decodemr(ws.get_abliefernachweiskoepfemr(netfunc.SessionId, netfunc.ff_base_id.ToString(), "", 410, (int) netfunc.stringtoint(TBscanid.Text), 0, "", ""));
						}
						else
						{
							abl.Text = netfunc.decodemr(ws.get_abliefernachweiskoepfemr(netfunc.SessionId, netfunc.ff_base_id.ToString(), "", 99, (int) netfunc.stringtoint(TBscanid.Text), 0, "", ""));
						}
					}
					else if (Strings.InStr(CBdruckdepot.Text, "'") > 0)
					{
						abl.Text = netfunc.decodemr(ws.get_abliefernachweiskoepfemr(netfunc.SessionId, netfunc.ff_base_id.ToString(), CBdruckdepot.Text, suchstatus, (int) netfunc.stringtoint(TBscanid.Text), sortmode, s, s1));
					}
					else
					{
						abl.Text = netfunc.decodemr(ws.get_abliefernachweiskoepfemr(netfunc.SessionId, netfunc.ff_base_id.ToString(), netfunc.quotedstr(CBdruckdepot.Text), suchstatus, (int) netfunc.stringtoint(TBscanid.Text), sortmode, s, s1));
					}
					
				}
				catch (System.Exception)
				{
					// A failed call clears the list, so it ends with the "nothing found" message
					// (5205).
					abl.Text = "";
				}


				pos = 0;
				if (abl.Count > 0)
				{
					s2 = "";
					sn = "";
					// With exactly one header the loop below expands and selects that list
					// automatically.
					if (abl.Count == 1)
					{
						bAutoselect = true;
					}
					tvabl.Nodes.Clear();
					tvabl.Refresh();
					switch (sortmode)
					{
						// Nodes are grouped by comparing each line with the previous one only, so
						// lines must arrive sorted in the chosen order, or a group repeats.
						case 0: 
							//U L A D U N G | L A D U N G | D_Datum | Conote | Lagerort | Status | D_ID | Ktostelle | Druckdep | K_id
							
							jj = abl.Count - 1;
							for (i = 0; i <= jj; i++)
							{
								s = abl.get_Strings(i);
								s = s.Trim();
								if (s != "")
								{
									s = netfunc.str_getfield(s, '|', 1);
									if (s != s2)
									{ //ABL_DP:AUGA
										s2 = s;
										sn = "";
										dd = "";
										ltn1 = new TreeNode(s2);
										// The top level takes field 1 and an ABL_DP: tag, which
										// get_abliefernachweis turns into a depot filter.
										ltn1.Tag = "ABL_DP:" + s2;
										pos = pos + 1;
										
										tvabl.Nodes.Insert(System.Math.Min(pos, tvabl.Nodes.Count), ltn1);
									}
									s = abl.get_Strings(i);
									s = netfunc.str_getfield(s, '|', 2);
									// The middle level has no tag, so selecting it falls into
									// tvabl_AfterSelect's list case and finds no positive id.
									if (s != sn)
									{
										sn = s;
										dd = "";
										ltn2 = new TreeNode(sn);
										pos = pos + 1;
										
										ltn1.Nodes.Insert(System.Math.Min(pos, ltn1.Nodes.Count), ltn2);
									}
									s = abl.get_Strings(i);
									ss = netfunc.str_getfield(s, '|', 4);
									s = netfunc.str_getfield(s, '|', 3);
									s = Strings.Mid(s, 7, 2) + "." + Strings.Mid(s, 5, 2) + "." + Strings.Mid(s, 1, 4);
									// The leaf label is the dd.mm.yyyy date from field 3, field 4
									// passed through nformat, then fields 7 and 6; the leaf tag
									// keeps the whole raw line.
									s = s + " / " + netfunc.nformat(ss, 2, true) + "_" + netfunc.str_getfield(abl.get_Strings(i), '|', 7) + "_(" + netfunc.str_getfield(abl.get_Strings(i), '|', 6) + ")";
									if (s != dd)
									{
										try
										{
											dd = s;
											ltn3 = new TreeNode(dd);
											ltn3.Tag = abl.get_Strings(i);
											pos = pos + 1;
											
											ltn2.Nodes.Insert(System.Math.Min(pos, ltn2.Nodes.Count), ltn3);
										}
										catch (System.Exception)
										{
										}
									}
									// Because only one line exists here, ltn3 is the leaf just
									// added. Showing the close button also needs the refresh to
									// come from TBListID or TBscanid; the Enter-key path passes
									// the form as sender.
									if (bAutoselect)
									{
										ltn1.ExpandAll();
										ablpdfbtn.Tag = abl.get_Strings(i);
										tvabl.SelectedNode = ltn3;
										tvabl_AfterSelect(null, null);
										if ((ReferenceEquals(sender, TBListID)) || (ReferenceEquals(sender, TBscanid)))
										{
											btncloseabl.Visible = true;
										}
									}
								}
							}
							break;
						// Date first: the top level carries ABL_DD: plus the raw yyyymmdd,
						// followed by field 1 and then a leaf built from field 2 and the same
						// extra fields.
						case 1: 
							//L A D U N G | U L A D U N G | D_Datum | Depotname | Conote | Lagerort | Status | D_ID | Ktostelle | Druckdep | K_id
							
							
							jj = abl.Count - 1;
							for (i = 0; i <= jj; i++)
							{
								s = abl.get_Strings(i);
								s = s.Trim();
								if (s != "")
								{
									s = abl.get_Strings(i);
									s = netfunc.str_getfield(s, '|', 3);
									s = Strings.Mid(s, 7, 2) + "." + Strings.Mid(s, 5, 2) + "." + Strings.Mid(s, 1, 4);
									if (s != dd)
									{
										dd = s;
										s2 = "";
										sn = "";
										ltn3 = new TreeNode(dd);
										ltn3.Tag = "ABL_DD:" + netfunc.str_getfield(abl.get_Strings(i), '|', 3);
										pos = pos + 1;
										
										// pos follows the same rule as i in refresh_statuskatalog:
										// it is never below the target's Count, so every insert
										// appends.
										tvabl.Nodes.Insert(System.Math.Min(pos, tvabl.Nodes.Count), ltn3);
									}
									s = abl.get_Strings(i);
									s = netfunc.str_getfield(s, '|', 1);
									if (s != s2)
									{ //ABL_DP:AUGA
										s2 = s;
										sn = "";
										ltn1 = new TreeNode(s2);
										pos = pos + 1;
										
										ltn3.Nodes.Insert(System.Math.Min(pos, ltn3.Nodes.Count), ltn1);
									}
									s = abl.get_Strings(i);
									ss = netfunc.str_getfield(s, '|', 4);
									s = netfunc.str_getfield(s, '|', 2);
									s = s + " / " + netfunc.nformat(ss, 2, true) + "_" + netfunc.str_getfield(abl.get_Strings(i), '|', 7) + "_(" + netfunc.str_getfield(abl.get_Strings(i), '|', 6) + ")";
									if (s != sn)
									{
										sn = s;
										ltn2 = new TreeNode(sn);
										pos = pos + 1;
										ltn2.Tag = abl.get_Strings(i);
										
										ltn1.Nodes.Insert(System.Math.Min(pos, ltn1.Nodes.Count), ltn2);
									}
									if (bAutoselect)
									{
										ltn3.ExpandAll();
										ablpdfbtn.Tag = abl.get_Strings(i);
										tvabl.SelectedNode = ltn2;
										tvabl_AfterSelect(null, null);
										if ((ReferenceEquals(sender, TBListID)) || (ReferenceEquals(sender, TBscanid)))
										{
											btncloseabl.Visible = true;
										}
									}
								}
							}
							break;
					}
				}
				else
				{
					netfunc.waitoff(this);
					System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(5205));
				}

				netfunc.waitoff(this);
			}
		}
		/// <summary>
		/// Posts one scan record and shows the outcome in Label15, tbresult and Panel10. It returns
		/// the record's error code (0 means success, 97 an unreadable reply), or 99 when the post
		/// throws before a reply is handled.
		/// </summary>
		public int process_status_online(ffstatus.TFF_Evvano pstatus)
		{
			Borland.Vcl.TStrings result = null;
			int processstatus = 99;
			IdHTTP.TIdHTTP idhttp1 = new IdHTTP.TIdHTTP();
			result = new Borland.Vcl.TStringList();
			
			tbresult.Text = "";
			Panel10.Visible = false;
			
			tbresult.Text = "Scan Status " + pstatus.PS_Status.ToString() + " / " + tbidentcode.Text;
			
			// The request body is a single form field, STATUS, holding the serialized record.
			result.Add("STATUS=" + pstatus.get_string());
			
			netfunc.waiton(this);
			try
			{
				// [CONFIG] STATUSURL points the scans elsewhere, e.g. at the stand-in back end.
				string statusurl = netfunc.get_inistring(netfunc.ProgramIniPath, "CONFIG", "STATUSURL");
				// Without a configured STATUSURL, the built-in default address is used.
				result.Text = idhttp1.Post(statusurl != "" ? statusurl : "http://www.parcel-tracking.example/cgi-bin/stscan.exe/set_state", result);
				netfunc.waitoff(this);
				// A reply counts only if it contains a pipe; it is then parsed back into the same
				// record, which sets PS_errcode and PS_errmsg.
				if (result.Text != "" && Strings.InStr(result.Text, "|") > 0)
				{
					pstatus.insertstr(result.Text);
					if (pstatus.PS_errcode == 0)
					{
						Label15.BackColor = System.Drawing.Color.Green;
						TextBox2.Text = "";
						tbresult.Text = tbresult.Text + " OK";
						tbresult.BackColor = System.Drawing.Color.Green;
						tbresult.ForeColor = System.Drawing.Color.White;
						Panel10.Visible = true;
						tbresult.Refresh();
					}
					else
					{
						Label15.BackColor = System.Drawing.Color.Red;
						tbresult.Text = tbresult.Text + " err:" + pstatus.PS_errmsg;
						tbresult.BackColor = System.Drawing.Color.Red;
						tbresult.ForeColor = System.Drawing.Color.Yellow;
						Panel10.Visible = true;
						tbresult.Refresh();
						System.Windows.Forms.MessageBox.Show(pstatus.PS_errmsg);
					}
				}
				else
				{
					Label15.BackColor = System.Drawing.Color.Red;
					tbresult.Text = tbresult.Text + " err:" + externals.Units.externals.gettext(5403);
					tbresult.BackColor = System.Drawing.Color.Red;
					tbresult.ForeColor = System.Drawing.Color.Yellow;
					Panel10.Visible = true;
					tbresult.Refresh();
					System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(5403));
					// Marks the record so the value read below and the stored copy both show 97.
					pstatus.PS_errcode = 97;
					processstatus = 97;
				}
				processstatus = pstatus.PS_errcode;
			}
			catch (System.Exception ex)
			{
				netfunc.waitoff(this);
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			
			netfunc.waitoff(this);
			return processstatus;
		}
		
		/// <summary>
		/// Lets the user tick several print depots and joins them as a comma-separated list of
		/// quoted names. The list is written into CBdruckdepot, where refresh_abl_kopefe recognizes
		/// it by its quote. Cancel or no ticks yields an empty string and clears the combo text.
		/// </summary>
		public string abl_multidepot_druck(System.Object sender, System.EventArgs e)
		{
			int ii = 0;
			int jj = 0;
			
			System.String s = "";
			
			// step records how far the method got, so the error message can report where the
			// exception happened.
			int step = 1;
			try
			{
				abl_getdepots.abl_getdepots_dlg cbl_druckdepots_dlg = new abl_getdepots.abl_getdepots_dlg();
				step = 2;
				cbl_druckdepots_dlg.cbl_druckdepots.ClearSelected();
				step = 3;
				jj = CBdruckdepot.Items.Count - 1;
				for (ii = 0; ii <= jj; ii++)
				{
					// The "ALL" entry is left out, compared case-insensitively.
					if (Strings.UCase(CBdruckdepot.Items[ii].ToString()) != "ALL")
					{
						cbl_druckdepots_dlg.cbl_druckdepots.Items.Add(CBdruckdepot.Items[ii]);
					}
				}
				step = 4;
				s = "";
				if (cbl_druckdepots_dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					jj = cbl_druckdepots_dlg.cbl_druckdepots.CheckedItems.Count - 1;
					for (ii = 0; ii <= jj; ii++)
					{
						if (s == "")
						{
							s = netfunc.quotedstr(cbl_druckdepots_dlg.cbl_druckdepots.CheckedItems[ii].ToString());
						}
						else
						{
							s = s + "," + netfunc.quotedstr(cbl_druckdepots_dlg.cbl_druckdepots.CheckedItems[ii].ToString());
						}
					}
				}
				step = 5;
				cbl_druckdepots_dlg.Dispose();
				cbl_druckdepots_dlg = null;
				step = 6;
				if (s != "")
				{
					if (s[s.Length - 1] == ',')
					{
						s = Strings.Mid(s, 1, s.Length - 1);
					}
				}
				CBdruckdepot.Text = s;
				return s;
			}
			catch (System.Exception)
			{
				System.String sss = "Exception bei Step :" + step.ToString();
				System.Windows.Forms.MessageBox.Show(sss);
			}
			return s;
		}
		private void Tabl_overview_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			// KeyPreview is on, so this sees keys before the focused control; 13 is Enter.
			int KeyCode = (int) eventArgs.KeyCode;
			//bei enter in scanidfeld refresh machen
			if (KeyCode == 13)
			{
				// Enter in the id field refreshes with the form as sender, which does not reveal
				// the close button.
				if (TBscanid.Focused && TBscanid.Text != "")
				{
					eventArgs.Handled = true;
					refresh_abl_kopefe(eventSender, eventArgs);
				}
				// Enter in the identcode field sends the scan, like the button.
				if (tbidentcode.Focused)
				{
					Button4_Click(eventSender, eventArgs);
				}
				return ;
			}
		}
		
		private void TabControl1_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			int KeyCode = (int) eventArgs.KeyCode;
			// Enter (13) or Space (32) in the list-id field first moves focus to the date picker,
			// so TBListID.Leave can run its refresh; only then is the close button's visibility
			// checked.
			if (KeyCode == 13 || KeyCode == 32)
			{
				if (TBListID.Focused && TBscanid.Text != "")
				{
					eventArgs.Handled = true;
					dtzustelldatum.Select();
					if (btncloseabl.Visible)
					{
						btncloseabl.Select();
					}
					else
					{
						TBListID.Select();
					}
				}
				return ;
			}
		}
		
		private void TBListID_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (TBListID.Focused)
			{
				TBscanid.Text = Strings.Trim(TBListID.Text);
			}
		}
		
		private void lbabl_depot_tour_TextChanged(System.Object sender, System.EventArgs e)
		{
			
			// Group labels beginning with "all" are not copied to the closing tab; only a real
			// list header is.
			if (TBscanid.Text != "" && Strings.InStr(lbabl_depot_tour.Text, "all") <= 0)
			{
				Label12.Text = lbabl_depot_tour.Text;
			}
		}
		
		private void lbabl_dd_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (TBscanid.Text != "")
			{
				Label13.Text = lbabl_dd.Text;
			}
		}
		
		/// <summary>
		/// Passes TBListID as sender, which makes the refresh use status 410 and allows btncloseabl
		/// to appear; focus then jumps to that button.
		/// </summary>
		private void TBListID_Leave(System.Object sender, System.EventArgs e)
		{
			if (TBscanid.Text != "")
			{
				if (TBListID.Focused)
				{
					refresh_abl_kopefe(TBListID, e);
					if (btncloseabl.Visible)
					{
						btncloseabl.Select();
					}
				}
			}
		}
		
		/// <summary>
		/// Shared by both delivery-date pickers; the Focused check stops the copy from triggering
		/// itself again on the other picker.
		/// </summary>
		private void dtzustelldatum2_ValueChanged(System.Object sender, System.EventArgs e)
		{
			if (((System.Windows.Forms.DateTimePicker) sender).Focused)
			{
				if (ReferenceEquals(sender, dtzustelldatum2))
				{
					dtzustelldatum.Text = dtzustelldatum2.Text;
				}
				if (ReferenceEquals(sender, dtzustelldatum))
				{
					dtzustelldatum2.Text = dtzustelldatum.Text;
				}
			}
		}
		
		/// <summary>
		/// Shared by the paired time and exception boxes; only the box the user is editing pushes
		/// its text to its partner.
		/// </summary>
		private void tbzustellzeit2_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (((System.Windows.Forms.TextBox) sender).Focused)
			{
				if (ReferenceEquals(sender, tbzustellzeit2))
				{
					tbzustellzeit.Text = tbzustellzeit2.Text;
				}
				if (ReferenceEquals(sender, tbzustellzeit))
				{
					tbzustellzeit2.Text = tbzustellzeit.Text;
				}
				if (ReferenceEquals(sender, TBausnahmen))
				{
					tbausnahmen2.Text = TBausnahmen.Text;
				}
				if (ReferenceEquals(sender, tbausnahmen2))
				{
					TBausnahmen.Text = tbausnahmen2.Text;
				}
			}
		}
		
		private void cbabl_komplett_Click(System.Object sender, System.EventArgs e)
		{
			// An unchecked "all delivered" box shows the exception entry panel and switches the
			// overview's inner tab to the exception page; checking it hides both.
			Panel7.Visible = !(cbabl_komplett.CheckState == System.Windows.Forms.CheckState.Checked);
			if (!(cbabl_komplett.CheckState == System.Windows.Forms.CheckState.Checked))
			{
				TabPage3.Visible = true;
				TabControl2.SelectedIndex = 1;
				TabControl2.Refresh();
			}
			else
			{
				TabControl2.SelectedIndex = 0;
				TabPage3.Visible = false;
				TabControl2.Refresh();
			}
			Panel7.Refresh();
		}
		private void cbabl_komlett2_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
		}
		
		private void cbabl_komlett2_Click(System.Object sender, System.EventArgs e)
		{
			if (!(cbabl_komlett2.CheckState == System.Windows.Forms.CheckState.Checked))
			{
				TabPage3.Visible = true;
				TabControl2.SelectedIndex = 1;
			}
			else
			{
				TabControl2.SelectedIndex = 0;
				TabPage3.Visible = false;
			}
			// Copies the overview checkbox state to the closing tab's checkbox, which closeabl
			// reads.
			cbabl_komplett.CheckState = cbabl_komlett2.CheckState;
			Panel7.Visible = !(cbabl_komplett.CheckState == System.Windows.Forms.CheckState.Checked);
			TabPage3.Refresh();
			Panel7.Refresh();
		}
		
		private void Button2_Click(System.Object sender, System.EventArgs e)
		{
			// Closes the selected list with the overview tab's date and time; btncloseabl uses the
			// closing tab's pair.
			closeabl(sender, e, dtzustelldatum2.Text, tbzustellzeit2.Text);
		}
		
		/// <summary>
		/// Builds a scan record from the scan tab and posts it; depot and tour must both be filled,
		/// and each has its own message when empty.
		/// </summary>
		private void Button4_Click(System.Object sender, System.EventArgs e)
		{

			if (tbscandepot.Text == "")
			{
				System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(5404));
			}
			else if (tbscantour.Text == "")
			{
				System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(5405));
			}
			else
			{
				ffstatus.TFF_Evvano pstatus = new ffstatus.TFF_Evvano();
				pstatus.netfunc = netfunc;
				pstatus.set_defaults();
				pstatus.PS_Paket_nr = 0;
				pstatus.Id = 0;
				pstatus.CaId = netfunc.ff_base_id;
				pstatus.CountryCode = "00049";
				pstatus.PS_Depot_nr = tbscandepot.Text;
				pstatus.PS_Tour_nr = tbscantour.Text;
				pstatus.PS_Identcode = tbidentcode.Text;
				// The timestamp is the picker's short date text, a space and the free-text time
				// box.
				pstatus.PS_Timestamp = DateTimePicker1.Text + " " + TextBox1.Text;
				pstatus.PS_Status = (int) netfunc.stringtoint(lbscanstatus.Text);
				pstatus.PS_Sort = "";
				pstatus.PS_Remark = TextBox2.Text;
				// Preset to a value the server reply is expected to overwrite.
				pstatus.PS_errcode = 99999;
				int rc = process_status_online(pstatus);
				laststatusresult.insertstr(pstatus.get_string());
				pstatus.Free();
				// 99 means the post threw, so the identcode is kept for a retry; any server
				// answer, including an error, clears it.
				if (rc != 99)
				{
					tbidentcode.Text = "";
				}
				tbidentcode.Select();
			}
		}
		
		private void Button3_Click1(System.Object sender, System.EventArgs e)
		{
		}
		private void Panel10_Paint(System.Object eventSender, System.Windows.Forms.PaintEventArgs eventArgs)
		{
		}
		
		/// <summary>
		/// Only catalog leaves carry a tag. A group node's null tag throws and is ignored, and the
		/// length check skips short tags.
		/// </summary>
		private void tvstatuskatalog_AfterSelect(System.Object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			try
			{

				TreeNode tn = tvstatuskatalog.SelectedNode;
				string s = tn.Tag.ToString();
				if (Strings.Len(s) > 10)
				{
					lbscanstatus.Text = netfunc.str_getfield(s, '|', 3);
					Label15.Text = netfunc.str_getfield(s, '|', 4);
					// Characters 2-3 of the code decide the remark box, e.g. code "419" gives 19
					// and shows it.
					int i = (int) netfunc.stringtoint(Strings.Mid(lbscanstatus.Text, 2, 2));
					GroupBox4.Text = "";
					if (i == 19)
					{
						GroupBox4.Visible = true;
					}
					else
					{
						GroupBox4.Visible = false;
					}
				}
			}
			catch (System.Exception)
			{
			}
		}
		
		private void clearablfields(System.Object sender, System.EventArgs e)
		{
			TBListID.Text = "";
			Label12.Text = "";
			Label13.Text = "";
			btncloseabl.Visible = false;
		}
		
		
		/// <summary>
		/// Closes one list on the server with the given delivery date, time and exception package
		/// numbers, then shows the returned message and clears the closing fields.
		/// </summary>
		private void closeabl(System.Object sender, System.EventArgs e, string zustdd, string zusttime)
		{

			string s = "";
			
			s = TBListID.Text;
			if (s == "")
			{
				// With no id typed, the selected node is used: a list record gives its field 5,
				// and a date tag is passed on unchanged to the id check below.
				s = tvabl.SelectedNode.Tag.ToString();
				
				if (Strings.InStr(s, "ABL_DD:") <= 0)
				{
					s = netfunc.str_getfield(s, '|', 5);
				}
			}
			if (netfunc.stringtoint(s) > 0)
			{
				if (cbabl_komplett.Checked)
				{
					// A complete delivery sends no exceptions, so leftover scans are cleared
					// first.
					TBausnahmen.Text = "";
				}
				// The service returns a message number as text, which is looked up with gettext
				// for display.
				s = ws.set_abliefernachweis_status(netfunc.SessionId, netfunc.ff_base_id.ToString(), TBausnahmen.Text, zustdd, zusttime, (int) netfunc.stringtoint(s));
				System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext((int) netfunc.stringtoint(s)));
				clearablfields(sender, e);
			}
			else
			{
				// Shown when no positive list id could be found.
				System.Windows.Forms.MessageBox.Show("5401 : " + externals.Units.externals.gettext(5401));
			}
		}
		
		private void btncloseabl_Click(System.Object sender, System.EventArgs e)
		{
			closeabl(sender, e, dtzustelldatum.Text, tbzustellzeit.Text);
		}
		
		private void MenuItem2_Click(System.Object sender, System.EventArgs e)
		{
			ablpdfbtn_Click(sender, e);
		}
		
		private void MenuItem3_Click(System.Object sender, System.EventArgs e)
		{

			// Uses the list record last stored in ablpdfbtn.Tag; the field at index 5 is the list
			// id.
			string s = ablpdfbtn.Tag.ToString();
			s = netfunc.str_getfield(s, '|', 5);
			if (netfunc.stringtoint(s) > 0)
			{
				s = ws.recalc_abliefernachweis_status(netfunc.SessionId, s);
				System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(5409) + s);
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(5408));
			}
		}
		
		private void MenuItem6_Click(System.Object sender, System.EventArgs e)
		{
			get_abliefernachweis(sender, e, true);
		}
		
		/// <summary>
		/// Menu route to the multi-depot picker; holding Ctrl while clicking the depot combo opens
		/// it too.
		/// </summary>
		private void MenuItem7_Click(System.Object sender, System.EventArgs e)
		{
			abl_multidepot_druck(sender, e);
		}
		
		private void CBdruckdepot_Click(System.Object sender, System.EventArgs e)
		{
		}
		
		private void CBdruckdepot_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}
		
		private void CBdruckdepot_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Ctrl must be the only modifier; Ctrl+Shift does not match.
			if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control)
			{
				abl_multidepot_druck(sender, e);
			}
		}
	} //end of root class
} //end of root namespace
