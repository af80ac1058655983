// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace ValviTo
{
    partial class TMEPNavigatorItem
    {
        /// <summary>The class reference (metaclass) of TMEPNavigatorItem.</summary>
        public class MetaTMEPNavigatorItem : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly MetaTMEPNavigatorItem Instance = new MetaTMEPNavigatorItem();
            public MetaTMEPNavigatorItem() { FInstanceTypeHandle = typeof(TMEPNavigatorItem).TypeHandle; }
        }
    }
    partial class TMEPNavigatorList
    {
        /// <summary>The class reference (metaclass) of TMEPNavigatorList.</summary>
        public class MetaTMEPNavigatorList : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly MetaTMEPNavigatorList Instance = new MetaTMEPNavigatorList();
            public MetaTMEPNavigatorList() { FInstanceTypeHandle = typeof(TMEPNavigatorList).TypeHandle; }
        }
    }
}
