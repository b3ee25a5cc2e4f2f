/*
 * A WinForms dialog lists print depots in a checked list box that is public, so code outside the
 * form can fill it and read the checked items; OK and Cancel close it with the matching
 * DialogResult. A nested ClassRef factory creates instances.
 */
namespace abl_getdepots
{
using OleVariant  = System.Object;
using WideString  = System.String;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services;
using System.Management;


	[TUnitName("abl_getdepots")]
	public class abl_getdepots_dlg : Form  {
		private System.ComponentModel.Container Components;
		private Panel Panel1;
		private Panel Panel3;
		private Label Label1;
		private Button btn_cancel;
		private Button btn_ok;
		private Button Button1;
		public CheckedListBox cbl_druckdepots;

		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(abl_getdepots_dlg));
			this.Panel1 = new Panel();
			this.Button1 = new Button();
			this.Label1 = new Label();
			this.Panel3 = new Panel();
			this.btn_ok = new Button();
			this.btn_cancel = new Button();
			this.cbl_druckdepots = new CheckedListBox();
			this.Panel1.SuspendLayout();
			this.Panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this.Panel1.BackColor = Color.LightBlue;
			this.Panel1.Controls.Add(this.Button1);
			this.Panel1.Controls.Add(this.Label1);
			this.Panel1.Dock = DockStyle.Top;
			this.Panel1.Location = new Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(292, 68);
			this.Panel1.TabIndex = 1;
			// 
			// Button1
			// 
			this.Button1.Location = new Point(236, 40);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(48, 23);
			this.Button1.TabIndex = 1;
			this.Button1.Text = "(&Alle)";
			this.Button1.MouseEnter += btn_cancel_MouseEnter;
			this.Button1.MouseLeave += btn_cancel_MouseLeave;
			// 
			// Label1
			// 
			this.Label1.Location = new Point(4, 40);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(224, 23);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Bitte gewünschte Druckdepots markieren :";
			// 
			// Panel3
			// 
			this.Panel3.BackColor = Color.LightBlue;
			this.Panel3.BackgroundImage = resources.GetObject("Panel3.BackgroundImage") as Image;
			this.Panel3.Controls.Add(this.btn_ok);
			this.Panel3.Controls.Add(this.btn_cancel);
			this.Panel3.Dock = DockStyle.Bottom;
			this.Panel3.Location = new Point(0, 290);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new System.Drawing.Size(292, 40);
			this.Panel3.TabIndex = 3;
			// 
			// btn_ok
			// 
			this.btn_ok.BackColor = Color.Transparent;
			this.btn_ok.DialogResult = DialogResult.OK;
			this.btn_ok.Location = new Point(208, 8);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.TabIndex = 1;
			this.btn_ok.Text = "&OK";
			this.btn_ok.MouseEnter += btn_cancel_MouseEnter;
			this.btn_ok.MouseLeave += btn_cancel_MouseLeave;
			// 
			// btn_cancel
			// 
			this.btn_cancel.BackColor = Color.Transparent;
			this.btn_cancel.DialogResult = DialogResult.Cancel;
			this.btn_cancel.Location = new Point(8, 8);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.TabIndex = 0;
			this.btn_cancel.Text = "&Abbruch";
			this.btn_cancel.MouseEnter += btn_cancel_MouseEnter;
			this.btn_cancel.MouseLeave += btn_cancel_MouseLeave;
			// 
			// cbl_druckdepots
			// 
			this.cbl_druckdepots.BackColor = Color.LightBlue;
			this.cbl_druckdepots.CheckOnClick = true;
			this.cbl_druckdepots.Dock = DockStyle.Fill;
			this.cbl_druckdepots.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			this.cbl_druckdepots.Location = new Point(0, 68);
			this.cbl_druckdepots.Name = "cbl_druckdepots";
			this.cbl_druckdepots.Size = new System.Drawing.Size(292, 220);
			this.cbl_druckdepots.TabIndex = 4;
			this.cbl_druckdepots.ThreeDCheckBoxes = true;
			// 
			// abl_getdepots_dlg
			// 
			this.AcceptButton = this.btn_ok;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = Color.LightBlue;
			this.CancelButton = this.btn_cancel;
			this.ClientSize = new System.Drawing.Size(292, 330);
			this.Controls.Add(this.cbl_druckdepots);
			this.Controls.Add(this.Panel3);
			this.Controls.Add(this.Panel1);
			this.Icon = resources.GetObject("$this.Icon") as Icon;
			this.Name = "abl_getdepots_dlg";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Druckdepots auswählen";
			this.Panel1.ResumeLayout(false);
			this.Panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// This hover handler is shared by all three buttons; it clears any background image so the
		/// gold color shows.
		/// </summary>
		private void btn_cancel_MouseEnter(System.Object sender, EventArgs e) {
			((Button)sender).BackgroundImage = null;
			((Button)sender).BackColor = Color.Gold;
		}

		/// <summary>
		/// Transparent lets the panel behind the button show through again.
		/// </summary>
		private void btn_cancel_MouseLeave(System.Object sender, EventArgs e) {
			((Button)sender).BackColor = Color.Transparent;
		}

		protected override void Dispose(bool Disposing) {
			if (Disposing && Components != null) {
				Components.Dispose();
			}
			base.Dispose(Disposing);
		}


		public abl_getdepots_dlg()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs the unit class's static constructor before the form is first used.
		/// </summary>
		static abl_getdepots_dlg()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(abl_getdepots.Units.abl_getdepots).TypeHandle);
		}


		[CLSCompliant(false)]
		[ComVisibleAttribute(false)]
		public class DialogFactory : ClassRef {
			public static DialogFactory Instance;
			public DialogFactory()
			{
				FInstanceTypeHandle = typeof(abl_getdepots_dlg).TypeHandle;
			} // Create

			/// <summary>
			/// Builds the single shared Instance, then runs the form's static constructor, so unit
			/// setup is done before CreateInstance is called.
			/// </summary>
			static DialogFactory()
			{
				Instance = new DialogFactory();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(abl_getdepots_dlg).TypeHandle);
			}

			public virtual System.Object CreateInstance() {
				System.Object Result = new abl_getdepots_dlg();
				return Result;
			}
		} // DialogFactory

	} // abl_getdepots_dlg

} // abl_getdepots
