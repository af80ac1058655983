/*
 * Brings up the log data facade unit: System, SysUtils and DelphiUnityUnit are initialized in that
 * order before the empty InitializeModule. TypeReferences names the log level, facade interface
 * and helper types.
 */
namespace ILogDataFacadeDelphiUnit.Units
{
    using Borland.Vcl.Units;

    public sealed class ILogDataFacadeDelphiUnit
    {
        private sealed class TypeReferences
        {
            private TLogLevelEnumDelphi TLogLevelEnumDelphi;
            private ILogDataFacadeDelphi ILogDataFacadeDelphi;
            private TLogDataFacadeDelphiHelper TLogDataFacadeDelphiHelper;
        }

        // Perform class initialization
        static ILogDataFacadeDelphiUnit()
        {
            // InitializeModule is public, and calling it from outside triggers this constructor
            // first, so its body runs twice.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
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
