/*
 * Holds an empty static constructor and an empty Initialize method, plus a private nested class
 * with one static TAdrcontrol field.
 */
using System.Windows.Forms;
namespace adrfeldctrl.Units

{
    public sealed  class adrfeldctrl
    {
        static adrfeldctrl()
        {
        }

        public static void Initialize()
        {
        }

        private static class AddressFieldControlHolder
        {

            public static TAdrcontrol TAdrcontrol;

        }


    }
}
