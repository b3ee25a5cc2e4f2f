/*
 * A modal picker over the country list embedded in the assembly. The caller sets singleselect,
 * calls lbfromrefresh and then shows the form. lbfromrefresh loads every line into laender.
 * fuellen rebuilds the list box from laender whenever the filter text changes. When the dialog
 * closes with OK, the Closing handler turns the current selection into resultstr. With
 * singleselect on, that is the whole entry; otherwise it is the ids of all marked entries.
 */
namespace ffselcountry
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Reflection;
	using System.Windows.Forms;

	/// <summary>
	/// Country picker: the entries of the embedded LAENDER.TXT ("ID-Name"), narrowed by a filter.
	/// resultstr is the chosen entry, or with singleselect off the chosen ids joined by ",".
	/// </summary>
	[global::Borland.Delphi.TUnitName("ffselcountry")]
	public class ffselcountrydlg : Form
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
		public int ffid;
		public string resultstr = "";
		/// <summary>
		/// Holds every non-empty resource line, trimmed and upper-cased, in file order; the list
		/// box only ever shows a filtered copy of it.
		/// </summary>
		private System.Collections.Generic.List<string> laender = new System.Collections.Generic.List<string>();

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
			tbfilter.Size = new Size(200, 20);
			tbfilter.TabIndex = 0;
			tbfilter.TextChanged += new EventHandler(tbfilter_TextChanged);
			lbfrom.Location = new Point(8, 36);
			lbfrom.Name = "lbfrom";
			lbfrom.Size = new Size(244, 264);
			lbfrom.TabIndex = 1;
			lbfrom.DoubleClick += new EventHandler(lbfrom_DoubleClick);
			btok.DialogResult = DialogResult.OK;
			btok.Location = new Point(96, 308);
			btok.Name = "btok";
			btok.TabIndex = 2;
			btok.Text = "&OK";
			btabbruch.DialogResult = DialogResult.Cancel;
			btabbruch.Location = new Point(177, 308);
			btabbruch.Name = "btabbruch";
			btabbruch.TabIndex = 3;
			btabbruch.Text = "&Abbruch";
			AcceptButton = btok;
			CancelButton = btabbruch;
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(260, 340);
			Controls.Add(Label1);
			Controls.Add(tbfilter);
			Controls.Add(lbfrom);
			Controls.Add(btok);
			Controls.Add(btabbruch);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ffselcountrydlg";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Land wählen";
			Closing += new CancelEventHandler(ffselcountrydlg_Closing);
			ResumeLayout(false);
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && (Components != null))
				Components.Dispose();
			base.Dispose(Disposing);
		}

		public ffselcountrydlg()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Reads the country list and fills the box; with singleselect off several entries can
		/// be marked.
		/// </summary>
		public void lbfromrefresh()
		{
			// The selection mode is set here, so singleselect must be assigned before this call to
			// take effect.
			lbfrom.SelectionMode = singleselect ? SelectionMode.One : SelectionMode.MultiExtended;
			laender.Clear();
			Stream st = Assembly.GetExecutingAssembly().GetManifestResourceStream("LAENDER.TXT");
			// Without the resource the list stays empty and the dialog shows no entries.
			if (st != null)
			{
				using (StreamReader rd = new StreamReader(st, System.Text.Encoding.Default, true))
				{
					string s;
					while ((s = rd.ReadLine()) != null)
					{
						if (s.Trim().Length > 0)
							laender.Add(s.Trim().ToUpper());
					}
				}
			}
			fuellen();
		}

		private void fuellen()
		{
			// Because stored entries are already upper-case, upper-casing the filter makes the
			// substring test case-insensitive; "ger" finds "DE-GERMANY".
			string f = tbfilter.Text.Trim().ToUpper();
			lbfrom.BeginUpdate();
			// Clearing the items also drops any marks, so retyping the filter discards entries
			// marked under the previous filter.
			lbfrom.Items.Clear();
			foreach (string s in laender)
			{
				if (f.Length == 0 || s.IndexOf(f, StringComparison.Ordinal) >= 0)
					lbfrom.Items.Add(s);
			}
			lbfrom.EndUpdate();
		}

		private void tbfilter_TextChanged(object sender, EventArgs e)
		{
			fuellen();
		}

		private void lbfrom_DoubleClick(object sender, EventArgs e)
		{
			// Setting DialogResult on a modal form closes it, so a double-click on an entry acts
			// like OK and runs the Closing handler.
			if (lbfrom.SelectedIndex >= 0)
				DialogResult = DialogResult.OK;
		}

		private void ffselcountrydlg_Closing(object sender, CancelEventArgs e)
		{
			if (DialogResult != DialogResult.OK)
				return;
			resultstr = "";
			if (singleselect)
			{
				if (lbfrom.SelectedItem != null)
					resultstr = lbfrom.SelectedItem.ToString();
			}
			else
			{
				foreach (object o in lbfrom.SelectedItems)
				{
					string id = o.ToString();
					// Marked "DE-GERMANY" and "AT-AUSTRIA" give resultstr "AT,DE" in list order;
					// an entry with no '-' or a leading '-' is taken whole.
					int i = id.IndexOf('-');
					if (i > 0)
						id = id.Substring(0, i);
					resultstr = (resultstr.Length > 0) ? resultstr + "," + id.Trim() : id.Trim();
				}
			}
		}
	}
}
