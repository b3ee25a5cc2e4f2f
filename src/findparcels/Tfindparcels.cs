/*
 * Builds a SQL query over the PAKETE table from search boxes, a date range and optional dialogs
 * for columns, sort order and extra conditions, and shows the result in the editable sql box. Most
 * input handlers call createsql. It runs get_selectstr, get_fromstr, get_wherestr and
 * get_orderbystr in that order, and each stores its clause in a public field that createsql then
 * joins. The shared field arrays fapossible, faselect and faorderby drive the SELECT, ORDER BY and
 * GROUP BY parts. Button3_Click turns the sql text into query, filling in date placeholders and
 * asking for account or carrier values. Named queries are stored base64 in xmlconfigaccount under
 * ACCOUNT/QUERIES and as .vssql files in the startup folder.
 */
#pragma warning disable 109
namespace findparcels
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.IO;

	public class Tfindparcels : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container Components;
		private System.Windows.Forms.Panel Panel1;
		private System.Windows.Forms.Panel Panel2;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.TextBox worderno;
		private System.Windows.Forms.TextBox wzip;
		private System.Windows.Forms.Label Label4;
		private System.Windows.Forms.TextBox widentcode;
		private System.Windows.Forms.Label Label5;
		private System.Windows.Forms.TextBox wname;
		private System.Windows.Forms.Label Label6;
		private System.Windows.Forms.CheckBox CheckBox1;
		private System.Windows.Forms.GroupBox GroupBox1;
		private System.Windows.Forms.RadioButton rbheute;
		private System.Windows.Forms.RadioButton rbgesternheute;
		private System.Windows.Forms.RadioButton rbdiesenmonat;
		private System.Windows.Forms.DateTimePicker ddvon;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.DateTimePicker ddbis;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.RadioButton rbletztenmonat;
		private System.Windows.Forms.RadioButton rbdiesenundletztenmonat;
		private System.Windows.Forms.RadioButton rbletzte30tage;
		private System.Windows.Forms.RadioButton rbletzte75tage;
		private System.Windows.Forms.Panel Panel3;
		private System.Windows.Forms.Panel Panel4;
		private System.Windows.Forms.Button btfelder;
		private System.Windows.Forms.Button btsort;
		private System.Windows.Forms.Button btwhere;
		private System.Windows.Forms.Button Button3;
		private System.Windows.Forms.Button Button4;
		private System.Windows.Forms.Button Button5;
		private System.Windows.Forms.Panel Panel5;
		private System.Windows.Forms.Panel Panel6;
		private System.Windows.Forms.CheckBox cbgruppiert;
		private System.Windows.Forms.ComboBox ComboBox1;
		private System.Windows.Forms.MainMenu MainMenu1;
		private System.Windows.Forms.MenuItem MenuItem1;
		private System.Windows.Forms.MenuItem MenuItem2;
		private System.Windows.Forms.MenuItem MenuItem3;
		private System.Windows.Forms.MenuItem MenuItem4;
		private System.Windows.Forms.MenuItem MenuItem5;
		private System.Windows.Forms.OpenFileDialog OpenFileDialog1;
		private System.Windows.Forms.RadioButton rbleer;
		private System.Windows.Forms.TextBox wpaket_nr;
		private System.Windows.Forms.Label Label7;

		/// <summary>
		/// Registers the 17 searchable columns with their type codes, presets the range to the last
		/// 30 days and starts with every column selected.
		/// </summary>
		public Tfindparcels() : base()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();

			addfield(ref fapossible, "PAKET_NR", 2);
			addfield(ref fapossible, "FRACHTFUEHRER", 2);
			addfield(ref fapossible, "DATUM", 1);
			addfield(ref fapossible, "IDENTCODE", 1);
			addfield(ref fapossible, "KEY2", 1);
			addfield(ref fapossible, "EMPFAENGER1", 1);
			addfield(ref fapossible, "EMPFAENGER2", 1);
			addfield(ref fapossible, "STRASSE", 1);
			addfield(ref fapossible, "CC", 1);
			addfield(ref fapossible, "PLZ", 1);
			addfield(ref fapossible, "ORT", 1);
			addfield(ref fapossible, "LAND", 1);
			addfield(ref fapossible, "GEWICHT", 3);
			addfield(ref fapossible, "KOSTENSTELLE", 1);
			addfield(ref fapossible, "PORTO", 1);
			addfield(ref fapossible, "PASSWORT", 1);
			addfield(ref fapossible, "STATUS", 1);
			// set_dd writes the date pickers, so it must follow InitializeComponent; case 6 does
			// not touch glnetfunc, which is why it can run before the check below.
			set_dd(6);
			// faselect and fapossible now refer to the same array until btfelder_Click or grouping
			// replaces faselect.
			faselect = fapossible;

			// InitializeComponent has already checked this button.
			rbletzte30tage.Checked = true;

			// set_dd cases 3 to 5 and get_wherestr call the global glnetfunc, so it is created
			// here if nothing else has done so.
			if (global::netfunc.Units.netfunc.glnetfunc == null) global::netfunc.Units.netfunc.glnetfunc = new netfunc.Tnetfunc();
			configaccountchanged = false;
			// Starts an empty XML document that query_save writes into and get_saved_queries
			// reads; configaccountchanged tells the owner whether it was modified.
			xmlconfigaccount = Borland.Vcl.Units.XmlDoc.NewXMLDocument("1.0");

		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && Components != null)
			{
				Components.Dispose();
			}
			base.Dispose(Disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Filter built by get_wherestr from the date range and the search boxes; rebuilt from
		/// scratch on every createsql.
		/// </summary>
		internal string whereclause1;
		/// <summary>
		/// Raw text from the where dialog, appended after whereclause1.
		/// </summary>
		internal string whereclause2;
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		  System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Tfindparcels));
		  this.Panel1 = new System.Windows.Forms.Panel();
		  this.ComboBox1 = new System.Windows.Forms.ComboBox();
		  this.Label2 = new System.Windows.Forms.Label();
		  this.ddbis = new System.Windows.Forms.DateTimePicker();
		  this.ddvon = new System.Windows.Forms.DateTimePicker();
		  this.Label1 = new System.Windows.Forms.Label();
		  this.Panel2 = new System.Windows.Forms.Panel();
		  this.wpaket_nr = new System.Windows.Forms.TextBox();
		  this.Label7 = new System.Windows.Forms.Label();
		  this.GroupBox1 = new System.Windows.Forms.GroupBox();
		  this.rbleer = new System.Windows.Forms.RadioButton();
		  this.rbletzte75tage = new System.Windows.Forms.RadioButton();
		  this.rbletzte30tage = new System.Windows.Forms.RadioButton();
		  this.rbdiesenundletztenmonat = new System.Windows.Forms.RadioButton();
		  this.rbletztenmonat = new System.Windows.Forms.RadioButton();
		  this.rbdiesenmonat = new System.Windows.Forms.RadioButton();
		  this.rbgesternheute = new System.Windows.Forms.RadioButton();
		  this.rbheute = new System.Windows.Forms.RadioButton();
		  this.CheckBox1 = new System.Windows.Forms.CheckBox();
		  this.wname = new System.Windows.Forms.TextBox();
		  this.Label6 = new System.Windows.Forms.Label();
		  this.widentcode = new System.Windows.Forms.TextBox();
		  this.Label5 = new System.Windows.Forms.Label();
		  this.wzip = new System.Windows.Forms.TextBox();
		  this.Label4 = new System.Windows.Forms.Label();
		  this.worderno = new System.Windows.Forms.TextBox();
		  this.Label3 = new System.Windows.Forms.Label();
		  this.Panel3 = new System.Windows.Forms.Panel();
		  this.Button5 = new System.Windows.Forms.Button();
		  this.Button4 = new System.Windows.Forms.Button();
		  this.Button3 = new System.Windows.Forms.Button();
		  this.Panel4 = new System.Windows.Forms.Panel();
		  this.Panel6 = new System.Windows.Forms.Panel();
		  this.sql = new System.Windows.Forms.TextBox();
		  this.Panel5 = new System.Windows.Forms.Panel();
		  this.cbgruppiert = new System.Windows.Forms.CheckBox();
		  this.btwhere = new System.Windows.Forms.Button();
		  this.btsort = new System.Windows.Forms.Button();
		  this.btfelder = new System.Windows.Forms.Button();
		  this.MainMenu1 = new System.Windows.Forms.MainMenu();
		  this.MenuItem1 = new System.Windows.Forms.MenuItem();
		  this.MenuItem5 = new System.Windows.Forms.MenuItem();
		  this.MenuItem3 = new System.Windows.Forms.MenuItem();
		  this.MenuItem4 = new System.Windows.Forms.MenuItem();
		  this.MenuItem2 = new System.Windows.Forms.MenuItem();
		  this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
		  this.Panel1.SuspendLayout();
		  this.Panel2.SuspendLayout();
		  this.GroupBox1.SuspendLayout();
		  this.Panel3.SuspendLayout();
		  this.Panel4.SuspendLayout();
		  this.Panel6.SuspendLayout();
		  this.Panel5.SuspendLayout();
		  this.SuspendLayout();
		  // 
			  // Panel1
			  // 
		  this.Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel1.BackgroundImage")));
		  this.Panel1.Controls.Add(this.ComboBox1);
		  this.Panel1.Controls.Add(this.Label2);
		  this.Panel1.Controls.Add(this.ddbis);
		  this.Panel1.Controls.Add(this.ddvon);
		  this.Panel1.Controls.Add(this.Label1);
		  this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
		  this.Panel1.Location = new System.Drawing.Point(0, 0);
		  this.Panel1.Name = "Panel1";
		  this.Panel1.Size = new System.Drawing.Size(544, 32);
		  this.Panel1.TabIndex = 0;
		  // 
			  // ComboBox1
			  // 
		  this.ComboBox1.Location = new System.Drawing.Point(8, 4);
		  this.ComboBox1.Name = "ComboBox1";
		  this.ComboBox1.Size = new System.Drawing.Size(236, 21);
		  this.ComboBox1.TabIndex = 6;
		  this.ComboBox1.TextChanged += new System.EventHandler(this.ComboBox1_TextChanged);
		  // 
			  // Label2
			  // 
		  this.Label2.Location = new System.Drawing.Point(412, 8);
		  this.Label2.Name = "Label2";
		  this.Label2.Size = new System.Drawing.Size(32, 16);
		  this.Label2.TabIndex = 5;
		  this.Label2.Text = "bis:";
		  // 
			  // ddbis
			  // 
		  this.ddbis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
		  this.ddbis.Location = new System.Drawing.Point(444, 4);
		  this.ddbis.Name = "ddbis";
		  this.ddbis.Size = new System.Drawing.Size(96, 20);
		  this.ddbis.TabIndex = 4;
		  this.ddbis.Value = new System.DateTime(2005, 12, 16, 0, 0, 0, 0);
		  this.ddbis.Leave += new System.EventHandler(this.refreshsql);
		  // 
			  // ddvon
			  // 
		  this.ddvon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
		  this.ddvon.Location = new System.Drawing.Point(316, 4);
		  this.ddvon.Name = "ddvon";
		  this.ddvon.Size = new System.Drawing.Size(96, 20);
		  this.ddvon.TabIndex = 3;
		  this.ddvon.Value = new System.DateTime(2005, 12, 2, 0, 0, 0, 0);
		  this.ddvon.Leave += new System.EventHandler(this.refreshsql);
		  // 
			  // Label1
			  // 
		  this.Label1.Location = new System.Drawing.Point(248, 8);
		  this.Label1.Name = "Label1";
		  this.Label1.Size = new System.Drawing.Size(68, 16);
		  this.Label1.TabIndex = 2;
		  this.Label1.Text = "Datum von:";
		  // 
			  // Panel2
			  // 
		  this.Panel2.BackColor = System.Drawing.Color.LightBlue;
		  this.Panel2.Controls.Add(this.wpaket_nr);
		  this.Panel2.Controls.Add(this.Label7);
		  this.Panel2.Controls.Add(this.GroupBox1);
		  this.Panel2.Controls.Add(this.CheckBox1);
		  this.Panel2.Controls.Add(this.wname);
		  this.Panel2.Controls.Add(this.Label6);
		  this.Panel2.Controls.Add(this.widentcode);
		  this.Panel2.Controls.Add(this.Label5);
		  this.Panel2.Controls.Add(this.wzip);
		  this.Panel2.Controls.Add(this.Label4);
		  this.Panel2.Controls.Add(this.worderno);
		  this.Panel2.Controls.Add(this.Label3);
		  this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
		  this.Panel2.Location = new System.Drawing.Point(0, 32);
		  this.Panel2.Name = "Panel2";
		  this.Panel2.Size = new System.Drawing.Size(544, 152);
		  this.Panel2.TabIndex = 1;
		  // 
			  // wpaket_nr
			  // 
		  this.wpaket_nr.Location = new System.Drawing.Point(128, 128);
		  this.wpaket_nr.Name = "wpaket_nr";
		  this.wpaket_nr.Size = new System.Drawing.Size(180, 20);
		  this.wpaket_nr.TabIndex = 15;
		  this.wpaket_nr.Text = "";
		  // 
			  // Label7
			  // 
		  this.Label7.Location = new System.Drawing.Point(12, 132);
		  this.Label7.Name = "Label7";
		  this.Label7.Size = new System.Drawing.Size(96, 16);
		  this.Label7.TabIndex = 14;
		  this.Label7.Text = "> Paket-ID";
		  // 
			  // GroupBox1
			  // 
		  this.GroupBox1.Controls.Add(this.rbleer);
		  this.GroupBox1.Controls.Add(this.rbletzte75tage);
		  this.GroupBox1.Controls.Add(this.rbletzte30tage);
		  this.GroupBox1.Controls.Add(this.rbdiesenundletztenmonat);
		  this.GroupBox1.Controls.Add(this.rbletztenmonat);
		  this.GroupBox1.Controls.Add(this.rbdiesenmonat);
		  this.GroupBox1.Controls.Add(this.rbgesternheute);
		  this.GroupBox1.Controls.Add(this.rbheute);
		  this.GroupBox1.Location = new System.Drawing.Point(336, 0);
		  this.GroupBox1.Name = "GroupBox1";
		  this.GroupBox1.Size = new System.Drawing.Size(200, 148);
		  this.GroupBox1.TabIndex = 13;
		  this.GroupBox1.TabStop = false;
		  this.GroupBox1.Text = "Datumsbereich";
		  // 
			  // rbleer
			  // 
		  this.rbleer.Location = new System.Drawing.Point(8, 128);
		  this.rbleer.Name = "rbleer";
		  this.rbleer.Size = new System.Drawing.Size(184, 16);
		  this.rbleer.TabIndex = 7;
		  this.rbleer.Text = "LEER / noch nicht aktiviert";
		  this.rbleer.CheckedChanged += new System.EventHandler(this.rbheute_CheckedChanged);
		  // 
			  // rbletzte75tage
			  // 
		  this.rbletzte75tage.Location = new System.Drawing.Point(8, 112);
		  this.rbletzte75tage.Name = "rbletzte75tage";
		  this.rbletzte75tage.Size = new System.Drawing.Size(184, 16);
		  this.rbletzte75tage.TabIndex = 6;
		  this.rbletzte75tage.Text = "Letzte 75 Tage";
		  this.rbletzte75tage.CheckedChanged += new System.EventHandler(this.rbheute_CheckedChanged);
		  // 
			  // rbletzte30tage
			  // 
		  this.rbletzte30tage.Checked = true;
		  this.rbletzte30tage.Location = new System.Drawing.Point(8, 96);
		  this.rbletzte30tage.Name = "rbletzte30tage";
		  this.rbletzte30tage.Size = new System.Drawing.Size(184, 16);
		  this.rbletzte30tage.TabIndex = 5;
		  this.rbletzte30tage.TabStop = true;
		  this.rbletzte30tage.Text = "Letzte 30 Tage";
		  this.rbletzte30tage.CheckedChanged += new System.EventHandler(this.rbheute_CheckedChanged);
		  // 
			  // rbdiesenundletztenmonat
			  // 
		  this.rbdiesenundletztenmonat.Location = new System.Drawing.Point(8, 80);
		  this.rbdiesenundletztenmonat.Name = "rbdiesenundletztenmonat";
		  this.rbdiesenundletztenmonat.Size = new System.Drawing.Size(184, 16);
		  this.rbdiesenundletztenmonat.TabIndex = 4;
		  this.rbdiesenundletztenmonat.Text = "Diesen und Letzten Monat";
		  this.rbdiesenundletztenmonat.CheckedChanged += new System.EventHandler(this.rbheute_CheckedChanged);
		  // 
			  // rbletztenmonat
			  // 
		  this.rbletztenmonat.Location = new System.Drawing.Point(8, 64);
		  this.rbletztenmonat.Name = "rbletztenmonat";
		  this.rbletztenmonat.Size = new System.Drawing.Size(184, 16);
		  this.rbletztenmonat.TabIndex = 3;
		  this.rbletztenmonat.Text = "Letzten Monat";
		  this.rbletztenmonat.CheckedChanged += new System.EventHandler(this.rbheute_CheckedChanged);
		  // 
			  // rbdiesenmonat
			  // 
		  this.rbdiesenmonat.Location = new System.Drawing.Point(8, 48);
		  this.rbdiesenmonat.Name = "rbdiesenmonat";
		  this.rbdiesenmonat.Size = new System.Drawing.Size(184, 16);
		  this.rbdiesenmonat.TabIndex = 2;
		  this.rbdiesenmonat.Text = "Diesen Monat";
		  this.rbdiesenmonat.CheckedChanged += new System.EventHandler(this.rbheute_CheckedChanged);
		  // 
			  // rbgesternheute
			  // 
		  this.rbgesternheute.Location = new System.Drawing.Point(8, 32);
		  this.rbgesternheute.Name = "rbgesternheute";
		  this.rbgesternheute.Size = new System.Drawing.Size(184, 16);
		  this.rbgesternheute.TabIndex = 1;
		  this.rbgesternheute.Text = "Gestern und Heute";
		  this.rbgesternheute.CheckedChanged += new System.EventHandler(this.rbheute_CheckedChanged);
		  // 
			  // rbheute
			  // 
		  this.rbheute.Location = new System.Drawing.Point(8, 16);
		  this.rbheute.Name = "rbheute";
		  this.rbheute.Size = new System.Drawing.Size(184, 16);
		  this.rbheute.TabIndex = 0;
		  this.rbheute.Text = "Heute";
		  this.rbheute.CheckedChanged += new System.EventHandler(this.rbheute_CheckedChanged);
		  // 
			  // CheckBox1
			  // 
		  this.CheckBox1.Location = new System.Drawing.Point(12, 100);
		  this.CheckBox1.Name = "CheckBox1";
		  this.CheckBox1.Size = new System.Drawing.Size(160, 24);
		  this.CheckBox1.TabIndex = 12;
		  this.CheckBox1.Text = "erweiterte Suche..";
		  this.CheckBox1.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
		  // 
			  // wname
			  // 
		  this.wname.Location = new System.Drawing.Point(128, 76);
		  this.wname.Name = "wname";
		  this.wname.Size = new System.Drawing.Size(180, 20);
		  this.wname.TabIndex = 11;
		  this.wname.Text = "";
		  this.wname.TextChanged += new System.EventHandler(this.worderno_TextChanged);
		  // 
			  // Label6
			  // 
		  this.Label6.Location = new System.Drawing.Point(8, 80);
		  this.Label6.Name = "Label6";
		  this.Label6.Size = new System.Drawing.Size(96, 16);
		  this.Label6.TabIndex = 10;
		  this.Label6.Text = "Name";
		  // 
			  // widentcode
			  // 
		  this.widentcode.Location = new System.Drawing.Point(128, 52);
		  this.widentcode.Name = "widentcode";
		  this.widentcode.Size = new System.Drawing.Size(180, 20);
		  this.widentcode.TabIndex = 9;
		  this.widentcode.Text = "";
		  this.widentcode.TextChanged += new System.EventHandler(this.worderno_TextChanged);
		  // 
			  // Label5
			  // 
		  this.Label5.Location = new System.Drawing.Point(8, 56);
		  this.Label5.Name = "Label5";
		  this.Label5.Size = new System.Drawing.Size(96, 16);
		  this.Label5.TabIndex = 8;
		  this.Label5.Text = "Identcode";
		  // 
			  // wzip
			  // 
		  this.wzip.Location = new System.Drawing.Point(128, 28);
		  this.wzip.Name = "wzip";
		  this.wzip.Size = new System.Drawing.Size(84, 20);
		  this.wzip.TabIndex = 7;
		  this.wzip.Text = "";
		  this.wzip.TextChanged += new System.EventHandler(this.worderno_TextChanged);
		  this.wzip.Enter += new System.EventHandler(this.wzip_Enter);
		  // 
			  // Label4
			  // 
		  this.Label4.Location = new System.Drawing.Point(8, 32);
		  this.Label4.Name = "Label4";
		  this.Label4.Size = new System.Drawing.Size(96, 16);
		  this.Label4.TabIndex = 6;
		  this.Label4.Text = "Plz";
		  // 
			  // worderno
			  // 
		  this.worderno.Location = new System.Drawing.Point(128, 4);
		  this.worderno.Name = "worderno";
		  this.worderno.Size = new System.Drawing.Size(180, 20);
		  this.worderno.TabIndex = 5;
		  this.worderno.Text = "";
		  this.worderno.TextChanged += new System.EventHandler(this.worderno_TextChanged);
		  // 
			  // Label3
			  // 
		  this.Label3.Location = new System.Drawing.Point(8, 8);
		  this.Label3.Name = "Label3";
		  this.Label3.Size = new System.Drawing.Size(96, 16);
		  this.Label3.TabIndex = 4;
		  this.Label3.Text = "Auftragsnummer";
		  // 
			  // Panel3
			  // 
		  this.Panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Panel3.BackgroundImage")));
		  this.Panel3.Controls.Add(this.Button5);
		  this.Panel3.Controls.Add(this.Button4);
		  this.Panel3.Controls.Add(this.Button3);
		  this.Panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
		  this.Panel3.Location = new System.Drawing.Point(0, 250);
		  this.Panel3.Name = "Panel3";
		  this.Panel3.Size = new System.Drawing.Size(544, 32);
		  this.Panel3.TabIndex = 2;
		  // 
			  // Button5
			  // 
		  this.Button5.Location = new System.Drawing.Point(96, 8);
		  this.Button5.Name = "Button5";
		  this.Button5.TabIndex = 2;
		  this.Button5.Text = "refresh SQL";
		  this.Button5.Visible = false;
		  this.Button5.Click += new System.EventHandler(this.Button5_Click);
		  // 
			  // Button4
			  // 
		  this.Button4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		  this.Button4.Location = new System.Drawing.Point(12, 8);
		  this.Button4.Name = "Button4";
		  this.Button4.TabIndex = 1;
		  this.Button4.Text = "&Abbruch";
		  // 
			  // Button3
			  // 
		  this.Button3.DialogResult = System.Windows.Forms.DialogResult.OK;
		  this.Button3.Location = new System.Drawing.Point(456, 8);
		  this.Button3.Name = "Button3";
		  this.Button3.TabIndex = 0;
		  this.Button3.Text = "&OK";
		  this.Button3.Click += new System.EventHandler(this.Button3_Click);
		  // 
			  // Panel4
			  // 
		  this.Panel4.Controls.Add(this.Panel6);
		  this.Panel4.Controls.Add(this.Panel5);
		  this.Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
		  this.Panel4.Location = new System.Drawing.Point(0, 184);
		  this.Panel4.Name = "Panel4";
		  this.Panel4.Size = new System.Drawing.Size(544, 66);
		  this.Panel4.TabIndex = 3;
		  this.Panel4.Visible = false;
		  // 
			  // Panel6
			  // 
		  this.Panel6.Controls.Add(this.sql);
		  this.Panel6.Dock = System.Windows.Forms.DockStyle.Fill;
		  this.Panel6.Location = new System.Drawing.Point(180, 0);
		  this.Panel6.Name = "Panel6";
		  this.Panel6.Size = new System.Drawing.Size(364, 66);
		  this.Panel6.TabIndex = 5;
		  // 
			  // sql
			  // 
		  this.sql.BackColor = System.Drawing.Color.LightBlue;
		  this.sql.Dock = System.Windows.Forms.DockStyle.Fill;
		  this.sql.Location = new System.Drawing.Point(0, 0);
		  this.sql.Multiline = true;
		  this.sql.Name = "sql";
		  this.sql.Size = new System.Drawing.Size(364, 66);
		  this.sql.TabIndex = 4;
		  this.sql.Text = "";
		  this.sql.TextChanged += new System.EventHandler(this.sql_TextChanged);
		  // 
			  // Panel5
			  // 
		  this.Panel5.BackColor = System.Drawing.Color.LightBlue;
		  this.Panel5.Controls.Add(this.cbgruppiert);
		  this.Panel5.Controls.Add(this.btwhere);
		  this.Panel5.Controls.Add(this.btsort);
		  this.Panel5.Controls.Add(this.btfelder);
		  this.Panel5.Dock = System.Windows.Forms.DockStyle.Left;
		  this.Panel5.Location = new System.Drawing.Point(0, 0);
		  this.Panel5.Name = "Panel5";
		  this.Panel5.Size = new System.Drawing.Size(180, 66);
		  this.Panel5.TabIndex = 4;
		  // 
			  // cbgruppiert
			  // 
		  this.cbgruppiert.Location = new System.Drawing.Point(24, 96);
		  this.cbgruppiert.Name = "cbgruppiert";
		  this.cbgruppiert.Size = new System.Drawing.Size(144, 24);
		  this.cbgruppiert.TabIndex = 6;
		  this.cbgruppiert.Text = "Gruppiert (group by)";
		  this.cbgruppiert.Visible = false;
		  this.cbgruppiert.Click += new System.EventHandler(this.cbgruppiert_Click);
		  this.cbgruppiert.CheckedChanged += new System.EventHandler(this.cbgruppiert_CheckedChanged);
		  // 
			  // btwhere
			  // 
		  this.btwhere.Location = new System.Drawing.Point(8, 40);
		  this.btwhere.Name = "btwhere";
		  this.btwhere.Size = new System.Drawing.Size(160, 23);
		  this.btwhere.TabIndex = 5;
		  this.btwhere.Text = "Suchbedingungen...";
		  this.btwhere.Click += new System.EventHandler(this.btwhere_Click);
		  // 
			  // btsort
			  // 
		  this.btsort.Location = new System.Drawing.Point(8, 68);
		  this.btsort.Name = "btsort";
		  this.btsort.Size = new System.Drawing.Size(160, 23);
		  this.btsort.TabIndex = 4;
		  this.btsort.Text = "Sortierung...";
		  this.btsort.Click += new System.EventHandler(this.btsort_Click);
		  // 
			  // btfelder
			  // 
		  this.btfelder.Location = new System.Drawing.Point(8, 12);
		  this.btfelder.Name = "btfelder";
		  this.btfelder.Size = new System.Drawing.Size(160, 23);
		  this.btfelder.TabIndex = 3;
		  this.btfelder.Text = "zu selektierende Felder...";
		  this.btfelder.Click += new System.EventHandler(this.btfelder_Click);
		  // 
			  // MainMenu1
			  // 
		  this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.MenuItem1});
		  // 
			  // MenuItem1
			  // 
		  this.MenuItem1.Index = 0;
		  this.MenuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.MenuItem5,
																							 this.MenuItem3,
																							 this.MenuItem4,
																							 this.MenuItem2});
		  this.MenuItem1.Text = "&Datei";
		  // 
			  // MenuItem5
			  // 
		  this.MenuItem5.Index = 0;
		  this.MenuItem5.Text = "&Neu";
		  this.MenuItem5.Click += new System.EventHandler(this.MenuItem5_Click);
		  // 
			  // MenuItem3
			  // 
		  this.MenuItem3.Index = 1;
		  this.MenuItem3.Text = "Ö&ffnen..";
		  this.MenuItem3.Click += new System.EventHandler(this.MenuItem3_Click);
		  // 
			  // MenuItem4
			  // 
		  this.MenuItem4.Index = 2;
		  this.MenuItem4.Text = "&Speichern";
		  this.MenuItem4.Click += new System.EventHandler(this.MenuItem4_Click);
		  // 
			  // MenuItem2
			  // 
		  this.MenuItem2.Index = 3;
		  this.MenuItem2.Text = "&Speichern unter...";
		  this.MenuItem2.Click += new System.EventHandler(this.MenuItem2_Click);
		  // 
			  // Tfindparcels
			  // 
		  this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		  this.ClientSize = new System.Drawing.Size(544, 282);
		  this.Controls.Add(this.Panel4);
		  this.Controls.Add(this.Panel3);
		  this.Controls.Add(this.Panel2);
		  this.Controls.Add(this.Panel1);
		  this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		  this.KeyPreview = true;
		  this.Menu = this.MainMenu1;
		  this.Name = "Tfindparcels";
		  this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		  this.Text = "Pakete suchen";
		  this.Load += new System.EventHandler(this.Tfindparcels_Load);
		  this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Tfindparcels_KeyUp);
		  this.Enter += new System.EventHandler(this.Tfindparcels_Enter);
		  this.Panel1.ResumeLayout(false);
		  this.Panel2.ResumeLayout(false);
		  this.GroupBox1.ResumeLayout(false);
		  this.Panel3.ResumeLayout(false);
		  this.Panel4.ResumeLayout(false);
		  this.Panel6.ResumeLayout(false);
		  this.Panel5.ResumeLayout(false);
		  this.ResumeLayout(false);

		}
		#endregion

		public netfunc.Tnetfunc netfunc;
		/// <summary>
		/// Switches between simple and extended mode; extended shows Panel4 with the SQL editor and
		/// builder buttons, the refresh button and a taller form, and it also removes the input
		/// check on Return in Tfindparcels_KeyUp.
		/// </summary>
		private void CheckBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (CheckBox1.Checked)
			{
				Button5.Visible = true;
				this.Height = 396;
			}
			else
			{
				Button5.Visible = false;
				this.Height = 256;
			}
			Panel4.Visible = CheckBox1.Checked;
		}

		/// <summary>
		/// Grows the array by one and appends the field; a null array counts as empty, so null
		/// becomes length 1. Array.Resize allocates a new array, which is why the parameter is ref:
		/// the caller's field must see the new array.
		/// </summary>
		public void addfield(ref netfunc.Tfield[] fa, string name, int ttype)
		{
			// add a field to matching array
			int l;
			l = (fa == null ? 0 : fa.Length) - 1 + 2;
			System.Array.Resize(ref fa, l);
			fa[l - 1] = new netfunc.Tfield();
			fa[l - 1].fd_name = name;
			fa[l - 1].fd_type = ttype;
		}

		/// <summary>
		/// Looks up a type code by name without regard to case; every entry is scanned without an
		/// early exit, so the last match wins, and 0 comes back for no match or a null array.
		/// </summary>
		public int getfieldtype(netfunc.Tfield[] fa, string name)
		{
			// getfieldtype
			int i, imax;
			int result = 0;
			string s;
			string searchstr;
			searchstr = name.ToUpper();
			for (i = 0, imax = ((fa == null) ? 0 : fa.Length) - 1; i <= imax; i++)
			{
				s = fa[i].fd_name.ToUpper();
				if (Borland.Delphi.Units.System.ciw(s, searchstr) == 0)
				{
					result = fa[i].fd_type;
				}
			}
			return result;
		}

		/// <summary>
		/// Hands the dialog the full column list and the clauses from the last visit;
		/// refreshclauses only runs when there are clauses to show. createsql runs even on cancel.
		/// </summary>
		private void btwhere_Click(object sender, System.EventArgs e)
		{
			sqlwheredlg.Tsqlwheredlg sqlwheredlg = new sqlwheredlg.Tsqlwheredlg();
			sqlwheredlg.fields = fapossible;
			sqlwheredlg.whereClauses = wca;
			sqlwheredlg.refreshfieldlist();
			if ((wca == null ? 0 : wca.Length) - 1 > -1) 
				sqlwheredlg.refreshclauses();
			if (sqlwheredlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				whereclause2 = sqlwheredlg.wheretext.Text;
				wca = sqlwheredlg.whereClauses;
			}
			createsql();
		}
		/// <summary>
		/// Where-dialog clauses kept between openings so the dialog can show them again.
		/// </summary>
		public netfunc.Twhereclause[] wca;

		/// <summary>
		/// Sets ddvon and ddbis for a preset. The upper bound is exclusive, because get_wherestr
		/// uses DATUM &lt; bis, so bis is tomorrow to include today.
		/// </summary>
		public void set_dd(int ttyp)
		{
			// set_dd
			DateTime von, bis;
			int i;
			int myyear, mymonth;
			von = DateTime.Today; bis = DateTime.Today;
			bis = bis.AddDays(1);
			mymonth = von.Month;
			switch (ttyp)
			{
				case 1:    /* heute */
					von = von.AddDays(0);
					break;
				case 2:    /* gestern und heute */
					von = von.AddDays(-1);
					break;
				case 3:    /* diesen monat */
					// Builds the first-of-month string "01.MM.YYYY" and parses it back through
					// get_datestring and Convert.ToDateTime.
					von = System.Convert.ToDateTime(global::netfunc.Units.netfunc.glnetfunc.get_datestring("01." + global::netfunc.Units.netfunc.glnetfunc.nformat(von.Month.ToString(), 2, true) + "." + von.Year.ToString()));
					break;
				case 4:    /* letzter monat */
					// Previous month with year wrap: in month 1, von becomes 01.12 of the prior
					// year. mymonth is then advanced again so bis is the first of the current
					// month, giving exactly one whole month.
					i = von.Year;
					mymonth = von.Month;
					if (mymonth == 1)
					{
						mymonth = 12;
						i--;
					}
					else
						mymonth--;
					von = System.Convert.ToDateTime(global::netfunc.Units.netfunc.glnetfunc.get_datestring("01." + global::netfunc.Units.netfunc.glnetfunc.nformat(mymonth.ToString(), 2, true) + "." + i));
					mymonth++;
					if (mymonth == 13)
					{
						mymonth = 1;
						i++;
					}
					bis = System.Convert.ToDateTime(global::netfunc.Units.netfunc.glnetfunc.get_datestring("01." + global::netfunc.Units.netfunc.glnetfunc.nformat(mymonth.ToString(), 2, true) + "." + i));
					break;
				// Starts at the first of the previous month, and bis stays tomorrow, so the range
				// covers the previous and current months up to today.
				case 5:    /* diesen und letzten monat */
					i = von.Year;
					mymonth = von.Month;
					if ( mymonth == 1 )
					{
						mymonth = 12;
						i--;
					}
					else
						mymonth--;
					von =System.Convert.ToDateTime(global::netfunc.Units.netfunc.glnetfunc.get_datestring("01." + global::netfunc.Units.netfunc.glnetfunc.nformat(mymonth.ToString(), 2, true) + "." + i));
					break;
				case 6:    /* letzten 30 tage */
					von = von.AddDays(-30);
					break;
				case 7:    /* letzten 75 tage */
					von = von.AddDays(-75);
					break;
				// Leaves von as today and bis as tomorrow.
				case 0:    /* unberücksichtigt */
                   break;
		 	}
			ddvon.Value = von;
			ddbis.Value = bis;
		}

		/// <summary>
		/// Offers every possible column. On OK, faselect is replaced by the chosen list in its
		/// chosen order, each with the type looked up in fapossible. If the list is empty, faselect
		/// stays empty and get_selectstr produces no SELECT. On cancel, faselect is left unchanged.
		/// </summary>
		private void btfelder_Click(object sender, System.EventArgs e)
		{
			int i, imax;
			dualselect.Tdualselect dualselect = new dualselect.Tdualselect();
			dualselect.lbquelle.Text = "verfügbare Felder";
			dualselect.lbziel.Text = "gewünschte Felder";
			for (i = 0, imax = ((fapossible == null) ? 0 : fapossible.Length) - 1; i <= imax; i++)
			{
				dualselect.ListBox1.Items.Add(fapossible[i].fd_name);
			}
			if (dualselect.ShowDialog() == DialogResult.OK)
			{
				faselect = new netfunc.Tfield[0];
				string s;
				int fd_type;
				int j, jmax;
				for (j = 0, jmax = dualselect.ListBox2.Items.Count - 1; j <= jmax; j++) 
				{
					s = dualselect.ListBox2.Items[j].ToString().ToUpper();
					fd_type = getfieldtype(fapossible, s);
					addfield(ref faselect, s, fd_type);
				}
			}
			createsql();
			return;

		}

		/// <summary>
		/// Shared by all eight date radio buttons. CheckedChanged fires for the button losing the
		/// check as well as the one gaining it, so one switch runs createsql twice; only the
		/// currently checked button sets the range.
		/// </summary>
		private void rbheute_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbheute.Checked)
				set_dd(1);
			if (rbgesternheute.Checked)
				set_dd(2);
			if (rbdiesenmonat.Checked)
				set_dd(3);
			if (rbletztenmonat.Checked)
				set_dd(4);
			if (rbdiesenundletztenmonat.Checked)
				set_dd(5);
			if (rbletzte30tage.Checked)
				set_dd(6);
			if (rbletzte75tage.Checked)
				set_dd(7);
			if (rbleer.Checked)
			{
				// An undated search is allowed only if postcode, order number, identcode or parcel
				// id is filled in; the name box is not counted. Otherwise the message is shown and
				// the form falls back to 30 days, which re-enters this handler.
				if (Borland.Delphi.Units.System.ciw(wzip.Text,"") == 0 && Borland.Delphi.Units.System.ciw(worderno.Text,"") == 0 && Borland.Delphi.Units.System.ciw(widentcode.Text,"") == 0 && Borland.Delphi.Units.System.ciw(wpaket_nr.Text,"") == 0)
				{
					MessageBox.Show(externals.Units.externals.gettext(106));
					rbleer.Checked = false;
					rbletzte30tage.Checked = true;
				}
				else
					whereclause1 = "WHERE DATUM IS NULL ";
			}
			createsql();
		}

		/// <summary>
		/// Account configuration document holding the saved queries under ACCOUNT/QUERIES.
		/// </summary>
		public Borland.Vcl.IXMLDocument xmlconfigaccount;
		/// <summary>
		/// Same dialog as btfelder_Click but fills faorderby. The group-by checkbox is shown only
		/// when at least one sort column is chosen; cancel keeps the previous order.
		/// </summary>
		private void btsort_Click(object sender, System.EventArgs e)
		{
			int i, imax;
			dualselect.Tdualselect dualselect = new dualselect.Tdualselect();
			dualselect.lbquelle.Text = "verfügbare Felder";
			dualselect.lbziel.Text = "gewünschte Felder";
			for (i = 0, imax = ((fapossible == null) ? 0 : fapossible.Length) - 1; i <= imax; i++)
			{
				dualselect.ListBox1.Items.Add(fapossible[i].fd_name);
			}
			if (dualselect.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				faorderby = new netfunc.Tfield[0];
				if (dualselect.ListBox2.Items.Count > 0)
				{
					cbgruppiert.Visible = true;
					string s;
					int fd_type;
					int j, jmax;
					for (j = 0, jmax = dualselect.ListBox2.Items.Count - 1; j <= jmax; j++)
					{
						s = dualselect.ListBox2.Items[j].ToString().ToUpper();
						fd_type = getfieldtype(fapossible, s);
						addfield(ref faorderby, s, fd_type);
					}
				}
				else
					cbgruppiert.Visible = false;
			}
			createsql();

		}

		private void Button5_Click(object sender, System.EventArgs e)
		{
			createsql();
		}

		private void cbgruppiert_Click(object sender, System.EventArgs e)
		{
			createsql();
		}

		private void worderno_TextChanged(object sender, System.EventArgs e)
		{
			createsql();
		}

		/// <summary>
		/// With grouping on, the select list becomes the sort list (same array), so every selected
		/// column is also grouped. Unchecking does not bring back the earlier faselect. Because
		/// Click also calls createsql, one toggle builds the SQL twice.
		/// </summary>
		private void cbgruppiert_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbgruppiert.Checked)
				faselect = faorderby;
			createsql();
		}

		/// <summary>
		/// KeyPreview is set, so Return from any control reaches here and acts like OK: rebuild the
		/// SQL, run Button3_Click, set DialogResult and close. In simple mode at least one of
		/// postcode, order number, identcode or name must be filled in; the parcel id box is not
		/// counted.
		/// </summary>
		private void Tfindparcels_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch ((int)e.KeyValue)
			{
				case (int)System.Windows.Forms.Keys.Return: {
					if (!CheckBox1.Checked)
					{
						if ((wzip.Text +  worderno.Text + widentcode.Text + wname.Text) != "")
						{
							createsql();
							Button3_Click(sender, e);
							this.DialogResult = DialogResult.OK;
							Close();
						}
						else
						{
							MessageBox.Show(externals.Units.externals.gettext(77));
						}
					}
					else
					{
						createsql();
						Button3_Click(sender,e);
						this.DialogResult = DialogResult.OK;
						Close();
					}
				} break;
			}
		}

		private void wzip_Enter(object sender, System.EventArgs e)
		{
		}

		private void Tfindparcels_Enter(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Puts the cursor in the postcode box when the form opens.
		/// </summary>
		private void Tfindparcels_Load(object sender, System.EventArgs e)
		{
			Visible = true;
			wzip.Select();
		}

		private void MenuItem2_Click(object sender, System.EventArgs e)
		{
			query_save("");
		}

		/// <summary>
		/// Only sets ComboBox1's text to the file's base name; ComboBox1_TextChanged then loads
		/// that name from the startup folder, not from the folder picked in the dialog.
		/// </summary>
		private void MenuItem3_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog1.Multiselect = false;
			OpenFileDialog1.InitialDirectory = Application.StartupPath;
			OpenFileDialog1.Filter = "Queries|*.VSSQL";
			if (OpenFileDialog1.ShowDialog() == DialogResult.OK) 
			{
				string s = OpenFileDialog1.FileName;
				s = Path.GetFileName(s);
				// Removes the extension string wherever it occurs in the name, not just at the
				// end.
				s = s.Replace(Path.GetExtension(OpenFileDialog1.FileName), "");
				ComboBox1.Text = s;
			}
		}

		/// <summary>
		/// Clears only the editor text; the field lists and clauses remain, and the next createsql
		/// fills it again.
		/// </summary>
		private void MenuItem5_Click(object sender, System.EventArgs e)
		{
			sql.Text = "";
		}

		/// <summary>
		/// Produces query from the editor text as it stands, including manual edits. String.Replace
		/// is case-sensitive, so upper- and lower-case date placeholders are handled separately and
		/// receive the pickers' short-format text. $PGMINSERT is not replaced here.
		/// </summary>
		private void Button3_Click(object sender, System.EventArgs e)
		{
			string s;
			query = sql.Text;
			query = query.Replace("$DDVON", ddvon.Text);
			query = query.Replace("$DDBIS", ddbis.Text);
			query = query.Replace("$ddvon", ddvon.Text);
			query = query.Replace("$ddbis", ddbis.Text);
			// The value is asked for only if the placeholder is present; an empty answer leaves
			// the placeholder in the query.
			if (query.IndexOf("$ACCOUNT") + 1 > 0)
			{
				s = netfunc.strinput(externals.Units.externals.gettext(43), externals.Units.externals.gettext(2021), "", false);
				if (Borland.Delphi.Units.System.ciw(s,"") != 0)
					query = query.Replace("$ACCOUNT", s);
			}
			if (query.IndexOf("$FF") + 1 > 0 || query.IndexOf("$CARRIER") + 1 > 0)
			{
				s = netfunc.strinput(externals.Units.externals.gettext(43), externals.Units.externals.gettext(2022), "", false);
				if (Borland.Delphi.Units.System.ciw(s,"") != 0)
				{
					query = query.Replace("$FF", s);
					query = query.Replace("$CARRIER", s);
				}
			}
		}

		/// <summary>
		/// Runs on every text change. When a .vssql file with that name exists in the startup
		/// folder, its contents replace the editor text; the next createsql overwrites them again.
		/// </summary>
		private void ComboBox1_TextChanged(object sender, System.EventArgs e)
		{
			Borland.Vcl.TStringList qlist;
			string fname = (Application.StartupPath + "\\") + ComboBox1.Text + ".vssql";
			if (File.Exists(fname))
			{
				qlist = new Borland.Vcl.TStringList();
				qlist.LoadFromFile(fname);
				sql.Text = qlist.Text;
				qlist.Free();
			}
		}

		private void MenuItem4_Click(object sender, System.EventArgs e)
		{
			query_save(ComboBox1.Text);
		}

		/// <summary>
		/// For each child under ACCOUNT/QUERIES with non-empty SQL, decodes the base64 text, adds
		/// the name to ComboBox1 and writes it to a .vssql file so ComboBox1_TextChanged can load
		/// it. The list is cleared only when at least one child exists.
		/// </summary>
		public void get_saved_queries()
		{
			// read account data from config file
			int i, imax;
			Borland.Vcl.TStrings ST;
			Borland.Vcl.TStrings SO = new Borland.Vcl.TStringList(); ;
			ST = new Borland.Vcl.TStringList();
			netfunc.get_xmlchilds(xmlconfigaccount, "ACCOUNT", "QUERIES", "", "", ref SO);
			if (SO.Count > 0)
			{
				ComboBox1.Items.Clear();
				for (i = 0, imax = SO.Count - 1; i <= imax; i++) 
				{
					string s1 = netfunc.get_xmlstr(xmlconfigaccount, "ACCOUNT", "QUERIES", SO.get_Strings(i), "NAME", "");
					string s = netfunc.get_xmlstr(xmlconfigaccount, "ACCOUNT", "QUERIES", SO.get_Strings(i), "SQL", "");
					if (Borland.Delphi.Units.System.ciw(s,"") != 0)
					{
						ST.Text = netfunc.frombase64(s);
						ComboBox1.Items.Add(s1);
						string h = Application.StartupPath + "\\" + s1 + ".vssql";
						ST.SaveToFile(h);
					}
				}
			}
		}

		private void refreshsql(object sender, System.EventArgs e)
		{
			createsql();
		}

		private void sql_TextChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Lists each selected column on its own line. Example: PAKET_NR and PLZ give "SELECT
		/// PAKET_NR, \r\nPLZ\r\n". An empty faselect yields "".
		/// </summary>
		public string get_selectstr()
		{
            // check wich fields are selected
            string s = "";
            int i, imax;
            string sf;
            int fieldtype;
            if ((faselect == null ? 0 : faselect.Length) - 1 > -1) 
			{
                s = "SELECT ";
                for (i = 0, imax = (faselect == null ? 0 : faselect.Length) - 1; i <= imax; i++)
                {
                    if (i < ((faselect == null ? 0 : faselect.Length) - 1)) 
					{
                        s = s + faselect[i].fd_name.ToUpper() + ", " + "\r" + "\n";
                    }
					else 
					{
                        s = s + faselect[i].fd_name.ToUpper() + "\r" + "\n";
                    }
                }
                // Grouped mode adds a row count and, when the last selected column has type 2 or 3
                // (PAKET_NR, FRACHTFUEHRER, GEWICHT), its SUM; the type is looked up in faselect
                // itself.
                if (cbgruppiert.Checked)
				{
                    s = s + ", COUNT(*) ANZAHL" + "\r" + "\n";
                    sf = faselect[((faselect == null ? 0 : faselect.Length)) - 1].fd_name;
                    fieldtype = getfieldtype(faselect, sf);
                    if (fieldtype > 1 && fieldtype < 4)
					{
                        s = s + ",SUM(" + sf + ") SUMME" + "\r\n";
                    }
                }
            }
			selectclause = s;
            return s;
	    }

		public string get_fromstr()
		{
			string s = "FROM PAKETE \r\n";
			fromclause = s;
			return s;
		}

		/// <summary>
		/// Builds the half-open range DATUM &gt;= von AND DATUM &lt; bis. MySQL gets quoted
		/// literals (format code 8); other databases get TO_DATE with glnetfunc.ddformat. rbleer
		/// instead filters on DATUM IS NULL.
		/// </summary>
		public string get_wherestr()
		{
			whereclause1 = "";
			if (rbleer.Checked) 
			{
				if ( wzip.Text +  worderno.Text +  widentcode.Text + wpaket_nr.Text == "")
					MessageBox.Show(externals.Units.externals.gettext(106));
				else
					whereclause1 = "WHERE DATUM IS NULL ";
			}
			else
			{
				if (global::netfunc.Units.netfunc.glnetfunc.UseMySql)
				{
					whereclause1 = "WHERE (DATUM >= " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(ddvon.Value, 8, 0)) + " AND DATUM < " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(ddbis.Value, 8, 0)) + ")";
				}
				else
				{
					whereclause1 = "WHERE DATUM >= TO_DATE(" + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(ddvon.Value, 0, 0)) + "," + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.ddformat) +
						") AND DATUM < TO_DATE(" + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.datetimetostr(ddbis.Value, 0, 0)) + "," + global::netfunc.Units.netfunc.glnetfunc.quotedstr(global::netfunc.Units.netfunc.glnetfunc.ddformat) + ")";
				}
			}
			// The $PGMINSERT marker is placed after the date filter and before the AND conditions.
			whereclause1 += " $PGMINSERT ";
			if (Borland.Delphi.Units.System.ciw(widentcode.Text,"") != 0)
				whereclause1 = whereclause1 + "\r" + "\n" + " AND IDENTCODE = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(widentcode.Text);
			// Parcel ids match from the entered value upward, not by equality.
			if (Borland.Delphi.Units.System.ciw(wpaket_nr.Text,"") != 0)
				whereclause1 = whereclause1 + "\r" + "\n" + " AND PAKET_NR >= " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(wpaket_nr.Text);
			// An order number matches either AUFTRAGSNUMMER or KEY2.
			if (Borland.Delphi.Units.System.ciw(worderno.Text,"") != 0)
				whereclause1 = whereclause1 + "\r" + "\n" + " AND (AUFTRAGSNUMMER = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(worderno.Text) + " OR KEY2 = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(worderno.Text) + ")";
			if (Borland.Delphi.Units.System.ciw(wzip.Text,"") != 0)
				whereclause1 = whereclause1 + "\r" + "\n" + " AND PLZ = " + global::netfunc.Units.netfunc.glnetfunc.quotedstr(wzip.Text);
			// The name is a substring match against both recipient lines.
			if (Borland.Delphi.Units.System.ciw(wname.Text,"") != 0)
				whereclause1 = whereclause1 + "\r" + "\n" + " AND ( EMPFAENGER1 LIKE (" + global::netfunc.Units.netfunc.glnetfunc.quotedstr("%" + wname.Text + "%") + ") OR EMPFAENGER2 LIKE (" + global::netfunc.Units.netfunc.glnetfunc.quotedstr("%" + wname.Text + "%") + "))";
			string s;
			s = "";
			// Appends the where-dialog text after the generated filter, with its marker line text
			// removed.
			if (Borland.Delphi.Units.System.ciw(whereclause2,"") != 0) 
			{
				s = whereclause2;
				s = s.Replace("...diese Zeile stehenlassen !","");
			}
			s = whereclause1 + " " + "\r" + "\n" + s;
			whereclause = s;
			return s;
		}

		/// <summary>
		/// Joins the sort columns with commas, e.g. PLZ and ORT give "ORDER BY PLZ, ORT". When
		/// grouping is on, groupbyclause gets the same list with GROUP BY, matching the select list
		/// set by cbgruppiert_CheckedChanged.
		/// </summary>
		public string get_orderbystr()
		{
			string s = "";
			int i, imax;
            if (((faorderby == null ? 0 : faorderby.Length) - 1) >= 0) 
			{
	            s = "ORDER BY ";
                for (i = 0, imax = (faorderby == null ? 0 : faorderby.Length) - 1; i <= imax; i++) 
				{
                    if (i < ((faorderby == null ? 0 : faorderby.Length) - 1)) 
					{
                        s += faorderby[i].fd_name.ToUpper() + ", ";
                    }
	                else 
					{
                        s += faorderby[i].fd_name.ToUpper();
                    }
                }
            }
			orderbyclause = s;
			groupbyclause = "";
			if (Borland.Delphi.Units.System.ciw(orderbyclause,"") != 0 && cbgruppiert.Checked) 
			{
				groupbyclause = orderbyclause;
				groupbyclause = groupbyclause.Replace("ORDER BY", "GROUP BY");
			}
            return s;
		}
		/// <summary>
		/// Saves the editor text under a name; an empty qname prompts for one. Date picker text is
		/// turned back into $DDVON/$DDBIS so a reloaded query picks up the current range.
		/// </summary>
		public void query_save(string qname)
		{
			// save query
			Borland.Vcl.TStrings SL;
			string qn;
			int i;
			bool match;
			SL = new Borland.Vcl.TStringList();
			SL.Text = sql.Text;
			SL.Text = SL.Text.Replace(ddvon.Text, "$DDVON");
			SL.Text = SL.Text.Replace(ddbis.Text, "$DDBIS");
			if (Borland.Delphi.Units.System.ciw(qname,"") == 0)
				qn = netfunc.strinput(externals.Units.externals.gettext(43) + " " + externals.Units.externals.gettext(44), externals.Units.externals.gettext(43), "", false);
			else
				qn = qname;
			string s;
			if (Borland.Delphi.Units.System.ciw(qn,"") != 0)
			{
				match = false;
				int maxq, newq;
				newq = 0;
				// Existing entries are read as ID1..IDn, where n is the child count, and a new
				// query gets ID n+1.
				maxq = netfunc.get_xmlclientcount(xmlconfigaccount, "ACCOUNT", "QUERIES", "", "");
				newq = maxq + 1;
				if (maxq > 0)
				{
					for (i = 1; i <= maxq; i++) 
					{
						s = netfunc.get_xmlstr(xmlconfigaccount, "ACCOUNT", "QUERIES", "ID" + i, "NAME", "");
						// A name already in use (case ignored) is overwritten only if the user
						// agrees; otherwise match blocks saving and a message is shown.
						if (Borland.Delphi.Units.System.ciw(s.ToUpper(), qn.ToUpper()) == 0) 
						{
							if (netfunc.Frage(externals.Units.externals.gettext(2018))) 
							{
								newq = i;
							}
							else 
							{
								match = true;
							}
						}
					}
				}
				if (!match)
				{
					netfunc.set_xmlstr(ref xmlconfigaccount, "ACCOUNT", "QUERIES", "ID" + newq, "NAME", qn);
					netfunc.set_xmlstr(ref xmlconfigaccount, "ACCOUNT", "QUERIES", "ID" + newq, "SQL", netfunc.tobase64(SL.Text));
					// Adds the name to the list only if it is not contained in ComboBox1's current
					// text.
					if (Borland.Delphi.Units.System.Pos(qn.ToUpper(), ComboBox1.Text.ToUpper()) == 0) 
					{
						ComboBox1.Items.Add(qn);
					}
					s = Application.StartupPath + "\\" + qn + ".VSSQL";
					SL.SaveToFile(s);
					configaccountchanged = true;
				}
				else
				{
					MessageBox.Show(externals.Units.externals.gettext(41));
				}
			}
		}

		/// <summary>
		/// The four getters must run first because they fill the clause fields joined here; GROUP
		/// BY is placed before ORDER BY. The result replaces the editor text, discarding manual
		/// edits.
		/// </summary>
		public string createsql()
		{
			string s;
			get_selectstr();
			get_fromstr();
			get_wherestr();
			get_orderbystr();
			s = selectclause + "\r\n" + fromclause + "\r\n" + whereclause;
			if (Borland.Delphi.Units.System.ciw(groupbyclause,"") != 0) s = s + "\r\n" + groupbyclause;
			if (Borland.Delphi.Units.System.ciw(orderbyclause,"") != 0) s = s + "\r\n" + orderbyclause;
			sql.Text = s;
			return s;
		}

		public string selectclause;
		public string fromclause;
		public string whereclause;
		public string sonderwhere;
		public string orderbyclause;
		public string groupbyclause;
		/// <summary>
		/// Final SQL produced by Button3_Click with placeholders filled in.
		/// </summary>
		public string query;
		/// <summary>
		/// Set once query_save has written to xmlconfigaccount.
		/// </summary>
		public bool configaccountchanged;
		/// <summary>
		/// Every searchable column with its type code, filled in the constructor.
		/// </summary>
		public netfunc.Tfield[] fapossible;
		/// <summary>
		/// Columns for the SELECT list, in order.
		/// </summary>
		public netfunc.Tfield[] faselect;
		/// <summary>
		/// Columns for ORDER BY and, when grouped, GROUP BY.
		/// </summary>
		public netfunc.Tfield[] faorderby;
		public System.Windows.Forms.TextBox sql;
	}
}
#pragma warning restore 109
