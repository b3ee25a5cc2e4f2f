/*
 * Holds two parallel 13-entry tables, pairing each accented character with its HTML entity at the
 * same index, for ansi2htm and htm2ansi.
 */
namespace geocoder1
{
	namespace Units
	{
		public sealed class geocoder1
		{
			public static string[] htmansichar;
			public static string[] htmcode;
			// ----- Initializer -----
			static geocoder1()
			{
				htmansichar = new string[]{"ü","ö","ä","Ü","Ö","Ä","ß","é","è","á","à","ò","ó"};
				htmcode = new string[]{"&uuml;","&ouml;","&auml;","&Uuml;","&Ouml;","&Auml;","&szlig;","&eacute;","&egrave;","&aacute;","&agrave;","&ograve;","&oacute;"};
			}
		}
	}
}
