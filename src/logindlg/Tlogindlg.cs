/*
 * A login dialog with fields for customer number and password, a save-login option and a proxy
 * group. The helper feld builds each label-and-textbox row. The caller reads the public boxes
 * after the dialog closes. On OK, the Closing handler normalises the ":UNCODED" marker on the
 * customer number according to CheckBox1.
 */
namespace logindlg
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Login prompt for logindlg.vl_login: customer number, password, the save-login choice and
	/// the proxy settings. CheckBox1 marks the password as given uncoded (":UNCODED" on custno).
	/// </summary>
	[global::Borland.Delphi.TUnitName("logindlg")]
	public class Tlogindlg : Form
	{
		private Container Components;
		private Label Label1;
		private Label Label2;
		private GroupBox GroupBox1;
		private Label Label3;
		private Label Label4;
		private Label Label5;
		private Label Label6;
		private Label Label7;
		private Button Button1;
		private Button Button2;
		public TextBox custno;
		public TextBox password;
		public CheckBox CheckBox1;
		public CheckBox cbsavelogin;
		public TextBox tbproxyserver;
		public TextBox tbproxyport;
		public TextBox tbproxyuser;
		public TextBox tbproxypassword;
		public TextBox tbproxydomain;
		public netfunc.Tnetfunc NetFunc;

		/// <summary>
		/// Places the caption at x 12 (3 pixels lower, aligned with the text) and the box at x 116
		/// on row y of the parent; tab is the TabIndex within that parent.
		/// </summary>
		private static TextBox feld(Control parent, Label lb, string caption, int y, int tab)
		{
			TextBox tb = new TextBox();
			lb.Location = new Point(12, y + 3);
			lb.Size = new Size(100, 16);
			lb.Text = caption;
			tb.Location = new Point(116, y);
			tb.Size = new Size(170, 20);
			tb.TabIndex = tab;
			parent.Controls.Add(lb);
			parent.Controls.Add(tb);
			return tb;
		}

		private void InitializeComponent()
		{
			Label1 = new Label();
			Label2 = new Label();
			Label3 = new Label();
			Label4 = new Label();
			Label5 = new Label();
			Label6 = new Label();
			Label7 = new Label();
			GroupBox1 = new GroupBox();
			CheckBox1 = new CheckBox();
			cbsavelogin = new CheckBox();
			Button1 = new Button();
			Button2 = new Button();
			SuspendLayout();
			custno = feld(this, Label1, "Kundennummer", 12, 0);
			custno.Name = "custno";
			password = feld(this, Label2, "Passwort", 38, 1);
			password.Name = "password";
			password.PasswordChar = '*';
			CheckBox1.Location = new Point(116, 62);
			CheckBox1.Name = "CheckBox1";
			CheckBox1.Size = new Size(170, 20);
			CheckBox1.TabIndex = 2;
			CheckBox1.Text = "Passwort uncodiert";
			cbsavelogin.Location = new Point(116, 84);
			cbsavelogin.Name = "cbsavelogin";
			cbsavelogin.Size = new Size(170, 20);
			cbsavelogin.TabIndex = 3;
			cbsavelogin.Text = "Anmeldung speichern";
			GroupBox1.Location = new Point(0, 110);
			GroupBox1.Name = "GroupBox1";
			GroupBox1.Size = new Size(300, 150);
			GroupBox1.TabIndex = 4;
			GroupBox1.Text = "Proxy";
			tbproxyserver = feld(GroupBox1, Label3, "Server", 18, 0);
			tbproxyserver.Name = "tbproxyserver";
			tbproxyport = feld(GroupBox1, Label4, "Port", 44, 1);
			tbproxyport.Name = "tbproxyport";
			tbproxyuser = feld(GroupBox1, Label5, "Benutzer", 70, 2);
			tbproxyuser.Name = "tbproxyuser";
			tbproxypassword = feld(GroupBox1, Label6, "Passwort", 96, 3);
			tbproxypassword.Name = "tbproxypassword";
			tbproxypassword.PasswordChar = '*';
			tbproxydomain = feld(GroupBox1, Label7, "Domäne", 122, 4);
			tbproxydomain.Name = "tbproxydomain";
			Button1.DialogResult = DialogResult.OK;
			Button1.Location = new Point(130, 270);
			Button1.Name = "Button1";
			Button1.TabIndex = 5;
			Button1.Text = "&OK";
			Button2.DialogResult = DialogResult.Cancel;
			Button2.Location = new Point(212, 270);
			Button2.Name = "Button2";
			Button2.TabIndex = 6;
			Button2.Text = "&Abbruch";
			AcceptButton = Button1;
			CancelButton = Button2;
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(300, 304);
			Controls.Add(CheckBox1);
			Controls.Add(cbsavelogin);
			Controls.Add(GroupBox1);
			Controls.Add(Button1);
			Controls.Add(Button2);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "Tlogindlg";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Anmeldung";
			Closing += new CancelEventHandler(Tlogindlg_Closing);
			ResumeLayout(false);
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && (Components != null))
				Components.Dispose();
			base.Dispose(Disposing);
		}

		public Tlogindlg()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The ini file the saved login and proxy settings go to: the program's vlpgm.ini.
		/// </summary>
		public string ininame
		{
			// NetFunc must be assigned before this is read.
			get { return NetFunc.ProgramIniPath; }
		}

		private void Tlogindlg_Closing(object sender, CancelEventArgs e)
		{
			if (DialogResult != DialogResult.OK)
				return;
			// Any existing marker is stripped first, so unchecking the box on "4711:UNCODED"
			// yields "4711".
			string s = custno.Text.Trim().Replace(":UNCODED", "");
			// The marker is added only if no other ':' remains; "4711" with the box checked
			// becomes "4711:UNCODED".
			if (CheckBox1.Checked && s.IndexOf(':') < 0)
				s = s + ":UNCODED";
			custno.Text = s;
		}
	}
}
