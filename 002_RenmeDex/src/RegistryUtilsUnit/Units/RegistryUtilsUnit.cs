/*
 * Starts System, Windows and Registry once, in that order, when the type is first touched, then
 * calls the empty Initialization.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace RegistryUtilsUnit.Units
{
    /// <summary>
    /// Summary description for RegistryUtilsUnit.
    /// </summary>
    public sealed class RegistryUtilsUnit
    {
        static RegistryUtilsUnit()
        {
            // Returns immediately, because this type's constructor is the one already running.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RegistryUtilsUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Windows).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Registry).TypeHandle);
            // Reached only after all three units are set up.
            Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
