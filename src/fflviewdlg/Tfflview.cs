/*
 * Shows the carrier list files that a remote label and carrier service returns for a date range,
 * customer number and carrier, and lets the user open one, filter sub-account buttons and run a
 * day close. fflrefresh is the central step: it fetches the pipe-separated lines into FflLines and
 * rebuilds ListView1, and each item's Tag keeps its raw line for get_ffl and the day-close
 * highlighting. ValidFromPicker.Tag acts as a busy flag for fflrefresh, and Panel3.Tag does the
 * same for the sub-account button code. Callers that want a fresh load reset the picker tag to 0
 * first. Sub-account buttons set CustomerNumber, which every later service call uses.
 */
namespace fflviewdlg {
	using Borland.Vcl;
	using System;
	using dalvonex;
	
	[Borland.Delphi.TUnitName("fflviewdlg")]
	public class Tfflview : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel Panel1;
		private System.Windows.Forms.StatusBar StatusBar1;
		private System.Windows.Forms.Panel Panel2;
		private System.Windows.Forms.Panel Panel3;
		private System.Windows.Forms.Splitter Splitter1;
		private System.Windows.Forms.Panel Panel4;
		private System.Windows.Forms.Splitter Splitter2;
		private System.Windows.Forms.Panel Panel5;
		private System.Windows.Forms.ListView ListView1;
		private System.Windows.Forms.MainMenu MainMenu1;
		private System.Windows.Forms.MenuItem MenuItem1;
		private System.Windows.Forms.MenuItem MenuItem2;
		private System.Windows.Forms.MenuItem MenuItem3;
		private System.Windows.Forms.MenuItem MenuItem4;
		private System.Windows.Forms.MenuItem MenuItem5;
		private System.Windows.Forms.ContextMenu ContextMenu1;
		private System.Windows.Forms.MenuItem MenuItem6;
		private System.Windows.Forms.MenuItem MenuItem7;
		private System.Windows.Forms.MenuItem MenuItem8;
		private System.Windows.Forms.MenuItem MenuItem9;
		private System.Windows.Forms.MenuItem MenuItem10;
		private System.Windows.Forms.MenuItem MenuItem11;
		private System.Windows.Forms.Button Button1;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.Label Label4;
		private System.Windows.Forms.Label Label5;
		private System.Windows.Forms.MenuItem MenuItem12;
		private System.Windows.Forms.ToolTip ToolTip1;
		private DevComponents.DotNetBar.Controls.GroupPanel GroupPanel1;
		private DevComponents.DotNetBar.Controls.TextBoxX tbfilter;
		private DevComponents.DotNetBar.LabelX LabelX1;
		private DevComponents.DotNetBar.PanelEx Panel3x;
		private System.Windows.Forms.Timer filtertimer;
		/// <summary>
		/// Service used for list names, file contents and day close; it must be assigned before any
		/// refresh runs.
		/// </summary>
		public LabelConfigService CarrierService;
		public global::netfunc.Tnetfunc netfunc;
		/// <summary>
		/// Last result of fflrefresh, one pipe-separated line per list; the day-close methods
		/// snapshot it before and after closing to find new lists.
		/// </summary>
		public Borland.Vcl.TStrings FflLines;
		/// <summary>
		/// Customer the lists are fetched for; when empty, fflrefresh and ffdayclose fill it with
		/// the login user id.
		/// </summary>
		public string CustomerNumber;
		/// <summary>
		/// The text "(all)" is the sentinel for carrier id 0; any other text must hold an id that
		/// extract_id can pull out.
		/// </summary>
		public System.Windows.Forms.ComboBox cbcarrier;
		public System.Windows.Forms.DateTimePicker ValidFromPicker;
		public System.Windows.Forms.DateTimePicker dpddbis;
		/// <summary>
		/// Cast to Mainform.Tmainform in ffdayclose, so it must reference that form before a day
		/// close runs.
		/// </summary>
		public object owner;
		
