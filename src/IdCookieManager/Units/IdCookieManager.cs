/*
 * Static constructor runs the empty initializer once, before first use of the type.
 */
namespace IdCookieManager.Units
{
	public sealed class IdCookieManager
	{
		static IdCookieManager()
		{
			InitializeIdCookieManager();
		}

		public static void InitializeIdCookieManager()
		{
		}
	}
}
