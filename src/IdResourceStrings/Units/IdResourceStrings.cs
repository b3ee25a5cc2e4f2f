/*
 * Declares string constants that each carry the TResourceKeyString attribute; when the class is
 * first used, it initializes the System unit and then calls an empty hook.
 */
namespace IdResourceStrings.Units
{
	using System.Windows.Forms;
	using System.Drawing.Imaging;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;
	using System.Runtime.CompilerServices;
	using Borland.Vcl;
	using Borland.Delphi;
	using Borland.Delphi.Units;
	
	
	public sealed class IdResourceStrings
	{
		/// <summary>
		/// Each value is the unit name, a colon and the constant's own name, so RSStatusResolving
		/// holds "IdResourceStrings:RSStatusResolving"; a new entry should follow the same pattern
		/// and carry the same attribute.
		/// </summary>
		[Borland.Delphi.TResourceKeyString]
		public const string RSStatusResolving = "IdResourceStrings:RSStatusResolving";
		[Borland.Delphi.TResourceKeyString]
		public const string RSStatusConnecting = "IdResourceStrings:RSStatusConnecting";
		[Borland.Delphi.TResourceKeyString]
		public const string RSStatusConnected = "IdResourceStrings:RSStatusConnected";
		[Borland.Delphi.TResourceKeyString]
		public const string RSStatusDisconnecting = "IdResourceStrings:RSStatusDisconnecting";
		[Borland.Delphi.TResourceKeyString]
		public const string RSStatusDisconnected = "IdResourceStrings:RSStatusDisconnected";
		[Borland.Delphi.TResourceKeyString]
		public const string RSStatusText = "IdResourceStrings:RSStatusText";
		[Borland.Delphi.TResourceKeyString]
		public const string RSStackClassUndefined = "IdResourceStrings:RSStackClassUndefined";
		[Borland.Delphi.TResourceKeyString]
		public const string RSStackAlreadyCreated = "IdResourceStrings:RSStackAlreadyCreated";
		[Borland.Delphi.TResourceKeyString]
		public const string RSAntiFreezeOnlyOne = "IdResourceStrings:RSAntiFreezeOnlyOne";
		/// <summary>
		/// Because these are const, their values are copied into every assembly that reads them
		/// when it is compiled, so changing one means rebuilding those readers.
		/// </summary>
		[Borland.Delphi.TResourceKeyString]
		public const string RSCannotSetIPVersionWhenConnected = "IdResourceStrings:RSCannotSetIPVersionWhenConnected";
		[Borland.Delphi.TResourceKeyString]
		public const string RSCannotBindRange = "IdResourceStrings:RSCannotBindRange";
		[Borland.Delphi.TResourceKeyString]
		public const string RSConnectionClosedGracefully = "IdResourceStrings:RSConnectionClosedGracefully";
		[Borland.Delphi.TResourceKeyString]
		public const string RSCouldNotBindSocket = "IdResourceStrings:RSCouldNotBindSocket";
		[Borland.Delphi.TResourceKeyString]
		public const string RSInvalidPortRange = "IdResourceStrings:RSInvalidPortRange";
		[Borland.Delphi.TResourceKeyString]
		public const string RSStreamNotEnoughBytes = "IdResourceStrings:RSStreamNotEnoughBytes";
		[Borland.Delphi.TResourceKeyString]
		public const string RSEndOfStream = "IdResourceStrings:RSEndOfStream";
		/// <summary>
		/// The static constructor runs once, on first use of a static member; reading a constant is
		/// resolved at compile time and does not trigger it.
		/// </summary>
		static IdResourceStrings()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			InitializeIdResourceStrings();
		}
		public static void InitializeIdResourceStrings()
		{
		}
	}
}
