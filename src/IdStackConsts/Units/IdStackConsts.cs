/*
 * Sets Id_SO_True to 1 and Id_SO_False to 0 before initializing the System unit; the fields are
 * static and writable, so any code can change them.
 */
namespace IdStackConsts.Units
{
	using System.Windows.Forms;
	using System.Drawing.Imaging;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;
	using System.Runtime.CompilerServices;
	using Borland.Vcl;
	using Borland.Delphi;
	using Borland.Delphi.Units;
	
	
	public sealed class IdStackConsts
	{
		public static int Id_SO_True;
		public static int Id_SO_False;
		static IdStackConsts()
		{
			Id_SO_True = 1;
			Id_SO_False = 0;
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			InitializeIdStackConsts();
		}
		public static void InitializeIdStackConsts()
		{
		}
	}
}
