// The class reference (metaclass) types that the compiled Delphi code of this unit names.
namespace DelphiUnityUnit
{
    partial class TDelphiUnity
    {
        /// <summary>The class reference (metaclass) of TDelphiUnity.</summary>
        public class TDelphiUnityClass : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            public static readonly TDelphiUnityClass Instance = new TDelphiUnityClass();
            public TDelphiUnityClass() { FInstanceTypeHandle = typeof(TDelphiUnity).TypeHandle; }
        }

        partial class TItem
        {
            /// <summary>The class reference (metaclass) of TDelphiUnity.TItem.</summary>
            public class TItemClass : Borland.Delphi.__na21253d601aa31a4612b438b
            {
                public static readonly TItemClass Instance = new TItemClass();
                public TItemClass() { FInstanceTypeHandle = typeof(TItem).TypeHandle; }
            }
        }
    }
}
