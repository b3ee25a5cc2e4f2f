/*
 * A modal picker over the WEBUSER accounts, fetched from the server. The caller sets netfunc, ws
 * and singleselect, then calls lbfromrefresh before showing the form. The query runs once, and
 * each row is kept in kunden as a pipe-joined record. fuellen rebuilds the list box on every
 * filter change. It wraps each record in an Eintrag that displays spaced text but keeps the raw
 * record. When the dialog closes with OK, the raw records of the selected items become resultstr.
 */
namespace ffselcustno
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Customer-number picker over the WEBUSER accounts. resultstr is "CUSTNO|USERNAME1|USERNAME2"
	/// of the chosen account, or with singleselect off those records joined by CR LF.
	/// </summary>
	[global::Borland.Delphi.TUnitName("ffselcustno")]
	public class ffselcustnodlg : Form
	{
		private Container Components;
		private Label Label1;
		private TextBox tbfilter;
		private ListBox lbfrom;
		private Button btok;
		private Button btabbruch;
		public netfunc.Tnetfunc netfunc;
		public dalvonex.LabelConfigService ws;
		public bool singleselect;
		public string resultstr = "";
		/// <summary>
		/// Raw records "CUSTNO|USERNAME1|USERNAME2", each field trimmed, in CUSTNO order as
		/// returned by the query.
		/// </summary>
		private System.Collections.Generic.List<string> kunden = new System.Collections.Generic.List<string>();

		private void InitializeComponent()
		{
			Label1 = new Label();
			tbfilter = new TextBox();
			lbfrom = new ListBox();
			btok = new Button();
			btabbruch = new Button();
			SuspendLayout();
			Label1.Location = new Point(8, 11);
			Label1.Name = "Label1";
			Label1.Size = new Size(40, 16);
			Label1.Text = "Filter";
			tbfilter.Location = new Point(52, 8);
			tbfilter.Name = "tbfilter";
			tbfilter.Size = new Size(280, 20);
			tbfilter.TabIndex = 0;
			tbfilter.TextChanged += new EventHandler(tbfilter_TextChanged);
			lbfrom.Location = new Point(8, 36);
			lbfrom.Name = "lbfrom";
			lbfrom.Size = new Size(324, 264);
			lbfrom.TabIndex = 1;
			lbfrom.DoubleClick += new EventHandler(lbfrom_DoubleClick);
			btok.DialogResult = DialogResult.OK;
			btok.Location = new Point(176, 308);
			btok.Name = "btok";
			btok.TabIndex = 2;
			btok.Text = "&OK";
			btabbruch.DialogResult = DialogResult.Cancel;
			btabbruch.Location = new Point(257, 308);
			btabbruch.Name = "btabbruch";
			btabbruch.TabIndex = 3;
			btabbruch.Text = "&Abbruch";
			AcceptButton = btok;
			CancelButton = btabbruch;
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(340, 340);
			Controls.Add(Label1);
			Controls.Add(tbfilter);
			Controls.Add(lbfrom);
			Controls.Add(btok);
			Controls.Add(btabbruch);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ffselcustnodlg";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Kundennummer wählen";
			Closing += new CancelEventHandler(ffselcustnodlg_Closing);
			ResumeLayout(false);
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && (Components != null))
				Components.Dispose();
			base.Dispose(Disposing);
		}

		public ffselcustnodlg()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Loads the accounts from the server and fills the box.
		/// </summary>
		public void lbfromrefresh()
		{
			lbfrom.SelectionMode = singleselect ? SelectionMode.One : SelectionMode.MultiExtended;
			kunden.Clear();
			string sql = "SELECT CUSTNO,USERNAME1,USERNAME2 FROM WEBUSER ORDER BY CUSTNO";
			// The statement goes out through encodemr and the session id through encodersa; the
			// reply is parsed by datasetfromstr with decoding on.
			DataSet ds = netfunc.datasetfromstr(ws.get_datasetmr(netfunc.encodersa(netfunc.SessionId, false), netfunc.encodemr(sql), "WEBUSER"), true);
			DataTable dt = ds.Tables["WEBUSER"];
			// If no table carries the requested name, the first table of the reply is used
			// instead.
			if (dt == null && ds.Tables.Count > 0)
				dt = ds.Tables[0];
			if (dt != null)
			{
				foreach (DataRow r in dt.Rows)
					kunden.Add(r["CUSTNO"].ToString().Trim() + "|" + r["USERNAME1"].ToString().Trim() + "|" + r["USERNAME2"].ToString().Trim());
			}
			fuellen();
		}

		private void fuellen()
		{
			string f = tbfilter.Text.Trim().ToUpper();
			lbfrom.BeginUpdate();
			lbfrom.Items.Clear();
			foreach (string s in kunden)
			{
				// "1001|MEIER|GMBH" is shown as "1001  MEIER  GMBH", and the filter is matched
				// against this display text, never against the pipes.
				string anzeige = s.Replace("|", "  ");
				if (f.Length == 0 || anzeige.ToUpper().IndexOf(f, StringComparison.Ordinal) >= 0)
					lbfrom.Items.Add(new Eintrag(s, anzeige));
			}
			lbfrom.EndUpdate();
		}

		/// <summary>
		/// List item that shows the spaced text while keeping satz, the unchanged record handed
		/// back to the caller.
		/// </summary>
		private class Eintrag
		{
			public string satz;
			private string anzeige;
			public Eintrag(string asatz, string aanzeige)
			{
				satz = asatz;
				anzeige = aanzeige;
			}
			public override string ToString()
			{
				return anzeige;
			}
		}

		private void tbfilter_TextChanged(object sender, EventArgs e)
		{
			fuellen();
		}

		private void lbfrom_DoubleClick(object sender, EventArgs e)
		{
			if (lbfrom.SelectedIndex >= 0)
				DialogResult = DialogResult.OK;
		}

		private void ffselcustnodlg_Closing(object sender, CancelEventArgs e)
		{
			if (DialogResult != DialogResult.OK)
				return;
			resultstr = "";
			// Several marked accounts become one record per line, joined by CR LF; with nothing
			// marked resultstr stays "".
			foreach (object o in lbfrom.SelectedItems)
				resultstr = (resultstr.Length > 0) ? resultstr + "\r\n" + ((Eintrag)o).satz : ((Eintrag)o).satz;
		}
	}
}
