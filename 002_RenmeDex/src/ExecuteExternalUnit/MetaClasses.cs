// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace ExecuteExternalUnit
{
    partial class TExecuteExternal
    {
        /// <summary>The class reference (metaclass) of TExecuteExternal.</summary>
        public class MetaTExecuteExternal : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly MetaTExecuteExternal Instance = new MetaTExecuteExternal();
            public MetaTExecuteExternal() { FInstanceTypeHandle = typeof(TExecuteExternal).TypeHandle; }
        }
    }
}
