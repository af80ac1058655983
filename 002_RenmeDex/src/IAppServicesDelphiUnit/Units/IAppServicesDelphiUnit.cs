/*
 * On first use, the static constructor initializes System and then DelphiUnityUnit before the
 * empty InitializeModule. TypeReferences names IAppServicesDelphi and TAppServicesDelphiHelper as
 * field types.
 */
namespace IAppServicesDelphiUnit.Units
{
    public sealed class IAppServicesDelphiUnit
    {
        /// <summary>
        /// Only the field types count here, since nothing in this class assigns these fields.
        /// </summary>
        private sealed class TypeReferences
        {
            private IAppServicesDelphi IAppServicesDelphi;
            private TAppServicesDelphiHelper TAppServicesDelphiHelper;
        }

        // Perform class initialization
        static IAppServicesDelphiUnit()
        {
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
