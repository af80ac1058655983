/*
 * Runs one-time startup for this unit: on first use the static constructor starts the System,
 * Classes and WelveLio units in that order, then calls the empty Initialization.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using WelveLio.Units;

namespace CalvaTix.Units
{
    /// <summary>
    /// Summary description for CalvaTix.
    /// </summary>
    public sealed class CalvaTix
    {
        static CalvaTix() {
            // Returns at once, because this type's own constructor is already running on this
            // thread.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CalvaTix).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WelveLio.Units.WelveLio).TypeHandle);
            Initialization();
    	}
        /// <summary>
        /// Empty, and the static constructor does not call it.
        /// </summary>
        public static void Register()
        {
        }

        public static void Initialization()
        {
        }
    }
}
