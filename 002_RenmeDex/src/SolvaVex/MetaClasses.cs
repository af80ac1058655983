// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace SolvaVex
{
    partial class TCyveviaAnalyticInfo
    {
        /// <summary>The class reference (metaclass) of TCyveviaAnalyticInfo.</summary>
        public class MetaClass : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly MetaClass Instance = new MetaClass();
            public MetaClass() { FInstanceTypeHandle = typeof(TCyveviaAnalyticInfo).TypeHandle; }
        }
    }
    partial class TCyveviaAnalyticPerformanceEvent
    {
        /// <summary>The class reference (metaclass) of TCyveviaAnalyticPerformanceEvent.</summary>
        public class MetaClass : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly MetaClass Instance = new MetaClass();
            public MetaClass() { FInstanceTypeHandle = typeof(TCyveviaAnalyticPerformanceEvent).TypeHandle; }
        }
    }
    partial class TCyveviaAnalyticSingleEvent
    {
        /// <summary>The class reference (metaclass) of TCyveviaAnalyticSingleEvent.</summary>
        public class MetaClass : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly MetaClass Instance = new MetaClass();
            public MetaClass() { FInstanceTypeHandle = typeof(TCyveviaAnalyticSingleEvent).TypeHandle; }
        }
    }
    partial class TCyveviaAnalytics
    {
        /// <summary>The class reference (metaclass) of TCyveviaAnalytics.</summary>
        public class MetaClass : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly MetaClass Instance = new MetaClass();
            public MetaClass() { FInstanceTypeHandle = typeof(TCyveviaAnalytics).TypeHandle; }
        }
    }
}
