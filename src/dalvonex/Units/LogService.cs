/*
 * Runs an empty initializer once, when the class is first used.
 */
namespace dalvonex.Units
{
	public sealed class LogService
	{
		static LogService()
		{
			InitializeLogService();
		}

		public static void InitializeLogService()
		{
		}
	}
}
