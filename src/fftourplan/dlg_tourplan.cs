/*
 * Shows the tour plan of one branch. A read-only grid lists the branch's DATATS rows, and a tree
 * holds one node per tour. ts_refresh_ndl does the work and is reached from the button, from Enter
 * in the branch box, or by a direct call from outside. It clears both views, checks the branch
 * value, queries the tours through the web service and binds the table. For each tour it makes a
 * second service call for that tour's geocoded stops. netfunc and ws must be set before any
 * refresh.
 */
namespace fftourplan
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using Borland.Vcl;

	/// <summary>
	/// Tour plan of one branch (NDL): the tours of DATATS with their depot and V1..V5 columns, and the
	/// geocoded stops of each tour (get_geo_coords_tour).
	/// </summary>
	[global::Borland.Delphi.TUnitName("fftourplan")]
	public class dlg_tourplan : Form
	{
		private Container Components;
		private Panel Panel1;
		private Label Label1;
		private TextBox tbndl;
		private Button btrefresh;
		private DataGridView DataGrid1;
		private TreeView tv_stops;
		private StatusBar StatusBar1;
		public netfunc.Tnetfunc netfunc;
		public dalvonex.LabelConfigService ws;
		/// <summary>
		/// Holds the last loaded reply; it is replaced on every successful query.
		/// </summary>
		public DataSet TourDataSet;

		private void InitializeComponent()
		{
			Panel1 = new Panel();
			Label1 = new Label();
			tbndl = new TextBox();
			btrefresh = new Button();
			DataGrid1 = new DataGridView();
			tv_stops = new TreeView();
			StatusBar1 = new StatusBar();
			Panel1.SuspendLayout();
			((ISupportInitialize)DataGrid1).BeginInit();
			SuspendLayout();
			Panel1.Controls.Add(Label1);
			Panel1.Controls.Add(tbndl);
			Panel1.Controls.Add(btrefresh);
			Panel1.Dock = DockStyle.Top;
			Panel1.Name = "Panel1";
			Panel1.Size = new Size(600, 36);
			Label1.Location = new Point(8, 11);
			Label1.Name = "Label1";
			Label1.Size = new Size(70, 16);
			Label1.Text = "Niederlassung";
			tbndl.Location = new Point(82, 8);
			tbndl.Name = "tbndl";
			tbndl.Size = new Size(80, 20);
			tbndl.TabIndex = 0;
			tbndl.KeyDown += new KeyEventHandler(tbndl_KeyDown);
			btrefresh.Location = new Point(170, 6);
			btrefresh.Name = "btrefresh";
			btrefresh.TabIndex = 1;
			btrefresh.Text = "&Anzeigen";
			btrefresh.Click += new EventHandler(btrefresh_Click);
			DataGrid1.AllowUserToAddRows = false;
			DataGrid1.AllowUserToDeleteRows = false;
			DataGrid1.Dock = DockStyle.Fill;
			DataGrid1.Name = "DataGrid1";
			DataGrid1.ReadOnly = true;
			DataGrid1.TabIndex = 2;
			tv_stops.Dock = DockStyle.Right;
			tv_stops.Name = "tv_stops";
			tv_stops.Width = 240;
			StatusBar1.Name = "StatusBar1";
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(600, 400);
			Controls.Add(DataGrid1);
			Controls.Add(tv_stops);
			Controls.Add(Panel1);
			Controls.Add(StatusBar1);
			Name = "dlg_tourplan";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Tourenplan";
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

		public dlg_tourplan()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Loads the tours of branch lndl ("NDL" or "NDL-Name"); a branch that is not all digits
		/// loads nothing, as the value goes into the SQL text.
		/// </summary>
		public void ts_refresh_ndl(string lndl, object sender, EventArgs e)
		{
			string ndl = netfunc.extract_id(lndl ?? "");
			tbndl.Text = ndl;
			// Both views are emptied first, so a rejected branch leaves an empty grid and tree
			// rather than the previous branch's data.
			DataGrid1.DataSource = null;
			tv_stops.Nodes.Clear();
			// ist_zahl alone accepts an empty string, so the length test is what rejects an empty
			// branch.
			if (ndl.Length == 0 || !ist_zahl(ndl))
			{
				StatusBar1.Text = "Niederlassung ungültig: " + ndl;
				return;
			}
			string sql = "SELECT TOURID,NDL,DEPOT,V1,V2,V3,V4,V5 FROM DATATS WHERE NDL = " + ndl + " ORDER BY TOURID";
			// The waiton/waitoff pair is bracketed by try/finally, so it is released even when a
			// service call throws.
			netfunc.waiton(this);
			try
			{
				TourDataSet = netfunc.datasetfromstr(ws.get_datasetmr(netfunc.encodersa(netfunc.SessionId, false), netfunc.encodemr(sql), "TOURENSTAMM"), true);
				DataTable dt = TourDataSet.Tables["TOURENSTAMM"];
				if (dt == null && TourDataSet.Tables.Count > 0)
					dt = TourDataSet.Tables[0];
				DataGrid1.DataSource = dt;
				for (int i = 0; dt != null && i < dt.Rows.Count; i++)
				{
					// Stops "|cc|zip|town|village|street|tour|state|lang|breit|..." shown as "street, zip town (lang/breit)".
					string tour = dt.Rows[i]["TOURID"].ToString();
					// Each tour node is labelled "TOURID-DEPOT"; for example tour 12 with depot 3
					// gives "12-3".
					TreeNode tn = tv_stops.Nodes.Add(tour + "-" + dt.Rows[i]["DEPOT"].ToString());
					TStrings sl = new TStringList();
					// One service call per tour, so loading time grows with the number of tours;
					// the decoded reply is split into lines, one stop per line.
					sl.Text = netfunc.decodemr(ws.get_geo_coords_tour(netfunc.SessionId, "", tour));
					for (int j = 0; j < sl.Count; j++)
					{
						string st = sl.get_Strings(j);
						// The label uses '|' fields 6, 3, 4, 9 and 10; the raw line is kept in Tag
						// for later use.
						tn.Nodes.Add(netfunc.str_getfield(st, '|', 6) + ", " + netfunc.str_getfield(st, '|', 3) + " " + netfunc.str_getfield(st, '|', 4)
							+ " (" + netfunc.str_getfield(st, '|', 9) + "/" + netfunc.str_getfield(st, '|', 10) + ")").Tag = st;
					}
					sl.Free();
				}
				tv_stops.ExpandAll();
				StatusBar1.Text = (dt == null ? 0 : dt.Rows.Count).ToString() + " Touren";
			}
			finally
			{
				netfunc.waitoff(this);
			}
		}

		/// <summary>
		/// Accepts only ASCII digits 0-9; it returns true for an empty string.
		/// </summary>
		private static bool ist_zahl(string s)
		{
			foreach (char c in s)
			{
				if (c < '0' || c > '9')
					return false;
			}
			return true;
		}

		private void btrefresh_Click(object sender, EventArgs e)
		{
			ts_refresh_ndl(tbndl.Text, sender, e);
		}

		private void tbndl_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				ts_refresh_ndl(tbndl.Text, sender, e);
		}
	}
}
