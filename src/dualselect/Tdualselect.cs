/*
 * Builds a fixed-size dialog with two multi-select list boxes, and buttons or double-clicks move
 * entries between them. Every move goes through verschieben. The arrow buttons reorder an entry
 * within ListBox2. OK and Abbruch close the dialog with OK or Cancel.
 */
namespace dualselect
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Two-list picker: entries move from ListBox1 (source) to ListBox2 (target), whose order is
	/// the order handed back; OK closes with DialogResult.OK.
	/// </summary>
	[global::Borland.Delphi.TUnitName("dualselect")]
	public class Tdualselect : Form
	{
		private Container Components;
		public Label lbquelle;
		public Label lbziel;
		public ListBox ListBox1;
		public ListBox ListBox2;
		private Button btrechts;
		private Button btallerechts;
		private Button btlinks;
		private Button btallelinks;
		private Button bthoch;
		private Button btrunter;
		private Button btok;
		private Button btabbruch;

		private void InitializeComponent()
		{
			lbquelle = new Label();
			lbziel = new Label();
			ListBox1 = new ListBox();
			ListBox2 = new ListBox();
			btrechts = new Button();
			btallerechts = new Button();
			btlinks = new Button();
			btallelinks = new Button();
			bthoch = new Button();
			btrunter = new Button();
			btok = new Button();
			btabbruch = new Button();
			SuspendLayout();
			lbquelle.Location = new Point(8, 8);
			lbquelle.Name = "lbquelle";
			lbquelle.Size = new Size(180, 16);
			lbziel.Location = new Point(240, 8);
			lbziel.Name = "lbziel";
			lbziel.Size = new Size(180, 16);
			ListBox1.Location = new Point(8, 26);
			ListBox1.Name = "ListBox1";
			ListBox1.SelectionMode = SelectionMode.MultiExtended;
			ListBox1.Size = new Size(180, 264);
			ListBox1.TabIndex = 0;
			ListBox1.DoubleClick += new EventHandler(btrechts_Click);
			ListBox2.Location = new Point(240, 26);
			ListBox2.Name = "ListBox2";
			ListBox2.SelectionMode = SelectionMode.MultiExtended;
			ListBox2.Size = new Size(180, 264);
			ListBox2.TabIndex = 5;
			ListBox2.DoubleClick += new EventHandler(btlinks_Click);
			btrechts.Location = new Point(196, 60);
			btrechts.Name = "btrechts";
			btrechts.Size = new Size(36, 24);
			btrechts.TabIndex = 1;
			btrechts.Text = ">";
			btrechts.Click += new EventHandler(btrechts_Click);
			btallerechts.Location = new Point(196, 90);
			btallerechts.Name = "btallerechts";
			btallerechts.Size = new Size(36, 24);
			btallerechts.TabIndex = 2;
			btallerechts.Text = ">>";
			btallerechts.Click += new EventHandler(btallerechts_Click);
			btlinks.Location = new Point(196, 140);
			btlinks.Name = "btlinks";
			btlinks.Size = new Size(36, 24);
			btlinks.TabIndex = 3;
			btlinks.Text = "<";
			btlinks.Click += new EventHandler(btlinks_Click);
			btallelinks.Location = new Point(196, 170);
			btallelinks.Name = "btallelinks";
			btallelinks.Size = new Size(36, 24);
			btallelinks.TabIndex = 4;
			btallelinks.Text = "<<";
			btallelinks.Click += new EventHandler(btallelinks_Click);
			bthoch.Location = new Point(428, 100);
			bthoch.Name = "bthoch";
			bthoch.Size = new Size(28, 24);
			bthoch.TabIndex = 6;
			bthoch.Text = "\u25B2";
			bthoch.Click += new EventHandler(bthoch_Click);
			btrunter.Location = new Point(428, 130);
			btrunter.Name = "btrunter";
			btrunter.Size = new Size(28, 24);
			btrunter.TabIndex = 7;
			btrunter.Text = "\u25BC";
			btrunter.Click += new EventHandler(btrunter_Click);
			btok.DialogResult = DialogResult.OK;
			btok.Location = new Point(264, 300);
			btok.Name = "btok";
			btok.TabIndex = 8;
			btok.Text = "&OK";
			btabbruch.DialogResult = DialogResult.Cancel;
			btabbruch.Location = new Point(345, 300);
			btabbruch.Name = "btabbruch";
			btabbruch.TabIndex = 9;
			btabbruch.Text = "&Abbruch";
			AcceptButton = btok;
			CancelButton = btabbruch;
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(464, 334);
			Controls.Add(lbquelle);
			Controls.Add(lbziel);
			Controls.Add(ListBox1);
			Controls.Add(ListBox2);
			Controls.Add(btrechts);
			Controls.Add(btallerechts);
			Controls.Add(btlinks);
			Controls.Add(btallelinks);
			Controls.Add(bthoch);
			Controls.Add(btrunter);
			Controls.Add(btok);
			Controls.Add(btabbruch);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "Tdualselect";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Auswahl";
			ResumeLayout(false);
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && (Components != null))
				Components.Dispose();
			base.Dispose(Disposing);
		}

		public Tdualselect()
		{
			InitializeComponent();
		}

		private static void verschieben(ListBox von, ListBox nach, bool alle)
		{
			int i;
			nach.BeginUpdate();
			// Copying finishes before any removal, so that both loops read the same indices and
			// selection flags.
			for (i = 0; i < von.Items.Count; i++)
			{
				if (alle || von.GetSelected(i))
					nach.Items.Add(von.Items[i]);
			}
			// Removal runs backwards so each RemoveAt leaves lower indices unchanged; removing
			// index 1 first would shift a selected item 3 to 2.
			for (i = von.Items.Count - 1; i >= 0; i--)
			{
				if (alle || von.GetSelected(i))
					von.Items.RemoveAt(i);
			}
			nach.EndUpdate();
		}

		private void btrechts_Click(object sender, EventArgs e)
		{
			verschieben(ListBox1, ListBox2, false);
		}

		private void btallerechts_Click(object sender, EventArgs e)
		{
			verschieben(ListBox1, ListBox2, true);
		}

		private void btlinks_Click(object sender, EventArgs e)
		{
			verschieben(ListBox2, ListBox1, false);
		}

		private void btallelinks_Click(object sender, EventArgs e)
		{
			verschieben(ListBox2, ListBox1, true);
		}

		private void tauschen(int richtung)
		{
			// Gives -1 when nothing is selected, and the lowest selected index when several are
			// selected.
			int i = ListBox2.SelectedIndex;
			int j = i + richtung;
			// For example, moving index 0 up gives j = -1, and nothing happens.
			if (i < 0 || j < 0 || j >= ListBox2.Items.Count)
				return;
			object o = ListBox2.Items[i];
			ListBox2.Items.RemoveAt(i);
			ListBox2.Items.Insert(j, o);
			// Setting SelectedIndex in multi-select mode adds to the selection, so clearing first
			// leaves only the moved entry selected.
			ListBox2.ClearSelected();
			ListBox2.SelectedIndex = j;
		}

		private void bthoch_Click(object sender, EventArgs e)
		{
			tauschen(-1);
		}

		private void btrunter_Click(object sender, EventArgs e)
		{
			tauschen(1);
		}
	}
}
