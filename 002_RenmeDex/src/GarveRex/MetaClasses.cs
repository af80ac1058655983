// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace GarveRex
{
    partial class TBMPUtils
    {
        /// <summary>The class reference (metaclass) of TBMPUtils.</summary>
        public class br : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly br Instance = new br();
            public br() { FInstanceTypeHandle = typeof(TBMPUtils).TypeHandle; }
        }
    }
    partial class TJPGUtils
    {
        /// <summary>The class reference (metaclass) of TJPGUtils.</summary>
        public class bs : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly bs Instance = new bs();
            public bs() { FInstanceTypeHandle = typeof(TJPGUtils).TypeHandle; }
        }
    }
    partial class TMEPUiUtils
    {
        /// <summary>The class reference (metaclass) of TMEPUiUtils.</summary>
        public class bq : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly bq Instance = new bq();
            public bq() { FInstanceTypeHandle = typeof(TMEPUiUtils).TypeHandle; }
        }
    }
}
