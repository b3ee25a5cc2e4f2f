/*
 * Static constructor calls the empty initializer once, before the type is first used.
 */
namespace IdAuthenticationManager.Units
{
	public sealed class IdAuthenticationManager
	{
		static IdAuthenticationManager()
		{
			InitializeIdAuthenticationManager();
		}

		public static void InitializeIdAuthenticationManager()
		{
		}
	}
}
