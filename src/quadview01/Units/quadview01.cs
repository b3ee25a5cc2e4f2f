/*
 * Holds a sealed class with an empty static constructor and an empty Initialize method, plus a
 * private nested class declaring one static Tquadview field.
 */
using System.Windows.Forms;
using Borland.Delphi.Units;
using netfunc.Units;
using externals.Units;

namespace quadview01.Units

{
    public sealed class quadview01
    {
        static quadview01()
        {
        }

        public static void Initialize()
        {
        }

        private static class QuadViewHolder
        {

            public static Tquadview Tquadview;

        }


    }
}
