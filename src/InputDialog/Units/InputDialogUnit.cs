/*
 * When the class is first used, it initializes the System unit and then calls an empty hook; the
 * private holder declares only an Inputdlg.Inputbox field.
 */
namespace InputDialog.Units
{
	using System.Windows.Forms;
	using System.Drawing.Imaging;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;
	using System.Runtime.CompilerServices;
	using Borland.Vcl;
	using Borland.Delphi;
	using Borland.Delphi.Units;
	
	
	public sealed class InputDialogUnit
	{
		static InputDialogUnit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			InitializeInputDialog();
		}
		public static void InitializeInputDialog()
		{
		}
		
		private class InputDialogHolder
		{
			private Inputdlg.Inputbox Inputbox;
		}
	}
}
