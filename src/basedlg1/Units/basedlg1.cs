/*
 * Initializes the units the basedlg type depends on, in a fixed order, then calls an empty hook;
 * the private holder declares a single basedlg field.
 */
namespace basedlg1.Units
{
	using FFEtikett.Units;
	using editdlg1.Units;
	using Borland.Vcl.Units;
	using System.Windows.Forms;
	using System.Drawing.Imaging;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;
	using System.Runtime.CompilerServices;
	using Borland.Vcl;
	using Borland.Delphi;
	using Borland.Delphi.Units;
	using netfunc.Units;
	using dalvonex.Units;
	using externals.Units;
	
	public sealed class basedlg1
	{
		static basedlg1()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(dalvonex.Units.LogService).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::FFEtikett.Units.FFEtikett).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.XmlDoc).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.XmlIntf).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::netfunc.Units.netfunc).TypeHandle);
			// editdlg1's own static constructor runs System, LogService, netfunc and externals,
			// which have already run above, so this call adds only editdlg1's own setup.
			RuntimeHelpers.RunClassConstructor(typeof(global::editdlg1.Units.editdlg1).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::externals.Units.externals).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(InputDialog.Units.InputDialogUnit).TypeHandle);
			// Runs last, after all nine dependencies are initialized.
			InitializeBaseDialog();
		}
		public static void InitializeBaseDialog()
		{
		}
		
		private class BaseDialogHolder
		{
			private basedlg basedlg;
		}
	}
}
