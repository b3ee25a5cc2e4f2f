/*
 * Holds an empty static constructor and an empty Initialize method, plus a private nested class
 * with one static Tadrlist field.
 */
using System.Windows.Forms;
namespace adrlist.Units

{
    public sealed  class adrlist
    {
        static adrlist()
        {
        }

        public static void Initialize()
        {
        }

        private static class AddressListHolder
        {

            public static Tadrlist Tadrlist;

        }


    }
}
