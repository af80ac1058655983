/*
 * Prepares the form service unit: the static constructor initializes System, Classes, Controls,
 * Forms, DelphiUnityUnit and SolvaVex in that order, then calls the empty InitializeModule.
 * Because SolvaVex is one of them, first use of this class also clears the shared analytics
 * instance and hands SolvaVex's Finalization to the System unit. TypeReferences names the options,
 * service, helper and mock types.
 */
namespace IDelphiFormServiceUnit.Units
{
    using Borland.Vcl.Units;

    public sealed class IDelphiFormServiceUnit
    {
        private sealed class TypeReferences
        {
            private TDelphiFormOptions TDelphiFormOptions;
            private IDelphiFormService IDelphiFormService;
            private TDelphiFormServiceHelper TDelphiFormServiceHelper;
            private TDelphiFormServiceMock TDelphiFormServiceMock;
        }

        // Perform class initialization
        static IDelphiFormServiceUnit()
        {
            // Each call here is a no-op if that type's static constructor has already run.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Controls).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Forms).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DelphiUnityUnit.Units.DelphiUnityUnit).TypeHandle);
            // Pulling in SolvaVex registers its finalize handler before any form service
            // code runs.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SolvaVex.Units.SolvaVex).TypeHandle);

            // Module initialization
            InitializeModule();
        }

        // Perform module initialization
        public static void InitializeModule()
        {
        }
    }
}
