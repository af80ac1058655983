// Unit start-up class of MelvaNia: runs the units it uses first (the unit itself has no initialization).
namespace MelvaNia.Units
{
    public sealed class MelvaNia
    {
        static MelvaNia()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Classes).TypeHandle);
        }
    }
}
