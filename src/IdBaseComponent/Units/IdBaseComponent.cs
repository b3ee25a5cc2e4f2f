/*
 * The static constructor runs the empty unit initialiser once.
 */
namespace IdBaseComponent.Units
{
	public sealed class IdBaseComponent
	{
		static IdBaseComponent()
		{
			InitializeIdBaseComponent();
		}

		public static void InitializeIdBaseComponent()
		{
		}
	}
}
