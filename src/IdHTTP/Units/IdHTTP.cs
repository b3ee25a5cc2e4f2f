/*
 * Keeps the protocol version strings, which the static constructor fills before running the empty
 * initializer.
 */
namespace IdHTTP.Units
{
	public sealed class IdHTTP
	{
		internal static readonly string[] ProtocolVersionString;

		static IdHTTP()
		{
			ProtocolVersionString = new string[] { "1.0", "1.1" };
			InitializeIdHttp();
		}

		public static void InitializeIdHttp()
		{
		}
	}
}
