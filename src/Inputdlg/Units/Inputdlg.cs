/*
 * The static constructor runs the empty unit initialiser once.
 */
namespace Inputdlg.Units
{
	public sealed class Inputdlg
	{
		static Inputdlg()
		{
			InitializeInputdlg();
		}

		public static void InitializeInputdlg()
		{
		}
	}
}
