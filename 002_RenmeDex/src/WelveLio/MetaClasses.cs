// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace WelveLio
{
    partial class TCyveviaCommonSettings
    {
        /// <summary>The class reference (metaclass) of TCyveviaCommonSettings.</summary>
        public class MetaClass : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly MetaClass Instance = new MetaClass();
            public MetaClass() { FInstanceTypeHandle = typeof(TCyveviaCommonSettings).TypeHandle; }
        }
    }
}
