// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace CommandLineParametersUnit
{
    partial class TCommandLineParameters
    {
        /// <summary>The class reference (metaclass) of TCommandLineParameters.</summary>
        public class ae : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly ae Instance = new ae();
            public ae() { FInstanceTypeHandle = typeof(TCommandLineParameters).TypeHandle; }
        }
    }
}
