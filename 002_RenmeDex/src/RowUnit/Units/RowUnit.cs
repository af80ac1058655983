/*
 * On first use, starts System, Classes, Contnrs and SysUtils in that order, then calls the empty
 * Initialization.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace RowUnit.Units
{
    /// <summary>
    /// Summary description for RowUnit.
    /// </summary>
    public sealed class RowUnit
    {
        static RowUnit()
        {
            // Has no effect, since this constructor is already executing on the current thread.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RowUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Classes).TypeHandle); // TNotifyEvent
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Contnrs).TypeHandle); // TObjectList
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.SysUtils).TypeHandle);
            // Called last, so any code added to Initialization can rely on the four units being
            // ready.
            Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
