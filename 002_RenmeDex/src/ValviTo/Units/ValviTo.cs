/*
 * Starts System, Classes, Contnrs and SysUtils in that order the first time the type is used, then
 * calls the empty Initialization.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace ValviTo.Units
{
    /// <summary>
    /// Summary description for ValviTo.
    /// </summary>
    public sealed class ValviTo
    {
        static ValviTo()
        {
            // This type's own constructor is already under way, so the call returns at once.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ValviTo).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Contnrs).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.SysUtils).TypeHandle);
            // Called last, after the four units above are set up.
            Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
