// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace IDelphiTraceSourceUnit
{
    partial class TDelphiTraceSourceHelper
    {
        /// <summary>The class reference (metaclass) of TDelphiTraceSourceHelper.</summary>
        public class MetaClass : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly MetaClass Instance = new MetaClass();
            public MetaClass() { FInstanceTypeHandle = typeof(TDelphiTraceSourceHelper).TypeHandle; }
        }
    }
    partial class TDelphiTraceSourceWin32
    {
        /// <summary>The class reference (metaclass) of TDelphiTraceSourceWin32.</summary>
        public class MetaClass : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly MetaClass Instance = new MetaClass();
            public MetaClass() { FInstanceTypeHandle = typeof(TDelphiTraceSourceWin32).TypeHandle; }
        }
    }
}
