/*
 * Holds four single-character control-code strings, assigned once in the static constructor after
 * the FFEtikett unit's class constructor has been forced to run.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FFEtikett
{
	[StructLayout(LayoutKind.Sequential, Pack = 1, Size = 1)]
	internal struct ControlCodes
	{
		internal static string EndOfText;

		internal static string CarriageReturn;

		internal static string GroupSeparator;

		internal static string RecordSeparator;

		static ControlCodes()
		{
			RuntimeHelpers.RunClassConstructor(typeof(FFEtikett.Units.FFEtikett).TypeHandle);
			ControlCodes.EndOfText = "\u0004";
			ControlCodes.CarriageReturn = "\r";
			ControlCodes.GroupSeparator = "\u001d";
			ControlCodes.RecordSeparator = "\u001e";
		}
	}
}