		/// <summary>
		/// Sets the default range to 60 days back through tomorrow.
		/// </summary>
		public Tfflview() {
			InitializeComponent();
			FflLines = new Borland.Vcl.TStringList();
			// The picker tag is still '1' from InitializeComponent, so the ValueChanged events
			// raised by these assignments reach fflrefresh and return without fetching.
			DateTime adt = DateTime.Now;
			
			adt = adt.AddDays(1);
			dpddbis.Value = adt;
			adt = DateTime.Now;
			adt = adt.AddDays(-60);
			ValidFromPicker.Value = adt;
		}
		/// <summary>
		/// Designer layout; it wires every event handler and sets ValidFromPicker.Tag to the char
		/// '1', which blocks fflrefresh until a caller resets it.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Tfflview));
			this.Panel1 = new System.Windows.Forms.Panel();
			this.Label3 = new System.Windows.Forms.Label();
			this.cbcarrier = new System.Windows.Forms.ComboBox();
			this.dpddbis = new System.Windows.Forms.DateTimePicker();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.ValidFromPicker = new System.Windows.Forms.DateTimePicker();
			this.Button1 = new System.Windows.Forms.Button();
			this.StatusBar1 = new System.Windows.Forms.StatusBar();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.Panel3 = new System.Windows.Forms.Panel();
			this.Panel3x = new DevComponents.DotNetBar.PanelEx();
			this.GroupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.tbfilter = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.ListView1 = new System.Windows.Forms.ListView();
			this.ContextMenu1 = new System.Windows.Forms.ContextMenu();
			this.MenuItem6 = new System.Windows.Forms.MenuItem();
			this.MenuItem7 = new System.Windows.Forms.MenuItem();
			this.MenuItem8 = new System.Windows.Forms.MenuItem();
			this.MenuItem9 = new System.Windows.Forms.MenuItem();
			this.Splitter1 = new System.Windows.Forms.Splitter();
			this.Panel4 = new System.Windows.Forms.Panel();
			this.Splitter2 = new System.Windows.Forms.Splitter();
			this.Panel5 = new System.Windows.Forms.Panel();
			this.LabelX1 = new DevComponents.DotNetBar.LabelX();
			this.MainMenu1 = new System.Windows.Forms.MainMenu();
			this.MenuItem1 = new System.Windows.Forms.MenuItem();
			this.MenuItem2 = new System.Windows.Forms.MenuItem();
			this.MenuItem3 = new System.Windows.Forms.MenuItem();
			this.MenuItem4 = new System.Windows.Forms.MenuItem();
			this.MenuItem5 = new System.Windows.Forms.MenuItem();
			this.MenuItem12 = new System.Windows.Forms.MenuItem();
			this.MenuItem10 = new System.Windows.Forms.MenuItem();
			this.MenuItem11 = new System.Windows.Forms.MenuItem();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.filtertimer = new System.Windows.Forms.Timer(this.components);
			this.Panel1.SuspendLayout();
			this.Panel3.SuspendLayout();
			this.GroupPanel1.SuspendLayout();
			this.Panel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this.Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel1.BackgroundImage")));
			this.Panel1.Controls.Add(this.Label3);
			this.Panel1.Controls.Add(this.cbcarrier);
			this.Panel1.Controls.Add(this.dpddbis);
			this.Panel1.Controls.Add(this.Label5);
			this.Panel1.Controls.Add(this.Label4);
			this.Panel1.Controls.Add(this.ValidFromPicker);
			this.Panel1.Controls.Add(this.Button1);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(648, 40);
			this.Panel1.TabIndex = 0;
			// 
			// Label3
			// 
			this.Label3.BackColor = System.Drawing.Color.Transparent;
			this.Label3.Location = new System.Drawing.Point(464, 12);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(72, 23);
			this.Label3.TabIndex = 10;
			this.Label3.Text = "Frachtfuehrer";
			// 
			// cbcarrier
			// 
			this.cbcarrier.Location = new System.Drawing.Point(540, 8);
			this.cbcarrier.Name = "cbcarrier";
			this.cbcarrier.Size = new System.Drawing.Size(84, 21);
			this.cbcarrier.TabIndex = 9;
			this.cbcarrier.Text = "(all)";
			this.cbcarrier.TextChanged += new System.EventHandler(this.cbcarrier_TextChanged);
			this.cbcarrier.SelectedIndexChanged += new System.EventHandler(this.cbcarrier_SelectedIndexChanged);
			// 
			// dpddbis
			// 
			this.dpddbis.CustomFormat = "dd.MM.yyyy";
			this.dpddbis.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dpddbis.Location = new System.Drawing.Point(352, 8);
			this.dpddbis.Name = "dpddbis";
			this.dpddbis.Size = new System.Drawing.Size(92, 20);
			this.dpddbis.TabIndex = 4;
			this.dpddbis.ValueChanged += new System.EventHandler(this.dpddbis_ValueChanged);
			// 
			// Label5
			// 
			this.Label5.BackColor = System.Drawing.Color.Transparent;
			this.Label5.Location = new System.Drawing.Point(328, 12);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(24, 23);
			this.Label5.TabIndex = 3;
			this.Label5.Text = "bis";
			// 
			// Label4
			// 
			this.Label4.BackColor = System.Drawing.Color.Transparent;
			this.Label4.Location = new System.Drawing.Point(156, 8);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(60, 24);
			this.Label4.TabIndex = 2;
			this.Label4.Text = "Listen von :";
			// 
			// ValidFromPicker
			// 
			this.ValidFromPicker.CustomFormat = "dd.MM.yyyy";
			this.ValidFromPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.ValidFromPicker.Location = new System.Drawing.Point(216, 8);
			this.ValidFromPicker.Name = "dpddvon";
			this.ValidFromPicker.Size = new System.Drawing.Size(92, 20);
			this.ValidFromPicker.TabIndex = 1;
			this.ValidFromPicker.Tag = ((char)(49));
			this.ValidFromPicker.ValueChanged += new System.EventHandler(this.dpddvon_ValueChanged);
			// 
			// Button1
			// 
			this.Button1.BackColor = System.Drawing.Color.Transparent;
			this.Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button1.Location = new System.Drawing.Point(8, 8);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(108, 28);
			this.Button1.TabIndex = 0;
			this.Button1.Text = "Tagesabschluss";
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			this.Button1.MouseEnter += new System.EventHandler(this.Button1_MouseEnter);
			this.Button1.MouseLeave += new System.EventHandler(this.Button1_MouseLeave);
			// 
			// StatusBar1
			// 
			this.StatusBar1.Location = new System.Drawing.Point(0, 400);
			this.StatusBar1.Name = "StatusBar1";
			this.StatusBar1.Size = new System.Drawing.Size(648, 22);
			this.StatusBar1.TabIndex = 2;
			// 
			// Panel2
			// 
			this.Panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel2.BackgroundImage")));
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel2.Location = new System.Drawing.Point(0, 368);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(648, 32);
			this.Panel2.TabIndex = 3;
			this.Panel2.Visible = false;
			// 
			// Panel3
			// 
			this.Panel3.AutoScroll = true;
			this.Panel3.Controls.Add(this.Panel3x);
			this.Panel3.Controls.Add(this.GroupPanel1);
			this.Panel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.Panel3.Location = new System.Drawing.Point(0, 40);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new System.Drawing.Size(120, 328);
			this.Panel3.TabIndex = 4;
			this.Panel3.Visible = false;
			// 
			// Panel3x
			// 
			this.Panel3x.AutoScroll = true;
			this.Panel3x.CanvasColor = System.Drawing.SystemColors.Control;
			this.Panel3x.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel3x.Location = new System.Drawing.Point(0, 44);
			this.Panel3x.Name = "Panel3x";
			this.Panel3x.Size = new System.Drawing.Size(120, 284);
			this.Panel3x.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.Panel3x.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.Panel3x.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.Panel3x.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.Panel3x.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.Panel3x.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.Panel3x.Style.GradientAngle = 90;
			this.Panel3x.TabIndex = 1;
			// 
			// GroupPanel1
			// 
			this.GroupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.GroupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.GroupPanel1.Controls.Add(this.tbfilter);
			this.GroupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.GroupPanel1.Location = new System.Drawing.Point(0, 0);
			this.GroupPanel1.Name = "GroupPanel1";
			this.GroupPanel1.Size = new System.Drawing.Size(120, 44);
			// 
			// 
			// 
			this.GroupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.GroupPanel1.Style.BackColorGradientAngle = 90;
			this.GroupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.GroupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel1.Style.BorderBottomWidth = 1;
			this.GroupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.GroupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel1.Style.BorderLeftWidth = 1;
			this.GroupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel1.Style.BorderRightWidth = 1;
			this.GroupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel1.Style.BorderTopWidth = 1;
			this.GroupPanel1.Style.CornerDiameter = 4;
			this.GroupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.GroupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.GroupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.GroupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.GroupPanel1.TabIndex = 0;
			this.GroupPanel1.Text = "Filter";
			// 
			// tbfilter
			// 
			this.tbfilter.AutoSize = false;
			// 
			// 
			// 
			this.tbfilter.Border.Class = "TextBoxBorder";
			this.tbfilter.Location = new System.Drawing.Point(8, 0);
			this.tbfilter.Name = "tbfilter";
			this.tbfilter.Size = new System.Drawing.Size(100, 20);
			this.tbfilter.TabIndex = 0;
			this.tbfilter.TextChanged += new System.EventHandler(this.tbfilter_TextChanged);
			// 
			// ListView1
			// 
			this.ListView1.BackColor = System.Drawing.Color.LightBlue;
			this.ListView1.ContextMenu = this.ContextMenu1;
			this.ListView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListView1.Location = new System.Drawing.Point(0, 0);
			this.ListView1.Name = "ListView1";
			this.ListView1.Size = new System.Drawing.Size(394, 328);
			this.ListView1.TabIndex = 0;
			this.ListView1.DoubleClick += new System.EventHandler(this.ListView1_DoubleClick);
			this.ListView1.SelectedIndexChanged += new System.EventHandler(this.ListView1_SelectedIndexChanged);
			// 
			// ContextMenu1
			// 
			this.ContextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem6,
            this.MenuItem7,
            this.MenuItem8,
            this.MenuItem9});
			// 
			// MenuItem6
			// 
			this.MenuItem6.Index = 0;
			this.MenuItem6.Text = "Editor";
			this.MenuItem6.Click += new System.EventHandler(this.MenuItem6_Click);
			// 
			// MenuItem7
			// 
			this.MenuItem7.Index = 1;
			this.MenuItem7.Text = "&Liste";
			this.MenuItem7.Click += new System.EventHandler(this.MenuItem7_Click);
			// 
			// MenuItem8
			// 
			this.MenuItem8.Index = 2;
			this.MenuItem8.Text = "&Summenblatt";
			this.MenuItem8.Click += new System.EventHandler(this.MenuItem8_Click);
			// 
			// MenuItem9
			// 
			this.MenuItem9.Index = 3;
			this.MenuItem9.Text = "&Kundenformat";
			this.MenuItem9.Click += new System.EventHandler(this.MenuItem9_Click);
			// 
			// Splitter1
			// 
			this.Splitter1.Location = new System.Drawing.Point(120, 40);
			this.Splitter1.Name = "Splitter1";
			this.Splitter1.Size = new System.Drawing.Size(3, 328);
			this.Splitter1.TabIndex = 5;
			this.Splitter1.TabStop = false;
			// 
			// Panel4
			// 
			this.Panel4.Dock = System.Windows.Forms.DockStyle.Right;
			this.Panel4.Location = new System.Drawing.Point(520, 40);
			this.Panel4.Name = "Panel4";
			this.Panel4.Size = new System.Drawing.Size(128, 328);
			this.Panel4.TabIndex = 6;
			this.Panel4.Visible = false;
			// 
			// Splitter2
			// 
			this.Splitter2.Dock = System.Windows.Forms.DockStyle.Right;
			this.Splitter2.Location = new System.Drawing.Point(517, 40);
			this.Splitter2.Name = "Splitter2";
			this.Splitter2.Size = new System.Drawing.Size(3, 328);
			this.Splitter2.TabIndex = 7;
			this.Splitter2.TabStop = false;
			// 
			// Panel5
			// 
			this.Panel5.Controls.Add(this.LabelX1);
			this.Panel5.Controls.Add(this.ListView1);
			this.Panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel5.Location = new System.Drawing.Point(123, 40);
			this.Panel5.Name = "Panel5";
			this.Panel5.Size = new System.Drawing.Size(394, 328);
			this.Panel5.TabIndex = 8;
			// 
			// LabelX1
			// 
			this.LabelX1.BackColor = System.Drawing.Color.LightBlue;
			// 
			// 
			// 
			this.LabelX1.BackgroundStyle.BackColor = System.Drawing.Color.LightBlue;
			this.LabelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelX1.Location = new System.Drawing.Point(64, 148);
			this.LabelX1.Name = "LabelX1";
			this.LabelX1.SingleLineColor = System.Drawing.Color.LightBlue;
			this.LabelX1.Size = new System.Drawing.Size(292, 48);
			this.LabelX1.TabIndex = 1;
			this.LabelX1.Text = "no lists found";
			this.LabelX1.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// MainMenu1
			// 
			this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem1,
            this.MenuItem10});
			// 
			// MenuItem1
			// 
			this.MenuItem1.Index = 0;
			this.MenuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem2,
            this.MenuItem3,
            this.MenuItem4,
            this.MenuItem5,
            this.MenuItem12});
			this.MenuItem1.Text = "Ansicht";
			// 
			// MenuItem2
			// 
			this.MenuItem2.Index = 0;
			this.MenuItem2.Text = "&große Icons";
			this.MenuItem2.Click += new System.EventHandler(this.MenuItem2_Click);
			// 
			// MenuItem3
			// 
			this.MenuItem3.Index = 1;
			this.MenuItem3.Text = "&kleine Icons";
			this.MenuItem3.Click += new System.EventHandler(this.MenuItem3_Click);
			// 
			// MenuItem4
			// 
			this.MenuItem4.Index = 2;
			this.MenuItem4.Text = "&Liste";
			this.MenuItem4.Click += new System.EventHandler(this.MenuItem4_Click);
			// 
			// MenuItem5
			// 
			this.MenuItem5.Index = 3;
			this.MenuItem5.Text = "&Details";
			this.MenuItem5.Click += new System.EventHandler(this.MenuItem5_Click);
			// 
			// MenuItem12
			// 
			this.MenuItem12.Index = 4;
			this.MenuItem12.Text = "&aktualisieren";
			this.MenuItem12.Click += new System.EventHandler(this.MenuItem12_Click);
			// 
			// MenuItem10
			// 
			this.MenuItem10.Index = 1;
			this.MenuItem10.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem11});
			this.MenuItem10.Text = "&Tools";
			// 
			// MenuItem11
			// 
			this.MenuItem11.Index = 0;
			this.MenuItem11.Text = "&Tagesabschluss";
			this.MenuItem11.Click += new System.EventHandler(this.MenuItem11_Click);
			// 
			// filtertimer
			// 
			this.filtertimer.Interval = 1000;
			this.filtertimer.Tick += new System.EventHandler(this.filtertimer_Tick);
			// 
			// Tfflview
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(648, 422);
			this.Controls.Add(this.Panel5);
			this.Controls.Add(this.Splitter2);
			this.Controls.Add(this.Panel4);
			this.Controls.Add(this.Splitter1);
			this.Controls.Add(this.Panel3);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.StatusBar1);
			this.Controls.Add(this.Panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.MainMenu1;
			this.Name = "Tfflview";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Lists";
			this.Load += new System.EventHandler(this.Tfflview_Load);
			this.Panel1.ResumeLayout(false);
			this.Panel3.ResumeLayout(false);
			this.GroupPanel1.ResumeLayout(false);
			this.Panel5.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Class-reference factory in the Delphi style: the shared Instance records the form's type
		/// handle, and CreateInstance builds a new, independent Tfflview on each call.
		/// </summary>
		public class FormFactory : Borland.Delphi.ClassRef {
			public static fflviewdlg.Tfflview.FormFactory Instance = new fflviewdlg.Tfflview.FormFactory();
			
			public FormFactory() {
				base.FInstanceTypeHandle = typeof(Tfflview).TypeHandle;
			}
			
			public virtual System.Object CreateInstance() {
				System.Object Tfflviewcls = new Tfflview();
				return Tfflviewcls;
			}
		}
		
		/// <summary>
		/// Delphi-style 1-based substring that never throws, for example CopyStr("ABCDEFGH", 7, 2)
		/// gives "GH".
		/// </summary>
		private static string CopyStr(string s, int index, int count) {
			if (s == null)
				return "";
			// An index below 1 is treated as 1; a start past the end or a non-positive count
			// yields "".
			if (index < 1)
				index = 1;
			if (index > s.Length || count <= 0)
				return "";
			// Clips the count to the characters that remain, so CopyStr("ABC", 2, 5) returns "BC"
			// and not an exception.
			if (count > s.Length - index + 1)
				count = s.Length - index + 1;
			return s.Substring(index - 1, count);
		}
		
		/// <summary>
		/// Turns an AnsiString into a string using Encoding.Default; a null byte array gives "".
		/// </summary>
		private static string AnsiToString(Borland.Delphi.AnsiString value) {
			if (value.Data == null)
				return "";
			return System.Text.Encoding.Default.GetString(value.Data);
		}
		
		private void MenuItem2_Click(System.Object sender, System.EventArgs e) {
			ListView1.View = System.Windows.Forms.View.LargeIcon;
		}
		
		private void MenuItem3_Click(System.Object sender, System.EventArgs e) {
			ListView1.View = System.Windows.Forms.View.SmallIcon;
		}
		
		private void MenuItem4_Click(System.Object sender, System.EventArgs e) {
			ListView1.View = System.Windows.Forms.View.List;
		}
		
		private void MenuItem5_Click(System.Object sender, System.EventArgs e) {
			ListView1.View = System.Windows.Forms.View.Details;
		}
		
		/// <summary>
		/// Context-menu entries pass modes 0 to 3 to get_ffl, which map to the EDITOR, plain, SUM
		/// and CUST requests.
		/// </summary>
		private void MenuItem6_Click(System.Object sender, System.EventArgs e) {
			this.get_ffl(sender, e, 0);
		}
		
		private void MenuItem7_Click(System.Object sender, System.EventArgs e) {
			this.get_ffl(sender, e, 1);
		}
		
		private void MenuItem8_Click(System.Object sender, System.EventArgs e) {
			this.get_ffl(sender, e, 2);
		}
		
		private void MenuItem9_Click(System.Object sender, System.EventArgs e) {
			this.get_ffl(sender, e, 3);
		}
		
		/// <summary>
		/// A double click opens the selected list in mode 1, the plain request.
		/// </summary>
		private void ListView1_DoubleClick(System.Object sender, System.EventArgs e) {
			this.get_ffl(sender, e, 1);
		}
		
		/// <summary>
		/// Goes through the same busy check as every other refresh.
		/// </summary>
		private void Tfflview_Load(System.Object sender, System.EventArgs e) {
			fflrefresh(sender, e);
		}
		
		private void MenuItem11_Click(System.Object sender, System.EventArgs e) {
			ffdayclose(sender, e);
		}
		
		private void Button1_MouseEnter(System.Object sender, System.EventArgs e) {
			((System.Windows.Forms.Button)sender).BackColor = System.Drawing.Color.Gold;
		}
		
		private void Button1_MouseLeave(System.Object sender, System.EventArgs e) {
			((System.Windows.Forms.Button)sender).BackColor = System.Drawing.Color.Transparent;
		}
		
		private void Button1_Click(System.Object sender, System.EventArgs e) {
			ffdayclose(sender, e);
		}
		
		/// <summary>
		/// Resets the busy flag so that the refresh really fetches, even if the flag was left at
		/// '1'.
		/// </summary>
		private void cbcarrier_TextChanged(System.Object sender, System.EventArgs e) {
			ValidFromPicker.Tag = (byte)0;
			fflrefresh(sender, e);
		}
		
		private void MenuItem12_Click(System.Object sender, System.EventArgs e) {
			ValidFromPicker.Tag = (byte)0;
			fflrefresh(sender, e);
		}
		
		private void cbcarrier_SelectedIndexChanged(System.Object sender, System.EventArgs e) {}
		
		/// <summary>
		/// These date handlers do not reset the flag, so they refresh only when no refresh is
		/// already marked as running.
		/// </summary>
		private void dpddvon_ValueChanged(System.Object sender, System.EventArgs e) {
			fflrefresh(sender, e);
		}
		
		private void dpddbis_ValueChanged(System.Object sender, System.EventArgs e) {
			fflrefresh(sender, e);
		}
		
		/// <summary>
		/// Restarts the one-second timer on each keystroke, so the buttons are rebuilt only after
		/// typing pauses for a second.
		/// </summary>
		private void tbfilter_TextChanged(System.Object sender, System.EventArgs e) {
			filtertimer.Enabled = false;
			filtertimer.Enabled = true;
		}
		
		/// <summary>
		/// Stops the timer first so that the rebuild runs once for each pause.
		/// </summary>
		private void filtertimer_Tick(System.Object sender, System.EventArgs e) {
			filtertimer.Enabled = false;
			fill_subaccounts(sender, e);
		}
		
		private void ListView1_SelectedIndexChanged(System.Object sender, System.EventArgs e) {}
		
		protected override void Dispose(bool Disposing) {
			if (Disposing)
				if (components != null)
					components.Dispose();
			base.Dispose(Disposing);
		}
		
		/// <summary>
		/// Filters the existing sub-account buttons in place by hiding the ones that do not match,
		/// instead of rebuilding them.
		/// </summary>
		internal void filter_subaccounts(System.Object sender, System.EventArgs e) {
			int i, fcount = 0;
			int lastidx = 0;
			string st1;
			// Panel3.Tag starts as null, so ToString throws on the first call; the empty catch
			// lets that case go ahead as "not busy".
			try
			{
				if (Panel3.Tag.ToString() == "1")
				{
					return;
				}
			}
			catch (System.Exception)
			{
			}
			
			try
			{
				fcount = 0;
				// Marks the panel busy, so that filling or filtering called again meanwhile
				// returns at once.
				Panel3.Tag = '1';
				for (i = 0; i < Panel3x.Controls.Count; i++)
				{
					if (Panel3x.Controls[i] is DevComponents.DotNetBar.ButtonX)
					{
						st1 = ((DevComponents.DotNetBar.ButtonX)Panel3x.Controls[i]).Text;
						st1 = st1.ToUpper();
						string filterstr = tbfilter.Text;
						// The match is a case-insensitive substring test, because both sides are
						// upper-cased before Pos; an empty filter shows every button.
						if (!string.IsNullOrEmpty(filterstr))
						{
							filterstr = filterstr.ToUpper();
							if (Borland.Delphi.Units.System.Pos(filterstr, st1) > 0)
							{
								((DevComponents.DotNetBar.ButtonX)Panel3x.Controls[i]).Visible = true;
								fcount++;
								lastidx = i;
							} else {
								((DevComponents.DotNetBar.ButtonX)Panel3x.Controls[i]).Visible = false;
							}
						}
						else {
							((DevComponents.DotNetBar.ButtonX)Panel3x.Controls[i]).Visible = true;
							fcount++;
						}
						((DevComponents.DotNetBar.ButtonX)Panel3x.Controls[i]).BackColor = System.Drawing.Color.Aqua;
					}
				}
				// With exactly one button counted, the button at lastidx is selected: field 1 of
				// its text becomes CustomerNumber and it turns gold.
				if (fcount == 1)
				{
					st1 = ((DevComponents.DotNetBar.ButtonX)Panel3x.Controls[lastidx]).Text;
					CustomerNumber = global::netfunc.Units.netfunc.glnetfunc.str_getfield(st1, '|', 1);
					((DevComponents.DotNetBar.ButtonX)Panel3x.Controls[lastidx]).BackColor = System.Drawing.Color.Gold;
				}
				// Resets the refresh flag so that the list reloads for the customer chosen now.
				ValidFromPicker.Tag = (byte)0;
				fflrefresh(sender, e);
				Panel3.Tag = '0';
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// Handler for a sub-account button: it resets every button to aqua, marks the clicked one
		/// gold, takes field 1 of its text as CustomerNumber and reloads the list.
		/// </summary>
		internal void click_subaccountbtn(System.Object sender, System.EventArgs e) {
			int i;
			string st1;
			if (sender is DevComponents.DotNetBar.ButtonX)
			{
				for (i = 0; i < Panel3x.Controls.Count; i++)
				{
					if (Panel3x.Controls[i] is DevComponents.DotNetBar.ButtonX)
					{
						((DevComponents.DotNetBar.ButtonX)Panel3x.Controls[i]).BackColor = System.Drawing.Color.Aqua;
					}
				}
				st1 = ((DevComponents.DotNetBar.ButtonX)sender).Text;
				CustomerNumber = global::netfunc.Units.netfunc.glnetfunc.str_getfield(st1, '|', 1);
				((DevComponents.DotNetBar.ButtonX)sender).BackColor = System.Drawing.Color.Gold;
				ValidFromPicker.Tag = (byte)0;
				fflrefresh(sender, e);
			}
		}
		
		/// <summary>
		/// Fetches the selected list from the service as base64, writes it to a temp file and opens
		/// that file with the associated program.
		/// </summary>
		public void get_ffl(System.Object sender, System.EventArgs e, int mode) {
			System.IO.BinaryWriter bw;
			System.IO.FileStream fs;
			System.Exception E;
			if (ListView1.SelectedItems.Count == 0)
				return;
			// The item's Tag is the raw line from fflrefresh; field 2 is the list name and field 3
			// the year sent to the service.
			string errstr1 = ListView1.SelectedItems[0].Tag.ToString();
			string mode1;
			string year = netfunc.str_getfield(errstr1, '|', 3);
			string tfile;
			string fflname = netfunc.str_getfield(errstr1, '|', 2);
			Cursor = System.Windows.Forms.Cursors.WaitCursor;
			mode1 = "";
			switch (mode) {
				case 0:
				{
					mode1 = "EDITOR";
				}
				break;
				case 1:
				{
					mode1 = "";
				}
				break;
				case 2:
				{
					mode1 = "SUM";
				}
				break;
				case 3:
				{
					mode1 = "CUST";
				}
				break;
			}
			// The service call runs outside the try block, so the cursor is reset only when it
			// returns.
			errstr1 = CarrierService.getcarrierlistpdfmr(netfunc.SessionId, mode1, fflname, year);
			Cursor = System.Windows.Forms.Cursors.Arrow;
			System.Byte[] ba = new System.Byte[0];
			// An empty reply leaves the form unchanged, with no file and no message.
			if (!string.IsNullOrEmpty(errstr1))
			{
				try {
					ba = System.Convert.FromBase64String(errstr1);
					// Mode 0 (EDITOR) is saved as .txt, and every other mode as .pdf.
					if (mode == 0)
						tfile = netfunc.get_tempfile_name("vlliste.txt");
					else
						tfile = netfunc.get_tempfile_name("vlliste.pdf");
					fs = new System.IO.FileStream(tfile, System.IO.FileMode.Create);
					bw = new System.IO.BinaryWriter(fs);
					bw.Write(ba);
					bw.Close();
					netfunc.RunProcess(tfile, "", false);
				}
				catch (System.Exception E1) {
					E = E1;
					System.Windows.Forms.MessageBox.Show("Icons exc:" + E.Message);
				}
			}
		}
		
		/// <summary>
		/// Rebuilds the sub-account buttons from glnetfunc.subaccounts, applying the current
		/// filter, and hides the panel when there are at most one sub-account.
		/// </summary>
		public void fill_subaccounts(System.Object sender, System.EventArgs e) {
			int i, inccount = 0;
			DevComponents.DotNetBar.ButtonX litem = null;
			string st1;
			string st2;
			string stn;
			bool show;
			int len;
			System.Windows.Forms.ToolTip mytip;
			try
			{
				if (Panel3.Tag.ToString() == "1")
				{
					return;
				}
			}
			catch (System.Exception)
			{
			}
			
			// Set outside any try, this flag marks the panel busy for the whole rebuild.
			Panel3.Tag = '1';
			if (global::netfunc.Units.netfunc.glnetfunc.subaccounts.Count > 1)
			{
				TStrings sl1 = new Borland.Vcl.TStringList();
				// Works on a copy so that adding the login line leaves the shared subaccounts list
				// unchanged.
				sl1.Text = global::netfunc.Units.netfunc.glnetfunc.subaccounts.Text;
				string loginname = AnsiToString(global::netfunc.Units.netfunc.glnetfunc.UserId);
				// Pos is a substring search over the whole text, so the login line is added only
				// when the login name appears nowhere in it.
				if (Borland.Delphi.Units.System.Pos(loginname, sl1.Text) == 0)
				{
					sl1.Insert(0, loginname + "|LOGIN");
				}
				if (Panel3x.Controls.Count > 0)
				{
					Panel3x.Controls.Clear();
				}
				i = 0;
				len = 0;
				for (inccount = 0; inccount < sl1.Count; inccount++)
				{
					show = false;
					// Field 2 of each line is cut to 8 characters for the caption; the tooltip
					// shows it in full.
					st1 = global::netfunc.Units.netfunc.glnetfunc.str_getfield(sl1.get_Strings(inccount), '|', 2);
					if ((st1?.Length ?? 0) > 8)
					{
						st1 = CopyStr(st1, 1, 8);
					}
					// The caption is "field1|field2short"; click_subaccountbtn later reads field 1
					// back from it as the customer number.
					st2 = global::netfunc.Units.netfunc.glnetfunc.str_getfield(sl1.get_Strings(inccount), '|', 1) + "|" + st1;
					if (!string.IsNullOrEmpty(tbfilter.Text))
					{
						string filterstr = tbfilter.Text;
						stn = st2.ToUpper();
						filterstr = filterstr.ToUpper();
						if (Borland.Delphi.Units.System.Pos(filterstr, stn) > 0)
						{
							show = true;
						}
					}
					else {
						show = true;
					}
					if (show)
					{
						litem = new DevComponents.DotNetBar.ButtonX();
						litem.Parent = Panel3x;
						// Only shown buttons advance i, so visible buttons stack 20 pixels apart
						// with no gaps.
						litem.Top = i * 20;
						litem.Height = 20;
						litem.Width = Panel3x.Width - 20;
						litem.Text = st2;
						litem.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
						mytip = new System.Windows.Forms.ToolTip();
						mytip.AutoPopDelay = 5000;
						mytip.InitialDelay = 200;
						mytip.ReshowDelay = 100;
						mytip.ShowAlways = true;
						mytip.SetToolTip(litem, global::netfunc.Units.netfunc.glnetfunc.str_getfield(sl1.get_Strings(inccount), '|', 2));
						litem.BackColor = System.Drawing.Color.Aqua;
						litem.Click += new System.EventHandler(click_subaccountbtn);
						i++;
						len++;
					}
				}
				sl1.Free();
				Panel3.Visible = true;
				// When the filter leaves exactly one button, it is clicked at once, which selects
				// that customer and refreshes.
				if (len == 1)
				click_subaccountbtn(litem, e);
			} else {
				Panel3x.Controls.Clear();
				Panel3.Visible = false;
			}
			Panel3.Tag = '0';
		}
		
		/// <summary>
		/// Day close for the sub-customer case: it triggers the close through an HTTP GET and then
		/// marks lists that are new since the close.
		/// </summary>
		public void ffdayclose_sub_kunde(System.Object sender, System.EventArgs e) {
			int j, k;
			TStrings sl1;
			TStrings sl2 = new Borland.Vcl.TStringList();
			sl1 = new Borland.Vcl.TStringList();
			Cursor = System.Windows.Forms.Cursors.WaitCursor;
			StatusBar1.Text = "refreshing..";
			fflrefresh(sender, e);
			Cursor = System.Windows.Forms.Cursors.Arrow;
			StatusBar1.Text = "";
			// Snapshot of the lists before the close, used below to find the new ones.
			sl2.Text = FflLines.Text;
			TStrings sl3;
			string st1;
			int idx1, idx2;
			IdHTTP.TIdHTTP idh = new IdHTTP.TIdHTTP();
			sl3 = new Borland.Vcl.TStringList();
			Cursor = System.Windows.Forms.Cursors.WaitCursor;
			StatusBar1.Text = "dayclose running..";
			// The URL comes from the CLOSEDAYURL entry in the CONFIG section, with a built-in
			// default when the entry is empty; the session id and button name go in the query.
			st1 = netfunc.get_inistring(netfunc.ProgramIniPath, "CONFIG", "CLOSEDAYURL");
			sl3.Text = idh.Get((st1 != "" ? st1 : "http://www.shipdesk.example/cgi-bin/stscan.exe/closeday") + "?SID=" + netfunc.SessionId + "&BTN=TAGESABSCHLUSS");
			StatusBar1.Text = "refreshing..";
			fflrefresh(sender, e);
			StatusBar1.Text = "";
			sl1.Text = FflLines.Text;
			for (k = 0; k < sl1.Count; k++)
			{
				// A line after the close that is not a substring of the earlier text counts as
				// new, and the items whose Tag equals it are colored red.
				if (Borland.Delphi.Units.System.Pos(sl1.get_Strings(k), sl2.Text) == 0)
				{
					for (j = 0; j < ListView1.Items.Count; j++)
					{
						if (ListView1.Items[j].Tag.ToString() == sl1.get_Strings(k))
						{
							ListView1.Items[j].BackColor = System.Drawing.Color.Red;
						}
					}
				}
			}
			Cursor = System.Windows.Forms.Cursors.Arrow;
			// Reads the result only if the reply contains "erfolgreich"; the text between the
			// first <b> and </b> is shown between localized texts 73 to 75.
			idx1 = Borland.Delphi.Units.System.Pos("erfolgreich", sl3.Text);
			if (idx1 > 0)
			{
				idx1 = Borland.Delphi.Units.System.Pos("<b>", sl3.Text);
				idx2 = Borland.Delphi.Units.System.Pos("</b>", sl3.Text);
				if (idx1 > 0 && idx2 > 0)
				{
					// Start and length skip the 3-character "<b>", for example "x<b>12</b>" gives
					// Pos values 2 and 7, so CopyStr(s, 5, 2) returns "12".
					st1 = CopyStr(sl3.Text, idx1 + 3, idx2 - idx1 - 3);
					System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(73) +
					"\r" +
					externals.Units.externals.gettext(74) +
					" " +
					st1 +
					" " +
					externals.Units.externals.gettext(75));
				}
			}
			idh.Free();
			sl3.Free();
			StatusBar1.Text = "";
		}
		
		/// <summary>
		/// Runs the day close through the service after an optional duplicate check, then marks in
		/// red the lists whose line changed.
		/// </summary>
		public void ffdayclose(System.Object sender, System.EventArgs e) {
			int i, j, k;
			int resi;
			TStrings sl1;
			TStrings sl2;
			string status = null;
			// When the main form's duplicate check is on and finds duplicates, the close is
			// abandoned and the main form's MenuItem158_Click handler runs instead.
			if (((Mainform.Tmainform)owner).cb_check_duplicates.Checked)
			{
				StatusBar1.Text = externals.Units.externals.gettext(158);
				resi = ((Mainform.Tmainform)owner).get_duplicates_count("1", 0, "");
				if (resi > 0)
				{
					StatusBar1.Text = "";
					System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(159));
					((Mainform.Tmainform)owner).MenuItem158_Click(this, e);
					return;
				}
				StatusBar1.Text = "ok ! no duplicates";
			}
			// Sub-customer sessions use the HTTP path and skip all of the steps below.
			if (netfunc.hdc_sub_kunde())
			{
				ffdayclose_sub_kunde(sender, e);
				StatusBar1.Text = "";
				return;
			}
			if (string.IsNullOrEmpty(CustomerNumber))
			{
				CustomerNumber = AnsiToString(global::netfunc.Units.netfunc.glnetfunc.UserId);
			}
			sl1 = new Borland.Vcl.TStringList();
			sl2 = new Borland.Vcl.TStringList();
			Cursor = System.Windows.Forms.Cursors.WaitCursor;
			StatusBar1.Text = "refreshing..";
			fflrefresh(sender, e);
			Cursor = System.Windows.Forms.Cursors.Arrow;
			StatusBar1.Text = "";
			sl1.Text = FflLines.Text;
			// Stops with a message when no line in the fresh list contains ".FFL".
			if (Borland.Delphi.Units.System.Pos(".FFL", sl1.Text) == 0)
			{
				Cursor = System.Windows.Forms.Cursors.Arrow;
				StatusBar1.Text = "";
				System.Windows.Forms.MessageBox.Show(externals.Units.externals.gettext(5204));
				return;
			}
			Cursor = System.Windows.Forms.Cursors.WaitCursor;
			StatusBar1.Text = "processing dayclose..";
			int idx1;
			// With several carriers, "yes" closes all of them through carrier id 0; "no" lets the
			// user pick one.
			if (netfunc.carrierlist.Count > 1)
			{
				if (netfunc.Frage(externals.Units.externals.gettext(2019)))
				{
					status = CarrierService.ffdayclose(netfunc.SessionId, "0", CustomerNumber, 0);
				} else {
					// The picked line's field 1 is the carrier id; only ids above 2 are closed, so
					// id 5 closes carrier 5, while id 2 or a cancelled choice (-1) closes nothing.
					i = netfunc.GetChoice(netfunc.carrierlist, 1, "");
					if (i > -1)
					{
						string st1 = netfunc.str_getfield(netfunc.carrierlist.get_Strings(i), '|', 1);
						i = System.Convert.ToInt32(st1);
					}
					if (i > 2)
					{
						idx1 = i;
					} else {
						idx1 = -1;
					}
					if (idx1 > 0)
					{
						status = CarrierService.ffdayclose(netfunc.SessionId, "0", CustomerNumber, idx1);
					}
				}
			}
			else if (netfunc.Frage(externals.Units.externals.gettext(2016)))
			{
				// With at most one carrier, after confirmation each carrier whose id is above 0 is
				// closed in turn; the status bar shows only the last status.
				for (i = 0; i < netfunc.carrierlist.Count; i++)
				{
					idx1 = (int)netfunc.stringtoint(netfunc.str_getfield(netfunc.carrierlist.get_Strings(i), '|', 1));
					if (idx1 > 0)
					{
						status = CarrierService.ffdayclose(netfunc.SessionId, "0", CustomerNumber, idx1);
					}
				}
			}
			fflrefresh(sender, e);
			StatusBar1.Text = status;
			sl2.Text = FflLines.Text;
			// Compares the before and after lists by position k: where a line held ".FFL" before
			// and the line at k no longer does, items tagged with the new line turn red.
			for (k = 0; k < sl1.Count; k++)
			{
				if (Borland.Delphi.Units.System.Pos(".FFL", sl1.get_Strings(k)) > 0 && Borland.Delphi.Units.System.Pos(".FFL", sl2.get_Strings(k)) == 0)
				{
					for (j = 0; j < ListView1.Items.Count; j++)
					{
						if (ListView1.Items[j].Tag.ToString() == sl2.get_Strings(k))
						{
							ListView1.Items[j].BackColor = System.Drawing.Color.Red;
						}
					}
				}
			}
			Cursor = System.Windows.Forms.Cursors.Arrow;
			StatusBar1.Text = "";
		}
		
		/// <summary>
		/// Reloads FflLines and ListView1 from the service for the current dates, customer and
		/// carrier, unless the busy flag is set.
		/// </summary>
		public void fflrefresh(System.Object sender, System.EventArgs e) {
			int j, k;
			System.Windows.Forms.ListViewItem litem;
			string puftxt, fftxt, dphase, carrierid;
			int carrierid1;
			// A byte 1 and a char '1' both print as "1", so either value set by other methods
			// blocks the refresh.
			if (ValidFromPicker.Tag.ToString() != "1")
			{
				ValidFromPicker.Tag = (byte)1;
				Cursor = System.Windows.Forms.Cursors.WaitCursor;
				StatusBar1.Text = "refreshing...";
				FflLines.Clear();
				ListView1.Items.Clear();
				if (string.IsNullOrEmpty(CustomerNumber))
				{
					CustomerNumber = AnsiToString(global::netfunc.Units.netfunc.glnetfunc.UserId);
				}
				// Both pickers are sent as text from datetimetostr in format 1.
				puftxt = netfunc.datetimetostr(ValidFromPicker.Value, 1, 0.0);
				fftxt = netfunc.datetimetostr(dpddbis.Value, 1, 0.0);
				carrierid = cbcarrier.Text;
				if (carrierid == "(all)")
				{
					carrierid1 = 0;
				}
				else
				{
					carrierid1 = (int)netfunc.stringtoint(global::netfunc.Units.netfunc.glnetfunc.extract_id(cbcarrier.Text));
				}
				// The reply is decoded by decodemr before its lines are used.
				FflLines.Text = CarrierService.getfflnamesmr(netfunc.SessionId, puftxt, fftxt, CustomerNumber, carrierid1);
				FflLines.Text = netfunc.decodemr(FflLines.Text);
				// An empty result shows the "no lists" label with localized text 5203 and clears
				// the busy flag before returning.
				if (string.IsNullOrEmpty(FflLines.Text))
				{
					LabelX1.Text = externals.Units.externals.gettext(5203);
					LabelX1.Visible = true;
					StatusBar1.Text = "";
					Cursor = System.Windows.Forms.Cursors.Arrow;
					ValidFromPicker.Tag = (byte)0;
					return;
				}
				LabelX1.Visible = false;
				ListView1.SmallImageList = netfunc.carriersmallicons;
				ListView1.LargeImageList = netfunc.carriericons;
				ListView1.Items.Clear();
				// Walks the lines from last to first, so the list shows them in reverse order;
				// lines without "|" are skipped.
				for (j = FflLines.Count - 1; j >= 0; j--)
				{
					puftxt = FflLines.get_Strings(j);
					if (Borland.Delphi.Units.System.Pos("|", puftxt) > 0)
					{
						dphase = netfunc.str_getfield(puftxt, '|', 1);
						// Reorders field 1 from characters 1-4, 5-6, 7-8 into "7-8.5-6.1-4", for
						// example "12345678" becomes "78.56.1234".
						dphase = CopyStr(dphase, 7, 2) + "." + CopyStr(dphase, 5, 2) + "." + CopyStr(dphase, 1, 4);
						fftxt = netfunc.str_getfield(puftxt, '|', 4);
						carrierid1 = -1;
						carrierid = netfunc.str_getfield(puftxt, '|', 2);
						// Finds the last carrierlist line that starts with "carrierid|"; its
						// position becomes the item's image index, and when no line matches the
						// item gets no image.
						for (k = 0; k < netfunc.carrierlist.Count; k++)
						{
							if (Borland.Delphi.Units.System.Pos(carrierid + "|", netfunc.carrierlist.get_Strings(k)) == 1)
							{
								carrierid1 = k;
							}
						}
						litem = new System.Windows.Forms.ListViewItem();
						litem.Text = dphase + "(" + fftxt + ")";
						if (carrierid1 > -1)
						{
							litem.ImageIndex = carrierid1;
						}
						// Keeps the raw line so that get_ffl and the day-close highlighting can
						// match the item.
						litem.Tag = FflLines.get_Strings(j);
						litem = ListView1.Items.Add(litem);
					}
				}
				StatusBar1.Text = "";
				Cursor = System.Windows.Forms.Cursors.Arrow;
				ValidFromPicker.Tag = (byte)0;
			}
		}
	}
	
}
