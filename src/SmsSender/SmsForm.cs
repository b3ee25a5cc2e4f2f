/*
 * A Windows Forms dialog that collects a recipient number, the sender's name and callback number,
 * and a message text of up to 160 characters. The send button asks for confirmation, joins these
 * into one pipe-separated request and passes it, with the shared session id, to the web service
 * held by glnetfunc. The text the service returns picks which message box is shown. A checkbox
 * changes the window height and shows or hides the encryption fields.
 */
namespace SmsSender {
	using System;
	using System.ComponentModel;
	using System.Resources;
	using System.Windows.Forms;
	
	[Borland.Delphi.TUnitName("ffsms01")]
	public class SmsForm : System.Windows.Forms.Form {
		private System.ComponentModel.Container Components;
		private DevComponents.DotNetBar.ButtonX ButtonX1;
		private DevComponents.DotNetBar.Controls.TextBoxX tbhandynr;
		private DevComponents.DotNetBar.Controls.TextBoxX tbbetreff;
		private DevComponents.DotNetBar.Controls.TextBoxX tbtext;
		private DevComponents.DotNetBar.LabelX LabelX1;
		private DevComponents.DotNetBar.LabelX LabelX2;
		private DevComponents.DotNetBar.Controls.TextBoxX tbrijndael;
		private DevComponents.DotNetBar.LabelX LabelX3;
		private DevComponents.DotNetBar.LabelX LabelX4;
		private DevComponents.DotNetBar.Controls.TextBoxX tbbase64;
		private DevComponents.DotNetBar.LabelX LabelX5;
		private DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxX1;
		private System.Windows.Forms.PictureBox PictureBox1;
		private DevComponents.DotNetBar.LabelX LabelX6;
		private DevComponents.DotNetBar.Controls.TextBoxX tbname;
		private DevComponents.DotNetBar.LabelX LabelX7;
		private DevComponents.DotNetBar.Controls.TextBoxX tbnummer;
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SmsForm));
			this.ButtonX1 = new DevComponents.DotNetBar.ButtonX();
			this.tbhandynr = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.tbbetreff = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.tbtext = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX1 = new DevComponents.DotNetBar.LabelX();
			this.LabelX2 = new DevComponents.DotNetBar.LabelX();
			this.tbrijndael = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX3 = new DevComponents.DotNetBar.LabelX();
			this.LabelX4 = new DevComponents.DotNetBar.LabelX();
			this.tbbase64 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX5 = new DevComponents.DotNetBar.LabelX();
			this.CheckBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.LabelX6 = new DevComponents.DotNetBar.LabelX();
			this.tbname = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX7 = new DevComponents.DotNetBar.LabelX();
			this.tbnummer = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.SuspendLayout();
			// 
			// ButtonX1
			// 
			this.ButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			this.ButtonX1.Location = new System.Drawing.Point(316, 212);
			this.ButtonX1.Name = "ButtonX1";
			this.ButtonX1.Size = new System.Drawing.Size(96, 28);
			this.ButtonX1.TabIndex = 0;
			this.ButtonX1.Text = "Senden";
			this.ButtonX1.Click += new System.EventHandler(this.ButtonX1_Click);
			// 
			// tbhandynr
			// 
			this.tbhandynr.AutoSize = false;
			this.tbhandynr.Border.Class = "TextBoxBorder";
			this.tbhandynr.Location = new System.Drawing.Point(136, 16);
			this.tbhandynr.Name = "tbhandynr";
			this.tbhandynr.Size = new System.Drawing.Size(276, 24);
			this.tbhandynr.TabIndex = 1;
			this.tbhandynr.Text = "01701234567";
			// 
			// tbbetreff
			// 
			this.tbbetreff.AutoSize = false;
			this.tbbetreff.Border.Class = "TextBoxBorder";
			this.tbbetreff.Location = new System.Drawing.Point(140, 324);
			this.tbbetreff.Name = "tbbetreff";
			this.tbbetreff.Size = new System.Drawing.Size(96, 24);
			this.tbbetreff.TabIndex = 2;
			this.tbbetreff.Text = "SMS-Info";
			this.tbbetreff.Visible = false;
			// 
			// tbtext
			// 
			this.tbtext.AutoSize = false;
			this.tbtext.Border.Class = "TextBoxBorder";
			this.tbtext.Location = new System.Drawing.Point(140, 116);
			this.tbtext.MaxLength = 160;
			this.tbtext.Multiline = true;
			this.tbtext.Name = "tbtext";
			this.tbtext.Size = new System.Drawing.Size(276, 92);
			this.tbtext.TabIndex = 3;
			this.tbtext.Text = "Test INET";
			// 
			// LabelX1
			// 
			this.LabelX1.Location = new System.Drawing.Point(4, 16);
			this.LabelX1.Name = "LabelX1";
			this.LabelX1.Size = new System.Drawing.Size(108, 20);
			this.LabelX1.TabIndex = 4;
			this.LabelX1.Text = "HandyNummer :";
			// 
			// LabelX2
			// 
			this.LabelX2.Location = new System.Drawing.Point(4, 320);
			this.LabelX2.Name = "LabelX2";
			this.LabelX2.Size = new System.Drawing.Size(108, 20);
			this.LabelX2.TabIndex = 5;
			this.LabelX2.Text = "Betreff :";
			this.LabelX2.Visible = false;
			// 
			// tbrijndael
			// 
			this.tbrijndael.AutoSize = false;
			this.tbrijndael.Border.Class = "TextBoxBorder";
			this.tbrijndael.Location = new System.Drawing.Point(140, 244);
			this.tbrijndael.Name = "tbrijndael";
			this.tbrijndael.Size = new System.Drawing.Size(276, 80);
			this.tbrijndael.TabIndex = 6;
			// 
			// LabelX3
			// 
			this.LabelX3.Location = new System.Drawing.Point(8, 120);
			this.LabelX3.Name = "LabelX3";
			this.LabelX3.Size = new System.Drawing.Size(108, 20);
			this.LabelX3.TabIndex = 7;
			this.LabelX3.Text = "Nachricht :";
			// 
			// LabelX4
			// 
			this.LabelX4.Location = new System.Drawing.Point(8, 248);
			this.LabelX4.Name = "LabelX4";
			this.LabelX4.Size = new System.Drawing.Size(108, 20);
			this.LabelX4.TabIndex = 8;
			this.LabelX4.Text = "RijnDael-Cryption :";
			// 
			// tbbase64
			// 
			this.tbbase64.AutoSize = false;
			this.tbbase64.Border.Class = "TextBoxBorder";
			this.tbbase64.Location = new System.Drawing.Point(140, 344);
			this.tbbase64.Name = "tbbase64";
			this.tbbase64.Size = new System.Drawing.Size(276, 80);
			this.tbbase64.TabIndex = 9;
			// 
			// LabelX5
			// 
			this.LabelX5.Location = new System.Drawing.Point(8, 344);
			this.LabelX5.Name = "LabelX5";
			this.LabelX5.Size = new System.Drawing.Size(120, 20);
			this.LabelX5.TabIndex = 10;
			this.LabelX5.Text = "base64 out via Internet :";
			// 
			// CheckBoxX1
			// 
			this.CheckBoxX1.Location = new System.Drawing.Point(136, 220);
			this.CheckBoxX1.Name = "CheckBoxX1";
			this.CheckBoxX1.Size = new System.Drawing.Size(148, 16);
			this.CheckBoxX1.TabIndex = 11;
			this.CheckBoxX1.Text = "Verschlüsselung zeigen";
			this.CheckBoxX1.CheckedChanged += new System.EventHandler(this.CheckBoxX1_CheckedChanged);
			// 
			// PictureBox1
			// 
			this.PictureBox1.Image = resources.GetObject("PictureBox1.Image") as System.Drawing.Image;
			this.PictureBox1.Location = new System.Drawing.Point(64, 140);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(52, 50);
			this.PictureBox1.TabIndex = 12;
			this.PictureBox1.TabStop = false;
			// 
			// LabelX6
			// 
			this.LabelX6.Location = new System.Drawing.Point(4, 44);
			this.LabelX6.Name = "LabelX6";
			this.LabelX6.Size = new System.Drawing.Size(108, 20);
			this.LabelX6.TabIndex = 14;
			this.LabelX6.Text = "Ihr Name";
			// 
			// tbname
			// 
			this.tbname.AutoSize = false;
			this.tbname.Border.Class = "TextBoxBorder";
			this.tbname.Location = new System.Drawing.Point(136, 44);
			this.tbname.Name = "tbname";
			this.tbname.Size = new System.Drawing.Size(276, 24);
			this.tbname.TabIndex = 13;
			this.tbname.Text = "Frau Beispiel";
			// 
			// LabelX7
			// 
			this.LabelX7.Location = new System.Drawing.Point(4, 76);
			this.LabelX7.Name = "LabelX7";
			this.LabelX7.Size = new System.Drawing.Size(108, 32);
			this.LabelX7.TabIndex = 16;
			this.LabelX7.Text = "Ihre Rückrufnummer (mobil oder Festnetz)";
			this.LabelX7.WordWrap = true;
			// 
			// tbnummer
			// 
			this.tbnummer.AutoSize = false;
			this.tbnummer.Border.Class = "TextBoxBorder";
			this.tbnummer.Location = new System.Drawing.Point(136, 72);
			this.tbnummer.Name = "tbnummer";
			this.tbnummer.Size = new System.Drawing.Size(276, 24);
			this.tbnummer.TabIndex = 15;
			this.tbnummer.Text = "01701234567";
			// 
			// SmsForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightBlue;
			this.ClientSize = new System.Drawing.Size(420, 242);
			this.Controls.Add(this.LabelX7);
			this.Controls.Add(this.tbnummer);
			this.Controls.Add(this.LabelX6);
			this.Controls.Add(this.tbname);
			this.Controls.Add(this.PictureBox1);
			this.Controls.Add(this.CheckBoxX1);
			this.Controls.Add(this.LabelX5);
			this.Controls.Add(this.tbbase64);
			this.Controls.Add(this.LabelX4);
			this.Controls.Add(this.LabelX3);
			this.Controls.Add(this.tbrijndael);
			this.Controls.Add(this.LabelX2);
			this.Controls.Add(this.LabelX1);
			this.Controls.Add(this.tbtext);
			this.Controls.Add(this.tbbetreff);
			this.Controls.Add(this.tbhandynr);
			this.Controls.Add(this.ButtonX1);
			this.DockPadding.Bottom = 2;
			this.DockPadding.Left = 4;
			this.DockPadding.Right = 4;
			this.DockPadding.Top = 1;
			this.Icon = resources.GetObject("$this.Icon") as System.Drawing.Icon;
			this.Name = "SmsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SMS versenden";
			this.ResumeLayout(false);
		}
		
		private void ButtonX1_Click(object sender, System.EventArgs e) {
			if (netfunc.Units.netfunc.glnetfunc.Frage(externals.Units.externals.gettext(0x804))) {
				string mrreq;
				// Subject prefix, e.g. "von Frau Beispiel(01701234567) " with the default texts.
				string betreff = "von " + tbname.Text + "(" + tbnummer.Text + ") ";
				string info = Borland.Delphi.Units.System.cjp(netfunc.Units.netfunc.glnetfunc.UserId.Data);
				// Fields in order are the user info header, subject plus message, recipient number
				// and a fixed marker, each followed by '|'.
				mrreq = "SMS via Dalvonex von " + info + "|" + betreff + tbtext.Text + "|" + tbhandynr.Text + "|" + "YDNAHSMS" + "|";
				// mrreq is reused to hold the service's reply.
				mrreq = netfunc.Units.netfunc.glnetfunc.WebService.send_smsmr(netfunc.Units.netfunc.glnetfunc.SessionId, mrreq);
				// The reply is upper-cased before ciw compares it with "OK", so "ok" and "OK" are
				// handled alike.
				if (0 == Borland.Delphi.Units.System.ciw(mrreq.ToUpper(), "OK") ) {
					MessageBox.Show(externals.Units.externals.gettext(0x6D));
				}
				else {
					MessageBox.Show(externals.Units.externals.gettext(0x6E));
				}
				// With the checkbox ticked the form stays open after sending; otherwise it closes.
				if ( !CheckBoxX1.Checked ) {
					Close();
				}
			}
		}
		
		private void CheckBoxX1_CheckedChanged(object sender, System.EventArgs e) {
			// 460 leaves room for tbbase64 (top 344 + height 80 = 424); 276 is the compact layout.
			if ( CheckBoxX1.Checked ) {
				this.Height = 460;
				LabelX4.Visible = true;
				LabelX5.Visible = true;
				tbrijndael.Visible = true;
				tbbase64.Visible = true;
			}
			else {
				this.Height = 276;
				LabelX4.Visible = false;
				LabelX5.Visible = false;
				tbrijndael.Visible = false;
				tbbase64.Visible = false;
			}
		}
		
		protected override void Dispose(bool Disposing) {
			if ( Disposing ) {
				if ( Components!= null ) {
					Components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		
		public SmsForm() {
			InitializeComponent();
		}
		
		/// <summary>
		/// Forces the ffsms01 unit's class constructor to run before SmsForm is first used.
		/// </summary>
		static SmsForm() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SmsSender.Units.ffsms01).TypeHandle);
		}
		
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class SmsFormFactory : Borland.Delphi.ClassRef {
			public static SmsFormFactory Instance;
			
			public SmsFormFactory() {
				this.FInstanceTypeHandle = typeof(SmsForm).TypeHandle;
			}
			
			/// <summary>
			/// Creates the single Instance and also runs SmsForm's static constructor, which in
			/// turn runs ffsms01's.
			/// </summary>
			static SmsFormFactory()  {
				Instance = new SmsFormFactory();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SmsForm).TypeHandle);
			}
			
			/// <summary>
			/// Builds a new SmsForm on each call; Instance is not returned here.
			/// </summary>
			public virtual object CreateInstance() {
				object result;
				result = new SmsForm();
				return result;
			}
		}
	}
}
