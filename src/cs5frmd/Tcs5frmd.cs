/*
 * Reads text files listed as data sources in the machine configuration into a DataTable for
 * lookup. refreshsources builds the source list, opensource loads one source into dbtable and the
 * grid, findrecords looks rows up by the search field, and rewrite writes a line per printed label
 * to the source's update file. quelle, dbtable, dbname and dbupdstr1 together describe the open
 * source, which db_close clears.
 */
namespace cs5frmd
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Window of the local data sources. refreshsources reads the sources from the machine
	/// configuration, MACHINE/DATASOURCES/DB1, DB2 ... each with NAME, FILE, DELIMITER, FIELDS
	/// (comma list, else the file's first line), SUCHFELD, UPDSTR1 and UPDFILE. opensource reads
	/// one source into dbtable; rewrite fills UPDSTR1 from printed labels and writes it back.
	/// </summary>
	[global::Borland.Delphi.TUnitName("cs5frmd")]
	public class Tcs5frmd : Form
	{
		private Container Components;
		private Panel Panel1;
		private Label Label1;
		private ComboBox cbsources;
		private Button btopen;
		private Label Label2;
		public ComboBox ddsuchfeld;
		private TextBox tbsuche;
		private Button btsuche;
		private DataGridView DataGrid1;
		private StatusBar StatusBar1;
		public object owner;
		public netfunc.Tnetfunc netfunc;
		public Borland.Vcl.IXMLDocument xmlconfigmachine;
		public string dbname = "";
		public Borland.Vcl.TStrings dbnames = new Borland.Vcl.TStringList();
		public string dbupdstr1 = "";
		public DataTable dbtable;
		/// <summary>
		/// The open source. It is null until opensource succeeds, and again after db_close.
		/// </summary>
		public Ttextfilerecord quelle;
		private List<Ttextfilerecord> quellen = new List<Ttextfilerecord>();

		private void InitializeComponent()
		{
			Panel1 = new Panel();
			Label1 = new Label();
			cbsources = new ComboBox();
			btopen = new Button();
			Label2 = new Label();
			ddsuchfeld = new ComboBox();
			tbsuche = new TextBox();
			btsuche = new Button();
			DataGrid1 = new DataGridView();
			StatusBar1 = new StatusBar();
			Panel1.SuspendLayout();
			((ISupportInitialize)DataGrid1).BeginInit();
			SuspendLayout();
			Panel1.Controls.Add(Label1);
			Panel1.Controls.Add(cbsources);
			Panel1.Controls.Add(btopen);
			Panel1.Controls.Add(Label2);
			Panel1.Controls.Add(ddsuchfeld);
			Panel1.Controls.Add(tbsuche);
			Panel1.Controls.Add(btsuche);
			Panel1.Dock = DockStyle.Top;
			Panel1.Name = "Panel1";
			Panel1.Size = new Size(640, 64);
			Label1.Location = new Point(8, 11);
			Label1.Name = "Label1";
			Label1.Size = new Size(70, 16);
			Label1.Text = "Datenquelle";
			cbsources.DropDownStyle = ComboBoxStyle.DropDownList;
			cbsources.Location = new Point(82, 8);
			cbsources.Name = "cbsources";
			cbsources.Size = new Size(200, 21);
			cbsources.TabIndex = 0;
			btopen.Location = new Point(290, 7);
			btopen.Name = "btopen";
			btopen.TabIndex = 1;
			btopen.Text = "Ö&ffnen";
			btopen.Click += new EventHandler(btopen_Click);
			Label2.Location = new Point(8, 39);
			Label2.Name = "Label2";
			Label2.Size = new Size(70, 16);
			Label2.Text = "Suchfeld";
			ddsuchfeld.DropDownStyle = ComboBoxStyle.DropDownList;
			ddsuchfeld.Location = new Point(82, 36);
			ddsuchfeld.Name = "ddsuchfeld";
			ddsuchfeld.Size = new Size(200, 21);
			ddsuchfeld.TabIndex = 2;
			tbsuche.Location = new Point(290, 36);
			tbsuche.Name = "tbsuche";
			tbsuche.Size = new Size(150, 20);
			tbsuche.TabIndex = 3;
			tbsuche.KeyDown += new KeyEventHandler(tbsuche_KeyDown);
			btsuche.Location = new Point(448, 35);
			btsuche.Name = "btsuche";
			btsuche.TabIndex = 4;
			btsuche.Text = "&Suchen";
			btsuche.Click += new EventHandler(btsuche_Click);
			DataGrid1.AllowUserToAddRows = false;
			DataGrid1.AllowUserToDeleteRows = false;
			DataGrid1.Dock = DockStyle.Fill;
			DataGrid1.Name = "DataGrid1";
			DataGrid1.ReadOnly = true;
			DataGrid1.TabIndex = 5;
			StatusBar1.Name = "StatusBar1";
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(640, 420);
			Controls.Add(DataGrid1);
			Controls.Add(Panel1);
			Controls.Add(StatusBar1);
			Name = "Tcs5frmd";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Datenbank";
			FormClosing += new FormClosingEventHandler(Tcs5frmd_FormClosing);
			Panel1.ResumeLayout(false);
			((ISupportInitialize)DataGrid1).EndInit();
			ResumeLayout(false);
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && (Components != null))
				Components.Dispose();
			base.Dispose(Disposing);
		}

		public Tcs5frmd()
		{
			InitializeComponent();
		}

		private string konfig(int nr, string schluessel)
		{
			// Reads MACHINE/DATASOURCES/DB<nr>/<schluessel>, trimmed, with an empty default.
			return netfunc.get_xmlstr(xmlconfigmachine, "MACHINE", "DATASOURCES", "DB" + nr.ToString(), schluessel, "").Trim();
		}

		/// <summary>
		/// Rereads the list of sources (DB1, DB2 ... up to the first without NAME) into dbnames.
		/// </summary>
		public void refreshsources(object sender, EventArgs e)
		{
			quellen.Clear();
			dbnames.Clear();
			cbsources.Items.Clear();
			if (xmlconfigmachine == null || netfunc == null)
				return;
			// The loop stops at the first number without NAME. With DB1, DB2 and DB4 only the
			// first two are listed.
			for (int nr = 1; ; nr++)
			{
				string name = konfig(nr, "NAME");
				if (name.Length == 0)
					break;
				Ttextfilerecord q = new Ttextfilerecord();
				q.tf_name = name;
				q.tf_filename = konfig(nr, "FILE");
				string t = konfig(nr, "DELIMITER");
				if (t.Length > 0)
					q.tf_trenner = (t.ToUpper() == "TAB") ? '\t' : t[0];
				string f = konfig(nr, "FIELDS");
				if (f.Length > 0)
					q.tf_felder = f.Split(',');
				// Stored upper-cased. opensource selects it only if a column name matches exactly;
				// otherwise it selects the first column.
				q.tf_suchfeld = konfig(nr, "SUCHFELD").ToUpper();
				q.tf_updstr1 = konfig(nr, "UPDSTR1");
				q.tf_updfile = konfig(nr, "UPDFILE");
				quellen.Add(q);
				dbnames.Add(name);
				cbsources.Items.Add(name);
			}
			StatusBar1.Text = dbnames.Count.ToString() + " Datenquellen";
		}

		/// <summary>
		/// Reads source lname (again, so a changed file is seen) and makes it the open one.
		/// </summary>
		public void opensource(string lname, object sender, EventArgs e)
		{
			Ttextfilerecord q = quellen.Find(delegate(Ttextfilerecord x) { return String.Compare(x.tf_name, lname, StringComparison.OrdinalIgnoreCase) == 0; });
			if (q == null)
				throw new Exception("Datenquelle nicht gefunden: " + lname);
			// The file is read before any state changes, so a failed read leaves the source that
			// was open before.
			DataTable dt = q.lesen();
			quelle = q;
			dbtable = dt;
			dbname = q.tf_name;
			dbupdstr1 = q.tf_updstr1;
			cbsources.SelectedItem = q.tf_name;
			ddsuchfeld.Items.Clear();
			foreach (DataColumn c in dt.Columns)
				ddsuchfeld.Items.Add(c.ColumnName);
			// With no columns, nothing is selected and findrecords returns no rows.
			int i = ddsuchfeld.Items.IndexOf(q.tf_suchfeld);
			ddsuchfeld.SelectedIndex = (i >= 0) ? i : (ddsuchfeld.Items.Count > 0 ? 0 : -1);
			DataGrid1.DataSource = dt;
			Text = "Datenbank " + dbname;
			StatusBar1.Text = dt.Rows.Count.ToString() + " Datensätze";
		}

		public void db_close()
		{
			DataGrid1.DataSource = null;
			dbtable = null;
			quelle = null;
			dbname = "";
			dbupdstr1 = "";
			ddsuchfeld.Items.Clear();
			Text = "Datenbank";
			StatusBar1.Text = "";
		}

		/// <summary>
		/// The rows of the open source whose search field (ddsuchfeld) equals wert, ignoring case
		/// and outer blanks; the grid moves to the first of them.
		/// </summary>
		public DataRow[] findrecords(string wert)
		{
			List<DataRow> erg = new List<DataRow>();
			// Without an open table or a selected search field, the result is an empty array.
			if (dbtable == null || ddsuchfeld.SelectedIndex < 0)
				return erg.ToArray();
			string feld = ddsuchfeld.Text;
			wert = (wert ?? "").Trim();
			foreach (DataRow r in dbtable.Rows)
			{
				if (String.Compare(r[feld].ToString().Trim(), wert, StringComparison.OrdinalIgnoreCase) == 0)
					erg.Add(r);
			}
			if (erg.Count > 0)
			{
				int i = dbtable.Rows.IndexOf(erg[0]);
				// The grid row with the table's index is selected and scrolled into view when that
				// index is in range.
				if (i >= 0 && i < DataGrid1.Rows.Count)
				{
					DataGrid1.ClearSelection();
					DataGrid1.Rows[i].Selected = true;
					DataGrid1.FirstDisplayedScrollingRowIndex = i;
				}
			}
			StatusBar1.Text = erg.Count.ToString() + " gefunden: " + feld + " = " + wert;
			return erg.ToArray();
		}

		/// <summary>
		/// Writes back the printed labels: every label line (FF_01) fills UPDSTR1 with its data
		/// and the result goes to the source's update file.
		/// </summary>
		public void rewrite(Borland.Vcl.TStrings labelstrings)
		{
			// Nothing is written without an open source or an update template.
			if (quelle == null || String.IsNullOrEmpty(dbupdstr1))
				return;
			FFEtikett.TFF_Etikett worklabel = new FFEtikett.TFF_Etikett(null);
			IFTMIN.TIFTMIN iftmin = new IFTMIN.TIFTMIN();
			for (int i = 0; i < labelstrings.Count; i++)
			{
				string s = labelstrings.get_Strings(i);
				if (s == null || s.IndexOf("FF_01", StringComparison.Ordinal) < 0)
					continue;
				worklabel.Insertstr(s);
				// Each label starts from a fresh copy of the template, because line_filldata
				// changes zeile in place.
				string zeile = dbupdstr1;
				iftmin.line_filldata(ref zeile, 0, worklabel);
				quelle.zurueckschreiben(zeile);
			}
			iftmin.Free();
		}

		private void btopen_Click(object sender, EventArgs e)
		{
			if (cbsources.SelectedItem == null)
				return;
			try
			{
				// Errors such as an unknown source are shown as a message instead of propagating.
				opensource(cbsources.SelectedItem.ToString(), sender, e);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void btsuche_Click(object sender, EventArgs e)
		{
			findrecords(tbsuche.Text);
		}

		private void tbsuche_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				findrecords(tbsuche.Text);
		}

		private void Tcs5frmd_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closed by the user the window is only hidden, as the main form keeps using it.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}
	}
}
