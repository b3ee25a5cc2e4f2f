/*
 * Static initialisation for fflviewdlg. Its static constructor forces the listed units, among them
 * IdHTTP, IdBaseComponent and Mainform (which lists fflviewdlg back), before the empty
 * InitFflviewdlg hook runs.
 */
#pragma warning disable 109
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414

namespace fflviewdlg.Units {
	using DevComponents.DotNetBar;
	using Borland.Vcl.Units;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	
	public sealed class fflviewdlg {
		/// <summary>
		/// Runs once, on first access. IdBaseComponent is not in Mainform's list, so it is
		/// initialised here.
		/// </summary>
		static fflviewdlg() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(dalvonex.Units.LogService).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(externals.Units.externals).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(IdHTTP.Units.IdHTTP).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Mainform.Units.Mainform).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(IdBaseComponent.Units.IdBaseComponent).TypeHandle);
			InitFflviewdlg();
		}
		public static void InitFflviewdlg() {
		}
	}
}
