// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace IDelphiFormServiceUnit
{
    partial class TDelphiFormOptions
    {
        /// <summary>The class reference (metaclass) of TDelphiFormOptions.</summary>
        public class MetaClass : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly MetaClass Instance = new MetaClass();
            public MetaClass() { FInstanceTypeHandle = typeof(TDelphiFormOptions).TypeHandle; }
        }
    }
}
