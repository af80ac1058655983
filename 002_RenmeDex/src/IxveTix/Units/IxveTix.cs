/*
 * Holds one resource key constant and, on first use, starts System, SysUtils, Classes and then
 * DotNetZipLibraryImplUnit before calling the empty Initialization.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace IxveTix.Units
{
	/// <summary>
	/// IxveTix for unit initialization
	/// </summary>
    public sealed class IxveTix
    {
        /// <summary>
        /// The value is the unit-qualified key text itself; as a const it is copied into callers at
        /// compile time.
        /// </summary>
        [Borland.Delphi.TResourceKeyString]
        public const string cZipEntryDoesNotExist = "IxveTix:cZipEntryDoesNotExist";

        static IxveTix()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IxveTix).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            // DotNetZipLibraryImplUnit starts this type in turn; that nested call returns at once,
            // so its startup finishes before this Initialization runs.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DotNetZipLibraryImplUnit.Units.DotNetZipLibraryImplUnit).TypeHandle);
            Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
