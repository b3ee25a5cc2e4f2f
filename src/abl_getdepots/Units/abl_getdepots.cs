/*
 * Static constructor runs the empty initializer once, before first use of the type.
 */
namespace abl_getdepots.Units
{
	public sealed class abl_getdepots
	{
		static abl_getdepots()
		{
			InitializeAblGetDepots();
		}

		public static void InitializeAblGetDepots()
		{
		}
	}
}
