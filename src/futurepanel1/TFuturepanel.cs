/*
 * A borderless, top-most info window placed at a given screen position. It shows up to eight text
 * slots as one multi-line label. Each drawtextN setter goes through setzen. setzen rebuilds the
 * label text from all slots, measures the wrapped height and resizes the window to fit. The window
 * is shown without activation, so the window that had focus keeps it.
 */
namespace futurepanel1
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Borderless floating panel that shows up to eight address lines (drawtext1..drawtext8) in
	/// Label1 at a screen position; it never takes the focus from the list below it.
	/// </summary>
	[global::Borland.Delphi.TUnitName("futurepanel1")]
	public class TFuturepanel : Form
	{
		private Container Components;
		public Label Label1;
		/// <summary>
		/// Slot texts behind drawtext1..drawtext8; index 0 is drawtext1.
		/// </summary>
		private string[] FTexte = new string[8];

		private void InitializeComponent()
		{
			Label1 = new Label();
			SuspendLayout();
			Label1.Location = new Point(5, 5);
			Label1.Name = "Label1";
			Label1.Size = new Size(230, 20);
			Label1.Font = new Font("Tahoma", 8.25F);
			AutoScaleBaseSize = new Size(5, 13);
			BackColor = SystemColors.Info;
			ClientSize = new Size(240, 30);
			Controls.Add(Label1);
			FormBorderStyle = FormBorderStyle.None;
			Name = "TFuturepanel";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			TopMost = true;
			ResumeLayout(false);
		}

		/// <summary>
		/// Returning true makes Show display the panel without activating it.
		/// </summary>
		protected override bool ShowWithoutActivation
		{
			get { return true; }
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && (Components != null))
				Components.Dispose();
			base.Dispose(Disposing);
		}

		public TFuturepanel(int ALeft, int ATop)
		{
			InitializeComponent();
			Left = ALeft;
			Top = ATop;
		}

		private void setzen(int i, string wert)
		{
			FTexte[i] = wert;
			string s = "";
			foreach (string t in FTexte)
			{
				if (!String.IsNullOrEmpty(t))
					s = (s.Length > 0) ? s + "\r\n" + t : t;
			}
			Label1.Text = s;
			using (Graphics g = Label1.CreateGraphics())
				Label1.Height = (int)g.MeasureString(s, Label1.Font, Label1.Width).Height + 4;
			// The width can grow but never shrinks below its earlier value; the height always
			// follows the label plus a 10-pixel margin.
			ClientSize = new Size(Math.Max(ClientSize.Width, Label1.Width + 10), Label1.Height + 10);
			// A visible panel repaints at once instead of waiting for the next paint cycle.
			if (Visible)
				Refresh();
		}

		public string drawtext1 { get { return FTexte[0]; } set { setzen(0, value); } }
		public string drawtext2 { get { return FTexte[1]; } set { setzen(1, value); } }
		public string drawtext3 { get { return FTexte[2]; } set { setzen(2, value); } }
		public string drawtext4 { get { return FTexte[3]; } set { setzen(3, value); } }
		public string drawtext5 { get { return FTexte[4]; } set { setzen(4, value); } }
		public string drawtext6 { get { return FTexte[5]; } set { setzen(5, value); } }
		public string drawtext7 { get { return FTexte[6]; } set { setzen(6, value); } }
		public string drawtext8 { get { return FTexte[7]; } set { setzen(7, value); } }
	}
}
