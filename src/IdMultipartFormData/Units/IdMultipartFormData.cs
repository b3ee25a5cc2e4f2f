/*
 * Static constructor runs the empty initializer once, before first use of the type.
 */
namespace IdMultipartFormData.Units
{
	public sealed class IdMultipartFormData
	{
		static IdMultipartFormData()
		{
			InitializeIdMultipartFormData();
		}

		public static void InitializeIdMultipartFormData()
		{
		}
	}
}
