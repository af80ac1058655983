// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace ExtendedVariantHelperUnit
{
    partial class TExtendedVariantHelper
    {
        /// <summary>The class reference (metaclass) of TExtendedVariantHelper.</summary>
        public class cr : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly cr Instance = new cr();
            public static readonly cr kp = Instance;
            public cr() { FInstanceTypeHandle = typeof(TExtendedVariantHelper).TypeHandle; }
        }
    }
}
