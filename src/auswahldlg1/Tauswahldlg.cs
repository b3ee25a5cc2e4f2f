/*
 * Shows a list of choices as radio buttons and closes on the first pick. Callers fill
 * RadioGroup1.Items, then call ShowModal, which builds the buttons and shows the dialog modally. A
 * click stores the index and sets DialogResult OK; Esc sets ItemIndex to -1 and cancels. An
 * AlphaBlendValue below 255 makes the dialog fade in through Timer1.
 */
namespace auswahldlg1
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Choice list for Tnetfunc.GetChoice: one radio button per entry of RadioGroup1.Items; a
	/// click (or its &amp;-key) picks the entry and closes, Esc closes with ItemIndex -1.
	/// </summary>
	[global::Borland.Delphi.TUnitName("auswahldlg1")]
	public class Tauswahldlg : Form
	{
		/// <summary>
		/// Group of choices with the VCL radio-group members the callers use.
		/// </summary>
		public class TAuswahlGruppe : GroupBox
		{
			/// <summary>
			/// Changes take effect only when aufbauen rebuilds the buttons.
			/// </summary>
			public List<string> Items = new List<string>();
			private FlowLayoutPanel liste;
			/// <summary>
			/// -1 means nothing is chosen.
			/// </summary>
			private int FItemIndex = -1;
			internal EventHandler Gewaehlt;

			public TAuswahlGruppe()
			{
				liste = new FlowLayoutPanel();
				liste.Dock = DockStyle.Fill;
				liste.FlowDirection = FlowDirection.TopDown;
				liste.WrapContents = false;
				liste.AutoScroll = true;
				Controls.Add(liste);
			}

			public string Caption
			{
				get { return Text; }
				set { Text = value; }
			}

			public int ItemIndex
			{
				get { return FItemIndex; }
				set
				{
					FItemIndex = value;
					// Checks only the button at value. Any value outside the list, such as -1,
					// clears every button.
					for (int i = 0; i < liste.Controls.Count; i++)
						((RadioButton)liste.Controls[i]).Checked = (i == value);
				}
			}

			internal void aufbauen()
			{
				liste.Controls.Clear();
				for (int i = 0; i < Items.Count; i++)
				{
					RadioButton rb = new RadioButton();
					rb.AutoSize = true;
					rb.Text = Items[i];
					// Tag holds the entry's index, which rb_Click reads back.
					rb.Tag = i;
					rb.Checked = (i == FItemIndex);
					rb.Click += new EventHandler(rb_Click);
					liste.Controls.Add(rb);
				}
			}

			private void rb_Click(object sender, EventArgs e)
			{
				FItemIndex = (int)((RadioButton)sender).Tag;
				if (Gewaehlt != null)
					Gewaehlt(this, e);
			}
		}

		private Container Components;
		public TAuswahlGruppe RadioGroup1;
		private Timer Timer1;
		/// <summary>
		/// At 255 the dialog shows opaque and the timer never starts.
		/// </summary>
		private int FAlphaBlendValue = 255;

		private void InitializeComponent()
		{
			Components = new Container();
			RadioGroup1 = new TAuswahlGruppe();
			Timer1 = new Timer(Components);
			SuspendLayout();
			RadioGroup1.Dock = DockStyle.Fill;
			RadioGroup1.Name = "RadioGroup1";
			RadioGroup1.TabIndex = 0;
			RadioGroup1.Gewaehlt = new EventHandler(RadioGroup1_Gewaehlt);
			Timer1.Interval = 20;
			Timer1.Tick += new EventHandler(Timer1_Tick);
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(300, 200);
			Controls.Add(RadioGroup1);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "Tauswahldlg";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Auswahl";
			KeyDown += new KeyEventHandler(Tauswahldlg_KeyDown);
			Shown += new EventHandler(Tauswahldlg_Shown);
			ResumeLayout(false);
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && (Components != null))
				Components.Dispose();
			base.Dispose(Disposing);
		}

		public Tauswahldlg(IContainer AOwner)
		{
			InitializeComponent();
			if (AOwner != null)
				AOwner.Add(this);
		}

		/// <summary>
		/// Start opacity 0..255; the dialog fades in from it to full opacity when shown.
		/// </summary>
		public int AlphaBlendValue
		{
			get { return FAlphaBlendValue; }
			set { FAlphaBlendValue = value; }
		}

		public DialogResult ShowModal()
		{
			// The buttons must be rebuilt before showing so that Items and ItemIndex are current.
			RadioGroup1.aufbauen();
			return ShowDialog();
		}

		public void Free()
		{
			Dispose();
		}

		private void Tauswahldlg_Shown(object sender, EventArgs e)
		{
			if (FAlphaBlendValue < 255)
			{
				// For example, 128 starts at about 0.5 opacity. Each 20 ms tick adds 0.1 until the
				// opacity reaches 0.95 or more; then it is set to 1 and the timer stops.
				Opacity = FAlphaBlendValue / 255.0;
				Timer1.Enabled = true;
			}
		}

		private void Timer1_Tick(object sender, EventArgs e)
		{
			if (Opacity >= 0.95)
			{
				Opacity = 1.0;
				Timer1.Enabled = false;
			}
			else
				Opacity = Opacity + 0.1;
		}

		private void RadioGroup1_Gewaehlt(object sender, EventArgs e)
		{
			// Setting DialogResult ends the modal dialog.
			DialogResult = DialogResult.OK;
		}

		private void Tauswahldlg_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				// ItemIndex -1 tells the caller that nothing was picked.
				RadioGroup1.ItemIndex = -1;
				DialogResult = DialogResult.Cancel;
			}
		}
	}
}
