/*
 * Shows a borderless, slightly transparent print-job dialog centred on screen, with three progress
 * bars and a cancel button. The bars and the button are public fields, so other code can update
 * progress and read the button's Checked state. The user cannot close the window, so a cancel
 * request reaches callers only through that Checked flag.
 */
using Borland.Delphi;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace quadview01
{
	[TUnitName("quadview01")]
	public class Tquadview : Office2007RibbonForm
	{
		[ComVisible(false), CLSCompliant(false)]
		public class PrintProgressFormClass : ClassRef
		{
			public static Tquadview.PrintProgressFormClass Instance;

			public PrintProgressFormClass()
			{
				this.FInstanceTypeHandle = typeof(Tquadview).TypeHandle;
			}

			/// <summary>
			/// Creates the shared Instance once and makes sure Tquadview's static initialization
			/// has run.
			/// </summary>
			static PrintProgressFormClass()
			{
				Tquadview.PrintProgressFormClass.Instance = new Tquadview.PrintProgressFormClass();
				RuntimeHelpers.RunClassConstructor(typeof(Tquadview).TypeHandle);
			}

			public virtual object NewInstance()
			{
				return new Tquadview();
			}
		}

		private Container Components;
		private LabelX LabelX1;
		public ProgressBarX qv_bar1;
		public ProgressBarX qv_bar2;
		public ProgressBarX qv_bar3;
		public ButtonX btn_cancel;
		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(Tquadview));
			this.qv_bar1 = new ProgressBarX();
			this.qv_bar2 = new ProgressBarX();
			this.btn_cancel = new ButtonX();
			this.qv_bar3 = new ProgressBarX();
			this.LabelX1 = new LabelX();
			this.SuspendLayout();
			this.qv_bar1.FocusCuesEnabled = false;
			this.qv_bar1.Location = new System.Drawing.Point(8, 64);
			this.qv_bar1.Name = "qv_bar1";
			this.qv_bar1.Size = new Size(180, 20);
			this.qv_bar1.TabIndex = 0;
			this.qv_bar1.Text = "ProgressBarX1";
			this.qv_bar1.TextVisible = true;
			this.qv_bar1.Value = 27;
			this.qv_bar2.FocusCuesEnabled = false;
			this.qv_bar2.Location = new System.Drawing.Point(8, 92);
			this.qv_bar2.Name = "qv_bar2";
			this.qv_bar2.Size = new Size(180, 20);
			this.qv_bar2.TabIndex = 1;
			this.qv_bar2.Text = "ProgressBarX2";
			this.qv_bar2.TextVisible = true;
			this.qv_bar2.Value = 27;
			this.qv_bar2.Click += new EventHandler(this.qv_bar2_Click);
			this.btn_cancel.AccessibleRole = AccessibleRole.PushButton;
			this.btn_cancel.ColorTable = eButtonColor.Orange;
			this.btn_cancel.Location = new System.Drawing.Point(8, 152);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new Size(180, 23);
			this.btn_cancel.TabIndex = 2;
			this.btn_cancel.Text = "Abbruch";
			this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
			this.qv_bar3.FocusCuesEnabled = false;
			this.qv_bar3.Location = new System.Drawing.Point(8, 120);
			this.qv_bar3.Name = "qv_bar3";
			this.qv_bar3.Size = new Size(180, 20);
			this.qv_bar3.TabIndex = 3;
			this.qv_bar3.Text = "getting..";
			this.qv_bar3.TextVisible = true;
			this.qv_bar3.Value = 27;
			this.LabelX1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.LabelX1.Image = resources.GetObject("LabelX1.Image") as Image;
			this.LabelX1.Location = new System.Drawing.Point(44, 32);
			this.LabelX1.Name = "LabelX1";
			this.LabelX1.Size = new Size(108, 23);
			this.LabelX1.TabIndex = 4;
			this.LabelX1.Text = "Printjob";
			this.AutoScaleBaseSize = new Size(5, 13);
			base.ClientSize = new Size(202, 194);
			base.ControlBox = false;
			base.Controls.Add(this.LabelX1);
			base.Controls.Add(this.qv_bar3);
			base.Controls.Add(this.btn_cancel);
			base.Controls.Add(this.qv_bar2);
			base.Controls.Add(this.qv_bar1);
			base.DockPadding.Bottom = 2;
			base.DockPadding.Left = 4;
			base.DockPadding.Right = 4;
			base.DockPadding.Top = 1;
			base.FormBorderStyle = FormBorderStyle.None;
			base.Icon = resources.GetObject("$this.Icon") as Icon;
			base.Name = "Tquadview";
			base.Opacity = 0.9f;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Printjob";
			base.ResumeLayout(false);
		}
		private void Tquadview_Load(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Asks for confirmation only while the button is unchecked. Once the user confirms,
		/// Checked stays true and the text changes, so later clicks ask nothing.
		/// </summary>
		private void btn_cancel_Click(object sender, EventArgs e)
		{
			bool @checked = this.btn_cancel.Checked;
			if (!@checked && netfunc.Units.netfunc.glnetfunc.Frage(externals.Units.externals.gettext(2014)))
			{
				this.btn_cancel.Checked = true;
				this.btn_cancel.Text = "wird abgebrochen..";
			}
		}
		private void qv_bar2_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Releases the Components container only on the explicit disposing path, then lets the
		/// base form dispose its controls.
		/// </summary>
		protected override void Dispose(bool Disposing)
		{
			if (Disposing && this.Components != null)
			{
				this.Components.Dispose();
			}
			base.Dispose(Disposing);
		}
		public Tquadview()
		{
			this.InitializeComponent();
		}
	}
}
