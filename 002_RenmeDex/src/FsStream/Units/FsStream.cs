/*
 * Starts the System, SysUtils, Classes and Windows units in that order, once, on first use of the
 * type, then calls the empty Initialization.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace FsStream.Units
{
    /// <summary>
    /// Summary description for FsStream.
    /// </summary>
    public sealed class FsStream
    {
        static FsStream()
        {
            // This type's own constructor is already running, so this call returns without effect.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(FsStream).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Windows).TypeHandle);
            // Runs last, after every listed unit is set up.
            Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
