// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace UIHelpMethodsUnit
{
    partial class TApplicationHelper
    {
        /// <summary>The class reference (metaclass) of TApplicationHelper.</summary>
        public class ad : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly ad Instance = new ad();
            public ad() { FInstanceTypeHandle = typeof(TApplicationHelper).TypeHandle; }
        }
    }
    partial class TUIHelpMethods
    {
        /// <summary>The class reference (metaclass) of TUIHelpMethods.</summary>
        public class MetaTUIHelpMethods : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly MetaTUIHelpMethods Instance = new MetaTUIHelpMethods();
            public MetaTUIHelpMethods() { FInstanceTypeHandle = typeof(TUIHelpMethods).TypeHandle; }
        }
    }
}
