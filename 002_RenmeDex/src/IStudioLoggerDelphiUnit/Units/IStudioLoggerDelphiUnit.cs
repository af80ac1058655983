/*
 * Sets up the studio logger unit: on first use, System, SysUtils and DelphiUnityUnit are
 * initialized in that order, then the empty InitializeModule runs. TypeReferences names
 * IStudioLoggerDelphi and TStudioLoggerHelper.
 */
namespace IStudioLoggerDelphiUnit.Units
{
    using Borland.Vcl.Units;

    public sealed class IStudioLoggerDelphiUnit
    {
        private sealed class TypeReferences
        {
            private IStudioLoggerDelphi IStudioLoggerDelphi;
            private TStudioLoggerHelper TStudioLoggerHelper;
        }

        // Perform class initialization
        static IStudioLoggerDelphiUnit()
        {
            // Dependencies are listed before InitializeModule so that any module code added there
            // runs after them.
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
