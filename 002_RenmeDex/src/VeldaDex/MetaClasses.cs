// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace VeldaDex
{
    partial class TCyveviaSettingsGroup
    {
        /// <summary>The class reference (metaclass) of TCyveviaSettingsGroup.</summary>
        public class MetaClass : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly MetaClass Instance = new MetaClass();
            public MetaClass() { FInstanceTypeHandle = typeof(TCyveviaSettingsGroup).TypeHandle; }
        }
    }
}
