/*
 * Initializes the system, Windows, Printers, FFEtikett, Cs5func and Forms units in that order when
 * this type is first touched, then calls the empty InitializeLabelPreview.
 */
using Borland.Delphi;
using Borland.Vcl;
using Cs5func;
using FFEtikett;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Labelpreview01.Units
{
    public sealed class Labelpreview01
    {
        static Labelpreview01()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Printers).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(FFEtikett.Units.FFEtikett).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Cs5func.Units.Cs5func).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Forms).TypeHandle);
            InitializeLabelPreview();
        }

        /// <summary>
        /// Nested holder whose only member is a private static field of type TLabelpreview.
        /// </summary>
        private static class LabelPreviewRefs
        {
            private static TLabelpreview TLabelpreview;
        };
        public static void InitializeLabelPreview()
        {
        }
    }
}
