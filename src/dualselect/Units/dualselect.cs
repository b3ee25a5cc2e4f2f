/*
 * When the class is first used, it initializes the System unit and then calls an empty hook; the
 * private holder declares a single Tdualselect field.
 */
namespace dualselect.Units
{
	using futurepanel1.Units;
	using System.Windows.Forms;
	using System.Drawing.Imaging;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;
	using System.Runtime.CompilerServices;
	using Borland.Vcl;
	using Borland.Delphi;
	using Borland.Delphi.Units;
	
	
	public sealed class dualselect
	{
		static dualselect()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			InitializeDualSelect();
		}
		public static void InitializeDualSelect()
		{
		}
		
		private class DualSelectHolder
		{
			private Tdualselect Tdualselect;
		}
	}
}
