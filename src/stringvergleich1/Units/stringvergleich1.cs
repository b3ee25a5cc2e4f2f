/*
 * Initializes ten units in a fixed order when this type is first touched: the system unit, then
 * the Windows, Messages, SysUtils, Classes, Graphics, Controls, Forms, Dialogs and StdCtrls units.
 */
using Borland.Delphi;
using Borland.Vcl;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace stringvergleich1.Units
{
    public sealed class stringvergleich1
    {
        static stringvergleich1()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Forms).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Dialogs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StdCtrls).TypeHandle);
            // InitializeStringVergleich is empty and the class declares no other members, so
            // touching this type only triggers the initializers above.
            InitializeStringVergleich();
        }

        public static void InitializeStringVergleich()
        {
        }
    }
}
