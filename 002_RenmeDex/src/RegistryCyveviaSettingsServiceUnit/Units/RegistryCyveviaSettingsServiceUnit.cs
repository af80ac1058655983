// Unit start-up class of RegistryCyveviaSettingsServiceUnit: runs the units it uses first.
namespace RegistryCyveviaSettingsServiceUnit.Units
{
    public sealed partial class RegistryCyveviaSettingsServiceUnit
    {
        /// <summary>
        /// The class constructor runs once, on the first use of this class. It starts the units
        /// this one depends on before any of its own code can run.
        /// </summary>
        static RegistryCyveviaSettingsServiceUnit()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Registry).TypeHandle);
            // The settings-service interface unit is started last, after the three library units
            // above.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ISettingsServiceUnit.Units.ISettingsServiceUnit).TypeHandle);
        }
    }
}
