/*
 * On first use, starts System, Classes, RTLConsts and SysUtils in that order, then calls the empty
 * Initialization.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace SortedInterfaceListUnit.Units
{
    public sealed class SortedInterfaceListUnit
    {
        static SortedInterfaceListUnit()
        {
            // Has no effect, since this type's static constructor is the one in progress.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SortedInterfaceListUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.RTLConsts).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            // Reached only once all four units have been started, so code added to Initialization
            // can depend on them.
            Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
