// Unit start-up class of ISettingsServiceUnit: runs the units it uses first (the unit declares only interfaces).
namespace ISettingsServiceUnit.Units
{
    public sealed partial class ISettingsServiceUnit
    {
        static ISettingsServiceUnit()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
    }
}
