/*
 * Sets up the unit for TCyveviaHashedStringList: on first use, the static constructor initializes
 * the System, Contnrs, Classes and Controls units in that order, then runs the empty
 * InitializeModule.
 */
namespace CyveviaHashedStringListUnit.Units
{
    using Borland.Vcl.Units;

    public sealed class CyveviaHashedStringListUnit
    {
        private sealed class TypeReferences
        {
            private TCyveviaHashedStringList TCyveviaHashedStringList;
        }

        // Perform class initialization
        static CyveviaHashedStringListUnit()
        {
            // RunClassConstructor runs a type's static constructor at most once, so a unit that is
            // already initialized is skipped and the order here only matters on a cold start.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Controls).TypeHandle);

            // Module initialization
            InitializeModule();
        }

        // Perform module initialization
        public static void InitializeModule()
        {
        }
    }
}
