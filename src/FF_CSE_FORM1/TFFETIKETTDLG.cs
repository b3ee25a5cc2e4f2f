/*
 * Consignee dialog for one queued label. The caller sets llabel (and WebService and SessionId for
 * the country lookup) before showing it. Load copies the label's fields into the text boxes.
 * Closing with OK checks the weight and only then writes every field back; a bad weight keeps the
 * dialog open.
 */
namespace FF_CSE_FORM1
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Globalization;
	using System.Windows.Forms;
	using FFEtikett;

	/// <summary>
	/// Consignee form of a queued label: edits name, street, zip, town, country and weight of
	/// llabel; OK writes the fields back into llabel.
	/// </summary>
	[global::Borland.Delphi.TUnitName("FF_CSE_FORM1")]
	public class TFFETIKETTDLG : Form
	{
		private Container Components;
		/// <summary>
		/// Holds one caption per row, indices 0 to 7, matching the eight feld calls in
		/// InitializeComponent.
		/// </summary>
		private Label[] Labels;
		private TextBox ff_cse_name1;
		private TextBox ff_cse_name2;
		private TextBox ff_cse_name3;
		private TextBox ff_cse_street;
		private TextBox ff_cse_zip;
		private TextBox ff_cse_town;
		private TextBox ff_cse_cc;
		private Button btcountry;
		private TextBox ff_pos_weight;
		private Button btok;
		private Button btabbruch;
		/// <summary>
		/// Created in the constructor; btcountry_Click hands it the session before each country
		/// lookup.
		/// </summary>
		public netfunc.Tnetfunc netfunc;
		/// <summary>
		/// When null, the boxes stay empty and OK writes nothing back.
		/// </summary>
		public TFF_Etikett llabel;
		public dalvonex.LabelConfigService WebService;
		public string SessionId;

		/// <summary>
		/// Places caption and box on row nr, 26 pixels apart. For example, nr 7 puts the box at y
		/// 190 and the caption at y 193. TabIndex = nr makes tabbing follow the rows, ahead of the
		/// buttons at 20 to 22.
		/// </summary>
		private TextBox feld(int nr, string caption, string name, int breite)
		{
			TextBox tb = new TextBox();
			Labels[nr].Location = new Point(8, 11 + nr * 26);
			Labels[nr].Size = new Size(90, 16);
			Labels[nr].Text = caption;
			tb.Location = new Point(100, 8 + nr * 26);
			tb.Name = name;
			tb.Size = new Size(breite, 20);
			tb.TabIndex = nr;
			Controls.Add(Labels[nr]);
			Controls.Add(tb);
			return tb;
		}

		private void InitializeComponent()
		{
			Labels = new Label[8];
			for (int i = 0; i < Labels.Length; i++)
				Labels[i] = new Label();
			btcountry = new Button();
			btok = new Button();
			btabbruch = new Button();
			SuspendLayout();
			ff_cse_name1 = feld(0, "Name 1", "ff_cse_name1", 260);
			ff_cse_name2 = feld(1, "Name 2", "ff_cse_name2", 260);
			ff_cse_name3 = feld(2, "Name 3", "ff_cse_name3", 260);
			ff_cse_street = feld(3, "Straße", "ff_cse_street", 260);
			ff_cse_zip = feld(4, "PLZ", "ff_cse_zip", 80);
			ff_cse_town = feld(5, "Ort", "ff_cse_town", 260);
			ff_cse_cc = feld(6, "Land", "ff_cse_cc", 60);
			ff_pos_weight = feld(7, "Gewicht (Kg)", "ff_pos_weight", 80);
			btcountry.Location = new Point(164, 163);
			btcountry.Name = "btcountry";
			btcountry.Size = new Size(24, 22);
			btcountry.TabIndex = 20;
			btcountry.Text = "...";
			btcountry.Click += new EventHandler(btcountry_Click);
			btok.DialogResult = DialogResult.OK;
			btok.Location = new Point(204, 222);
			btok.Name = "btok";
			btok.TabIndex = 21;
			btok.Text = "&OK";
			btabbruch.DialogResult = DialogResult.Cancel;
			btabbruch.Location = new Point(285, 222);
			btabbruch.Name = "btabbruch";
			btabbruch.TabIndex = 22;
			btabbruch.Text = "&Abbruch";
			AcceptButton = btok;
			CancelButton = btabbruch;
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(370, 256);
			Controls.Add(btcountry);
			Controls.Add(btok);
			Controls.Add(btabbruch);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "TFFETIKETTDLG";
			ShowInTaskbar = false;
			Text = "Empfänger";
			Load += new EventHandler(TFFETIKETTDLG_Load);
			Closing += new CancelEventHandler(TFFETIKETTDLG_Closing);
			ResumeLayout(false);
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && (Components != null))
				Components.Dispose();
			base.Dispose(Disposing);
		}

		public TFFETIKETTDLG()
		{
			InitializeComponent();
			netfunc = new netfunc.Tnetfunc();
		}

		private void TFFETIKETTDLG_Load(object sender, EventArgs e)
		{
			if (llabel == null)
				return;
			ff_cse_name1.Text = llabel.ff_cse_name1;
			ff_cse_name2.Text = llabel.ff_cse_name2;
			ff_cse_name3.Text = llabel.ff_cse_name3;
			ff_cse_street.Text = llabel.ff_cse_street;
			ff_cse_zip.Text = llabel.ff_cse_zip;
			ff_cse_town.Text = llabel.ff_cse_town;
			ff_cse_cc.Text = llabel.ff_cse_cc;
			// The weight is written with the invariant culture (e.g. 1.5), a form that Closing
			// parses back unchanged.
			ff_pos_weight.Text = llabel.ff_pos_weight.ToString(CultureInfo.InvariantCulture);
		}

		private void btcountry_Click(object sender, EventArgs e)
		{
			netfunc.SessionId = SessionId;
			// Without a label the carrier id passed is 0. An empty answer keeps the current code.
			string cc = ffselcountry.Units.ffselcountry.get_country(netfunc, WebService, ff_cse_cc.Text, llabel == null ? 0 : llabel.ff_ca_id, true);
			if (cc.Length > 0)
				ff_cse_cc.Text = cc;
		}

		private void TFFETIKETTDLG_Closing(object sender, CancelEventArgs e)
		{
			if (DialogResult != DialogResult.OK || llabel == null)
				return;
			float gewicht;
			// A comma is turned into a dot first, so "1,5" reads as 1.5. Text that does not parse,
			// or a negative value such as "-2", is rejected.
			if (!float.TryParse(ff_pos_weight.Text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out gewicht) || gewicht < 0)
			{
				MessageBox.Show("Gewicht ungültig: " + ff_pos_weight.Text);
				ff_pos_weight.Focus();
				// Cancelling the close leaves the dialog open with the weight box focused, and the
				// label untouched.
				e.Cancel = true;
				return;
			}
			llabel.ff_cse_name1 = ff_cse_name1.Text;
			llabel.ff_cse_name2 = ff_cse_name2.Text;
			llabel.ff_cse_name3 = ff_cse_name3.Text;
			llabel.ff_cse_street = ff_cse_street.Text;
			llabel.ff_cse_zip = ff_cse_zip.Text;
			llabel.ff_cse_town = ff_cse_town.Text;
			// The country code is stored trimmed and upper-cased, so " de " becomes "DE".
			llabel.ff_cse_cc = ff_cse_cc.Text.Trim().ToUpper();
			llabel.ff_pos_weight = gewicht;
		}
	}
}
