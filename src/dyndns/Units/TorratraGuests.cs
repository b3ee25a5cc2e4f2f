/*
 * Static constructor runs the empty initializer once, before first use of the type.
 */
namespace dyndns.Units
{
	public sealed class TorratraGuests
	{
		static TorratraGuests()
		{
			InitializeDynDnsGuests();
		}

		public static void InitializeDynDnsGuests()
		{
		}
	}
}
