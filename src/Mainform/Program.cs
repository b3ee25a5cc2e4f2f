// The program's start: what the Delphi program file did for the main form.
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Mainform
{
	public static class Program
	{
		[STAThread]
		public static void Main()
		{
			// The unit initialisations the main form relies on run first, in the order Mainform.Units.Mainform arranges.
			RuntimeHelpers.RunClassConstructor(typeof(Mainform.Units.Mainform).TypeHandle);
			Application.Run(new Tmainform());
		}
	}
}
