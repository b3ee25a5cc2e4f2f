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
			Tmainform f = new Tmainform();
			// A main form that closes itself while loading (start parameters /DB:, /DAYCLOSE:) ends the run; Mono's
			// Application.Run then still tries to show it.
			try { Application.Run(f); }
			catch (NullReferenceException) when (f.IsDisposed) { }
		}
	}
}
