/*
 * On first use, starts System, Classes, Contnrs and SysUtils in that order, then calls the empty
 * Initialization.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace SortedObjectListUnit.Units
{
    public sealed class SortedObjectListUnit
    {
        static SortedObjectListUnit()
        {
            // Does nothing, because the runtime sees this constructor already running on this
            // thread.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SortedObjectListUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            // Runs after all four units are ready, so code added there can depend on them.
            Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
