using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Borland.Delphi;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar;
namespace Mainform
{
	public partial class Tmainform : System.Windows.Forms.Form
	{
		#region Designer generated code
		
		/// <summary>
		/// Required for the Designer. DO NOT Change!
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Tmainform));
      this.StatusBar1 = new System.Windows.Forms.StatusBar();
      this.SBUser = new System.Windows.Forms.StatusBarPanel();
      this.SBDatabase = new System.Windows.Forms.StatusBarPanel();
      this.SBInfo = new System.Windows.Forms.StatusBarPanel();
      this.SBDraw = new System.Windows.Forms.StatusBarPanel();
      this.SBsecured = new System.Windows.Forms.StatusBarPanel();
      this.Panel1 = new System.Windows.Forms.Panel();
      this.waitbar1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
      this.Button1 = new System.Windows.Forms.Button();
      this.Button5 = new System.Windows.Forms.Button();
      this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
      this.MainMenu1 = new System.Windows.Forms.MainMenu();
      this.MenuItem1 = new System.Windows.Forms.MenuItem();
      this.MenuItem5 = new System.Windows.Forms.MenuItem();
      this.MenuItem6 = new System.Windows.Forms.MenuItem();
      this.MenuItem19 = new System.Windows.Forms.MenuItem();
      this.MenuItem104 = new System.Windows.Forms.MenuItem();
      this.MenuItem143 = new System.Windows.Forms.MenuItem();
      this.MenuItem144 = new System.Windows.Forms.MenuItem();
      this.MenuItem7 = new System.Windows.Forms.MenuItem();
      this.MenuItem8 = new System.Windows.Forms.MenuItem();
      this.MenuItem12 = new System.Windows.Forms.MenuItem();
      this.MenuItem13 = new System.Windows.Forms.MenuItem();
      this.mnu_labellayout = new System.Windows.Forms.MenuItem();
      this.MenuItem137 = new System.Windows.Forms.MenuItem();
      this.MenuItem62 = new System.Windows.Forms.MenuItem();
      this.MenuItem102 = new System.Windows.Forms.MenuItem();
      this.MenuItem133 = new System.Windows.Forms.MenuItem();
      this.MenuItem136 = new System.Windows.Forms.MenuItem();
      this.MenuItem157 = new System.Windows.Forms.MenuItem();
      this.MenuItem2 = new System.Windows.Forms.MenuItem();
      this.MenueArchiv0 = new System.Windows.Forms.MenuItem();
      this.MenueArchiv1 = new System.Windows.Forms.MenuItem();
      this.MenueArchiv2 = new System.Windows.Forms.MenuItem();
      this.MenueArchiv3 = new System.Windows.Forms.MenuItem();
      this.MenuItem27 = new System.Windows.Forms.MenuItem();
      this.MenuItem4 = new System.Windows.Forms.MenuItem();
      this.MenuItem21 = new System.Windows.Forms.MenuItem();
      this.MenuItem18 = new System.Windows.Forms.MenuItem();
      this.MenuItem105 = new System.Windows.Forms.MenuItem();
      this.MenuItem92 = new System.Windows.Forms.MenuItem();
      this.MenuItem10 = new System.Windows.Forms.MenuItem();
      this.MenuItem15 = new System.Windows.Forms.MenuItem();
      this.MenuItem99 = new System.Windows.Forms.MenuItem();
      this.MenuItem106 = new System.Windows.Forms.MenuItem();
      this.MenuItem107 = new System.Windows.Forms.MenuItem();
      this.MenuItem108 = new System.Windows.Forms.MenuItem();
      this.MenuItem109 = new System.Windows.Forms.MenuItem();
      this.MenuItem127 = new System.Windows.Forms.MenuItem();
      this.MenuItem128 = new System.Windows.Forms.MenuItem();
      this.MenuItem132 = new System.Windows.Forms.MenuItem();
      this.MenuItem146 = new System.Windows.Forms.MenuItem();
      this.MenuItem57 = new System.Windows.Forms.MenuItem();
      this.MenuItem3 = new System.Windows.Forms.MenuItem();
      this.MenuItem9 = new System.Windows.Forms.MenuItem();
      this.MenuItem14 = new System.Windows.Forms.MenuItem();
      this.MenuItem22 = new System.Windows.Forms.MenuItem();
      this.MenuItem66 = new System.Windows.Forms.MenuItem();
      this.MenuItem94 = new System.Windows.Forms.MenuItem();
      this.MenuItem111 = new System.Windows.Forms.MenuItem();
      this.MenuItem112 = new System.Windows.Forms.MenuItem();
      this.MenuItem113 = new System.Windows.Forms.MenuItem();
      this.MenuItem114 = new System.Windows.Forms.MenuItem();
      this.MenuItem59 = new System.Windows.Forms.MenuItem();
      this.MenuItem153 = new System.Windows.Forms.MenuItem();
      this.MenuItem154 = new System.Windows.Forms.MenuItem();
      this.MenuItem160 = new System.Windows.Forms.MenuItem();
      this.MenuItem95 = new System.Windows.Forms.MenuItem();
      this.MenuItem25 = new System.Windows.Forms.MenuItem();
      this.MenuItem26 = new System.Windows.Forms.MenuItem();
      this.MenuItem32 = new System.Windows.Forms.MenuItem();
      this.MenuItem34 = new System.Windows.Forms.MenuItem();
      this.MenuItem33 = new System.Windows.Forms.MenuItem();
      this.MenuItem35 = new System.Windows.Forms.MenuItem();
      this.MenuItem36 = new System.Windows.Forms.MenuItem();
      this.MenuItem37 = new System.Windows.Forms.MenuItem();
      this.MenuItem38 = new System.Windows.Forms.MenuItem();
      this.MenuItem90 = new System.Windows.Forms.MenuItem();
      this.MenuItem98 = new System.Windows.Forms.MenuItem();
      this.MenuItem40 = new System.Windows.Forms.MenuItem();
      this.MenuItem65 = new System.Windows.Forms.MenuItem();
      this.MenuItem145 = new System.Windows.Forms.MenuItem();
      this.MenuItem84 = new System.Windows.Forms.MenuItem();
      this.MenuItem85 = new System.Windows.Forms.MenuItem();
      this.MenuItem86 = new System.Windows.Forms.MenuItem();
      this.MenuItem87 = new System.Windows.Forms.MenuItem();
      this.MenuItem88 = new System.Windows.Forms.MenuItem();
      this.MenuItem89 = new System.Windows.Forms.MenuItem();
      this.MenuItem131 = new System.Windows.Forms.MenuItem();
      this.MenuItem120 = new System.Windows.Forms.MenuItem();
      this.MenuItem121 = new System.Windows.Forms.MenuItem();
      this.MenuItem122 = new System.Windows.Forms.MenuItem();
      this.MenuItem123 = new System.Windows.Forms.MenuItem();
      this.MenuItem126 = new System.Windows.Forms.MenuItem();
      this.MenuItem16 = new System.Windows.Forms.MenuItem();
      this.MenuItem17 = new System.Windows.Forms.MenuItem();
      this.MenuItem20 = new System.Windows.Forms.MenuItem();
      this.MenuItem63 = new System.Windows.Forms.MenuItem();
      this.MenuItem138 = new System.Windows.Forms.MenuItem();
      this.MenuItem150 = new System.Windows.Forms.MenuItem();
      this.MenuItem151 = new System.Windows.Forms.MenuItem();
      this.MenuItem158 = new System.Windows.Forms.MenuItem();
      this.MenuItem159 = new System.Windows.Forms.MenuItem();
      this.MenuItem23 = new System.Windows.Forms.MenuItem();
      this.MenuItem24 = new System.Windows.Forms.MenuItem();
      this.MenuItem30 = new System.Windows.Forms.MenuItem();
      this.MenuItem31 = new System.Windows.Forms.MenuItem();
      this.MenuItem134 = new System.Windows.Forms.MenuItem();
      this.MenuItem162 = new System.Windows.Forms.MenuItem();
      this.MenuItem163 = new System.Windows.Forms.MenuItem();
      this.MenuItem164 = new System.Windows.Forms.MenuItem();
      this.MenuItem156 = new System.Windows.Forms.MenuItem();
      this.MenuItem28 = new System.Windows.Forms.MenuItem();
      this.MenuItem29 = new System.Windows.Forms.MenuItem();
      this.MenuItem101 = new System.Windows.Forms.MenuItem();
      this.MenuItem110 = new System.Windows.Forms.MenuItem();
      this.MenuItem119 = new System.Windows.Forms.MenuItem();
      this.MenuItem139 = new System.Windows.Forms.MenuItem();
      this.MenuItem70 = new System.Windows.Forms.MenuItem();
      this.MenuItem74 = new System.Windows.Forms.MenuItem();
      this.MenuItem71 = new System.Windows.Forms.MenuItem();
      this.MenuItem72 = new System.Windows.Forms.MenuItem();
      this.MenuItem73 = new System.Windows.Forms.MenuItem();
      this.MenuItem149 = new System.Windows.Forms.MenuItem();
      this.MenuItem67 = new System.Windows.Forms.MenuItem();
      this.MenuItem75 = new System.Windows.Forms.MenuItem();
      this.MenuItem68 = new System.Windows.Forms.MenuItem();
      this.MenuItem77 = new System.Windows.Forms.MenuItem();
      this.MenuItem69 = new System.Windows.Forms.MenuItem();
      this.MenuItem76 = new System.Windows.Forms.MenuItem();
      this.MenuItem78 = new System.Windows.Forms.MenuItem();
      this.MenuItem79 = new System.Windows.Forms.MenuItem();
      this.MenuItem80 = new System.Windows.Forms.MenuItem();
      this.MenuItem81 = new System.Windows.Forms.MenuItem();
      this.MenuItem82 = new System.Windows.Forms.MenuItem();
      this.ToolBar1 = new System.Windows.Forms.Panel();
      this.pn_offline = new System.Windows.Forms.Panel();
      this.lb_offline = new System.Windows.Forms.Label();
      this.StatBtn = new System.Windows.Forms.Button();
      this.DatabaseButton = new System.Windows.Forms.Button();
      this.Button2 = new System.Windows.Forms.Button();
      this.btnregiecenter = new System.Windows.Forms.Button();
      this.Button3 = new System.Windows.Forms.Button();
      this.ListBtn = new System.Windows.Forms.Button();
      this.LogBtn = new System.Windows.Forms.Button();
      this.PictureBox1 = new System.Windows.Forms.PictureBox();
      this.TabControl1 = new System.Windows.Forms.TabControl();
      this.TabPage1 = new System.Windows.Forms.TabPage();
      this.Panel6 = new System.Windows.Forms.Panel();
      this.btn_fetchorders = new System.Windows.Forms.Button();
      this.Panel7 = new System.Windows.Forms.Panel();
      this.Einlieferungsdatum = new System.Windows.Forms.DateTimePicker();
      this.Label13 = new System.Windows.Forms.Label();
      this.ScalePanel = new System.Windows.Forms.Panel();
      this.PictureBox3 = new System.Windows.Forms.PictureBox();
      this.ScaleDigit6 = new System.Windows.Forms.PictureBox();
      this.FifthImagePictureBox = new System.Windows.Forms.PictureBox();
      this.FourthImagePictureBox = new System.Windows.Forms.PictureBox();
      this.pbpoint = new System.Windows.Forms.PictureBox();
      this.ScaleDigit3 = new System.Windows.Forms.PictureBox();
      this.ScaleDigit2 = new System.Windows.Forms.PictureBox();
      this.FirstImagePictureBox = new System.Windows.Forms.PictureBox();
      this.dbpanel = new System.Windows.Forms.Panel();
      this.ComboBox8 = new System.Windows.Forms.ComboBox();
      this.Button7 = new System.Windows.Forms.Button();
      this.Label8 = new System.Windows.Forms.Label();
      this.dbscanfield = new System.Windows.Forms.TextBox();
      this.Label7 = new System.Windows.Forms.Label();
      this.PictureBox2 = new System.Windows.Forms.PictureBox();
      this.Panel4 = new System.Windows.Forms.Panel();
      this.Hint = new System.Windows.Forms.Label();
      this.TabPage2 = new System.Windows.Forms.TabPage();
      this.Panel5 = new System.Windows.Forms.Panel();
      this.Button8 = new System.Windows.Forms.Button();
      this.TabControl2 = new System.Windows.Forms.TabControl();
      this.config_common1 = new System.Windows.Forms.TabPage();
      this.cb_check_duplicates = new System.Windows.Forms.CheckBox();
      this.Label5 = new System.Windows.Forms.Label();
      this.Label18 = new System.Windows.Forms.Label();
      this.tb_split = new System.Windows.Forms.TextBox();
      this.cb_dau_mode = new System.Windows.Forms.CheckBox();
      this.cb_adr_learn = new System.Windows.Forms.CheckBox();
      this.cb_non_boldfont = new System.Windows.Forms.CheckBox();
      this.cb_divide_nn = new System.Windows.Forms.CheckBox();
      this.cb_dontask_print_ok = new System.Windows.Forms.CheckBox();
      this.Label9 = new System.Windows.Forms.Label();
      this.Label10 = new System.Windows.Forms.Label();
      this.csvdelimiter = new System.Windows.Forms.TextBox();
      this.config_printer = new System.Windows.Forms.TabPage();
      this.Label4 = new System.Windows.Forms.Label();
      this.pdf_printer02 = new System.Windows.Forms.ComboBox();
      this.cb_pdf_print = new System.Windows.Forms.CheckBox();
      this.Label1 = new System.Windows.Forms.Label();
      this.pdf_Printer01 = new System.Windows.Forms.ComboBox();
      this.Label12 = new System.Windows.Forms.Label();
      this.Label11 = new System.Windows.Forms.Label();
      this.printerport = new System.Windows.Forms.TextBox();
      this.Label3 = new System.Windows.Forms.Label();
      this.Label2 = new System.Windows.Forms.Label();
      this.cbautoprint = new System.Windows.Forms.ComboBox();
      this.printername = new System.Windows.Forms.ComboBox();
      this.Label6 = new System.Windows.Forms.Label();
      this.printfilename = new System.Windows.Forms.TextBox();
      this.config_Database = new System.Windows.Forms.TabPage();
      this.tb_dbmax = new System.Windows.Forms.TextBox();
      this.Label17 = new System.Windows.Forms.Label();
      this.Label16 = new System.Windows.Forms.Label();
      this.Label14 = new System.Windows.Forms.Label();
      this.GroupBox1 = new System.Windows.Forms.GroupBox();
      this.Label15 = new System.Windows.Forms.Label();
      this.cb_dbaccess_ask_anzahl_nnonly = new System.Windows.Forms.CheckBox();
      this.cb_dbaccess_ask_anzahl_always = new System.Windows.Forms.CheckBox();
      this.cb_dbaccess_editor = new System.Windows.Forms.CheckBox();
      this.cb_dbaccess_dontask_data1 = new System.Windows.Forms.CheckBox();
      this.config_carrier = new System.Windows.Forms.TabPage();
      this.Label20 = new System.Windows.Forms.Label();
      this.ed_europack_kleinpaket_zwangsgewicht = new System.Windows.Forms.TextBox();
      this.cb_europack_ask_kleinpaket = new System.Windows.Forms.CheckBox();
      this.cb_dpd_ask_kleinpaket = new System.Windows.Forms.CheckBox();
      this.TabPage3 = new System.Windows.Forms.TabPage();
      this.protokoll = new System.Windows.Forms.TextBox();
      this.Panel2 = new System.Windows.Forms.Panel();
      this.ListBox1 = new System.Windows.Forms.ListBox();
      this.paklistmenu = new System.Windows.Forms.ContextMenu();
      this.paklistadd = new System.Windows.Forms.MenuItem();
      this.paklistchange = new System.Windows.Forms.MenuItem();
      this.paklistdel = new System.Windows.Forms.MenuItem();
      this.MenuItem11 = new System.Windows.Forms.MenuItem();
      this.MenuItem39 = new System.Windows.Forms.MenuItem();
      this.MenuItem142 = new System.Windows.Forms.MenuItem();
      this.MenuItem161 = new System.Windows.Forms.MenuItem();
      this.Splitter1 = new System.Windows.Forms.Splitter();
      this.Panel3 = new System.Windows.Forms.Panel();
      this.Timer1 = new System.Windows.Forms.Timer(this.components);
      this.waittimer = new System.Windows.Forms.Timer(this.components);
      this.Timer2 = new System.Windows.Forms.Timer(this.components);
      this.Mastermenu = new System.Windows.Forms.MainMenu();
      this.MenuItem41 = new System.Windows.Forms.MenuItem();
      this.MenuItem42 = new System.Windows.Forms.MenuItem();
      this.MenuItem43 = new System.Windows.Forms.MenuItem();
      this.MenuItem44 = new System.Windows.Forms.MenuItem();
      this.MenuItem48 = new System.Windows.Forms.MenuItem();
      this.MenuItem53 = new System.Windows.Forms.MenuItem();
      this.MenuItem91 = new System.Windows.Forms.MenuItem();
      this.MenuItem96 = new System.Windows.Forms.MenuItem();
      this.MenuItem45 = new System.Windows.Forms.MenuItem();
      this.MenuItem46 = new System.Windows.Forms.MenuItem();
      this.MenuItem47 = new System.Windows.Forms.MenuItem();
      this.MenuItem49 = new System.Windows.Forms.MenuItem();
      this.MenuItem83 = new System.Windows.Forms.MenuItem();
      this.MenuItem100 = new System.Windows.Forms.MenuItem();
      this.MenuItem103 = new System.Windows.Forms.MenuItem();
      this.MenuItem152 = new System.Windows.Forms.MenuItem();
      this.MenuItem155 = new System.Windows.Forms.MenuItem();
      this.MenuItem50 = new System.Windows.Forms.MenuItem();
      this.MenuItem51 = new System.Windows.Forms.MenuItem();
      this.MenuItem52 = new System.Windows.Forms.MenuItem();
      this.MenuItem54 = new System.Windows.Forms.MenuItem();
      this.MenuItem60 = new System.Windows.Forms.MenuItem();
      this.MenuItem56 = new System.Windows.Forms.MenuItem();
      this.MenuItem97 = new System.Windows.Forms.MenuItem();
      this.MenuItem55 = new System.Windows.Forms.MenuItem();
      this.MenuItem58 = new System.Windows.Forms.MenuItem();
      this.MenuItem61 = new System.Windows.Forms.MenuItem();
      this.MenuItem64 = new System.Windows.Forms.MenuItem();
      this.MenuItem93 = new System.Windows.Forms.MenuItem();
      this.MenuItem148 = new System.Windows.Forms.MenuItem();
      this.sessionchecktimer = new System.Windows.Forms.Timer(this.components);
      this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.ilwaage = new System.Windows.Forms.ImageList(this.components);
      this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
      this.Godmenu = new System.Windows.Forms.MainMenu();
      this.MenuItem115 = new System.Windows.Forms.MenuItem();
      this.MenuItem116 = new System.Windows.Forms.MenuItem();
      this.MenuItem117 = new System.Windows.Forms.MenuItem();
      this.MenuItem118 = new System.Windows.Forms.MenuItem();
      this.MenuItem140 = new System.Windows.Forms.MenuItem();
      this.MenuItem141 = new System.Windows.Forms.MenuItem();
      this.MenuItem124 = new System.Windows.Forms.MenuItem();
      this.MenuItem125 = new System.Windows.Forms.MenuItem();
      this.MenuItem129 = new System.Windows.Forms.MenuItem();
      this.MenuItem130 = new System.Windows.Forms.MenuItem();
      this.MenuItem147 = new System.Windows.Forms.MenuItem();
      this.wait4accesstimer = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.SBUser)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SBDatabase)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SBInfo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SBDraw)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SBsecured)).BeginInit();
      this.Panel1.SuspendLayout();
      this.ToolBar1.SuspendLayout();
      this.pn_offline.SuspendLayout();
      this.TabControl1.SuspendLayout();
      this.TabPage1.SuspendLayout();
      this.Panel6.SuspendLayout();
      this.Panel7.SuspendLayout();
      this.ScalePanel.SuspendLayout();
      this.dbpanel.SuspendLayout();
      this.Panel4.SuspendLayout();
      this.TabPage2.SuspendLayout();
      this.Panel5.SuspendLayout();
      this.TabControl2.SuspendLayout();
      this.config_common1.SuspendLayout();
      this.config_printer.SuspendLayout();
      this.config_Database.SuspendLayout();
      this.GroupBox1.SuspendLayout();
      this.config_carrier.SuspendLayout();
      this.TabPage3.SuspendLayout();
      this.Panel2.SuspendLayout();
      this.Panel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // StatusBar1
      // 
      this.StatusBar1.Location = new System.Drawing.Point(0, 428);
      this.StatusBar1.Name = "StatusBar1";
      this.StatusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.SBUser,
            this.SBDatabase,
            this.SBInfo,
            this.SBDraw,
            this.SBsecured});
      this.StatusBar1.ShowPanels = true;
      this.StatusBar1.Size = new System.Drawing.Size(640, 22);
      this.StatusBar1.TabIndex = 4;
      this.StatusBar1.PanelClick += new System.Windows.Forms.StatusBarPanelClickEventHandler(this.StatusBar1_PanelClick);
      // 
      // SBUser
      // 
      this.SBUser.ToolTipText = "Account-Number";
      // 
      // SBDatabase
      // 
      this.SBDatabase.ToolTipText = "active Database";
      // 
      // SBInfo
      // 
      this.SBInfo.ToolTipText = "Processinfo";
      this.SBInfo.Width = 300;
      // 
      // SBsecured
      // 
      this.SBsecured.Width = 32;
      // 
      // Panel1
      // 
      this.Panel1.BackColor = System.Drawing.Color.SkyBlue;
      this.Panel1.Controls.Add(this.waitbar1);
      this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Panel1.Location = new System.Drawing.Point(0, 396);
      this.Panel1.Name = "Panel1";
      this.Panel1.Size = new System.Drawing.Size(640, 32);
      this.Panel1.TabIndex = 5;
      // 
      // waitbar1
      // 
      this.waitbar1.Location = new System.Drawing.Point(8, 8);
      this.waitbar1.Name = "waitbar1";
      this.waitbar1.Size = new System.Drawing.Size(624, 16);
      this.waitbar1.TabIndex = 0;
      this.waitbar1.Text = "working...";
      this.waitbar1.Value = 33;
      this.waitbar1.Visible = false;
      // 
      // Button1
      // 
      this.Button1.BackColor = System.Drawing.Color.Transparent;
      this.Button1.Dock = System.Windows.Forms.DockStyle.Left;
      this.Button1.Location = new System.Drawing.Point(0, 0);
      this.Button1.Name = "Button1";
      this.Button1.Size = new System.Drawing.Size(86, 38);
      this.Button1.TabIndex = 0;
      this.Button1.Text = "F5 &Neu";
      this.ToolTip1.SetToolTip(this.Button1, "Neues Paket buchen");
      this.Button1.Click += new System.EventHandler(this.Button1_Click);
      this.Button1.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
      this.Button1.MouseLeave += new System.EventHandler(this.LogBtn_MouseLeave);
      // 
      // Button5
      // 
      this.Button5.BackColor = System.Drawing.Color.LightBlue;
      this.Button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.Button5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.Button5.ImageIndex = 3;
      this.Button5.ImageList = this.ImageList1;
      this.Button5.Location = new System.Drawing.Point(536, 8);
      this.Button5.Name = "Button5";
      this.Button5.Size = new System.Drawing.Size(96, 48);
      this.Button5.TabIndex = 2;
      this.Button5.Text = "F2-&Print";
      this.Button5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.ToolTip1.SetToolTip(this.Button5, "Für die Buchungsaufträge Versandetiketten anfordern (+STRG: per Mail versenden)");
      this.Button5.Click += new System.EventHandler(this.Button5_Click);
      this.Button5.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
      this.Button5.MouseLeave += new System.EventHandler(this.LogBtn_MouseLeave);
      // 
      // ImageList1
      // 
      this.ImageList1.ImageSize = new System.Drawing.Size(24, 24);
      this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
      this.ImageList1.TransparentColor = System.Drawing.Color.White;
      // 
      // MainMenu1
      // 
      this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem1,
            this.MenuItem7,
            this.MenuItem2,
            this.MenuItem4,
            this.MenuItem3,
            this.MenuItem25,
            this.MenuItem16,
            this.MenuItem23,
            this.MenuItem28,
            this.MenuItem70,
            this.MenuItem67});
      // 
      // MenuItem1
      // 
      this.MenuItem1.Index = 0;
      this.MenuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem5,
            this.MenuItem6,
            this.MenuItem19,
            this.MenuItem104,
            this.MenuItem143,
            this.MenuItem144});
      this.MenuItem1.Text = "&Datei";
      // 
      // MenuItem5
      // 
      this.MenuItem5.Index = 0;
      this.MenuItem5.Text = "Ö&ffnen..";
      this.MenuItem5.Click += new System.EventHandler(this.MenuItem5_Click);
      // 
      // MenuItem6
      // 
      this.MenuItem6.Index = 1;
      this.MenuItem6.Text = "&Speichern..";
      this.MenuItem6.Click += new System.EventHandler(this.MenuItem6_Click);
      // 
      // MenuItem19
      // 
      this.MenuItem19.Index = 2;
      this.MenuItem19.Text = "Login";
      this.MenuItem19.Click += new System.EventHandler(this.MenuItem19_Click);
      // 
      // MenuItem104
      // 
      this.MenuItem104.Index = 3;
      this.MenuItem104.Text = "Test PDF";
      this.MenuItem104.Visible = false;
      this.MenuItem104.Click += new System.EventHandler(this.MenuItem104_Click);
      // 
      // MenuItem143
      // 
      this.MenuItem143.Index = 4;
      this.MenuItem143.Text = "&Drucken";
      this.MenuItem143.Click += new System.EventHandler(this.MenuItem143_Click);
      // 
      // MenuItem144
      // 
      this.MenuItem144.Index = 5;
      this.MenuItem144.Text = "Label per Mail versenden";
      this.MenuItem144.Click += new System.EventHandler(this.MenuItem144_Click);
      // 
      // MenuItem7
      // 
      this.MenuItem7.Index = 1;
      this.MenuItem7.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem8,
            this.MenuItem12,
            this.MenuItem13,
            this.mnu_labellayout,
            this.MenuItem137,
            this.MenuItem62,
            this.MenuItem102,
            this.MenuItem133,
            this.MenuItem136,
            this.MenuItem157});
      this.MenuItem7.Text = "&Bearbeiten";
      // 
      // MenuItem8
      // 
      this.MenuItem8.Index = 0;
      this.MenuItem8.Text = "Adressverwaltung";
      this.MenuItem8.Click += new System.EventHandler(this.MenuItem8_Click);
      // 
      // MenuItem12
      // 
      this.MenuItem12.Index = 1;
      this.MenuItem12.Text = "Adressliste";
      this.MenuItem12.Click += new System.EventHandler(this.MenuItem12_Click);
      // 
      // MenuItem13
      // 
      this.MenuItem13.Index = 2;
      this.MenuItem13.Text = "&Datenquellen";
      this.MenuItem13.Click += new System.EventHandler(this.MenuItem13_Click);
      // 
      // mnu_labellayout
      // 
      this.mnu_labellayout.Index = 3;
      this.mnu_labellayout.Text = "&Label-Layout";
      this.mnu_labellayout.Visible = false;
      this.mnu_labellayout.Click += new System.EventHandler(this.MenuItem27_Click);
      // 
      // MenuItem137
      // 
      this.MenuItem137.Index = 4;
      this.MenuItem137.Text = "&Tarife";
      this.MenuItem137.Visible = false;
      this.MenuItem137.Click += new System.EventHandler(this.MenuItem40_Click);
      // 
      // MenuItem62
      // 
      this.MenuItem62.Index = 5;
      this.MenuItem62.Text = "Email-Layout";
      this.MenuItem62.Click += new System.EventHandler(this.MenuItem62_Click);
      // 
      // MenuItem102
      // 
      this.MenuItem102.Index = 6;
      this.MenuItem102.Text = "VLPGM.INI (Konfig)";
      this.MenuItem102.Click += new System.EventHandler(this.MenuItem102_Click);
      // 
      // MenuItem133
      // 
      this.MenuItem133.Index = 7;
      this.MenuItem133.Text = "&Polling-Timer";
      this.MenuItem133.Click += new System.EventHandler(this.MenuItem133_Click);
      // 
      // MenuItem136
      // 
      this.MenuItem136.Index = 8;
      this.MenuItem136.Text = "&Tarife";
      this.MenuItem136.Visible = false;
      this.MenuItem136.Click += new System.EventHandler(this.MenuItem136_Click);
      // 
      // MenuItem157
      // 
      this.MenuItem157.Index = 9;
      this.MenuItem157.Text = "VLPGM.INI (global)";
      this.MenuItem157.Click += new System.EventHandler(this.MenuItem157_Click);
      // 
      // MenuItem2
      // 
      this.MenuItem2.Index = 2;
      this.MenuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenueArchiv0,
            this.MenueArchiv1,
            this.MenueArchiv2,
            this.MenueArchiv3,
            this.MenuItem27});
      this.MenuItem2.Text = "&Archiv";
      // 
      // MenueArchiv0
      // 
      this.MenueArchiv0.Index = 0;
      this.MenueArchiv0.Text = "&Last";
      this.MenueArchiv0.Click += new System.EventHandler(this.MenuItem3_Click1);
      // 
      // MenueArchiv1
      // 
      this.MenueArchiv1.Index = 1;
      this.MenueArchiv1.Text = "&Last -1";
      this.MenueArchiv1.Click += new System.EventHandler(this.MenuItem3_Click1);
      // 
      // MenueArchiv2
      // 
      this.MenueArchiv2.Index = 2;
      this.MenueArchiv2.Text = "&Last -2";
      this.MenueArchiv2.Click += new System.EventHandler(this.MenuItem3_Click1);
      // 
      // MenueArchiv3
      // 
      this.MenueArchiv3.Index = 3;
      this.MenueArchiv3.Text = "&Last -3";
      this.MenueArchiv3.Click += new System.EventHandler(this.MenuItem3_Click1);
      // 
      // MenuItem27
      // 
      this.MenuItem27.Index = 4;
      this.MenuItem27.Text = "&Listen..";
      this.MenuItem27.Click += new System.EventHandler(this.MenuItem27_Click1);
      // 
      // MenuItem4
      // 
      this.MenuItem4.Index = 3;
      this.MenuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem21,
            this.MenuItem18,
            this.MenuItem105,
            this.MenuItem92,
            this.MenuItem10,
            this.MenuItem15,
            this.MenuItem99,
            this.MenuItem106,
            this.MenuItem107,
            this.MenuItem108,
            this.MenuItem109,
            this.MenuItem127,
            this.MenuItem128,
            this.MenuItem132,
            this.MenuItem146,
            this.MenuItem57});
      this.MenuItem4.Text = "Tools";
      // 
      // MenuItem21
      // 
      this.MenuItem21.Index = 0;
      this.MenuItem21.Text = "Live&Update";
      this.MenuItem21.Click += new System.EventHandler(this.MenuItem21_Click);
      // 
      // MenuItem18
      // 
      this.MenuItem18.Index = 1;
      this.MenuItem18.Text = "WEB-Desktop";
      this.MenuItem18.Click += new System.EventHandler(this.MenuItem18_Click);
      // 
      // MenuItem105
      // 
      this.MenuItem105.Index = 2;
      this.MenuItem105.Text = "Restore Config";
      this.MenuItem105.Click += new System.EventHandler(this.MenuItem105_Click);
      // 
      // MenuItem92
      // 
      this.MenuItem92.Index = 3;
      this.MenuItem92.Text = "Protokoll";
      this.MenuItem92.Click += new System.EventHandler(this.MenuItem92_Click);
      // 
      // MenuItem10
      // 
      this.MenuItem10.Index = 4;
      this.MenuItem10.Text = "Action";
      this.MenuItem10.Click += new System.EventHandler(this.MenuItem10_Click);
      // 
      // MenuItem15
      // 
      this.MenuItem15.Index = 5;
      this.MenuItem15.Text = "Test";
      this.MenuItem15.Click += new System.EventHandler(this.MenuItem15_Click);
      // 
      // MenuItem99
      // 
      this.MenuItem99.Index = 6;
      this.MenuItem99.Text = "Hello-World-Call";
      this.MenuItem99.Click += new System.EventHandler(this.MenuItem99_Click);
      // 
      // MenuItem106
      // 
      this.MenuItem106.Index = 7;
      this.MenuItem106.Text = "Download vl_liveupd";
      this.MenuItem106.Click += new System.EventHandler(this.MenuItem106_Click);
      // 
      // MenuItem107
      // 
      this.MenuItem107.Index = 8;
      this.MenuItem107.Text = "Geocoder";
      this.MenuItem107.Visible = false;
      this.MenuItem107.Click += new System.EventHandler(this.MenuItem107_Click);
      // 
      // MenuItem108
      // 
      this.MenuItem108.Index = 9;
      this.MenuItem108.Text = "Timeout-Check";
      this.MenuItem108.Click += new System.EventHandler(this.MenuItem108_Click);
      // 
      // MenuItem109
      // 
      this.MenuItem109.Index = 10;
      this.MenuItem109.Text = "Check_Geocoder_Setup";
      this.MenuItem109.Click += new System.EventHandler(this.MenuItem109_Click);
      // 
      // MenuItem127
      // 
      this.MenuItem127.Index = 11;
      this.MenuItem127.Text = "&Fernwartung";
      this.MenuItem127.Click += new System.EventHandler(this.MenuItem127_Click);
      // 
      // MenuItem128
      // 
      this.MenuItem128.Index = 12;
      this.MenuItem128.Text = "Mein Passwort ändern";
      this.MenuItem128.Click += new System.EventHandler(this.MenuItem128_Click);
      // 
      // MenuItem132
      // 
      this.MenuItem132.Index = 13;
      this.MenuItem132.Text = "SMS";
      this.MenuItem132.Visible = false;
      this.MenuItem132.Click += new System.EventHandler(this.MenuItem132_Click);
      // 
      // MenuItem146
      // 
      this.MenuItem146.Index = 14;
      this.MenuItem146.Text = "Test intern";
      this.MenuItem146.Click += new System.EventHandler(this.MenuItem146_Click);
      // 
      // MenuItem57
      // 
      this.MenuItem57.Index = 15;
      this.MenuItem57.Text = "Zoll2-> WebService";
      this.MenuItem57.Visible = false;
      this.MenuItem57.Click += new System.EventHandler(this.MenuItem57_Click);
      // 
      // MenuItem3
      // 
      this.MenuItem3.Index = 4;
      this.MenuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem9,
            this.MenuItem14,
            this.MenuItem22,
            this.MenuItem66,
            this.MenuItem94,
            this.MenuItem111,
            this.MenuItem112,
            this.MenuItem113,
            this.MenuItem114,
            this.MenuItem59,
            this.MenuItem153,
            this.MenuItem154,
            this.MenuItem160,
            this.MenuItem95});
      this.MenuItem3.Text = "&Info";
      // 
      // MenuItem9
      // 
      this.MenuItem9.Index = 0;
      this.MenuItem9.Text = "PDF-Doku";
      this.MenuItem9.Click += new System.EventHandler(this.MenuItem9_Click);
      // 
      // MenuItem14
      // 
      this.MenuItem14.Index = 1;
      this.MenuItem14.Text = "Hilfe-Datei";
      this.MenuItem14.Click += new System.EventHandler(this.MenuItem14_Click);
      // 
      // MenuItem22
      // 
      this.MenuItem22.Index = 2;
      this.MenuItem22.Text = "Version";
      this.MenuItem22.Click += new System.EventHandler(this.MenuItem22_Click);
      // 
      // MenuItem66
      // 
      this.MenuItem66.Index = 3;
      this.MenuItem66.Text = "Was ist neu..";
      this.MenuItem66.Click += new System.EventHandler(this.MenuItem66_Click);
      // 
      // MenuItem94
      // 
      this.MenuItem94.Index = 4;
      this.MenuItem94.Text = "URL des Webservices";
      this.MenuItem94.Click += new System.EventHandler(this.MenuItem94_Click);
      // 
      // MenuItem111
      // 
      this.MenuItem111.Index = 5;
      this.MenuItem111.Text = "Auf Terminalserver prüfen";
      this.MenuItem111.Click += new System.EventHandler(this.MenuItem111_Click);
      // 
      // MenuItem112
      // 
      this.MenuItem112.Index = 6;
      this.MenuItem112.Text = "Config_Name anzeigen";
      this.MenuItem112.Click += new System.EventHandler(this.MenuItem112_Click);
      // 
      // MenuItem113
      // 
      this.MenuItem113.Index = 7;
      this.MenuItem113.Text = "Temp_Dir anzeigen";
      this.MenuItem113.Click += new System.EventHandler(this.MenuItem113_Click);
      // 
      // MenuItem114
      // 
      this.MenuItem114.Index = 8;
      this.MenuItem114.Text = "system.temp path anzeigen";
      this.MenuItem114.Click += new System.EventHandler(this.MenuItem114_Click);
      // 
      // MenuItem59
      // 
      this.MenuItem59.Index = 9;
      this.MenuItem59.Text = "Userfiles anzeigen";
      this.MenuItem59.Click += new System.EventHandler(this.MenuItem59_Click);
      // 
      // MenuItem153
      // 
      this.MenuItem153.Index = 10;
      this.MenuItem153.Text = "Session-ID / User";
      this.MenuItem153.Click += new System.EventHandler(this.MenuItem153_Click);
      // 
      // MenuItem154
      // 
      this.MenuItem154.Index = 11;
      this.MenuItem154.Text = "Acrobat Reader";
      this.MenuItem154.Click += new System.EventHandler(this.MenuItem154_Click);
      // 
      // MenuItem160
      // 
      this.MenuItem160.Index = 12;
      this.MenuItem160.Text = "Session-ID";
      this.MenuItem160.Click += new System.EventHandler(this.MenuItem160_Click);
      // 
      // MenuItem95
      // 
      this.MenuItem95.Index = 13;
      this.MenuItem95.Text = "Webservice Ping";
      this.MenuItem95.Click += new System.EventHandler(this.MenuItem95_Click);
      // 
      // MenuItem25
      // 
      this.MenuItem25.Index = 5;
      this.MenuItem25.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem26,
            this.MenuItem32,
            this.MenuItem40,
            this.MenuItem65,
            this.MenuItem145,
            this.MenuItem84,
            this.MenuItem88,
            this.MenuItem131,
            this.MenuItem120,
            this.MenuItem126});
      this.MenuItem25.Text = "Depot";
      this.MenuItem25.Visible = false;
      // 
      // MenuItem26
      // 
      this.MenuItem26.Index = 0;
      this.MenuItem26.Text = "E&xcel";
      this.MenuItem26.Visible = false;
      this.MenuItem26.Click += new System.EventHandler(this.MenuItem26_Click);
      // 
      // MenuItem32
      // 
      this.MenuItem32.Index = 1;
      this.MenuItem32.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem34,
            this.MenuItem33,
            this.MenuItem90,
            this.MenuItem98});
      this.MenuItem32.Text = "Auswertungen";
      // 
      // MenuItem34
      // 
      this.MenuItem34.Index = 0;
      this.MenuItem34.Text = "Datumsbereich";
      this.MenuItem34.Click += new System.EventHandler(this.MenuItem34_Click);
      // 
      // MenuItem33
      // 
      this.MenuItem33.Index = 1;
      this.MenuItem33.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem35,
            this.MenuItem36,
            this.MenuItem37,
            this.MenuItem38});
      this.MenuItem33.Text = "&GARVEZO";
      this.MenuItem33.Visible = false;
      this.MenuItem33.Click += new System.EventHandler(this.MenuItem33_Click);
      // 
      // MenuItem35
      // 
      this.MenuItem35.Index = 0;
      this.MenuItem35.Text = "&Gewichtstaffel";
      this.MenuItem35.Click += new System.EventHandler(this.MenuItem35_Click);
      // 
      // MenuItem36
      // 
      this.MenuItem36.Index = 1;
      this.MenuItem36.Text = "DAV ohne BWDs";
      this.MenuItem36.Click += new System.EventHandler(this.MenuItem36_Click);
      // 
      // MenuItem37
      // 
      this.MenuItem37.Index = 2;
      this.MenuItem37.Text = "DAV nur BWDs";
      this.MenuItem37.Click += new System.EventHandler(this.MenuItem37_Click);
      // 
      // MenuItem38
      // 
      this.MenuItem38.Index = 3;
      this.MenuItem38.Text = "DAV Tag/FF/Produkt";
      this.MenuItem38.Click += new System.EventHandler(this.MenuItem38_Click);
      // 
      // MenuItem90
      // 
      this.MenuItem90.Index = 2;
      this.MenuItem90.Text = "";
      // 
      // MenuItem98
      // 
      this.MenuItem98.Index = 3;
      this.MenuItem98.Text = "Gesamtmenge/Monat/Frachtführer";
      this.MenuItem98.Click += new System.EventHandler(this.MenuItem98_Click);
      // 
      // MenuItem40
      // 
      this.MenuItem40.Index = 2;
      this.MenuItem40.Text = "&Tarife..";
      this.MenuItem40.Click += new System.EventHandler(this.MenuItem40_Click);
      // 
      // MenuItem65
      // 
      this.MenuItem65.Index = 3;
      this.MenuItem65.Text = "Reprocess Label";
      this.MenuItem65.Click += new System.EventHandler(this.MenuItem65_Click);
      // 
      // MenuItem145
      // 
      this.MenuItem145.Index = 4;
      this.MenuItem145.Text = "Re-Route Label";
      this.MenuItem145.Click += new System.EventHandler(this.MenuItem145_Click);
      // 
      // MenuItem84
      // 
      this.MenuItem84.Index = 5;
      this.MenuItem84.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem85,
            this.MenuItem86,
            this.MenuItem87});
      this.MenuItem84.Text = "&Abliefernachweise";
      // 
      // MenuItem85
      // 
      this.MenuItem85.Index = 0;
      this.MenuItem85.Text = "aktuelle Nachweise erzeugen";
      this.MenuItem85.Click += new System.EventHandler(this.MenuItem86_Click);
      // 
      // MenuItem86
      // 
      this.MenuItem86.Index = 1;
      this.MenuItem86.Text = "komplett abschließen";
      this.MenuItem86.Click += new System.EventHandler(this.MenuItem86_Click);
      // 
      // MenuItem87
      // 
      this.MenuItem87.Index = 2;
      this.MenuItem87.Text = "Einzelstatus buchen";
      this.MenuItem87.Click += new System.EventHandler(this.MenuItem86_Click);
      // 
      // MenuItem88
      // 
      this.MenuItem88.Index = 6;
      this.MenuItem88.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem89});
      this.MenuItem88.Text = "Prepayed..";
      // 
      // MenuItem89
      // 
      this.MenuItem89.Index = 0;
      this.MenuItem89.Text = "Betrag buchen";
      this.MenuItem89.Click += new System.EventHandler(this.MenuItem89_Click);
      // 
      // MenuItem131
      // 
      this.MenuItem131.Index = 7;
      this.MenuItem131.Text = "&Regiecenter";
      this.MenuItem131.Click += new System.EventHandler(this.MenuItem131_Click);
      // 
      // MenuItem120
      // 
      this.MenuItem120.Index = 8;
      this.MenuItem120.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem121,
            this.MenuItem122,
            this.MenuItem123});
      this.MenuItem120.Text = "&Rechnungen";
      // 
      // MenuItem121
      // 
      this.MenuItem121.Index = 0;
      this.MenuItem121.Text = "&angefangene";
      this.MenuItem121.Click += new System.EventHandler(this.MenuItem121_Click);
      // 
      // MenuItem122
      // 
      this.MenuItem122.Index = 1;
      this.MenuItem122.Text = "aktuelle";
      this.MenuItem122.Click += new System.EventHandler(this.MenuItem122_Click);
      // 
      // MenuItem123
      // 
      this.MenuItem123.Index = 2;
      this.MenuItem123.Text = "Archiv";
      this.MenuItem123.Click += new System.EventHandler(this.MenuItem123_Click);
      // 
      // MenuItem126
      // 
      this.MenuItem126.Index = 9;
      this.MenuItem126.Text = "&Tourplan";
      this.MenuItem126.Click += new System.EventHandler(this.MenuItem126_Click);
      // 
      // MenuItem16
      // 
      this.MenuItem16.Index = 6;
      this.MenuItem16.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem17,
            this.MenuItem20,
            this.MenuItem63,
            this.MenuItem138,
            this.MenuItem150,
            this.MenuItem151,
            this.MenuItem158,
            this.MenuItem159});
      this.MenuItem16.Text = "Pakete..";
      // 
      // MenuItem17
      // 
      this.MenuItem17.Index = 0;
      this.MenuItem17.Text = "&Suche..  [STRG+P]";
      this.MenuItem17.Click += new System.EventHandler(this.MenuItem17_Click);
      // 
      // MenuItem20
      // 
      this.MenuItem20.Index = 1;
      this.MenuItem20.Text = "&Heute [F11]";
      this.MenuItem20.Click += new System.EventHandler(this.MenuItem20_Click);
      // 
      // MenuItem63
      // 
      this.MenuItem63.Index = 2;
      this.MenuItem63.Text = "Labelrecord";
      this.MenuItem63.Click += new System.EventHandler(this.MenuItem63_Click);
      // 
      // MenuItem138
      // 
      this.MenuItem138.Index = 3;
      this.MenuItem138.Text = "&Inhalte nacherfassen";
      this.MenuItem138.Click += new System.EventHandler(this.MenuItem138_Click);
      // 
      // MenuItem150
      // 
      this.MenuItem150.Index = 4;
      this.MenuItem150.Text = "Abholaufträge";
      this.MenuItem150.Click += new System.EventHandler(this.MenuItem150_Click);
      // 
      // MenuItem151
      // 
      this.MenuItem151.Index = 5;
      this.MenuItem151.Text = "F11-Neu";
      this.MenuItem151.Visible = false;
      this.MenuItem151.Click += new System.EventHandler(this.MenuItem151_Click);
      // 
      // MenuItem158
      // 
      this.MenuItem158.Index = 6;
      this.MenuItem158.Text = "Dubletten Auftragsnummer";
      this.MenuItem158.Click += new System.EventHandler(this.MenuItem158_Click);
      // 
      // MenuItem159
      // 
      this.MenuItem159.Index = 7;
      this.MenuItem159.Text = "Dublettencount";
      this.MenuItem159.Click += new System.EventHandler(this.MenuItem159_Click);
      // 
      // MenuItem23
      // 
      this.MenuItem23.Index = 7;
      this.MenuItem23.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem24,
            this.MenuItem30,
            this.MenuItem31,
            this.MenuItem134,
            this.MenuItem162,
            this.MenuItem156});
      this.MenuItem23.Text = "Config";
      this.MenuItem23.Click += new System.EventHandler(this.MenuItem23_Click);
      // 
      // MenuItem24
      // 
      this.MenuItem24.Index = 0;
      this.MenuItem24.Text = "Paketerfassung";
      this.MenuItem24.Click += new System.EventHandler(this.MenuItem24_Click);
      // 
      // MenuItem30
      // 
      this.MenuItem30.Index = 1;
      this.MenuItem30.Text = "&Öffnen";
      this.MenuItem30.Click += new System.EventHandler(this.MenuItem30_Click);
      // 
      // MenuItem31
      // 
      this.MenuItem31.Index = 2;
      this.MenuItem31.Text = "&Speichern";
      this.MenuItem31.Click += new System.EventHandler(this.MenuItem31_Click);
      // 
      // MenuItem134
      // 
      this.MenuItem134.Index = 3;
      this.MenuItem134.Text = "-";
      // 
      // MenuItem162
      // 
      this.MenuItem162.Index = 4;
      this.MenuItem162.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem163,
            this.MenuItem164});
      this.MenuItem162.Text = "&Server..";
      // 
      // MenuItem163
      // 
      this.MenuItem163.Index = 0;
      this.MenuItem163.Text = "Server &1";
      this.MenuItem163.Click += new System.EventHandler(this.MenuItem163_Click);
      // 
      // MenuItem164
      // 
      this.MenuItem164.Index = 1;
      this.MenuItem164.Text = "Server &2";
      this.MenuItem164.Click += new System.EventHandler(this.MenuItem164_Click);
      // 
      // MenuItem156
      // 
      this.MenuItem156.Index = 5;
      this.MenuItem156.Text = "Set_Engine..";
      this.MenuItem156.Visible = false;
      this.MenuItem156.Click += new System.EventHandler(this.MenuItem156_Click);
      // 
      // MenuItem28
      // 
      this.MenuItem28.Index = 8;
      this.MenuItem28.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem29,
            this.MenuItem101,
            this.MenuItem110,
            this.MenuItem119,
            this.MenuItem139});
      this.MenuItem28.Text = "Formulare";
      // 
      // MenuItem29
      // 
      this.MenuItem29.Index = 0;
      this.MenuItem29.Text = "UPS-Turnin-Copy";
      this.MenuItem29.Click += new System.EventHandler(this.MenuItem29_Click);
      // 
      // MenuItem101
      // 
      this.MenuItem101.Index = 1;
      this.MenuItem101.Text = "&Identblatt";
      this.MenuItem101.Click += new System.EventHandler(this.MenuItem101_Click);
      // 
      // MenuItem110
      // 
      this.MenuItem110.Index = 2;
      this.MenuItem110.Text = "Inkassobeleg";
      this.MenuItem110.Click += new System.EventHandler(this.MenuItem110_Click);
      // 
      // MenuItem119
      // 
      this.MenuItem119.Index = 3;
      this.MenuItem119.Text = "DHL Auslandspaketkarte";
      this.MenuItem119.Click += new System.EventHandler(this.MenuItem119_Click);
      // 
      // MenuItem139
      // 
      this.MenuItem139.Index = 4;
      this.MenuItem139.Text = "DHL Auslandsnachnahmezahlschein";
      this.MenuItem139.Click += new System.EventHandler(this.MenuItem139_Click);
      // 
      // MenuItem70
      // 
      this.MenuItem70.Index = 9;
      this.MenuItem70.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem74,
            this.MenuItem71,
            this.MenuItem72,
            this.MenuItem73,
            this.MenuItem149});
      this.MenuItem70.Text = "&Berichte";
      // 
      // MenuItem74
      // 
      this.MenuItem74.Index = 0;
      this.MenuItem74.Text = "&Zeitraum festlegen";
      this.MenuItem74.Click += new System.EventHandler(this.MenuItem60_Click);
      // 
      // MenuItem71
      // 
      this.MenuItem71.Index = 1;
      this.MenuItem71.Text = "Paketmenge/Monat";
      this.MenuItem71.Click += new System.EventHandler(this.MenuItem71_Click);
      // 
      // MenuItem72
      // 
      this.MenuItem72.Index = 2;
      this.MenuItem72.Text = "Auslandsverteilung";
      this.MenuItem72.Click += new System.EventHandler(this.MenuItem72_Click);
      // 
      // MenuItem73
      // 
      this.MenuItem73.Index = 3;
      this.MenuItem73.Text = "Gewichtsverteilung";
      this.MenuItem73.Click += new System.EventHandler(this.MenuItem73_Click);
      // 
      // MenuItem149
      // 
      this.MenuItem149.Index = 4;
      this.MenuItem149.Text = "Statistikmodul";
      this.MenuItem149.Click += new System.EventHandler(this.MenuItem149_Click);
      // 
      // MenuItem67
      // 
      this.MenuItem67.Index = 10;
      this.MenuItem67.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem75,
            this.MenuItem68,
            this.MenuItem77,
            this.MenuItem69,
            this.MenuItem76,
            this.MenuItem78,
            this.MenuItem79,
            this.MenuItem80,
            this.MenuItem81,
            this.MenuItem82});
      this.MenuItem67.Text = "Shop";
      this.MenuItem67.Visible = false;
      this.MenuItem67.Click += new System.EventHandler(this.MenuItem67_Click1);
      // 
      // MenuItem75
      // 
      this.MenuItem75.Index = 0;
      this.MenuItem75.Text = "&Home";
      this.MenuItem75.Click += new System.EventHandler(this.MenuItem75_Click);
      // 
      // MenuItem68
      // 
      this.MenuItem68.Index = 1;
      this.MenuItem68.Text = "&Verpacken und Versenden";
      this.MenuItem68.Click += new System.EventHandler(this.MenuItem68_Click1);
      // 
      // MenuItem77
      // 
      this.MenuItem77.Index = 2;
      this.MenuItem77.Text = "&Tinte & Toner";
      this.MenuItem77.Click += new System.EventHandler(this.MenuItem77_Click);
      // 
      // MenuItem69
      // 
      this.MenuItem69.Index = 3;
      this.MenuItem69.Text = "&EDV und Schreibtisch";
      this.MenuItem69.Click += new System.EventHandler(this.MenuItem69_Click1);
      // 
      // MenuItem76
      // 
      this.MenuItem76.Index = 4;
      this.MenuItem76.Text = "Perfekt &Organisiert";
      this.MenuItem76.Click += new System.EventHandler(this.MenuItem76_Click);
      // 
      // MenuItem78
      // 
      this.MenuItem78.Index = 5;
      this.MenuItem78.Text = "&Kabelshop";
      this.MenuItem78.Click += new System.EventHandler(this.MenuItem78_Click);
      // 
      // MenuItem79
      // 
      this.MenuItem79.Index = 6;
      this.MenuItem79.Text = "Büro&geräte";
      this.MenuItem79.Click += new System.EventHandler(this.MenuItem79_Click);
      // 
      // MenuItem80
      // 
      this.MenuItem80.Index = 7;
      this.MenuItem80.Text = "&Papier, schreiben, kleben";
      this.MenuItem80.Click += new System.EventHandler(this.MenuItem80_Click);
      // 
      // MenuItem81
      // 
      this.MenuItem81.Index = 8;
      this.MenuItem81.Text = "&Gesamtübersicht";
      this.MenuItem81.Click += new System.EventHandler(this.MenuItem81_Click);
      // 
      // MenuItem82
      // 
      this.MenuItem82.Index = 9;
      this.MenuItem82.Text = "&Suche Artikel im Shop";
      this.MenuItem82.Click += new System.EventHandler(this.MenuItem82_Click);
      // 
      // ToolBar1
      // 
      this.ToolBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolBar1.BackgroundImage")));
      this.ToolBar1.Controls.Add(this.pn_offline);
      this.ToolBar1.Controls.Add(this.StatBtn);
      this.ToolBar1.Controls.Add(this.DatabaseButton);
      this.ToolBar1.Controls.Add(this.Button2);
      this.ToolBar1.Controls.Add(this.btnregiecenter);
      this.ToolBar1.Controls.Add(this.Button3);
      this.ToolBar1.Controls.Add(this.ListBtn);
      this.ToolBar1.Controls.Add(this.LogBtn);
      this.ToolBar1.Controls.Add(this.PictureBox1);
      this.ToolBar1.Cursor = System.Windows.Forms.Cursors.Default;
      this.ToolBar1.Dock = System.Windows.Forms.DockStyle.Top;
      this.ToolBar1.Location = new System.Drawing.Point(0, 0);
      this.ToolBar1.Name = "ToolBar1";
      this.ToolBar1.Size = new System.Drawing.Size(640, 40);
      this.ToolBar1.TabIndex = 1;
      this.ToolBar1.Resize += new System.EventHandler(this.ToolBar1_Resize);
      this.ToolBar1.MouseEnter += new System.EventHandler(this.Tmainform_MouseEnter);
      // 
      // pn_offline
      // 
      this.pn_offline.BackColor = System.Drawing.Color.Red;
      this.pn_offline.Controls.Add(this.lb_offline);
      this.pn_offline.Location = new System.Drawing.Point(316, 0);
      this.pn_offline.Name = "pn_offline";
      this.pn_offline.Size = new System.Drawing.Size(308, 72);
      this.pn_offline.TabIndex = 21;
      this.pn_offline.Visible = false;
      // 
      // lb_offline
      // 
      this.lb_offline.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lb_offline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lb_offline.ForeColor = System.Drawing.Color.Yellow;
      this.lb_offline.Location = new System.Drawing.Point(4, 8);
      this.lb_offline.Name = "lb_offline";
      this.lb_offline.Size = new System.Drawing.Size(296, 23);
      this.lb_offline.TabIndex = 0;
      this.lb_offline.Text = "OFFLINE";
      this.lb_offline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lb_offline.Click += new System.EventHandler(this.lb_offline_Click);
      // 
      // StatBtn
      // 
      this.StatBtn.BackColor = System.Drawing.Color.Transparent;
      this.StatBtn.CausesValidation = false;
      this.StatBtn.Cursor = System.Windows.Forms.Cursors.Hand;
      this.StatBtn.Dock = System.Windows.Forms.DockStyle.Left;
      this.StatBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.StatBtn.ForeColor = System.Drawing.Color.Black;
      this.StatBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.StatBtn.ImageIndex = 6;
      this.StatBtn.ImageList = this.ImageList1;
      this.StatBtn.Location = new System.Drawing.Point(228, 0);
      this.StatBtn.Name = "StatBtn";
      this.StatBtn.Size = new System.Drawing.Size(44, 40);
      this.StatBtn.TabIndex = 11;
      this.StatBtn.Text = "Stat";
      this.StatBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.ToolTip1.SetToolTip(this.StatBtn, "Statistikmodul");
      this.StatBtn.Visible = false;
      this.StatBtn.Click += new System.EventHandler(this.Button4_Click1);
      // 
      // DatabaseButton
      // 
      this.DatabaseButton.BackColor = System.Drawing.Color.Transparent;
      this.DatabaseButton.CausesValidation = false;
      this.DatabaseButton.Cursor = System.Windows.Forms.Cursors.Hand;
      this.DatabaseButton.Dock = System.Windows.Forms.DockStyle.Left;
      this.DatabaseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.DatabaseButton.ForeColor = System.Drawing.Color.Black;
      this.DatabaseButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.DatabaseButton.ImageIndex = 5;
      this.DatabaseButton.ImageList = this.ImageList1;
      this.DatabaseButton.Location = new System.Drawing.Point(184, 0);
      this.DatabaseButton.Name = "dbbtn";
      this.DatabaseButton.Size = new System.Drawing.Size(44, 40);
      this.DatabaseButton.TabIndex = 10;
      this.DatabaseButton.Text = "DB";
      this.DatabaseButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.ToolTip1.SetToolTip(this.DatabaseButton, "Datenquellen öffnen");
      this.DatabaseButton.Visible = false;
      this.DatabaseButton.Click += new System.EventHandler(this.Button4_Click);
      this.DatabaseButton.MouseEnter += new System.EventHandler(this.LogBtn_MouseEnter);
      this.DatabaseButton.MouseLeave += new System.EventHandler(this.LogBtn_MouseLeave);
      // 
      // Button2
      // 
      this.Button2.BackColor = System.Drawing.Color.Transparent;
      this.Button2.CausesValidation = false;
      this.Button2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Button2.Dock = System.Windows.Forms.DockStyle.Left;
      this.Button2.ForeColor = System.Drawing.Color.Black;
      this.Button2.ImageIndex = 2;
      this.Button2.ImageList = this.ImageList1;
      this.Button2.Location = new System.Drawing.Point(140, 0);
      this.Button2.Name = "Button2";
      this.Button2.Size = new System.Drawing.Size(44, 40);
      this.Button2.TabIndex = 2;
      this.ToolTip1.SetToolTip(this.Button2, "Open HTML-Desktop");
      this.Button2.Visible = false;
      this.Button2.Click += new System.EventHandler(this.Button2_Click);
      this.Button2.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
      this.Button2.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
      // 
      // btnregiecenter
      // 
      this.btnregiecenter.BackColor = System.Drawing.Color.Transparent;
      this.btnregiecenter.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnregiecenter.Image = ((System.Drawing.Image)(resources.GetObject("btnregiecenter.Image")));
      this.btnregiecenter.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnregiecenter.Location = new System.Drawing.Point(96, 0);
      this.btnregiecenter.Name = "btnregiecenter";
      this.btnregiecenter.Size = new System.Drawing.Size(44, 40);
      this.btnregiecenter.TabIndex = 9;
      this.btnregiecenter.Text = "Regie";
      this.btnregiecenter.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.ToolTip1.SetToolTip(this.btnregiecenter, "Regiecenter starten..");
      this.btnregiecenter.Visible = false;
      this.btnregiecenter.Click += new System.EventHandler(this.btnregiecenter_Click);
      this.btnregiecenter.MouseEnter += new System.EventHandler(this.LogBtn_MouseEnter);
      this.btnregiecenter.MouseLeave += new System.EventHandler(this.LogBtn_MouseLeave);
      // 
      // Button3
      // 
      this.Button3.Location = new System.Drawing.Point(280, 8);
      this.Button3.Name = "Button3";
      this.Button3.TabIndex = 8;
      this.Button3.Text = "Button3";
      this.Button3.Visible = false;
      this.Button3.Click += new System.EventHandler(this.Button3_Click);
      // 
      // ListBtn
      // 
      this.ListBtn.BackColor = System.Drawing.Color.Transparent;
      this.ListBtn.CausesValidation = false;
      this.ListBtn.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ListBtn.Dock = System.Windows.Forms.DockStyle.Left;
      this.ListBtn.ForeColor = System.Drawing.Color.Black;
      this.ListBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.ListBtn.ImageIndex = 4;
      this.ListBtn.ImageList = this.ImageList1;
      this.ListBtn.Location = new System.Drawing.Point(52, 0);
      this.ListBtn.Name = "ListBtn";
      this.ListBtn.Size = new System.Drawing.Size(44, 40);
      this.ListBtn.TabIndex = 1;
      this.ListBtn.Text = "&Listen";
      this.ListBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.ToolTip1.SetToolTip(this.ListBtn, "Tageslisten..");
      this.ListBtn.Visible = false;
      this.ListBtn.Click += new System.EventHandler(this.ListBtn_Click);
      this.ListBtn.MouseEnter += new System.EventHandler(this.LogBtn_MouseEnter);
      this.ListBtn.MouseLeave += new System.EventHandler(this.LogBtn_MouseLeave);
      // 
      // LogBtn
      // 
      this.LogBtn.BackColor = System.Drawing.Color.Transparent;
      this.LogBtn.CausesValidation = false;
      this.LogBtn.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LogBtn.Dock = System.Windows.Forms.DockStyle.Left;
      this.LogBtn.ForeColor = System.Drawing.Color.Black;
      this.LogBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.LogBtn.ImageIndex = 0;
      this.LogBtn.ImageList = this.ImageList1;
      this.LogBtn.Location = new System.Drawing.Point(0, 0);
      this.LogBtn.Name = "LogBtn";
      this.LogBtn.Size = new System.Drawing.Size(52, 40);
      this.LogBtn.TabIndex = 3;
      this.LogBtn.Text = "&Login";
      this.LogBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.ToolTip1.SetToolTip(this.LogBtn, "Login/Loout");
      this.LogBtn.Click += new System.EventHandler(this.Button6_Click);
      this.LogBtn.MouseEnter += new System.EventHandler(this.LogBtn_MouseEnter);
      this.LogBtn.MouseLeave += new System.EventHandler(this.LogBtn_MouseLeave);
      // 
      // PictureBox1
      // 
      this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
      this.PictureBox1.Location = new System.Drawing.Point(272, 0);
      this.PictureBox1.Name = "PictureBox1";
      this.PictureBox1.Size = new System.Drawing.Size(368, 40);
      this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.PictureBox1.TabIndex = 0;
      this.PictureBox1.TabStop = false;
      this.PictureBox1.Visible = false;
      // 
      // TabControl1
      // 
      this.TabControl1.Controls.Add(this.TabPage1);
      this.TabControl1.Controls.Add(this.TabPage2);
      this.TabControl1.Controls.Add(this.TabPage3);
      this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TabControl1.Location = new System.Drawing.Point(0, 0);
      this.TabControl1.Name = "TabControl1";
      this.TabControl1.SelectedIndex = 0;
      this.TabControl1.Size = new System.Drawing.Size(640, 291);
      this.TabControl1.TabIndex = 15;
      this.TabControl1.Visible = false;
      this.TabControl1.Enter += new System.EventHandler(this.TabControl1_Enter);
      this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
      // 
      // TabPage1
      // 
      this.TabPage1.Controls.Add(this.Panel6);
      this.TabPage1.Controls.Add(this.Panel4);
      this.TabPage1.Location = new System.Drawing.Point(4, 22);
      this.TabPage1.Name = "TabPage1";
      this.TabPage1.Size = new System.Drawing.Size(632, 265);
      this.TabPage1.TabIndex = 0;
      this.TabPage1.Text = "Buchen";
      // 
      // Panel6
      // 
      this.Panel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel6.BackgroundImage")));
      this.Panel6.Controls.Add(this.btn_fetchorders);
      this.Panel6.Controls.Add(this.Panel7);
      this.Panel6.Controls.Add(this.ScalePanel);
      this.Panel6.Controls.Add(this.dbpanel);
      this.Panel6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Panel6.Location = new System.Drawing.Point(0, 0);
      this.Panel6.Name = "Panel6";
      this.Panel6.Size = new System.Drawing.Size(632, 227);
      this.Panel6.TabIndex = 8;
      this.Panel6.MouseEnter += new System.EventHandler(this.Tmainform_MouseEnter);
      // 
      // btn_fetchorders
      // 
      this.btn_fetchorders.BackColor = System.Drawing.Color.Red;
      this.btn_fetchorders.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btn_fetchorders.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btn_fetchorders.ForeColor = System.Drawing.Color.Yellow;
      this.btn_fetchorders.Location = new System.Drawing.Point(4, 128);
      this.btn_fetchorders.Name = "btn_fetchorders";
      this.btn_fetchorders.Size = new System.Drawing.Size(224, 92);
      this.btn_fetchorders.TabIndex = 14;
      this.btn_fetchorders.Text = "Es sind Abholaufträge zu bearbeiten";
      this.btn_fetchorders.Visible = false;
      this.btn_fetchorders.Click += new System.EventHandler(this.btn_fetchorders_Click);
      // 
      // Panel7
      // 
      this.Panel7.BackColor = System.Drawing.Color.LightBlue;
      this.Panel7.Controls.Add(this.Einlieferungsdatum);
      this.Panel7.Controls.Add(this.Label13);
      this.Panel7.Dock = System.Windows.Forms.DockStyle.Top;
      this.Panel7.Location = new System.Drawing.Point(0, 32);
      this.Panel7.Name = "Panel7";
      this.Panel7.Size = new System.Drawing.Size(632, 30);
      this.Panel7.TabIndex = 13;
      // 
      // Einlieferungsdatum
      // 
      this.Einlieferungsdatum.Location = new System.Drawing.Point(128, 4);
      this.Einlieferungsdatum.Name = "Einlieferungsdatum";
      this.Einlieferungsdatum.TabIndex = 1;
      this.Einlieferungsdatum.Value = new System.DateTime(2008, 4, 17, 0, 0, 0, 0);
      this.Einlieferungsdatum.ValueChanged += new System.EventHandler(this.Einlieferungsdatum_ValueChanged);
      // 
      // Label13
      // 
      this.Label13.Location = new System.Drawing.Point(4, 8);
      this.Label13.Name = "Label13";
      this.Label13.Size = new System.Drawing.Size(112, 16);
      this.Label13.TabIndex = 0;
      this.Label13.Text = "Einlieferungsdatum";
      // 
      // ScalePanel
      // 
      this.ScalePanel.BackColor = System.Drawing.Color.Aqua;
      this.ScalePanel.Controls.Add(this.PictureBox3);
      this.ScalePanel.Controls.Add(this.ScaleDigit6);
      this.ScalePanel.Controls.Add(this.FifthImagePictureBox);
      this.ScalePanel.Controls.Add(this.FourthImagePictureBox);
      this.ScalePanel.Controls.Add(this.pbpoint);
      this.ScalePanel.Controls.Add(this.ScaleDigit3);
      this.ScalePanel.Controls.Add(this.ScaleDigit2);
      this.ScalePanel.Controls.Add(this.FirstImagePictureBox);
      this.ScalePanel.Location = new System.Drawing.Point(228, 128);
      this.ScalePanel.Name = "pnwaage";
      this.ScalePanel.Size = new System.Drawing.Size(392, 92);
      this.ScalePanel.TabIndex = 12;
      this.ScalePanel.Visible = false;
      this.ScalePanel.MouseEnter += new System.EventHandler(this.Panel7_MouseEnter);
      // 
      // PictureBox3
      // 
      this.PictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox3.Image")));
      this.PictureBox3.Location = new System.Drawing.Point(288, 0);
      this.PictureBox3.Name = "PictureBox3";
      this.PictureBox3.Size = new System.Drawing.Size(132, 92);
      this.PictureBox3.TabIndex = 7;
      this.PictureBox3.TabStop = false;
      // 
      // ScaleDigit6
      // 
      this.ScaleDigit6.Location = new System.Drawing.Point(244, 12);
      this.ScaleDigit6.Name = "pb6";
      this.ScaleDigit6.Size = new System.Drawing.Size(42, 70);
      this.ScaleDigit6.TabIndex = 6;
      this.ScaleDigit6.TabStop = false;
      // 
      // FifthImagePictureBox
      // 
      this.FifthImagePictureBox.Location = new System.Drawing.Point(200, 12);
      this.FifthImagePictureBox.Name = "pb5";
      this.FifthImagePictureBox.Size = new System.Drawing.Size(42, 70);
      this.FifthImagePictureBox.TabIndex = 5;
      this.FifthImagePictureBox.TabStop = false;
      // 
      // FourthImagePictureBox
      // 
      this.FourthImagePictureBox.Location = new System.Drawing.Point(156, 12);
      this.FourthImagePictureBox.Name = "pb4";
      this.FourthImagePictureBox.Size = new System.Drawing.Size(42, 70);
      this.FourthImagePictureBox.TabIndex = 4;
      this.FourthImagePictureBox.TabStop = false;
      // 
      // pbpoint
      // 
      this.pbpoint.Image = ((System.Drawing.Image)(resources.GetObject("pbpoint.Image")));
      this.pbpoint.Location = new System.Drawing.Point(136, 12);
      this.pbpoint.Name = "pbpoint";
      this.pbpoint.Size = new System.Drawing.Size(20, 70);
      this.pbpoint.TabIndex = 3;
      this.pbpoint.TabStop = false;
      // 
      // ScaleDigit3
      // 
      this.ScaleDigit3.Location = new System.Drawing.Point(92, 12);
      this.ScaleDigit3.Name = "pb3";
      this.ScaleDigit3.Size = new System.Drawing.Size(42, 70);
      this.ScaleDigit3.TabIndex = 2;
      this.ScaleDigit3.TabStop = false;
      // 
      // ScaleDigit2
      // 
      this.ScaleDigit2.Location = new System.Drawing.Point(48, 12);
      this.ScaleDigit2.Name = "pb2";
      this.ScaleDigit2.Size = new System.Drawing.Size(42, 70);
      this.ScaleDigit2.TabIndex = 1;
      this.ScaleDigit2.TabStop = false;
      // 
      // FirstImagePictureBox
      // 
      this.FirstImagePictureBox.Location = new System.Drawing.Point(4, 12);
      this.FirstImagePictureBox.Name = "pb1";
      this.FirstImagePictureBox.Size = new System.Drawing.Size(42, 70);
      this.FirstImagePictureBox.TabIndex = 0;
      this.FirstImagePictureBox.TabStop = false;
      // 
      // dbpanel
      // 
      this.dbpanel.BackColor = System.Drawing.Color.LightBlue;
      this.dbpanel.Controls.Add(this.ComboBox8);
      this.dbpanel.Controls.Add(this.Button7);
      this.dbpanel.Controls.Add(this.Label8);
      this.dbpanel.Controls.Add(this.dbscanfield);
      this.dbpanel.Controls.Add(this.Label7);
      this.dbpanel.Controls.Add(this.PictureBox2);
      this.dbpanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.dbpanel.Location = new System.Drawing.Point(0, 0);
      this.dbpanel.Name = "dbpanel";
      this.dbpanel.Size = new System.Drawing.Size(632, 32);
      this.dbpanel.TabIndex = 10;
      this.dbpanel.Visible = false;
      // 
      // ComboBox8
      // 
      this.ComboBox8.Location = new System.Drawing.Point(72, 4);
      this.ComboBox8.Name = "ComboBox8";
      this.ComboBox8.Size = new System.Drawing.Size(121, 21);
      this.ComboBox8.TabIndex = 12;
      this.ComboBox8.SelectedIndexChanged += new System.EventHandler(this.ComboBox8_SelectedIndexChanged);
      // 
      // Button7
      // 
      this.Button7.BackColor = System.Drawing.Color.Transparent;
      this.Button7.Location = new System.Drawing.Point(320, 4);
      this.Button7.Name = "Button7";
      this.Button7.Size = new System.Drawing.Size(86, 23);
      this.Button7.TabIndex = 4;
      this.Button7.Text = "Daten holen";
      this.Button7.Click += new System.EventHandler(this.Button7_Click);
      this.Button7.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
      this.Button7.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
      // 
      // Label8
      // 
      this.Label8.Location = new System.Drawing.Point(8, 8);
      this.Label8.Name = "Label8";
      this.Label8.Size = new System.Drawing.Size(64, 23);
      this.Label8.TabIndex = 2;
      this.Label8.Text = "Suchbegriff";
      // 
      // dbscanfield
      // 
      this.dbscanfield.AcceptsReturn = true;
      this.dbscanfield.Location = new System.Drawing.Point(208, 4);
      this.dbscanfield.Name = "dbscanfield";
      this.dbscanfield.TabIndex = 1;
      this.dbscanfield.Text = "";
      this.dbscanfield.WordWrap = false;
      this.dbscanfield.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dbscanfield_KeyUp);
      // 
      // Label7
      // 
      this.Label7.Location = new System.Drawing.Point(424, 4);
      this.Label7.Name = "Label7";
      this.Label7.Size = new System.Drawing.Size(180, 23);
      this.Label7.TabIndex = 0;
      this.Label7.Text = "Database :";
      // 
      // PictureBox2
      // 
      this.PictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PictureBox2.Location = new System.Drawing.Point(0, 0);
      this.PictureBox2.Name = "PictureBox2";
      this.PictureBox2.Size = new System.Drawing.Size(632, 32);
      this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.PictureBox2.TabIndex = 11;
      this.PictureBox2.TabStop = false;
      // 
      // Panel4
      // 
      this.Panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel4.BackgroundImage")));
      this.Panel4.Controls.Add(this.Hint);
      this.Panel4.Controls.Add(this.Button1);
      this.Panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Panel4.Location = new System.Drawing.Point(0, 227);
      this.Panel4.Name = "Panel4";
      this.Panel4.Size = new System.Drawing.Size(632, 38);
      this.Panel4.TabIndex = 7;
      this.Panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel4_Paint);
      this.Panel4.MouseEnter += new System.EventHandler(this.Tmainform_MouseEnter);
      // 
      // Hint
      // 
      this.Hint.BackColor = System.Drawing.Color.Transparent;
      this.Hint.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Hint.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.Hint.ForeColor = System.Drawing.Color.Red;
      this.Hint.Location = new System.Drawing.Point(86, 0);
      this.Hint.Name = "Hint";
      this.Hint.Size = new System.Drawing.Size(546, 38);
      this.Hint.TabIndex = 7;
      this.Hint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // TabPage2
      // 
      this.TabPage2.Controls.Add(this.Panel5);
      this.TabPage2.Controls.Add(this.TabControl2);
      this.TabPage2.Location = new System.Drawing.Point(4, 22);
      this.TabPage2.Name = "TabPage2";
      this.TabPage2.Size = new System.Drawing.Size(632, 265);
      this.TabPage2.TabIndex = 1;
      this.TabPage2.Text = "Config";
      this.TabPage2.Enter += new System.EventHandler(this.TabPage2_Enter);
      this.TabPage2.Leave += new System.EventHandler(this.TabPage2_Leave);
      // 
      // Panel5
      // 
      this.Panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel5.BackgroundImage")));
      this.Panel5.Controls.Add(this.Button8);
      this.Panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Panel5.Location = new System.Drawing.Point(0, 225);
      this.Panel5.Name = "Panel5";
      this.Panel5.Size = new System.Drawing.Size(632, 40);
      this.Panel5.TabIndex = 8;
      // 
      // Button8
      // 
      this.Button8.BackColor = System.Drawing.Color.Transparent;
      this.Button8.Location = new System.Drawing.Point(548, 8);
      this.Button8.Name = "Button8";
      this.Button8.TabIndex = 2;
      this.Button8.Text = "&OK";
      this.Button8.Click += new System.EventHandler(this.Button8_Click);
      this.Button8.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
      this.Button8.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
      // 
      // TabControl2
      // 
      this.TabControl2.Appearance = System.Windows.Forms.TabAppearance.Buttons;
      this.TabControl2.Controls.Add(this.config_common1);
      this.TabControl2.Controls.Add(this.config_printer);
      this.TabControl2.Controls.Add(this.config_Database);
      this.TabControl2.Controls.Add(this.config_carrier);
      this.TabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TabControl2.Location = new System.Drawing.Point(0, 0);
      this.TabControl2.Multiline = true;
      this.TabControl2.Name = "TabControl2";
      this.TabControl2.SelectedIndex = 0;
      this.TabControl2.Size = new System.Drawing.Size(632, 265);
      this.TabControl2.TabIndex = 7;
      this.TabControl2.SelectedIndexChanged += new System.EventHandler(this.TabControl2_SelectedIndexChanged);
      // 
      // config_common1
      // 
      this.config_common1.BackColor = System.Drawing.Color.LightBlue;
      this.config_common1.Controls.Add(this.cb_check_duplicates);
      this.config_common1.Controls.Add(this.Label5);
      this.config_common1.Controls.Add(this.Label18);
      this.config_common1.Controls.Add(this.tb_split);
      this.config_common1.Controls.Add(this.cb_dau_mode);
      this.config_common1.Controls.Add(this.cb_adr_learn);
      this.config_common1.Controls.Add(this.cb_non_boldfont);
      this.config_common1.Controls.Add(this.cb_divide_nn);
      this.config_common1.Controls.Add(this.cb_dontask_print_ok);
      this.config_common1.Controls.Add(this.Label9);
      this.config_common1.Controls.Add(this.Label10);
      this.config_common1.Controls.Add(this.csvdelimiter);
      this.config_common1.Location = new System.Drawing.Point(4, 25);
      this.config_common1.Name = "config_common1";
      this.config_common1.Size = new System.Drawing.Size(624, 236);
      this.config_common1.TabIndex = 1;
      this.config_common1.Text = "Allgemein";
      // 
      // cb_check_duplicates
      // 
      this.cb_check_duplicates.Location = new System.Drawing.Point(8, 164);
      this.cb_check_duplicates.Name = "cb_check_duplicates";
      this.cb_check_duplicates.Size = new System.Drawing.Size(412, 24);
      this.cb_check_duplicates.TabIndex = 15;
      this.cb_check_duplicates.Text = "Vor dem Tagesabschluss anhand der Auftragsnr auf Dubletten prüfen";
      this.cb_check_duplicates.Click += new System.EventHandler(this.cb_check_duplicates_Click);
      // 
      // Label5
      // 
      this.Label5.Location = new System.Drawing.Point(8, 144);
      this.Label5.Name = "Label5";
      this.Label5.Size = new System.Drawing.Size(176, 20);
      this.Label5.TabIndex = 12;
      this.Label5.Text = "grosse Druckaufträge in Blocks zu ";
      // 
      // Label18
      // 
      this.Label18.Location = new System.Drawing.Point(228, 144);
      this.Label18.Name = "Label18";
      this.Label18.Size = new System.Drawing.Size(164, 16);
      this.Label18.TabIndex = 14;
      this.Label18.Text = "Labeln splitten";
      // 
      // tb_split
      // 
      this.tb_split.Location = new System.Drawing.Point(184, 140);
      this.tb_split.Name = "tb_split";
      this.tb_split.Size = new System.Drawing.Size(40, 20);
      this.tb_split.TabIndex = 13;
      this.tb_split.Text = "500";
      this.tb_split.TextChanged += new System.EventHandler(this.tb_split_TextChanged);
      this.tb_split.Leave += new System.EventHandler(this.tb_split_Leave);
      // 
      // cb_dau_mode
      // 
      this.cb_dau_mode.Location = new System.Drawing.Point(8, 120);
      this.cb_dau_mode.Name = "cb_dau_mode";
      this.cb_dau_mode.Size = new System.Drawing.Size(540, 24);
      this.cb_dau_mode.TabIndex = 11;
      this.cb_dau_mode.Text = "Auch, wenn viele Label zu drucken sind, Sicherheitsabfrage und Hinweis auf Dauer " +
          "unterdrücken";
      this.cb_dau_mode.Click += new System.EventHandler(this.cb_dau_mode_Click);
      // 
      // cb_adr_learn
      // 
      this.cb_adr_learn.Location = new System.Drawing.Point(8, 104);
      this.cb_adr_learn.Name = "cb_adr_learn";
      this.cb_adr_learn.Size = new System.Drawing.Size(316, 20);
      this.cb_adr_learn.TabIndex = 10;
      this.cb_adr_learn.Text = "Adressen mit Kundennummer automatisch lernen";
      this.ToolTip1.SetToolTip(this.cb_adr_learn, "Übernimmt eingegebene Adressen in den Adressenstamm, wenn das Feld Kundennummer e" +
              "inen Wert enthält");
      this.cb_adr_learn.Click += new System.EventHandler(this.cb_adr_learn_Click);
      // 
      // cb_non_boldfont
      // 
      this.cb_non_boldfont.Location = new System.Drawing.Point(8, 88);
      this.cb_non_boldfont.Name = "cb_non_boldfont";
      this.cb_non_boldfont.Size = new System.Drawing.Size(316, 16);
      this.cb_non_boldfont.TabIndex = 9;
      this.cb_non_boldfont.Text = "Fett-Schrift in den Eingabefeldern abschalten";
      this.cb_non_boldfont.Click += new System.EventHandler(this.cb_non_boldfont_Click);
      // 
      // cb_divide_nn
      // 
      this.cb_divide_nn.Location = new System.Drawing.Point(8, 56);
      this.cb_divide_nn.Name = "cb_divide_nn";
      this.cb_divide_nn.Size = new System.Drawing.Size(316, 32);
      this.cb_divide_nn.TabIndex = 8;
      this.cb_divide_nn.Text = "bei DPD-Sendungen den erfassten Nachnahmebetrag durch Anzahl Packstücke dividiere" +
          "n";
      this.cb_divide_nn.Click += new System.EventHandler(this.cb_divide_nn_Click);
      // 
      // cb_dontask_print_ok
      // 
      this.cb_dontask_print_ok.Location = new System.Drawing.Point(8, 32);
      this.cb_dontask_print_ok.Name = "cb_dontask_print_ok";
      this.cb_dontask_print_ok.Size = new System.Drawing.Size(316, 24);
      this.cb_dontask_print_ok.TabIndex = 7;
      this.cb_dontask_print_ok.Text = "Die Frage ob der Druck ok war, zukünftig unterdrücken";
      this.cb_dontask_print_ok.Click += new System.EventHandler(this.cb_dontask_print_ok_Click);
      // 
      // Label9
      // 
      this.Label9.Location = new System.Drawing.Point(8, 8);
      this.Label9.Name = "Label9";
      this.Label9.Size = new System.Drawing.Size(120, 23);
      this.Label9.TabIndex = 4;
      this.Label9.Text = "Excel/CSV-Delimiter";
      // 
      // Label10
      // 
      this.Label10.Location = new System.Drawing.Point(160, 8);
      this.Label10.Name = "Label10";
      this.Label10.Size = new System.Drawing.Size(152, 23);
      this.Label10.TabIndex = 6;
      this.Label10.Text = "(Komma oder Semikolon)";
      // 
      // csvdelimiter
      // 
      this.csvdelimiter.Location = new System.Drawing.Point(132, 8);
      this.csvdelimiter.Name = "csvdelimiter";
      this.csvdelimiter.Size = new System.Drawing.Size(24, 20);
      this.csvdelimiter.TabIndex = 5;
      this.csvdelimiter.Text = ";";
      this.csvdelimiter.Leave += new System.EventHandler(this.csvdelimiter_Leave);
      // 
      // config_printer
      // 
      this.config_printer.BackColor = System.Drawing.Color.LightBlue;
      this.config_printer.Controls.Add(this.Label4);
      this.config_printer.Controls.Add(this.pdf_printer02);
      this.config_printer.Controls.Add(this.cb_pdf_print);
      this.config_printer.Controls.Add(this.Label1);
      this.config_printer.Controls.Add(this.pdf_Printer01);
      this.config_printer.Controls.Add(this.Label12);
      this.config_printer.Controls.Add(this.Label11);
      this.config_printer.Controls.Add(this.printerport);
      this.config_printer.Controls.Add(this.Label3);
      this.config_printer.Controls.Add(this.Label2);
      this.config_printer.Controls.Add(this.cbautoprint);
      this.config_printer.Controls.Add(this.printername);
      this.config_printer.Controls.Add(this.Label6);
      this.config_printer.Controls.Add(this.printfilename);
      this.config_printer.Location = new System.Drawing.Point(4, 25);
      this.config_printer.Name = "config_printer";
      this.config_printer.Size = new System.Drawing.Size(624, 236);
      this.config_printer.TabIndex = 0;
      this.config_printer.Text = "Printer";
      this.config_printer.Click += new System.EventHandler(this.TabPage3_Click);
      // 
      // Label4
      // 
      this.Label4.Location = new System.Drawing.Point(4, 108);
      this.Label4.Name = "Label4";
      this.Label4.Size = new System.Drawing.Size(168, 20);
      this.Label4.TabIndex = 22;
      this.Label4.Text = "Formulardrucker (Normalpapier)";
      this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pdf_printer02
      // 
      this.pdf_printer02.Items.AddRange(new object[] {
            "-keiner-",
            "ELTRON TLP-2046",
            "ELTRON TLP-2746",
            "ELTRON TLP-2742",
            "PDF",
            "TEC-TPCL",
            "ZEBRA-ZPLII"});
      this.pdf_printer02.Location = new System.Drawing.Point(180, 108);
      this.pdf_printer02.Name = "pdf_printer02";
      this.pdf_printer02.Size = new System.Drawing.Size(276, 21);
      this.pdf_printer02.TabIndex = 21;
      this.pdf_printer02.TextChanged += new System.EventHandler(this.pdf_printer02_TextChanged);
      // 
      // cb_pdf_print
      // 
      this.cb_pdf_print.Location = new System.Drawing.Point(116, 52);
      this.cb_pdf_print.Name = "cb_pdf_print";
      this.cb_pdf_print.Size = new System.Drawing.Size(260, 24);
      this.cb_pdf_print.TabIndex = 20;
      this.cb_pdf_print.Text = "PDF-Etiketten sofort ausdrucken";
      this.cb_pdf_print.Visible = false;
      this.cb_pdf_print.Click += new System.EventHandler(this.cb_pdf_print_Click);
      // 
      // Label1
      // 
      this.Label1.Location = new System.Drawing.Point(140, 76);
      this.Label1.Name = "Label1";
      this.Label1.Size = new System.Drawing.Size(124, 20);
      this.Label1.TabIndex = 19;
      this.Label1.Text = "Drucker für  PDF-Label";
      this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Label1.Visible = false;
      // 
      // pdf_Printer01
      // 
      this.pdf_Printer01.Items.AddRange(new object[] {
            "-keiner-",
            "ELTRON TLP-2046",
            "ELTRON TLP-2746",
            "ELTRON TLP-2742",
            "PDF",
            "TEC-TPCL",
            "ZEBRA-ZPLII"});
      this.pdf_Printer01.Location = new System.Drawing.Point(268, 76);
      this.pdf_Printer01.Name = "pdf_Printer01";
      this.pdf_Printer01.Size = new System.Drawing.Size(276, 21);
      this.pdf_Printer01.TabIndex = 16;
      this.pdf_Printer01.Visible = false;
      this.pdf_Printer01.SelectedIndexChanged += new System.EventHandler(this.A4_Printer_SelectedIndexChanged);
      // 
      // Label12
      // 
      this.Label12.Location = new System.Drawing.Point(184, 136);
      this.Label12.Name = "Label12";
      this.Label12.Size = new System.Drawing.Size(64, 23);
      this.Label12.TabIndex = 15;
      this.Label12.Text = "Etiketten";
      // 
      // Label11
      // 
      this.Label11.Location = new System.Drawing.Point(4, 132);
      this.Label11.Name = "Label11";
      this.Label11.Size = new System.Drawing.Size(112, 32);
      this.Label11.TabIndex = 14;
      this.Label11.Text = "Automatische .Druck-auslösung nach";
      // 
      // printerport
      // 
      this.printerport.Location = new System.Drawing.Point(116, 32);
      this.printerport.Name = "printerport";
      this.printerport.Size = new System.Drawing.Size(276, 20);
      this.printerport.TabIndex = 13;
      this.printerport.Text = "";
      this.printerport.TextChanged += new System.EventHandler(this.printerport_TextChanged);
      this.printerport.Leave += new System.EventHandler(this.printerport_Leave);
      // 
      // Label3
      // 
      this.Label3.Location = new System.Drawing.Point(8, 32);
      this.Label3.Name = "Label3";
      this.Label3.TabIndex = 12;
      this.Label3.Text = "Printerport";
      // 
      // Label2
      // 
      this.Label2.Location = new System.Drawing.Point(8, 8);
      this.Label2.Name = "Label2";
      this.Label2.TabIndex = 11;
      this.Label2.Text = "Printertyp";
      // 
      // cbautoprint
      // 
      this.cbautoprint.Items.AddRange(new object[] {
            "",
            "manuell",
            '1',
            '2',
            '3',
            '4',
            '5',
            '6',
            '7',
            '8',
            '9',
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "30",
            "40",
            "50"});
      this.cbautoprint.Location = new System.Drawing.Point(116, 136);
      this.cbautoprint.Name = "cbautoprint";
      this.cbautoprint.Size = new System.Drawing.Size(64, 21);
      this.cbautoprint.TabIndex = 10;
      this.cbautoprint.Leave += new System.EventHandler(this.cbautoprint_Leave);
      // 
      // printername
      // 
      this.printername.Items.AddRange(new object[] {
            "-keiner-",
            "ELTRON TLP-2046",
            "ELTRON TLP-2746",
            "ELTRON TLP-2742",
            "PDF",
            "TEC-TPCL",
            "ZEBRA-ZPLII",
            "ZPLII_300dpi",
            "BMP150",
            "BMP300",
            "BMP600"});
      this.printername.Location = new System.Drawing.Point(116, 8);
      this.printername.Name = "printername";
      this.printername.Size = new System.Drawing.Size(276, 21);
      this.printername.TabIndex = 7;
      this.printername.TextChanged += new System.EventHandler(this.printername_TextChanged);
      this.printername.SelectedIndexChanged += new System.EventHandler(this.printername_SelectedIndexChanged);
      // 
      // Label6
      // 
      this.Label6.Location = new System.Drawing.Point(4, 172);
      this.Label6.Name = "Label6";
      this.Label6.TabIndex = 3;
      this.Label6.Text = "Save Printfile to :";
      // 
      // printfilename
      // 
      this.printfilename.Location = new System.Drawing.Point(116, 172);
      this.printfilename.Name = "printfilename";
      this.printfilename.Size = new System.Drawing.Size(400, 20);
      this.printfilename.TabIndex = 2;
      this.printfilename.Text = "";
      // 
      // config_Database
      // 
      this.config_Database.BackColor = System.Drawing.Color.LightBlue;
      this.config_Database.Controls.Add(this.tb_dbmax);
      this.config_Database.Controls.Add(this.Label17);
      this.config_Database.Controls.Add(this.Label16);
      this.config_Database.Controls.Add(this.Label14);
      this.config_Database.Controls.Add(this.GroupBox1);
      this.config_Database.Controls.Add(this.cb_dbaccess_editor);
      this.config_Database.Controls.Add(this.cb_dbaccess_dontask_data1);
      this.config_Database.Location = new System.Drawing.Point(4, 25);
      this.config_Database.Name = "config_Database";
      this.config_Database.Size = new System.Drawing.Size(624, 236);
      this.config_Database.TabIndex = 2;
      this.config_Database.Text = "Database";
      // 
      // tb_dbmax
      // 
      this.tb_dbmax.Location = new System.Drawing.Point(180, 164);
      this.tb_dbmax.Name = "tb_dbmax";
      this.tb_dbmax.Size = new System.Drawing.Size(52, 20);
      this.tb_dbmax.TabIndex = 27;
      this.tb_dbmax.Text = "";
      this.tb_dbmax.TextChanged += new System.EventHandler(this.tb_dbmax_TextChanged);
      this.tb_dbmax.Leave += new System.EventHandler(this.tb_dbmax_Leave);
      // 
      // Label17
      // 
      this.Label17.Location = new System.Drawing.Point(240, 164);
      this.Label17.Name = "Label17";
      this.Label17.Size = new System.Drawing.Size(124, 20);
      this.Label17.TabIndex = 26;
      this.Label17.Text = "Datensätze begrenzen";
      this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Label16
      // 
      this.Label16.Location = new System.Drawing.Point(16, 164);
      this.Label16.Name = "Label16";
      this.Label16.Size = new System.Drawing.Size(164, 20);
      this.Label16.TabIndex = 25;
      this.Label16.Text = "Den Seriendruck auf maximal";
      this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Label14
      // 
      this.Label14.Location = new System.Drawing.Point(12, 8);
      this.Label14.Name = "Label14";
      this.Label14.Size = new System.Drawing.Size(548, 20);
      this.Label14.TabIndex = 23;
      this.Label14.Text = "Diese Einstellungen sind aktiv, nachdem über eine Fremddatenschnittstelle Daten s" +
          "elektiert wurden";
      this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // GroupBox1
      // 
      this.GroupBox1.Controls.Add(this.Label15);
      this.GroupBox1.Controls.Add(this.cb_dbaccess_ask_anzahl_nnonly);
      this.GroupBox1.Controls.Add(this.cb_dbaccess_ask_anzahl_always);
      this.GroupBox1.Location = new System.Drawing.Point(20, 52);
      this.GroupBox1.Name = "GroupBox1";
      this.GroupBox1.Size = new System.Drawing.Size(540, 84);
      this.GroupBox1.TabIndex = 1;
      this.GroupBox1.TabStop = false;
      this.GroupBox1.Text = "Anzahl Packstücke abfragen, wenn GENAU EIN Datensatz gefunden wurde";
      // 
      // Label15
      // 
      this.Label15.Location = new System.Drawing.Point(36, 56);
      this.Label15.Name = "Label15";
      this.Label15.Size = new System.Drawing.Size(312, 24);
      this.Label15.TabIndex = 24;
      this.Label15.Text = "Siehe hierzu auch Seite Allgemein, NN-Betrag durch Anzahl Packstücke dividieren";
      this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cb_dbaccess_ask_anzahl_nnonly
      // 
      this.cb_dbaccess_ask_anzahl_nnonly.Location = new System.Drawing.Point(16, 36);
      this.cb_dbaccess_ask_anzahl_nnonly.Name = "cb_dbaccess_ask_anzahl_nnonly";
      this.cb_dbaccess_ask_anzahl_nnonly.Size = new System.Drawing.Size(348, 20);
      this.cb_dbaccess_ask_anzahl_nnonly.TabIndex = 1;
      this.cb_dbaccess_ask_anzahl_nnonly.Text = "Anzahl Packstücke NUR abfragen, wenn Nachnahme-Betrag > 0";
      this.cb_dbaccess_ask_anzahl_nnonly.Click += new System.EventHandler(this.cb_dbaccess_ask_anzahl_always_Click);
      // 
      // cb_dbaccess_ask_anzahl_always
      // 
      this.cb_dbaccess_ask_anzahl_always.Location = new System.Drawing.Point(16, 20);
      this.cb_dbaccess_ask_anzahl_always.Name = "cb_dbaccess_ask_anzahl_always";
      this.cb_dbaccess_ask_anzahl_always.Size = new System.Drawing.Size(312, 20);
      this.cb_dbaccess_ask_anzahl_always.TabIndex = 0;
      this.cb_dbaccess_ask_anzahl_always.Text = "Anzahl Packstücke IMMER abfragen";
      this.cb_dbaccess_ask_anzahl_always.Click += new System.EventHandler(this.cb_dbaccess_ask_anzahl_always_Click);
      // 
      // cb_dbaccess_editor
      // 
      this.cb_dbaccess_editor.Location = new System.Drawing.Point(20, 28);
      this.cb_dbaccess_editor.Name = "cb_dbaccess_editor";
      this.cb_dbaccess_editor.Size = new System.Drawing.Size(384, 16);
      this.cb_dbaccess_editor.TabIndex = 0;
      this.cb_dbaccess_editor.Text = "Nach erfolgreicher Datensatzsuche das Label im Editordialog anzeigen";
      this.cb_dbaccess_editor.Click += new System.EventHandler(this.cb_dbaccess_editor_Click);
      // 
      // cb_dbaccess_dontask_data1
      // 
      this.cb_dbaccess_dontask_data1.Location = new System.Drawing.Point(16, 140);
      this.cb_dbaccess_dontask_data1.Name = "cb_dbaccess_dontask_data1";
      this.cb_dbaccess_dontask_data1.Size = new System.Drawing.Size(540, 16);
      this.cb_dbaccess_dontask_data1.TabIndex = 24;
      this.cb_dbaccess_dontask_data1.Text = "Wenn genau EIN Datensatz gefunden wurde, Frage \"Daten übernehmen\" unterdrücken";
      this.cb_dbaccess_dontask_data1.Click += new System.EventHandler(this.cb_dbaccess_dontask_data1_Click);
      // 
      // config_carrier
      // 
      this.config_carrier.BackColor = System.Drawing.Color.LightBlue;
      this.config_carrier.Controls.Add(this.Label20);
      this.config_carrier.Controls.Add(this.ed_europack_kleinpaket_zwangsgewicht);
      this.config_carrier.Controls.Add(this.cb_europack_ask_kleinpaket);
      this.config_carrier.Controls.Add(this.cb_dpd_ask_kleinpaket);
      this.config_carrier.Location = new System.Drawing.Point(4, 25);
      this.config_carrier.Name = "config_carrier";
      this.config_carrier.Size = new System.Drawing.Size(624, 236);
      this.config_carrier.TabIndex = 3;
      this.config_carrier.Text = "Frachtführer";
      // 
      // Label20
      // 
      this.Label20.Location = new System.Drawing.Point(584, 36);
      this.Label20.Name = "Label20";
      this.Label20.Size = new System.Drawing.Size(24, 16);
      this.Label20.TabIndex = 4;
      this.Label20.Text = "Kg";
      // 
      // ed_europack_kleinpaket_zwangsgewicht
      // 
      this.ed_europack_kleinpaket_zwangsgewicht.Location = new System.Drawing.Point(536, 32);
      this.ed_europack_kleinpaket_zwangsgewicht.Name = "ed_europack_kleinpaket_zwangsgewicht";
      this.ed_europack_kleinpaket_zwangsgewicht.Size = new System.Drawing.Size(40, 20);
      this.ed_europack_kleinpaket_zwangsgewicht.TabIndex = 3;
      this.ed_europack_kleinpaket_zwangsgewicht.Text = "";
      this.ed_europack_kleinpaket_zwangsgewicht.TextChanged += new System.EventHandler(this.ed_europack_kleinpaket_zwangsgewicht_TextChanged);
      // 
      // cb_europack_ask_kleinpaket
      // 
      this.cb_europack_ask_kleinpaket.Location = new System.Drawing.Point(12, 32);
      this.cb_europack_ask_kleinpaket.Name = "cb_europack_ask_kleinpaket";
      this.cb_europack_ask_kleinpaket.Size = new System.Drawing.Size(520, 24);
      this.cb_europack_ask_kleinpaket.TabIndex = 1;
      this.cb_europack_ask_kleinpaket.Text = "Europack : Immer fragen, ob es sich um ein Kleinpaket handelt, dann auch dieses G" +
          "ewicht setzen:";
      this.cb_europack_ask_kleinpaket.Click += new System.EventHandler(this.cb_europack_ask_kleinpaket_Click);
      // 
      // cb_dpd_ask_kleinpaket
      // 
      this.cb_dpd_ask_kleinpaket.Location = new System.Drawing.Point(12, 8);
      this.cb_dpd_ask_kleinpaket.Name = "cb_dpd_ask_kleinpaket";
      this.cb_dpd_ask_kleinpaket.Size = new System.Drawing.Size(376, 24);
      this.cb_dpd_ask_kleinpaket.TabIndex = 0;
      this.cb_dpd_ask_kleinpaket.Text = "DPD : Immer fragen, ob es sich um ein Kleinpaket handelt";
      this.cb_dpd_ask_kleinpaket.Click += new System.EventHandler(this.cb_dpd_ask_kleinpaket_Click);
      // 
      // TabPage3
      // 
      this.TabPage3.Controls.Add(this.protokoll);
      this.TabPage3.Location = new System.Drawing.Point(4, 22);
      this.TabPage3.Name = "TabPage3";
      this.TabPage3.Size = new System.Drawing.Size(632, 265);
      this.TabPage3.TabIndex = 2;
      this.TabPage3.Text = "Protokoll";
      // 
      // protokoll
      // 
      this.protokoll.Dock = System.Windows.Forms.DockStyle.Fill;
      this.protokoll.Location = new System.Drawing.Point(0, 0);
      this.protokoll.Multiline = true;
      this.protokoll.Name = "protokoll";
      this.protokoll.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.protokoll.Size = new System.Drawing.Size(632, 265);
      this.protokoll.TabIndex = 0;
      this.protokoll.Text = "";
      // 
      // Panel2
      // 
      this.Panel2.BackColor = System.Drawing.Color.LightBlue;
      this.Panel2.Controls.Add(this.ListBox1);
      this.Panel2.Controls.Add(this.Button5);
      this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.Panel2.Location = new System.Drawing.Point(0, 40);
      this.Panel2.Name = "Panel2";
      this.Panel2.Size = new System.Drawing.Size(640, 60);
      this.Panel2.TabIndex = 17;
      this.Panel2.Visible = false;
      this.Panel2.MouseEnter += new System.EventHandler(this.Tmainform_MouseEnter);
      // 
      // ListBox1
      // 
      this.ListBox1.BackColor = System.Drawing.Color.LightBlue;
      this.ListBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.ListBox1.ContextMenu = this.paklistmenu;
      this.ListBox1.Dock = System.Windows.Forms.DockStyle.Left;
      this.ListBox1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.ListBox1.ItemHeight = 14;
      this.ListBox1.Location = new System.Drawing.Point(0, 0);
      this.ListBox1.Name = "ListBox1";
      this.ListBox1.Size = new System.Drawing.Size(528, 56);
      this.ListBox1.TabIndex = 0;
      this.ListBox1.DoubleClick += new System.EventHandler(this.ListBox1_DoubleClick);
      this.ListBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListBox1_KeyUp);
      this.ListBox1.SelectedIndexChanged += new System.EventHandler(this.ListBox1_SelectedIndexChanged);
      // 
      // paklistmenu
      // 
      this.paklistmenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.paklistadd,
            this.paklistchange,
            this.paklistdel,
            this.MenuItem11,
            this.MenuItem39,
            this.MenuItem142,
            this.MenuItem161});
      this.paklistmenu.Popup += new System.EventHandler(this.paklistmenu_Popup);
      // 
      // paklistadd
      // 
      this.paklistadd.Index = 0;
      this.paklistadd.Text = "Eintrag hinzufügen";
      this.paklistadd.Click += new System.EventHandler(this.paklistadd_Click);
      // 
      // paklistchange
      // 
      this.paklistchange.Index = 1;
      this.paklistchange.Text = "Eintrag ä&ndern";
      this.paklistchange.Click += new System.EventHandler(this.paklistchange_Click);
      // 
      // paklistdel
      // 
      this.paklistdel.Index = 2;
      this.paklistdel.Text = "Eintrag &löschen";
      this.paklistdel.Click += new System.EventHandler(this.paklistdel_Click);
      // 
      // MenuItem11
      // 
      this.MenuItem11.Index = 3;
      this.MenuItem11.Text = "&Alle Einträge löschen";
      this.MenuItem11.Click += new System.EventHandler(this.MenuItem11_Click);
      // 
      // MenuItem39
      // 
      this.MenuItem39.Index = 4;
      this.MenuItem39.Text = "In &Karte anzeigen";
      this.MenuItem39.Click += new System.EventHandler(this.MenuItem39_Click);
      // 
      // MenuItem142
      // 
      this.MenuItem142.Index = 5;
      this.MenuItem142.Text = "Label per Email versenden";
      this.MenuItem142.Click += new System.EventHandler(this.MenuItem142_Click);
      // 
      // MenuItem161
      // 
      this.MenuItem161.Index = 6;
      this.MenuItem161.Text = "Packstückart ändern";
      this.MenuItem161.Click += new System.EventHandler(this.MenuItem161_Click);
      // 
      // Splitter1
      // 
      this.Splitter1.BackColor = System.Drawing.SystemColors.ActiveCaption;
      this.Splitter1.Dock = System.Windows.Forms.DockStyle.Top;
      this.Splitter1.Location = new System.Drawing.Point(0, 100);
      this.Splitter1.Name = "Splitter1";
      this.Splitter1.Size = new System.Drawing.Size(640, 5);
      this.Splitter1.TabIndex = 18;
      this.Splitter1.TabStop = false;
      this.Splitter1.MouseEnter += new System.EventHandler(this.Tmainform_MouseEnter);
      // 
      // Panel3
      // 
      this.Panel3.Controls.Add(this.TabControl1);
      this.Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Panel3.Location = new System.Drawing.Point(0, 105);
      this.Panel3.Name = "Panel3";
      this.Panel3.Size = new System.Drawing.Size(640, 291);
      this.Panel3.TabIndex = 19;
      this.Panel3.MouseEnter += new System.EventHandler(this.Tmainform_MouseEnter);
      // 
      // Timer1
      // 
      this.Timer1.Interval = 40;
      this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
      // 
      // waittimer
      // 
      this.waittimer.Tick += new System.EventHandler(this.waittimer_Tick);
      // 
      // Timer2
      // 
      this.Timer2.Interval = 250;
      this.Timer2.Tick += new System.EventHandler(this.Timer2_Tick);
      // 
      // Mastermenu
      // 
      this.Mastermenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem41,
            this.MenuItem45,
            this.MenuItem50,
            this.MenuItem54});
      // 
      // MenuItem41
      // 
      this.MenuItem41.Index = 0;
      this.MenuItem41.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem42,
            this.MenuItem43,
            this.MenuItem44,
            this.MenuItem48,
            this.MenuItem53,
            this.MenuItem91,
            this.MenuItem96});
      this.MenuItem41.Text = "Stammdaten";
      // 
      // MenuItem42
      // 
      this.MenuItem42.Index = 0;
      this.MenuItem42.Text = "Depots";
      this.MenuItem42.Click += new System.EventHandler(this.MenuItem42_Click);
      // 
      // MenuItem43
      // 
      this.MenuItem43.Index = 1;
      this.MenuItem43.Text = "Partner";
      this.MenuItem43.Click += new System.EventHandler(this.MenuItem43_Click);
      // 
      // MenuItem44
      // 
      this.MenuItem44.Index = 2;
      this.MenuItem44.Text = "Statustexte";
      this.MenuItem44.Click += new System.EventHandler(this.MenuItem44_Click);
      // 
      // MenuItem48
      // 
      this.MenuItem48.Index = 3;
      this.MenuItem48.Text = "AG_No<->Konto";
      this.MenuItem48.Click += new System.EventHandler(this.MenuItem48_Click);
      // 
      // MenuItem53
      // 
      this.MenuItem53.Index = 4;
      this.MenuItem53.Text = "Labellayout";
      this.MenuItem53.Click += new System.EventHandler(this.MenuItem53_Click);
      // 
      // MenuItem91
      // 
      this.MenuItem91.Index = 5;
      this.MenuItem91.Text = "Kundenkonten";
      this.MenuItem91.Click += new System.EventHandler(this.MenuItem91_Click);
      // 
      // MenuItem96
      // 
      this.MenuItem96.Index = 6;
      this.MenuItem96.Text = "Tarifreferenzen";
      this.MenuItem96.Click += new System.EventHandler(this.MenuItem96_Click);
      // 
      // MenuItem45
      // 
      this.MenuItem45.Index = 1;
      this.MenuItem45.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem46,
            this.MenuItem47,
            this.MenuItem49,
            this.MenuItem83,
            this.MenuItem100,
            this.MenuItem103,
            this.MenuItem152,
            this.MenuItem155});
      this.MenuItem45.Text = "Datatransfer";
      this.MenuItem45.Visible = false;
      this.MenuItem45.Click += new System.EventHandler(this.MenuItem45_Click);
      // 
      // MenuItem46
      // 
      this.MenuItem46.Index = 0;
      this.MenuItem46.Text = "&Tourenstamm";
      this.MenuItem46.Click += new System.EventHandler(this.MenuItem46_Click);
      // 
      // MenuItem47
      // 
      this.MenuItem47.Index = 1;
      this.MenuItem47.Text = "Wendebehälter";
      this.MenuItem47.Click += new System.EventHandler(this.MenuItem47_Click);
      // 
      // MenuItem49
      // 
      this.MenuItem49.Index = 2;
      this.MenuItem49.Text = "&Gartevex";
      this.MenuItem49.Click += new System.EventHandler(this.MenuItem49_Click);
      // 
      // MenuItem83
      // 
      this.MenuItem83.Index = 3;
      this.MenuItem83.Text = "ABL-Druckdepots";
      this.MenuItem83.Click += new System.EventHandler(this.MenuItem83_Click1);
      // 
      // MenuItem100
      // 
      this.MenuItem100.Index = 4;
      this.MenuItem100.Text = "Labore";
      this.MenuItem100.Click += new System.EventHandler(this.MenuItem100_Click);
      // 
      // MenuItem103
      // 
      this.MenuItem103.Index = 5;
      this.MenuItem103.Text = "Routings 116952";
      this.MenuItem103.Click += new System.EventHandler(this.MenuItem103_Click);
      // 
      // MenuItem152
      // 
      this.MenuItem152.Index = 6;
      this.MenuItem152.Text = "Nummernkreis für Konto xx generieren";
      this.MenuItem152.Click += new System.EventHandler(this.MenuItem152_Click);
      // 
      // MenuItem155
      // 
      this.MenuItem155.Index = 7;
      this.MenuItem155.Text = "Test intern";
      this.MenuItem155.Visible = false;
      this.MenuItem155.Click += new System.EventHandler(this.MenuItem155_Click);
      // 
      // MenuItem50
      // 
      this.MenuItem50.Index = 2;
      this.MenuItem50.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem51,
            this.MenuItem52});
      this.MenuItem50.Text = "Pakete";
      // 
      // MenuItem51
      // 
      this.MenuItem51.Index = 0;
      this.MenuItem51.Text = "Suche..";
      this.MenuItem51.Click += new System.EventHandler(this.MenuItem17_Click);
      // 
      // MenuItem52
      // 
      this.MenuItem52.Index = 1;
      this.MenuItem52.Text = "Heute [F11]";
      this.MenuItem52.Click += new System.EventHandler(this.MenuItem20_Click);
      // 
      // MenuItem54
      // 
      this.MenuItem54.Index = 3;
      this.MenuItem54.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem60,
            this.MenuItem56,
            this.MenuItem55,
            this.MenuItem148});
      this.MenuItem54.Text = "Berichte";
      // 
      // MenuItem60
      // 
      this.MenuItem60.Index = 0;
      this.MenuItem60.Text = "&Zeitraum festlegen";
      this.MenuItem60.Click += new System.EventHandler(this.MenuItem60_Click);
      // 
      // MenuItem56
      // 
      this.MenuItem56.Index = 1;
      this.MenuItem56.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem97});
      this.MenuItem56.Text = "Pro &Depot";
      this.MenuItem56.Click += new System.EventHandler(this.MenuItem56_Click);
      // 
      // MenuItem97
      // 
      this.MenuItem97.Index = 0;
      this.MenuItem97.Text = "Paketmenge/Depot/Monat";
      this.MenuItem97.Click += new System.EventHandler(this.MenuItem97_Click);
      // 
      // MenuItem55
      // 
      this.MenuItem55.Index = 2;
      this.MenuItem55.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem58,
            this.MenuItem61,
            this.MenuItem64,
            this.MenuItem93});
      this.MenuItem55.Text = "&Gesamtübersichten";
      // 
      // MenuItem58
      // 
      this.MenuItem58.Index = 0;
      this.MenuItem58.Text = "Paketmengen/Kunde/Monat";
      this.MenuItem58.Click += new System.EventHandler(this.MenuItem58_Click);
      // 
      // MenuItem61
      // 
      this.MenuItem61.Index = 1;
      this.MenuItem61.Text = "&Auslandsverteilung";
      this.MenuItem61.Click += new System.EventHandler(this.MenuItem61_Click);
      // 
      // MenuItem64
      // 
      this.MenuItem64.Index = 2;
      this.MenuItem64.Text = "Gewichtsverteilung";
      this.MenuItem64.Click += new System.EventHandler(this.MenuItem64_Click);
      // 
      // MenuItem93
      // 
      this.MenuItem93.Index = 3;
      this.MenuItem93.Text = "Anzahl / Frachtfuehrer";
      this.MenuItem93.Click += new System.EventHandler(this.MenuItem93_Click);
      // 
      // MenuItem148
      // 
      this.MenuItem148.Index = 3;
      this.MenuItem148.Text = "Statistikmodul";
      this.MenuItem148.Click += new System.EventHandler(this.MenuItem148_Click);
      // 
      // sessionchecktimer
      // 
      this.sessionchecktimer.Interval = 60000;
      this.sessionchecktimer.Tick += new System.EventHandler(this.sessionchecktimer_Tick);
      // 
      // ilwaage
      // 
      this.ilwaage.ImageSize = new System.Drawing.Size(42, 70);
      this.ilwaage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilwaage.ImageStream")));
      this.ilwaage.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // Godmenu
      // 
      this.Godmenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem115,
            this.MenuItem124,
            this.MenuItem129});
      // 
      // MenuItem115
      // 
      this.MenuItem115.Index = 0;
      this.MenuItem115.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem116});
      this.MenuItem115.Text = "&Formulare";
      // 
      // MenuItem116
      // 
      this.MenuItem116.Index = 0;
      this.MenuItem116.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem117,
            this.MenuItem118,
            this.MenuItem140,
            this.MenuItem141});
      this.MenuItem116.Text = "DHL";
      // 
      // MenuItem117
      // 
      this.MenuItem117.Index = 0;
      this.MenuItem117.Text = "Pkschein-Format";
      this.MenuItem117.Click += new System.EventHandler(this.MenuItem117_Click);
      // 
      // MenuItem118
      // 
      this.MenuItem118.Index = 1;
      this.MenuItem118.Text = "Pkschein-Test";
      this.MenuItem118.Click += new System.EventHandler(this.MenuItem118_Click);
      // 
      // MenuItem140
      // 
      this.MenuItem140.Index = 2;
      this.MenuItem140.Text = "AuslNNZahlsch-Format";
      this.MenuItem140.Click += new System.EventHandler(this.MenuItem140_Click);
      // 
      // MenuItem141
      // 
      this.MenuItem141.Index = 3;
      this.MenuItem141.Text = "AuslNNZahlschTest";
      this.MenuItem141.Click += new System.EventHandler(this.MenuItem141_Click);
      // 
      // MenuItem124
      // 
      this.MenuItem124.Index = 1;
      this.MenuItem124.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem125});
      this.MenuItem124.Text = "Adresscheck";
      // 
      // MenuItem125
      // 
      this.MenuItem125.Index = 0;
      this.MenuItem125.Text = "Test 1";
      this.MenuItem125.Click += new System.EventHandler(this.MenuItem125_Click);
      // 
      // MenuItem129
      // 
      this.MenuItem129.Index = 2;
      this.MenuItem129.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem130,
            this.MenuItem147});
      this.MenuItem129.Text = "Tools";
      // 
      // MenuItem130
      // 
      this.MenuItem130.Index = 0;
      this.MenuItem130.Text = "Regiecenter";
      this.MenuItem130.Click += new System.EventHandler(this.MenuItem130_Click);
      // 
      // MenuItem147
      // 
      this.MenuItem147.Index = 1;
      this.MenuItem147.Text = "Statistik";
      this.MenuItem147.Click += new System.EventHandler(this.MenuItem147_Click);
      // 
      // wait4accesstimer
      // 
      this.wait4accesstimer.Interval = 10;
      this.wait4accesstimer.Tick += new System.EventHandler(this.wait4accesstimer_Tick);
      // 
      // Tmainform
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(640, 450);
      this.Controls.Add(this.Panel3);
      this.Controls.Add(this.Splitter1);
      this.Controls.Add(this.Panel2);
      this.Controls.Add(this.ToolBar1);
      this.Controls.Add(this.Panel1);
      this.Controls.Add(this.StatusBar1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Menu = this.MainMenu1;
      this.Name = "Tmainform";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Dalvonex";
      this.TransparencyKey = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
      this.Resize += new System.EventHandler(this.Tmainform_Resize);
      this.Closing += new System.ComponentModel.CancelEventHandler(this.TWinForm_Closing);
      this.Load += new System.EventHandler(this.TMainform_Load);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TMainform_KeyUp);
      this.Activated += new System.EventHandler(this.TCS5NetDlg_Activated);
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.TCS5NetDlg_Paint);
      this.MouseEnter += new System.EventHandler(this.Tmainform_MouseEnter);
      ((System.ComponentModel.ISupportInitialize)(this.SBUser)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SBDatabase)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SBInfo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SBDraw)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SBsecured)).EndInit();
      this.Panel1.ResumeLayout(false);
      this.ToolBar1.ResumeLayout(false);
      this.pn_offline.ResumeLayout(false);
      this.TabControl1.ResumeLayout(false);
      this.TabPage1.ResumeLayout(false);
      this.Panel6.ResumeLayout(false);
      this.Panel7.ResumeLayout(false);
      this.ScalePanel.ResumeLayout(false);
      this.dbpanel.ResumeLayout(false);
      this.Panel4.ResumeLayout(false);
      this.TabPage2.ResumeLayout(false);
      this.Panel5.ResumeLayout(false);
      this.TabControl2.ResumeLayout(false);
      this.config_common1.ResumeLayout(false);
      this.config_printer.ResumeLayout(false);
      this.config_Database.ResumeLayout(false);
      this.GroupBox1.ResumeLayout(false);
      this.config_carrier.ResumeLayout(false);
      this.TabPage3.ResumeLayout(false);
      this.Panel2.ResumeLayout(false);
      this.Panel3.ResumeLayout(false);
      this.ResumeLayout(false);

    }
		#endregion
	}
}
