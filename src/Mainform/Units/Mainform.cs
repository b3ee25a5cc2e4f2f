/*
 * Runs the static initialisation for the Mainform unit class. Before Mainform is first used, its
 * static constructor forces the static constructors of the Borland runtime and VCL support classes
 * and of each application unit class it lists, then calls the empty InitMainform hook.
 * RunClassConstructor runs a type's static constructor at most once per process. The two-way
 * references therefore terminate: cs5frmdtimer, datenliste2, ffeditvl2, fflviewdlg, logindlg and
 * reroute01 each list Mainform, and Mainform lists each of them. A static constructor that is
 * already running on the same thread is not entered again, so the inner call simply returns.
 */
#pragma warning disable 109
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414

namespace Mainform.Units {
	using DevComponents.DotNetBar;
	using Borland.Vcl.Units;
	using Borland.Delphi;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	
	public sealed class Mainform {
		/// <summary>
		/// Runs once, on first access to any Mainform member. The dependencies are initialised in
		/// the listed order, and a type whose static constructor has already run is skipped.
		/// </summary>
		static Mainform() {
			// Borland.Delphi.Units.System is forced first, so its static setup is complete before
			// any of the application units below start their own initialisation.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(dalvonex.Units.LogService).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(evvano.Units.IWebService_Routingservice).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.XmlDoc).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.XmlIntf).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(FF_CSE_FORM1.Units.FF_CSE_FORM1).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.UrlMon).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.WinInet).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(fftourplan.Units.fftourplan).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(stringvergleich1.Units.stringvergleich1).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(cs5frmd.Units.Cs5FormHost).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(pkstat.Units.pkstat).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ComCtrls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(editdlg1.Units.editdlg1).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(datenliste.Units.datenliste).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(geocoder1.Units.geocoder1).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(mypolicy.Units.mypolicy).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Paketkarte.Units.pktkrte).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ffinhalt.Units.ffinhalt).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(IFTMIN.Units.IFTMIN).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(quadview01.Units.quadview01).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(reroute01.Units.reroute01).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(linechart01.Units.linechart01).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(datenliste2.Units.datenliste2).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(obderen.Units.TorratraGuests).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(dyndns.Units.TorratraGuests).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Labelpreview01.Units.Labelpreview01).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ffeditvl2.Units.ffeditvl2).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(fflviewdlg.Units.fflviewdlg).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(findparcels.Units.findparcels).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(futurepanel1.Units.futurepanel1).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(routingonl.Units.routingonl).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(IdHTTP.Units.IdHTTP).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(SmsSender.Units.ffsms01).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(fftarife.Units.fftarife).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(cs5frmdtimer.Units.cs5frmdtimer).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ffwebuser.Units.ffwebuser).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ffSelProdukt.Units.ffSelProdukt).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ffselcustno.Units.ffselcustno).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(bralalor.Units.bralalor).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ablview.Units.ablview).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(FFEtikett.Units.FFEtikett).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(regiecenter.Units.regiecenter).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(logindlg.Units.logindlg).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Inputdlg.Units.Inputdlg).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(externals.Units.externals).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(basedlg1.Units.basedlg1).TypeHandle);
			// Called only after every dependency above has been initialised. Its body is empty, so
			// this constructor's only effect is the chain of initialisations.
			InitMainform();
		}
		/// <summary>
		/// A direct outside call first triggers the static constructor, which calls this hook
		/// itself. The body then runs a second time, which has no effect because it is empty.
		/// </summary>
		public static void InitMainform() {
		}
	}
}
