/*
 * Builds cookie strings by appending name=value properties and bare flags, inserting "; " only
 * when the cookie already has text.
 */
namespace IdCookie.Units
{
	public sealed class IdCookie
	{
		static IdCookie()
		{
			InitializeIdCookie();
		}

		public static void InitializeIdCookie()
		{
		}

		internal static string AddCookieProperty(string AProperty, string AValue,
			string ACookie)
		{
			// A null or empty value adds nothing, so the cookie comes back unchanged.
			if ((AValue?.Length ?? 0) > 0)
			{
				if ((ACookie?.Length ?? 0) > 0)
				{
					ACookie += "; ";
				}
				ACookie = ACookie + AProperty + "=" + AValue;
			}
			return ACookie;
		}

		internal static string AddCookieFlag(string AFlag, string ACookie)
		{
			if ((ACookie?.Length ?? 0) > 0)
			{
				ACookie += "; ";
			}
			ACookie += AFlag;
			return ACookie;
		}
	}
}
