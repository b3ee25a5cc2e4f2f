/*
 * Provides an empty InitializeModule hook and a private nested EtikettHolder class whose single
 * field is typed TFF_Etikett; nothing here runs beyond the no-op initializer.
 */
using Borland.Delphi;
using Borland.Vcl;
using DevComponents.DotNetBar;
using AxSHDocVw;
[assembly: System.Reflection.AssemblyVersion("1.7.6625.16993")]

namespace FFEtikett.Units
{
	public sealed class FFEtikett
	{

		#region FFEtikett
        //---------------------------------------------------------------------------
        public static void InitializeModule() {}
        //---------------------------------------------------------------------------
        private sealed class EtikettHolder
        {
            private TFF_Etikett TFF_Etikett;
        }
		#endregion

	}
}
