/*
 * Static constructor runs the empty initializer once, before first use of the type.
 */
namespace evvano.Units
{
	public sealed class IWebService_Routingservice
	{
		static IWebService_Routingservice()
		{
			InitializeRoutingService();
		}

		public static void InitializeRoutingService()
		{
		}
	}
}
