/*
 * Initializes the system, Classes, Variants and netfunc units, in that order, then calls the empty
 * InitializeMyQbe. The nested holder declares only a QueryBuilderForm field.
 */
using Borland.Delphi;
using Borland.Vcl;
using netfunc;
using System.Runtime.CompilerServices;

namespace myqbe.Units
{
    public sealed class myqbe
    {
        static myqbe()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(netfunc.Units.netfunc).TypeHandle);
            InitializeMyQbe();
        }

        private static class MyQbeRefs
        {
            private static QueryBuilderForm QueryBuilderForm;
        };
        public static void InitializeMyQbe()
        {
        }
    }
}
