// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace DotNetZipLibraryImplUnit
{
    partial class TDotNetZipLibraryEntryImpl
    {
        /// <summary>The class reference (metaclass) of TDotNetZipLibraryEntryImpl.</summary>
        public class bt : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly bt Instance = new bt();
            public bt() { FInstanceTypeHandle = typeof(TDotNetZipLibraryEntryImpl).TypeHandle; }
        }
    }
}
