/*
 * Sets up the thread stack unit: on first use, System, Windows and Contnrs are initialized in that
 * order before the empty InitializeModule. TypeReferences names Borland.Vcl.TStack and
 * TThreadStack.
 */
namespace ThreadStackUnit.Units
{
    using Borland.Vcl.Units;

    public sealed class ThreadStackUnit
    {
        private sealed class TypeReferences
        {
            private Borland.Vcl.TStack TStack;
            private TThreadStack TThreadStack;
        }

        // Perform class initialization
        static ThreadStackUnit()
        {
            // Windows and Contnrs follow System, so both are ready before the module body runs.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);

            // Module initialization
            InitializeModule();
        }

        // Perform module initialization
        public static void InitializeModule()
        {
        }
    }
}
