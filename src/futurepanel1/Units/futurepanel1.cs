/*
 * When the class is first used, it initializes the System unit and then calls an empty hook; the
 * private holder declares a single TFuturepanel field.
 */
namespace futurepanel1.Units
{
	using System.Windows.Forms;
	using System.Drawing.Imaging;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;
	using System.Runtime.CompilerServices;
	using Borland.Vcl;
	using Borland.Delphi;
	using Borland.Delphi.Units;
	
	public sealed class futurepanel1
	{
		static futurepanel1()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			InitializeFuturePanel();
		}
		public static void InitializeFuturePanel()
		{
		}
		
		private class FuturePanelHolder
		{
			private TFuturepanel TFuturepanel;
		}
	}
}
