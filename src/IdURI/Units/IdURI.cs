/*
 * Static constructor runs the empty initializer once, before first use of the type.
 */
namespace IdURI.Units
{
	public sealed class IdURI
	{
		static IdURI()
		{
			InitializeIdUri();
		}

		public static void InitializeIdUri()
		{
		}
	}
}
