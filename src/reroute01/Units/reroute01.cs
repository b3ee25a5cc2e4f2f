/*
 * Shows a single reroute dialog kept in RerouteDialog, reusing it if it still accepts its settings
 * and otherwise building a new one. On every call it points the dialog at the main form passed as
 * sender and at the current glnetfunc web service, then shows it.
 */
#pragma warning disable 109
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414

namespace reroute01.Units {
	using DevComponents.DotNetBar;
	using Borland.Vcl.Units;
	using Borland.Delphi;
	using System;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	
	public sealed class reroute01 {
		/// <summary>
		/// Null until the first reroute call; later calls reuse the stored dialog.
		/// </summary>
		public static Treroutedlg RerouteDialog;
		static reroute01() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(dalvonex.Units.LogService).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(FFEtikett.Units.FFEtikett).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(externals.Units.externals).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ffeditvl2.Units.ffeditvl2).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Mainform.Units.Mainform).TypeHandle);
			InitReroute01();
		}
		public static void reroute(object sender, EventArgs e) {
			bool errorflag; 
			errorflag = false;
			// On the first call RerouteDialog is null, so setting owner throws and the catch marks
			// the dialog for creation. A failed cast of sender leads to the same path.
			try {
				// wenn bereits bestehend, dann aktualisieren
				RerouteDialog.owner = (Mainform.Tmainform)sender;
				RerouteDialog.Service = netfunc.Units.netfunc.glnetfunc.WebService;
			} catch (Exception E) {
				Exception SE = E as Exception;
				Borland.Delphi.Units.System.chf = SE;
				errorflag = true;
				Borland.Delphi.Units.System.chf = null;
			}
			if (errorflag) {
				// neu erzeugen
				RerouteDialog = new Treroutedlg();
				RerouteDialog.owner = (Mainform.Tmainform)sender;
			}
			// immer neu aktualisieren
			RerouteDialog.Service = netfunc.Units.netfunc.glnetfunc.WebService;
			RerouteDialog.Show();
		}
		public static void InitReroute01() {
		}
	}
}
