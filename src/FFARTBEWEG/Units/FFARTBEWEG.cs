/*
 * Static constructor runs the empty initializer once, before first use of the type.
 */
namespace FFARTBEWEG.Units
{
	public sealed class FFARTBEWEG
	{
		static FFARTBEWEG()
		{
			InitializeFfArtbeweg();
		}

		public static void InitializeFfArtbeweg()
		{
		}
	}
}
