/*
 * Holds an empty static constructor and an empty Initialize method, plus a private nested class
 * with one static adresschecker field.
 */
using System.Windows.Forms;

namespace tadrchecker.Units
{
    public sealed class tadrchecker
    {
        static tadrchecker()
        {
        }

        public static void Initialize()
        {
        }

        private static class AddressCheckerHolder
        {

            public static adresschecker adresschecker;


        }


    }
}
