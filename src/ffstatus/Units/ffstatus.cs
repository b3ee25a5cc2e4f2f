/*
 * Static constructor runs the empty initializer once, before first use of the type.
 */
namespace ffstatus.Units
{
	public sealed class ffstatus
	{
		static ffstatus()
		{
			InitializeFfStatus();
		}

		public static void InitializeFfStatus()
		{
		}
	}
}
