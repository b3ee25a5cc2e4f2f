/*
 * Initializes System, LogService, netfunc and externals in that order, then calls an empty hook;
 * the private holder declares a TEditdlg field.
 */
namespace editdlg1.Units
{
	using netfunc.Units;
	using dalvonex.Units;
	using System.Windows.Forms;
	using System.Drawing.Imaging;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;
	using System.Runtime.CompilerServices;
	using Borland.Vcl;
	using Borland.Delphi;
	using Borland.Delphi.Units;
	using externals.Units;
	
	
	public sealed class editdlg1
	{
		static editdlg1()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(dalvonex.Units.LogService).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::netfunc.Units.netfunc).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::externals.Units.externals).TypeHandle);
			// A first outside call to InitializeEditDialog runs this constructor, which calls the
			// hook too, so its body runs twice.
			InitializeEditDialog();
		}
		public static void InitializeEditDialog()
		{
		}
		
		private class EditDialogHolder
		{
			private TEditdlg TEditdlg;
		}
	}
}
