/*
 * Static initialisation for datenliste2. Its static constructor forces the listed units, including
 * Mainform (which lists datenliste2 in turn), and then calls the empty InitDatenliste2 hook.
 */
#pragma warning disable 109
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414

namespace datenliste2.Units {
	using DevComponents.DotNetBar;
	using Borland.Vcl.Units;
	using Borland.Delphi;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	
	public sealed class datenliste2 {
		/// <summary>
		/// Runs once, on first access to datenliste2. dbgrid and ffaccount01 are not in Mainform's
		/// list, so they are initialised here.
		/// </summary>
		static datenliste2() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(dalvonex.Units.LogService).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(externals.Units.externals).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ablview.Units.ablview).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(fftourplan.Units.fftourplan).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(fftarife.Units.fftarife).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(pkstat.Units.pkstat).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(dbgrid.Units.dbgrid).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ffaccount01.Units.ffaccount01).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Mainform.Units.Mainform).TypeHandle);
			// Called last, after every listed dependency has been initialised. The body is empty.
			InitDatenliste2();
		}
		public static void InitDatenliste2() {
		}
	}
}
