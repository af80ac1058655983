/*
 * Unit for IFenneTix and TFenneTixHelper: on first use it initializes System and then
 * DelphiUnityUnit, then runs an empty InitializeModule.
 */
namespace RalnoVik.Units
{
    public sealed class RalnoVik
    {
        private sealed class TypeReferences
        {
            private IFenneTix IFenneTix;
            private TFenneTixHelper TFenneTixHelper;
        }

        // Perform class initialization
        static RalnoVik()
        {
            // Dependencies run first, so any module code later added to InitializeModule sees them
            // ready.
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
