/*
 * On first use, the static constructor initializes System and then DelphiUnityUnit, then runs an
 * empty InitializeModule. TypeReferences names the five trace-source types as field types.
 */
namespace IDelphiTraceSourceUnit.Units
{
    public sealed class IDelphiTraceSourceUnit
    {
        private sealed class TypeReferences
        {
            private DelphiTraceEventType DelphiTraceEventType;
            private DelphiAggregatorEventType DelphiAggregatorEventType;
            private IDelphiTraceSource IDelphiTraceSource;
            private TDelphiTraceSourceHelper TDelphiTraceSourceHelper;
            private TDelphiTraceSourceWin32 TDelphiTraceSourceWin32;
        }

        // Perform class initialization
        static IDelphiTraceSourceUnit()
        {
            // A static constructor runs once per type, so this sequence happens on the first use
            // of the class and never again.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DelphiUnityUnit.Units.DelphiUnityUnit).TypeHandle);

            // Module initialization
            InitializeModule();
        }

        // Perform module initialization
        public static void InitializeModule()
        {
        }
    }
}
