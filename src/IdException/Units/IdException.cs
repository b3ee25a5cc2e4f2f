/*
 * Forces the System and SysUtils units to initialize before this one, then calls an empty
 * initialization hook; a private holder declares one field for each of the ten EId exception
 * types.
 */
namespace IdException.Units
{
	using System.Windows.Forms;
	using System.Drawing.Imaging;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;
	using System.Runtime.CompilerServices;
	using Borland.Vcl;
	using Borland.Delphi;
	using Borland.Delphi.Units;
	using Borland.Vcl.Units;
	
	
	public sealed class IdException
	{
		static IdException()
		{
			// RunClassConstructor runs a type's static constructor only if it has not already run,
			// so System is set up first, then SysUtils, and both before InitializeIdException.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			InitializeIdException();
		}
		public static void InitializeIdException()
		{
		}
		
		private class IdExceptionHolder
		{
			private EIdExceptionBase EIdExceptionBase;
			private EIdException EIdException;
			private EIdSilentException EIdSilentException;
			private EIdConnClosedGracefully EIdConnClosedGracefully;
			private EIdWrapperException EIdWrapperException;
			private EIdSocketHandleError EIdSocketHandleError;
			private EIdCouldNotBindSocket EIdCouldNotBindSocket;
			private EIdCanNotBindPortInRange EIdCanNotBindPortInRange;
			private EIdInvalidPortRange EIdInvalidPortRange;
			private EIdCannotSetIPVersionWhenConnected EIdCannotSetIPVersionWhenConnected;
		}
	}
}
