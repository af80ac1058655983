// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace IAppServicesDelphiUnit
{
    partial class TAppServicesDelphiHelper
    {
        /// <summary>The class reference (metaclass) of TAppServicesDelphiHelper.</summary>
        public class MetaClass : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly MetaClass Instance = new MetaClass();
            public MetaClass() { FInstanceTypeHandle = typeof(TAppServicesDelphiHelper).TypeHandle; }
        }
    }
}
