/*
 * Shows the Tlogindlg login dialog over the main form. The dialog is pre-filled with the customer
 * number passed in and with proxy settings read from the program ini file. When the user confirms
 * with OK, the entered customer number and password are returned through the ref parameters. Each
 * numbered step is traced both to the main form's plot_protokoll and to vllogin.log, so the last
 * line written shows how far the login got. If cbsavelogin is ticked, the login and proxy values
 * are written to the dialog's ini file, with both passwords stored as "crypt:" plus base64 text.
 */
#pragma warning disable 109
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414

namespace logindlg.Units {
	using DevComponents.DotNetBar;
	using Borland.Vcl.Units;
	using Borland.Delphi;
	using System;
	using System.IO;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	
	public sealed class logindlg {
		static logindlg() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Mainform.Units.Mainform).TypeHandle);
			InitLogindlg();
		}
		public static bool vl_login(object sender, ref string custno, ref string pw, bool luncoded) {
			// File.Delete does not throw when vllogin.log is absent, so every call starts a new
			// trace file.
			File.Delete("vllogin.log");
			((Mainform.Tmainform)sender).plot_protokoll("VL_LOGIN 1");
			netfunc.Units.netfunc.glnetfunc.file_plot("vllogin.log", "VL_LOGIN 1", true, true);
			Tlogindlg lldlg;
			bool result; 
			result = false;
			((Mainform.Tmainform)sender).plot_protokoll("VL_LOGIN 2");
			netfunc.Units.netfunc.glnetfunc.file_plot("vllogin.log", "VL_LOGIN 2", true, true);
			lldlg = new Tlogindlg();
			((Mainform.Tmainform)sender).plot_protokoll("VL_LOGIN 3");
			netfunc.Units.netfunc.glnetfunc.file_plot("vllogin.log", "VL_LOGIN 3", true, true);
			// The dialog reads the ini path and proxy values through the main form's netfunc
			// instance, while the trace lines go through glnetfunc.
			lldlg.NetFunc = ((Mainform.Tmainform)sender).netfunc;
			((Mainform.Tmainform)sender).plot_protokoll("VL_LOGIN 4");
			netfunc.Units.netfunc.glnetfunc.file_plot("vllogin.log", "VL_LOGIN 4", true, true);
			string s;
			string inip = lldlg.NetFunc.ProgramIniPath;
			((Mainform.Tmainform)sender).plot_protokoll("VL_LOGIN 5");
			netfunc.Units.netfunc.glnetfunc.file_plot("vllogin.log", "VL_LOGIN 5", true, true);
			// Proxy fields are read from the PROXY section of ProgramIniPath. Saving below writes
			// through lldlg.ininame instead.
			lldlg.tbproxyserver.Text = lldlg.NetFunc.get_inistring(inip, "PROXY", "proxyserver");
			lldlg.tbproxyport.Text = lldlg.NetFunc.get_inistring(inip, "PROXY", "proxyport");
			lldlg.tbproxyuser.Text = lldlg.NetFunc.get_inistring(inip, "PROXY", "proxyuser");
			lldlg.tbproxypassword.Text = lldlg.NetFunc.get_inistring(inip, "PROXY", "proxypasswort");
			lldlg.tbproxydomain.Text = lldlg.NetFunc.get_inistring(inip, "PROXY", "proxydomain");
			((Mainform.Tmainform)sender).plot_protokoll("VL_LOGIN 6");
			netfunc.Units.netfunc.glnetfunc.file_plot("vllogin.log", "VL_LOGIN 6", true, true);
			lldlg.custno.Text = custno;
			((Mainform.Tmainform)sender).plot_protokoll("VL_LOGIN 7");
			netfunc.Units.netfunc.glnetfunc.file_plot("vllogin.log", "VL_LOGIN 7", true, true);
			// luncoded can only tick CheckBox1; false leaves the box as the dialog created it.
			if (luncoded) {
				lldlg.CheckBox1.Checked = true;
			}
			((Mainform.Tmainform)sender).plot_protokoll("VL_LOGIN 8");
			netfunc.Units.netfunc.glnetfunc.file_plot("vllogin.log", "VL_LOGIN 8", true, true);
			// Any result other than OK leaves custno and pw unchanged and returns false.
			if (lldlg.ShowDialog((Mainform.Tmainform)sender) == DialogResult.OK) {
				((Mainform.Tmainform)sender).plot_protokoll("VL_LOGIN 9");
				netfunc.Units.netfunc.glnetfunc.file_plot("vllogin.log", "VL_LOGIN 9", true, true);
				custno = lldlg.custno.Text;
				pw = lldlg.password.Text;
				result = true;
				((Mainform.Tmainform)sender).plot_protokoll("VL_LOGIN 10");
				netfunc.Units.netfunc.glnetfunc.file_plot("vllogin.log", "VL_LOGIN 10", true, true);
				if (lldlg.cbsavelogin.Checked) {
					s = lldlg.custno.Text;
					// The ":UNCODED" suffix is removed before saving, so "12345:UNCODED" is stored
					// as "12345".
					s = s.Replace(":UNCODED", "");
					global::Cs5func.Units.Cs5func.set_inistring(lldlg.ininame, "AUTOLOGIN", "USER", s);
					// Stored as "crypt:" followed by the tobase64 result of the typed password.
					// The proxy password below uses the same format.
					global::Cs5func.Units.Cs5func.set_inistring(lldlg.ininame, "AUTOLOGIN", "PASSWORD", "crypt:" + netfunc.Units.netfunc.glnetfunc.tobase64(lldlg.password.Text));
					global::Cs5func.Units.Cs5func.set_inistring(lldlg.ininame, "PROXY", "proxyserver", lldlg.tbproxyserver.Text);
					global::Cs5func.Units.Cs5func.set_inistring(lldlg.ininame, "PROXY", "proxyport", lldlg.tbproxyport.Text);
					global::Cs5func.Units.Cs5func.set_inistring(lldlg.ininame, "PROXY", "proxyuser", lldlg.tbproxyuser.Text);
					global::Cs5func.Units.Cs5func.set_inistring(lldlg.ininame, "PROXY", "proxypasswort", "crypt:" + netfunc.Units.netfunc.glnetfunc.tobase64(lldlg.tbproxypassword.Text));
					global::Cs5func.Units.Cs5func.set_inistring(lldlg.ininame, "PROXY", "proxydomain", lldlg.tbproxydomain.Text);
				}
				((Mainform.Tmainform)sender).plot_protokoll("VL_LOGIN 11");
				netfunc.Units.netfunc.glnetfunc.file_plot("vllogin.log", "VL_LOGIN 11", true, true);
			}
			// Dispose runs only on normal exit. An exception above skips it and the final trace
			// lines.
			lldlg.Dispose();
			((Mainform.Tmainform)sender).plot_protokoll("VL_LOGIN ende");
			netfunc.Units.netfunc.glnetfunc.file_plot("vllogin.log", "VL_LOGIN ende", true, true);
			return result;
		}
		public static void InitLogindlg() {
		}
	}
}
