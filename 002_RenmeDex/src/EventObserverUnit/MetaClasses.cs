// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace EventObserverUnit
{
    partial class TEventObserver
    {
        /// <summary>The class reference (metaclass) of TEventObserver.</summary>
        public class af : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly af Instance = new af();
            public af() { FInstanceTypeHandle = typeof(TEventObserver).TypeHandle; }
        }
    }
    partial class TEventObserver
    {
        partial class TMethodObj
        {
            /// <summary>The class reference (metaclass) of TMethodObj.</summary>
            public class da : Borland.Delphi.__na21253d601aa31a4612b438b
            {
                public static readonly da Instance = new da();
                public da() { FInstanceTypeHandle = typeof(TEventObserver.TMethodObj).TypeHandle; }
            }
        }
    }
}
