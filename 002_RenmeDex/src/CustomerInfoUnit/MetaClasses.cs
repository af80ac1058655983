// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace CustomerInfoUnit
{
    partial class TCustomerInfo
    {
        /// <summary>The class reference (metaclass) of TCustomerInfo.</summary>
        public class MetaTCustomerInfo : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly MetaTCustomerInfo Instance = new MetaTCustomerInfo();
            public MetaTCustomerInfo() { FInstanceTypeHandle = typeof(TCustomerInfo).TypeHandle; }
        }
    }
}
