using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using VelraLin.Units;

using IxveTix.Units;

namespace DotNetZipLibraryImplUnit.Units
{
	/// <summary>
	/// DotNetZipLibraryImplUnit for unit initialization
	/// </summary>
    public sealed class DotNetZipLibraryImplUnit
    {
        /// <summary>
        /// Starts the core units, then IxveTix and VelraLin, then SysUtils, before
        /// running Initialization.
        /// </summary>
        static DotNetZipLibraryImplUnit()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DotNetZipLibraryImplUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            // IxveTix's static constructor calls back into this type. The runtime does not wait
            // on a constructor already running on the same thread, so IxveTix may see this class
            // only partly set up.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IxveTix.Units.IxveTix).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(VelraLin.Units.VelraLin).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
