/*
 * Runs a modal product picker for one label. select_product hands a new TSelform the mode and the
 * label, creates its two string lists and loads products, then shows it. On OK it writes the
 * chosen code back into the label and returns it. Because the label is passed by ref, the caller
 * also sees whatever set_default_productcode changed before the dialog opened.
 */
using Borland.Delphi;
using Borland.Vcl;
using FFEtikett;
using netfunc;
using System.Runtime.CompilerServices;
using dalvonex.Units;

namespace ffSelProdukt.Units
{
    public sealed class ffSelProdukt
    {
        static ffSelProdukt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(FFEtikett.Units.FFEtikett).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(dalvonex.Units.LogService).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(externals.Units.externals).TypeHandle);
            InitializeSelProdukt();
        }

        private static class SelProduktRefs
        {
            private static TSelform TSelform;
        };
        public static string select_product(ref TFF_Etikett llabel, int lmode)
        {
            string result;
            TSelform Selform;

            // This starting value never survives, because both branches below assign result.
            result = llabel.ff_productcode;
            Selform = new TSelform();
            Selform.modus = lmode;
            Selform.templabel = llabel;
            // Runs before the dialog, so whatever this call changes in the label remains even when
            // the user cancels.
            netfunc.Units.netfunc.glnetfunc.set_default_productcode(ref llabel);
            Selform.pr_group = new TStringList();
            Selform.pr_pos = new TStringList();
            Selform.LoadProducts();
            // Only DialogResult.OK counts; any other way of closing returns an empty string and
            // leaves ff_productcode as the default step left it.
            if (Selform.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                llabel.ff_productcode = Selform.label1.Text;
                result = Selform.label1.Text;
            }
            else
            {
                result = "";
            }
            // Freed on both paths, but only after label1's text has been read.
            TObjectHelper.Free(Selform);

            return result;
        }
        public static void InitializeSelProdukt()
        {
        }
    }
}
