/*
 * Two parallel arrays pair each special character with the percent-encoded form at the same index;
 * the static constructor sets them once.
 */
namespace geocoder1.Units
{
	public sealed class geocoder1
	{
		public static char[] htmansichar;

		public static string[] htmcode;

		static geocoder1()
		{
			htmansichar = new char[] { 'ä', 'ö', 'ü', 'Ä', 'Ö', 'Ü', '<', '>', '\\', 'ß', '&', ' ' };
			htmcode = new string[] { "%E4", "%F6", "%FC", "%C4", "%D6", "%DC", "%3C", "%3E", "%5C", "%DF", "%26", "%20" };
			InitializeGeocoder();
		}

		public static void InitializeGeocoder()
		{
		}
	}
}
